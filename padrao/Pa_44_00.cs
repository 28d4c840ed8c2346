/*
 * Builds a per-day, per-company cash balance report for the configured company and for every
 * company whose matriz column points to it. A click loads those companies, then loads
 * caixa_movimento totals grouped by day, payment type and company into the shared dtValores table.
 * It then lists the distinct days, and for each day and company calls one RetornaValor method per
 * type to fill a fixed column. The result is sorted and passed with four parameters to the
 * Pa_44_01 report, which relatorios_crystal.AbreTela opens. The sum methods read dtValores, so
 * they return non-zero only after a click has filled it.
 */
using Meus_Controles;
using Mestre;
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace padrao
{
    public partial class Pa_44_00 : Meus_Controles.Form_pai3
    {
        public comandos_sql ConsultaSQL = new comandos_sql();
        /// <summary>
        /// Set once from the settings when the form is created, so a later change to SettingEmpresa
        /// is not seen by an open form.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        comandos_sql Consulta = new comandos_sql();
        /// <summary>
        /// Holds the grouped movement rows of the latest click; its columns come from the first
        /// Merge and stay after Rows.Clear.
        /// </summary>
        System.Data.DataTable dtValores = new System.Data.DataTable();

        public Pa_44_00()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds up valor over every dtValores row whose tipo, empresa_id and data all equal the
        /// arguments, and returns 0 when none match. Each call scans the whole table, and the click
        /// handler makes six calls per day and company.
        /// </summary>
        public double RetornaValorBoleto(int tipo, int empresa, DateTime data)
        {

            double Total = 0;
            for (int i = 0; i < dtValores.Rows.Count; i++)
            {
                // DateTime equality also compares the time of day; the days passed in come from
                // this same data column through PegaDatas, so they match.
                if (Convert.ToInt32(dtValores.Rows[i]["tipo"]) == tipo && Convert.ToInt32(dtValores.Rows[i]["empresa_id"]) == empresa && Convert.ToDateTime(dtValores.Rows[i]["data"]) == data)
                {
                    Total = Total + Convert.ToDouble(dtValores.Rows[i]["valor"]);
                }
            }
            return Total;

        }

        /// <summary>
        /// Same matching sum as RetornaValorBoleto; the click handler passes tipo 2 and stores the
        /// result in nrocomum.
        /// </summary>
        public double RetornaValorCartDebito(int tipo, int empresa, DateTime data)
        {

            double Total = 0;
            for (int i = 0; i < dtValores.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtValores.Rows[i]["tipo"]) == tipo && Convert.ToInt32(dtValores.Rows[i]["empresa_id"]) == empresa && Convert.ToDateTime(dtValores.Rows[i]["data"]) == data)
                {
                    Total = Total + Convert.ToDouble(dtValores.Rows[i]["valor"]);
                }
            }
            return Total;

        }

        /// <summary>
        /// Same matching sum; called with tipo 3, result stored in numero.
        /// </summary>
        public double RetornaValorCartCredito(int tipo, int empresa, DateTime data)
        {

            double Total = 0;
            for (int i = 0; i < dtValores.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtValores.Rows[i]["tipo"]) == tipo && Convert.ToInt32(dtValores.Rows[i]["empresa_id"]) == empresa && Convert.ToDateTime(dtValores.Rows[i]["data"]) == data)
                {
                    Total = Total + Convert.ToDouble(dtValores.Rows[i]["valor"]);
                }
            }
            return Total;

        }

        /// <summary>
        /// Same matching sum; called with tipo 4, result stored in pedido.
        /// </summary>
        public double RetornaValorCheque(int tipo, int empresa, DateTime data)
        {

            double Total = 0;
            for (int i = 0; i < dtValores.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtValores.Rows[i]["tipo"]) == tipo && Convert.ToInt32(dtValores.Rows[i]["empresa_id"]) == empresa && Convert.ToDateTime(dtValores.Rows[i]["data"]) == data)
                {
                    Total = Total + Convert.ToDouble(dtValores.Rows[i]["valor"]);
                }
            }
            return Total;

        }

        /// <summary>
        /// Same matching sum; called with tipo 5, result stored in cupom.
        /// </summary>
        public double RetornaValorCrediario(int tipo, int empresa, DateTime data)
        {

            double Total = 0;
            for (int i = 0; i < dtValores.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtValores.Rows[i]["tipo"]) == tipo && Convert.ToInt32(dtValores.Rows[i]["empresa_id"]) == empresa && Convert.ToDateTime(dtValores.Rows[i]["data"]) == data)
                {
                    Total = Total + Convert.ToDouble(dtValores.Rows[i]["valor"]);
                }
            }
            return Total;

        }

        /// <summary>
        /// Same matching sum; called with tipo 1, result stored in valor1.
        /// </summary>
        public double RetornaValorDinheiro(int tipo, int empresa, DateTime data)
        {

            double Total = 0;
            for (int i = 0; i < dtValores.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtValores.Rows[i]["tipo"]) == tipo && Convert.ToInt32(dtValores.Rows[i]["empresa_id"]) == empresa && Convert.ToDateTime(dtValores.Rows[i]["data"]) == data)
                {
                    Total = Total + Convert.ToDouble(dtValores.Rows[i]["valor"]);
                }
            }
            return Total;

        }

        /// <summary>
        /// Returns each value of the data column once. Their order here does not decide the report
        /// order, because the click handler sorts by data afterwards.
        /// </summary>
        public List<DateTime> PegaDatas(DataTable movimento)
        {
            List<DateTime> Datas = new List<DateTime>();
            var Lista1DataSemRepetir = movimento.AsEnumerable().AsQueryable().Distinct().Select(f => f["data"]);

            // Each value is cast to DateTime, so a null data value in the table would throw
            // InvalidCastException here.
            foreach (DateTime dat in Lista1DataSemRepetir.AsQueryable().Distinct())
            {
                Datas.Add(dat);
            }

            return Datas;
        }

        /// <summary>
        /// Performs the same steps as btnRelatorio_Click below, with the same queries, checks and
        /// report.
        /// </summary>
        private void btn_Relatorio_Click(object sender, EventArgs e)
        {
            try
            {
                dtValores.Rows.Clear();
                List<int> IDMatriz = new List<int>();

                DataTable Matriz = new DataTable();
                Matriz.Merge(ConsultaSQL.RetornaDataSet("SELECT d.record_id, d.cgc_cic AS cnpj_cic, d.nome AS nome_conta, d.matriz, CASE WHEN d.matriz = 0 THEN 'MATRIZ' ELSE 'FILIAL' END AS banco, CAST(0 AS double precision) AS valor1 , CAST(0 AS double precision) AS cupom, CAST(0 AS double precision) AS pedido, CAST(0 AS double precision) AS numero, CAST(0 AS double precision) AS nrocomum, CAST(0 AS double precision) AS titulo FROM diversos d WHERE(d.matriz = " + Empresa.ToString() + " OR d.record_id = " + Empresa.ToString() + ") ORDER BY d.nome").Tables[0], true, MissingSchemaAction.Add);
                if (!(Matriz.Rows.Count > 0))
                {
                    throw new Exception("Não existe empresa!");
                }

                for (int i = 0; i < Matriz.Rows.Count; i++)
                {
                    IDMatriz.Add(Convert.ToInt32(Matriz.Rows[i]["record_id"]));
                }

                dtValores.Merge(ConsultaSQL.RetornaDataSet("SELECT CAST(cx.data AS date), SUM(cx.valor) AS valor, cx.tipo, cx.empresa_id, d.cgc_cic AS cnpj_cic, d.nome AS nome_conta, CASE WHEN d.matriz = 0 THEN 'MATRIZ' ELSE 'FILIAL' END AS banco, CAST(0 AS double precision) AS valor1 ,CAST(0 AS double precision) AS cupom, CAST(0 AS double precision) AS pedido, CAST(0 AS double precision) AS numero, CAST(0 AS double precision) AS nrocomum, CAST(0 AS double precision) AS titulo FROM caixa_movimento cx LEFT JOIN diversos d ON d.record_id = cx.empresa_id WHERE cx.pedido <> -1 AND cx.caixa_id <> -1 AND cx.uso IN('0','1','4','7') AND cx.tipo IN('1','2','3','4','5','6') AND cx.data BETWEEN '" + dataInicio.Value.Date + "' AND '" + dateFinal.Value.Date.AddDays(1).AddSeconds(-1) + "' AND cx.empresa_id IN (" + string.Join(",", IDMatriz) + ") GROUP BY cx.tipo, cx.empresa_id, d,matriz, d.nome, d.cgc_cic, CAST(cx.data AS date) ORDER BY d.nome, CAST(cx.data AS date)").Tables[0], true, MissingSchemaAction.Add);
                if (!(dtValores.Rows.Count > 0))
                {
                    throw new Exception("Sem movimentação!");
                }

                List<DateTime> Datas = PegaDatas(dtValores);
                DataTable funcSaldoEmpresa = dtValores.Clone();
                for (int dat = 0; dat < Datas.Count; dat++)
                {
                    for (int empresas = 0; empresas < IDMatriz.Count; empresas++)
                    {
                        DataRow newRowEmpresaSaldo = funcSaldoEmpresa.NewRow();
                        newRowEmpresaSaldo["data"] = Datas[dat];

                        DataRow[] dadosEmpresa = Matriz.Select("record_id = " + IDMatriz[empresas].ToString());
                        newRowEmpresaSaldo["nome_conta"] = dadosEmpresa[0]["nome_conta"];
                        newRowEmpresaSaldo["cnpj_cic"] = dadosEmpresa[0]["cnpj_cic"];
                        newRowEmpresaSaldo["banco"] = dadosEmpresa[0]["banco"];

                        newRowEmpresaSaldo["valor1"] = RetornaValorDinheiro(1, IDMatriz[empresas], Datas[dat]);
                        newRowEmpresaSaldo["nrocomum"] = RetornaValorCartDebito(2, IDMatriz[empresas], Datas[dat]);
                        newRowEmpresaSaldo["numero"] = RetornaValorCartCredito(3, IDMatriz[empresas], Datas[dat]);
                        newRowEmpresaSaldo["pedido"] = RetornaValorCheque(4, IDMatriz[empresas], Datas[dat]);
                        newRowEmpresaSaldo["cupom"] = RetornaValorCrediario(5, IDMatriz[empresas], Datas[dat]);
                        newRowEmpresaSaldo["titulo"] = RetornaValorBoleto(6, IDMatriz[empresas], Datas[dat]);
                        funcSaldoEmpresa.Rows.Add(newRowEmpresaSaldo);
                    }
                }

                Pa_44_01 tel = new Pa_44_01();
                var filteredBalance = new System.Data.DataView(funcSaldoEmpresa);
                filteredBalance.Sort = "banco desc, nome_conta, data";
                tel.Database.Tables["caixa_movimento"].SetDataSource(filteredBalance.ToTable());
                tel.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));
                tel.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataInicio.Value.ToString("dd/MM/yyyy")));
                tel.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dateFinal.Value.ToString("dd/MM/yyyy")));
                tel.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                relatorios_crystal.AbreTela(tel);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// The designer attaches this handler to btnRelatorio.Click.
        /// </summary>
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing rows but not columns lets the next Merge reuse the schema. Without it,
                // rows from the previous click would be added into the new totals.
                dtValores.Rows.Clear();
                List<int> IDMatriz = new List<int>();

                DataTable Matriz = new DataTable();
                // Loads the configured company and every company whose matriz equals it. banco is
                // MATRIZ when matriz is 0 and FILIAL otherwise. The zero-valued columns give this
                // table the same shape as the totals query.
                Matriz.Merge(ConsultaSQL.RetornaDataSet("SELECT d.record_id, d.cgc_cic AS cnpj_cic, d.nome AS nome_conta, d.matriz, CASE WHEN d.matriz = 0 THEN 'MATRIZ' ELSE 'FILIAL' END AS banco, CAST(0 AS double precision) AS valor1 , CAST(0 AS double precision) AS cupom, CAST(0 AS double precision) AS pedido, CAST(0 AS double precision) AS numero, CAST(0 AS double precision) AS nrocomum, CAST(0 AS double precision) AS titulo FROM diversos d WHERE(d.matriz = " + Empresa.ToString() + " OR d.record_id = " + Empresa.ToString() + ") ORDER BY d.nome").Tables[0], true, MissingSchemaAction.Add);
                if (!(Matriz.Rows.Count > 0))
                {
                    // Both thrown messages end up in the message box in the catch below.
                    throw new Exception("Não existe empresa!");
                }

                for (int i = 0; i < Matriz.Rows.Count; i++)
                {
                    // These ids limit the movement query and drive the inner loop, so a company
                    // appears in the report even on days without movement.
                    IDMatriz.Add(Convert.ToInt32(Matriz.Rows[i]["record_id"]));
                }

                // The range runs from midnight of the initial day to 23:59:59 of the final day,
                // because AddDays(1).AddSeconds(-1) stops one second before the next midnight. The
                // DateTime values enter the SQL through their default ToString. Only uso 0, 1, 4
                // and 7 and tipo 1 to 6 are kept. SUM groups the rows by day, type and company.
                dtValores.Merge(ConsultaSQL.RetornaDataSet("SELECT CAST(cx.data AS date), SUM(cx.valor) AS valor, cx.tipo, cx.empresa_id, d.cgc_cic AS cnpj_cic, d.nome AS nome_conta, CASE WHEN d.matriz = 0 THEN 'MATRIZ' ELSE 'FILIAL' END AS banco, CAST(0 AS double precision) AS valor1 ,CAST(0 AS double precision) AS cupom, CAST(0 AS double precision) AS pedido, CAST(0 AS double precision) AS numero, CAST(0 AS double precision) AS nrocomum, CAST(0 AS double precision) AS titulo FROM caixa_movimento cx LEFT JOIN diversos d ON d.record_id = cx.empresa_id WHERE cx.pedido <> -1 AND cx.caixa_id <> -1 AND cx.uso IN('0','1','4','7') AND cx.tipo IN('1','2','3','4','5','6') AND cx.data BETWEEN '" + dataInicio.Value.Date + "' AND '" + dateFinal.Value.Date.AddDays(1).AddSeconds(-1) + "' AND cx.empresa_id IN (" + string.Join(",", IDMatriz) + ") GROUP BY cx.tipo, cx.empresa_id, d,matriz, d.nome, d.cgc_cic, CAST(cx.data AS date) ORDER BY d.nome, CAST(cx.data AS date)").Tables[0], true, MissingSchemaAction.Add);
                if (!(dtValores.Rows.Count > 0))
                {
                    throw new Exception("Sem movimentação!");
                }

                List<DateTime> Datas = PegaDatas(dtValores);
                // Clone copies only the columns, including valor1 to titulo, which the loop below
                // fills with the per-type totals.
                DataTable funcSaldoEmpresa = dtValores.Clone();
                // Builds one row for each pair of day and company. For example, 3 days and 2
                // companies give 6 rows, and a company with no movement on a day gets 0 in all six
                // columns.
                for (int dat = 0; dat < Datas.Count; dat++)
                {
                    for (int empresas = 0; empresas < IDMatriz.Count; empresas++)
                    {
                        DataRow newRowEmpresaSaldo = funcSaldoEmpresa.NewRow();
                        newRowEmpresaSaldo["data"] = Datas[dat];

                        // The id was taken from Matriz itself, so this lookup finds at least one
                        // row and index 0 exists.
                        DataRow[] dadosEmpresa = Matriz.Select("record_id = " + IDMatriz[empresas].ToString());
                        newRowEmpresaSaldo["nome_conta"] = dadosEmpresa[0]["nome_conta"];
                        newRowEmpresaSaldo["cnpj_cic"] = dadosEmpresa[0]["cnpj_cic"];
                        newRowEmpresaSaldo["banco"] = dadosEmpresa[0]["banco"];

                        // Each payment type code from 1 to 6 is spread into its own column of the
                        // row, so the report reads one row per day and company instead of one row
                        // per type.
                        newRowEmpresaSaldo["valor1"] = RetornaValorDinheiro(1, IDMatriz[empresas], Datas[dat]);
                        newRowEmpresaSaldo["nrocomum"] = RetornaValorCartDebito(2, IDMatriz[empresas], Datas[dat]);
                        newRowEmpresaSaldo["numero"] = RetornaValorCartCredito(3, IDMatriz[empresas], Datas[dat]);
                        newRowEmpresaSaldo["pedido"] = RetornaValorCheque(4, IDMatriz[empresas], Datas[dat]);
                        newRowEmpresaSaldo["cupom"] = RetornaValorCrediario(5, IDMatriz[empresas], Datas[dat]);
                        newRowEmpresaSaldo["titulo"] = RetornaValorBoleto(6, IDMatriz[empresas], Datas[dat]);
                        funcSaldoEmpresa.Rows.Add(newRowEmpresaSaldo);
                    }
                }

                Pa_44_01 tel = new Pa_44_01();
                // Sorting banco descending puts MATRIZ before FILIAL, then orders by company name
                // and by day. ToTable copies the rows in that order for the report.
                var filteredBalance = new System.Data.DataView(funcSaldoEmpresa);
                filteredBalance.Sort = "banco desc, nome_conta, data";
                // The report takes its rows from its caixa_movimento table; the header values come
                // from the company name, both picked dates formatted as dd/MM/yyyy, and the user
                // setting.
                tel.Database.Tables["caixa_movimento"].SetDataSource(filteredBalance.ToTable());
                tel.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));
                tel.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dataInicio.Value.ToString("dd/MM/yyyy")));
                tel.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dateFinal.Value.ToString("dd/MM/yyyy")));
                tel.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                // The report opens only when both queries and both checks have passed.
                relatorios_crystal.AbreTela(tel);
            }
            catch (Exception ex)
            {
                // Any exception from the queries, the checks or the report setup is shown here and
                // is not rethrown, so the form stays open.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
