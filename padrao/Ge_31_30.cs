/*
 * Imports products from a worksheet into the stock tables. The user picks a file, types a code
 * prefix and presses search. The form first checks the estoque table for that exact code, then
 * reads the matching sheet rows over OLE DB into dt_cadastrado and shows them in the grid,
 * enabling the register button only when rows came back. Registering maps each sheet row by column
 * position onto a row built from dt_produtos, whose schema the Load handler fetched, plus an
 * estoque_venda row, and Insere_estoque writes both as INSERT statements. Load must run before
 * registering, since dt_produtos and dt_unidade are both filled there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.Data.SqlClient;
using utilitarios = Mestre.classes.utilitarios;

namespace padrao
    {
    public partial class Ge_31_30 : Meus_Controles.Form_pai2
        {
        /// <summary>
        /// Company id read once from the application settings when the form is created. It filters
        /// the duplicate check, is written into every estoque_venda row, and is used for estoque
        /// whenever the row leaves empresa_id empty.
        /// </summary>
        private int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Excel automation references. The only code here that touches them is the release block
        /// in button1_Click, which runs before every file selection.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application excelapp = null;
        private Excel._Workbook workbook = null;
        private Excel._Worksheet worksheet = null;
        /// <summary>
        /// Filled in Load with the estoque columns and used only as a row factory: btn_cadastrar
        /// clears it, builds each new product with NewRow and adds it.
        /// </summary>
        private DataTable dt_produtos = new DataTable();
        /// <summary>
        /// Rows read from the sheet for the current search; bound to the grid and walked by
        /// btn_cadastrar.
        /// </summary>
        private DataTable dt_cadastrado = new DataTable();
        /// <summary>
        /// Unit table looked up by its abreviado column to turn the sheet's unit text into a
        /// record_id.
        /// </summary>
        private DataTable dt_unidade = new DataTable();

        public Ge_31_30()
            {
            InitializeComponent();
            }
        /// <summary>
        /// Releases any Excel automation references the form holds, then lets the user pick one
        /// file whose path goes into the read-only path box that btnFiltrar and XlsxToDataSet read.
        /// </summary>
        private void button1_Click( object sender, EventArgs e )
            {
            try
                {
                // Closes without saving, quits Excel, then releases each COM reference. Any
                // exception here, including one from a reference that was never set, is swallowed,
                // so the dialog below still opens.
                workbook.Close( false, Type.Missing, Type.Missing );
                excelapp.Quit();
                Marshal.ReleaseComObject( worksheet );
                Marshal.ReleaseComObject( workbook );
                Marshal.ReleaseComObject( excelapp );
                worksheet = null;
                workbook = null;
                excelapp = null;
                GC.GetTotalMemory( false );
                // Two collections around WaitForPendingFinalizers let the runtime callable
                // wrappers finalize, so the Excel process can exit.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.GetTotalMemory( true );
                }
            catch
                {
                }
            // Offers .xls, .xlsx and .dbf files. The chosen path is later opened by XlsxToDataSet
            // through the ACE OLE DB provider with an Excel 12.0 Xml connection string.
            openFileDialog.Filter = "Arquivos Excel(*.xls)|*.xls|Arquivos Excel(*.xlsx)|*.xlsx|Arquivos dbf(*.dbf)|*.dbf";
            openFileDialog.Multiselect = false;
            // Cancelling the dialog leaves the previous path in place.
            if ( openFileDialog.ShowDialog( this ) == DialogResult.OK )
                {
                txtCaminhoArquivo.Text = openFileDialog.FileName;
                }
            }
        /// <summary>
        /// Reads the sheet rows whose CÓDIGO column starts with the search text and returns them as
        /// the first table of a new DataSet. On any error it shows the message and returns a
        /// DataSet with no tables, which btnFiltrar checks for.
        /// </summary>
        public DataSet XlsxToDataSet()
            {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            OleDbDataAdapter oleDbDataAdapter;

            // HDR=Yes makes the first sheet row the column names, so the sheet needs a header
            // named CÓDIGO. IMEX=1 has the provider read mixed-type columns as text, which is why
            // the later parsing works on strings.
            OleDbConnection MyConnection = new OleDbConnection( "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=\"" + txtCaminhoArquivo.Text + "\";Extended Properties=\"Excel 12.0 Xml;HDR=Yes;IMEX=1\";" );
            // The sheet name from txt_planilha gets a trailing $ to address the whole worksheet,
            // so Plan1 becomes [Plan1$].
            oleDbDataAdapter = new OleDbDataAdapter( "SELECT * FROM [" + txt_planilha.Text.Trim() + "$] WHERE CÓDIGO LIKE ?", MyConnection );
            // Positional parameter with a trailing wildcard: typing ABC matches ABC, ABC1 and
            // ABC-20, and an empty box gives % and returns every row whose code is not null.
            oleDbDataAdapter.SelectCommand.Parameters.AddWithValue( "?", txtPesquisa.Text + "%" );
            oleDbDataAdapter.TableMappings.Add( "Table", "Table" );
            try
                {
                MyConnection.Open();
                dt = MyConnection.GetOleDbSchemaTable( OleDbSchemaGuid.Tables, null );
                // Fill creates a table named Table from the result columns; the connection was
                // opened explicitly, so it is closed explicitly on the next line.
                oleDbDataAdapter.Fill( ds );
                MyConnection.Close();
                }
            catch ( Exception e )
                {
                MessageBox.Show( e.Message );
                }
            return ds;
            }
        /// <summary>
        /// Search step: it needs a chosen file, refuses a code already registered for this company,
        /// then loads the matching sheet rows.
        /// </summary>
        private void btnFiltrar_Click( object sender,EventArgs e )
            {
            if ( txtCaminhoArquivo.Text.Trim().Length > 0 )
                {
                comandos_sql query = new comandos_sql();
                // Exact-match check against estoque for the typed code, with single quotes doubled
                // inside the literal. The sheet query below matches by prefix, so only the typed
                // code itself is checked here.
                DataTable dt = query.RetornaDataSet( $"SELECT codigo FROM estoque WHERE empresa_id ={Empresa_id.ToString()} AND codigo='{txtPesquisa.Text.Replace( "'","''" )}'" ).Tables[0];
                if ( dt.Rows.Count == 0 )
                    {
                    // Disabled first, so a read that returns nothing cannot leave the button
                    // active for rows from an earlier search.
                    btn_cadastrar.Enabled = false;
                    // Clear keeps the columns from the first merge, so later searches on a sheet
                    // with the same headers reuse them.
                    dt_cadastrado.Clear();
                    DataSet ds = this.XlsxToDataSet();
                    if ( ds.Tables.Count > 0 )
                        dt_cadastrado.Merge( ds.Tables[0] );
                    // Rebinding the same table refreshes the grid with the new rows.
                    gridLote.DataSource = dt_cadastrado;
                    if (dt_cadastrado.Rows.Count > 0)
                        {
                        btn_cadastrar.Enabled = true;
                        }

                    }
                else
                    MessageBox.Show( "Código já cadastrado!","Atenção!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk );

                }
            else
                MessageBox.Show( "Selecione o arquivo excel!","Atenção!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk );
            }
        /// <summary>
        /// Loads what btn_cadastrar needs: the estoque schema, whose rows are cleared before use,
        /// and the unit lookup table.
        /// </summary>
        private void Ge_31_30_Load( object sender,EventArgs e )
            {
            comandos_sql query = new comandos_sql();
            dt_produtos.Merge( query.RetornaDataSet( $"SELECT * FROM estoque WHERE empresa_id = 0" ).Tables[0] );
            dt_unidade.Merge( query.RetornaDataSet( $"SELECT * FROM unidade" ).Tables[0] );
            }
        /// <summary>
        /// Registers every row in dt_cadastrado. Each row is mapped by column position, added to
        /// the local tables and inserted into the database on its own, so one bad row shows its
        /// error and the loop moves on without undoing earlier rows.
        /// </summary>
        private void btn_cadastrar_Click( object sender,EventArgs e )
            {
            if ( dt_cadastrado.Rows.Count > 0 )
                {
                // Drops rows from any earlier run, so dt_produtos only acts as a row factory.
                dt_produtos.Clear();
                var codigo = "";
                var nome = "";
                var st = "";
                var cfop = "";
                var undsaida = "";
                var cst_ipi = "";
                var cst_ipi1 = "";
                var aliquota_ipi = "";
                var cst_pis = "";
                var cst_cofins = "";
                var cst_cofins1 = "";
                var valor = "";
                var custo = "";
                decimal ipi = 0;
                decimal aliquota_pis = 0;
                decimal aliquota_cofins = 0;
                decimal icms = 0;
                string[] cfo = new string[2];

                for(int i= 0; i<dt_cadastrado.Rows.Count;i++)
                    {
                    try
                        {
                        // Column 0 is the code; rows with an empty code are skipped without a
                        // message.
                        codigo = dt_cadastrado.Rows[i][0].ToString();
                        if ( !string.IsNullOrEmpty( codigo ) )
                            {
                            // Assignments to dr convert values to the estoque column types. A
                            // value that fails to convert throws and skips the row before anything
                            // is inserted.
                            DataRow dr = dt_produtos.NewRow();
                            dr["codigo"] = utilitarios.RemoverCaracteresEspeciais(codigo.ToString().Trim());
                            nome = dt_cadastrado.Rows[i][1].ToString();
                            dr["nome"] = utilitarios.RemoverCaracteresEspeciais(nome.Trim());

                            // Column 2 holds the ICMS rate. The % is stripped, the number is
                            // multiplied by 100 and rounded to 2 places, so a cell read as 0.18
                            // stores 18.00 and the text 18% stores 1800. An empty cell makes
                            // decimal.Parse throw, which skips the row.
                            var aliquota_icms = dt_cadastrado.Rows[i][2].ToString();
                            icms = Math.Round( decimal.Parse( aliquota_icms.Replace( "%","" ) ) * 100 ,2);
                            dr["icmsv"] = icms == 0 ? 0 : icms;

                            st = dt_cadastrado.Rows[i][3].ToString();
                            // Column 3 defaults to 000 when empty. Otherwise, after the helper
                            // strips characters, dots are dropped and commas become dots.
                            dr["st"] = string.IsNullOrEmpty(st) ? "000": utilitarios.RemoverCaracteresEspeciais(st.Trim()).Replace(".", "").Replace(",", ".");

                            cfop = dt_cadastrado.Rows[i][4].ToString();
                            // Column 4 is split on /, and only the part after the first slash is
                            // kept, so A/B gives B. A value with no slash, or with nothing after
                            // it, falls back to 5102.
                            cfo = cfop.Split( '/' );
                            dr["cfo_saida"] =  cfo.Length < 2 || string.IsNullOrEmpty(cfo[1]) ? "5102": utilitarios.RemoverCaracteresEspeciais(cfo[1].Trim());

                            undsaida = dt_cadastrado.Rows[i][5].ToString();
                            // Column 5 goes to cfo_entrada and defaults to 1102 when empty.
                            dr["cfo_entrada"] = string.IsNullOrEmpty(undsaida) ? "1102":utilitarios.RemoverCaracteresEspeciais(undsaida.Trim());

                            cst_ipi = dt_cadastrado.Rows[i][6].ToString();
                            // Column 6 is a unit abbreviation matched against
                            // dt_unidade.abreviado, with quotes doubled for the filter expression.
                            // The first match's record_id fills both measure fields; with no match
                            // both get 3.
                            DataRow[] medidas = dt_unidade.Select( "abreviado = '" + cst_ipi.Replace( "'","''" ) + "'" );
                            if ( medidas.Length > 0 )
                                {
                                dr["medida_saida"] = medidas[0]["record_id"];
                                dr["medida_entrada"] = medidas[0]["record_id"];
                                }
                            else
                                {
                                dr["medida_saida"] = 3;
                                dr["medida_entrada"] = 3;
                                }

                            aliquota_ipi = dt_cadastrado.Rows[i][7].ToString();
                            // Column 7 is the IPI rate, scaled and rounded exactly like ICMS, so
                            // an empty cell also skips the row.
                            ipi = Math.Round( decimal.Parse( aliquota_ipi.Replace( "%","" ) ) * 100 ,2);
                            dr["percentual_ipi"] = ipi == 0 ? 0 : ipi;

                            cst_ipi1 = dt_cadastrado.Rows[i][8].ToString();
                            // Column 8 fills cst_ipi and defaults to 50.
                            dr["cst_ipi"] = string.IsNullOrEmpty(cst_ipi1) ? "50" : utilitarios.RemoverCaracteresEspeciais(cst_ipi1.Trim()).Replace(".", "").Replace(",", ".").Replace("%","");

                            var aliquota_pis_texto = dt_cadastrado.Rows[i][9].ToString();
                            // Columns 9 to 12 alternate rate and code, for PIS and then COFINS.
                            // Rates are scaled by 100 like ICMS, and codes default to 01 and lose
                            // dots, commas and percent signs.
                            aliquota_pis = Math.Round( decimal.Parse( aliquota_pis_texto.Replace( "%","" ) ) * 100 ,2);
                            dr["aliquota_pis"] = aliquota_pis == 0 ? 0 : aliquota_pis;

                            cst_pis = dt_cadastrado.Rows[i][10].ToString();
                            dr["cst_pis"] = string.IsNullOrEmpty(cst_pis) ? "01" : utilitarios.RemoverCaracteresEspeciais(cst_pis.Trim()).Replace(".", "").Replace(",", ".").Replace("%","");

                            var aliquota_cofins_texto = dt_cadastrado.Rows[i][11].ToString();
                            aliquota_cofins = Math.Round( decimal.Parse( aliquota_cofins_texto.Replace( "%","" ) ) * 100 ,2);
                            dr["aliquota_cofins"] = aliquota_cofins == 0 ? 0 : aliquota_cofins;

                            cst_cofins = dt_cadastrado.Rows[i][12].ToString();
                            dr["cst_cofins"] = string.IsNullOrEmpty(cst_cofins) ? "01" : utilitarios.RemoverCaracteresEspeciais(cst_cofins.Trim()).Replace(".", "").Replace(",", ".").Replace("%","");

                            cst_cofins1 = dt_cadastrado.Rows[i][13].ToString();
                            // Column 13 fills cf_codigo and is left empty when the cell is empty.
                            dr["cf_codigo"] = string.IsNullOrEmpty(cst_cofins1) ? "" : utilitarios.RemoverCaracteresEspeciais(cst_cofins1.Trim()).Replace(".", "").Replace(",", ".").Replace("%","");

                            valor = dt_cadastrado.Rows[i][14].ToString();
                            // Column 14 is the quantity. Dots are removed but commas are left, and
                            // Insere_estoque turns them into the decimal dot.
                            dr["quantidade"] = string.IsNullOrEmpty(valor) ? "0":utilitarios.RemoverCaracteresEspeciais(valor.Trim()).Replace(".", "").Replace("%","");
                            // Every imported product gets the fixed csosn 101.
                            dr["csosn"] = "101";
                            // Column 15 is kept as the price for estoque_venda, while column 16
                            // becomes custo_mercadoria.
                            custo = dt_cadastrado.Rows[i][15].ToString();
                            valor = dt_cadastrado.Rows[i][16].ToString();
                            dr["custo_mercadoria"] = string.IsNullOrEmpty( valor ) ? "0":
                                utilitarios.RemoverCaracteresEspeciais( valor.Trim() ).Replace( ".","" ).Replace( "%","" );


                            dt_produtos.Rows.Add( dr );

                            // One estoque_venda row per product. It gets today's date as start and
                            // end, table 1, the same unit as medida_saida, and the column 15 value
                            // with dots removed, or 0.00 when that cell is empty.
                            DataRow dr_venda = dts3.estoque_venda.NewRow();
                            dr_venda["empresa_id"] = Empresa_id;
                            dr_venda["unidade"] = dr["medida_saida"];
                            dr_venda["data"] = DateTime.Now.Date;
                            dr_venda["codigo"] = codigo;
                            dr_venda["tabela"] = 1;
                            dr_venda["valor"] = string.IsNullOrEmpty(custo) ? "0.00": custo.Replace(".","");
                            dr_venda["data_final"] = DateTime.Now.Date;
                            dts3.estoque_venda.Rows.Add( dr_venda );

                            // Writes this product now, before the next sheet row is read.
                            Insere_estoque(dr, dr_venda);
                            }
                        }
                    catch ( Exception ex )
                        {
                        // Shows the error for this row and continues with the next one.
                        MessageBox.Show( ex.Message );
                        }

                    }
                }
            else
                MessageBox.Show( "Sem produto para cadastrar!","Atenção!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk );
            }
        /// <summary>
        /// Makes an SQL text literal by wrapping the value in single quotes and doubling embedded
        /// quotes, so O'Brien becomes 'O''Brien'.
        /// </summary>
        private static string Literal( string valor )
            {
            return "'" + valor.Replace( "'","''" ) + "'";
            }
        /// <summary>
        /// Builds one INSERT for estoque and one for estoque_venda from the two prepared rows and
        /// sends them together through comandos_sql, showing a message for each product.
        /// </summary>
        private void Insere_estoque( DataRow linha_, DataRow linha_venda )
            {

            string nome = "";
            // Names of 50 characters or more are cut to their first 49, so both 60 and 50
            // characters end as 49; shorter names pass unchanged.
            if ( linha_["nome"].ToString().Trim().Length >= 50 )
                {
                nome = linha_["nome"].ToString().Trim().Substring(0, 49);
                }
            else
                nome = linha_["nome"].ToString().Trim();
            // The value list must stay in the same order as the column list: unidade receives
            // medida_saida, and codigo_barra receives the code again. Empty fields fall back to
            // the form's company id, Now() for data, 99.99 for teto, True or False for flags, and
            // 0 or an empty literal elsewhere. Text goes through Literal, and numeric text has its
            // dots removed and its commas turned into dots.
            String sql_estoque = "INSERT INTO estoque " +
                          " ( empresa_id, produto_id, codigo, tipo, icms, ipi, unidade, moeda, abc, local, data, st, nome, codigo_barra, medida_saida, medida_entrada, marckup, quantidade, giro, minimo, maximo, desconto, comissao, peso, custo_mercadoria, custo_medio, custo_indireto, teto, r_b_icms, icmsv, icmsc, cfo_entrada, cfo_saida, grade, codigo1, decimaisq, decimaisu,  marca, aliquota, prazo_vencimento, cf, cf_codigo, percentual_ipi, cst_pis, aliquota_pis, cst_cofins, aliquota_cofins, situacao, iva, codigo_servico, caminho_image, csosn, cst_ipi, gtin, controla_lote, web, destaque, descricao_detalhada, qtd_estocagem,fci) " +
                          " VALUES ( " +
                          string.Join( ",",
                          (string.IsNullOrEmpty( linha_["empresa_id"].ToString() ) ? Empresa_id.ToString() :linha_["empresa_id"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["produto_id"].ToString() ) ? "0" :linha_["produto_id"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["codigo"].ToString() ) ? "''" :Literal( linha_["codigo"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["tipo"].ToString() ) ? "1" :linha_["tipo"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["icms"].ToString() ) ? "1" :linha_["icms"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["ipi"].ToString() ) ? "1" :linha_["ipi"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["medida_saida"].ToString() ) ? "0" :linha_["medida_saida"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["moeda"].ToString() ) ? "0" :linha_["moeda"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["abc"].ToString() ) ? "'0'" :Literal( linha_["abc"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["local"].ToString() ) ? "''" :Literal( linha_["local"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["data"].ToString() ) ? "Now()" :Literal( linha_["data"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["st"].ToString() ) ? "''" :Literal( linha_["st"].ToString() ) ),
                            ( string.IsNullOrEmpty( nome.ToString() ) ? "''" : Literal( nome ) ),
                          ( string.IsNullOrEmpty( linha_["codigo"].ToString() ) ? "''" :Literal( linha_["codigo"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["medida_saida"].ToString() ) ? "0" :linha_["medida_saida"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["medida_entrada"].ToString() ) ? "0" :linha_["medida_entrada"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["marckup"].ToString() ) ? "0" :linha_["marckup"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["quantidade"].ToString() ) ? "0" :linha_["quantidade"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["giro"].ToString() ) ? "0" :linha_["giro"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["minimo"].ToString() ) ? "0" :linha_["minimo"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["maximo"].ToString() ) ? "0" :linha_["maximo"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["desconto"].ToString() ) ? "0" :linha_["desconto"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["comissao"].ToString() ) ? "0" :linha_["comissao"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["peso"].ToString() ) ? "0" :linha_["peso"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["custo_mercadoria"].ToString() ) ? "0" :linha_["custo_mercadoria"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["custo_medio"].ToString() ) ? "0" :linha_["custo_medio"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["custo_indireto"].ToString() ) ? "0" :linha_["custo_indireto"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["teto"].ToString() ) ? "99.99" :linha_["teto"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["r_b_icms"].ToString() ) ? "0" :linha_["r_b_icms"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["icmsv"].ToString() ) ? "0" :linha_["icmsv"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["icmsc"].ToString() ) ? "0" :linha_["icmsc"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["cfo_entrada"].ToString() ) ? "''" :Literal( linha_["cfo_entrada"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["cfo_saida"].ToString() ) ? "''" :Literal( linha_["cfo_saida"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["grade"].ToString() ) ? "''" :Literal( linha_["grade"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["codigo1"].ToString() ) ? "''" :Literal( linha_["codigo1"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["decimaisq"].ToString() ) ? "0" :linha_["decimaisq"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["decimaisu"].ToString() ) ? "0" :linha_["decimaisu"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["marca"].ToString() ) ? "''" :Literal( linha_["marca"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["aliquota"].ToString() ) ? "''" :Literal( linha_["aliquota"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["prazo_vencimento"].ToString() ) ? "0" :linha_["prazo_vencimento"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["cf"].ToString() ) ? "''" :Literal( linha_["cf"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["cf_codigo"].ToString() ) ? "''" :Literal( linha_["cf_codigo"].ToString() ) ),

                          ( string.IsNullOrEmpty( linha_["percentual_ipi"].ToString() ) ? "0" :linha_["percentual_ipi"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["cst_pis"].ToString() ) ? "0" :linha_["cst_pis"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["aliquota_pis"].ToString() ) ? "0" :linha_["aliquota_pis"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["cst_cofins"].ToString() ) ? "0" :linha_["cst_cofins"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["aliquota_cofins"].ToString() ) ? "0" :linha_["aliquota_cofins"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["situacao"].ToString() ) ? "True" :linha_["situacao"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["iva"].ToString() ) ? "0" :linha_["iva"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["codigo_servico"].ToString() ) ? "0" :linha_["codigo_servico"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["caminho_image"].ToString() ) ? "''" :Literal( linha_["caminho_image"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["csosn"].ToString() ) ? "''" :Literal( linha_["csosn"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["cst_ipi"].ToString() ) ? "''" :Literal( linha_["cst_ipi"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["gtin"].ToString() ) ? "True" :linha_["gtin"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["controla_lote"].ToString() ) ? "False" :linha_["controla_lote"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["web"].ToString() ) ? "False" :linha_["web"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["destaque"].ToString() ) ? "False" :linha_["destaque"].ToString() ),
                          ( string.IsNullOrEmpty( linha_["descricao_detalhada"].ToString() ) ? "''" :Literal( linha_["descricao_detalhada"].ToString() ) ),
                          ( string.IsNullOrEmpty( linha_["qtd_estocagem"].ToString() ) ? "0" :linha_["qtd_estocagem"].ToString().Replace( ".","" ).Replace( ",","." ) ),
                          ( string.IsNullOrEmpty( linha_["fci"].ToString() ) ? "''" :Literal( linha_["fci"].ToString() ) ) ) +
                          " )";

                comandos_sql mSQL = new comandos_sql();
                // Both statements go into one list, so the helper runs them in a single
                // RetornaUpdate call.
                List<String> sql = new List<string>();
                try
                    {
                    sql.Add( sql_estoque );
                    String sql_venda = "INSERT INTO estoque_venda " +
                             " (empresa_id, unidade, data, codigo, tabela, valor, data_final) " +
                             " VALUES ( " +
                              string.Join( ",",
                             ( string.IsNullOrEmpty( linha_venda["empresa_id"].ToString() ) ? "0" :linha_venda["empresa_id"].ToString() ),
                             ( string.IsNullOrEmpty( linha_venda["unidade"].ToString() ) ? "0" :linha_venda["unidade"].ToString() ),
                             ( string.IsNullOrEmpty( linha_venda["data"].ToString() ) ? "Now()" :Literal( linha_venda["data"].ToString() ) ),
                             ( string.IsNullOrEmpty( linha_venda["codigo"].ToString() ) ? "''" :Literal( linha_venda["codigo"].ToString() ) ),
                             ( string.IsNullOrEmpty( linha_venda["tabela"].ToString() ) ? "1" :linha_venda["tabela"].ToString() ),
                             ( string.IsNullOrEmpty(linha_venda["valor"].ToString()) ? "0":linha_venda["valor"].ToString().Replace(".", "").Replace(",",".") ),
                             ( string.IsNullOrEmpty( linha_venda["data_final"].ToString() ) ? "Now()" :Literal( linha_venda["data_final"].ToString() ) ) ) +
                            " )";
                    sql.Add( sql_venda );
                    long lngResult = mSQL.RetornaUpdate( sql );
                    // This message appears once for each inserted product.
                    MessageBox.Show("produto cadastrado com sucesso!","Atenção!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk );
                    }
                catch ( Exception ex )
                    {
                    MessageBox.Show( ex.Message );
                    // Rolls back the helper's transaction when it has one; the null-conditional
                    // skips the call otherwise.
                    mSQL.transaction?.Rollback();
                    }
                finally
                    {
                    // Runs on both success and failure, so each product's call leaves the helper
                    // connection closed.
                    mSQL.con.Close();
                    }

            }
        }
    }
