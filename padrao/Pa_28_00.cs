/*
 * Maintains a per-company table of currency conversion rates held in the moedas table. The
 * constructor fills dtListaMoedas with a fixed code list and copies its descriptions into the De
 * and Para combo columns. When the form is shown, CarregarMoedas loads the rows into dtMoedas,
 * turning codes into descriptions. The user adds rows, types rates or fetches live ones. Salvar
 * then validates the rows, turns descriptions back into codes and sends one INSERT or UPDATE per
 * row in a single batch. Deleting a saved row acts on the database at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Mestre.classes;
using Mestre;
using Mestre.Properties;
using System.ComponentModel;

namespace padrao
{
    public class Pa_28_00 : Meus_Controles.Form_pai3
    {
        #region componentes
        private DataTable dtMoedas;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private BindingSource bsMoedas;
        private Meus_Controles.Grid3 grid_clientes;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        public DataSet ds;
        public DataTable dtListaMoedas;
        private DataGridViewImageColumn excluir_cliente;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn colDe;
        private DataGridViewComboBoxColumn colPara;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn record_id;
        private ToolStrip toolStrip1;
        private ToolStripButton btnNovaMoeda;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnSalvar;
        private ToolStripButton btnAtualizar;
        #endregion componentes

        /// <summary>
        /// Filters the load and is written into new rows; updates and deletes select only by
        /// record_id.
        /// </summary>
        public int Empresa = Settings.Default.SettingEmpresa;
        /// <summary>
        /// One instance serves the load query, the batched save and the single-row delete.
        /// </summary>
        public comandos_sql ConsultaSQL = new comandos_sql();
        private System.ComponentModel.IContainer components = null;
        public Pa_28_00()
        {
            // Must come first, because it creates dtListaMoedas and the combo columns used below.
            InitializeComponent();
            MontaMoedas();
            // Combo items are plain description strings, so each de/para value in dtMoedas must
            // equal one of them exactly for the cell to display.
            for (int i = 0; i < dtListaMoedas.Rows.Count; i++)
            {
                colDe.Items.Add(dtListaMoedas.Rows[i]["descricao"].ToString());
                colPara.Items.Add(dtListaMoedas.Rows[i]["descricao"].ToString());
            }
        }

        private void Pa_28_00_Shown(object sender, EventArgs e)
        {
            // The table is loaded only once the form is first displayed, so the grid is empty
            // until then.
            CarregarMoedas();
        }

        private void btnNovaMoeda_Click(object sender, EventArgs e)
        {
            DataRow dr = dtMoedas.NewRow();
            // The data column is a DateTime, so this text is parsed by the current culture; the
            // stored date is taken from the clock again at save time.
            dr["data"] = DateTime.Now.ToString("dd/MM/yyyy");
            // The source starts empty and is chosen in the De combo.
            dr["de"] = "";
            // New rows always convert to code 1; the Para column is read-only in the grid.
            dr["para"] = "1 - REAL(R$)";
            // Starts at zero, which Salvar rejects, so every new row needs a rate before it can be
            // saved.
            dr["valor"] = "0,00";
            dtMoedas.Rows.Add(dr);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {            
            try
            {
                string sql = "";
                // With no rows at all the save ends silently, without a message.
                if (dtMoedas.Rows.Count == 0)
                    return;
                // Any validation failure shows its message and returns before a single statement
                // is built, so nothing is written unless every row passes.
                try
                {
                    for (int i = 0; i < dtMoedas.Rows.Count; i++)
                    {
                        if (dtMoedas.Rows[i].RowState != DataRowState.Deleted && dtMoedas.Rows[i].RowState != DataRowState.Detached)
                        {
                            try
                            {
                                // Normalises valor to a double so the zero check below reads a
                                // number; anything unconvertible becomes 0 and is then rejected.
                                dtMoedas.Rows[i]["valor"] = Convert.ToDouble(dtMoedas.Rows[i]["valor"]);
                            }
                            catch (Exception)
                            {
                                dtMoedas.Rows[i]["valor"] = 0;
                            }
                        }
                        // Runs for every row, including deleted ones; a deleted row's fields
                        // cannot be read, so this check relies on deletes never being left pending
                        // in dtMoedas (new rows are removed outright, saved rows go straight to
                        // the database).
                        if (Convert.ToDouble(dtMoedas.Rows[i]["valor"]) == 0)
                            throw new Exception("O valor da moeda não pode ser zero");
                        // Counts rows with the same source description; more than one means the
                        // source currency repeats. A row whose source is still the empty string
                        // from "Nova Moeda" matches other empty rows too.
                        DataRow[] fil = dtMoedas.Select("de = '" + dtMoedas.Rows[i]["de"]?.ToString() + "'");
                        if (fil.Length > 1) throw new Exception("A moeda não pode se repetir! " + dtMoedas.Rows[i]["de"]?.ToString());
                    }
                } catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Every live row gets a statement, including loaded rows that were not changed.
                List<string> lista_comandos = new List<string>();              
                for (int i = 0; i < dtMoedas.Rows.Count; i++)
                {
                    if (dtMoedas.Rows[i].RowState != DataRowState.Deleted && dtMoedas.Rows[i].RowState != DataRowState.Detached)
                    {
                        // record_id is an auto-increment with seed -1 and step -1, so rows added
                        // on screen get -1, -2, ... and only rows loaded from the database carry a
                        // positive id.
                        if (Convert.ToInt32(dtMoedas.Rows[i]["record_id"]) < 0)
                        {                            
                            // Only the leading number of the description is stored, e.g. "2 -
                            // DÓLAR(US$)" becomes 2; the description list must keep the "number -
                            // name" shape for this split to work.
                            sql = "INSERT INTO moedas(data, de, para, valor, empresa_id) VALUES( '" +
                                DateTime.Now.ToString() + "'," +
                                dtMoedas.Rows[i]["de"].ToString().Split('-')[0].Trim() + "," +
                                dtMoedas.Rows[i]["para"].ToString().Split('-')[0].Trim() + "," +
                                Convert.ToDouble(dtMoedas.Rows[i]["valor"]).ToString("n4").Replace(".", "").Replace(",", ".") + "," +
                                Empresa.ToString() + ")";
                        }
                        else
                        {                            
                            // Loaded rows are rewritten with the save time as their date. The
                            // value format assumes dot grouping and comma decimals, e.g. 1234.5 as
                            // "n4" is "1.234,5000", which becomes "1234,5000" when dots are
                            // removed and then "1234.5000" for SQL.
                            sql = "UPDATE moedas SET " +
                                " data =  '" + DateTime.Now.ToString() + "', " +
                                " de = " + dtMoedas.Rows[i]["de"].ToString().Split('-')[0].Trim() + ", " +
                                " para = " + dtMoedas.Rows[i]["para"].ToString().Split('-')[0].Trim() + ", " +
                                " valor = " + Convert.ToDouble(dtMoedas.Rows[i]["valor"]).ToString("n4").Replace(".", "").Replace(",", ".") + 
                                " WHERE record_id = " + dtMoedas.Rows[i]["record_id"]?.ToString();
                        }
                        lista_comandos.Add(sql);
                    }
                }
                // All inserts and updates go in one call; a result of zero or less is reported as
                // a save error and the grid is not reloaded.
                long retorno = ConsultaSQL.RetornaUpdate(lista_comandos);
                if (retorno > 0)
                {
                    // Reloading replaces the negative temporary ids with the database ids, so a
                    // second save updates instead of inserting again.
                    CarregarMoedas();
                    MessageBox.Show("Moedas salvas com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Erro ao salvar dados!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }                
            }
            catch (Exception ex)
            {
                // Catches errors raised outside the validation loop, such as failed conversions
                // while building statements or a failing database call.
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fixed list of currencies offered in the De and Para combo boxes; numero is the code
        /// written to the database and descricao is what the grid shows and stores in dtMoedas.
        /// </summary>
        public void MontaMoedas()
        {
            // Clearing first keeps a repeated call from duplicating codes; the combo items are
            // filled only once, in the constructor.
            dtListaMoedas.Rows.Clear();
            InsereMoedas(1, "1 - REAL(R$)");
            InsereMoedas(2, "2 - DÓLAR(US$)");
            InsereMoedas(3, "3 - EURO(€)");
            InsereMoedas(4, "4 - GUARANI(₲)");
            InsereMoedas(5, "5 - PESO ARGENTINA($)");
            InsereMoedas(6, "6 - PESO CHILE($)");
            InsereMoedas(7, "7 - LIBRA REINO UNIDO(£)");
        }

        public void InsereMoedas(int numero, string moeda)
        {
            DataRow dr = dtListaMoedas.NewRow();
            dr["numero"] = numero;
            dr["descricao"] = moeda;            
            dtListaMoedas.Rows.Add(dr);
        }

        /// <summary>
        /// Maps a stored currency code back to its description; an unknown code yields an empty
        /// string, which the combo box cannot display.
        /// </summary>
        public string BuscaMoeda(int numero)
        {
            // The int column numero is compared with a quoted value through a filter expression;
            // the first match wins.
            DataRow[] fil = dtListaMoedas.Select("numero = '" + numero.ToString() + "'");
            if (fil.Length != 0)
                return fil[0]["descricao"].ToString();
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Rebuilds dtMoedas from the database for the current company, turning stored codes into
        /// descriptions and keeping the database record_id so saving issues an UPDATE.
        /// </summary>
        private void CarregarMoedas()
        {
            // dtMoedas is emptied before the query, so edits not yet saved are lost on every
            // reload, including the one after a delete.
            DataTable dt = new DataTable();
            dtMoedas.Rows.Clear();
            dt.Rows.Clear();            
            // Needs the columns data, de, para, valor and record_id in the result, because the
            // loop reads them by name.
            dt.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM moedas WHERE empresa_id = " + Empresa.ToString()).Tables[0], true);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dtMoedas.NewRow();
                dr["data"] = dt.Rows[i]["data"];
                dr["de"] = BuscaMoeda(Convert.ToInt32(dt.Rows[i]["de"]));
                dr["para"] = BuscaMoeda(Convert.ToInt32(dt.Rows[i]["para"]));
                dr["valor"] = dt.Rows[i]["valor"];
                // Setting record_id explicitly keeps the positive database id instead of the next
                // negative auto-increment value.
                dr["record_id"] = dt.Rows[i]["record_id"];
                dtMoedas.Rows.Add(dr);
            }
        }

        /// <summary>
        /// The empty handler stops the grid's default error dialog, for example when a de/para
        /// value is not among the combo items.
        /// </summary>
        private void grid_clientes_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            
        }        

        private void grid_clientes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and are ignored.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (excluir_cliente.Index == e.ColumnIndex)
                {
                    // An unsaved row (negative id) is only removed from the grid; a saved row is
                    // deleted in the database immediately, without waiting for Salvar, and the
                    // grid is reloaded.
                    if (Convert.ToInt32(grid_clientes.CurrentRow.Cells["record_id"].Value) < 0)
                    {
                        // Relies on the clicked row being the binding source's current item.
                        bsMoedas.RemoveCurrent();
                    }
                    else
                    {
                        // There is no confirmation before the delete and no message on failure; on
                        // success the whole table is reloaded.
                        long retorno = ConsultaSQL.RetornaUpdate("DELETE FROM moedas WHERE record_id = " + grid_clientes.CurrentRow.Cells["record_id"].Value?.ToString());
                        if (retorno > 0) CarregarMoedas();
                    }
                }
            }
        }

        /// <summary>
        /// A handler is added each time a text editing control is shown, and the grid may reuse the
        /// same control, so KeyPress can run more than once per key press.
        /// </summary>
        private void grid_clientes_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text cells get the key filter; combo cells use a different editing control.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.Control.KeyPress += new KeyPressEventHandler(grid_clientes_KeyPress);
            }
        }

        private void grid_clientes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any error, such as there being no current cell, is swallowed and the key passes
            // through unfiltered.
            try
            {
                //valida campos decimais - Valor 
                string[] ListaColunasPermitidas = new string[] { "valorDataGridViewTextBoxColumn" };
                // The filter applies only to the column whose Name is
                // valorDataGridViewTextBoxColumn, so renaming that column turns the filter off.
                if (ListaColunasPermitidas.Contains(grid_clientes.Columns[grid_clientes.CurrentCell.ColumnIndex].Name))
                {
                    // In the Valor column only digits, backspace (char 8) and comma are allowed.
                    if (!Char.IsNumber(e.KeyChar) & (!e.KeyChar.Equals((char)Keys.Back)) & (!e.KeyChar.Equals(',')))
                    {
                        e.Handled = true;
                    }
                    //somente uma vírgula
                    int cont = 0;
                    // The default "0,00" text is not counted, so a comma can still be typed while
                    // the cell shows that default.
                    if (grid_clientes.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                        cont = (grid_clientes.CurrentCell.EditedFormattedValue.ToString()).IndexOf(',');

                    // Blocks a second comma once the edited text already holds one.
                    if (e.KeyChar.Equals(',') & (cont > -1))
                    {
                        // For example, edited text "12,5" gives index 2 and a further comma is
                        // dropped, while "125" gives -1.
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only the first row whose source is dollar, euro or Argentine peso is updated, always
        /// converting to BRL; the new values are kept on screen until Salvar is pressed.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // A failure on one currency stops the remaining lookups, but rows already updated keep
            // their new values.
            try
            {
            // Matching is by the exact descriptions from MontaMoedas, so changing a description
            // there stops its update, and only the first matching row is touched.
            DataRow[] fil = dtMoedas.Select("de = '2 - DÓLAR(US$)'");
            if (fil.Length != 0)
            {
                // The rate comes back as text and is stored into the double valor column.
                fil[0]["valor"] = ConsultaMoeda("USD", "BRL");
            }
            fil = dtMoedas.Select("de = '3 - EURO(€)'");
            if (fil.Length != 0)
            {
                fil[0]["valor"] = ConsultaMoeda("EUR", "BRL");
            }
            fil = dtMoedas.Select("de = '5 - PESO ARGENTINA($)'");
            if (fil.Length != 0)
            {
                fil[0]["valor"] = ConsultaMoeda("ARS", "BRL");
            }            
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the exchange rate service (appSettings "servico_cotacao", localhost by default) for the from/to rate and returns it as text with
        /// four decimals. A network failure or the 2-second timeout raises an exception to the
        /// caller.
        /// </summary>
        public string ConsultaMoeda(string moeda_origem, string moeda_destino)
        {
            WebProxy objProxy = new WebProxy();
            objProxy.Credentials = new NetworkCredential();
            // The configured base URL needs a trailing slash; the request goes to base +
            // "convert?from=USD&to=BRL", for example.
            WebRequest objWebRequest = System.Net.WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["servico_cotacao"] ?? "http://localhost/") + "convert?from=" + moeda_origem + "&to=" + moeda_destino);
            objWebRequest.Timeout = 2000;
            objWebRequest.Proxy = objProxy;
            WebResponse objWebResponse = objWebRequest.GetResponse();
            System.IO.Stream objStream = objWebResponse.GetResponseStream();
            System.IO.StreamReader objStreamReader = new System.IO.StreamReader(objStream, System.Text.Encoding.UTF8);
            string dados = objStreamReader.ReadToEnd();
            // Expects a JSON object whose "info" value is itself an object with the rate as its
            // first property; any other shape throws.
            var result = JObject.Parse(dados);
            var quote = result.GetValue("info").ToArray();
            // Takes the first property under "info", strips the "rate" label and swaps the dot for
            // a comma, e.g. "\"rate\": 5.1234" becomes "5,1234", so Convert.ToDecimal reads it
            // under a comma-decimal culture.
            string valor_convertido = quote.GetValue(0).ToString().Replace("\"rate\":", "").Trim().Replace(".", ",");
            // Returns text rather than a number, and the caller assigns it to the double valor
            // column, which converts it again.
            return Convert.ToDecimal(valor_convertido).ToString("n4");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defines both tables: dtMoedas with data as DateTime, valor as double and record_id as a
        /// non-null int, and dtListaMoedas with numero and descricao. The grid binds to dtMoedas
        /// through bsMoedas, with AutoGenerateColumns off and Para read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_28_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ds = new System.Data.DataSet();
            this.dtMoedas = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dtListaMoedas = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.bsMoedas = new System.Windows.Forms.BindingSource(this.components);
            this.grid_clientes = new Meus_Controles.Grid3();
            this.excluir_cliente = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDe = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colPara = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNovaMoeda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSalvar = new System.Windows.Forms.ToolStripButton();
            this.btnAtualizar = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMoedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtListaMoedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_clientes)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(140, 18);
            this.label_Controles.Text = "TABELA DE MOEDAS";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(522, 45);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtMoedas,
            this.dtListaMoedas});
            // 
            // dtMoedas
            // 
            this.dtMoedas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dtMoedas.TableName = "dtMoedas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "data";
            this.dataColumn1.DataType = typeof(System.DateTime);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "de";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "para";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "valor";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataColumn5
            // 
            this.dataColumn5.AllowDBNull = false;
            this.dataColumn5.AutoIncrement = true;
            this.dataColumn5.AutoIncrementSeed = -1;
            this.dataColumn5.AutoIncrementStep = -1;
            this.dataColumn5.ColumnName = "record_id";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dtListaMoedas
            // 
            this.dtListaMoedas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7});
            this.dtListaMoedas.TableName = "dtListaMoedas";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "numero";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "descricao";
            // 
            // bsMoedas
            // 
            this.bsMoedas.DataSource = this.ds;
            this.bsMoedas.DataMember = "dtMoedas";
            // 
            // grid_clientes
            // 
            this.grid_clientes.AllowUserToAddRows = false;
            this.grid_clientes.AllowUserToDeleteRows = false;
            this.grid_clientes.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_clientes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_clientes.AutoGenerateColumns = false;
            this.grid_clientes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid_clientes.BackgroundColor = System.Drawing.Color.White;
            this.grid_clientes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_clientes.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_clientes.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_clientes.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_clientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid_clientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_clientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.excluir_cliente,
            this.dataDataGridViewTextBoxColumn,
            this.colDe,
            this.colPara,
            this.valorDataGridViewTextBoxColumn,
            this.record_id});
            this.grid_clientes.colunas_decimais = null;
            this.grid_clientes.colunas_numerico = null;
            this.grid_clientes.DataSource = this.bsMoedas;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_clientes.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid_clientes.EnableHeadersVisualStyles = false;
            this.grid_clientes.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_clientes.Location = new System.Drawing.Point(6, 51);
            this.grid_clientes.Name = "grid_clientes";
            this.grid_clientes.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_clientes.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_clientes.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid_clientes.RowHeadersWidth = 23;
            this.grid_clientes.Size = new System.Drawing.Size(510, 183);
            this.grid_clientes.TabIndex = 24;
            this.grid_clientes.texto_maiusculo = true;
            this.grid_clientes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_clientes_CellClick);
            this.grid_clientes.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_clientes_DataError);
            this.grid_clientes.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grid_clientes_EditingControlShowing);
            // 
            // excluir_cliente
            // 
            this.excluir_cliente.FillWeight = 20F;
            this.excluir_cliente.HeaderText = "";
            this.excluir_cliente.Image = ((System.Drawing.Image)(resources.GetObject("excluir_cliente.Image")));
            this.excluir_cliente.Name = "excluir_cliente";
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "data";
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // colDe
            // 
            this.colDe.DataPropertyName = "de";
            this.colDe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colDe.HeaderText = "De";
            this.colDe.Name = "colDe";
            this.colDe.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colPara
            // 
            this.colPara.DataPropertyName = "para";
            this.colPara.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colPara.HeaderText = "Para";
            this.colPara.Name = "colPara";
            this.colPara.ReadOnly = true;
            this.colPara.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPara.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N4";
            dataGridViewCellStyle5.NullValue = null;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            // 
            // record_id
            // 
            this.record_id.DataPropertyName = "record_id";
            this.record_id.HeaderText = "record_id";
            this.record_id.Name = "record_id";
            this.record_id.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNovaMoeda,
            this.toolStripSeparator1,
            this.btnSalvar,
            this.btnAtualizar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 240);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(522, 25);
            this.toolStrip1.TabIndex = 459;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnNovaMoeda
            // 
            this.btnNovaMoeda.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovaMoeda.ForeColor = System.Drawing.Color.White;
            this.btnNovaMoeda.Image = ((System.Drawing.Image)(resources.GetObject("btnNovaMoeda.Image")));
            this.btnNovaMoeda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNovaMoeda.Name = "btnNovaMoeda";
            this.btnNovaMoeda.Size = new System.Drawing.Size(106, 22);
            this.btnNovaMoeda.Text = "Nova Moeda";
            this.btnNovaMoeda.Click += new System.EventHandler(this.btnNovaMoeda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(69, 22);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnAtualizar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizar.ForeColor = System.Drawing.Color.White;
            this.btnAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.Image")));
            this.btnAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(142, 22);
            this.btnAtualizar.Text = "Atualizar Cotação";
            this.btnAtualizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // Pa_28_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 265);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grid_clientes);
            this.Name = "Pa_28_00";
            this.Shown += new System.EventHandler(this.Pa_28_00_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.grid_clientes, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMoedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtListaMoedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_clientes)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
