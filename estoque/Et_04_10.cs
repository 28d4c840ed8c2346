/*
 * Shows a stock report in a Crystal Reports viewer, built from the options on one of two other
 * forms. When the form is first shown, Et_04_10_Shown picks that source form from the constructor
 * argument (Et_04_00 for 0, Et_04_20 otherwise). It picks one of three report classes from the
 * source form's orientation combo and merges the source dataset into the local dts3. It rewrites
 * each row's PIS and COFINS codes through ConvertePisCofins and binds the data. It then pushes the
 * source form's choices into the report's named parameter fields. The viewer receives the report
 * last, and ParametrosDosCustosPaisagem reads the shared report and cost-code fields, so they must
 * be set before it runs.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using System.Data.Common;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.CrystalReports;

namespace estoque {
    public partial class Et_04_10 : Meus_Controles.Form_pai2 {
        /// <summary>
        /// Set only in Et_04_10_Shown; ParametrosDosCustosPaisagem writes parameters into it, so it
        /// must be assigned before that helper is called.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportClass rptEstoque = null;
        /// <summary>
        /// 0 takes every option from Et_04_00; any other value takes them from Et_04_20.
        /// </summary>
        private int TipoRel = 0;
        /// <summary>
        /// Becomes 1 only in the Et_04_00 path when orientation index 1 (Et_04_02) is chosen; it
        /// then decides between the single tipoCusto parameter and the three landscape parameters.
        /// </summary>
        private int relatorioPaisagem = 0;

        /// <summary>
        /// Stays 0 when no grouping radio is checked; otherwise 1 for marca, 2 for grupo, 3 for
        /// estocagem, and the last checked test wins.
        /// </summary>
        private int Agrupa = 0;
        /// <summary>
        /// 1 for optCG and 2 for optCM, both only under radioCusto; 3 for radioVenda; 0 if none of
        /// these apply.
        /// </summary>
        private int tipoCusto = 0;
        /// <summary>
        /// These three receive the fixed codes 1, 2 and 3 only for the landscape layout and keep 0
        /// otherwise.
        /// </summary>
        private int tipoCustoGeral = 0;
        private int tipoCustoMedio = 0;
        private int tipoPrecoVenda = 0;

        /// <summary>
        /// The argument is only stored here; all report building waits for the Shown event, so the
        /// source form's controls are read as they are at that moment.
        /// </summary>
        public Et_04_10(int tipo_rel) {
            InitializeComponent();
            this.TipoRel = tipo_rel;
        }

        /// <summary>
        /// Wired to Shown in InitializeComponent; both branches run the same steps in the same
        /// order: choose report, merge and convert data, bind, set parameters, hand the report to
        /// the viewer.
        /// </summary>
        private void Et_04_10_Shown(object sender, EventArgs e) {
            if (this.TipoRel == 0) {
                // estoque a partir do menu principal

                if (Et_04_00.et_04_00.cbOrientacao.SelectedIndex == 0) {
                    // Index 0 gives Et_04_01, 1 gives the landscape Et_04_02 and 2 gives Et_04_03;
                    // only these three indices assign rptEstoque.
                    rptEstoque = new Et_04_01();
                    relatorioPaisagem = 0;
                } else if (Et_04_00.et_04_00.cbOrientacao.SelectedIndex == 1) {
                    rptEstoque = new Et_04_02();
                    relatorioPaisagem = 1;
                } else if (Et_04_00.et_04_00.cbOrientacao.SelectedIndex == 2) {
                    rptEstoque = new Et_04_03();
                    relatorioPaisagem = 0;
                }

                // Merge copies the source form's rows into this form's own dts3, so the code
                // rewriting below changes only the local copy.
                dts3.Merge(Et_04_00.et_04_00.dts3);

                // Each code is normalized and then padded to two characters; for example "5"
                // becomes "06", "50" stays "50", and an unmatched value gives "" which PadLeft
                // turns into "00".
                for (int i = 0; i < dts3.estoque.Rows.Count; i++) {
                    dts3.estoque.Rows[i]["cst_pis"] = ConvertePisCofins(dts3.estoque.Rows[i]["cst_pis"].ToString()).PadLeft(2, '0');
                    dts3.estoque.Rows[i]["cst_cofins"] = ConvertePisCofins(dts3.estoque.Rows[i]["cst_cofins"].ToString()).PadLeft(2, '0');
                }

                // Binding happens after the conversion loop so the report reads the rewritten
                // codes.
                rptEstoque.SetDataSource(dts3);

                if (Et_04_00.et_04_00.radioMarca.Checked) Agrupa = 1;
                if (Et_04_00.et_04_00.radioGrupo.Checked) Agrupa = 2;
                if (Et_04_00.et_04_00.radioEstocagem.Checked) Agrupa = 3;

                // Landscape takes fixed codes 1, 2 and 3 for its three cost parameters and leaves
                // tipoCusto at 0; the other layouts read the cost radios instead.
                if (relatorioPaisagem == 1) {
                    tipoCustoGeral = 1;
                    tipoCustoMedio = 2;
                    tipoPrecoVenda = 3;
                } else {
                    // If radioCusto is checked but neither optCG nor optCM is, tipoCusto stays 0.
                    if (Et_04_00.et_04_00.radioCusto.Checked) {
                        if (Et_04_00.et_04_00.optCG.Checked) tipoCusto = 1;
                        if (Et_04_00.et_04_00.optCM.Checked) tipoCusto = 2;
                    } else if (Et_04_00.et_04_00.radioVenda.Checked) tipoCusto = 3;
                }

                // Nome do usuario
                ParameterValues paramvals = new ParameterValues();
                ParameterDiscreteValue paramdisval = new ParameterDiscreteValue();
                // Each parameter follows the same pattern: one discrete value in a fresh
                // ParameterValues collection, applied to the field looked up by name, so every
                // name used must exist in the chosen report's definition.
                paramdisval.Value = Mestre.Properties.Settings.Default.SettingUsuario;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(paramvals);

                // Nome da empresa
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Mestre.Ge_00_00.mestre.nome_empresa;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(paramvals);

                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                // Sends the grouping code worked out above, 0 when no grouping radio was checked.
                paramdisval.Value = Agrupa;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["agrupamento"].ApplyCurrentValues(paramvals);

                // Portrait layouts receive only tipoCusto; the landscape layout instead receives
                // the three parameters written by the helper.
                if (relatorioPaisagem != 1) {
                    paramvals = new ParameterValues();
                    paramdisval = new ParameterDiscreteValue();
                    paramdisval.Value = tipoCusto;
                    paramvals.Add(paramdisval);
                    rptEstoque.DataDefinition.ParameterFields["tipoCusto"].ApplyCurrentValues(paramvals);
                } else {
                    ParametrosDosCustosPaisagem();
                }

                // codigo
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                // The checkbox states are passed as booleans straight into the column-visibility
                // parameters.
                paramdisval.Value = Et_04_00.et_04_00.ckCodigo.Checked;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["codigo_"].ApplyCurrentValues(paramvals);

                // descricao
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Et_04_00.et_04_00.ckDescricao.Checked;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["descricao_"].ApplyCurrentValues(paramvals);

                // marca
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Et_04_00.et_04_00.ckMarca.Checked;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["marca_"].ApplyCurrentValues(paramvals);

                // custo/venda
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Et_04_00.et_04_00.ckCustoVenda.Checked;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["custo_venda"].ApplyCurrentValues(paramvals);

                // quantidade
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Et_04_00.et_04_00.ckQuantidade.Checked;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["quantidade_"].ApplyCurrentValues(paramvals);

                // total
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Et_04_00.et_04_00.ckTotal.Checked;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["total_"].ApplyCurrentValues(paramvals);

                // decimais valor
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                // The decimal counts come from public fields on the source form and are passed as
                // they stand.
                paramdisval.Value = Et_04_00.et_04_00.decimais_valor;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["decimal_valor"].ApplyCurrentValues(paramvals);

                // decimais quantidade
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Et_04_00.et_04_00.decimais_qtde;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["decimal_quantidade"].ApplyCurrentValues(paramvals);

                // Data estoque
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                // The date part is formatted dd/MM/yyyy, so day 5 of month 3 appears as "05/03/"
                // followed by the four-digit year.
                paramdisval.Value = "Posição do estoque em " + Et_04_00.et_04_00.dtDataEstoque.Value.Date.ToString("dd/MM/yyyy");
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["data_estoque"].ApplyCurrentValues(paramvals);

                // The report goes to the viewer only after every parameter has been applied.
                rptEstoqueCusto.ReportSource = rptEstoque;

} else {
                // estoque a partir das estatisticas consumo/estoque

                if (Et_04_20.et_04_20.cbOrientacao.SelectedIndex == 0) rptEstoque = new Et_04_01();
                else if (Et_04_20.et_04_20.cbOrientacao.SelectedIndex == 1) rptEstoque = new Et_04_02();
                else if (Et_04_20.et_04_20.cbOrientacao.SelectedIndex == 2) rptEstoque = new Et_04_03();

                // Same merge, code conversion and binding as the Et_04_00 path, but reading
                // Et_04_20's dataset.
                dts3.Merge(Et_04_20.et_04_20.dts3);
                for (int i = 0; i < dts3.estoque.Rows.Count; i++) {
                    dts3.estoque.Rows[i]["cst_pis"] = ConvertePisCofins(dts3.estoque.Rows[i]["cst_pis"].ToString()).PadLeft(2, '0');
                    dts3.estoque.Rows[i]["cst_cofins"] = ConvertePisCofins(dts3.estoque.Rows[i]["cst_cofins"].ToString()).PadLeft(2, '0');
                }

                rptEstoque.SetDataSource(dts3);

                if (Et_04_20.et_04_20.radioMarca.Checked) Agrupa = 1;
                if (Et_04_20.et_04_20.radioGrupo.Checked) Agrupa = 2;
                if (Et_04_20.et_04_20.radioEstocagem.Checked) Agrupa = 3;

                // Unlike the Et_04_00 path, tipoCusto is worked out for every orientation here,
                // landscape included.
                if (Et_04_20.et_04_20.radioCusto.Checked) {
                    if (Et_04_20.et_04_20.optCG.Checked) tipoCusto = 1;
                    if (Et_04_20.et_04_20.optCM.Checked) tipoCusto = 2;
                } else if (Et_04_20.et_04_20.radioVenda.Checked) tipoCusto = 3;



                // Nome do usuario
                ParameterValues paramvals = new ParameterValues();
                ParameterDiscreteValue paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Mestre.Properties.Settings.Default.SettingUsuario;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(paramvals);

                // Nome da empresa
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Mestre.Ge_00_00.mestre.nome_empresa;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(paramvals);

                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Agrupa;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["agrupamento"].ApplyCurrentValues(paramvals);

                // This path applies tipoCusto to every layout, so the landscape report receives it
                // as well as the three parameters below.
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = tipoCusto;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["tipoCusto"].ApplyCurrentValues(paramvals);

                // Landscape is tested directly on SelectedIndex, since relatorioPaisagem is not
                // set in this path; the fixed codes must be assigned before the helper reads them.
                if (Et_04_20.et_04_20.cbOrientacao.SelectedIndex == 1) {
                    tipoCustoGeral = 1;
                    tipoCustoMedio = 2;
                    tipoPrecoVenda = 3;
                    ParametrosDosCustosPaisagem();
                }

                // codigo
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Et_04_20.et_04_20.ckCodigo.Checked;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["codigo_"].ApplyCurrentValues(paramvals);

                // descricao
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Et_04_20.et_04_20.ckDescricao.Checked;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["descricao_"].ApplyCurrentValues(paramvals);

                // marca
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Et_04_20.et_04_20.ckMarca.Checked;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["marca_"].ApplyCurrentValues(paramvals);

                // custo/venda
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Et_04_20.et_04_20.ckCustoVenda.Checked;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["custo_venda"].ApplyCurrentValues(paramvals);

                // quantidade
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Et_04_20.et_04_20.ckQuantidade.Checked;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["quantidade_"].ApplyCurrentValues(paramvals);

                // total
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Et_04_20.et_04_20.ckTotal.Checked;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["total_"].ApplyCurrentValues(paramvals);

                // decimais valor
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Et_04_20.et_04_20.decimais_valor;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["decimal_valor"].ApplyCurrentValues(paramvals);

                // decimais quantidade
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = Et_04_20.et_04_20.decimais_qtde;
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["decimal_quantidade"].ApplyCurrentValues(paramvals);

                // Data estoque
                paramvals = new ParameterValues();
                paramdisval = new ParameterDiscreteValue();
                paramdisval.Value = "Posição do estoque em " + Et_04_20.et_04_20.dtDataEstoque.Value.Date.ToString("dd/MM/yyyy");
                paramvals.Add(paramdisval);
                rptEstoque.DataDefinition.ParameterFields["data_estoque"].ApplyCurrentValues(paramvals);

                rptEstoqueCusto.ReportSource = rptEstoque;
            }
        }

        /// <summary>
        /// Non-empty input is parsed first, so text that is not an integer throws before the switch
        /// is reached; values 49 to 98 are returned unchanged.
        /// </summary>
        public string ConvertePisCofins(string selSTPIS) {
            if (!String.IsNullOrEmpty(selSTPIS)) {
                // The single & evaluates both Convert.ToInt32 calls; "99" fails the upper bound
                // and then matches no case, so it returns "".
                if (Convert.ToInt32(selSTPIS) > 48 & Convert.ToInt32(selSTPIS) < 99) return selSTPIS;
                // Matching is on the exact string, so "05" parses to 5, skips the range test and
                // matches no case, giving ""; "0" also gives "".
                switch (selSTPIS) {
                    case "1":
                        return "01";
                    case "2":
                        return "02";
                    case "3":
                        return "03";
                    case "4":
                        return "04";
                    // From here the mapping skips a code: 5 to 8 become 06 to 09, and 9 becomes
                    // 99.
                    case "5":
                        return "06";
                    case "6":
                        return "07";
                    case "7":
                        return "08";
                    case "8":
                        return "09";
                    case "9":
                        return "99";
                    default:
                        return "";
                }
            } else {
                // Null or empty input gives "", which the callers pad to "00".
                return "";
            }
        }

        /// <summary>
        /// The landscape layout's three cost parameters (general cost, average cost and sale
        /// price), from tipoCustoGeral, tipoCustoMedio and tipoPrecoVenda.
        /// </summary>
        private void ParametrosDosCustosPaisagem() {
            // Reads the three cost fields as they are at the call; both callers set them to 1, 2
            // and 3 first, and rptEstoque must already be the landscape report so these field
            // names resolve.
            ParameterValues paramvals = new ParameterValues();
            ParameterDiscreteValue paramdisval = new ParameterDiscreteValue();
            paramdisval.Value = tipoCustoGeral;
            paramvals.Add(paramdisval);
            rptEstoque.DataDefinition.ParameterFields["tipoCustoGeral"].ApplyCurrentValues(paramvals);

            paramvals = new ParameterValues();
            paramdisval = new ParameterDiscreteValue();
            paramdisval.Value = tipoCustoMedio;
            paramvals.Add(paramdisval);
            rptEstoque.DataDefinition.ParameterFields["tipoCustoMedio"].ApplyCurrentValues(paramvals);

            paramvals = new ParameterValues();
            paramdisval = new ParameterDiscreteValue();
            paramdisval.Value = tipoPrecoVenda;
            paramvals.Add(paramdisval);
            rptEstoque.DataDefinition.ParameterFields["tipoPrecoVenda"].ApplyCurrentValues(paramvals);
        }
    }
}
