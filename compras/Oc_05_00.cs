/*
 * Shows a purchasing printout in a Crystal Reports viewer. The report is chosen and filled in the
 * form's Shown handler, using the type passed to the constructor. For the purchase order (types 1
 * and 4), it copies items, totals, costs, installments and addresses from the open Oc_01_00 and
 * Oc_02_00 forms, plus cadastro rows that CarregaCampos loads into dts2.diversos. For the return
 * invoice (type 2), it queries the note, its items and its cash movements by note number and
 * supplier; BuscaDados then supplies the emitter, recipient and carrier rows, and
 * monta_codigo_barras with Convert_ascii turns the access key into barcode glyphs. For the
 * analysis (type 3), it turns the order form's balance table into report rows. The typed DataSets
 * created in InitializeComponent are the shared state, and each table is cleared or rebuilt before
 * it is loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mestre;
using Meus_Controles;
using CrystalDecisions.Shared;
using Npgsql;
using System.Web.Services;
using System.Web.Services.Protocols;
using Mestre.classes;



namespace compras
{
    #region FORMULÁRIO INICIAL
    /// <summary>
    /// Print-preview form for the purchasing reports. The constructor's tipo picks the report: 1 or
    /// 4 is the purchase order, 2 is the return invoice and 3 is the per-product analysis. Most
    /// data is read from the open Oc_01_00 and Oc_02_00 forms, so those must be loaded first.
    /// </summary>
    public class Oc_05_00 : Form_pai2
    {
        #region DECLARAÇÕES DE VARIÁVEIS E INSTÂNCIAS       
        /// <summary>
        /// Holds the report built for types 1 and 4, which is Oc_05_10 or Oc_05_12 depending on the
        /// type. Types 2 and 3 keep their reports in local variables, so for them this public field
        /// stays null even after the viewer shows a report.
        /// </summary>
        public CrystalDecisions.CrystalReports.Engine.ReportClass rpt_pedido;  //declaração da variável dos relatórios

        /// <summary>
        /// Receives the cadastro rows that CarregaCampos loads into its diversos table. The
        /// designer turns EnforceConstraints off on this DataSet, and CarregaCampos also clears the
        /// table's constraints before each load, so rows for one record_id under several types can
        /// sit side by side.
        /// </summary>
        private dataset.dts2 dts2;
        /// <summary>
        /// Holds the empresa_parametro, nota and nota_item tables used by the reports. Before
        /// merging fresh query results, the Shown handler clears each of these tables that the
        /// chosen branch uses.
        /// </summary>
        public dataset.dts3 dts3;
        /// <summary>
        /// Read only by the return invoice. Its caixa table is cleared there, and its
        /// caixa_movimento table collects the cash movements that fill the duplicata slots.
        /// </summary>
        private dataset.dts1 dts1;

        /// <summary>
        /// Runs the SQL strings built in the Shown handler. Only Tables[0] of each returned DataSet
        /// is merged.
        /// </summary>
        private Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();

        /// <summary>
        /// Displays whichever report the Shown handler builds. It is created in
        /// InitializeComponent, and each constructor docks it to fill the form.
        /// </summary>
        public CrystalDecisions.Windows.Forms.CrystalReportViewer crCompras;
        #endregion

        #region PRINCIPAL E CONSTRUTOR
        /// <summary>
        /// Company id used in every query and row filter on this form. It is read once, when the
        /// form is created.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Set by the constructor and read only in the Shown handler. The default 0 matches none of
        /// the branches, so a form left at 0 shows an empty viewer.
        /// </summary>
        private int TipoRel = 0; // recebe o tipo de relatorio
                
        /// <summary>
        /// Used only by report type 2. The return invoice is found by note number plus supplier id.
        /// </summary>
        int Numero_Nota = 0;
        /// <summary>
        /// In the type 2 queries, this is matched against the note's cliente_id and the cash
        /// movement's diversos_id.
        /// </summary>
        int Fornecedor = 0;

        /// <summary>
        /// Filled by monta_codigo_barras only when the invoice has an access key. Otherwise it
        /// stays empty and the barcode parameter prints blank.
        /// </summary>
        string codigo_barra = string.Empty;

        /// <summary>
        /// Constructor for the reports that need no note number. Numero_Nota and Fornecedor keep
        /// their default 0 here.
        /// </summary>
        public Oc_05_00(int tipo)
        {
            // This must come first. It creates crCompras and the three DataSets, and the next line
            // already dereferences crCompras.
            InitializeComponent();

            // Docking replaces the designer's fixed location of 144,63 and size of 231 by 198, so
            // the viewer follows the window as it is resized.
            crCompras.Dock = DockStyle.Fill;
            // Sizes the window to the primary screen's working area, less 25 pixels of width and
            // 100 of height. The viewer is docked to fill it.
            this.ClientSize = new Size(Screen.PrimaryScreen.WorkingArea.Width - 25, Screen.PrimaryScreen.WorkingArea.Height - 100);
            // The type is only stored here. The report is chosen and filled later in
            // Oc_05_00_Shown, once the form is displayed.
            TipoRel = tipo;
        }

        /// <summary>
        /// Constructor for the return invoice (tipo 2). The note number and supplier are required
        /// because that report queries by them.
        /// </summary>
        public Oc_05_00(int tipo, int numero_nota, int fornecedor)
        {
            // Same setup order as the single-argument constructor: components first, then viewer
            // docking, then window size.
            InitializeComponent();

            crCompras.Dock = DockStyle.Fill;
            // Same sizing as the other constructor: the primary screen's working area less 25
            // pixels of width and 100 of height. The designer's Maximized window state is still
            // applied when the form is shown.
            this.ClientSize = new Size(Screen.PrimaryScreen.WorkingArea.Width - 25, Screen.PrimaryScreen.WorkingArea.Height - 100);
            // Only the type 2 branch reads the note number and supplier stored below. Any other
            // type builds its own report and ignores them.
            TipoRel = tipo;
            // Used in the type 2 note query together with company, uso 7 and supplier, and as the
            // cash movement filter on cupom through the loaded note's number.
            Numero_Nota = numero_nota;
            Fornecedor = fornecedor;
        }
        #endregion

        #region FORMULÁRIOS
        /// <summary>
        /// Builds the chosen report when the form is first shown, then hands it to the viewer.
        /// Report types other than 1 to 4 leave the viewer empty.
        /// </summary>
        public void Oc_05_00_Shown(object sender, EventArgs e)
        {
            
            // Types 1 and 4 share all parameter code and differ only in the report class. Both
            // report classes must therefore declare every parameter set below.
            if (TipoRel == 1 || TipoRel == 4) // Pedido de Compras de Produtos, Impresso ou Status de Liberação do Pedido
            {
                // Picks the layout: type 1 uses Oc_05_10 and type 4 uses Oc_05_12. Every table and
                // parameter step after this choice is shared by both.
                if (TipoRel == 1)
                    rpt_pedido = new compras.Oc_05_10();
                else
                    rpt_pedido = new compras.Oc_05_12();

                //REMOVENDO ABERTURAS DE MAIS DE UMA LINHA, NÃO PRECISA NA IMPRESSÃO.

                CrystalDecisions.Shared.ParameterValues pvDataRow;

                // Loads only company parameter item 48 for the order layout. The return invoice
                // loads item 0 instead.
                dts3.empresa_parametro.Clear();
                // The table is cleared first, so rows from an earlier load of this DataSet do not
                // mix with the new ones. Empresa is an int, so that part of the concatenated SQL
                // holds only digits.
                dts3.empresa_parametro.Merge(Consulta_SQL.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=48").Tables[0]);

                // This single collection is reused for every parameter below and is never cleared.
                // Each Add makes it grow, so each ApplyCurrentValues call sends all values added
                // so far, in the order they were added. Inserting, removing or reordering a block
                // changes what the later parameters receive.
                pvDataRow = new CrystalDecisions.Shared.ParameterValues();

                // Rows whose observation contains '|' are rewritten in place in the order form's
                // own DataSet. The change therefore also applies to that screen's data, not just
                // to this printout.
                for (int i = 0; i < Oc_01_00.oc_01_00.dts4.Tables["pedido_item"].Rows.Count; i++)
                {
                    // ToString turns a DBNull observation into an empty string, so rows with no
                    // observation never enter the branch.
                    if (Oc_01_00.oc_01_00.dts4.Tables["pedido_item"].Rows[i]["observacao"].ToString().Contains('|'))
                    {
                        try
                        {
                            Oc_01_00.oc_01_00.dts4.Tables["pedido_item"].Rows[i]["observacao"] = ((string[])Oc_01_00.oc_01_00.dts4.Tables["pedido_item"].Rows[i]["observacao"])[0];
                        }
                        catch
                        {

                        }
                    }
                }

                // Works on a merged copy of the items, so adding the technical-data text to
                // "produto" below does not alter the order form's rows.
                DataTable dtItens = new DataTable();
                
                // Merging into an empty DataTable with MissingSchemaAction.Add copies both the
                // columns and the rows. Changes made to dtItens afterwards leave the order form's
                // pedido_item table untouched.
                dtItens.Merge(Oc_01_00.oc_01_00.dts4.Tables["pedido_item"], true, MissingSchemaAction.Add);
                // Constraints are cleared so the copy accepts rows and columns without failing on
                // keys from the source schema.
                dtItens.Constraints.Clear();

                // The report expects a "dados_tecnicos" column. It is added empty when the source
                // table has none, which makes the append below a no-op.
                if (!dtItens.Columns.Contains("dados_tecnicos"))
                {
                    // The added column has string type and holds DBNull in every row. ToString
                    // turns that into an empty string, so the append below skips those rows.
                    dtItens.Columns.Add("dados_tecnicos");
                }

                // verifica se imprime os dados técnicos.
                for (int i = 0; i < dtItens.Rows.Count; i++)
                {
                    // When the checkbox is set, non-blank technical data goes on a new line under
                    // the product name. Blank values are skipped so no empty line is printed.
                    if (Oc_02_00.oc_02_00.ckDadosTecnicos.Checked)
                    {
                        // The value is tested after ToString, so a DBNull cell counts as empty in
                        // the same way as an empty string.
                        if (!string.IsNullOrEmpty(dtItens.Rows[i]["dados_tecnicos"].ToString()))
                            dtItens.Rows[i]["produto"] += Environment.NewLine + dtItens.Rows[i]["dados_tecnicos"].ToString().Trim();
                    }
                }

                // The report's pedido_item table gets the modified copy, not the form's table.
                // That is why the appended technical data appears only on the printout.
                rpt_pedido.Database.Tables["pedido_item"].SetDataSource(dtItens);

                // Binds the item-48 rows loaded above. The report reads company parameters from
                // this table, not from discrete parameters.
                rpt_pedido.Database.Tables["empresa_parametro"].SetDataSource(dts3.empresa_parametro);

                // Loads the company and the supplier in one query. The supplier id is kept in the
                // CNPJ/CPF textbox's Tag, which must not be null here.
                string ID_empresa = Empresa.ToString() + "," + Oc_02_00.oc_02_00.txtCgcCic.Tag.ToString();
                                
                // CarregaCampos replaces dts2.diversos with the rows for exactly these ids. For
                // example, company 1 and a supplier whose Tag holds 250 give the list "1,250",
                // which loads both records.
                CarregaCampos(ID_empresa);

                // One view over the loaded cadastro rows is reused with different RowFilter
                // values, first for the supplier, then for the company and billing addresses. Each
                // ToTable call copies the rows that pass the filter in force at that moment.
                System.Data.DataView DataRow_DataBase = new System.Data.DataView(dts2.diversos);

                // These two use the helper that builds a fresh single-value collection. They are
                // not added to the shared pvDataRow.
                rpt_pedido.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                // total_ipi is passed exactly as the order form holds it. DefinirParametros wraps
                // it in its own collection, so it never joins pvDataRow.
                rpt_pedido.DataDefinition.ParameterFields["total_ipi"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Oc_02_00.oc_02_00.total_ipi));

                //foi necessário dividir os parametros em diversos pois será maior que a string computada no Crystal Report

                CrystalDecisions.Shared.ParameterDiscreteValue pvparametro1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The first entry in the shared collection, so usuario receives exactly one value:
                // the user name from the application settings.
                pvparametro1.Value = Mestre.Properties.Settings.Default.SettingUsuario;
                pvDataRow.Add(pvparametro1);
                rpt_pedido.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvparametro2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvparametro2.Value = Oc_02_00.oc_02_00.txtRodapePorPedido.Text;
                pvDataRow.Add(pvparametro2);
                // The collection now holds two entries, so texto_pedido is applied with both the
                // user name and this footer text, footer last.
                rpt_pedido.DataDefinition.ParameterFields["texto_pedido"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvparametro3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvparametro3.Value = Oc_02_00.oc_02_00.txtComprador.Text;
                pvDataRow.Add(pvparametro3);
                // comprador receives the three values added so far, with the buyer's name from the
                // order form last.
                rpt_pedido.DataDefinition.ParameterFields["comprador"].ApplyCurrentValues(pvDataRow);

                //*****************************************************************************

                CrystalDecisions.Shared.ParameterDiscreteValue pvparametro_pedido = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Reads the order number from the first row of the order form's pedido table. That
                // table must hold a row, or the indexer throws before any later parameter is set.
                pvparametro_pedido.Value = Oc_01_00.oc_01_00.dts4.pedido[0]["pedido"];
                pvDataRow.Add(pvparametro_pedido);
                rpt_pedido.DataDefinition.ParameterFields["pedido"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvCotacao = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // An empty quotation box prints as "0", so the report never receives an empty
                // quotation number.
                pvCotacao.Value = string.IsNullOrEmpty(Oc_02_00.oc_02_00.txtCotação.Text) ? "0" : Oc_02_00.oc_02_00.txtCotação.Text;
                // The value added here has already had an empty quotation box replaced by "0".
                pvDataRow.Add(pvCotacao);
                rpt_pedido.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(pvDataRow);

                //************************************************************************************

                CrystalDecisions.Shared.ParameterDiscreteValue pvDtEmissao = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // .Date drops the time of day, so the report receives midnight of the chosen
                // emission day.
                pvDtEmissao.Value = Oc_02_00.oc_02_00.dtEmissao.Value.Date;
                pvDataRow.Add(pvDtEmissao);
                rpt_pedido.DataDefinition.ParameterFields["dtemissao"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvEntrega = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The delivery date is cut to its date part in the same way, for the dtentrega
                // parameter.
                pvEntrega.Value = Oc_02_00.oc_02_00.dtEntrega.Value.Date;
                pvDataRow.Add(pvEntrega);
                rpt_pedido.DataDefinition.ParameterFields["dtentrega"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvLiquido = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The money totals are the label texts exactly as shown on the order form, already
                // formatted there. This method computes none of them.
                pvLiquido.Value = Oc_01_00.oc_01_00.lblTotal.Text;
                pvDataRow.Add(pvLiquido);
                rpt_pedido.DataDefinition.ParameterFields["liquido"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvDesconto = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvDesconto.Value = Oc_01_00.oc_01_00.lblTotalDesconto.Text;
                pvDataRow.Add(pvDesconto);
                rpt_pedido.DataDefinition.ParameterFields["total_desconto"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvTotal = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // lblTotItens feeds the total parameter. The labels are added in the order
                // liquido, total_desconto, total, then total_custos below.
                pvTotal.Value = Oc_01_00.oc_01_00.lblTotItens.Text;
                pvDataRow.Add(pvTotal);
                rpt_pedido.DataDefinition.ParameterFields["total"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvTotalCusto = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The costs total is also passed as the label's displayed text, not as a number.
                pvTotalCusto.Value = Oc_01_00.oc_01_00.lblTotCustos.Text;
                pvDataRow.Add(pvTotalCusto);
                rpt_pedido.DataDefinition.ParameterFields["total_custos"].ApplyCurrentValues(pvDataRow);
                //************************************************************************************
                CrystalDecisions.Shared.ParameterDiscreteValue pvCasasQuant = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Casas_qtd sets the decimal places for quantities. casas_valor below takes
                // Casas_unit, the decimal places for unit values.
                pvCasasQuant.Value = Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_qtd;
                pvDataRow.Add(pvCasasQuant);
                rpt_pedido.DataDefinition.ParameterFields["casas_quantidade"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvCasasUnitario = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvCasasUnitario.Value = Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_unit;
                pvDataRow.Add(pvCasasUnitario);
                rpt_pedido.DataDefinition.ParameterFields["casas_valor"].ApplyCurrentValues(pvDataRow);
                
                // Turns the configured number of decimal places into a divisor string for the
                // report. For example, Casas_qtd = 2 gives 2/100 = 0.02. Under a comma-decimal
                // culture that prints "0,02", and the Replace makes it "0.02".
                Double Arredonta_qtde = Convert.ToDouble(Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_qtd) / 100;
                // Same conversion for unit values: Casas_unit of 4 gives 4/100 = 0.04.
                Double Arredonta_valor = Convert.ToDouble(Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_unit) / 100;

                CrystalDecisions.Shared.ParameterDiscreteValue pvArredonta_qtde = new CrystalDecisions.Shared.ParameterDiscreteValue();                
                // ToString follows the current culture, and Replace swaps a decimal comma for a
                // point. The report therefore always gets a point, for example "0.02" rather than
                // "0,02".
                pvArredonta_qtde.Value = Arredonta_qtde.ToString().Replace(",","."); // PARA CASAS_QUANTIDADE
                pvDataRow.Add(pvArredonta_qtde);
                rpt_pedido.DataDefinition.ParameterFields["arredonta_qtde"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvArredonta_valores = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Same culture-independent text for the unit-value divisor, for example "0.04"
                // when Casas_unit is 4.
                pvArredonta_valores.Value = Arredonta_valor.ToString().Replace(",","."); // PARA CASAS_VALOR
                pvDataRow.Add(pvArredonta_valores);
                rpt_pedido.DataDefinition.ParameterFields["arredonta_valor"].ApplyCurrentValues(pvDataRow);

                //********************************************************************************
                CrystalDecisions.Shared.ParameterDiscreteValue pvautenticacao = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The authoriser and approver names are taken unchanged from the order form's text
                // boxes. Empty boxes give empty values, which are still added to the collection.
                pvautenticacao.Value = Oc_02_00.oc_02_00.txtAutorizante.Text;
                pvDataRow.Add(pvautenticacao);
                rpt_pedido.DataDefinition.ParameterFields["autorizante"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvautenticacaoAprovador = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvautenticacaoAprovador.Value = Oc_02_00.oc_02_00.txtAprovador.Text;
                pvDataRow.Add(pvautenticacaoAprovador);
                rpt_pedido.DataDefinition.ParameterFields["aprovador"].ApplyCurrentValues(pvDataRow);


                //**************///

                // Efetua a pesquisa de custos do pedido.

                System.Data.DataView DataRowPedCust;

                // Cost lines come from the order form's cost grid. Only the first FRETE row and
                // the first SEGURO row count. Every other cost type is summed into outros_custos.
                DataRowPedCust = new System.Data.DataView(Oc_02_00.oc_02_00.dtCustos);

                // Each total starts at 0, so a cost type with no row prints as zero instead of
                // leaving its parameter unset.
                double total_frete = 0;
                double total_seguro = 0;
                double outros_custos = 0;

                // buscar o FRETE.

                DataRowPedCust.RowFilter = "custo = 'FRETE'";

                // With no FRETE row the freight stays 0. The value is parsed from its string form
                // under the current culture.
                if (DataRowPedCust.ToTable().Rows.Count > 0)
                    total_frete = Convert.ToDouble(DataRowPedCust.ToTable().Rows[0]["valor"].ToString());

                // Reassigning RowFilter on the same view replaces the FRETE filter, so the view
                // now shows only SEGURO rows.
                DataRowPedCust.RowFilter = "custo = 'SEGURO'";

                // As with freight, only the first SEGURO row is read. The other-costs filter below
                // excludes SEGURO too, so any later SEGURO rows add to no total.
                if (DataRowPedCust.ToTable().Rows.Count > 0)
                    total_seguro = Convert.ToDouble(DataRowPedCust.ToTable().Rows[0]["valor"].ToString());

                // Rows whose custo is null fail both comparisons in the filter, so they are not
                // summed.
                DataRowPedCust.RowFilter = "custo <> 'FRETE' and custo <> 'SEGURO' ";

                // Each pass reads the filtered rows through a fresh ToTable copy. The filter does
                // not change inside the loop, so the bound stays the same.
                for (int i = 0; i < DataRowPedCust.ToTable().Rows.Count; i++)
                {
                    // Adds each remaining cost's value. For example, two other-cost rows of 10.5
                    // and 4.5 give outros_custos = 15.
                    outros_custos += Convert.ToDouble(DataRowPedCust.ToTable().Rows[i]["valor"].ToString());
                }

                CrystalDecisions.Shared.ParameterDiscreteValue pvfrete = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Freight goes to the report as a double, unlike the order totals above, which are
                // passed as label text.
                pvfrete.Value = total_frete;
                pvDataRow.Add(pvfrete);
                rpt_pedido.DataDefinition.ParameterFields["frete"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvseguro = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvseguro.Value = total_seguro;
                pvDataRow.Add(pvseguro);
                rpt_pedido.DataDefinition.ParameterFields["seguro"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvoutros = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // outros_custos carries the sum built in the loop over the non-freight,
                // non-insurance rows.
                pvoutros.Value = outros_custos;
                pvDataRow.Add(pvoutros);
                rpt_pedido.DataDefinition.ParameterFields["outros_custos"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvPedidoAnterior = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The previous order number is passed as typed in the order form and may be empty.
                pvPedidoAnterior.Value = Oc_02_00.oc_02_00.pedido_originalTextBox.Text;
                pvDataRow.Add(pvPedidoAnterior);
                rpt_pedido.DataDefinition.ParameterFields["pedido_original"].ApplyCurrentValues(pvDataRow);


                // Selects the supplier's row. Rows[0] below requires that CarregaCampos returned
                // at least one row for this id, or the indexer throws.
                DataRow_DataBase.RowFilter = "record_id = " + Oc_02_00.oc_02_00.txtCgcCic.Tag.ToString();
                CrystalDecisions.Shared.ParameterDiscreteValue pvcpnj = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Rows[0] is the first loaded cadastro row for this supplier id. When the id has
                // rows under several types, the first one in loaded order supplies every supplier
                // field below.
                pvcpnj.Value = padrao.utilitarios.RetornaMascaraCPFCNPJ(DataRow_DataBase.ToTable().Rows[0]["cgc_cic"].ToString());
                pvDataRow.Add(pvcpnj);
                rpt_pedido.DataDefinition.ParameterFields["cnpjf"].ApplyCurrentValues(pvDataRow);

                //****//

                CrystalDecisions.Shared.ParameterDiscreteValue pvins_estadual_fornecedor = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The state registration is formatted with the same CPF/CNPJ mask helper as the
                // tax id.
                pvins_estadual_fornecedor.Value = padrao.utilitarios.RetornaMascaraCPFCNPJ(DataRow_DataBase.ToTable().Rows[0]["inscricao_estadual"].ToString());
                pvDataRow.Add(pvins_estadual_fornecedor);
                rpt_pedido.DataDefinition.ParameterFields["inscricao_estadual_f"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvnome_fornecedor = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The supplier's name is passed as stored, without masking.
                pvnome_fornecedor.Value = DataRow_DataBase.ToTable().Rows[0]["nome"].ToString();
                pvDataRow.Add(pvnome_fornecedor);
                rpt_pedido.DataDefinition.ParameterFields["fornecedor"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvFantasia = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The trade name goes to nome_Fantasia as stored.
                pvFantasia.Value = DataRow_DataBase.ToTable().Rows[0]["fantasia"].ToString();
                pvDataRow.Add(pvFantasia);
                rpt_pedido.DataDefinition.ParameterFields["nome_Fantasia"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvendereco_fornecedor = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Street and house number are joined by a comma and a space. For example, "Rua A"
                // and "10" give "Rua A, 10"; an empty number leaves the value ending in ", ".
                pvendereco_fornecedor.Value = DataRow_DataBase.ToTable().Rows[0]["endereco"].ToString() + ", " + DataRow_DataBase.ToTable().Rows[0]["numero_imovel"].ToString();
                pvDataRow.Add(pvendereco_fornecedor);
                rpt_pedido.DataDefinition.ParameterFields["enderecof"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvcep_fornecedor = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // RetornaMascaraCep formats the postal code before it reaches the report, as is
                // done for the company, billing and carrier addresses.
                pvcep_fornecedor.Value = padrao.utilitarios.RetornaMascaraCep(DataRow_DataBase.ToTable().Rows[0]["cep"].ToString());
                pvDataRow.Add(pvcep_fornecedor);
                rpt_pedido.DataDefinition.ParameterFields["cepf"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvcidade_fornecedor = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvcidade_fornecedor.Value = DataRow_DataBase.ToTable().Rows[0]["cidade"].ToString();
                pvDataRow.Add(pvcidade_fornecedor);
                rpt_pedido.DataDefinition.ParameterFields["cidadef"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvestado_fornecedor = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // City, state, phone and district are passed unformatted, straight from the same
                // supplier row.
                pvestado_fornecedor.Value = DataRow_DataBase.ToTable().Rows[0]["estado"].ToString();
                pvDataRow.Add(pvestado_fornecedor);
                rpt_pedido.DataDefinition.ParameterFields["uff"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvtelefone_fornecedor = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvtelefone_fornecedor.Value = DataRow_DataBase.ToTable().Rows[0]["fone"].ToString();
                pvDataRow.Add(pvtelefone_fornecedor);
                rpt_pedido.DataDefinition.ParameterFields["telefonef"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvbairro_fornecedor = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvbairro_fornecedor.Value = DataRow_DataBase.ToTable().Rows[0]["bairro"].ToString();
                pvDataRow.Add(pvbairro_fornecedor);
                rpt_pedido.DataDefinition.ParameterFields["bairrof"].ApplyCurrentValues(pvDataRow);

               
                //*********************************************************************************
                DataRow_DataBase.RowFilter = "record_id = " + Oc_02_00.oc_02_00.txtCgcCic.Tag.ToString();
                // The same supplier filter is set again. This time a missing row gives an empty
                // e-mail instead of reaching Rows[0].
                CrystalDecisions.Shared.ParameterDiscreteValue pvemail = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvemail.Value = (DataRow_DataBase.ToTable().Rows.Count > 0 ? DataRow_DataBase.ToTable().Rows[0]["email"].ToString() : "");
                pvDataRow.Add(pvemail);
                rpt_pedido.DataDefinition.ParameterFields["emailf"].ApplyCurrentValues(pvDataRow);

                //CARREGA PARAMETROS DA EMPRESA
                DataRow_DataBase.RowFilter = "record_id = " + Empresa + " and tipo_endereco = 3";
                // Uses the company's tipo_endereco 3 address, falling back to tipo_endereco 1 when
                // there is none.
                if (DataRow_DataBase.ToTable().Rows.Count == 0)
                    DataRow_DataBase.RowFilter = "record_id = " + Empresa + " and tipo_endereco = 1";

                // If neither address exists, none of the company parameters in this block are set
                // on the report.
                if (DataRow_DataBase.ToTable().Rows.Count > 0)
                {
                    //***********************************************************
                    CrystalDecisions.Shared.ParameterDiscreteValue pvcnpj_empresa = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    // This block sets the parameters whose names end in c, such as cnpjc,
                    // enderecoc and cepc, from the company address row chosen above.
                    pvcnpj_empresa.Value = padrao.utilitarios.RetornaMascaraCPFCNPJ(DataRow_DataBase.ToTable().Rows[0]["cgc_cic"].ToString());
                    pvDataRow.Add(pvcnpj_empresa);
                    rpt_pedido.DataDefinition.ParameterFields["cnpjc"].ApplyCurrentValues(pvDataRow);

                    //***********************************************************
                    CrystalDecisions.Shared.ParameterDiscreteValue pvins_estadual = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    // The company's state registration goes through the same CPF/CNPJ mask helper
                    // as its tax id.
                    pvins_estadual.Value = padrao.utilitarios.RetornaMascaraCPFCNPJ(DataRow_DataBase.ToTable().Rows[0]["inscricao_estadual"].ToString());
                    
                    pvDataRow.Add(pvins_estadual);
                    rpt_pedido.DataDefinition.ParameterFields["inscricaoestadual"].ApplyCurrentValues(pvDataRow);
                    //***********************************************************
                    CrystalDecisions.Shared.ParameterDiscreteValue pvnome_empresa = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    pvnome_empresa.Value = DataRow_DataBase.ToTable().Rows[0]["nome"].ToString();
                    pvDataRow.Add(pvnome_empresa);
                    // The company's name is sent in the parameter named cliente.
                    rpt_pedido.DataDefinition.ParameterFields["cliente"].ApplyCurrentValues(pvDataRow);

                    //***********************************************************
                    CrystalDecisions.Shared.ParameterDiscreteValue pvtelefone_empresa = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    pvtelefone_empresa.Value = DataRow_DataBase.ToTable().Rows[0]["fone"].ToString();
                    pvDataRow.Add(pvtelefone_empresa);
                    rpt_pedido.DataDefinition.ParameterFields["telefonec"].ApplyCurrentValues(pvDataRow);

                    //***********************************************************
                    CrystalDecisions.Shared.ParameterDiscreteValue pvendereco = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    // The company address follows the supplier format: endereco, then ", ", then
                    // numero_imovel.
                    pvendereco.Value = DataRow_DataBase.ToTable().Rows[0]["endereco"].ToString() + ", " + DataRow_DataBase.ToTable().Rows[0]["numero_imovel"].ToString();
                    pvDataRow.Add(pvendereco);
                    rpt_pedido.DataDefinition.ParameterFields["enderecoc"].ApplyCurrentValues(pvDataRow);
                    //***********************************************************
                    CrystalDecisions.Shared.ParameterDiscreteValue pvcep = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    pvcep.Value = padrao.utilitarios.RetornaMascaraCep(DataRow_DataBase.ToTable().Rows[0]["cep"].ToString());
                    pvDataRow.Add(pvcep);
                    rpt_pedido.DataDefinition.ParameterFields["cepc"].ApplyCurrentValues(pvDataRow);

                    //***********************************************************
                    CrystalDecisions.Shared.ParameterDiscreteValue pvcidade = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    pvcidade.Value = DataRow_DataBase.ToTable().Rows[0]["cidade"].ToString();
                    pvDataRow.Add(pvcidade);
                    rpt_pedido.DataDefinition.ParameterFields["cidadec"].ApplyCurrentValues(pvDataRow);
                    //***********************************************************
                    CrystalDecisions.Shared.ParameterDiscreteValue pvestado = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    pvestado.Value = DataRow_DataBase.ToTable().Rows[0]["estado"].ToString();
                    pvDataRow.Add(pvestado);
                    rpt_pedido.DataDefinition.ParameterFields["ufc"].ApplyCurrentValues(pvDataRow);
                    //***********************************************************
                    CrystalDecisions.Shared.ParameterDiscreteValue pvbairro = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    pvbairro.Value = DataRow_DataBase.ToTable().Rows[0]["bairro"].ToString();
                    pvDataRow.Add(pvbairro);
                    rpt_pedido.DataDefinition.ParameterFields["bairroc"].ApplyCurrentValues(pvDataRow);
                }

                // The billing address uses tipo_endereco 2, with the same fallback to 1. With no
                // row, the billing parameters are not set.
                DataRow_DataBase.RowFilter = "record_id = " + Empresa + " and tipo_endereco = 2";                
                // The fallback filter to tipo_endereco 1 replaces the tipo_endereco 2 filter only
                // when that filter matched nothing.
                if (DataRow_DataBase.ToTable().Rows.Count == 0)
                    DataRow_DataBase.RowFilter = "record_id = " + Empresa + " and tipo_endereco = 1";

                // This block sends five billing values: street with number, masked postal code,
                // city, state and district.
                if (DataRow_DataBase.ToTable().Rows.Count > 0)
                {
                    //***********************************************************
                    CrystalDecisions.Shared.ParameterDiscreteValue pvcobranca = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    pvcobranca.Value = DataRow_DataBase.ToTable().Rows[0]["endereco"].ToString() + ", " + DataRow_DataBase.ToTable().Rows[0]["numero_imovel"].ToString();
                    pvDataRow.Add(pvcobranca);
                    rpt_pedido.DataDefinition.ParameterFields["enderecocob"].ApplyCurrentValues(pvDataRow);
                    //***********************************************************
                    CrystalDecisions.Shared.ParameterDiscreteValue pvcep_cob = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    pvcep_cob.Value = padrao.utilitarios.RetornaMascaraCep(DataRow_DataBase.ToTable().Rows[0]["cep"].ToString());
                    pvDataRow.Add(pvcep_cob);
                    rpt_pedido.DataDefinition.ParameterFields["cep_cob"].ApplyCurrentValues(pvDataRow);

                    //***********************************************************
                    CrystalDecisions.Shared.ParameterDiscreteValue pvcidade_cob = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    pvcidade_cob.Value = DataRow_DataBase.ToTable().Rows[0]["cidade"].ToString();
                    pvDataRow.Add(pvcidade_cob);
                    rpt_pedido.DataDefinition.ParameterFields["cidade_cob"].ApplyCurrentValues(pvDataRow);
                    //***********************************************************
                    CrystalDecisions.Shared.ParameterDiscreteValue pvestado_cob = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    pvestado_cob.Value = DataRow_DataBase.ToTable().Rows[0]["estado"].ToString();
                    pvDataRow.Add(pvestado_cob);
                    rpt_pedido.DataDefinition.ParameterFields["uf_cob"].ApplyCurrentValues(pvDataRow);
                    //***********************************************************
                    CrystalDecisions.Shared.ParameterDiscreteValue pvbairro_cob = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    pvbairro_cob.Value = DataRow_DataBase.ToTable().Rows[0]["bairro"].ToString();
                    pvDataRow.Add(pvbairro_cob);
                    rpt_pedido.DataDefinition.ParameterFields["bairro_cob"].ApplyCurrentValues(pvDataRow);
                }


                //************************************************************************************
                // caso a transportadora não for selecionada, os campos da impressão estarão em branco.

                // ***********************************************************************************
                // MOSTRAS OS DADOS DA TRANSPORTADORA NO PDF CASO TENHA SIDO PREENCHIDO.

                if (Oc_02_00.oc_02_00.drTranportadora != null && Oc_02_00.oc_02_00.drTranportadora.Length != 0)
                {
                    // The carrier block prints only when the order form has a selected carrier
                    // row. Only the first row of that array is used.
                    rpt_pedido.DataDefinition.ParameterFields["imprime_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(true));
                    // The carrier row's values are mostly passed as raw objects. Only cep is
                    // masked and inscricao_estadual is turned into text.
                    rpt_pedido.DataDefinition.ParameterFields["cnpj_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Oc_02_00.oc_02_00.drTranportadora[0]["cgc_cic"]));
                    rpt_pedido.DataDefinition.ParameterFields["nome_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Oc_02_00.oc_02_00.drTranportadora[0]["nome"]));
                    rpt_pedido.DataDefinition.ParameterFields["endereco_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Oc_02_00.oc_02_00.drTranportadora[0]["endereco"]));
                    // The postal code is converted to text first, so that RetornaMascaraCep can
                    // format it.
                    rpt_pedido.DataDefinition.ParameterFields["cep_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(padrao.utilitarios.RetornaMascaraCep(Oc_02_00.oc_02_00.drTranportadora[0]["cep"].ToString())));
                    rpt_pedido.DataDefinition.ParameterFields["uf_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Oc_02_00.oc_02_00.drTranportadora[0]["estado"]));
                    rpt_pedido.DataDefinition.ParameterFields["bairro_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Oc_02_00.oc_02_00.drTranportadora[0]["bairro"]));
                    rpt_pedido.DataDefinition.ParameterFields["cidade_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Oc_02_00.oc_02_00.drTranportadora[0]["cidade"]));
                    // The state registration is turned into text with ToString, so a DBNull here
                    // prints as an empty string.
                    rpt_pedido.DataDefinition.ParameterFields["ie_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Oc_02_00.oc_02_00.drTranportadora[0]["inscricao_estadual"].ToString()));
                    rpt_pedido.DataDefinition.ParameterFields["telefone_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Oc_02_00.oc_02_00.drTranportadora[0]["fone"]));
                }
                else
                // CASO NÃO TENHA SIDO SELECIONADO, OS CAMPOS FICAM EM BRANCO.
                {
                    // All carrier parameters are still given empty values, so the report is not
                    // left with unset parameters.
                    rpt_pedido.DataDefinition.ParameterFields["imprime_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(false));
                    // Each carrier text parameter gets an empty string, covering the same nine
                    // fields that the branch above fills.
                    rpt_pedido.DataDefinition.ParameterFields["cnpj_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    rpt_pedido.DataDefinition.ParameterFields["nome_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    rpt_pedido.DataDefinition.ParameterFields["endereco_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    rpt_pedido.DataDefinition.ParameterFields["cep_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    rpt_pedido.DataDefinition.ParameterFields["uf_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    rpt_pedido.DataDefinition.ParameterFields["bairro_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    rpt_pedido.DataDefinition.ParameterFields["cidade_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    rpt_pedido.DataDefinition.ParameterFields["ie_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    rpt_pedido.DataDefinition.ParameterFields["telefone_transp"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                }

                //GERADOR FINANCEIRO
                // INDICAÇÃO QUE EXISTE FINANCEIRO NO DESDOBRAMENTO DO PEDIDO, DADOS SER IMPRESSO NO RELATÓRIO.

                DataView DataRowFin;

                // Installments come from the order form's own dts1, not from this form's dts1,
                // which only the return invoice uses.
                DataRowFin = new System.Data.DataView(Oc_02_00.oc_02_00.dts1.caixa_movimento);

                // Only cash movements with a non-zero "nota" count as installments. The report
                // prints at most 12 of them, in view order.
                DataRowFin.RowFilter = "nota <>0";

                // temfinanceiro is added to the shared collection like the other cumulative
                // parameters.
                CrystalDecisions.Shared.ParameterDiscreteValue pvfinanceiro = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // True only when no installment row passes the filter.
                pvfinanceiro.Value = (DataRowFin.ToTable().Rows.Count == 0);
                pvDataRow.Add(pvfinanceiro);
                rpt_pedido.DataDefinition.ParameterFields["temfinanceiro"].ApplyCurrentValues(pvDataRow);

                // DATAS VENCIMENTOS.

                CrystalDecisions.Shared.ParameterDiscreteValue pv14vencimento1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Slots 1, 11 and 12 pass the raw vencimento value. Slots 2 to 10 pass the date
                // formatted as dd/MM/yyyy text.
                pv14vencimento1.Value = (DataRowFin.ToTable().Rows.Count >= 1 ? DataRowFin.ToTable().Rows[0]["vencimento"] : "");   
                // With no installment row, slot 1 receives an empty string. With a row, it
                // receives the stored vencimento object as is.
                pvDataRow.Add(pv14vencimento1);
                rpt_pedido.DataDefinition.ParameterFields["vencimento1"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv14vencimento2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Slot 2 reads the second filtered row. In this custom format the slash becomes
                // the culture's date separator, and day and month are padded to two digits.
                pv14vencimento2.Value = DataRowFin.ToTable().Rows.Count >= 2 ? Convert.ToDateTime(DataRowFin.ToTable().Rows[1]["vencimento"]).ToString("dd/MM/yyyy") : ""; ; 
                pvDataRow.Add(pv14vencimento2);
                rpt_pedido.DataDefinition.ParameterFields["vencimento2"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv14vencimento3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Slots 3 to 10 follow the same pattern, each guarded by a row count at least as
                // large as its slot number.
                pv14vencimento3.Value = DataRowFin.ToTable().Rows.Count >= 3 ? Convert.ToDateTime(DataRowFin.ToTable().Rows[2]["vencimento"]).ToString("dd/MM/yyyy") : ""; ; 
                pvDataRow.Add(pv14vencimento3);
                rpt_pedido.DataDefinition.ParameterFields["vencimento3"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv14vencimento4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv14vencimento4.Value = DataRowFin.ToTable().Rows.Count >= 4 ? Convert.ToDateTime(DataRowFin.ToTable().Rows[3]["vencimento"]).ToString("dd/MM/yyyy") : ""; ; 
                pvDataRow.Add(pv14vencimento4);
                rpt_pedido.DataDefinition.ParameterFields["vencimento4"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv14vencimento5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv14vencimento5.Value = DataRowFin.ToTable().Rows.Count >= 5 ? Convert.ToDateTime(DataRowFin.ToTable().Rows[4]["vencimento"]).ToString("dd/MM/yyyy") : ""; ; 
                pvDataRow.Add(pv14vencimento5);
                rpt_pedido.DataDefinition.ParameterFields["vencimento5"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv14vencimento6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv14vencimento6.Value = DataRowFin.ToTable().Rows.Count >= 6 ? Convert.ToDateTime(DataRowFin.ToTable().Rows[5]["vencimento"]).ToString("dd/MM/yyyy") : ""; ; 
                pvDataRow.Add(pv14vencimento6);
                rpt_pedido.DataDefinition.ParameterFields["vencimento6"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv14vencimento7 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv14vencimento7.Value = DataRowFin.ToTable().Rows.Count >= 7 ? Convert.ToDateTime(DataRowFin.ToTable().Rows[6]["vencimento"]).ToString("dd/MM/yyyy") : ""; ; 
                pvDataRow.Add(pv14vencimento7);
                rpt_pedido.DataDefinition.ParameterFields["vencimento7"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv14vencimento8 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv14vencimento8.Value = DataRowFin.ToTable().Rows.Count >= 8 ? Convert.ToDateTime(DataRowFin.ToTable().Rows[7]["vencimento"]).ToString("dd/MM/yyyy") : ""; ;
                pvDataRow.Add(pv14vencimento8);
                rpt_pedido.DataDefinition.ParameterFields["vencimento8"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv14vencimento9 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv14vencimento9.Value = DataRowFin.ToTable().Rows.Count >= 9 ? Convert.ToDateTime(DataRowFin.ToTable().Rows[8]["vencimento"]).ToString("dd/MM/yyyy") : ""; ;
                pvDataRow.Add(pv14vencimento9);
                rpt_pedido.DataDefinition.ParameterFields["vencimento9"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv14vencimento10 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Slot 10 is the last slot whose date is formatted as dd/MM/yyyy text.
                pv14vencimento10.Value = DataRowFin.ToTable().Rows.Count >= 10 ? Convert.ToDateTime(DataRowFin.ToTable().Rows[9]["vencimento"]).ToString("dd/MM/yyyy") : "";
                pvDataRow.Add(pv14vencimento10);
                rpt_pedido.DataDefinition.ParameterFields["vencimento10"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv14vencimento11 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Slots 11 and 12 pass the raw stored value, as slot 1 does.
                pv14vencimento11.Value = (DataRowFin.ToTable().Rows.Count >= 11 ? DataRowFin.ToTable().Rows[10]["vencimento"] : "");
                pvDataRow.Add(pv14vencimento11);
                rpt_pedido.DataDefinition.ParameterFields["vencimento11"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv14vencimento12 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv14vencimento12.Value = (DataRowFin.ToTable().Rows.Count >= 12 ? DataRowFin.ToTable().Rows[11]["vencimento"] : "");
                pvDataRow.Add(pv14vencimento12);
                rpt_pedido.DataDefinition.ParameterFields["vencimento12"].ApplyCurrentValues(pvDataRow);

                //VALORES REFERENTE AS PARCELAS DE FINANCEIRO.

                CrystalDecisions.Shared.ParameterDiscreteValue pv1valor1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // A missing installment value prints as "" on type 1 and as "0" on type 4. Present
                // values are formatted as "n2" in the current culture, for example 1234.5 becomes
                // "1,234.50" or "1.234,50".
                pv1valor1.Value = (DataRowFin.ToTable().Rows.Count >= 1 ? Convert.ToDouble(DataRowFin.ToTable().Rows[0]["valor"]).ToString("n2") : !TipoRel.Equals(1) ? "0" : "");
                pvDataRow.Add(pv1valor1);
                rpt_pedido.DataDefinition.ParameterFields["valor1"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv1valor2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Each later slot repeats the test with its own row index. A two-installment order
                // fills valor1 and valor2 and pads the other ten slots.
                pv1valor2.Value = (DataRowFin.ToTable().Rows.Count >= 2 ? Convert.ToDouble(DataRowFin.ToTable().Rows[1]["valor"]).ToString("n2") : !TipoRel.Equals(1) ? "0" : "");
                pvDataRow.Add(pv1valor2);
                rpt_pedido.DataDefinition.ParameterFields["valor2"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv1valor3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv1valor3.Value = (DataRowFin.ToTable().Rows.Count >= 3 ? Convert.ToDouble(DataRowFin.ToTable().Rows[2]["valor"]).ToString("n2") : !TipoRel.Equals(1) ? "0" : "");
                pvDataRow.Add(pv1valor3);
                rpt_pedido.DataDefinition.ParameterFields["valor3"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv1valor4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv1valor4.Value = (DataRowFin.ToTable().Rows.Count >= 4 ? Convert.ToDouble(DataRowFin.ToTable().Rows[3]["valor"]).ToString("n2") : !TipoRel.Equals(1) ? "0" : "");
                pvDataRow.Add(pv1valor4);
                rpt_pedido.DataDefinition.ParameterFields["valor4"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv1valor5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv1valor5.Value = (DataRowFin.ToTable().Rows.Count >= 5 ? Convert.ToDouble(DataRowFin.ToTable().Rows[4]["valor"]).ToString("n2") : !TipoRel.Equals(1) ? "0" : "");
                pvDataRow.Add(pv1valor5);
                rpt_pedido.DataDefinition.ParameterFields["valor5"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv1valor6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv1valor6.Value = (DataRowFin.ToTable().Rows.Count >= 6 ? Convert.ToDouble(DataRowFin.ToTable().Rows[5]["valor"]).ToString("n2") : !TipoRel.Equals(1) ? "0" : "");
                pvDataRow.Add(pv1valor6);
                rpt_pedido.DataDefinition.ParameterFields["valor6"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv1valor7 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv1valor7.Value = (DataRowFin.ToTable().Rows.Count >= 7 ? Convert.ToDouble(DataRowFin.ToTable().Rows[6]["valor"]).ToString("n2") : !TipoRel.Equals(1) ? "0" : "");
                pvDataRow.Add(pv1valor7);
                rpt_pedido.DataDefinition.ParameterFields["valor7"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv1valor8 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv1valor8.Value = (DataRowFin.ToTable().Rows.Count >= 8 ? Convert.ToDouble(DataRowFin.ToTable().Rows[7]["valor"]).ToString("n2") : !TipoRel.Equals(1) ? "0" : "");
                pvDataRow.Add(pv1valor8);
                rpt_pedido.DataDefinition.ParameterFields["valor8"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv1valor9 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv1valor9.Value = (DataRowFin.ToTable().Rows.Count >= 9 ? Convert.ToDouble(DataRowFin.ToTable().Rows[8]["valor"]).ToString("n2") : !TipoRel.Equals(1) ? "0" : "");
                pvDataRow.Add(pv1valor9);
                rpt_pedido.DataDefinition.ParameterFields["valor9"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv1valor10 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv1valor10.Value = (DataRowFin.ToTable().Rows.Count >= 10 ? Convert.ToDouble(DataRowFin.ToTable().Rows[9]["valor"]).ToString("n2") : !TipoRel.Equals(1) ? "0" : "");
                pvDataRow.Add(pv1valor10);
                rpt_pedido.DataDefinition.ParameterFields["valor10"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv1valor11 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv1valor11.Value = (DataRowFin.ToTable().Rows.Count >= 11 ? Convert.ToDouble(DataRowFin.ToTable().Rows[10]["valor"]).ToString("n2") : !TipoRel.Equals(1) ? "0" : "");
                pvDataRow.Add(pv1valor11);
                rpt_pedido.DataDefinition.ParameterFields["valor11"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pv1valor12 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // valor12 is the last slot. Installment rows beyond the twelfth are not printed.
                pv1valor12.Value = (DataRowFin.ToTable().Rows.Count >= 12 ? Convert.ToDouble(DataRowFin.ToTable().Rows[11]["valor"]).ToString("n2") : !TipoRel.Equals(1) ? "0" : "");
                pvDataRow.Add(pv1valor12);
                rpt_pedido.DataDefinition.ParameterFields["valor12"].ApplyCurrentValues(pvDataRow);

                // The viewer receives the report only after every table and parameter has been
                // set.
                crCompras.ReportSource = rpt_pedido;
            }
            // Nota de Devolução de Compras de Produtos
            else if (TipoRel == 2)
            {
                // Return invoice. Every dts3.nota.Rows[0] access below assumes the query found the
                // note. If it found nothing, the first access throws.
                nota.Ge_79_11 rpt_nota = new nota.Ge_79_11();

                CrystalDecisions.Shared.ParameterValues PV = new CrystalDecisions.Shared.ParameterValues();

                // Cleared before the item-0 merge, so only this query's rows remain.
                dts3.empresa_parametro.Clear();
                // Loads company parameter item 0 here, not item 48 as the purchase order does.
                dts3.empresa_parametro.Merge(Consulta_SQL.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=0").Tables[0]);

                // Constraints are cleared so the merged note rows, with their extra hora_saida and
                // vTotTrib columns, are not checked against the typed table's keys.
                dts3.nota.Constraints.Clear();
                // Removes any note rows left from an earlier load, so Rows[0] below is the row
                // from this query.
                dts3.nota.Clear();
                // Return notes are stored with uso = 7. hora_saida is cast to interval so it loads
                // as a time span.
                dts3.nota.Merge(Consulta_SQL.RetornaDataSet("SELECT  CAST(n.hora_saida AS interval) AS hora_saida,n.*, 0 as vTotTrib " +
                    "FROM nota n " +
                    " WHERE n.empresa_id = " + Empresa + " AND n.uso = 7 " +
                    "and n.nota = " + Numero_Nota + " AND n.cliente_id = " + Fornecedor + " " +
                    "ORDER BY nota desc"
                    ).Tables[0], true, MissingSchemaAction.Add);

                // Cleared, then filled with items matching the note on company, uso, supplier and
                // number, limited to the first loaded note's record_id. This query needs dts3.nota
                // to be loaded first.
                dts3.nota_item.Clear();
                //COLOCAR OS ITENS DE ACORDO COM O PEDIDO MODAL NOTA E NUMERO DE ENTRADA
                dts3.nota_item.Merge(Consulta_SQL.RetornaDataSet("SELECT  n.record_id as idnota, ni.record_id, ni.item, ni.unidade, ni.produto,ni.estoque_id, ni.quantidade, " +
                    "ni.unitario, ni.nota, ni.codigo, ni.cliente_id, ni.total, ni.modelo_nota, 0 as vTotTrib  FROM nota_item ni,nota n " +
                    " WHERE n.empresa_id = ni.empresa_id " +
                    " AND ni.uso = n.uso" +
                    " AND ni.cliente_id = n.cliente_id " +
                    " AND ni.nota = n.nota" +
                    " AND ni.empresa_id =  " + Empresa + " AND n.uso = 7 AND n.cliente_id =  " + Fornecedor + " " +
                    "and n.record_id =  " + dts3.nota.Rows[0]["record_id"] + " " +
                    "ORDER BY ni.item"
                    ).Tables[0], true, MissingSchemaAction.Add);

                // Clears caixa, but caixa_movimento is merged into without clearing. Rows already
                // there stay and count toward the installment slots below.
                dts1.caixa.Rows.Clear();

                //MONTAR A TABELA CAIXA MOVIMENTO DE ACORDO COM A NOTA EMITIDA

                dts1.caixa_movimento.Merge(Consulta_SQL.RetornaDataSet(
                "SELECT cx.*, cx.cupom as nota," +
                "(SELECT ti.descricao FROM  tabelasitens ti WHERE ti.item = cx.tipo and tabela_id =25 ) as forma " +
                "FROM pedido p, caixa_movimento cx  " +
                "WHERE p.empresa_id = cx.empresa_id " +
                "AND p.pedido = cx.pedido " +
            "AND p.uso = cx.uso " +
            "AND p.empresa_id = " + Empresa + " " +
            "AND cx.cupom = " + dts3.nota.Rows[0]["nota"] + " " +
            "AND cx.modelo_nota =" + dts3.nota.Rows[0]["modelo_nota"] + " " +
            "AND diversos_id = " + Fornecedor + " " +
            "AND p.uso = 7 and cx.nota<>0").Tables[0], true, MissingSchemaAction.Add);

                // The barcode is built only when an access key exists. Otherwise codigo_barra
                // keeps its empty value.
                if (!string.IsNullOrEmpty(dts3.nota.Rows[0]["nfe_chave_acesso"].ToString()))
                    monta_codigo_barras();
                
                /*CARREGA EMPRESA*/

                rpt_nota.Database.Tables["nota"].SetDataSource(dts3.nota);
                // Items are bound in the order the query returned them, sorted by ni.item.
                rpt_nota.Database.Tables["nota_item"].SetDataSource(dts3.nota_item);
                // Binds the company parameters loaded with item 0 above.
                rpt_nota.Database.Tables["empresa_parametro"].SetDataSource(dts3.empresa_parametro);
                                                                           
                // One lookup returns the company, the supplier (cliente_id) and the carrier rows
                // together. Each is then picked out with a row filter.
                DataTable dt_merge = BuscaDados(Empresa + "," + dts3.nota.Rows[0]["cliente_id"] + "," + dts3.nota.Rows[0]["transportadora"]);

                // This view's RowFilter is changed three times in this branch: first to the
                // supplier (cliente_id), then to the company, then to the carrier.
                System.Data.DataView DataRow = new System.Data.DataView(dt_merge);
                // The emitter block uses the note's cliente_id row. That row must exist, because
                // Rows[0] is read directly.
                DataRow.RowFilter = "record_id =" + dts3.nota.Rows[0]["cliente_id"];          
                                
                // Unlike the order report, every parameter here gets a new ParameterValues that
                // holds exactly one value.
                CrystalDecisions.Shared.ParameterValues pv_nome_empresa = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvnome_empresa = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The emitter block is filled from the supplier's row selected by cliente_id
                // above.
                pvnome_empresa.Value = DataRow.ToTable().Rows[0]["nome"].ToString();
                pv_nome_empresa.Add(pvnome_empresa);
                rpt_nota.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(pv_nome_empresa);

                CrystalDecisions.Shared.ParameterValues pv_ie_empresa = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvinsc_estadual = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvinsc_estadual.Value = DataRow.ToTable().Rows[0]["inscricao_estadual"].ToString();
                pv_ie_empresa.Add(pvinsc_estadual);
                rpt_nota.DataDefinition.ParameterFields["ie_empresa"].ApplyCurrentValues(pv_ie_empresa);

                CrystalDecisions.Shared.ParameterValues pv_cnpj_emp = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pv_cnpj_emp1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The emitter's tax id is masked with the CPF/CNPJ helper. The state registration
                // above it is passed unmasked.
                pv_cnpj_emp1.Value = padrao.utilitarios.RetornaMascaraCPFCNPJ(DataRow.ToTable().Rows[0]["cgc_cic"].ToString());
                pv_cnpj_emp.Add(pv_cnpj_emp1);
                rpt_nota.DataDefinition.ParameterFields["cnpj_empresa"].ApplyCurrentValues(pv_cnpj_emp);

                CrystalDecisions.Shared.ParameterValues pv_ender_emp = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pv_ender_emp1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Street and number are each trimmed and joined by a single space, with no comma.
                pv_ender_emp1.Value = DataRow.ToTable().Rows[0]["endereco"].ToString().Trim() + " " + DataRow.ToTable().Rows[0]["numero_imovel"].ToString().Trim();
                pv_ender_emp.Add(pv_ender_emp1);
                rpt_nota.DataDefinition.ParameterFields["rua_emitente"].ApplyCurrentValues(pv_ender_emp);

                CrystalDecisions.Shared.ParameterValues pv_bairro_emp = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pv_bairro_emp1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv_bairro_emp1.Value = DataRow.ToTable().Rows[0]["bairro"].ToString();
                pv_bairro_emp.Add(pv_bairro_emp1);
                rpt_nota.DataDefinition.ParameterFields["bairro_emitente"].ApplyCurrentValues(pv_bairro_emp);

                CrystalDecisions.Shared.ParameterValues pv_cidade_emp = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pv_cidade_emp1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // cidade_emitente holds the city followed by the complemento, both trimmed and
                // separated by a space.
                pv_cidade_emp1.Value = DataRow.ToTable().Rows[0]["cidade"].ToString().Trim() + " " + DataRow.ToTable().Rows[0]["complemento"].ToString().Trim();
                pv_cidade_emp.Add(pv_cidade_emp1);
                rpt_nota.DataDefinition.ParameterFields["cidade_emitente"].ApplyCurrentValues(pv_cidade_emp);

                CrystalDecisions.Shared.ParameterValues pv_uf_emp = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pv_uf_emp1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv_uf_emp1.Value = DataRow.ToTable().Rows[0]["estado"].ToString();
                pv_uf_emp.Add(pv_uf_emp1);
                rpt_nota.DataDefinition.ParameterFields["uf_emitente"].ApplyCurrentValues(pv_uf_emp);

                CrystalDecisions.Shared.ParameterValues pv_cep_emp = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pv_cep_emp1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv_cep_emp1.Value = padrao.utilitarios.RetornaMascaraCep(DataRow.ToTable().Rows[0]["cep"].ToString());
                pv_cep_emp.Add(pv_cep_emp1);
                rpt_nota.DataDefinition.ParameterFields["cep_emitente"].ApplyCurrentValues(pv_cep_emp);

                CrystalDecisions.Shared.ParameterValues pv_fone_emp = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pv_fone_emp1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The emitter phone is passed as stored.
                pv_fone_emp1.Value = DataRow.ToTable().Rows[0]["fone"].ToString();
                pv_fone_emp.Add(pv_fone_emp1);
                rpt_nota.DataDefinition.ParameterFields["fone_emitente"].ApplyCurrentValues(pv_fone_emp);
                //***********
                string entrada = string.Empty;
                // Exactly one of entrada and saida gets a value. A cfop below 4000 sets entrada to
                // "0"; otherwise saida gets "1". For example, cfop 1202 gives entrada "0" and an
                // empty saida, while 5202 gives saida "1".
                string saida = string.Empty;

                //identifica se a nf de devolução é de entrada
                if (Convert.ToInt32(dts3.nota.Rows[0]["cfop"]) < 4000)
                    entrada = "0";
                else
                    saida = "1";

                CrystalDecisions.Shared.ParameterValues pv_entrada = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pventrada = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pventrada.Value = entrada;
                pv_entrada.Add(pventrada);
                rpt_nota.DataDefinition.ParameterFields["entrada"].ApplyCurrentValues(pv_entrada);

                CrystalDecisions.Shared.ParameterValues pv_saida = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvsaida = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvsaida.Value = saida;
                pv_saida.Add(pvsaida);
                rpt_nota.DataDefinition.ParameterFields["saida"].ApplyCurrentValues(pv_saida);

                //****
                string numero = dts3.nota.Rows[0]["nota"].ToString().PadLeft(9, '0');

                CrystalDecisions.Shared.ParameterValues pv_nota = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvnota = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Splits the padded number into three groups of three. Note 1234 becomes
                // "000001234", which prints as "000.001.234". A number longer than nine digits
                // gets no padding, and only its first nine characters print.
                pvnota.Value = numero.Substring(0, 3) + "." + numero.Substring(3, 3) + "." + numero.Substring(6, 3);         
                pv_nota.Add(pvnota);
                rpt_nota.DataDefinition.ParameterFields["nota"].ApplyCurrentValues(pv_nota);

                //CODIGO DE BARRAS                
                CrystalDecisions.Shared.ParameterValues pv_bar = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvBar = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // codigo_barra holds the glyph string from monta_codigo_barras, or stays empty
                // when the note has no access key.
                pvBar.Value = codigo_barra;
                pv_bar.Add(pvBar);
                rpt_nota.DataDefinition.ParameterFields["chave_acesso_barra"].ApplyCurrentValues(pv_bar);

                CrystalDecisions.Shared.ParameterValues pv_chave_acesso = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvchave_acesso = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Splits the access key into 11 groups of 4 separated by spaces. A non-empty key
                // must have at least 44 characters or Substring throws.
                pvchave_acesso.Value = (dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Length > 0 ? dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(0, 4) + " " +
                dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(4, 4) + " " +
                dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(8, 4) + " " +
                dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(12, 4) + " " +
                dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(16, 4) + " " +
                dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(20, 4) + " " +
                dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(24, 4) + " " +
                dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(28, 4) + " " +
                dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(32, 4) + " " +
                dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(36, 4) + " " +
                dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(40, 4) :
                "");
                // The grouped key goes to chave_acesso2. The barcode glyphs went to
                // chave_acesso_barra above.
                pv_chave_acesso.Add(pvchave_acesso);
                rpt_nota.DataDefinition.ParameterFields["chave_acesso2"].ApplyCurrentValues(pv_chave_acesso);
                                
                // The recipient block reuses the same view, now filtered to the company row. That
                // row must exist.
                DataRow.RowFilter = "record_id = " + Empresa;

                CrystalDecisions.Shared.ParameterValues pvRazaosocial = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvrazaosocial = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The recipient block is filled from the company's row, starting with razao_social
                // taking its name.
                pvrazaosocial.Value = DataRow.ToTable().Rows[0]["nome"].ToString();
                pvRazaosocial.Add(pvrazaosocial);
                rpt_nota.DataDefinition.ParameterFields["razao_social"].ApplyCurrentValues(pvRazaosocial);

                //****//

                CrystalDecisions.Shared.ParameterValues pv_cnpj_cpf_cliente = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvcnpj_cpf_cliente = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvcnpj_cpf_cliente.Value = padrao.utilitarios.RetornaMascaraCPFCNPJ(DataRow.ToTable().Rows[0]["cgc_cic"].ToString());
                pv_cnpj_cpf_cliente.Add(pvcnpj_cpf_cliente);
                rpt_nota.DataDefinition.ParameterFields["cnpj_cpf_cliente"].ApplyCurrentValues(pv_cnpj_cpf_cliente);

                CrystalDecisions.Shared.ParameterValues pv_rua_cliente = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvrua_cliente = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Unlike the emitter street, the recipient street includes the complemento:
                // street, number and complement, each trimmed and separated by spaces.
                pvrua_cliente.Value = DataRow.ToTable().Rows[0]["endereco"].ToString().Trim() + " " + DataRow.ToTable().Rows[0]["numero_imovel"].ToString().Trim() + " " + DataRow.ToTable().Rows[0]["complemento"].ToString().Trim();
                pv_rua_cliente.Add(pvrua_cliente);
                rpt_nota.DataDefinition.ParameterFields["rua_cliente"].ApplyCurrentValues(pv_rua_cliente);

                CrystalDecisions.Shared.ParameterValues pv_bairro_cliente = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvbairro_cliente = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvbairro_cliente.Value = DataRow.ToTable().Rows[0]["bairro"].ToString();
                pv_bairro_cliente.Add(pvbairro_cliente);
                rpt_nota.DataDefinition.ParameterFields["bairro_cliente"].ApplyCurrentValues(pv_bairro_cliente);

                CrystalDecisions.Shared.ParameterValues pv_cep_cliente = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvcep_cliente = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The recipient's postal code is masked with the same helper as the emitter's.
                pvcep_cliente.Value = padrao.utilitarios.RetornaMascaraCep(DataRow.ToTable().Rows[0]["cep"].ToString());
                pv_cep_cliente.Add(pvcep_cliente);
                rpt_nota.DataDefinition.ParameterFields["cep_cliente"].ApplyCurrentValues(pv_cep_cliente);

                CrystalDecisions.Shared.ParameterValues pv_cidade_cliente = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvcidade_cliente = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvcidade_cliente.Value = DataRow.ToTable().Rows[0]["cidade"].ToString();
                pv_cidade_cliente.Add(pvcidade_cliente);
                rpt_nota.DataDefinition.ParameterFields["cidade_cliente"].ApplyCurrentValues(pv_cidade_cliente);

                CrystalDecisions.Shared.ParameterValues pv_uf_cliente = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvuf_cliente = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvuf_cliente.Value = DataRow.ToTable().Rows[0]["estado"].ToString();
                pv_uf_cliente.Add(pvuf_cliente);
                rpt_nota.DataDefinition.ParameterFields["uf_cliente"].ApplyCurrentValues(pv_uf_cliente);

                CrystalDecisions.Shared.ParameterValues pv_im_cliente = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvim_cliente = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // inscricao_municipal is always sent empty.
                pvim_cliente.Value = "";
                pv_im_cliente.Add(pvim_cliente);
                rpt_nota.DataDefinition.ParameterFields["inscricao_municipal"].ApplyCurrentValues(pv_im_cliente);


                /*PASSAR DADOS DA CONTAS A RECEBER */

                CrystalDecisions.Shared.ParameterValues pv_nota_vencimento1 = new CrystalDecisions.Shared.ParameterValues();

                // This is created before the count check. When no cash movements exist, none of
                // the duplicata parameters is set.
                CrystalDecisions.Shared.ParameterDiscreteValue pv14duplicata1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The duplicata parameters are set only when cash movements were found. Each slot
                // shows a value only when the note's duplicata flag is true; otherwise it gets a
                // blank.
                if (dts1.caixa_movimento.Rows.Count > 0)
                {
                    // "duplicata" is unboxed as bool, so a null in that column throws.
                    if ((bool)dts3.nota.Rows[0]["duplicata"]) // DUPLICATA = TRUE
                        pv14duplicata1.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[0]["valor"]).ToString("n2");
                    else
                        pv14duplicata1.Value = " ";
                    // Slot 1 is reached only when at least one movement exists, so Rows[0] is
                    // present here.
                    pv_nota_vencimento1.Add(pv14duplicata1);
                    rpt_nota.DataDefinition.ParameterFields["duplicata_valor1"].ApplyCurrentValues(pv_nota_vencimento1);

                    CrystalDecisions.Shared.ParameterValues pv_nota_vencimento2 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue pv24duplicata1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    // Dates in slots 1 to 4 use ToShortDateString, which follows the current
                    // culture's short date pattern.
                    if ((bool)dts3.nota.Rows[0]["duplicata"])
                        pv24duplicata1.Value = Convert.ToDateTime(dts1.caixa_movimento.Rows[0]["vencimento"]).ToShortDateString();
                    else
                        pv24duplicata1.Value = " ";
                    pv_nota_vencimento2.Add(pv24duplicata1);
                    rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento1"].ApplyCurrentValues(pv_nota_vencimento2);

                    CrystalDecisions.Shared.ParameterValues pv_nota_valor2 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue pv34duplicata1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    // Each later slot checks the row count first, so a missing installment prints
                    // as a single space.
                    if (dts1.caixa_movimento.Rows.Count > 1)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            pv34duplicata1.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[1]["valor"]).ToString("n2");
                        else
                            pv34duplicata1.Value = " ";
                    }
                    else
                        pv34duplicata1.Value = " ";
                    pv_nota_valor2.Add(pv34duplicata1);
                    rpt_nota.DataDefinition.ParameterFields["duplicata_valor2"].ApplyCurrentValues(pv_nota_valor2);

                    CrystalDecisions.Shared.ParameterValues pv_nota_vencimento3 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue pv44duplicata1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    if (dts1.caixa_movimento.Rows.Count > 1)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            pv44duplicata1.Value = Convert.ToDateTime(dts1.caixa_movimento.Rows[1]["vencimento"]).ToShortDateString();
                        else
                            pv44duplicata1.Value = " ";
                    }
                    else
                        pv44duplicata1.Value = " ";
                    pv_nota_vencimento3.Add(pv44duplicata1);
                    rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento2"].ApplyCurrentValues(pv_nota_vencimento3);


                    CrystalDecisions.Shared.ParameterValues pv_nota_valor3 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue pv54duplicata1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    if (dts1.caixa_movimento.Rows.Count > 2)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            pv54duplicata1.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[2]["valor"]).ToString("n2");
                        else
                            pv54duplicata1.Value = " ";
                    }
                    else
                        pv54duplicata1.Value = " ";
                    pv_nota_valor3.Add(pv54duplicata1);
                    rpt_nota.DataDefinition.ParameterFields["duplicata_valor3"].ApplyCurrentValues(pv_nota_valor3);

                    CrystalDecisions.Shared.ParameterValues pv_nota_vencimento4 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue pv64duplicata1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    if (dts1.caixa_movimento.Rows.Count > 2)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            pv64duplicata1.Value = Convert.ToDateTime(dts1.caixa_movimento.Rows[2]["vencimento"]).ToShortDateString();
                        else
                            pv64duplicata1.Value = " ";
                    }
                    else
                        pv64duplicata1.Value = " ";
                    pv_nota_vencimento4.Add(pv64duplicata1);
                    rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento3"].ApplyCurrentValues(pv_nota_vencimento4);


                    CrystalDecisions.Shared.ParameterValues pv_nota_valor4 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue pv74duplicata1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    if (dts1.caixa_movimento.Rows.Count > 3)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            pv74duplicata1.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[3]["valor"]).ToString("n2");
                        else
                            pv74duplicata1.Value = " ";
                    }
                    else
                        pv74duplicata1.Value = " ";
                    pv_nota_valor4.Add(pv74duplicata1);
                    rpt_nota.DataDefinition.ParameterFields["duplicata_valor4"].ApplyCurrentValues(pv_nota_valor4);

                    CrystalDecisions.Shared.ParameterValues pv_nota_vencimento5 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue pv84duplicata1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    if (dts1.caixa_movimento.Rows.Count > 3)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            pv84duplicata1.Value = Convert.ToDateTime(dts1.caixa_movimento.Rows[3]["vencimento"]).ToShortDateString();
                        else
                            pv84duplicata1.Value = " ";
                    }
                    else
                        pv84duplicata1.Value = " ";
                    pv_nota_vencimento5.Add(pv84duplicata1);
                    rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento4"].ApplyCurrentValues(pv_nota_vencimento5);


                    CrystalDecisions.Shared.ParameterValues pv_nota_valor5 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue pv94duplicata1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    if (dts1.caixa_movimento.Rows.Count > 4)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            pv94duplicata1.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[4]["valor"]).ToString("n2");
                        else
                            pv94duplicata1.Value = " ";
                    }
                    else
                        pv94duplicata1.Value = " ";
                    pv_nota_valor5.Add(pv94duplicata1);
                    rpt_nota.DataDefinition.ParameterFields["duplicata_valor5"].ApplyCurrentValues(pv_nota_valor5);

                    CrystalDecisions.Shared.ParameterValues pv_nota_vencimento6 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue pv04duplicata1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    if (dts1.caixa_movimento.Rows.Count > 4)
                    {
                        // Slots 5 and 6 pass the raw vencimento through ToString. For a DateTime
                        // that includes the time of day, unlike slots 1 to 4.
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            pv04duplicata1.Value = dts1.caixa_movimento.Rows[4]["vencimento"].ToString();
                        else
                            pv04duplicata1.Value = " ";
                    }
                    else
                        pv04duplicata1.Value = " ";
                    pv_nota_vencimento6.Add(pv04duplicata1);
                    rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento5"].ApplyCurrentValues(pv_nota_vencimento6);


                    CrystalDecisions.Shared.ParameterValues pv_nota_valor6 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue pv05duplicata1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    if (dts1.caixa_movimento.Rows.Count > 5)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            pv05duplicata1.Value = Convert.ToDouble(dts1.caixa_movimento.Rows[5]["valor"]).ToString("n2");
                        else
                            pv05duplicata1.Value = " ";
                    }
                    else
                        pv05duplicata1.Value = " ";
                    pv_nota_valor6.Add(pv05duplicata1);
                    rpt_nota.DataDefinition.ParameterFields["duplicata_valor6"].ApplyCurrentValues(pv_nota_valor6);

                    CrystalDecisions.Shared.ParameterValues pv_nota_vencimento7 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue pv06duplicata1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    if (dts1.caixa_movimento.Rows.Count > 5)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            pv06duplicata1.Value = dts1.caixa_movimento.Rows[5]["vencimento"].ToString();
                        else
                            pv06duplicata1.Value = " ";
                    }
                    else
                        pv06duplicata1.Value = " ";
                    pv_nota_vencimento7.Add(pv06duplicata1);
                    rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento6"].ApplyCurrentValues(pv_nota_vencimento7);

                    // Slots 7 to 10 use the DefinirParametros helper and blank out with an empty
                    // string, instead of the single space used in slots 1 to 6.
                    if (dts1.caixa_movimento.Rows.Count > 6)
                    {
                        // The due date is again passed through ToString, as in slots 5 and 6.
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento7"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts1.caixa_movimento.Rows[6]["vencimento"].ToString()));
                        else
                            rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento7"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    }
                    else
                        rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento7"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));

                    if (dts1.caixa_movimento.Rows.Count > 6)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            rpt_nota.DataDefinition.ParameterFields["duplicata_valor7"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Convert.ToDouble(dts1.caixa_movimento.Rows[6]["valor"]).ToString("n2")));
                        else
                            rpt_nota.DataDefinition.ParameterFields["duplicata_valor7"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    }
                    else
                        rpt_nota.DataDefinition.ParameterFields["duplicata_valor7"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));

                    if (dts1.caixa_movimento.Rows.Count > 7)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento8"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts1.caixa_movimento.Rows[7]["vencimento"].ToString()));
                        else
                            rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento8"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    }
                    else
                        rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento8"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));

                    if (dts1.caixa_movimento.Rows.Count > 7)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            rpt_nota.DataDefinition.ParameterFields["duplicata_valor8"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Convert.ToDouble(dts1.caixa_movimento.Rows[7]["valor"]).ToString("n2")));
                        else
                            rpt_nota.DataDefinition.ParameterFields["duplicata_valor8"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    }
                    else
                        rpt_nota.DataDefinition.ParameterFields["duplicata_valor8"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));

                    if (dts1.caixa_movimento.Rows.Count > 8)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento9"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts1.caixa_movimento.Rows[8]["vencimento"].ToString()));
                        else
                            rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento9"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    }
                    else
                        rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento9"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));

                    if (dts1.caixa_movimento.Rows.Count > 8)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            rpt_nota.DataDefinition.ParameterFields["duplicata_valor9"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Convert.ToDouble(dts1.caixa_movimento.Rows[8]["valor"]).ToString("n2")));
                        else
                            rpt_nota.DataDefinition.ParameterFields["duplicata_valor9"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    }
                    else
                        rpt_nota.DataDefinition.ParameterFields["duplicata_valor9"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));

                    if (dts1.caixa_movimento.Rows.Count > 9)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento10"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts1.caixa_movimento.Rows[9]["vencimento"].ToString()));
                        else
                            rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento10"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    }
                    else
                        rpt_nota.DataDefinition.ParameterFields["duplicata_vencimento10"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));

                    // Slot 10 is the last duplicata. Movements beyond the tenth are not printed.
                    if (dts1.caixa_movimento.Rows.Count > 9)
                    {
                        if ((bool)dts3.nota.Rows[0]["duplicata"])
                            rpt_nota.DataDefinition.ParameterFields["duplicata_valor10"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Convert.ToDouble(dts1.caixa_movimento.Rows[9]["valor"]).ToString("n2")));
                        else
                            rpt_nota.DataDefinition.ParameterFields["duplicata_valor10"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                    }
                    else
                        rpt_nota.DataDefinition.ParameterFields["duplicata_valor10"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(""));
                }

                // A note without a matching carrier row gets empty carrier fields instead of
                // throwing.
                DataRow.RowFilter = "record_id =" + dts3.nota.Rows[0]["transportadora"];

                CrystalDecisions.Shared.ParameterValues pv_nome_transportadora = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pvnome_transportadora = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Each carrier field repeats the row-count check, so every one of them falls back
                // to string.Empty on its own.
                pvnome_transportadora.Value = (DataRow.ToTable().Rows.Count > 0 ? DataRow.ToTable().Rows[0]["nome"].ToString() : string.Empty);
                pv_nome_transportadora.Add(pvnome_transportadora);
                rpt_nota.DataDefinition.ParameterFields["nome_transportadora"].ApplyCurrentValues(pv_nome_transportadora);

                CrystalDecisions.Shared.ParameterValues pv_cnpj_transp = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pv_cnpj_transp1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The carrier's tax id is masked only when a row exists.
                pv_cnpj_transp1.Value = (DataRow.ToTable().Rows.Count > 0 ? padrao.utilitarios.RetornaMascaraCPFCNPJ(DataRow.ToTable().Rows[0]["cgc_cic"].ToString()) : string.Empty);
                pv_cnpj_transp.Add(pv_cnpj_transp1);
                rpt_nota.DataDefinition.ParameterFields["cpf_cnpj_transportadora"].ApplyCurrentValues(pv_cnpj_transp);

                CrystalDecisions.Shared.ParameterValues pv_endereco_transp = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pv_endereco_transp1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Only the carrier's street is passed, without the house number.
                pv_endereco_transp1.Value = (DataRow.ToTable().Rows.Count > 0 ? DataRow.ToTable().Rows[0]["endereco"].ToString() : string.Empty);
                pv_endereco_transp.Add(pv_endereco_transp1);
                rpt_nota.DataDefinition.ParameterFields["endereco_transportadora"].ApplyCurrentValues(pv_endereco_transp);

                CrystalDecisions.Shared.ParameterValues pv_cidade_transp = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pv_cidade_transp1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv_cidade_transp1.Value = (DataRow.ToTable().Rows.Count > 0 ? DataRow.ToTable().Rows[0]["cidade"].ToString() : string.Empty);
                pv_cidade_transp.Add(pv_cidade_transp1);
                rpt_nota.DataDefinition.ParameterFields["municipio_transportadora"].ApplyCurrentValues(pv_cidade_transp);

                CrystalDecisions.Shared.ParameterValues pv_uf_transp = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pv_uf_transp1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pv_uf_transp1.Value = (DataRow.ToTable().Rows.Count > 0 ? DataRow.ToTable().Rows[0]["estado"].ToString() : string.Empty);
                pv_uf_transp.Add(pv_uf_transp1);
                rpt_nota.DataDefinition.ParameterFields["uf_transportadora"].ApplyCurrentValues(pv_uf_transp);

                CrystalDecisions.Shared.ParameterValues pv_infcpl = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pv_infcpl1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // infcpl is sent empty.
                pv_infcpl1.Value = string.Empty;
                pv_infcpl.Add(pv_infcpl1);
                rpt_nota.DataDefinition.ParameterFields["infcpl"].ApplyCurrentValues(pv_infcpl);

                CrystalDecisions.Shared.ParameterValues pv_tpAmb1 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pv_tpAmb2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // tipo_emissao is sent as an empty string.
                pv_tpAmb2.Value = "";
                pv_tpAmb1.Add(pv_tpAmb2);
                rpt_nota.DataDefinition.ParameterFields["tipo_emissao"].ApplyCurrentValues(pv_tpAmb1);

                CrystalDecisions.Shared.ParameterValues pv_Amb1 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue pv_Amb2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The environment is always sent as 1 for this printout.
                pv_Amb2.Value = 1;
                pv_Amb1.Add(pv_Amb2);
                rpt_nota.DataDefinition.ParameterFields["ambiente"].ApplyCurrentValues(pv_Amb1);

                // The return invoice is shown only after all of its parameters have been applied.
                crCompras.ReportSource = rpt_nota;
            }
            //Análise de Compras de Produtos gerada no Assistente de Compra
            else if (TipoRel == 3)
            {
                // Oc_05_11 is the analysis layout. It receives one pedido_item row per row of the
                // order form's balance table.
                Oc_05_11 rpt_analise = new Oc_05_11();

                // Grand totals, summed in the loop below, of balance, ordered quantity and
                // invoiced quantity.
                double totalAnalise = 0;
                double totalAnalisePedido = 0;
                double totalAnaliseNota = 0;
                System.Data.DataView dwPedido;

                // A fresh typed table shaped like pedido_item carries the analysis rows to the
                // report.
                dataset.dts4.pedido_itemDataTable pedidoAnalise = new dataset.dts4.pedido_itemDataTable();
                // Clearing the constraints means the added rows, which fill only some columns, are
                // not checked against the typed table's constraints.
                pedidoAnalise.Constraints.Clear();
                pedidoAnalise.Rows.Clear();

                // Builds one analysis row per balance row. Product text fields come from the first
                // matching order item by code and are left empty when there is no match.
                for (int i = 0; i < Oc_02_00.oc_02_00.dtSaldo.Rows.Count; i++)
                {
                    // A new view over the order items is built for each balance row.
                    dwPedido = new System.Data.DataView(Oc_01_00.oc_01_00.dts4.pedido_item);
                    // Matches order items whose codigo equals the balance row's code compared as
                    // text.
                    dwPedido.RowFilter = "codigo = '" + Oc_02_00.oc_02_00.dtSaldo.Rows[i]["codigo"].ToString() + "'";

                    // Totals across all balance rows: saldo, ordered quantity and invoiced
                    // quantity.
                    totalAnalise += Convert.ToDouble(Oc_02_00.oc_02_00.dtSaldo.Rows[i]["saldo"]);

                    totalAnalisePedido += Convert.ToDouble(Oc_02_00.oc_02_00.dtSaldo.Rows[i]["quantidade"]);

                    // Invoiced quantities are summed into the total sent as tota_itens_nota.
                    totalAnaliseNota += Convert.ToDouble(Oc_02_00.oc_02_00.dtSaldo.Rows[i]["qtdnotas"]);

                    // Creates a row with the typed table's schema. Columns not set below keep
                    // their defaults.
                    var pedido_itemNew = pedidoAnalise.Newpedido_itemRow();

                    pedido_itemNew["codigo"] = Oc_02_00.oc_02_00.dtSaldo.Rows[i]["codigo"];
                    // produto, marca, unidade and observacao all come from the first matching
                    // order item.
                    pedido_itemNew["produto"] = dwPedido.ToTable().Rows.Count > 0 ? dwPedido.ToTable().Rows[0]["produto"].ToString() : "";
                    pedido_itemNew["marca"] = dwPedido.ToTable().Rows.Count > 0 ? dwPedido.ToTable().Rows[0]["marca"].ToString() : "";
                    // The ordered quantity is copied straight from the balance row.
                    pedido_itemNew["quantidade"] = Oc_02_00.oc_02_00.dtSaldo.Rows[i]["quantidade"];
                    // The report reads invoiced quantity from "unitario", balance from "desconto"
                    // and "iss" unchanged. These columns are reused to carry analysis values.
                    pedido_itemNew["unitario"] = Oc_02_00.oc_02_00.dtSaldo.Rows[i]["qtdnotas"];
                    pedido_itemNew["desconto"] = Oc_02_00.oc_02_00.dtSaldo.Rows[i]["saldo"];
                    pedido_itemNew["iss"] = Oc_02_00.oc_02_00.dtSaldo.Rows[i]["iss"];
                    pedido_itemNew["unidade"] = dwPedido.ToTable().Rows.Count > 0 ? dwPedido.ToTable().Rows[0]["unidade"].ToString() : "";
                    pedido_itemNew["observacao"] = dwPedido.ToTable().Rows.Count > 0 ? dwPedido.ToTable().Rows[0]["observacao"].ToString() : "";
                    // Rows are added in the same order as the balance table.
                    pedidoAnalise.Rows.Add(pedido_itemNew);
                }
                // Binds the analysis rows, not the order form's items, to the report's pedido_item
                // table.
                rpt_analise.Database.Tables["pedido_item"].SetDataSource(pedidoAnalise);

                // The same cumulative-collection pattern as the order report. Each parameter
                // receives every value added before it.
                ParameterValues pvDataRow;
                // A new cumulative collection for this report, starting empty.
                pvDataRow = new ParameterValues();
                ParameterDiscreteValue pvparametro1 = new ParameterDiscreteValue();
                // The user name from the application settings goes first, as in the order report.
                pvparametro1.Value = Mestre.Properties.Settings.Default.SettingUsuario;
                pvDataRow.Add(pvparametro1);
                rpt_analise.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(pvDataRow);

                ParameterDiscreteValue pvparametro3 = new ParameterDiscreteValue();
                pvparametro3.Value = Oc_02_00.oc_02_00.txtComprador.Text;
                pvDataRow.Add(pvparametro3);
                rpt_analise.DataDefinition.ParameterFields["comprador"].ApplyCurrentValues(pvDataRow);

                ParameterDiscreteValue pvn_pedido = new ParameterDiscreteValue();
                // Needs at least one row in the order form's pedido table.
                pvn_pedido.Value = Oc_01_00.oc_01_00.dts4.pedido[0]["pedido"];
                pvDataRow.Add(pvn_pedido);
                rpt_analise.DataDefinition.ParameterFields["pedido"].ApplyCurrentValues(pvDataRow);

                ParameterDiscreteValue pvDtEmissao = new ParameterDiscreteValue();
                pvDtEmissao.Value = Oc_02_00.oc_02_00.dtEmissao.Value.Date;
                pvDataRow.Add(pvDtEmissao);
                rpt_analise.DataDefinition.ParameterFields["dtemissao"].ApplyCurrentValues(pvDataRow);

                ParameterDiscreteValue pvEntrega = new ParameterDiscreteValue();
                pvEntrega.Value = Oc_02_00.oc_02_00.dtEntrega.Value.Date;
                pvDataRow.Add(pvEntrega);
                rpt_analise.DataDefinition.ParameterFields["dtentrega"].ApplyCurrentValues(pvDataRow);

                ParameterDiscreteValue pv_Original = new ParameterDiscreteValue();
                pv_Original.Value = Oc_02_00.oc_02_00.pedido_originalTextBox.Text;
                pvDataRow.Add(pv_Original);
                rpt_analise.DataDefinition.ParameterFields["pedido_original"].ApplyCurrentValues(pvDataRow);

                ParameterDiscreteValue pvTProd = new ParameterDiscreteValue();
                // The three loop totals go to total_itens_pedido, total and tota_itens_nota, in
                // that order.
                pvTProd.Value = totalAnalisePedido;
                pvDataRow.Add(pvTProd);
                rpt_analise.DataDefinition.ParameterFields["total_itens_pedido"].ApplyCurrentValues(pvDataRow);

                ParameterDiscreteValue pvTotal = new ParameterDiscreteValue();
                pvTotal.Value = totalAnalise;
                pvDataRow.Add(pvTotal);
                rpt_analise.DataDefinition.ParameterFields["total"].ApplyCurrentValues(pvDataRow);

                ParameterDiscreteValue pvTNota = new ParameterDiscreteValue();
                pvTNota.Value = totalAnaliseNota;
                pvDataRow.Add(pvTNota);
                rpt_analise.DataDefinition.ParameterFields["tota_itens_nota"].ApplyCurrentValues(pvDataRow);

                //CASAS
                ParameterDiscreteValue pvCasasQuant = new ParameterDiscreteValue();
                // Only the quantity decimal places are sent. This report receives no unit-value
                // places and no rounding divisors.
                pvCasasQuant.Value = Oc_01_00.oc_01_00.ParametrosFinanceiros.Casas_qtd;
                pvDataRow.Add(pvCasasQuant);
                rpt_analise.DataDefinition.ParameterFields["casas_quantidade"].ApplyCurrentValues(pvDataRow);

                // Carrega os dados do FORNECEDOR
                CarregaCampos(Oc_02_00.oc_02_00.txtCgcCic.Tag.ToString());

                // Here CarregaCampos was called with the supplier id alone, so this view holds
                // only that supplier's rows.
                System.Data.DataView DataRow_DataBase = new System.Data.DataView(dts2.diversos);

                // Filters on tipo = 1. The supplier must have such a row, or Rows[0] throws.
                DataRow_DataBase.RowFilter = "record_id = " + Oc_02_00.oc_02_00.txtCgcCic.Tag.ToString() + " and tipo = 1";

                CrystalDecisions.Shared.ParameterDiscreteValue pvcpnj2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The tax id and state registration are masked as in the order report.
                pvcpnj2.Value = padrao.utilitarios.RetornaMascaraCPFCNPJ(DataRow_DataBase.ToTable().Rows[0]["cgc_cic"].ToString());
                pvDataRow.Add(pvcpnj2);
                rpt_analise.DataDefinition.ParameterFields["cnpjf"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvins_estadual_fornecedor2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvins_estadual_fornecedor2.Value = padrao.utilitarios.RetornaMascaraCPFCNPJ(DataRow_DataBase.ToTable().Rows[0]["inscricao_estadual"].ToString());
                pvDataRow.Add(pvins_estadual_fornecedor2);
                rpt_analise.DataDefinition.ParameterFields["inscricao_estadual_f"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvnome_fornecedor2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvnome_fornecedor2.Value = DataRow_DataBase.ToTable().Rows[0]["nome"].ToString();
                pvDataRow.Add(pvnome_fornecedor2);
                rpt_analise.DataDefinition.ParameterFields["fornecedor"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvendereco_fornecedor2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Street and number are joined by a comma and a space, as in the order report.
                pvendereco_fornecedor2.Value = DataRow_DataBase.ToTable().Rows[0]["endereco"].ToString() + ", " + DataRow_DataBase.ToTable().Rows[0]["numero_imovel"].ToString();
                pvDataRow.Add(pvendereco_fornecedor2);
                rpt_analise.DataDefinition.ParameterFields["enderecof"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvcep_fornecedor2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvcep_fornecedor2.Value = padrao.utilitarios.RetornaMascaraCep(DataRow_DataBase.ToTable().Rows[0]["cep"].ToString());
                pvDataRow.Add(pvcep_fornecedor2);
                rpt_analise.DataDefinition.ParameterFields["cepf"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvcidade_fornecedor2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvcidade_fornecedor2.Value = DataRow_DataBase.ToTable().Rows[0]["cidade"].ToString();
                pvDataRow.Add(pvcidade_fornecedor2);
                rpt_analise.DataDefinition.ParameterFields["cidadef"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvestado_fornecedor2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvestado_fornecedor2.Value = DataRow_DataBase.ToTable().Rows[0]["estado"].ToString();
                pvDataRow.Add(pvestado_fornecedor2);
                rpt_analise.DataDefinition.ParameterFields["uff"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvtelefone_fornecedor2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvtelefone_fornecedor2.Value = DataRow_DataBase.ToTable().Rows[0]["fone"].ToString();
                pvDataRow.Add(pvtelefone_fornecedor2);
                rpt_analise.DataDefinition.ParameterFields["telefonef"].ApplyCurrentValues(pvDataRow);

                CrystalDecisions.Shared.ParameterDiscreteValue pvbairro_fornecedor2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvbairro_fornecedor2.Value = DataRow_DataBase.ToTable().Rows[0]["bairro"].ToString();
                pvDataRow.Add(pvbairro_fornecedor2);
                rpt_analise.DataDefinition.ParameterFields["bairrof"].ApplyCurrentValues(pvDataRow);

                // The emailf parameter is filled from the tipo = 3 row's "fone" column, or "" when
                // there is none.
                DataRow_DataBase.RowFilter = "record_id = " + Oc_02_00.oc_02_00.txtCgcCic.Tag.ToString() + " and tipo = 3";

                CrystalDecisions.Shared.ParameterDiscreteValue pvemail = new CrystalDecisions.Shared.ParameterDiscreteValue();
                pvemail.Value = (DataRow_DataBase.ToTable().Rows.Count > 0 ? DataRow_DataBase.ToTable().Rows[0]["fone"].ToString() : "");
                pvDataRow.Add(pvemail);
                rpt_analise.DataDefinition.ParameterFields["emailf"].ApplyCurrentValues(pvDataRow);

                // Set last, after every parameter of the analysis report.
                crCompras.ReportSource = rpt_analise;
            }
        }

        /// <summary>
        /// Loads cadastro rows of types 1, 2 and 3 for the given ids. string.Join on a single
        /// string passes it through unchanged, so ids must already be a comma-separated id list.
        /// </summary>
        private DataTable BuscaDados(string ids)
        {
            // A new, empty table that receives the merged cadastro rows.
            DataTable dt_merge = new DataTable();
            dt_merge.Rows.Clear();
            // CarregaDiversos receives the extra WHERE text and the list of types. Whatever table
            // it returns is merged here.
            sql_padrao1 sql = new sql_padrao1();
            List<string> tabelaDiversos = new List<string>();
            // The three types are passed as the strings "1", "2" and "3".
            tabelaDiversos.Add("1");
            tabelaDiversos.Add("2");
            tabelaDiversos.Add("3");
            // The filter uses the bare column record_id, while CarregaCampos uses d.record_id. For
            // ids "1,250,7" the text reads " AND record_id in (1,250,7)".
            dt_merge.Merge(sql.CarregaDiversos(" AND record_id in (" + string.Join(",", ids) + ")", tabelaDiversos), true, MissingSchemaAction.Add);
            // Returns the merged rows. The caller picks company, supplier and carrier out of them
            // with RowFilter.
            return dt_merge;
        }

        /// <summary>
        /// Builds a Code 128 set C barcode string from the first 44 digits of the access key, as 22
        /// digit pairs. Each pair is weighted by its position (1 to 22). The start value 105 is
        /// added to the sum, the check symbol is the sum mod 103, and start and stop glyphs frame
        /// the result.
        /// </summary>
        private void monta_codigo_barras() //0000 0000 0000 0000.0000 0000.0000 000.000 0 00.000.000-0
        {
            //1. INICIA O MODULO 11
            codigo_barra = string.Empty;
            // Holds the check glyph computed after the loop.
            string CD = string.Empty;
            // Weighted sum of the 22 digit pairs, plus 105 for the start symbol.
            int SOMABARRA = 0;
            // Character offset into the access key. It steps by 2 from 0 to 42, so each pass reads
            // the next pair.
            int peso = 0;
            // Pair weight, from 1 for the first pair to 22 for the last.
            int contagem = 0;

            // pega os primeiros 22 pares de caracteres da chave de acesso
            for (int Cont = 0; Cont < 22; Cont ++)
            {
                // Incremented before use, so the first pair has weight 1.
                contagem++;
                // Pair i is weighted by i+1. For example, a key starting "35" adds 35 × 1 to the
                // sum.
                SOMABARRA += Convert.ToInt32(dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(peso, 2)) * contagem;

                // faz a convercao dos codigos ascii, faznedo somente o codigo 128

                if (dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(peso, 2) == "00")
                    codigo_barra = codigo_barra + " ";
                else
                    codigo_barra = codigo_barra + Convert_ascii(Convert.ToInt32(dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(peso, 2)));
                
                // A "00" pair was written as a space, char 32, while Convert_ascii maps 0 to char
                // 128. Only the check value can reach that 128 branch here.
                peso = peso + 2;

            }
            // Worked example: if every pair were "01", the weighted sum would be 1+2+...+22 = 253,
            // and adding 105 gives 358.
            SOMABARRA += 105; // 105 é o valor do simbolo inicial para saber quantos caracter e qual é o codigo do CODIGO 128	

            int RESTO_BARRA;

            // The remainder is always 0 to 102 and is mapped to one glyph with the same conversion
            // as the data pairs.
            RESTO_BARRA = SOMABARRA % 103;

            // Continuing the example, 358 mod 103 = 49, which Convert_ascii maps to char 81, "Q".
            CD = Convert_ascii(RESTO_BARRA);

            // Í is char 205, the glyph Convert_ascii gives for 105, and Î is char 206, the glyph
            // it gives for 106.
            codigo_barra = "Í" + codigo_barra + CD + "Î";	// monta o codigo de barras (NOTA FISCAL CODIGO DE BARRAS)
        }
        /// <summary>
        /// Maps a Code 128 value to a font character: 1 to 94 add 32 (35 → 'C'), 95 and up add 100
        /// (102 → char 202), and 0 becomes char 128. Negative values pass through unchanged.
        /// </summary>
        private string Convert_ascii(int valor_)
        {
            // Values 1 to 94 shift into the printable range 33 to 126. For example, 49 becomes 81,
            // "Q".
            if (valor_ < 95 && valor_ > 0)
                valor_ += 32;
            else
                if (valor_ > 94)
                    valor_ += 100;
                else
                    if (valor_ == 0)
                        valor_ = 128;

            // The adjusted int is cast straight to a char, so values 95 to 102 land on chars 195
            // to 202.
            return ((char)valor_).ToString();
        }
        #endregion

        #region FUNÇÕES GERAIS DO PROJETO
        /// <summary>
        /// Replaces dts2.diversos with cadastro rows of types 1, 2 and 3 for a comma-separated id
        /// list. Constraints are cleared first so that rows sharing a record_id across types can
        /// coexist.
        /// </summary>
        public void CarregaCampos(string ids)
        {
            // Rows are cleared before the merge, so the table holds only the rows for the latest
            // id list.
            dts2.diversos.Rows.Clear();
            // Clearing the constraints lets an id come back with one row per type without key
            // conflicts.
            dts2.diversos.Constraints.Clear();
            //carrega clientes
            sql_padrao1 sql = new sql_padrao1();
            // Asks for cadastro types 1, 2 and 3 together. Callers then filter on record_id, and
            // the analysis report also filters on tipo.
            List<string> tabelaDiversos = new List<string>();
            tabelaDiversos.Add("1");
            tabelaDiversos.Add("2");
            tabelaDiversos.Add("3");
            // The filter is built by string concatenation, so ids must contain only numeric ids
            // and commas.
            dts2.diversos.Merge(sql.CarregaDiversos(" AND d.record_id in (" + string.Join(",", ids) + ")", tabelaDiversos),true,MissingSchemaAction.Add);
        }
        #endregion

        #region COMPONENTES DA WINDOWS FORM
        /* ==========  COMPONENTES DA WINDOWS FORM  ========== */
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, whether disposing is true or false.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup. It creates the viewer and the three DataSets, hides the inherited
        /// gradient panel, maximizes the window and wires Shown to Oc_05_00_Shown, which starts the
        /// report build.
        /// </summary>
        private void InitializeComponent()
        {
            this.crCompras = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dts2 = new dataset.dts2();
            this.dts3 = new dataset.dts3();
            this.dts1 = new dataset.dts1();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(487, 10);
            this.painelGradiente_Controles.Visible = false;
            // 
            // crCompras
            // 
            this.crCompras.ActiveViewIndex = -1;
            this.crCompras.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crCompras.Cursor = System.Windows.Forms.Cursors.Default;
            this.crCompras.Location = new System.Drawing.Point(144, 63);
            this.crCompras.Name = "crCompras";
            this.crCompras.SelectionFormula = "";
            this.crCompras.Size = new System.Drawing.Size(231, 198);
            this.crCompras.TabIndex = 1;
            this.crCompras.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crCompras.ViewTimeSelectionFormula = "";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.EnforceConstraints = false;
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Oc_05_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 576);
            this.Controls.Add(this.crCompras);
            this.Name = "Oc_05_00";
            this.Text = "Pedido de Compras";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.Oc_05_00_Shown);
            this.Controls.SetChildIndex(this.crCompras, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion
}
