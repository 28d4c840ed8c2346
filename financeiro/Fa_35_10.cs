/*
 * Builds a Crystal report of note products from state held by Fa_35_00.NotaProdutos and shows it
 * in this form's viewer. When the form is first shown, the handler merges the source dataset into
 * the form's own dts3, binds it to the rptMov report, then fills each named report parameter
 * through one reused ParameterValues collection. Dates, company name and user are always set. The
 * six amount totals, eight column flags and six footer flags are set only when dtNota has rows.
 * The viewer receives the report last, after all parameters that will be set have been applied.
 */
using CrystalDecisions.Shared;
using System;

namespace financeiro
{
    public partial class Fa_35_10 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// InitializeComponent creates the viewer and both datasets and wires the Shown handler;
        /// rptMov itself comes from its field initializer.
        /// </summary>
        public Fa_35_10()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shown is raised only the first time a form is displayed, so the report is filled once
        /// per form instance; Fa_35_00.NotaProdutos must already hold its datasets, dates and
        /// checkbox states by then.
        /// </summary>
        private void Fa_35_10_Shown(object sender, EventArgs e)
        {
            // The report reads from this form's dts3, which receives the source rows through Merge
            // rather than being the source dataset itself.
            dts3.Merge(Fa_35_00.NotaProdutos.dts3);
            rptMov.SetDataSource(dts3);

            // One collection serves every parameter. ApplyCurrentValues takes the whole
            // collection, so each block calls Clear before Add; otherwise a parameter would also
            // receive the values added for earlier ones.
            ParameterValues Conn = new ParameterValues();

            ParameterDiscreteValue Obj1 = new ParameterDiscreteValue();
            Obj1.Value = Fa_35_00.NotaProdutos.dateInicio.Value;
            Conn.Add(Obj1);
            // Fields are looked up by name, not index; in Fa_35_01, "data2" sits at index 0 and
            // "data1" at index 1, so positional access would swap the dates.
            rptMov.DataDefinition.ParameterFields["data1"].ApplyCurrentValues(Conn);

            ParameterDiscreteValue Obj2 = new ParameterDiscreteValue();
            Obj2.Value = Fa_35_00.NotaProdutos.dateFinal.Value;
            Conn.Clear();
            Conn.Add(Obj2);
            rptMov.DataDefinition.ParameterFields["data2"].ApplyCurrentValues(Conn);

            ParameterDiscreteValue Obj3 = new ParameterDiscreteValue();
            // Reads the "nome" column of the first row, so NomeEmpresa needs at least one row or
            // this line throws.
            Obj3.Value = Fa_35_00.NotaProdutos.NomeEmpresa.Rows[0]["nome"];
            Conn.Clear();
            Conn.Add(Obj3);
            rptMov.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(Conn);

            ParameterDiscreteValue Obj4 = new ParameterDiscreteValue();
            Obj4.Value = Mestre.Properties.Settings.Default.SettingUsuario;
            Conn.Clear();
            Conn.Add(Obj4);
            rptMov.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Conn);

