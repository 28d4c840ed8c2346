/*
 * Builds a cheque-copy report when the form loads. It reads the titles selected in
 * Fi_02_10.fi_02_10, the cheques and options in Fi_11_14.fi_11_14 (dsCheques, gridCNom,
 * dtDetCheques and the radio and check boxes) and the pay/receive choice in Fi_02_00.fi_02_00, so
 * those instances must be populated before this form is shown. The constructor adds the extra
 * columns that the load handler later writes by name. The handler fills the dts3 estoque header
 * table and the dts1 corrente, caixa_movimento and centro_custo_m tables, in several paths
 * splitting a title's value across its linked corrente lines by each line's share. It then binds
 * those tables to a Fi_11_18 report and its subreports, sets the report parameters and hands the
 * report to the reportCentro viewer.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using Mestre;
using System.Data;
using Meus_Controles;
using CrystalDecisions.Windows.Forms;
using Mestre.classes;
using System.Linq;

using CrystalDecisions.Shared;
using System.Text;

namespace financeiro
{
    public partial class Fi_11_17 : Form_pai2
    {
        /// <summary>
        /// Company id from the application settings, read once when the form is built. It is
        /// concatenated into both SQL queries as the empresa_id filter, so a settings change after
        /// construction is not seen here.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public DataTable mDespesas = new DataTable();
        /// <summary>
        /// Name of the calling form, set by the constructor. Only the non-ckModo rbCN path tests
        /// it, and only the value "Fi_11_14" fills the header row's codigo, nome and grid-derived
        /// fields there.
        /// </summary>
        public string Chamado = "";
        /// <summary>
        /// This class only reads it: the value is passed unchanged as the report's tipo parameter,
        /// so a caller must set it before the form loads for it to take effect.
        /// </summary>
        public int tipo = 0; //0=entrada , 1=saída
        public string Favorecido;
        /// <summary>
        /// Query helper used only by the ckModo rbCN path, which runs one corrente query per
        /// matching selected row. The non-ckModo path creates its own comandos_sql instance for its
        /// single query.
        /// </summary>
        comandos_sql sql_ = new comandos_sql();
        int cont = 0;
        /// <summary>
        /// Snapshot of Fi_11_14.fi_11_14.campo_livre taken in the constructor. The report's
        /// campo_livre parameter uses this copy, so edits made on that form after this one is
        /// created do not reach the report.
        /// </summary>
        public string campo_livre_;

        /// <summary>
        /// form is stored in Chamado. The typed tables get their extra columns here, before Load
        /// can write to them.
        /// </summary>
        public Fi_11_17(string form)
        {
            InitializeComponent();

            Chamado = form;
            // The load handler sets toposubTitulo and topoDespesas through the string indexer.
            // Without these columns those writes would throw ArgumentException, so the columns
            // must exist before any row is built.
            dts1.corrente.Columns.Add("toposubTitulo", typeof(string));
            dts1.caixa_movimento.Columns.Add("topoDespesas", typeof(string));

            campo_livre_ = Fi_11_14.fi_11_14.campo_livre;
            // banco, agencia, conta and cheque are copied from dtDetCheques by name in the
            // rbPersonalizado path. They reach the detCheques subreport through centro_custo_m.
            dts1.centro_custo_m.Columns.Add("banco", typeof(string));
            dts1.centro_custo_m.Columns.Add("agencia", typeof(string));
            dts1.centro_custo_m.Columns.Add("conta", typeof(string));
            dts1.centro_custo_m.Columns.Add("cheque", typeof(string));
        }
        /// <summary>
        /// Runs once on load and does all the work. It picks a path from gridCNom's row count,
        /// ckModo and the rbCN, rbCC or rbPersonalizado radio buttons, and fills the dataset tables
        /// from the shared form instances. Last, it assigns the bound report to reportCentro.
        /// </summary>
        private void frmCopiaCheque_Load(object sender, EventArgs e)
        {
            // Layout selector sent as tipo_opcao: 0 for rbCN, 1 for rbCC and 2 for
            // rbPersonalizado. Only the non-ckModo path reassigns it, so in the ckModo path it
            // stays 0.
            int tp_rel = 0;
            // An empty gridCNom sends control to the final else, which closes the form without
            // building a report. Every gridCNom.Rows[0] read below depends on this check.
            if (Fi_11_14.fi_11_14.gridCNom.Rows.Count > 0)
            {
                // ckModo unchecked: the linked lines are loaded up front in one query into oC and
                // then filtered in memory through oV.
                if (Fi_11_14.fi_11_14.ckModo.Checked == false)
                {
                    // View over the selected titles. Its RowFilter is reset before each use, and
                    // each ToTable call copies the rows that pass the filter in force at that
                    // moment.
                    DataView dv1 = new DataView(Fi_02_10.fi_02_10.dt_selecionados);
                    #region
                    DataTable oDt = new DataTable();

                    string srows = "";
                    // Collects title numbers into the comma-separated list used by both IN clauses
                    // of the query below.
                    StringBuilder str = new StringBuilder(); ;
                    // Cash titles (forma_pgto 4) take priority. When at least one exists, only
                    // those numbers feed the IN list and the rbCN loop; otherwise every title with
                    // numero above zero is used.
                    DataRow[] dr = Fi_02_10.fi_02_10.dt_selecionados.Select("forma_pgto = 4");
                    if (dr.Count() > 0)
                    {
                        for (int i = 0; i < dr.Count(); i++)
                        {
                            // The Select above already keeps only forma_pgto 4, so this test
                            // passes for each row. The (int) unboxing requires the column to hold
                            // Int32 values.
                            if ((int)dr[i]["forma_pgto"] == 4) //4=dinheiro
                            {
                                str.Append(dr[i]["numero"].ToString());
                                str.Append(",");
                            }
                        }
                    }
                    else
                    {
                        // The rbCC and rbPersonalizado branches look up each cheque's own title
                        // among the selected rows instead of indexing this dr array.
                        dr = Fi_02_10.fi_02_10.dt_selecionados.Select("numero > 0"); //titulo valido retorna numero maior que 0
                        // Fallback when no cash title is selected. dr now holds these rows, and
                        // the rbCN loop below walks them.
                        for (int i = 0; i < dr.Count(); i++)
                        {
                            str.Append(dr[i]["numero"].ToString());
                            str.Append(",");
                        }
                    }
                    // Drops the trailing comma: numbers 15 and 22 give "15,22," and then "15,22".
                    // If neither Select returns rows, the builder is empty and Substring(0, -1)
                    // throws ArgumentOutOfRangeException, so at least one usable title must be
                    // selected.
                    srows = str.ToString().Substring(0, str.ToString().Length - 1);

                    comandos_sql newsql = new comandos_sql();
                    DataTable oC = new DataTable();
                    // The view is created over the still-empty table. A DataView tracks its table,
                    // so the rows merged in next are seen by the oV.RowFilter calls below.
                    DataView oV = new DataView(oC);
                    oC.Rows.Clear();
                    // Fetches this company's corrente lines with situacao TRUE, joined to
                    // contrapartida on company, nrocomum and c.numero = cp.conta, where cp.conta
                    // or cp.contra is in the list. cp.contra is aliased contrac for the filters
                    // below. MissingSchemaAction.Add lets the schema-less oC take the result's
                    // columns.
                    oC.Merge(newsql.RetornaDataSet("SELECT DISTINCT c.data, c.valor, c.complemento, c.auxiliar_conta, c.nome_conta, c.tipo, c.contra, c.nrocomum, cp.conta, cp.contra AS contrac  FROM corrente c, contrapartida cp " +
"WHERE c.empresa_id = cp.empresa_id AND c.nrocomum = cp.nrocomum AND c.numero = cp.conta AND c.situacao = TRUE " +
" AND c.empresa_id = " + Empresa + " and (cp.conta in(" + srows + ") or cp.contra in(" + srows + ") )").Tables[0], true, MissingSchemaAction.Add);

                    // rbCN: one estoque header row for the whole report, then one corrente row and
                    // its caixa_movimento lines for each title in dr.
                    if (Fi_11_14.fi_11_14.rbCN.Checked == true)
                    {
                        tp_rel = 0; //cheque normal
                        dataset.dts3.estoqueRow r_estoque = dts3.estoque.NewestoqueRow();
                        // Only when the caller is "Fi_11_14" do codigo and nome get the account
                        // combo text and the header get the grid values. Other callers leave those
                        // fields unset.
                        if (Chamado == "Fi_11_14")
                        {
                            r_estoque.codigo = Fi_02_10.fi_02_10.comboconta.Text;
                            r_estoque.nome = Fi_02_10.fi_02_10.comboconta.Text;
                        }
                        if (Chamado == "Fi_11_14")
                        {

                            // Header values come from gridCNom's first row by cell position: cell
                            // 3 as codigo_barra, cell 5 as the date and cell 6 as quantidade. Row
                            // 0 exists because of the check at the top, and cell 3 must hold a
                            // value because ToString is called on it.
                            r_estoque.codigo_barra = Fi_11_14.fi_11_14.gridCNom.Rows[0].Cells[3].Value.ToString();
                            r_estoque.data = Convert.ToDateTime(Fi_11_14.fi_11_14.gridCNom.Rows[0].Cells[5].Value);
                            r_estoque.quantidade = Convert.ToDouble(Fi_11_14.fi_11_14.gridCNom.Rows[0].Cells[6].Value);
                        }

                        // The header ids come from the first dsCheques row only: column 5 as
                        // produto_id and titulo as empresa_id. When there are no cheques, both
                        // stay unset.
                        if(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows.Count > 0)
                        {
                            r_estoque.produto_id = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0][5].ToString());
                            r_estoque.empresa_id = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0]["titulo"].ToString()); ;
                        }
                        
                        dts3.estoque.Rows.Add(r_estoque);

                        dataset.dts1.correnteDataTable o_corrente = new dataset.dts1.correnteDataTable();

                        // dr is whichever set was chosen above (cash titles, or all titles with
                        // numero above zero). Non-cash titles therefore get rows here only when no
                        // cash title exists.
                        for (int i = 0; i < dr.Count(); i++)
                        {
                            // xdesc scales the title to its total when total and saldo differ.
                            // Total 90 and saldo 100 give 9000 / 100 = 90, then 0.9; equal values
                            // keep 1. The math is double, so saldo 0 with a nonzero total yields
                            // infinity rather than an exception.
                            double xtotal = Convert.ToDouble(dr[i]["total"]);
                            double xdesc = 1;
                            if (xtotal != Convert.ToDouble(dr[i]["saldo"]))
                            {
                                xdesc = (xtotal * 100) / Convert.ToDouble(dr[i]["saldo"].ToString());
                                xdesc = xdesc / 100;
                            }


                            string xtitular = dr[i]["titular"].ToString();
                            dataset.dts1.correnteRow r = dts1.corrente.NewcorrenteRow();
                            r.complemento = dr[i]["complemento"].ToString();
                            r.nome_conta =  dr[i]["titular"].ToString();
                            r.data =  Convert.ToDateTime(dr[i]["vencimento"].ToString());
                            // saldo times xdesc works back to total: 100 × 0.9 = 90 in the example
                            // above.
                            r.valor = Convert.ToDouble(dr[i]["saldo"].ToString()) * xdesc;
                            // Every title row takes nrocomum, titulo and numero from the first
                            // dsCheques row, so all titles in this path point at that one cheque.
                            // numero repeats the nrocomum value.
                            if (Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows.Count > 0)
                            {
                                r.nrocomum = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0]["nrocomum"].ToString());
                            
                                r.titulo = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0]["titulo"]);
                                r.numero = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0]["nrocomum"].ToString());
                            }
                            // Subreport heading, chosen by the pay/receive radio button on
                            // Fi_02_00.fi_02_00.
                            r["toposubTitulo"] = Fi_02_00.fi_02_00.radioPagar.Checked ? "TÍTULOS A PAGAR" : "TÍTULOS A RECEBER";
                            dts1.corrente.Rows.Add(r);

                            double aa = 0;
                            double valor_pgto = 0;
                            // Restricts the view to this title's rows. dr[i] is itself a row of
                            // dt_selecionados, so at least one row passes and Rows[0] below
                            // exists.
                            dv1.RowFilter = "titulo = " + dr[i]["titulo"].ToString();
                            // Takes the first four characters of the first row's complemento, or
                            // the whole text when it has four characters or fewer, for the "IMP."
                            // test below.
                            string tp_tit = dv1.ToTable().Rows[0]["complemento"].ToString();
                            if(tp_tit.Length > 4 )
                                tp_tit = dv1.ToTable().Rows[0]["complemento"].ToString().Substring(0,4);
                            
                            // Titles whose complemento starts with "IMP." get one unsplit line in
                            // the else branch. All other titles are split across their linked
                            // lines.
                            if (tp_tit != "IMP.")
                            {
                                for (int a = 0; a < dv1.ToTable().Rows.Count; a++)
                                {
                                    // xContra is the opposite of the title row's contra flag, so
                                    // the filter picks lines on the other side. In the filter text
                                    // the bool reads True or False, which the DataView expression
                                    // parser accepts as a boolean literal.
                                    bool xContra = Convert.ToBoolean(dv1.ToTable().Rows[a]["contra"]) == false;
                                    // For payables the linked lines must also share the title's
                                    // tipo; for receivables only contra and contrac are matched. A
                                    // contrac equal to this row's numero ties each line to the
                                    // title.
                                    if (Fi_02_00.fi_02_00.radioPagar.Checked == true)
                                        oV.RowFilter = "tipo = " + dr[i]["tipo"].ToString() + " AND contra = " + xContra + " and contrac = " + dv1.ToTable().Rows[a]["numero"] + "";
                                    else
                                        oV.RowFilter = "contra = " + xContra + " and contrac = " + dv1.ToTable().Rows[a]["numero"] + "";
                                    // One caixa_movimento row is added per linked line. When no
                                    // line matches, the title gets no expense lines at all.
                                    for (int b = 0; b < oV.ToTable().Rows.Count; b++)
                                    {
                                        // valor_pgto is the sum over all currently filtered lines,
                                        // and aa is this line's percentage of that sum: lines of
                                        // 30 and 70 give 30 and 70. A zero sum makes aa non-finite
                                        // in double arithmetic.
                                        valor_pgto = Convert.ToDouble(oV.ToTable().Compute("Sum(valor)", ""));
                                        aa = (Convert.ToDouble(oV.ToTable().Rows[b]["valor"]) * 100) / valor_pgto;


                                        dataset.dts1.caixa_movimentoRow r1 = dts1.caixa_movimento.Newcaixa_movimentoRow();
                                        r1.nome_rede = dv1.ToTable().Rows[a]["auxiliar_conta"].ToString().Trim();
                                        r1.nome_conta = dv1.ToTable().Rows[a]["nome_conta"].ToString().Trim();
                                        // Spreads the title value by the line's share and the
                                        // total/saldo factor. valortitulo 200, aa 30 and xdesc 0.9
                                        // give 200 × 0.3 × 0.9 = 54, and the 70 line gets 126.
                                        // Together that is 180, which is 200 scaled by 0.9.
                                        r1.valor = Convert.ToDouble(dv1.ToTable().Rows[a]["valortitulo"]) * (aa / 100) * xdesc;
                                        r1.nome_administradora = oV.ToTable().Rows[b]["nome_conta"].ToString();
                                        r1.linha_digitavel = dv1.ToTable().Rows[a]["complemento"].ToString();

                                        // cheque is "0" in this path; only rbCC fills it with the
                                        // cheque's historico.
                                        r1.cheque = "0";
                                        // As on the title rows, nrocomum, numero and titulo come
                                        // from the first dsCheques row, here read by column index
                                        // 5 rather than by name.
                                        if (Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows.Count > 0)
                                        {
                                            r1.nrocomum = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0][5].ToString().Trim()); // nrocomum do cheque
                                            r1.numero = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0][5].ToString()); // nrocomum do cheque
                                            r1.titulo = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0]["titulo"].ToString());
                                        }
                                        // auxiliar is the linked line's auxiliar_conta converted
                                        // with Convert.ToInt32, so that value must be numeric.
                                        r1.auxiliar = Convert.ToInt32(oV.ToTable().Rows[b]["auxiliar_conta"]);
                                        r1["topoDespesas"] = Fi_02_00.fi_02_00.radioPagar.Checked ? "DESPESAS A PAGAR" : "RECEITAS A RECEBER";
                                        dts1.caixa_movimento.Rows.Add(r1);
                                    }
                                }
                            }
                            else
                            {
                                // IMP. titles get a single line from the first view row at the
                                // full valortitulo, with no share split and no xdesc factor. The
                                // row's own nome_conta also fills nome_administradora.
                                dataset.dts1.caixa_movimentoRow r1 = dts1.caixa_movimento.Newcaixa_movimentoRow();
                                r1.nome_rede = dv1.ToTable().Rows[0]["auxiliar_conta"].ToString().Trim();
                                r1.nome_conta = dv1.ToTable().Rows[0]["nome_conta"].ToString().Trim();
                                r1.valor = Convert.ToDouble(dv1.ToTable().Rows[0]["valortitulo"]);
                                r1.nome_administradora = dv1.ToTable().Rows[0]["nome_conta"].ToString().Trim();
                                r1.linha_digitavel = dv1.ToTable().Rows[0]["complemento"].ToString();

                                r1.cheque = "0";
                                if (Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows.Count > 0)
                                {
                                    r1.nrocomum = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0][5].ToString().Trim()); // nrocomum do cheque
                                    r1.numero = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0][5].ToString()); // nrocomum do cheque
                                    r1.titulo = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0]["titulo"].ToString());
                                }
                                // Here auxiliar is parsed from the trimmed auxiliar_conta text of
                                // the title row itself, not from a linked line.
                                r1.auxiliar = Convert.ToInt32(dv1.ToTable().Rows[0]["auxiliar_conta"].ToString().Trim());
                                r1["topoDespesas"] = Fi_02_00.fi_02_00.radioPagar.Checked ? "DESPESAS A PAGAR" : "RECEITAS A RECEBER";
                                dts1.caixa_movimento.Rows.Add(r1);
                            }
                        }

                    }
                    else if (Fi_11_14.fi_11_14.rbCC.Checked == true)
                    {
                        // rbCC builds one header, one title row and a set of split lines for each
                        // dsCheques row. The guard skips cheques whose selected title is not
                        // cash.
                        tp_rel = 1; //cheque comum
                        // Walks every dsCheques row. Each cheque that passes the guard adds its
                        // own estoque header, so the report repeats the header for each cheque.
                        for (int i = 0; i < Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows.Count; i++)
                        {
                            DataRow[] drTitulo = Fi_02_10.fi_02_10.dt_selecionados.Select("titulo = " + Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"].ToString());
                            if (drTitulo.Length > 0 && (int)drTitulo[0]["forma_pgto"] == 4) 
                            {
                                // Header for this cheque: nome from its nome_conta, codigo_barra
                                // from historico, the date from dateTimePicker1 on
                                // Fi_02_10.fi_02_10, quantidade from column 1 and produto_id from
                                // column 5.
                                dataset.dts3.estoqueRow r_estoque = dts3.estoque.NewestoqueRow();
                                r_estoque.codigo = Fi_02_10.fi_02_10.comboconta.Text;
                                r_estoque.nome = Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["nome_conta"].ToString();
                                r_estoque.codigo_barra = Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["historico"].ToString();
                                r_estoque.data = Convert.ToDateTime(Fi_02_10.fi_02_10.dateTimePicker1.Value.Date);
                                

                                r_estoque.quantidade = Convert.ToDouble(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][1].ToString());
                                r_estoque.produto_id = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][5].ToString());
                                r_estoque.empresa_id = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"].ToString());
                                dts3.estoque.Rows.Add(r_estoque);
                                                    
                                // The title row is built from the cheque itself by column
                                // position: 4 is complemento, 2 is nome_conta, 0 is the date, 1 is
                                // valor, and 5 is both nrocomum and numero.
                                dataset.dts1.correnteRow r = dts1.corrente.NewcorrenteRow();
                                r.complemento = Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][4].ToString();
                                r.nome_conta = Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][2].ToString();
                                r.data = Convert.ToDateTime(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][0].ToString());
                                r.valor = Convert.ToDouble(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][1].ToString());
                                r.nrocomum = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][5].ToString());
                                
                                
                                r.titulo = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"]);
                                r.numero = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][5].ToString());
                                r["toposubTitulo"] = Fi_02_00.fi_02_00.radioPagar.Checked ? "TÍTULOS A PAGAR" : "TÍTULOS A RECEBER";
                                dts1.corrente.Rows.Add(r);

                                // Keeps only the selected rows whose numero equals this cheque's
                                // nrocomum and whose titulo matches, so each cheque pulls only its
                                // own title lines.
                                dv1.RowFilter = "numero = " + Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["nrocomum"].ToString() + " and titulo = " + Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"].ToString();
                                #region
                                double aa = 0;
                                double valor_pgto = 0;
                                // xdesc is fixed at 1 here, so lines are split by share only,
                                // without the total/saldo factor used by rbCN.
                                double xdesc = 1;
                                for (int a = 0; a < dv1.ToTable().Rows.Count; a++)
                                {
                                    bool xContra = Convert.ToBoolean(dv1.ToTable().Rows[a]["contra"]) == false;
                                    // drTitulo[0] supplies tipo for payables. The guard above has
                                    // already proved that drTitulo has a row.
                                    if (Fi_02_00.fi_02_00.radioPagar.Checked == true)
                                        oV.RowFilter = "tipo = " + drTitulo[0]["tipo"].ToString() + " AND contra = " + xContra + " and contrac = " + dv1.ToTable().Rows[a]["numero"] + "";
                                    else
                                        oV.RowFilter = "contra = " + xContra + " and contrac = " + dv1.ToTable().Rows[a]["numero"] + "";
                                    for (int b = 0; b < oV.ToTable().Rows.Count; b++)
                                    {
                                        valor_pgto = Convert.ToDouble(oV.ToTable().Compute("Sum(valor)", ""));
                                        aa = (Convert.ToDouble(oV.ToTable().Rows[b]["valor"]) * 100) / valor_pgto;


                                        dataset.dts1.caixa_movimentoRow r1 = dts1.caixa_movimento.Newcaixa_movimentoRow();
                                        r1.nome_rede = dv1.ToTable().Rows[a]["auxiliar_conta"].ToString().Trim();
                                        
                                        r1.nome_conta = dv1.ToTable().Rows[a]["nome_conta"].ToString().Trim();
                                        r1.valor = Convert.ToDouble(dv1.ToTable().Rows[a]["valortitulo"]) * (aa / 100) * xdesc;
                                        r1.nome_administradora = oV.ToTable().Rows[b]["nome_conta"].ToString();
                                        r1.linha_digitavel = dv1.ToTable().Rows[a]["complemento"].ToString();

                                        // Unlike rbCN, nrocomum and numero come from the view
                                        // row's numero, which the filter above made equal to this
                                        // cheque's nrocomum.
                                        r1.nrocomum = Convert.ToInt32(dv1.ToTable().Rows[a]["numero"].ToString().Trim()); // nrocomum do cheque
                                        r1.numero = Convert.ToInt32(dv1.ToTable().Rows[a]["numero"].ToString().Trim()); // nrocomum do cheque
                                        r1.titulo = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"].ToString());
                                        r1.auxiliar = Convert.ToInt32(oV.ToTable().Rows[b]["auxiliar_conta"]);
                                        // Only this path puts the cheque's historico into cheque;
                                        // the other paths write "0".
                                        r1.cheque = Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["historico"].ToString();
                                        r1["topoDespesas"] = Fi_02_00.fi_02_00.radioPagar.Checked ? "DESPESAS A PAGAR" : "RECEITAS A RECEBER";
                                        dts1.caixa_movimento.Rows.Add(r1);
                                    }
                                }
                                #endregion
                                cont++;
                            }
                        }
                    } 
                    else if (Fi_11_14.fi_11_14.rbPersonalizado.Checked == true)
                    {
                        // rbPersonalizado works like rbCC but has no cash guard and adds one title
                        // row per distinct titulo. Per-cheque detail rows are added from
                        // dtDetCheques afterwards.
                        tp_rel = 2; //personalizado novo detalhe
                        for (int i = 0; i < Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows.Count; i++)
                        {
                            // Skips the header and title rows when an earlier cheque with the same
                            // titulo already added them. Two cheques for titulo 15 give one
                            // estoque row and one corrente row, yet each cheque still adds its own
                            // caixa_movimento lines below.
                            DataRow[] result = dts1.corrente.Select("titulo = " + Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"].ToString() + "");

                            if (result.Length == 0)
                            {
                                dataset.dts3.estoqueRow r_estoque = dts3.estoque.NewestoqueRow();
                                r_estoque.codigo = Fi_02_10.fi_02_10.comboconta.Text;
                                r_estoque.nome = Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["nome_conta"].ToString();
                                r_estoque.codigo_barra = Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["historico"].ToString();
                                r_estoque.data = Convert.ToDateTime(Fi_02_10.fi_02_10.dateTimePicker1.Value.Date);
                                // Here produto_id, nrocomum and numero are read by the column name
                                // nrocomum, and valor by name, where rbCC uses positions 5 and 1.
                                // No quantidade is set.
                                r_estoque.produto_id = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["nrocomum"].ToString());
                                r_estoque.empresa_id = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"].ToString());
                                dts3.estoque.Rows.Add(r_estoque);

                                dataset.dts1.correnteRow r = dts1.corrente.NewcorrenteRow();
                                r.complemento = Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][4].ToString();
                                r.nome_conta = Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][2].ToString();
                                r.data = Convert.ToDateTime(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][0].ToString());
                                r.valor =Convert.ToDouble( Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["valor"].ToString());
                                r.nrocomum = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["nrocomum"].ToString());
                                r.titulo = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"]);
                                r.numero = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["nrocomum"].ToString());
                                r["toposubTitulo"] = Fi_02_00.fi_02_00.radioPagar.Checked ? "TÍTULOS A PAGAR" : "TÍTULOS A RECEBER";
                                dts1.corrente.Rows.Add(r);
                            }
                            // Runs for every cheque, duplicates included, because it sits outside
                            // the check above.
                            dv1.RowFilter = "numero = " + Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["nrocomum"].ToString() + " and titulo = " + Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"].ToString(); ;
                            double aa = 0;
                            double valor_pgto = 0;
                            double xdesc = 1;
                            // drTitulo[0] is read only inside the loop over dv1's rows, and those
                            // rows come from dt_selecionados with the same titulo. So whenever
                            // that loop runs, drTitulo has at least one row.
                            DataRow[] drTitulo = Fi_02_10.fi_02_10.dt_selecionados.Select("titulo = " + Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"].ToString());
                            for (int a = 0; a < dv1.ToTable().Rows.Count; a++)
                            {
                                bool xContra = Convert.ToBoolean(dv1.ToTable().Rows[a]["contra"]) == false;
                                if (Fi_02_00.fi_02_00.radioPagar.Checked == true)
                                    oV.RowFilter = "tipo = " + drTitulo[0]["tipo"].ToString() + " AND contra = " + xContra + " and contrac = " + dv1.ToTable().Rows[a]["numero"] + "";
                                else
                                    oV.RowFilter = "contra = " + xContra + " and contrac = " + dv1.ToTable().Rows[a]["numero"] + "";
                                for (int b = 0; b < oV.ToTable().Rows.Count; b++)
                                {
                                    valor_pgto = Convert.ToDouble(oV.ToTable().Compute("Sum(valor)", ""));
                                    aa = (Convert.ToDouble(oV.ToTable().Rows[b]["valor"]) * 100) / valor_pgto;


                                    dataset.dts1.caixa_movimentoRow r1 = dts1.caixa_movimento.Newcaixa_movimentoRow();
                                    r1.nome_rede = dv1.ToTable().Rows[a]["auxiliar_conta"].ToString().Trim();
                                    r1.nome_conta = dv1.ToTable().Rows[a]["nome_conta"].ToString().Trim();
                                    r1.valor = Convert.ToDouble(dv1.ToTable().Rows[a]["valortitulo"]) * (aa / 100) * xdesc;
                                    r1.nome_administradora = oV.ToTable().Rows[b]["nome_conta"].ToString();
                                    r1.linha_digitavel = dv1.ToTable().Rows[a]["complemento"].ToString();


                                    r1.nrocomum = Convert.ToInt32(dv1.ToTable().Rows[a]["numero"].ToString().Trim()); // nrocomum do cheque
                                    r1.numero = Convert.ToInt32(dv1.ToTable().Rows[a]["numero"].ToString().Trim()); // nrocomum do cheque
                                    r1.titulo = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"].ToString());
                                    r1.auxiliar = Convert.ToInt32(oV.ToTable().Rows[b]["auxiliar_conta"]);
                                    // cheque stays "0" here; the cheque numbers reach the report
                                    // through the detCheques rows below instead.
                                    r1.cheque = "0";
                                    r1["topoDespesas"] = Fi_02_00.fi_02_00.radioPagar.Checked ? "DESPESAS A PAGAR" : "RECEITAS A RECEBER";
                                    dts1.caixa_movimento.Rows.Add(r1);
                                }
                            }
                            cont++;
                        }

                        // One centro_custo_m row per dtDetCheques row, copying valor, data, banco,
                        // agencia, conta and cheque, with titulo stored in empresa_id alongside
                        // nrocomum. Only this path fills the table; elsewhere detCheques is bound
                        // to an empty table.
                        for (int i = 0; i < Fi_11_14.fi_11_14.dtDetCheques.Rows.Count; i++)
                        {
                            dataset.dts1.centro_custo_mRow r1 = dts1.centro_custo_m.Newcentro_custo_mRow();
                            r1.valor = Convert.ToDouble(Fi_11_14.fi_11_14.dtDetCheques.Rows[i]["valor"]);
                            r1.data =  Convert.ToDateTime(Fi_11_14.fi_11_14.dtDetCheques.Rows[i]["data"]) ;
                            r1["banco"] = Fi_11_14.fi_11_14.dtDetCheques.Rows[i]["banco"];
                            r1["agencia"] = Fi_11_14.fi_11_14.dtDetCheques.Rows[i]["agencia"];
                            r1["conta"] = Fi_11_14.fi_11_14.dtDetCheques.Rows[i]["conta"];
                            r1["cheque"] = Fi_11_14.fi_11_14.dtDetCheques.Rows[i]["cheque"];
                            r1["empresa_id"] = Fi_11_14.fi_11_14.dtDetCheques.Rows[i]["titulo"];
                            r1["nrocomum"] = Fi_11_14.fi_11_14.dtDetCheques.Rows[i]["nrocomum"];
                            dts1.centro_custo_m.Rows.Add(r1);
                          
                        }
                    }

                    // Empty unless ckRecibo is checked. In that case it holds a receipt
                    // declaration naming the company from Ge_00_00.mestre.nome_empresa and the
                    // CNPJ setting, which is passed as the descricao parameter.
                    string recibo_impresso = "";
                    if (Fi_11_14.fi_11_14.ckRecibo.Checked == true)
                        recibo_impresso = "Recebemos de " + Ge_00_00.mestre.nome_empresa + ", CPF/CNPJ: " + Mestre.Properties.Settings.Default.SettingCnpj + " a importância supra representada pelo cheque acima discriminado ao(s) pagamento(s) acima discriminado(s). " +
    "\n\n" +
      "Reconhecendo a exatidao do presente recibo, outorgamos a empresa acima a mais plena, rasa e irrevogável quitação da importância ora recebida.";
                    #endregion
                    // The Fi_11_18 instance is driven through the report document API. Its main
                    // estoque table and its subTitulos, Despesas and detCheques subreports take
                    // the tables filled above.
                    Fi_11_18 rel = new Fi_11_18(); 
                    // Marks the added detail rows as Unchanged before the table is bound. When the
                    // table is empty, there is nothing to commit.
                    dts1.centro_custo_m.AcceptChanges();
                    #region
                    // The viewer starts hidden in the designer and is shown only on the paths that
                    // build a report.
                    reportCentro.Visible = true;
                    // The table and subreport names used here must match those defined in
                    // Fi_11_18.
                    rel.Database.Tables["estoque"].SetDataSource(dts3.Tables["estoque"]);
                    rel.Subreports["subTitulos"].Database.Tables["corrente"].SetDataSource(dts1.Tables["corrente"]);
                    rel.Subreports["Despesas"].Database.Tables["caixa_movimento"].SetDataSource(dts1.Tables["caixa_movimento"]);
                    rel.Subreports["detCheques"].Database.Tables["centro_custo_m"].SetDataSource(dts1.centro_custo_m);

                    // Each parameter is set by wrapping one discrete value in a ParameterValues
                    // collection and applying it to the named field. This one carries the company
                    // name.
                    CrystalDecisions.Shared.ParameterValues parametros = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue parametro = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    parametro.Value = Ge_00_00.mestre.nome_empresa;
                    parametros.Add(parametro);

                    // You can use the ApplyCurrentValues method to apply the
                    // parameters information to a parameter field within the report.
                    rel.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(parametros);

                    CrystalDecisions.Shared.ParameterValues parametros2 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue parametro2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    // usuario: the user name stored in the application settings.
                    parametro2.Value = Mestre.Properties.Settings.Default.SettingUsuario;
                    parametros2.Add(parametro2);

                    rel.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(parametros2);

                    CrystalDecisions.Shared.ParameterValues parametros3 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue parametro3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    // descricao: the receipt text, or an empty string when ckRecibo is unchecked.
                    parametro3.Value = recibo_impresso;
                    parametros3.Add(parametro3);

                    rel.DataDefinition.ParameterFields["descricao"].ApplyCurrentValues(parametros3);
                    
                    CrystalDecisions.Shared.ParameterValues parametros4 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue parametro4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    // nrecibo: the receipt number text from Fi_11_14.fi_11_14, or "0" when the box
                    // is empty. Any other text is passed exactly as typed.
                    parametro4.Value = Fi_11_14.fi_11_14.txtRecibo.Text == "" ? "0" : Fi_11_14.fi_11_14.txtRecibo.Text;
                    parametros4.Add(parametro4);

                    rel.DataDefinition.ParameterFields["nrecibo"].ApplyCurrentValues(parametros4);

                    CrystalDecisions.Shared.ParameterValues parametros5 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue parametro5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    try
                    {
                        // campo_livre: the constructor's copy, not a fresh read from
                        // Fi_11_14.fi_11_14.
                        parametro5.Value = campo_livre_;
                    }
                    catch
                    {
                        parametro5.Value = "";
                    }
                    parametros5.Add(parametro5);

                    rel.DataDefinition.ParameterFields["campo_livre"].ApplyCurrentValues(parametros5);


                    CrystalDecisions.Shared.ParameterValues parametros6 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue parametro6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    // tipo: the public field, 0 unless a caller changed it.
                    parametro6.Value = tipo;
                    parametros6.Add(parametro6);

                    rel.DataDefinition.ParameterFields["tipo"].ApplyCurrentValues(parametros6);

                    CrystalDecisions.Shared.ParameterValues parametros7 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue parametro7 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    // tipo_entrada: 0 for payables (radioPagar checked), 1 otherwise.
                    parametro7.Value = Fi_02_00.fi_02_00.radioPagar.Checked ? 0 : 1 ;
                    parametros7.Add(parametro7);

                    rel.DataDefinition.ParameterFields["tipo_entrada"].ApplyCurrentValues(parametros7);


                    // tipo_opcao: CrystalFuncoes.DefinirParametros builds the value set from
                    // tp_rel, which is 0, 1 or 2 as chosen above.
                    ParameterValues patipoOpcao = CrystalFuncoes.DefinirParametros(tp_rel);


                    rel.DataDefinition.ParameterFields["tipo_opcao"].ApplyCurrentValues(patipoOpcao);

                    #endregion
                    // The report goes to the viewer only after all tables and parameters are set.
                    reportCentro.ReportSource = rel;
                }
                else
                {
                    // ckModo checked: there is no up-front query. rbCN looks up each title's
                    // linked lines in the database, and any other radio choice lists title lines
                    // at full value.
                    DataView dv1 = new DataView(Fi_02_10.fi_02_10.dt_selecionados);
                    string recibo_impresso = "";
                    if (Fi_11_14.fi_11_14.ckRecibo.Checked == true)
                        recibo_impresso = "Recebemos de " + Ge_00_00.mestre.nome_empresa + ", CPF/CNPJ: " + Mestre.Properties.Settings.Default.SettingCnpj + " a importância supra representada pelo cheque acima discriminado ao(s) pagamento(s) acima discriminado(s). " +
"\n\n" +
  "Reconhecendo a exatidao do presente recibo, outorgamos a empresa acima a mais plena, rasa e irrevogável quitação da importância ora recebida.";
                    Fi_11_18 rel = new Fi_11_18();
                    // Unlike in the other path, the viewer is made visible before the data is
                    // built.
                    reportCentro.Visible = true;
                    #region
                    // rbCN here adds the header from gridCNom's first row for any caller; Chamado
                    // is not checked.
                    if (Fi_11_14.fi_11_14.rbCN.Checked == true)
                    {
                        dataset.dts3.estoqueRow r_estoque = dts3.estoque.NewestoqueRow();

                        r_estoque.codigo = Fi_02_10.fi_02_10.comboconta.Text;
                        r_estoque.nome = Fi_02_10.fi_02_10.comboconta.Text;
                        
                        r_estoque.codigo_barra = Fi_11_14.fi_11_14.gridCNom.Rows[0].Cells[3].Value.ToString();
                        r_estoque.data = Convert.ToDateTime(Fi_11_14.fi_11_14.gridCNom.Rows[0].Cells[5].Value);
                        r_estoque.quantidade = Convert.ToDouble(Fi_11_14.fi_11_14.gridCNom.Rows[0].Cells[6].Value);
                        if (Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows.Count > 0)
                        {
                            r_estoque.produto_id = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0][5].ToString());
                            r_estoque.empresa_id = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0]["titulo"].ToString()); ;
                        }
                        dts3.estoque.Rows.Add(r_estoque);

                        dataset.dts1.correnteDataTable o_corrente = new dataset.dts1.correnteDataTable();

                        // Only cash titles are used, with no fallback to other titles. If none is
                        // selected, the report gets its header but no title or expense rows.
                        DataRow[] dr = Fi_02_10.fi_02_10.dt_selecionados.Select("forma_pgto = 4");
                        for (int i = 0; i < dr.Count(); i++)
                        {
                            if ((int)dr[i]["forma_pgto"] == 4) //4=dinheiro
                            {
                                // Same total/saldo factor as in the other rbCN path: total 90 over
                                // saldo 100 gives 0.9.
                                double xtotal = Convert.ToDouble(dr[i]["total"]);
                                double xdesc = 1;
                                if (xtotal != Convert.ToDouble(dr[i]["saldo"]))
                                {
                                    xdesc = (xtotal * 100) / Convert.ToDouble(dr[i]["saldo"].ToString());
                                    xdesc = xdesc / 100;
                                }
                               

                                dataset.dts1.correnteRow r = dts1.corrente.NewcorrenteRow();
                                r.complemento = dr[i]["complemento"].ToString();
                                r.nome_conta = dr[i]["titular"].ToString();
                                r.data = Convert.ToDateTime(dr[i]["vencimento"].ToString());
                                r.valor = Convert.ToDouble(dr[i]["saldo"].ToString()) * xdesc;
                                if (Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows.Count > 0)
                                {
                                    // Title ids again come from the first dsCheques row, here with
                                    // nrocomum read by index 5.
                                    r.nrocomum = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0][5].ToString()); 
                                    r.titulo = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0]["titulo"]);
                                    r.numero = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0][5].ToString());
                                }
                                r["toposubTitulo"] = Fi_02_00.fi_02_00.radioPagar.Checked ? "TÍTULOS A PAGAR" : "TÍTULOS A RECEBER";
                                dts1.corrente.Rows.Add(r);

                                double aa = 0;
                                double valor_pgto = 0;

                                // Title filter; dr[i] comes from the same table, so Rows[0]
                                // exists.
                                dv1.RowFilter = "titulo = " + dr[i]["titulo"].ToString();
                                // The length above 3 guards the Substring(0, 4) call. A
                                // complemento of three characters or fewer goes to the final else.
                                if (dv1.ToTable().Rows[0]["complemento"].ToString().Length > 3)
                                {
                                    if (dv1.ToTable().Rows[0]["complemento"].ToString().Substring(0, 4) != "IMP.")
                                    {
                                        for (int a = 0; a < dv1.ToTable().Rows.Count; a++)
                                        {
                                            // Same opposite-side flag as before, now also placed
                                            // in the SQL text, where True or False reads as a
                                            // PostgreSQL boolean keyword.
                                            bool xContra = Convert.ToBoolean(dv1.ToTable().Rows[a]["contra"]) == false;
                                            // o_corrente is cleared before each merge, so only
                                            // this row's lines are shared out below.
                                            o_corrente.Clear();
                                            // Loads every corrente line of this company whose
                                            // nrocomum equals the view row's numero and whose
                                            // contra equals xContra. numero goes through
                                            // Convert.ToInt32, so only integer text enters the
                                            // query. Unlike the oV filter, tipo is not matched
                                            // here, even for payables.
                                            o_corrente.Merge(sql_.RetornaDataSet("SELECT * FROM corrente WHERE nrocomum = " + Convert.ToInt32(dv1.ToTable().Rows[a]["numero"]).ToString() + " AND empresa_id = " + Empresa + " AND contra = " + xContra + "").Tables[0]);
                                           
                                            
                                            // Same share split as in the other path, over the
                                            // queried lines. Values of 30 and 70, with valortitulo
                                            // 200 and xdesc 0.9, give 54 and 126.
                                            for (int b = 0; b < o_corrente.Rows.Count; b++)
                                            {
                                                valor_pgto = Convert.ToDouble(o_corrente.Compute("Sum(valor)", ""));
                                                aa = (Convert.ToDouble(o_corrente.Rows[b]["valor"]) * 100) / valor_pgto;
                                                

                                                dataset.dts1.caixa_movimentoRow r1 = dts1.caixa_movimento.Newcaixa_movimentoRow();
                                                r1.nome_rede = dv1.ToTable().Rows[a]["auxiliar_conta"].ToString().Trim();
                                             
                                                r1.nome_conta = dv1.ToTable().Rows[a]["nome_conta"].ToString().Trim();
                                                r1.valor = Convert.ToDouble(dv1.ToTable().Rows[a]["valortitulo"]) * (aa / 100) * xdesc;
                                                r1.nome_administradora = o_corrente.Rows[b]["nome_conta"].ToString();
                                                r1.linha_digitavel = dv1.ToTable().Rows[a]["complemento"].ToString();
                                                r1.nrocomum = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0][5].ToString().Trim()); // nrocomum do cheque
                                                r1.numero = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0][5].ToString()); // nrocomum do cheque
                                                r1.titulo = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0]["titulo"].ToString());
                                                r1.auxiliar = Convert.ToInt32(o_corrente.Rows[b]["auxiliar_conta"]);
                                                r1["topoDespesas"] = Fi_02_00.fi_02_00.radioPagar.Checked ? "DESPESAS A PAGAR" : "RECEITAS A RECEBER";
                                                dts1.caixa_movimento.Rows.Add(r1);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // IMP. titles get one line at the full valortitulo from
                                        // the first view row, without the share split or xdesc.
                                        dataset.dts1.caixa_movimentoRow r1 = dts1.caixa_movimento.Newcaixa_movimentoRow();

                                        r1.nome_rede = dv1.ToTable().Rows[0]["auxiliar_conta"].ToString().Trim();
                                        r1.nome_conta = dv1.ToTable().Rows[0]["nome_conta"].ToString().Trim();
                                        r1.valor = Convert.ToDouble(dv1.ToTable().Rows[0]["valortitulo"]);
                                        r1.nome_administradora = dv1.ToTable().Rows[0]["nome_conta"].ToString().Trim();
                                        r1.linha_digitavel = dv1.ToTable().Rows[0]["complemento"].ToString();
                                        r1.nrocomum = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0][5].ToString().Trim()); // nrocomum do cheque
                                        // numero and titulo here come from the first dsCheques
                                        // row, as in the split lines above.
                                        r1.numero = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0][5].ToString()); // nrocomum do cheque
                                        r1.titulo = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0]["titulo"].ToString());
                                        r1.auxiliar = Convert.ToInt32(dv1.ToTable().Rows[0]["auxiliar_conta"].ToString().Trim());
                                        r1["topoDespesas"] = Fi_02_00.fi_02_00.radioPagar.Checked ? "DESPESAS A PAGAR" : "RECEITAS A RECEBER";
                                        dts1.caixa_movimento.Rows.Add(r1);
                                    }

                                }
                                else
                                {
                                    // A complemento shorter than four characters gets one
                                    // full-value line, as in the IMP. case. Here, though, nrocomum
                                    // comes from the view row's numero, while numero still comes
                                    // from the first cheque.
                                    dataset.dts1.caixa_movimentoRow r1 = dts1.caixa_movimento.Newcaixa_movimentoRow();
                                    r1.nome_rede = dv1.ToTable().Rows[0]["auxiliar_conta"].ToString().Trim();
                                    r1.nome_conta = dv1.ToTable().Rows[0]["nome_conta"].ToString().Trim();
                                    r1.valor = Convert.ToDouble(dv1.ToTable().Rows[0]["valortitulo"]);
                                    r1.nome_administradora = dv1.ToTable().Rows[0]["nome_conta"].ToString().Trim();
                                    r1.linha_digitavel = dv1.ToTable().Rows[0]["complemento"].ToString();
                                    r1.nrocomum = Convert.ToInt32(dv1.ToTable().Rows[0]["numero"].ToString().Trim());
                                    r1.numero = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0][5].ToString()); 
                                    r1.titulo = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[0]["titulo"].ToString());
                                    r1.auxiliar = Convert.ToInt32(dv1.ToTable().Rows[0]["auxiliar_conta"].ToString().Trim());
                                    r1["topoDespesas"] = Fi_02_00.fi_02_00.radioPagar.Checked ? "DESPESAS A PAGAR" : "RECEITAS A RECEBER";
                                    dts1.caixa_movimento.Rows.Add(r1);
                                }
                            }
                        }





                    }
                    else
                    {
                        // rbCC or rbPersonalizado under ckModo: there is no cash check and no
                        // dedupe by titulo. Each cheque adds a header, a title row and one line
                        // per matching selected row.
                        for (int i = 0; i < Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows.Count; i++)
                        {
                            dataset.dts3.estoqueRow r_estoque = dts3.estoque.NewestoqueRow();
                            r_estoque.codigo = Fi_02_10.fi_02_10.comboconta.Text;
                            r_estoque.nome = Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["nome_conta"].ToString();
                            r_estoque.codigo_barra = Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["historico"].ToString();
                            r_estoque.data = Convert.ToDateTime(Fi_02_10.fi_02_10.dateTimePicker1.Value.Date);
                            r_estoque.quantidade = Convert.ToDouble(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][1].ToString());
                            r_estoque.produto_id = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][5].ToString());
                            r_estoque.empresa_id = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"].ToString()); ;
                            dts3.estoque.Rows.Add(r_estoque);

                            // This title row gets no toposubTitulo, so that column stays DBNull.
                            dataset.dts1.correnteRow r = dts1.corrente.NewcorrenteRow();
                            r.complemento = Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][4].ToString();
                            r.nome_conta = Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][2].ToString();
                            r.data = Convert.ToDateTime(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][0].ToString());
                            r.valor = Convert.ToDouble(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][1].ToString());
                            r.nrocomum = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][5].ToString());
                            r.titulo = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"]);
                            r.numero = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][5].ToString());
                            dts1.corrente.Rows.Add(r);

                            dv1.RowFilter = "numero = " + Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["nrocomum"].ToString() + " and titulo = " + Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"].ToString();
                            for (int a = 0; a < dv1.ToTable().Rows.Count; a++)
                            {
                                // Lines carry the full valortitulo with no share split, and no
                                // auxiliar or cheque value is set.
                                dataset.dts1.caixa_movimentoRow r1 = dts1.caixa_movimento.Newcaixa_movimentoRow();
                                r1.nome_rede = dv1.ToTable().Rows[a]["auxiliar_conta"].ToString().Trim();
                                r1.nome_conta = dv1.ToTable().Rows[a]["nome_conta"].ToString().Trim();
                                r1.valor = Convert.ToDouble(dv1.ToTable().Rows[a]["valortitulo"].ToString().Trim());
                                // nome_administradora always comes from the first view row, so
                                // every line of this cheque shows the same name.
                                r1.nome_administradora = dv1.ToTable().Rows[0]["nome_conta"].ToString().Trim();
                                r1["topoDespesas"] = Fi_02_00.fi_02_00.radioPagar.Checked ? "DESPESAS A PAGAR" : "RECEITAS A RECEBER";
                                r1.nrocomum = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i][5].ToString().Trim()); // nrocomum do cheque
                                r1.numero = Convert.ToInt32(dv1.ToTable().Rows[a]["numero"].ToString().Trim()); // nrocomum do cheque
                                r1.titulo = Convert.ToInt32(Fi_11_14.fi_11_14.ds.Tables["dsCheques"].Rows[i]["titulo"].ToString());
                                dts1.caixa_movimento.Rows.Add(r1);
                            }
                            cont++;
                        }
                    }
                    #endregion
                    #region
                    // Same bindings as in the other path. centro_custo_m is never filled here, so
                    // detCheques gets an empty table.
                    rel.Database.Tables["estoque"].SetDataSource(dts3.Tables["estoque"]);


                    rel.Subreports["subTitulos"].Database.Tables["corrente"].SetDataSource(dts1.Tables["corrente"]);
                    rel.Subreports["Despesas"].Database.Tables["caixa_movimento"].SetDataSource(dts1.Tables["caixa_movimento"]);
                    rel.Subreports["detCheques"].Database.Tables["centro_custo_m"].SetDataSource(dts1.centro_custo_m);

                    CrystalDecisions.Shared.ParameterValues parametros = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue parametro = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    parametro.Value = Ge_00_00.mestre.nome_empresa;
                    parametros.Add(parametro);

                    // You can use the ApplyCurrentValues method to apply the
                    // parameters information to a parameter field within the report.
                    rel.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(parametros);

                    CrystalDecisions.Shared.ParameterValues parametros2 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue parametro2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    parametro2.Value = Mestre.Properties.Settings.Default.SettingUsuario;
                    parametros2.Add(parametro2);

                    rel.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(parametros2);

                    CrystalDecisions.Shared.ParameterValues parametros3 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue parametro3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    parametro3.Value = recibo_impresso;
                    parametros3.Add(parametro3);

                    rel.DataDefinition.ParameterFields["descricao"].ApplyCurrentValues(parametros3);

                    CrystalDecisions.Shared.ParameterValues parametros4 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue parametro4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    parametro4.Value = Fi_11_14.fi_11_14.txtRecibo.Text == "" ? "0" : Fi_11_14.fi_11_14.txtRecibo.Text;
                    parametros4.Add(parametro4);

                    rel.DataDefinition.ParameterFields["nrecibo"].ApplyCurrentValues(parametros4);

                    CrystalDecisions.Shared.ParameterValues parametros5 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue parametro5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    try
                    {
                        parametro5.Value = campo_livre_;
                    }
                    catch
                    {
                        parametro5.Value = "";
                    }
                    parametros5.Add(parametro5);

                    rel.DataDefinition.ParameterFields["campo_livre"].ApplyCurrentValues(parametros5);

                    CrystalDecisions.Shared.ParameterValues parametros6 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue parametro6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    parametro6.Value = tipo;
                    parametros6.Add(parametro6);

                    rel.DataDefinition.ParameterFields["tipo"].ApplyCurrentValues(parametros6);

                    CrystalDecisions.Shared.ParameterValues parametros7 = new CrystalDecisions.Shared.ParameterValues();
                    CrystalDecisions.Shared.ParameterDiscreteValue parametro7 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                    parametro7.Value = Fi_02_00.fi_02_00.radioPagar.Checked ? 0 : 1;
                    parametros7.Add(parametro7);

                    rel.DataDefinition.ParameterFields["tipo_entrada"].ApplyCurrentValues(parametros7);

                    #endregion

                    // tp_rel is never reassigned in this branch, so tipo_opcao is 0 whichever
                    // radio button is selected.
                    ParameterValues patipoOpcao = CrystalFuncoes.DefinirParametros(tp_rel);
                    rel.DataDefinition.ParameterFields["tipo_opcao"].ApplyCurrentValues(patipoOpcao);


                    // Handing the report to the viewer is the last step, after all tables and
                    // parameters are set.
                    reportCentro.ReportSource = rel;
                }
            }
            else
            {
                // No rows in gridCNom: the form is closed, then the message is shown, and no
                // report is built.
                this.Close();
                MessageBox.Show("Não é possível exibir o relatório pois a conta bancária associada está incorreta!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
    }
}
