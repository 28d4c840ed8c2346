/*
 * Builds and shows a chart-of-accounts balance report for the company selected in settings. When
 * the form is shown, it loads the company's plan rows and accounts. BuscaPlanos and BuscaContas
 * then flatten that tree, depth first, into dts4.plano with indented descriptions. Each flattened
 * row becomes a caixa_movimento row holding the sums of the positive and negative movements taken
 * from the Ge_39_30.Relpc form. SomaPlanoSintetico then pushes account totals up to every ancestor
 * plan row, which works only because the traversal adds ancestors first. The table and four
 * parameters feed the Ge_39_21 report shown in the viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Meus_Controles;
using Mestre;
using CrystalDecisions.Shared;

namespace financeiro
{
    public partial class Ge_39_20 : Form_pai2
    {
        Ge_39_21 rpt_plano = new Ge_39_21();
        /// <summary>
        /// Flat copy of the company's plan rows, read by filho and record_id to walk the tree
        /// downwards (BuscaPlanos) and upwards (SomaPlanoSintetico).
        /// </summary>
        public DataTable plano_ordenado = new DataTable();
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public Ge_39_20()
        {
            InitializeComponent();

            Report_plano.Dock = DockStyle.Fill;
            // The traversal and the totals loop read and write these two columns by name, so they
            // must exist before Shown runs.
            this.dts4.plano.Columns.Add("plano2", typeof(Int64));
            this.dts4.plano.Columns.Add("id_plano_sint", typeof(Int64));
        }

        private void Ge_39_20_Shown(object sender, EventArgs e)
        {

            Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
            // Dropping the constraints lets the traversal add rows without them being checked
            // against the table's constraints.
            this.dts4.plano.Constraints.Clear();
            plano_ordenado.Rows.Clear();
            dts4.plano.Rows.Clear();
            // The extra columns are added to plano_ordenado by MissingSchemaAction.Add. Ordering
            // by filho then sequencia makes Rows[0] the row with the lowest parent id, which is
            // then treated as the root.
            plano_ordenado.Merge(sql.RetornaDataSet("SELECT *, cast(0 as bigint) as plano2, CAST(0 AS DOUBLE PRECISION) AS total_plano, record_id as id_plano_sint FROM plano WHERE (empresa_id=" + Empresa + ") ORDER BY filho,sequencia").Tables[0], true, MissingSchemaAction.Add);
            // The movements come from the Ge_39_30.Relpc form, whose date pickers are read again
            // below, so that form must exist and hold its data before this one is shown.
            dts1.corrente.Merge(Ge_39_30.Relpc.dts1.corrente);
            if (plano_ordenado.Rows.Count > 0)
            {

                dataset.dts4.planoRow dr = this.dts4.plano.NewplanoRow();
                dr.descricao = plano_ordenado.Rows[0]["descricao"].ToString().Trim();
                dr.record_id = (int)plano_ordenado.Rows[0]["record_id"];
                dr.filho = (int)plano_ordenado.Rows[0]["filho"];
                dr.sequencia = (Int16)plano_ordenado.Rows[0]["sequencia"];
                dr.grupo = (Int16)plano_ordenado.Rows[0]["grupo"];
                dr.empresa_id = (int)plano_ordenado.Rows[0]["empresa_id"];
                // Plan rows get -1 in plano2, so the movement filter below matches only movements
                // whose auxiliar_conta is -1 instead of a real account's auxiliar.
                dr["plano2"] = -1;
                dr["id_plano_sint"] = (int)plano_ordenado.Rows[0]["id_plano_sint"];
                this.dts4.plano.Rows.Add(dr);
                dts1.contas.Rows.Clear();
                this.dts1.contas.Merge(sql.RetornaDataSet("SELECT * FROM contas WHERE (empresa_id = " + Empresa + ") ORDER BY descricao").Tables[0], true, MissingSchemaAction.Add);
                // Appends every descendant of the root after it, in preorder, so each parent row
                // precedes its children in dts4.plano.
                this.BuscaPlanos(Convert.ToInt32(plano_ordenado.Rows[0]["record_id"].ToString()));

                for (int i = 0; i < dts4.plano.Rows.Count; i++)
                {
                    // Positive and negative movements are summed separately, into valor and
                    // juros_dia respectively.
                    DataRow[] rowsV = dts1.corrente.Select("auxiliar_conta = " + dts4.plano.Rows[i]["plano2"].ToString() + " and valor >0");
                    DataRow[] rowsJ = dts1.corrente.Select("auxiliar_conta = " + dts4.plano.Rows[i]["plano2"].ToString() + " and valor <0");
                    dataset.dts1.caixa_movimentoRow dr_mov = this.dts1.caixa_movimento.Newcaixa_movimentoRow();
                    dr_mov.nome_conta = dts4.plano.Rows[i]["descricao"].ToString();
                    if (rowsV.Length != 0)
                        dr_mov.valor = PegaTotal(rowsV);
                    else
                        dr_mov.valor = 0;
                    if (rowsJ.Length != 0)
                        dr_mov.juros_dia = PegaTotal(rowsJ);
                    else
                        dr_mov.juros_dia = 0;
                    dr_mov.pedido = Convert.ToInt32(dts4.plano.Rows[i]["grupo"]);
                    // Only plan rows set id_plano_sint, so an empty value (DBNull) marks an
                    // account row. Its totals are added to its parent chain, while plan rows keep
                    // their record_id so SomaPlanoSintetico can find them. For example, 100 on an
                    // account under plan B, child of root A, adds 100 to B's row and then to A's.
                    if (String.IsNullOrEmpty(dts4.plano.Rows[i]["id_plano_sint"].ToString()))
                    {
                        if (dr_mov.valor > 0 || dr_mov.juros_dia<0)
                        {
                            this.SomaPlanoSintetico(Convert.ToInt32(dts4.plano.Rows[i]["filho"]), dr_mov.valor, dr_mov.juros_dia);
                        }
                    }
                    else
                    {
                        dr_mov.record_id = Convert.ToInt32(dts4.plano.Rows[i]["record_id"]);
                    }

                    this.dts1.caixa_movimento.Rows.Add(dr_mov);
                }

                // Only the caixa_movimento table is bound; all report parameters must be given
                // values before the viewer receives the report.
                rpt_plano.Database.Tables["caixa_movimento"].SetDataSource(dts1.caixa_movimento);
                CrystalDecisions.Shared.ParameterValues parameters3 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue parameter3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                parameter3.Value = Mestre.Ge_00_00.mestre.nome_empresa;
                parameters3.Add(parameter3);
                rpt_plano.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(parameters3);

                CrystalDecisions.Shared.ParameterValues parameters4 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue parameter4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                parameter4.Value = Mestre.Properties.Settings.Default.SettingUsuario;
                parameters4.Add(parameter4);
                rpt_plano.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(parameters4);

                CrystalDecisions.Shared.ParameterValues parameters5 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue parameter5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Dates are passed as text in the current culture's short date format.
                parameter5.Value = Ge_39_30.Relpc.dtInicio.Value.ToShortDateString();
                parameters5.Add(parameter5);
                rpt_plano.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(parameters5);

                CrystalDecisions.Shared.ParameterValues parameters6 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue parameter6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                parameter6.Value = Ge_39_30.Relpc.dtFim.Value.ToShortDateString();
                parameters6.Add(parameter6);
                rpt_plano.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(parameters6);
                Report_plano.ReportSource = rpt_plano;
            }
            else { MessageBox.Show("Não há nenhum plano de contas cadastrado! Não foi possível gerar o relatório!", "Nenhum plano encontrado!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }
        /// <summary>
        /// Adds the two amounts to the caixa_movimento row whose record_id is id_plano, then
        /// recurses with that plan's own filho, so every ancestor up the chain receives them. The
        /// walk stops at the first id that has no caixa_movimento row. The totals are changed in
        /// place on the rows.
        /// </summary>
        public double SomaPlanoSintetico(int id_plano, double valor, double valor2)
        {
            double retorno = 0;
           
            DataRow[] row;

            row = dts1.caixa_movimento.Select("record_id = " + id_plano);
            if (row.Length != 0)
            {
                row[0]["valor"] = Convert.ToDouble(row[0]["valor"]) + valor;
                row[0]["juros_dia"] = Convert.ToDouble(row[0]["juros_dia"]) + valor2;
                DataRow[] id_filho;
                id_filho = plano_ordenado.Select("record_id = " + row[0]["record_id"]);
                if (id_filho.Length != 0)
                {
                    SomaPlanoSintetico(Convert.ToInt32(id_filho[0]["filho"]), valor, valor2);
                }
            }

            return retorno;
        }
        /// <summary>
        /// For each plan child of idPlano, adds the positive (tipo 0) or negative (tipo 1)
        /// movements of the accounts directly under it, then recurses into that child. multa keeps
        /// growing across children, and each recursive call starts from the current saldo.
        /// </summary>
        public double RetornaFilhos(int idPlano, double valor, int tipo)//0 para crédito, 1 para débito
        {
            DataView Data_local = new System.Data.DataView(plano_ordenado);
            Data_local.RowFilter = "filho = " + idPlano;
            double multa = 0;
            double saldo = valor;
            if (Data_local.ToTable().Rows.Count > 0)
            {
                for (int i = 0; i < Data_local.ToTable().Rows.Count; i++)
                {

                    DataRow[] contas = dts1.contas.Select("filho = " + Data_local.ToTable().Rows[i]["record_id"]);
                    if (contas.Length != 0)
                    {
                        for (int j = 0; j < contas.Length; j++)
                        {
                            DataRow[] rows = dts1.corrente.Select("auxiliar_conta = " + contas[j]["auxiliar"] + " and valor >0");
                            DataRow[] rows2 = dts1.corrente.Select("auxiliar_conta = " + contas[j]["auxiliar"] + " and valor <0");
                            if (tipo == 0)
                            { multa += PegaTotal(rows); }
                            else { multa += PegaTotal(rows2); }
                        }
                        saldo += multa + RetornaFilhos(Convert.ToInt32(Data_local.ToTable().Rows[i]["record_id"]), saldo, tipo);
                    }
                    else { saldo += multa + RetornaFilhos(Convert.ToInt32(Data_local.ToTable().Rows[i]["record_id"]), saldo, tipo); }
                }
            }
            return saldo;
        }
        /// <summary>
        /// Returns the sum of the valor column, which is 0 for an empty array.
        /// </summary>
        private double PegaTotal(DataRow[] dr)
        {
            if (dr.Length == 0)
                return 0;
            else
            {
                double valor = 0;
                foreach (var row in dr)
                {
                    valor += Convert.ToDouble(row["valor"]);
                }
                return valor;
            }
        }
        private void BuscaPlanos(int id)
        {
            string nbs = "";
            System.Data.DataView Data_local = new System.Data.DataView(plano_ordenado);
            Data_local.RowFilter = "filho = " + id;
            // ToTable() rebuilds the filtered table on every check, and the view's rows are read
            // by the same index, so both follow the same order.
            for (int i = 0; i < Data_local.ToTable().Rows.Count; i++)
            {
                int a = Convert.ToInt32(Data_local.ToTable().Rows[i]["grupo"]) * 3;
                // nbs holds only spaces, so Trim empties it and the padding gives exactly grupo*3
                // spaces: grupo 2 yields six.
                nbs = nbs.Trim().PadLeft(a, ' ');
                dataset.dts4.planoRow dr3 = this.dts4.plano.NewplanoRow();
                dr3.descricao = nbs + Data_local[i]["descricao"].ToString().Trim();
                dr3.record_id = (int)Data_local[i]["record_id"];
                dr3.filho = (int)Data_local[i]["filho"];
                dr3.grupo = Convert.ToInt16(Data_local[i]["grupo"]);
                dr3.empresa_id = -1;
                dr3["plano2"] = -1;
                dr3["id_plano_sint"] = (int)Data_local[i]["record_id"];
                // Any failure while adding this row or walking its subtree is swallowed, so that
                // branch is skipped and the loop moves on to the next sibling.
                try
                {
                    this.dts4.plano.Rows.Add(dr3);
                    this.BuscaContas((int)Data_local[i]["record_id"], Convert.ToInt16(Data_local[i]["grupo"]));
                    this.BuscaPlanos((int)Data_local[i]["record_id"]);
                }
                catch { }
            }
        }
        /// <summary>
        /// Adds the accounts whose filho is id, indented by g*5 spaces, then recurses with each
        /// account's record_id as the parent id, keeping the same indent. plano2 carries the
        /// account's auxiliar, which the totals loop matches against movements.
        /// </summary>
        private void BuscaContas(int id, int g)
        {
            DataView Data_local = new System.Data.DataView(this.dts1.contas);
            string nbs = "";
            Data_local.RowFilter = "filho = " + id;
            for (int i = 0; i < Data_local.ToTable().Rows.Count; i++)
            {
                int a = g * 5;
                nbs = nbs.Trim().PadLeft(a, ' ');
                dataset.dts4.planoRow dr = this.dts4.plano.NewplanoRow();
                int j = (int)Data_local[i]["grupo"];
                dr.descricao = nbs + Data_local[i]["descricao"].ToString().Trim();
                dr.record_id = (int)Data_local[i]["record_id"];
                dr.filho = (int)Data_local[i]["filho"];
                dr.grupo = Convert.ToInt16(Data_local[i]["grupo"]);
                dr["plano2"] = Data_local[i]["auxiliar"];
                try
                {
                    this.dts4.plano.Rows.Add(dr);
                    // As in BuscaPlanos, an exception skips the rest of this account's branch and
                    // lets the loop carry on.
                    this.BuscaContas((int)Data_local[i]["record_id"], g);
                }
                catch { }
            }
        }
      

    }
}
