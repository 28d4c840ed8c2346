/*
 * Builds and displays a cost-center report when the form is first shown. The source data comes
 * from hierarchy, movement and forecast tables held by the Ge_40_00.Centrocusto form. The Shown
 * handler turns each cost center with a nonzero auxiliar into a row of the local comissao table.
 * BuscaFilhos then copies those rows into dtCC in depth-first order from the first row, while
 * BuscaValores and BuscaCreditos roll each node's descendants' amounts into it. The handler
 * indents names by level, computes the percentage against forecast, can interleave individual
 * ledger entries fetched from the database, and passes the result and four parameters to the
 * Ge_40_11 report in the docked viewer.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using Mestre;

namespace financeiro
{
    public class Ge_40_10 : Meus_Controles.Form_pai2
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer report_centro;
        private System.Windows.Forms.BindingSource centro_custo_mBindingSource;
        private System.Windows.Forms.BindingSource empresa_senhasBindingSource;
        private System.Windows.Forms.BindingSource diversosBindingSource;
        private System.Windows.Forms.BindingSource centro_custoBindingSource;
        private dataset.dts1 dts1;
        private dataset.dts2 dts2;
        private dataset.dts3 dts3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Report instance that receives the final table and parameters; it is created with the
        /// form, so it exists before Shown runs.
        /// </summary>
        Ge_40_11 rpt_centro = new Ge_40_11();
        /// <summary>
        /// Company id and user name are read once from settings when the form is built; the company
        /// id filters the ledger query and the user name becomes the usuario report parameter.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        string usuario = Mestre.Properties.Settings.Default.SettingUsuario;
        /// <summary>
        /// Output rows in report order: the root first, then each cost center followed by its
        /// descendants, as appended by BuscaFilhos.
        /// </summary>
        DataTable dtCC = new DataTable();
        DataTable dtValores = new DataTable();

        public Ge_40_10()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Reads its source data from the static Ge_40_00.Centrocusto form, whose tables, date
        /// pickers and checkbox are consulted throughout.
        /// </summary>
        private void Ge_40_10_Shown(object sender, EventArgs e)
        {

            // dtCC copies the comissao schema before the two extra columns exist, so each column
            // is added to it separately; the empty catch swallows the exception raised when a
            // column of that name is already present.
            dtCC = dts1.comissao.Clone();
            try
            {
                dtCC.Columns.Add("previsto", typeof(System.Double));
                dts1.comissao.Columns.Add("previsto", typeof(System.Double));
                dtCC.Columns.Add("percentual_previsto", typeof(System.Double));
            }
            catch
            { }
            dtCC.Rows.Clear();
            
            // Widens produtos so that indented names and the long detail texts added below fit
            // within the column's MaxLength.
            dtCC.Columns["produtos"].MaxLength = 50000;
            double totalg = 0;
            double totalp = 0;
            double pprevisto = 0;

            System.Data.DataView dvCC = new System.Data.DataView(Ge_40_00.Centrocusto.dts1.centro_custo);

            for (int i = 0; i < Ge_40_00.Centrocusto.dts1.centro_custo.Rows.Count; i++)
            {
                // Only cost centers with a nonzero auxiliar get a row; auxiliar links a center to
                // its movements and forecasts, and it is kept in empresa_id.
                if (Convert.ToInt64(Ge_40_00.Centrocusto.dts1.centro_custo.Rows[i]["auxiliar"]) != 0)
                {
                    dataset.dts1.comissaoRow dr = dts1.comissao.NewcomissaoRow();
                    dr.produtos = Ge_40_00.Centrocusto.dts1.centro_custo.Rows[i]["descricao"].ToString();

                    // For each center, movements of tipo 3 are summed into valor, movements of
                    // tipo 2 into total, and forecast rows of tipo 4 or 5 into previsto; a center
                    // with no matches gets 0 from Sum.
                    double ge = Ge_40_00.Centrocusto.dts1.centro_custo_m.Where(debitos => debitos.tipo == 3 && debitos.auxiliar == Convert.ToInt64(Ge_40_00.Centrocusto.dts1.centro_custo.Rows[i]["auxiliar"])).Select(debitos => debitos.valor).Sum();
                    double id = Ge_40_00.Centrocusto.dts1.centro_custo_m.Where(creditos => creditos.tipo == 2 && creditos.auxiliar == Convert.ToInt64(Ge_40_00.Centrocusto.dts1.centro_custo.Rows[i]["auxiliar"])).Select(creditos => creditos.valor).Sum();
                    double previsto = Ge_40_00.Centrocusto.dtPrevisto.AsEnumerable().Where(previstos => (Convert.ToInt32(previstos["tipo"]) == 4 || Convert.ToInt32(previstos["tipo"]) == 5) && Convert.ToInt64(previstos["auxiliar"]) == Convert.ToInt64(Ge_40_00.Centrocusto.dts1.centro_custo.Rows[i]["auxiliar"])).Select(previstos => Convert.ToDouble(previstos["valor"])).Sum();
                    
                    dvCC.RowFilter = "filho =" + Ge_40_00.Centrocusto.dts1.centro_custo.Rows[i]["record_id"]?.ToString();

                    dr.valor = ge;
                    dr.total = id;
                    // grupo becomes nrocomum, later used as the indentation level, and filho, the
                    // parent's record_id, is stored in vendedor so that BuscaFilhos can find
                    // children by it.
                    dr.nrocomum = Convert.ToInt64(Ge_40_00.Centrocusto.dts1.centro_custo.Rows[i]["grupo"]);
                    dr.record_id = Convert.ToInt32(Ge_40_00.Centrocusto.dts1.centro_custo.Rows[i]["record_id"]);
                    dr.vendedor = Convert.ToInt32(Ge_40_00.Centrocusto.dts1.centro_custo.Rows[i]["filho"]);
                    dr.empresa_id = Convert.ToInt32(Ge_40_00.Centrocusto.dts1.centro_custo.Rows[i]["auxiliar"]);
                    dr["previsto"] = previsto;
                    dts1.comissao.Rows.Add(dr);
                }
            }

            // The first comissao row is taken as the tree root and must exist; if no center
            // qualifies, Rows[0] throws.
            dtCC.ImportRow(dts1.comissao.Rows[0]);
            // Grand totals over every movement, not just those reachable from the root, later
            // overwrite the root row's amounts.
            totalg = Ge_40_00.Centrocusto.dts1.centro_custo_m.Where(tdebitos => tdebitos.tipo == 3).Select(tdebitos => tdebitos.valor).Sum();
            totalp = Ge_40_00.Centrocusto.dts1.centro_custo_m.Where(tcreditos => tcreditos.tipo == 2).Select(tcreditos => tcreditos.valor).Sum();

            // Appends all descendants of the root in pre-order, each with its amounts already
            // rolled up.
            BuscaFilhos(Convert.ToInt32(dts1.comissao.Rows[0]["record_id"]));
            dtCC.Rows[0]["valor"] = totalg;
            dtCC.Rows[0]["total"] = totalp;

            pprevisto = 0;

            for (int i = 0; i < dtCC.Rows.Count; i++)
            {
                pprevisto = 0;
                // Indents by five spaces per level; for example, nrocomum 2 gives ten leading
                // spaces.
                dtCC.Rows[i]["produtos"] = Espacar(dtCC.Rows[i]["produtos"].ToString(), (Convert.ToInt32(dtCC.Rows[i]["nrocomum"]) * 5));

                if (dtCC.Rows[i]["valor"].ToString() == "")
                {
                    dtCC.Rows[i]["valor"] = "0";
                }

                if (dtCC.Rows[i]["total"].ToString() == "")
                {
                    dtCC.Rows[i]["total"] = "0";
                }

                // Percent of forecast spent net of credits: valor 150, total 50 and previsto 200
                // give (150 − 50) × 100 / 200 = 50. A zero forecast yields infinity or NaN in
                // double arithmetic rather than an exception, and the branch below replaces it
                // with 0.
                pprevisto = (((Convert.ToDouble(dtCC.Rows[i]["valor"]) - Convert.ToDouble(dtCC.Rows[i]["total"])) * 100) / (Convert.ToDouble(dtCC.Rows[i]["previsto"])));
                if (Convert.ToDouble(dtCC.Rows[i]["previsto"]) > 0)
                {
                    dtCC.Rows[i]["percentual_previsto"] = pprevisto;
                }
                else
                {
                    dtCC.Rows[i]["percentual_previsto"] = 0;
                }

                // tipo 0 marks a summary row; the detail entries added below carry tipo 1.
                dtCC.Rows[i]["tipo"] = 0;
            }

            DataTable dtComparativoMensal = new DataTable();
            dtComparativoMensal = dtCC.Clone();

            // Detail entries are added only when the option is ticked and auxiliares_centro is not
            // empty; otherwise the summary rows are copied unchanged.
            if (Ge_40_00.Centrocusto.ckExibirLancamentos.Checked && Ge_40_00.Centrocusto.auxiliares_centro.Count > 0)
            {

                Mestre.classes.comandos_sql com = new Mestre.classes.comandos_sql();
                DataTable dtm = new DataTable();
                // Fetches the chosen company's ledger entries that are linked to cost-center
                // movements of tipo 2, 3, 8 or 9. The end date is moved to 23:59:59 of the final
                // day, so entries made on that day are included.
                dtm.Merge(com.RetornaDataSet("SELECT DISTINCT cc.auxiliar, c.complemento, c.data, c.valor, cc.valor as valor_centro, c.historico_id " +
              " FROM corrente c, centro_custo_m cc " +
                " WHERE c.empresa_id = cc.empresa_id AND c.nrocomum = cc.nrocomum " +
                  "  AND cc.tipo IN(2, 3, 9, 8) AND c.situacao = true AND c.empresa_id = " + Empresa +
                    " AND c.auxiliar_conta = cc.auxiliar_c AND c.data BETWEEN '" + Ge_40_00.Centrocusto.dtInicio.Value.Date + "' AND '" + Ge_40_00.Centrocusto.dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' ORDER BY c.complemento, cc.auxiliar").Tables[0]);

                for (int c = 0; c < dtCC.Rows.Count; c++)
                {
                    dtComparativoMensal.Rows.Add(dtCC.Rows[c].ItemArray);

                    // Matches entries to the summary row through empresa_id, which holds the
                    // center's auxiliar.
                    DataRow[] Filtro = dtm.Select("auxiliar = " + dtCC.Rows[c]["empresa_id"]?.ToString());

                    int conta = 0;
                    string Texto = dtCC.Rows[c]["produtos"].ToString();

                    // Counts every space in the indented name, including those between words, and
                    // uses the count to indent the detail lines beneath their parent.
                    for (int j = 0; j < Texto.Length; j++)
                    {
                        if (Texto.Substring(j, 1) == " ")
                            conta++;
                    }

                    if (Filtro.Length != 0)
                    {
                        for (int i = 0; i < Filtro.Length; i++)
                        {
                            DataRow dr = dtComparativoMensal.NewRow();
                            string txt = Filtro[i]["complemento"]?.ToString() + " Emissão: " + Convert.ToDateTime(Filtro[i]["data"]).ToString("dd/MM/yyyy") + " Valor: " + Convert.ToDouble(Filtro[i]["valor"]).ToString("n2");
                            string Espaco = "";
                            for (int j = 0; j < conta + 2; j++)
                            {
                                Espaco = Espaco + " ";
                            }

                            txt = Espaco + txt.PadLeft(conta + 2, ' ');

                            dr["produtos"] = txt;

                            // A historico_id of 1 puts the center's share in total; any other
                            // value puts it in valor, matching the two summary columns.
                            if (Convert.ToInt32(Filtro[i]["historico_id"]) == 1)
                            {
                                dr["total"] = Filtro[i]["valor_centro"];
                                dr["valor"] = 0;
                            }
                            else
                            {
                                dr["total"] = 0;
                                dr["valor"] = Filtro[i]["valor_centro"];
                            }
                            dr["percentual_previsto"] = 0;
                            dr["previsto"] = 0;
                            dr["tipo"] = 1;
                            dtComparativoMensal.Rows.Add(dr);
                        }


                    }

                }
            }
            else
            {
                dtComparativoMensal.Merge(dtCC, true);
            }

            // The report's comissao table is fed directly from this in-memory table, so the
            // report's fields must match these column names.
            rpt_centro.Database.Tables["comissao"].SetDataSource(dtComparativoMensal);

            // Each parameter is set by name with a single discrete value; the dates are passed as
            // short date strings in the current culture's format.
            ParameterValues ParametosValue = new ParameterValues();
            ParameterDiscreteValue pdv = new ParameterDiscreteValue();
            pdv.Value = Ge_00_00.mestre.nome_empresa;
            ParametosValue.Add(pdv);
            rpt_centro.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(ParametosValue);

            ParameterValues ParametosValue1 = new ParameterValues();
            ParameterDiscreteValue pdv1 = new ParameterDiscreteValue();
            pdv1.Value = usuario;
            ParametosValue1.Add(pdv1);
            rpt_centro.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(ParametosValue1);

            ParameterValues ParametosValue4 = new ParameterValues();
            ParameterDiscreteValue pdv2 = new ParameterDiscreteValue();
            pdv2.Value = Ge_40_00.Centrocusto.dtInicio.Value.ToShortDateString();
            ParametosValue4.Add(pdv2);
            rpt_centro.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(ParametosValue4);

            ParameterValues ParametosValue5 = new ParameterValues();
            ParameterDiscreteValue pdv3 = new ParameterDiscreteValue();
            pdv3.Value = Ge_40_00.Centrocusto.dtFim.Value.ToShortDateString();
            ParametosValue5.Add(pdv3);
            rpt_centro.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(ParametosValue5);

            report_centro.ReportSource = rpt_centro;
        }

        /// <summary>
        /// Returns valor prefixed by qtd spaces; a qtd of zero or less returns it unchanged.
        /// </summary>
        private string Espacar(string valor, int qtd)
        {
            string txt = "";
            for (int i = 0; i < qtd; i++)
            {
                txt = txt + " ";
            }
            txt = txt + valor;

            return txt;

        }

        /// <summary>
        /// Walks the parent links depth-first from id (vendedor holds the parent's record_id),
        /// appending each child to dtCC immediately before its own descendants. Each appended row's
        /// valor and total become its own amount plus the sums over all its descendants. The links
        /// must form a tree, because a cycle would recurse without end.
        /// </summary>
        public void BuscaFilhos(int id)
        {
            DataView dv = new DataView(dts1.comissao);
            dv.RowFilter = "vendedor = " + id;
            double total = 0;
            double totalg = 0;
            for (int i = 0; i < dv.ToTable().Rows.Count; i++)
            {
                dtCC.ImportRow(dv.ToTable().Rows[i]);
                // dv.ToTable() builds a new table on every call, so the same filtered rows are
                // materialized several times for each child.
                total = Convert.ToDouble(dv.ToTable().Rows[i]["valor"]) + BuscaValores(Convert.ToInt32(dv.ToTable().Rows[i]["record_id"]));
                totalg = Convert.ToDouble(dv.ToTable().Rows[i]["total"]) + BuscaCreditos(Convert.ToInt32(dv.ToTable().Rows[i]["record_id"]));
                dtCC.Rows[dtCC.Rows.Count - 1]["valor"] = total;
                dtCC.Rows[dtCC.Rows.Count - 1]["total"] = totalg;
                BuscaFilhos(Convert.ToInt32(dv.ToTable().Rows[i]["record_id"]));
            }
        }

        /// <summary>
        /// Returns the summed valor of every descendant of id, excluding id itself. If A has
        /// children B (10) and C (5), and B has child D (2), BuscaValores(A) is 10 + 2 + 5 = 17.
        /// </summary>
        public double BuscaValores(int id)
        {
            DataView dv = new DataView(dts1.comissao);
            dv.RowFilter = "vendedor = " + id;
            double total = 0;
            for (int i = 0; i < dv.ToTable().Rows.Count; i++)
            {
                total = total + Convert.ToDouble(dv.ToTable().Rows[i]["valor"]) + BuscaValores(Convert.ToInt32(dv.ToTable().Rows[i]["record_id"]));
            }
            return total;
        }

        /// <summary>
        /// Uses the same recursion as BuscaValores, summing the total column instead.
        /// </summary>
        public double BuscaCreditos(int id)
        {
            DataView dv = new DataView(dts1.comissao);
            dv.RowFilter = "vendedor = " + id;
            double total = 0;
            for (int i = 0; i < dv.ToTable().Rows.Count; i++)
            {
                total = total + Convert.ToDouble(dv.ToTable().Rows[i]["total"]) + BuscaCreditos(Convert.ToInt32(dv.ToTable().Rows[i]["record_id"]));
            }
            return total;
        }

        /// <summary>
        /// Disposes the designer container, which owns the binding sources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup that docks the report viewer over the form and hooks Shown to the handler
        /// that builds the report; the handler reads and writes the datasets directly rather than
        /// through the binding sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.report_centro = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.centro_custo_mBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.empresa_senhasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.diversosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts2 = new dataset.dts2();
            this.centro_custoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custo_mBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_senhasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // report_centro
            // 
            this.report_centro.ActiveViewIndex = -1;
            this.report_centro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.report_centro.CachedPageNumberPerDoc = 10;
            this.report_centro.Cursor = System.Windows.Forms.Cursors.Default;
            this.report_centro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.report_centro.Location = new System.Drawing.Point(0, 0);
            this.report_centro.Name = "report_centro";
            this.report_centro.SelectionFormula = "";
            this.report_centro.Size = new System.Drawing.Size(1328, 741);
            this.report_centro.TabIndex = 108;
            this.report_centro.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.report_centro.ViewTimeSelectionFormula = "";
            // 
            // centro_custo_mBindingSource
            // 
            this.centro_custo_mBindingSource.DataMember = "centro_custo_m";
            this.centro_custo_mBindingSource.DataSource = this.dts1;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // empresa_senhasBindingSource
            // 
            this.empresa_senhasBindingSource.DataMember = "empresa_senhas";
            this.empresa_senhasBindingSource.DataSource = this.dts3;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // diversosBindingSource
            // 
            this.diversosBindingSource.DataMember = "diversos";
            this.diversosBindingSource.DataSource = this.dts2;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // centro_custoBindingSource
            // 
            this.centro_custoBindingSource.DataMember = "centro_custo";
            this.centro_custoBindingSource.DataSource = this.dts1;
            // 
            // Ge_40_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1328, 741);
            this.Controls.Add(this.report_centro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "Ge_40_10";
            this.Text = "LISTAGEM CENTRO CUSTO";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.Ge_40_10_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.report_centro, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custo_mBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_senhasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