            //TOTAIS
            if (Fa_35_00.NotaProdutos.dtNota.Rows.Count>0)
            {
                ParameterDiscreteValue TotalI = new ParameterDiscreteValue();
                // Each amount is passed only when its checkbox is checked, otherwise 0 is sent;
                // for example, with ckIpi unchecked, "ipi" gets 0 whatever IPI holds, and "_ipi"
                // further down gets false.
                TotalI.Value = (Fa_35_00.NotaProdutos.ckIpi.Checked) ? Fa_35_00.NotaProdutos.IPI : 0;
                Conn.Clear();
                Conn.Add(TotalI);
                rptMov.DataDefinition.ParameterFields["ipi"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue TotalF = new ParameterDiscreteValue();
                // Unlike the other amounts, freight comes from the "frete" column of dtNota's
                // first row, which the enclosing row-count check ensures exists.
                TotalF.Value = (Fa_35_00.NotaProdutos.ckFrete.Checked) ? Fa_35_00.NotaProdutos.dtNota.Rows[0]["frete"] : 0;
                Conn.Clear();
                Conn.Add(TotalF);
                rptMov.DataDefinition.ParameterFields["frete"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue TotalS = new ParameterDiscreteValue();
                TotalS.Value = (Fa_35_00.NotaProdutos.ckSeguro.Checked) ? Fa_35_00.NotaProdutos.SEGURO : 0;
                Conn.Clear();
                Conn.Add(TotalS);
                rptMov.DataDefinition.ParameterFields["seguro"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue TotalO = new ParameterDiscreteValue();
                TotalO.Value = (Fa_35_00.NotaProdutos.ckOutras.Checked) ? Fa_35_00.NotaProdutos.OUTRAS : 0;
                Conn.Clear();
                Conn.Add(TotalO);
                rptMov.DataDefinition.ParameterFields["outras"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue ICMS_ST = new ParameterDiscreteValue();
                ICMS_ST.Value = (Fa_35_00.NotaProdutos.ckIcmss.Checked) ? Fa_35_00.NotaProdutos.ICMS_S : 0;
                Conn.Clear();
                Conn.Add(ICMS_ST);
                rptMov.DataDefinition.ParameterFields["icmss"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue Desconto = new ParameterDiscreteValue();
                Desconto.Value = (Fa_35_00.NotaProdutos.ckDesconto.Checked) ? Fa_35_00.NotaProdutos.TOTAl_DESCONTO : 0;
                Conn.Clear();
                Conn.Add(Desconto);
                rptMov.DataDefinition.ParameterFields["desconto"].ApplyCurrentValues(Conn);


                //RELATORIOS PRODUTOS REMESSA
                ParameterDiscreteValue Codigo = new ParameterDiscreteValue();
                // Column parameters receive the raw checkbox states as booleans rather than
                // amounts; note that "fatura" takes ckQuantF and "estoque" takes ckQntd.
                Codigo.Value = Fa_35_00.NotaProdutos.ckCodigo.Checked;
                Conn.Clear();
                Conn.Add(Codigo);
                rptMov.DataDefinition.ParameterFields["codigo"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue Produto = new ParameterDiscreteValue();
                Produto.Value = Fa_35_00.NotaProdutos.ckProduto.Checked;
                Conn.Clear();
                Conn.Add(Produto);
                rptMov.DataDefinition.ParameterFields["produto"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue Unidade = new ParameterDiscreteValue();
                Unidade.Value = Fa_35_00.NotaProdutos.ckUnidade.Checked;
                Conn.Clear();
                Conn.Add(Unidade);
                rptMov.DataDefinition.ParameterFields["unidade"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue Fatura = new ParameterDiscreteValue();
                Fatura.Value = Fa_35_00.NotaProdutos.ckQuantF.Checked;
                Conn.Clear();
                Conn.Add(Fatura);
                rptMov.DataDefinition.ParameterFields["fatura"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue Estoque = new ParameterDiscreteValue();
                Estoque.Value = Fa_35_00.NotaProdutos.ckQntd.Checked;
                Conn.Clear();
                Conn.Add(Estoque);
                rptMov.DataDefinition.ParameterFields["estoque"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue Preco = new ParameterDiscreteValue();
                Preco.Value = Fa_35_00.NotaProdutos.ckUnitario.Checked;
                Conn.Clear();
                Conn.Add(Preco);
                rptMov.DataDefinition.ParameterFields["preco"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue Total = new ParameterDiscreteValue();
                Total.Value = Fa_35_00.NotaProdutos.ckTotal.Checked;
                Conn.Clear();
                Conn.Add(Total);
                rptMov.DataDefinition.ParameterFields["total"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue Nota = new ParameterDiscreteValue();
                Nota.Value = Fa_35_00.NotaProdutos.ckNota.Checked;
                Conn.Clear();
                Conn.Add(Nota);
                rptMov.DataDefinition.ParameterFields["nota"].ApplyCurrentValues(Conn);


                //TOTAIS RODAPE
                ParameterDiscreteValue ckIpi = new ParameterDiscreteValue();
                // The footer flags repeat the six checkbox states used for the amounts above, as
                // booleans under underscore-prefixed names, so each amount and its flag agree.
                ckIpi.Value = Fa_35_00.NotaProdutos.ckIpi.Checked;
                Conn.Clear();
                Conn.Add(ckIpi);
                rptMov.DataDefinition.ParameterFields["_ipi"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue ckFrete = new ParameterDiscreteValue();
                ckFrete.Value = Fa_35_00.NotaProdutos.ckFrete.Checked;
                Conn.Clear();
                Conn.Add(ckFrete);
                rptMov.DataDefinition.ParameterFields["_frete"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue ckSeguro = new ParameterDiscreteValue();
                ckSeguro.Value = Fa_35_00.NotaProdutos.ckSeguro.Checked;
                Conn.Clear();
                Conn.Add(ckSeguro);
                rptMov.DataDefinition.ParameterFields["_seguro"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue ckOutras = new ParameterDiscreteValue();
                ckOutras.Value = Fa_35_00.NotaProdutos.ckOutras.Checked;
                Conn.Clear();
                Conn.Add(ckOutras);
                rptMov.DataDefinition.ParameterFields["_outras"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue ckIcmss = new ParameterDiscreteValue();
                ckIcmss.Value = Fa_35_00.NotaProdutos.ckIcmss.Checked;
                Conn.Clear();
                Conn.Add(ckIcmss);
                rptMov.DataDefinition.ParameterFields["_icmss"].ApplyCurrentValues(Conn);

                ParameterDiscreteValue ckDesconto = new ParameterDiscreteValue();
                ckDesconto.Value = Fa_35_00.NotaProdutos.ckDesconto.Checked;
                Conn.Clear();
                Conn.Add(ckDesconto);
                rptMov.DataDefinition.ParameterFields["_desconto"].ApplyCurrentValues(Conn);
            }

            

            // The viewer gets a report whose data source and parameters are already in place; when
            // dtNota is empty, the totals and flag parameters stay unset on rptMov.
            crystalReportViewer1.ReportSource = rptMov;
        }
    }
}
