/*
 * Reads a bank collection return file, matches each detail record to titles in the database, and
 * lets the user record the return and settle the titles they select. The Shown handler loads the
 * default accounts and the destination accounts. btn_filtrar_Click then reads the file twice:
 * first through RetornaTitulos to build the identifier list and query the titles, then line by
 * line through cnab_240 or cnab_400, which append rows to arquivo_retorno before ColorirGrid
 * paints them. The parsers share state through fields: linha holds the current line, campo_T the
 * last T segment and codigo_banco the bank taken from a header. btnRegistrar_Click writes the
 * whole return to sispag. btn_baixar_Click, the destination panel and btn_concluir_Click build the
 * balance, entry and sispag changes that grava_dados saves in one batch.
 */
using padrao;
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Collections.Generic;
using Meus_Controles;

namespace financeiro
{
    public partial class Fi_20_00 : Meus_Controles.Form_pai2
    {
        bool                            tem_menu_titulos                    = false;
        /// <summary>
        /// Read once in the constructor. When true, grava_dados puts audit-log statements for every
        /// table it saves ahead of the update statements in the same batch.
        /// </summary>
        bool                            gera_log                            = false;


        /// <summary>
        /// Company id taken from the settings when the form is built. Every query and every row
        /// written by this form is scoped by it, and only company 1 gets the search-mode panel in
        /// the Shown handler.
        /// </summary>
        int                             Empresa                             = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// First entry number of the group monta_corrente is building. Every corrente row of that
        /// group and both contrapartida links carry it as nrocomum, which ties the entries of one
        /// settled title together.
        /// </summary>
        int                             NumeroComum                         = 0;
        /// <summary>
        /// Gathers one line for each selected title that has no caixa_movimento row. Any text here
        /// makes btn_concluir_Click show it in place of calling grava_dados.
        /// </summary>
        string                          erro_                               = string.Empty;
        /// <summary>
        /// Parser state kept between calls. linha is the line just read by the loops in
        /// btn_filtrar_Click and RetornaTitulos. campo_T is the last T segment of a 240 file.
        /// codigo_banco is set by a 400 header or by the 240 U branch, and btn_filtrar_Click resets
        /// it before each new file.
        /// </summary>
        string                          campo_T                             = string.Empty,
                                        linha                               = string.Empty,
                                        codigo_banco                        = string.Empty;
        /// <summary>
        /// Runs every query (RetornaDataSet) and every batch of statements (RetornaUpdate) issued
        /// by this form.
        /// </summary>
        Mestre.classes.comandos_sql     Consulta                            = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Last entry number handed out. btn_concluir_Click seeds it from MAX(numero)+1,
        /// monta_corrente increments it before each row it creates, and grava_dados writes its
        /// final value to parameter 19.
        /// </summary>
        int                             MAX_CORRENTE                        = 0;
        /// <summary>
        /// Builds the audit-log statements that grava_dados adds when gera_log is on.
        /// </summary>
        Mestre.classes.log_empresa      log_                                = new Mestre.classes.log_empresa();
        /// <summary>
        /// Supplies the log switch, the update statement builders for titulos, corrente,
        /// contrapartida and sispag, and the error report used when saving fails.
        /// </summary>
        Mestre.classes.sql_padrao1      sql_padrao_                         = new Mestre.classes.sql_padrao1();
        /// <summary>
        /// Parametros holds the parameter rows 23, 24 and 27 joined with the description of their
        /// account. It is loaded in the Shown handler and filtered into the arrays below.
        /// </summary>
        DataTable                       EmpresaParametrosCorrente, Parametros;
        /// <summary>
        /// Row reused by monta_grava_sispag for each sispag row it builds before adding it to
        /// dts4.sispag.
        /// </summary>
        DataRow                         rowAdd;
        /// <summary>
        /// Shared reader. RetornaTitulos opens and disposes it, and btn_filtrar_Click opens it
        /// again for the parse pass over the same file.
        /// </summary>
        StreamReader                    reader;
        /// <summary>
        /// Row being built by the current parser call. cnab_240 creates it only for U segments.
        /// cnab_400 creates it on every call but adds it to the table only for detail records.
        /// </summary>
        DataRow                         dr                                  = null;
        /// <summary>
        /// Parameter rows for the interest, discount and settlement accounts. monta_corrente always
        /// reads element 0 of drBaixa, and reads drJuros and drDesc only when there is interest or
        /// discount to post.
        /// </summary>
        DataRow[]                       drJuros, drDesc, drBaixa, drTarifa;


        /// <summary>
        /// tem_menu_titulos is true when the user's menu contains Fi_01_00. Clicking a title then
        /// opens that screen.
        /// </summary>
        public Fi_20_00()
        {
            // The designer controls must exist before the column styles below are changed.
            InitializeComponent();
            // Searches the menu item table already loaded by the main form. The result only
            // decides whether the title and nosso número buttons in the grid open the title
            // screen.
            DataRow[] row = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fi_01_00'");
            tem_menu_titulos = row.Length > 0 ? true : false;

            // Asked once here. The value then holds for every save made while this form is open.
            gera_log = sql_padrao_.gera_log();
            // Right-aligns the value, interest, discount and received columns. The designer gives
            // them the N2 format but leaves the default alignment.
            valorDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            acrescimo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            desconto.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            valorpagoDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            //--------------
            btnRegistrar.Enabled = false;
            //--------------
        }

        BindingSource NomesContasBindingSource = new BindingSource();


        /// <summary>
        /// Loads the default accounts from parameters 23 (interest), 24 (discount) and 27
        /// (settlement). Each must exist with a matching account, or the message is shown and those
        /// arrays stay empty for the later entries. Item 3 is not in the query, so drTarifa is
        /// always empty.
        /// </summary>
        private void Fi_20_00_Shown(object sender, EventArgs e)
        {
            // Any failure below, including a missing parameter, is caught at the end and shown as
            // one error message. The steps after the failing one are skipped, so the company
            // labels keep their designer text and no destination accounts are loaded into
            // comboconta.
            try
            {
                // A fresh table for each Shown event. Merge with MissingSchemaAction.Add builds
                // its columns from the query result, so no schema has to be declared here.
                Parametros = new DataTable();
                Parametros.Rows.Clear();
                // The join on c.auxiliar = ep.campo_valor keeps a parameter only when its value
                // names an existing account of the same company. A parameter pointing at a missing
                // account is therefore treated as absent and triggers the message below.
                Parametros.Merge(Consulta.RetornaDataSet("SELECT ep.*, c.descricao FROM empresa_parametro ep, contas c " +
                                                         "  WHERE  item in (23,24,27) AND c.empresa_id = ep.empresa_id AND c.auxiliar = ep.campo_valor AND c.empresa_id  = " + Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);
                // Select returns every matching row. Later code uses only element 0, so if a
                // parameter appears twice the first row returned by the query is the one that
                // posts.
                drJuros  = Parametros.Select("item = 23");
                drDesc   = Parametros.Select("item = 24");
                drBaixa  = Parametros.Select("item = 27");
                // Parameter 3 is not among the items queried, so this array stays empty.
                drTarifa = Parametros.Select("item = 3");
                // The three checks run in this order and stop at the first exception, so only the
                // first missing parameter is reported even when several are missing.
                if (drJuros.Length == 0) throw new Exception("Falta o Parâmetro 23 - CONTA PADRÃO DE JUROS(VALOR) não existe ou a conta não está configurada corretamente - Entre em contato com a Welnozo.");
                if (drDesc.Length == 0) throw new Exception("Falta o Parâmetro 24 - CONTA PADRÃO DE DESCONTO(VALOR) não existe ou a conta não está configurada corretamente - Entre em contato com a Welnozo.");
                if (drBaixa.Length == 0) throw new Exception("Falta o Parâmetro 27 - CONTA PADRÃO DE Baixa ou a conta não está configurada corretamente - Entre em contato com a Welnozo.");
                // The company identity comes from the application settings and the main form, not
                // from this screen's queries.
                label_cpf_cnpj.Text = Mestre.Properties.Settings.Default.SettingCnpj;
                label_nome.Text     = Mestre.Ge_00_00.mestre.nome_empresa;
                // Clearing first makes the merge below replace the table's contents rather than
                // append to them.
                dts1.contas.Rows.Clear();
                // Only group-7 accounts are offered as settlement destinations in comboconta.
                dts1.contas.Merge(Consulta.RetornaDataSet("SELECT * FROM contas WHERE empresa_id = " + Empresa.ToString() + " AND (grupo = 7)").Tables[0], true, MissingSchemaAction.Add);
                // Both search-mode controls start hidden and disabled. rbTitulo is checked by the
                // designer, so for every company other than 1 the search stays in title mode.
                rbNossoNumero.Enabled = false;
                painelGradiente1.Visible = false;
                // Only company 1 sees the "search by" panel. Every other company always searches
                // by title.
                if (Empresa == 1)
                {
                    painelGradiente1.Visible = true;
                    rbNossoNumero.Enabled = true;
                    rbTitulo.Enabled = true;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message,"Erro",MessageBoxButtons.OK, MessageBoxIcon.Error);;
            }
        }

        /// <summary>
        /// Clears the previous return and reads a new file. It first builds the identifier list,
        /// loads the matching titles, then parses every line and colours the grid. The file is
        /// opened twice, once per pass.
        /// </summary>
        private void btn_filtrar_Click(object sender, EventArgs e)
        {
            // SQL is built only when the file yields at least one identifier.
            string SQL = "";
            string sis = " t. sispag = true AND";
            // Cleared so that the 400 parser cannot reuse a bank code from the previous file
            // before the new header sets it.
            codigo_banco = string.Empty;
            // Every earlier result is cleared before the dialog opens, so cancelling the dialog
            // leaves an empty grid and empty labels.
            dts1.caixa_movimento.Clear();
            
            grid31.Focus();
            dts4.titulos.Clear();
            ds.Tables["arquivo_retorno"].Clear();
            lblOcorrencia.Text = "";
            lblNomeArquivo.Text = "";
            // Unticking select-all here changes Checked only. The Click handler does not run, so
            // no row is touched, and the tick colour follows through CheckedChanged.
            checkBox_selecionarTodos.Checked = false;
            if (rbNossoNumero.Checked)
                sis = "";

            // The filter offers .txt, .ret, .rst and .CED files. The layout is chosen later from
            // each line's length, not from the extension.
            openFileDialog1.Filter = "Arquivos .txt, .ret, .rst, .CED|*.txt; *.ret; *.rst; *.CED";
            openFileDialog1.Title = "Selecione um arquivo!!";
            openFileDialog1.RestoreDirectory = true;
            // Clearing FileName keeps the dialog from proposing the designer's placeholder name.
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // First pass over the file. It returns the identifiers joined by commas, quoted
                // when nosso número mode is selected, ready for the IN clause below.
                string titulos = RetornaTitulos();
                // Registering is enabled as soon as a file is chosen, even when no identifier is
                // found and the grid stays empty.
                btnRegistrar.Enabled = true;
                lblNomeArquivo.Text = Path.GetFileName(openFileDialog1.FileName);

                // Checking the trimmed list also keeps an empty IN () out of the SQL text.
                if (!string.IsNullOrEmpty(titulos.Trim()))
                {
                    // Both queries join each title to its account, the customer record and the
                    // sispag row of the same title and customer. They differ only in the final IN,
                    // on s.nosso_numero or on t.titulo. Each returned row carries nome_conta,
                    // nosso_numero twice (the second as nosso_numero_completo) and t.situacao
                    // renamed estornado, the names the parsers read.
                    if (rbNossoNumero.Checked)
                    {
                        SQL = "SELECT t.*, d.nome as nome_conta, s.nosso_numero as nosso_numero, s.nosso_numero as nosso_numero_completo, t.situacao as estornado " +
                              " FROM corrente c, titulos t, diversos d, sispag s " +
                              " WHERE t.empresa_id=c.empresa_id " +
                              " AND c.numero=t.origem AND d.record_id = c.diversos_id " +
                              " AND t.empresa_id = s.empresa_id " +
                              " and t.titulo = s.titulo AND c.diversos_id = s.cliente_id " +
                              " AND t.empresa_id = " + Empresa.ToString() + " AND s.nosso_numero in(" + titulos + ")";
                    }
                    else
                    {
                        SQL = "SELECT t.*, d.nome as nome_conta, s.nosso_numero as nosso_numero, s.nosso_numero as nosso_numero_completo, t.situacao as estornado " +
                              " FROM corrente c, titulos t, diversos d, sispag s " +
                              " WHERE t.empresa_id=c.empresa_id " +
                              " AND c.numero=t.origem AND d.record_id = c.diversos_id " +
                              " AND t.empresa_id = s.empresa_id " +
                              " and t.titulo = s.titulo AND c.diversos_id = s.cliente_id " +
                              " AND t.empresa_id = " + Empresa.ToString() + " AND t.titulo in(" + titulos + ")";
                    }
                    // Constraints are dropped so the joined query rows can merge into the typed
                    // table without being rejected.
                    dts4.titulos.Constraints.Clear();
                    dts4.titulos.Rows.Clear();
                    // Merge with preserveChanges true and MissingSchemaAction.Add keeps the typed
                    // columns and adds the extra ones from the join, such as nome_conta and
                    // nosso_numero_completo.
                    dts4.titulos.Merge(Consulta.RetornaDataSet(SQL).Tables[0], true, MissingSchemaAction.Add);
                    btn_baixar.Enabled = false;
                    // btn_baixar stays disabled here. It is turned on only by the Caixa/033
                    // occurrence 22 or by selecting rows in soma_titulos.
                    reader = File.OpenText(openFileDialog1.FileName.ToString());
                    // Both parsers read the field linha, so each line must be stored there before
                    // the parser is called.
                    linha = string.Empty;
                    while ((!reader.EndOfStream))
                    {
                        linha = reader.ReadLine();
                        // Lines shorter than 400 characters go to the 240-position parser and all
                        // others to the 400-position one. The choice is made line by line, so a
                        // file that mixes lengths is split between both parsers.
                        if (linha.Length < 400)
                        {
                            cnab_240();
                        }
                        else
                        {
                            cnab_400();
                        }
                    }
                    // The file is closed before colouring starts. The reader field keeps the
                    // disposed instance until the next file is read.
                    reader.Dispose();
                    // Colours are applied once after every row has been added.
                    // grid31_ColumnHeaderMouseClick applies them again after each header click.
                    ColorirGrid();
                }
            }
        }

        /// <summary>
        /// Collects the identifiers from every detail line of the chosen file into a
        /// comma-separated list for an SQL IN clause. The file is read once here and again by the
        /// parsers.
        /// </summary>
        private string RetornaTitulos()
        {
            // One entry per identifier found, in file order. Repeated identifiers are kept, which
            // an IN list accepts.
            List<string> titulos = new List<string>();
            // "-1" is the placeholder used whenever an identifier is missing or not numeric. It
            // keeps the IN list syntactically complete without matching any title.
            string _titulo = "-1";
            // This local hides the field of the same name, so this first pass does not change the
            // bank code that cnab_400 later relies on.
            string codigo_banco = "";
            // Opened here and disposed at the end of this method. cnab_240 and cnab_400 run later
            // over the same file through a second reader.
            reader = File.OpenText(openFileDialog1.FileName.ToString());
            linha = string.Empty;
            while ((!reader.EndOfStream))
            {
                linha = reader.ReadLine();
                // In the 240 layout only T segments (the character at position 13) carry the
                // identifier. The bank is taken from the first three characters of each T line.
                if (linha.Length < 400)
                {
                    string a = linha.Substring(13, 1);
                    // Header, trailer and U segment lines fall through this check without adding
                    // anything to the list.
                    if (linha.Substring(13, 1) == "T")
                    {
                        // The bank code opens every 240 line. Each case reads the identifier from
                        // that bank's positions in the T segment.
                        switch (linha.Substring(0, 3))
                        {
                            case "001":
                                // Bank 001 takes 15 characters from position 58, trimmed, as the
                                // title in both search modes.
                                _titulo = linha.Substring(58, 15).Trim();
                                break;
                            case "033":
                                // For 033 in nosso número mode the value is twelve characters, a
                                // dash and one more character, the same shape the final filter in
                                // cnab_240 builds. Title mode reads 15 characters from position
                                // 54, the field cnab_240 also converts.
                                if (rbNossoNumero.Checked)
                                    _titulo = linha.Substring(40, 12) + "-" + linha.Substring(52, 1);
                                else
                                    _titulo = linha.Substring(54, 15);
                                break;
                            case "237":
                                // Bank 237 never contributes an identifier in the 240 layout. Its
                                // U branch in cnab_240 also reads no values.
                                _titulo = "-1";
                                break;
                            case "104":
                                // For 104, nosso número mode builds "14", the number padded to 15
                                // digits, a dash and the check character. For example,
                                // "0000012345" with check "7" gives "14000000000012345-7". A blank
                                // field gives "0".
                                _titulo = linha.Substring(58, 11);
                                if (rbNossoNumero.Checked)
                                {
                                    string _nosso_numero = linha.Substring(46, 10).Trim();
                                    if (!string.IsNullOrEmpty(_nosso_numero))
                                        _titulo = "14" + Convert.ToInt32(_nosso_numero).ToString().PadLeft(15, '0') + "-" + linha.Substring(56, 1).Trim();
                                    else
                                        _titulo = "0";
                                }
                                break;
                            case "341":
                                // Bank 341 reads 10 characters from position 58 and 756 reads 15.
                                // Neither value is trimmed here. The trim happens when the value
                                // is added to the list.
                                _titulo = linha.Substring(58, 10);
                                break;
                            case "756":
                                _titulo = linha.Substring(58, 15);
                                break;
                            default: break;
                        }
                        // Quotes are added only in "nosso número" mode, because that column is
                        // textual and title numbers are numeric.
                        var aspas = "";
                        if (rbNossoNumero.Checked) aspas = "'";
                        // A blank value becomes "-1" in both modes, so no empty entry is placed
                        // between commas in the list.
                        if (string.IsNullOrEmpty(_titulo.Trim()))
                        {
                            _titulo = "-1";
                        }
                        // In title mode any value that does not parse as a 64-bit integer is
                        // replaced by "-1", so non-numeric text never reaches the numeric IN list.
                        if (rbTitulo.Checked)
                        {
                            try
                            {
                                long t = Convert.ToInt64(_titulo);
                            }
                            catch
                            {
                                _titulo = "-1";
                            }
                        }

                        // Single quotes are doubled before the value is placed inside the quoted
                        // SQL literal.
                        titulos.Add(aspas + _titulo.ToString().Trim().Replace("'", "''") + aspas);
                    }
                }
                else
                {
                    // In the 400 layout the header record (type "0") holds the bank code at
                    // position 76. Detail records that follow use this code, so the header must
                    // precede them.
                    if (linha.Substring(0, 1) == "0")
                    {
                        // Three characters from position 76. The code stays in effect for the
                        // detail lines until another header line replaces it.
                        codigo_banco = linha.Substring(76, 3);
                    }
                    else
                    {
                        // Detail records are type "1". Bank 001 also uses type "7" for its detail
                        // lines.
                        if (linha.Substring(0, 1) == "1" || (codigo_banco == "001" && linha.Substring(0, 1) == "7"))
                        {
                            switch (codigo_banco)
                            {
                                case "001":
                                    // Banks 001, 237 and 341 read the title from 10 characters at
                                    // position 116. Bank 033 reads only 5.
                                    _titulo = linha.Substring(116, 10).Trim();
                                    break;
                                case "033":
                                    _titulo = linha.Substring(116, 5).Trim();
                                    break;
                                case "237":
                                    if (!string.IsNullOrEmpty(linha.Substring(116, 10).ToString().Trim()))
                                        _titulo = linha.Substring(116, 10).Trim();
                                    else
                                        _titulo = "-1";
                                    break;
                                case "104":
                                    // For 104 in nosso número mode the raw 10 characters from
                                    // position 46 are used, without the "14" prefix built in the
                                    // 240 layout.
                                    if (rbTitulo.Checked)
                                        _titulo = linha.Substring(116, 10).Trim();
                                    else
                                    {
                                        var nosso_numero = linha.Substring(46, 10).Trim();
                                        _titulo = nosso_numero;
                                    }
                                    break;
                                case "341":
                                    _titulo = linha.Substring(116, 10).Trim();
                                    break;
                                default: break;
                            }
                            var aspas = "";
                            if (rbNossoNumero.Checked) aspas = "'";
                            if (string.IsNullOrEmpty(_titulo.Trim()))
                            {
                                _titulo = "-1";
                            }
                            // Unlike the 240 branch, this check runs in both modes. In "nosso
                            // número" mode any non-numeric value also becomes "-1".
                            try
                            {
                                long t = Convert.ToInt64(_titulo);
                            }
                            catch
                            {
                                _titulo = "-1";
                            }
                            // No quote doubling is needed here. A value that passed
                            // Convert.ToInt64 cannot contain a quote.
                            titulos.Add(aspas + _titulo.ToString().Trim() + aspas);
                        }
                    }
                }
            }
            // Disposed before returning so that the parse pass can open the file again.
            reader.Dispose();
            // An empty file yields an empty string. The caller then skips the query and the parse.
            return string.Join(",", titulos.ToArray());
        }

        /// <summary>
        /// Parses one line of a 240-position file held in the field "linha". It adds a row to
        /// arquivo_retorno only for U segments, using the T segment stored just before it.
        /// </summary>
        private void cnab_240()
        {

            // All locals start fresh on every call. Only campo_T, codigo_banco and the labels
            // carry values from one line to the next.
            DateTime vencimento = DateTime.Now;
            bool retorno_erro = false, pendente = false, estornado = false;
            double desconto = 0, acrescimo = 0, valor_pago = 0, valor = 0, tarifa = 0, tarifa_cobranca = 0;
            string ocorrencia_codigo = "", nosso_numero = "", ocorrencia_codigo_aux = "";
            string retorno = string.Empty;
            StringBuilder ocorrencia = new StringBuilder();
            Int64 titulo = 0;

            // View over the titles loaded for this file. Its RowFilter selects the title for this
            // line, and every lookup below reads its first row.
            DataView dv = new DataView(dts4.titulos);
            // The file header (record type "0" at position 7) carries the return sequence number
            // shown as the "remessa" label. That label is later saved into sispag and used to
            // reload it.
            if (linha.Substring(7, 1) == "0")
                label_nro_remessa.Text = linha.Substring(157, 6);

            // The T segment is only stored here. The grid row is built when the U segment that
            // follows it arrives, using this saved line for due date, face value, title, "nosso
            // número" and occurrence. The U segment must therefore come right after its T, or its
            // amounts get paired with the wrong slip.
            if (linha.Substring(13, 1) == "T")
                campo_T = linha;

            // Only U segments produce a grid row. Header, trailer and T lines add nothing to
            // arquivo_retorno.
            if (linha.Substring(13, 1) == "U")
            {
                // The bank name label becomes visible only once a U segment has been read.
                label_nome_banco.Visible = true;
                switch (linha.Substring(0, 3))
                {
                    case "001":
                        codigo_banco = "001";
                        label_nome_banco.Text = "BANCO DO BRASIL";
                        var _data = campo_T.Substring(73, 2);
                        try
                        {
                            // The date is read as day, month and four-digit year from the fixed
                            // positions. If the field cannot be parsed, DateTime.MinValue is used
                            // so the line still produces a row.
                            vencimento = Convert.ToDateTime(campo_T.Substring(73, 2) + "/" + campo_T.Substring(75, 2) + "/" + campo_T.Substring(77, 4));
                        }
                        catch
                        {
                            vencimento = Convert.ToDateTime("01/01/0001");
                        }
                        // Monetary fields in the file carry two implied decimals, hence the
                        // division by 100. For example, "000000000012345" becomes 123.45.
                        valor = Convert.ToDouble(campo_T.Substring(81, 15)) / 100;
                        try
                        {
                            // For 001 the title is the 25 characters from position 105. A blank or
                            // non-numeric field gives 0.
                            if (!string.IsNullOrEmpty(campo_T.Substring(105, 25).Trim()))
                                titulo = Convert.ToInt64(campo_T.Substring(105, 25));
                            else
                                titulo = 0;
                        }
                        catch
                        {
                            titulo = 0;
                        }
                        // Twenty characters from position 37, untrimmed. The final nosso número
                        // filter compares them exactly as they stand.
                        nosso_numero = campo_T.Substring(37, 20);
                        // Discount, interest, paid amount and bank charge sit at the same U
                        // segment positions (32, 17, 77 and 92) for every 240 bank that reads
                        // amounts. Each has two implied decimals.
                        desconto = Convert.ToDouble(linha.Substring(32, 15)) / 100;
                        acrescimo = Convert.ToDouble(linha.Substring(17, 15)) / 100;
                        valor_pago = Convert.ToDouble(linha.Substring(77, 15)) / 100;
                        tarifa = Convert.ToDouble(linha.Substring(92, 15)) / 100;
                        // The movement code comes from the T segment saved earlier, not from the U
                        // line being parsed.
                        ocorrencia_codigo = campo_T.Substring(15, 2);
                        // The third argument is 1 in this parser and 2 in cnab_400. The tables it
                        // fills are read below as a two-character code followed by its text.
                        Mestre.classes.ocorrencia_sispag oc = new Mestre.classes.ocorrencia_sispag(codigo_banco, ocorrencia_codigo, 1);
                        // A blank return field becomes "0", a single character, so the pair loop
                        // below runs zero times and no return description is added.
                        if (!string.IsNullOrEmpty(campo_T.Substring(213, 10).Trim()))
                            retorno = campo_T.Substring(213, 10);
                        else
                            retorno = "0";

                        // If the table lists a code more than once, the last match wins. With no
                        // match, ocorrencia_codigo_aux stays empty and the row's occurrence text
                        // holds the return descriptions alone.
                        for (int i = 0; i < oc.arr_cod_movimento.Count; i++)
                        {
                            if (ocorrencia_codigo == oc.arr_cod_movimento[i].ToString().Substring(0, 2))
                                ocorrencia_codigo_aux = oc.arr_cod_movimento[i].ToString().Substring(0, 2) + " - " + oc.arr_cod_movimento[i].ToString().Substring(2);
                        }
                        ocorrencia = new StringBuilder();

                        // Reads the return field as consecutive two-character codes. The extra w++
                        // in the body plus the loop increment advance by two, so a 10-character
                        // field "0312000000" is checked as "03", "12", "00", "00", "00". Each code
                        // found in the bank's table is appended as "code - text".
                        for (int w = 0; w + 1 < retorno.ToString().Length; w++)
                        {
                            for (int i1 = 0; i1 < oc.arr_ocorrencia.Count; i1++)
                            {
                                if (retorno.ToString().Substring(w, 2) == oc.arr_ocorrencia[i1].ToString().Substring(0, 2))
                                    ocorrencia.Append(oc.arr_ocorrencia[i1].ToString().Substring(0, 2) + " - " + oc.arr_ocorrencia[i1].ToString().Substring(2) + " ");
                            }
                            w++;
                        }
                        // Codes 06, 09 and 17 mark a paid slip: it is pending and may be settled
                        // if the title is active. Codes 03, 26 and 30 mark a rejected entry. Code
                        // 02 marks an entry that was only accepted. Any other code clears all
                        // flags.
                        dv.RowFilter = "titulo = " + titulo.ToString();
                        if (ocorrencia_codigo == "06" || ocorrencia_codigo == "09" || ocorrencia_codigo == "17")
                        {
                            // When no title matches the filter, estornado keeps its initial false
                            // and the row cannot be settled.
                            if (dv.ToTable().Rows.Count > 0)
                                estornado = Convert.ToBoolean(dv.ToTable().Rows[0]["estornado"]);
                            retorno_erro = false;
                            pendente = true;
                        }
                        else if (ocorrencia_codigo == "03" || ocorrencia_codigo == "26" || ocorrencia_codigo == "30")
                        {
                            estornado = false;
                            retorno_erro = true;
                            pendente = true;
                        }
                        else if (ocorrencia_codigo == "02")
                        {
                            estornado = false; retorno_erro = false;
                            pendente = true;
                        }
                        else
                        {
                            estornado = false;
                            retorno_erro = false;
                            pendente = false;
                        }
                        break;
                    case "033":
                        codigo_banco = "033";
                        label_nome_banco.Text = "BANCO SANTANDER";
                        // For 033 the due date and face value sit four positions earlier than for
                        // 001 (69 and 77 instead of 73 and 81).
                        vencimento = Convert.ToDateTime(campo_T.Substring(69, 2) + "/" + campo_T.Substring(71, 2) + "/" + campo_T.Substring(73, 4));
                        valor = Convert.ToDouble(campo_T.Substring(77, 15)) / 100;
                        // The title is 15 characters from position 54, the same field
                        // RetornaTitulos collected in title mode.
                        if (!string.IsNullOrEmpty(campo_T.Substring(54, 15).Trim()))
                        {
                            try
                            {
                                titulo = Convert.ToInt64(campo_T.Substring(54, 15));
                            }

                            catch (Exception ex)
                            {
                                titulo = 0;
                            }

                        }
                        else
                        {
                            titulo = 0;
                        }

                        // Thirteen characters from position 40. The filter after the switch splits
                        // them into 12 digits, a dash and a check digit.
                        nosso_numero = campo_T.Substring(40, 13);
                        desconto = Convert.ToDouble(linha.Substring(32, 15)) / 100;
                        acrescimo = Convert.ToDouble(linha.Substring(17, 15)) / 100;
                        valor_pago = Convert.ToDouble(linha.Substring(77, 15)) / 100;
                        tarifa = Convert.ToDouble(linha.Substring(92, 15)) / 100;
                        ocorrencia_codigo = campo_T.Substring(15, 2);
                        oc = new Mestre.classes.ocorrencia_sispag(codigo_banco, ocorrencia_codigo, 1);
                        // The 033 return field starts at position 208 rather than 213.
                        if (!string.IsNullOrEmpty(campo_T.Substring(208, 10).Trim()))
                            retorno = campo_T.Substring(208, 10);
                        else
                            retorno = "0";
                        for (int i = 0; i < oc.arr_cod_movimento.Count; i++)
                        {
                            if (ocorrencia_codigo == oc.arr_cod_movimento[i].ToString().Substring(0, 2))
                                ocorrencia_codigo_aux = oc.arr_cod_movimento[i].ToString().Substring(0, 2) + " - " + oc.arr_cod_movimento[i].ToString().Substring(2);
                        }
                        ocorrencia = new StringBuilder();

                        for (int w = 0; w + 1 < retorno.ToString().Length; w++)
                        {
                            for (int i1 = 0; i1 < oc.arr_ocorrencia.Count; i1++)
                            {
                                if (retorno.ToString().Substring(w, 2) == oc.arr_ocorrencia[i1].ToString().Substring(0, 2))
                                    ocorrencia.Append(oc.arr_ocorrencia[i1].ToString().Substring(0, 2) + " - " + oc.arr_ocorrencia[i1].ToString().Substring(2) + " ");
                            }
                            w++;
                        }
                        // For bank 033 the filter is narrowed before the occurrence checks, so
                        // "estornado" is read from the matched title.
                        dv.RowFilter = "titulo = " + titulo.ToString();
                        if (ocorrencia_codigo == "06" || ocorrencia_codigo == "09" || ocorrencia_codigo == "17")
                        {
                            if (dv.ToTable().Rows.Count > 0)
                                estornado = Convert.ToBoolean(dv.ToTable().Rows[0]["estornado"]);

                            retorno_erro = false;
                            pendente = true;
                        }
                        else if (ocorrencia_codigo == "03" || ocorrencia_codigo == "26" || ocorrencia_codigo == "30")
                        {
                            estornado = false;
                            retorno_erro = true;
                            pendente = true;
                        }
                        else if (ocorrencia_codigo == "02")
                        {
                            estornado = false; retorno_erro = false;
                            pendente = true;
                        }
                        else
                        {
                            estornado = false;
                            retorno_erro = false;
                            pendente = false;
                        }
                        break;
                    case "104":
                        label_nome_banco.Text = "CAIXA ECONÔMICA FEDERAL";
                        codigo_banco = "104";
                        try
                        {
                            vencimento = Convert.ToDateTime(campo_T.Substring(73, 2) + "/" + campo_T.Substring(75, 2) + "/" + campo_T.Substring(77, 4));
                        }
                        catch
                        {
                            // An unreadable due date becomes 09/09/9999 here rather than the
                            // minimum date used for bank 001.
                            vencimento = Convert.ToDateTime("09/09/9999");
                        }
                        valor = Convert.ToDouble(campo_T.Substring(81, 15)) / 100;
                        if (rbNossoNumero.Checked)
                        {
                            // In "nosso número" mode the title number is taken from the first row
                            // of the loaded titles, not from the file.
                            if (!string.IsNullOrEmpty(campo_T.Substring(58, 11).Trim()))
                                titulo = Convert.ToInt64(dv.ToTable().Rows[0]["titulo"].ToString());
                            else
                                titulo = 0;
                        }
                        else
                        {
                            // In title mode 11 characters from position 58 are read. A non-numeric
                            // value gives 0, which the title-mode filters skip because they
                            // require titulo > 0.
                            if (!string.IsNullOrEmpty(campo_T.Substring(58, 11).Trim()))
                            {
                                string ass = campo_T.Substring(58, 11).Trim();
                                try
                                {
                                    titulo = Convert.ToInt64(campo_T.Substring(58, 11).Trim());
                                }
                                catch
                                {
                                    titulo = 0;
                                }
                            }

                            else
                                titulo = 0;
                        }

                        // In "nosso número" mode the value gets the "14" prefix and a "-digit"
                        // suffix, matching the format built in RetornaTitulos and stored in
                        // sispag.
                        if (rbNossoNumero.Checked)
                            nosso_numero = "14" + campo_T.Substring(41, 15) + "-" + campo_T.Substring(56, 1);
                        else
                            nosso_numero = campo_T.Substring(41, 15);
                        desconto = Convert.ToDouble(linha.Substring(32, 15)) / 100;
                        acrescimo = Convert.ToDouble(linha.Substring(17, 15)) / 100;
                        valor_pago = Convert.ToDouble(linha.Substring(77, 15)) / 100;
                        tarifa = Convert.ToDouble(linha.Substring(92, 15)) / 100;
                        ocorrencia_codigo = campo_T.Substring(15, 2);
                        // For Caixa and Sicoob only the first two characters of the return field
                        // are compared, as a single code against the table.
                        retorno = campo_T.Substring(213, 2);

                        // This filter is set before the flag checks so that estornado and situacao
                        // are read from the matched title. The shared filter after the switch sets
                        // it again.
                        if (rbTitulo.Checked)
                        {
                            if (titulo > 0)
                                dv.RowFilter = "titulo = " + titulo.ToString();
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(nosso_numero))
                                dv.RowFilter = "nosso_numero = '" + (nosso_numero.Trim()) + "'";
                        }

                        // For 104 and 756 the movement text is the whole table entry, code
                        // included. Banks 001 and 033 insert " - " between code and text instead.
                        oc = new Mestre.classes.ocorrencia_sispag(codigo_banco, ocorrencia_codigo, 1);
                        ocorrencia = new StringBuilder();
                        for (int i = 0; i < oc.arr_cod_movimento.Count; i++)
                        {
                            if (ocorrencia_codigo == oc.arr_cod_movimento[i].ToString().Substring(0, 2))
                                ocorrencia_codigo_aux = oc.arr_cod_movimento[i].ToString();
                        }
                        // Only one two-character return code is compared, so when a return field
                        // carries several codes only the first one is described.
                        for (int r = 0; r < oc.arr_ocorrencia.Count; r++)
                        {
                            if (retorno == oc.arr_ocorrencia[r].ToString().Substring(0, 2))
                                ocorrencia.Append(oc.arr_ocorrencia[r].ToString() + " ");
                        }

                        // A paid code yields a settle-able row only when the matched title is
                        // active. situacao false forces estornado false.
                        if (ocorrencia_codigo == "06" || ocorrencia_codigo == "09" || ocorrencia_codigo == "17")
                        {
                            if (dv.ToTable().Rows.Count > 0)
                                estornado = Convert.ToBoolean(dv.ToTable().Rows[0]["estornado"]);
                            else
                                estornado = false;
                            retorno_erro = false;
                            pendente = true;
                            if (dv.ToTable().Rows.Count > 0)
                            {
                                if (!Convert.ToBoolean(dv.ToTable().Rows[0]["situacao"]))
                                    estornado = false;
                            }
                            else
                                estornado = false;
                        }
                        else if (ocorrencia_codigo == "03" || ocorrencia_codigo == "26" || ocorrencia_codigo == "30")
                        {
                            estornado = false;
                            retorno_erro = true;
                            pendente = true;
                        }
                        else if (ocorrencia_codigo == "02")
                        {
                            estornado = false; retorno_erro = false;
                            pendente = true;
                        }
                        else if (ocorrencia_codigo == "28")
                        {
                            estornado = false;
                            retorno_erro = false;
                            pendente = false;
                        }
                        else
                        {
                            estornado = false;
                            retorno_erro = false;
                            pendente = false;
                        }
                        // When face value plus interest minus discount differs from the amount
                        // paid, all three flags are cleared, so the row cannot be settled. For
                        // example, 100.00 + 2.00 − 0.00 = 102.00 against 101.50 paid leaves
                        // pode_baixar false.
                        if (Math.Round(valor + acrescimo - desconto, 2) != Math.Round(valor_pago, 2))
                        {
                            estornado = false;
                            retorno_erro = false;
                            pendente = false;
                        }
                        break;
                    case "237":
                        // For 237 and 341 the 240 U branch only names the bank and sets
                        // codigo_banco. No date, amount, title or occurrence is read from the
                        // line.
                        label_nome_banco.Text = "BANCO BRADESCO";
                        codigo_banco = "237";
                        break;
                    case "341":
                        label_nome_banco.Text = "BANCO ITAÚ";
                        codigo_banco = "341";
                        break;
                    case "756":
                        label_nome_banco.Text = "SICOOB";
                        codigo_banco = "756";
                        try
                        {
                            vencimento = Convert.ToDateTime(campo_T.Substring(73, 2) + "/" + campo_T.Substring(75, 2) + "/" + campo_T.Substring(77, 4));
                        }
                        catch
                        {
                            vencimento = Convert.ToDateTime("09/09/9999");
                        }
                        valor = Convert.ToDouble(campo_T.Substring(81, 15)) / 100;
                        if (rbNossoNumero.Checked)
                        {
                            if (!string.IsNullOrEmpty(campo_T.Substring(58, 11).Trim()))
                                titulo = Convert.ToInt64(dv.ToTable().Rows[0]["titulo"].ToString());
                            else
                                titulo = 0;
                        }
                        else
                        {
                            // Sicoob title numbers may contain a dash, which is removed before
                            // conversion.
                            if (!string.IsNullOrEmpty(campo_T.Substring(58, 15).Trim()))
                                titulo = Convert.ToInt64(campo_T.Substring(58, 15).Trim().Replace("-", ""));
                            else
                                titulo = 0;
                        }
                        if (rbNossoNumero.Checked)
                            nosso_numero = campo_T.Substring(37, 20);
                        else
                            nosso_numero = campo_T.Substring(37, 20);
                        desconto = Convert.ToDouble(linha.Substring(32, 15)) / 100;
                        acrescimo = Convert.ToDouble(linha.Substring(17, 15)) / 100;
                        valor_pago = Convert.ToDouble(linha.Substring(77, 15)) / 100;
                        tarifa = Convert.ToDouble(linha.Substring(92, 15)) / 100;
                        ocorrencia_codigo = campo_T.Substring(15, 2);
                        // Bank 756 reads the return code at position 213, like 104.
                        retorno = campo_T.Substring(213, 2);
                        if (rbTitulo.Checked)
                        {
                            if (titulo > 0)
                                dv.RowFilter = "titulo = " + titulo.ToString();
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(nosso_numero))
                                dv.RowFilter = "nosso_numero = '" + (nosso_numero.Trim()) + "'";
                        }

                        oc = new Mestre.classes.ocorrencia_sispag(codigo_banco, ocorrencia_codigo, 1);
                        ocorrencia = new StringBuilder();
                        for (int i = 0; i < oc.arr_cod_movimento.Count; i++)
                        {
                            if (ocorrencia_codigo == oc.arr_cod_movimento[i].ToString().Substring(0, 2))
                                ocorrencia_codigo_aux = oc.arr_cod_movimento[i].ToString();
                        }
                        for (int r = 0; r < oc.arr_ocorrencia.Count; r++)
                        {
                            if (retorno == oc.arr_ocorrencia[r].ToString().Substring(0, 2))
                                ocorrencia.Append(oc.arr_ocorrencia[r].ToString() + " ");
                        }

                        if (ocorrencia_codigo == "06" || ocorrencia_codigo == "09" || ocorrencia_codigo == "17")
                        {
                            if (dv.ToTable().Rows.Count > 0)
                                estornado = Convert.ToBoolean(dv.ToTable().Rows[0]["estornado"]);
                            else
                                estornado = false;
                            retorno_erro = false;
                            pendente = true;
                            if (dv.ToTable().Rows.Count > 0)
                            {
                                if (!Convert.ToBoolean(dv.ToTable().Rows[0]["situacao"]))
                                    estornado = false;
                            }
                            else
                                estornado = false;
                        }
                        else if (ocorrencia_codigo == "03" || ocorrencia_codigo == "26" || ocorrencia_codigo == "30")
                        {
                            estornado = false;
                            retorno_erro = true;
                            pendente = true;
                        }
                        else if (ocorrencia_codigo == "02")
                        {
                            estornado = false; retorno_erro = false;
                            pendente = true;
                        }
                        else if (ocorrencia_codigo == "28")
                        {
                            estornado = false;
                            retorno_erro = false;
                            pendente = false;
                        }
                        else
                        {
                            estornado = false;
                            retorno_erro = false;
                            pendente = false;
                        }
                        // Same amount check as for bank 104. A payment that does not equal value +
                        // interest − discount clears the flags.
                        if (Math.Round(valor + acrescimo - desconto, 2) != Math.Round(valor_pago, 2))
                        {
                            estornado = false;
                            retorno_erro = false;
                            pendente = false;
                        }
                        break;
                    default:
                        break;
                }
            // This filter runs after the per-bank switch and replaces any RowFilter set inside it.
            // For bank 033 the 13-character "nosso número" is rewritten as 12 digits, a dash and a
            // check digit, the same shape RetornaTitulos sent to the query. For example,
            // "1234567890123" becomes "123456789012-3".
            if (rbTitulo.Checked)
            {
                if (titulo > 0)
                    dv.RowFilter = "titulo = " + titulo.ToString();
            }
            else
            {
                if (!string.IsNullOrEmpty(nosso_numero.Trim()))
                {
                    if (linha.Substring(0, 3) == "033")
                        dv.RowFilter = "nosso_numero = '" + nosso_numero.Substring(0, 12) + "-" + nosso_numero.Substring(12, 1) + "'";
                    else
                        dv.RowFilter = "nosso_numero = '" + (nosso_numero) + "'";
                }
            }
            // One row per U segment. When no title matches, the row is shown as "TITULO NÃO
            // LOCALIZADO" with the file's "nosso número".
            dr = ds.Tables["arquivo_retorno"].NewRow();
            if (dv.ToTable().Rows.Count == 0)
            {
                dr["nome"] = "TITULO NÃO LOCALIZADO";
                dr["estornado"] = false;
                dr["pode_baixar"] = false;
                dr["nosso_numero"] = nosso_numero;
                dr["titulo_localizado"] = false;
                dr["baixado"] = false;
            }
            else
            {
                // The query maps t.situacao into "estornado". A false value therefore means the
                // title is no longer active in the system, and the row is shown as "EST. SIST."
                // and cannot be selected for settlement.
                if (!Convert.ToBoolean(dv.ToTable().Rows[0]["estornado"]))
                {
                    dr["estornado"] = true;
                    dr["nome"] = "EST. SIST. - " + dv[0]["nome_conta"].ToString();
                    dr["pode_baixar"] = false;
                    dr["nosso_numero"] = dv.ToTable().Rows[0]["nosso_numero_completo"].ToString();
                    dr["titulo_localizado"] = true;
                    dr["baixado"] = false;
                }
                else
                {
                    // In title mode a match is shown as located only when the file's title is
                    // above zero. Otherwise the row is labelled not located even though the view
                    // returned a title.
                    if (rbTitulo.Checked)
                    {
                        if (titulo > 0)
                        {
                            dr["nome"] = dv.ToTable().Rows[0]["nome_conta"].ToString();
                            dr["estornado"] = false;
                            // The first branch of this conditional is the one taken here, because
                            // the else of the empty-view check above already ensures a row exists.
                            dr["titulo"] = dv.ToTable().Rows.Count > 0 ? dv.ToTable().Rows[0]["titulo"].ToString() : "0";
                            dr["nosso_numero"] = dv.ToTable().Rows[0]["nosso_numero_completo"].ToString();
                            dr["titulo_localizado"] = true;
                            // A title counts as already settled when baixas, its number of
                            // recorded settlements, is above zero.
                            dr["baixado"] = Convert.ToDouble(dv.ToTable().Rows[0]["baixas"]) > 0 ? true : false;
                            // A matched title with nothing paid stays pending and cannot be
                            // settled.
                            if (valor_pago == 0)
                            {
                                dr["pode_baixar"] = false;
                                retorno_erro = false;
                                pendente = true;
                                estornado = false;
                            }
                            else
                            {
                                dr["pode_baixar"] = Convert.ToDouble(dv.ToTable().Rows[0]["baixas"]) > 0 ? true : false;
                                retorno_erro = false;
                            }
                        }
                        else
                        {
                            dr["nome"] = "TITULO NÃO LOCALIZADO";
                            dr["estornado"] = false;
                            dr["pode_baixar"] = false;
                            dr["nosso_numero"] = nosso_numero;
                            dr["titulo_localizado"] = false;
                            dr["baixado"] = false;
                        }
                    }
                    else
                    {
                        // Nosso número mode has no titulo > 0 check. The view was filtered by
                        // nosso número, so any matching row is enough to show the title as
                        // located.
                        dr["nome"] = dv.ToTable().Rows[0]["nome_conta"].ToString();
                        dr["estornado"] = false;
                        dr["titulo"] = dv.ToTable().Rows.Count > 0 ? dv.ToTable().Rows[0]["titulo"].ToString() : "0";
                        dr["nosso_numero"] = dv.ToTable().Rows[0]["nosso_numero_completo"].ToString();
                        dr["titulo_localizado"] = true;
                        dr["baixado"] = Convert.ToDouble(dv.ToTable().Rows[0]["baixas"]) > 0 ? true : false;
                        if (valor_pago == 0)
                        {
                            dr["pode_baixar"] = false;
                            retorno_erro = false;
                            pendente = true;
                            estornado = false;
                        }
                        else
                        {
                            dr["pode_baixar"] = Convert.ToDouble(dv.ToTable().Rows[0]["baixas"]) > 0 ? true : false;
                            retorno_erro = false;
                        }
                    }
                }
            }
            if (dv.ToTable().Rows.Count > 0)
            {
                // record_id and complemento come from the matched title. btn_baixar_Click later
                // re-reads the title by this record_id before settling.
                dr["record_id"] = dv.ToTable().Rows[0]["record_id"].ToString();
                dr["complemento"] = dv.ToTable().Rows[0]["complemento"].ToString();
            }
            dr["vencimento"] = vencimento;
            dr["valor"] = valor;
            // Bank, agency and account are copied from positions 0, 17 and 23 of the T segment.
            // monta_grava_sispag later saves them into sispag.
            dr["banco"] = campo_T.Substring(0, 3);
            dr["agencia"] = campo_T.Substring(17, 5);
            dr["conta"] = campo_T.Substring(23, 12);
            dr["desconto"] = desconto;
            dr["acrescimo"] = acrescimo;
            dr["valor_pago"] = valor_pago;
            // The bank charge read from the file is stored in "valor_liquido". The
            // "tarifa_cobranca" column is only filled by the 400-position Itaú branch.
            dr["valor_liquido"] = tarifa;
            dr["baixar"] = false;
            // retorno_erro and pendente are first cleared and then replaced by the computed flags
            // a few lines below. Only the later assignments take effect.
            dr["retorno_erro"] = false;
            dr["pendente"] = false;
            // The occurrence text is the movement description, followed by " - " and the return
            // descriptions when any matched. grid31_CellClick shows it in full below the grid.
            dr["ocorrencia"] = ocorrencia_codigo_aux + (ocorrencia.Length > 0 ? " - " + ocorrencia.ToString() : "");
            dr["retorno_erro"] = retorno_erro;
            dr["pendente"] = pendente;
            // pode_baixar is overwritten here by the local estornado variable, replacing every
            // value assigned to it above. It ends up true only when an occurrence branch copied a
            // true "estornado" (situacao) from the matched title, and no later step (zero payment,
            // amount mismatch) reset it.
            dr["pode_baixar"] = estornado;
            dr["tarifa_cobranca"] = tarifa_cobranca;
            // Adding to the bound table shows the row in the grid at once. Colour is applied later
            // by ColorirGrid.
            ds.Tables["arquivo_retorno"].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Parses one line of a 400-position file. The header sets codigo_banco, the remessa label
        /// and the bank name. Each detail record then adds a row using the code kept in the field
        /// across calls.
        /// </summary>
        private void cnab_400()
        {
            DateTime vencimento = DateTime.Now;
            bool retorno_erro = false, pendente = false, estornado = false;
            double desconto = 0, acrescimo = 0, valor_pago = 0, valor = 0, tarifa = 0, tarifa_cobranca = 0;
            string ocorrencia_codigo = "", agencia = "", nosso_numero = "", ocorrencia_codigo_aux = "";
            string valor_ocorrencia = string.Empty, conta = string.Empty;
            StringBuilder ocorrencia = new StringBuilder();
            Int64 titulo = 0;
            // Same kind of view as in cnab_240, over the titles loaded for this file.
            DataView dv = new DataView(dts4.titulos);
            // Bank 001 detail lines (type "7") also enter this header block. The header switch
            // reads the bank code at position 76 of that line.
            if (linha.Substring(0, 1) == "0" || (linha.Substring(76, 3) == "001" && linha.Substring(0, 1) == "7"))
            {
                label_nome_banco.Visible = true;
                // In a 400 header the bank code sits at position 76. For 237, 341, 001 and 033 the
                // sequence number is five characters from position 108, and bank 353 sets none.
                switch (linha.Substring(76, 3))
                {
                    case "237":
                        label_nro_remessa.Text = linha.Substring(108, 5);
                        label_nome_banco.Text = "BANCO BRADESCO";

                        codigo_banco = "237";
                        break;
                    case "341":
                        label_nro_remessa.Text = linha.Substring(108, 5);
                        label_nome_banco.Text = "BANCO ITAÚ";
                        codigo_banco = "341";
                        // Agency and account are taken from the Itaú header only. They are locals,
                        // so detail lines, which run in a separate call, store them empty.
                        agencia = linha.Substring(26, 4);
                        conta = linha.Substring(32, 5);
                        break;
                    case "104":
                        // Caixa puts its sequence number near the end of the header, unlike the
                        // other banks at position 108.
                        label_nro_remessa.Text = linha.Substring(389, 5);
                        label_nome_banco.Text = "CAIXA ECONÔMICA FEDERAL";
                        codigo_banco = "104";
                        break;
                    case "353":
                        label_nro_remessa.Text = "";
                        label_nome_banco.Text = "BANCO SANTANDER";
                        codigo_banco = "353";
                        break;
                    case "001":
                        label_nro_remessa.Text = linha.Substring(108, 5);
                        label_nome_banco.Text = "BANCO DO BRASIL";
                        codigo_banco = "001";
                        break;
                    case "033":
                        label_nro_remessa.Text = linha.Substring(108, 5);
                        label_nome_banco.Text = "BANCO SANTANDER";
                        codigo_banco = "033";
                        break;
                    default:
                        break;
                }
            }



            // A row is created on every call but added to the table only at the end of the detail
            // branch. On header and trailer lines it is discarded.
            dr = ds.Tables["arquivo_retorno"].NewRow();

            // Everything below runs only for detail records. Any exception inside the try, such as
            // a bad date or a non-numeric field, drops the whole line without a message.
            if (linha.Substring(0, 1) == "1" || (codigo_banco == "001" && linha.Substring(0, 1) == "7"))
            {
                try
                {
                    // Every case reads the due date at 146, the face value at 152, the discount at
                    // 240, the paid amount at 253, the interest at 266 and the occurrence code at
                    // 108. The banks differ in where the title, nosso número and return details
                    // sit.
                    switch (codigo_banco)
                    {
                        case "237":
                            // The 400 layout stores due dates as day, month and two-digit year.
                            // Convert.ToDateTime expands the year using the current culture's
                            // rules.
                            vencimento = Convert.ToDateTime(linha.Substring(146, 2) + "/" + linha.Substring(148, 2) + "/" + linha.Substring(150, 2));
                            // Thirteen digits with two implied decimals. For example,
                            // "0000000012345" becomes 123.45.
                            valor = Convert.ToDouble(linha.Substring(152, 13)) / 100;
                            // The title number is read as a 64-bit integer here. Non-numeric values
                            // raise an exception, and the line is skipped by the catch below.
                            titulo = Convert.ToInt64(linha.Substring(116, 10));
                            nosso_numero = linha.Substring(126, 20);
                            desconto = Convert.ToDouble(linha.Substring(240, 13)) / 100;
                            acrescimo = Convert.ToDouble(linha.Substring(266, 13)) / 100;
                            valor_pago = Convert.ToDouble(linha.Substring(253, 13)) / 100;
                            tarifa = Convert.ToDouble(linha.Substring(152, 13)) / 100;
                            ocorrencia_codigo = linha.Substring(108, 2);
                            // Ten characters from position 318 are read as up to five
                            // two-character return codes.
                            valor_ocorrencia = linha.Substring(318, 10);
                            // The wallet shown in the Carteira panel is two characters from
                            // position 22. monta_grava_sispag saves it into every sispag row.
                            lblCarteira.Text = linha.Substring(22, 2);
                            Mestre.classes.ocorrencia_sispag oc = new Mestre.classes.ocorrencia_sispag(codigo_banco, ocorrencia_codigo, 2);
                            for (int i = 0; i < oc.arr_cod_movimento.Count; i++)
                            {
                                if (ocorrencia_codigo == oc.arr_cod_movimento[i].ToString().Substring(0, 2))
                                    ocorrencia_codigo_aux = oc.arr_cod_movimento[i].ToString().Substring(0, 2) + " - " + oc.arr_cod_movimento[i].ToString().Substring(2);
                            }
                            //ocorrencia
                            for (int w = 0; w < valor_ocorrencia.Length; w++)
                            {
                                for (int i = 0; i < oc.arr_ocorrencia.Count; i++)
                                {
                                    if (valor_ocorrencia.ToString().Substring(w, 2) == oc.arr_ocorrencia[i].ToString().Substring(0, 2))
                                        ocorrencia.Append(oc.arr_ocorrencia[i].ToString().Substring(0, 2) + " - " + oc.arr_ocorrencia[i].ToString().Substring(2) + " ");
                                }
                                // Together with the loop increment this steps two characters at a
                                // time, so position pairs 0-1, 2-3 and so on are compared.
                                w++;
                            }
                            if (rbTitulo.Checked)
                            {
                                if (titulo > 0)
                                    dv.RowFilter = "titulo = " + titulo.ToString();
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(nosso_numero))
                                    dv.RowFilter = "nosso_numero = " + ((nosso_numero));
                            }
                            // The paid and rejected code sets differ per bank in the 400 layout.
                            // The Bradesco and BB rejection list is longer than in the 240 layout.
                            if (ocorrencia_codigo == "06" || ocorrencia_codigo == "09" || ocorrencia_codigo == "10")
                            {
                                // estornado becomes true only when a title matched and its
                                // situacao is true. That value later becomes pode_baixar.
                                estornado = dv.ToTable().Rows.Count > 0 && Convert.ToBoolean(dv.ToTable().Rows[0]["estornado"]);
                                retorno_erro = false;
                                pendente = true;
                            }
                            else if (ocorrencia_codigo == "03" || ocorrencia_codigo == "24" || ocorrencia_codigo == "27" || ocorrencia_codigo == "28" || ocorrencia_codigo == "30" || ocorrencia_codigo == "32" || ocorrencia_codigo == "35")
                            {
                                estornado = false;
                                retorno_erro = true;
                                pendente = true;
                            }
                            else if (ocorrencia_codigo == "02")
                            {
                                estornado = false; retorno_erro = false;
                                pendente = true;
                            }
                            else
                            {
                                estornado = false;
                                retorno_erro = false;
                                pendente = false;
                            }
                            break;
                        case "341":
                            vencimento = Convert.ToDateTime(linha.Substring(146, 2) + "/" + linha.Substring(148, 2) + "/" + linha.Substring(150, 2));
                            valor = Convert.ToDouble(linha.Substring(152, 13)) / 100;
                            string tit = linha.Substring(116, 10).Trim();
                            titulo = Convert.ToInt64(linha.Substring(116, 10).Trim());
                            // For 341 the nosso número is nine characters from position 85.
                            nosso_numero = linha.Substring(85, 9);
                            desconto = Convert.ToDouble(linha.Substring(240, 13)) / 100;
                            acrescimo = Convert.ToDouble(linha.Substring(266, 13)) / 100;
                            valor_pago = Convert.ToDouble(linha.Substring(253, 13)) / 100;
                            tarifa = Convert.ToDouble(linha.Substring(152, 13)) / 100;
                            ocorrencia_codigo = linha.Substring(108, 2);
                            // A blank return field becomes "00", which the pair loop reads exactly
                            // once.
                            if (!string.IsNullOrEmpty(linha.Substring(377, 8).ToString().Trim()))
                                valor_ocorrencia = linha.Substring(377, 8);
                            else
                                valor_ocorrencia = "00";
                            // Only Itaú supplies a separate collection charge. It is later
                            // subtracted in ColorirGrid and in the bank entry of monta_corrente.
                            tarifa_cobranca = Convert.ToDouble(linha.Substring(175, 13)) / 100;
                            if (rbTitulo.Checked)
                            {
                                if (titulo > 0)
                                    dv.RowFilter = "titulo = " + titulo.ToString();
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(nosso_numero))
                                    dv.RowFilter = "nosso_numero = " + ((nosso_numero));
                            }

                            oc = new Mestre.classes.ocorrencia_sispag(codigo_banco, ocorrencia_codigo, 2);

                            for (int i = 0; i < oc.arr_cod_movimento.Count; i++)
                            {
                                if (ocorrencia_codigo == oc.arr_cod_movimento[i].ToString().Substring(0, 2))
                                    ocorrencia_codigo_aux = oc.arr_cod_movimento[i].ToString().Substring(0, 2) + " - " + oc.arr_cod_movimento[i].ToString().Substring(2);
                            }
                            for (int w = 0; w < valor_ocorrencia.Length; w++)
                            {
                                for (int i = 0; i < oc.arr_ocorrencia.Count; i++)
                                {
                                    if (valor_ocorrencia.ToString().Substring(w, 2) == oc.arr_ocorrencia[i].ToString().Substring(0, 2))
                                        ocorrencia.Append(oc.arr_ocorrencia[i].ToString().Substring(0, 2) + " - " + oc.arr_ocorrencia[i].ToString().Substring(2) + " ");
                                }
                                w++;
                            }
                            // Bank 341 also counts 08 as paid, and treats 03 and 15 to 18 as
                            // rejected.
                            if (ocorrencia_codigo == "06" || ocorrencia_codigo == "08" || ocorrencia_codigo == "09" || ocorrencia_codigo == "10")
                            {
                                estornado = dv.ToTable().Rows.Count > 0 && Convert.ToBoolean(dv.ToTable().Rows[0]["estornado"]);
                                retorno_erro = false;
                                pendente = true;
                            }
                            else if (ocorrencia_codigo == "03" || ocorrencia_codigo == "15" || ocorrencia_codigo == "16" || ocorrencia_codigo == "17" || ocorrencia_codigo == "18")
                            {
                                estornado = false;
                                retorno_erro = true;
                                pendente = true;
                            }
                            else if (ocorrencia_codigo == "02")
                            {
                                estornado = false; retorno_erro = false;
                                pendente = true;
                            }
                            else
                            {
                                estornado = false;
                                retorno_erro = false;
                                pendente = false;
                            }
                            break;
                        case "104":
                            vencimento = Convert.ToDateTime(linha.Substring(146, 2) + "/" + linha.Substring(148, 2) + "/" + linha.Substring(150, 2));
                            valor = Convert.ToDouble(linha.Substring(152, 13)) / 100;
                            titulo = Convert.ToInt64(linha.Substring(116, 10));
                            // Nosso número is 11 characters from position 62 for 104, 8 for 033
                            // and 10 for 001.
                            nosso_numero = linha.Substring(62, 11);
                            desconto = Convert.ToDouble(linha.Substring(240, 13)) / 100;
                            acrescimo = Convert.ToDouble(linha.Substring(266, 13)) / 100;
                            valor_pago = Convert.ToDouble(linha.Substring(253, 13)) / 100;
                            tarifa = Convert.ToDouble(linha.Substring(152, 13)) / 100;
                            ocorrencia_codigo = linha.Substring(108, 2);
                            valor_ocorrencia = linha.Substring(377, 7);

                            oc = new Mestre.classes.ocorrencia_sispag("104", ocorrencia_codigo, 2);
                            for (int i = 0; i < oc.arr_cod_movimento.Count; i++)
                            {
                                if (ocorrencia_codigo == oc.arr_cod_movimento[i].ToString().Substring(0, 2))
                                    dr["ocorrencia"] = oc.arr_cod_movimento[i].ToString().Substring(3);
                            }
                            if (ocorrencia_codigo == "99")
                            {
                                dr["retorno_erro"] = true;
                                dr["pendente"] = false;
                                dr["pode_baixar"] = false;
                            }
                            else if (ocorrencia_codigo == "01")
                            {
                                dr["retorno_erro"] = false;
                                dr["pendente"] = true;
                                dr["pode_baixar"] = false;
                            }
                            else if (ocorrencia_codigo == "22")
                            {
                                // Occurrence 22 enables the settle button directly. The final
                                // pode_baixar assignment below still replaces the value set here.
                                dr["pendente"] = true;
                                dr["pode_baixar"] = true;
                                btn_baixar.Enabled = true;
                            }
                            break;
                        case "033":
                            string vct = linha.Substring(116, 5);

                            vencimento = Convert.ToDateTime(linha.Substring(146, 2) + "/" + linha.Substring(148, 2) + "/" + linha.Substring(150, 2));
                            valor = Convert.ToDouble(linha.Substring(152, 13)) / 100;
                            titulo = Convert.ToInt64(linha.Substring(116, 5));
                            nosso_numero = linha.Substring(62, 8);
                            desconto = Convert.ToDouble(linha.Substring(240, 13)) / 100;
                            acrescimo = Convert.ToDouble(linha.Substring(266, 13)) / 100;
                            valor_pago = Convert.ToDouble(linha.Substring(253, 13)) / 100;
                            tarifa = Convert.ToDouble(linha.Substring(152, 13)) / 100;
                            ocorrencia_codigo = linha.Substring(108, 2);

                            oc = new Mestre.classes.ocorrencia_sispag("104", ocorrencia_codigo, 2);

                            if (rbTitulo.Checked)
                            {
                                if (titulo > 0)
                                    dv.RowFilter = "titulo = " + titulo.ToString();
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(nosso_numero))
                                    dv.RowFilter = "nosso_numero = " + ((nosso_numero));
                            }


                            for (int i = 0; i < oc.arr_cod_movimento.Count; i++)
                            {
                                if (ocorrencia_codigo == oc.arr_cod_movimento[i].ToString().Substring(0, 2))
                                    dr["ocorrencia"] = oc.arr_cod_movimento[i].ToString().Substring(3);
                            }
                            // Bank 033 has its own code set in this layout: 03 rejected, 02
                            // accepted only, 22 enabling the settle button, and 06, 09 and 10
                            // paid.
                            if (ocorrencia_codigo == "03")
                            {
                                dr["retorno_erro"] = true;
                                dr["pendente"] = false;
                                dr["pode_baixar"] = false;
                            }
                            else if (ocorrencia_codigo == "02")
                            {
                                dr["retorno_erro"] = false;
                                dr["pendente"] = true;
                                dr["pode_baixar"] = false;
                            }
                            else if (ocorrencia_codigo == "22")
                            {
                                dr["pendente"] = true;
                                dr["pode_baixar"] = true;
                                btn_baixar.Enabled = true;
                            }
                            else if (ocorrencia_codigo == "06" || ocorrencia_codigo == "09" || ocorrencia_codigo == "10")
                            {
                                estornado = dv.ToTable().Rows.Count > 0 && Convert.ToBoolean(dv.ToTable().Rows[0]["estornado"]);
                                retorno_erro = false;
                                pendente = true;
                            }
                            break;
                        case "001":
                            vencimento = Convert.ToDateTime(linha.Substring(146, 2) + "/" + linha.Substring(148, 2) + "/" + linha.Substring(150, 2));
                            valor = Convert.ToDouble(linha.Substring(152, 13)) / 100;
                            titulo = Convert.ToInt64(linha.Substring(116, 10));
                            nosso_numero = linha.Substring(62, 10);
                            desconto = Convert.ToDouble(linha.Substring(240, 13)) / 100;
                            acrescimo = Convert.ToDouble(linha.Substring(266, 13)) / 100;
                            valor_pago = Convert.ToDouble(linha.Substring(253, 13)) / 100;
                            tarifa = Convert.ToDouble(linha.Substring(152, 13)) / 100;
                            ocorrencia_codigo = linha.Substring(108, 2);
                            // For 001 the return detail is two characters at position 80, read as
                            // a single code.
                            valor_ocorrencia = linha.Substring(80, 2);
                            // Bank 001 sets the wallet label to "00" rather than reading it from
                            // the line.
                            lblCarteira.Text = "00";
                            oc = new Mestre.classes.ocorrencia_sispag(codigo_banco, ocorrencia_codigo, 2);
                            for (int i = 0; i < oc.arr_cod_movimento.Count; i++)
                            {
                                if (ocorrencia_codigo == oc.arr_cod_movimento[i].ToString().Substring(0, 2))
                                    ocorrencia_codigo_aux = oc.arr_cod_movimento[i].ToString().Substring(0, 2) + " - " + oc.arr_cod_movimento[i].ToString().Substring(2);
                            }
                            //ocorrencia

                            for (int w = 0; w < valor_ocorrencia.Length; w++)
                            {
                                for (int i = 0; i < oc.arr_ocorrencia.Count; i++)
                                {
                                    if (valor_ocorrencia.ToString().Substring(w, 2) == oc.arr_ocorrencia[i].ToString().Substring(0, 2))
                                        ocorrencia.Append(oc.arr_ocorrencia[i].ToString().Substring(0, 2) + " - " + oc.arr_ocorrencia[i].ToString().Substring(2) + " ");
                                }
                                w++;
                            }
                            if (rbTitulo.Checked)
                            {
                                if (titulo > 0)
                                    dv.RowFilter = "titulo = " + titulo.ToString();
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(nosso_numero))
                                    dv.RowFilter = "nosso_numero = " + ((nosso_numero));
                            }

                            if (ocorrencia_codigo == "06" || ocorrencia_codigo == "09" || ocorrencia_codigo == "10")
                            {
                                estornado = dv.ToTable().Rows.Count > 0 && Convert.ToBoolean(dv.ToTable().Rows[0]["estornado"]);
                                retorno_erro = false;
                                pendente = true;
                            }
                            else if (ocorrencia_codigo == "03" || ocorrencia_codigo == "24" || ocorrencia_codigo == "27" || ocorrencia_codigo == "28" || ocorrencia_codigo == "30" || ocorrencia_codigo == "32" || ocorrencia_codigo == "35")
                            {
                                estornado = false;
                                retorno_erro = true;
                                pendente = true;
                            }
                            else if (ocorrencia_codigo == "02")
                            {
                                estornado = false; retorno_erro = false;
                                pendente = true;
                            }
                            else
                            {
                                estornado = false;
                                retorno_erro = false;
                                pendente = false;
                            }
                            break;

                        default:
                            break;
                    }
                    
                    // Same three outcomes as in the 240 parser: not located, inactive in the
                    // system, or matched.
                    if (dv.ToTable().Rows.Count == 0)
                    {
                        dr["nome"] = "TITULO NÃO LOCALIZADO";
                        dr["estornado"] = false;
                        dr["pode_baixar"] = false;
                        dr["nosso_numero"] = nosso_numero;
                        dr["titulo_localizado"] = false;
                        dr["baixado"] = false;
                    }
                    else
                    {
                        if (!Convert.ToBoolean(dv.ToTable().Rows[0]["estornado"]))
                        {
                            estornado = false;
                            dr["estornado"] = true;
                            dr["nome"] = "EST. SIST. - " + dv[0]["nome_conta"].ToString();
                            dr["pode_baixar"] = false;
                            dr["titulo_localizado"] = true;
                            dr["baixado"] = false;
                            dr["nosso_numero"] = dv.ToTable().Rows[0]["nosso_numero_completo"].ToString();

                        }
                        else
                        {
                            dr["nome"] = dv.ToTable().Rows[0]["nome_conta"].ToString();
                            dr["estornado"] = false;
                            dr["titulo"] = dv.ToTable().Rows.Count > 0 ? dv.ToTable().Rows[0]["titulo"].ToString() : "0";
                            if (!string.IsNullOrEmpty(dv.ToTable().Rows[0]["nosso_numero_completo"].ToString()))
                                dr["nosso_numero"] = dv.ToTable().Rows[0]["nosso_numero_completo"].ToString();
                            else
                                dr["nosso_numero"] = nosso_numero;
                            dr["titulo_localizado"] = true;

                            // A matched title with nothing paid is shown but stays pending and not
                            // settle-able.
                            if (valor_pago == 0)
                            {
                                dr["baixado"] = Convert.ToDouble(dv.ToTable().Rows[0]["baixas"]) > 0 ? true : false;
                                dr["pode_baixar"] = false;

                                retorno_erro = false;
                                pendente = true;
                                estornado = false;
                            }
                            else
                            {
                                dr["baixado"] = Convert.ToDouble(dv.ToTable().Rows[0]["baixas"]) > 0 ? true : false;
                                dr["pode_baixar"] = Convert.ToDouble(dv.ToTable().Rows[0]["baixas"]) > 0 ? true : false;
                                retorno_erro = false;
                            }
                        }
                    }
                    // Reads the first matched title, when there is one.
                    if (dv.ToTable().Rows.Count > 0)
                        dr["complemento"] = dv.ToTable().Rows[0]["complemento"].ToString();
                    dr["ocorrencia"] = ocorrencia_codigo_aux + (ocorrencia.Length > 0 ? " - " + ocorrencia.ToString() : "");
                    dr["vencimento"] = vencimento;
                    dr["valor"] = valor;
                    // These assignments replace the title and "nosso número" chosen above with the
                    // raw values from the file.
                    dr["titulo"] = titulo;
                    dr["nosso_numero"] = nosso_numero;
                    // Unlike the 240 parser, banco here is the code from the header, not the first
                    // three characters of the detail line.
                    dr["banco"] = codigo_banco;
                    dr["agencia"] = agencia;
                    dr["conta"] = conta;
                    dr["desconto"] = desconto;
                    dr["acrescimo"] = acrescimo;
                    dr["valor_pago"] = valor_pago;
                    dr["valor_liquido"] = tarifa;
                    dr["retorno_erro"] = retorno_erro;
                    dr["pendente"] = pendente;
                    dr["pode_baixar"] = estornado;
                    dr["baixar"] = false;
                    if (dv.ToTable().Rows.Count > 0)
                        dr["record_id"] = dv.ToTable().Rows[0]["record_id"].ToString();
                    dr["tarifa_cobranca"] = tarifa_cobranca;
                    ds.Tables["arquivo_retorno"].Rows.Add(dr);
                }
                catch
                {

                }
            }
        }



        /// <summary>
        /// Records the parsed return in sispag as type 'RT'. Rows already saved for the same title
        /// are updated (record_id copied), and the others are inserted. It then copies "nosso
        /// número" into pending 'RM' rows of those titles that still lack one.
        /// </summary>
        private void monta_grava_sispag()
        {
            // Collects the titles of every row in the grid, selected or not, so the whole return
            // is recorded.
            List<int> titulos = new List<int>();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Rows with an empty title are left out of the IN list. If none remain, nothing is
                // written.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["titulo"].ToString()))
                    titulos.Add(Convert.ToInt32(ds.Tables[0].Rows[i]["titulo"]));
            }
            if (titulos.Count > 0)
            {
                // Existing 'RT' rows of these titles. A title found here is written as an update
                // and any other as an insert.
                DataTable sispag = new DataTable();
                sispag.Merge(Consulta.RetornaDataSet("SELECT * FROM sispag WHERE empresa_id = " + Empresa.ToString() + " AND tipo = 'RT' AND titulo in(" + string.Join(",", titulos) + ")").Tables[0], true, MissingSchemaAction.Add);
                // Cleared so that only rows built from this return are passed to UpdateSispag.
                dts4.sispag.Rows.Clear();
                for (int i = 0; i < ds.Tables["arquivo_retorno"].Rows.Count; i++)
                {
                    // An empty title becomes "0" so the Select below gets a valid numeric
                    // expression.
                    ds.Tables["arquivo_retorno"].Rows[i]["titulo"] = string.IsNullOrEmpty(ds.Tables["arquivo_retorno"].Rows[i]["titulo"].ToString().Trim()) ? "0" : ds.Tables["arquivo_retorno"].Rows[i]["titulo"].ToString().Trim();
                    // Looks up the existing 'RT' row for this title. When several exist, only the
                    // first is used.
                    DataRow[] row = sispag.Select("titulo = " + ds.Tables["arquivo_retorno"].Rows[i]["titulo"].ToString());
                    if (row.Length == 0)
                    {
                        // Without a record_id this row is written as a new 'RT' record.
                        rowAdd = dts4.sispag.NewRow();
                        rowAdd["empresa_id"] = Empresa;
                        // The name is cut to 50 characters before saving.
                        rowAdd["nome"] = (ds.Tables["arquivo_retorno"].Rows[i]["nome"].ToString().Length > 50 ? ds.Tables["arquivo_retorno"].Rows[i]["nome"].ToString().Substring(0, 50) : ds.Tables["arquivo_retorno"].Rows[i]["nome"].ToString());
                        rowAdd["vencimento"] = Convert.ToDateTime(ds.Tables["arquivo_retorno"].Rows[i]["vencimento"]);
                        rowAdd["valor"] = Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["valor"]);
                        // remessa is the sequence number read from the file header. The reload
                        // after a successful write uses it as the key.
                        rowAdd["remessa"] = label_nro_remessa.Text;
                        // data is the day the return is recorded, not a date read from the file.
                        rowAdd["data"] = DateTime.Now.Date;
                        rowAdd["tipo"] = "RT";
                        rowAdd["modelo"] = "C";
                        rowAdd["banco"] = ds.Tables["arquivo_retorno"].Rows[i]["banco"].ToString();
                        rowAdd["agencia"] = ds.Tables["arquivo_retorno"].Rows[i]["agencia"].ToString();
                        rowAdd["conta"] = ds.Tables["arquivo_retorno"].Rows[i]["conta"].ToString();
                        rowAdd["acrescimo"] = Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["acrescimo"]);
                        rowAdd["desconto"] = Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["desconto"]);
                        rowAdd["valor_pago"] = Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["valor_pago"]);

                        // The bool casts rely on both parsers setting pendente, retorno_erro and
                        // baixado for every row they add, which they do in each branch.
                        rowAdd["pendente"] =(bool)ds.Tables["arquivo_retorno"].Rows[i]["pendente"];
                        rowAdd["retorno_erro"] =(bool)ds.Tables["arquivo_retorno"].Rows[i]["retorno_erro"];
                        rowAdd["baixado"] = (bool)ds.Tables["arquivo_retorno"].Rows[i]["baixado"];
                        rowAdd["ocorrencia"] = (ds.Tables["arquivo_retorno"].Rows[i]["ocorrencia"].ToString());
                        rowAdd["titulo"] = string.IsNullOrEmpty(ds.Tables["arquivo_retorno"].Rows[i]["titulo"].ToString()) ? 0 : Convert.ToInt64(ds.Tables["arquivo_retorno"].Rows[i]["titulo"]);
                        rowAdd["nosso_numero"] = ds.Tables["arquivo_retorno"].Rows[i]["nosso_numero"];
                        // The wallet label holds the last value read, so every row of this return
                        // gets the same wallet.
                        rowAdd["carteira"] = lblCarteira.Text;
                        dts4.sispag.Rows.Add(rowAdd);
                    }
                    else
                    {
                        rowAdd = dts4.sispag.NewRow();
                        // Copying record_id makes the update routine treat this row as the
                        // existing 'RT' record for the title rather than a new one.
                        rowAdd["record_id"] = row[0]["record_id"];
                        rowAdd["empresa_id"] = Empresa;
                        rowAdd["nome"] = (ds.Tables["arquivo_retorno"].Rows[i]["nome"].ToString().Length > 50 ? ds.Tables["arquivo_retorno"].Rows[i]["nome"].ToString().Substring(0, 50) : ds.Tables["arquivo_retorno"].Rows[i]["nome"].ToString());
                        rowAdd["vencimento"] = Convert.ToDateTime(ds.Tables["arquivo_retorno"].Rows[i]["vencimento"]);
                        rowAdd["valor"] = Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["valor"]);
                        rowAdd["remessa"] = label_nro_remessa.Text;
                        rowAdd["data"] = DateTime.Now.Date;
                        rowAdd["tipo"] = "RT";
                        rowAdd["modelo"] = "C";
                        rowAdd["banco"] = ds.Tables["arquivo_retorno"].Rows[i]["banco"].ToString();
                        rowAdd["agencia"] = ds.Tables["arquivo_retorno"].Rows[i]["agencia"].ToString();
                        rowAdd["conta"] = ds.Tables["arquivo_retorno"].Rows[i]["conta"].ToString();
                        rowAdd["acrescimo"] = Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["acrescimo"]);
                        rowAdd["desconto"] = Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["desconto"]);
                        rowAdd["valor_pago"] = Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["valor_pago"]);

                        rowAdd["pendente"] = (bool)ds.Tables["arquivo_retorno"].Rows[i]["pendente"];
                        rowAdd["retorno_erro"] = (bool)ds.Tables["arquivo_retorno"].Rows[i]["retorno_erro"];
                        rowAdd["baixado"] = (bool)ds.Tables["arquivo_retorno"].Rows[i]["baixado"];
                        rowAdd["ocorrencia"] = (ds.Tables["arquivo_retorno"].Rows[i]["ocorrencia"].ToString());
                        rowAdd["titulo"] = string.IsNullOrEmpty(ds.Tables["arquivo_retorno"].Rows[i]["titulo"].ToString()) ? 0 : Convert.ToInt64(ds.Tables["arquivo_retorno"].Rows[i]["titulo"]);
                        rowAdd["nosso_numero"] = ds.Tables["arquivo_retorno"].Rows[i]["nosso_numero"];
                        rowAdd["carteira"] = lblCarteira.Text;
                        dts4.sispag.Rows.Add(rowAdd);
                    }
                }
                List<string> sql = new List<string>();
                Int64 result = 0;
                if (dts4.sispag.Rows.Count > 0)
                {
                    // Commits any edit pending on the bound sispag source before the statements
                    // are generated.
                    sispagBindingSource.EndEdit();
                    sql.AddRange(sql_padrao_.UpdateSispag(dts4.sispag));
                    // RetornaUpdate returns a count. Only a positive result clears the table and
                    // triggers the reload below.
                    result = Consulta.RetornaUpdate(sql);
                    if (result > 0)
                    {
                        dts4.sispag.Rows.Clear();
                        // After a successful write, sispag is reloaded by this return's sequence
                        // number. The label must hold digits, or Convert.ToInt32 throws and
                        // btnRegistrar_Click shows the message.
                        dts4.sispag.Merge(Consulta.RetornaDataSet("SELECT * FROM sispag WHERE empresa_id = " + Empresa.ToString() + " AND tipo = 'RT' AND modelo = 'C' AND remessa = " + Convert.ToInt32(label_nro_remessa.Text).ToString()).Tables[0], true, MissingSchemaAction.Add);
                    }
                }
                // This step runs whether or not the write above reported rows.
                DataTable mv_pendentes = new DataTable();
                // Only 'RM' rows whose "nosso número" is '' or '0' are updated, using the value
                // just recorded for the same title.
                mv_pendentes.Merge(Consulta.RetornaDataSet("SELECT record_id, titulo FROM sispag WHERE empresa_id = " + Empresa.ToString() + " AND tipo = 'RM' AND titulo in(" + string.Join(",", titulos) + ") AND nosso_numero in('','0')").Tables[0], true, MissingSchemaAction.Add);
                sql = new List<string>();
                for (int i = 0; i < mv_pendentes.Rows.Count; i++)
                {
                    // After a successful reload, dts4.sispag holds this return's rows. Otherwise
                    // it still holds the rows just built, so in both cases each title's nosso
                    // número comes from this return.
                    DataRow[] row = dts4.sispag.Select("titulo = " + mv_pendentes.Rows[i]["titulo"].ToString());
                    if (row.Length > 0)
                    {
                        sql.Add("UPDATE sispag SET nosso_numero = '" + row[0]["nosso_numero"].ToString().Replace("'", "''") + "' WHERE record_id = " + mv_pendentes.Rows[i]["record_id"].ToString());
                    }
                }
                result = Consulta.RetornaUpdate(sql);
            }
        }

        /// <summary>
        /// Validate and EndEdit commit a pending checkbox edit in the grid before the totals are
        /// read. Without them the row just clicked would be counted in its old state.
        /// </summary>
        private void soma_titulos()
        {
            // Totals are recomputed from scratch over every row on each call.
            double        valor                         = 0,
                          valorpago                     = 0;
            int           titulos                       = 0;
            Validate();
            arquivo_retornobindingSource.EndEdit();
            for (int i = 0; i < ds.Tables["arquivo_retorno"].Rows.Count; i++)
            {
                // The bool cast relies on baixar being set on every row. Both parsers set it to
                // false when they add a row.
                if ((bool)ds.Tables["arquivo_retorno"].Rows[i]["baixar"])
                {
                    valor += Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["valor"]);
                    valorpago += Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["valor_pago"]);
                    titulos++;
                }
            }
            // The settle button is enabled only when the selected face value adds up to more than
            // zero.
            btn_baixar.Enabled = (valor > 0);
            // The n2 format uses two decimals and the culture's group separator. For example,
            // 1234.5 shows as 1,234.50 in an English culture.
            txt_total_valor.Text = valor.ToString("n2");
            txt_total_pago.Text = valorpago.ToString("n2");
            txt_titulos_selecionados.Text = titulos.ToString();
        }

        /// <summary>
        /// "Select all" marks only rows that are settle-able, matched and not yet settled.
        /// Unchecking clears every row.
        /// </summary>
        private void checkBox_selecionarTodos_Click(object sender, EventArgs e)
        {
            // Handled on Click rather than CheckedChanged, so only a user click selects or clears
            // rows. The reset in btn_filtrar_Click changes Checked without touching any row.
            for (int i = 0; i < ds.Tables["arquivo_retorno"].Rows.Count; i++)
            {
                if (checkBox_selecionarTodos.Checked)
                {
                    // For example, a located, unsettled row whose pode_baixar is true gets ticked,
                    // while a yellow not-located row is left unticked.
                    if (Convert.ToBoolean(ds.Tables["arquivo_retorno"].Rows[i]["pode_baixar"]) && Convert.ToBoolean(ds.Tables["arquivo_retorno"].Rows[i]["titulo_localizado"]) && !Convert.ToBoolean(ds.Tables["arquivo_retorno"].Rows[i]["baixado"]))
                        ds.Tables["arquivo_retorno"].Rows[i]["baixar"] = true;
                    else
                        ds.Tables["arquivo_retorno"].Rows[i]["baixar"] = false;
                }
                else
                    ds.Tables["arquivo_retorno"].Rows[i]["baixar"] = false;
            }
            // The totals and the settle button then follow the new selection.
            soma_titulos();
        }



        /// <summary>
        /// Checks each tick in the selection column as it is made, then refreshes the totals and
        /// the settle button.
        /// </summary>
        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // Commits the click into the cell so that the tick is in the data before the row
                // is checked and the totals are summed.
                grid31.EndEdit();
                // Column 0 is the selection checkbox. A row that is not settle-able, not matched,
                // already settled or marked "estornado" is unticked again with a warning.
                if (!(Convert.ToBoolean(grid31.CurrentRow.Cells["pode_baixar"].Value) &&
                    Convert.ToBoolean(grid31.CurrentRow.Cells["titulo_localizado"].Value) &&
                    !Convert.ToBoolean(grid31.CurrentRow.Cells["baixado"].Value)) ||
                    Convert.ToBoolean(grid31.CurrentRow.Cells["estornado"].Value))
                {
                    // The test uses the row's flags, not the new tick value, so the warning
                    // appears on any click in this column for a blocked row.
                    MessageBox.Show("Título selecionado não pode ser baixado !!!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Writing false and ending both edits pushes the reset into the data row,
                    // which soma_titulos reads.
                    grid31.CurrentRow.Cells["baixarDataGridViewCheckBoxColumn"].Value = false;
                    grid31.EndEdit();
                    arquivo_retornobindingSource.EndEdit();
                }
                soma_titulos();
            }
        }

        /// <summary>
        /// Colours follow the legend panel. Later steps override earlier ones: the amount mismatch
        /// (Maroon) overrides the status colours, and a zero payment (White) overrides everything.
        /// Any error while colouring stops the remaining rows silently.
        /// </summary>
        private void ColorirGrid()
        {
            try
            {
                // Works on grid rows, so it follows the current display order. Colours are stored
                // on each row's DefaultCellStyle.
                for (int i = 0; i < grid31.Rows.Count; i++)
                {
                    // The first true flag in this order wins: settled IndianRed, not located
                    // Yellow, settle-able GreenYellow, inactive Orange, rejected NavajoWhite. A
                    // row with none of these keeps its previous style.
                    if ((bool)grid31.Rows[i].Cells["baixado"].Value) 
                        grid31.Rows[i].DefaultCellStyle.BackColor = Color.IndianRed;
                    else if (!(bool)grid31.Rows[i].Cells["titulo_localizado"].Value)
                        grid31.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    else if ((bool)grid31.Rows[i].Cells["pode_baixar"].Value) 
                        grid31.Rows[i].DefaultCellStyle.BackColor = Color.GreenYellow;
                    else if (Convert.ToBoolean(grid31.Rows[i].Cells["estornado"].Value)) 
                        grid31.Rows[i].DefaultCellStyle.BackColor = Color.Orange;
                    else if (Convert.ToBoolean(grid31.Rows[i].Cells["retorno_erro"].Value)) 
                        grid31.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;

                    // The expected payment is value + interest − discount − bank charge. For
                    // example, 100.00 + 2.00 − 1.00 − 0.50 = 100.50. Any other paid amount turns
                    // the row Maroon, unless it is marked "estornado".
                    if ((Convert.ToDecimal(grid31.Rows[i].Cells["valorDataGridViewTextBoxColumn"].Value) + Convert.ToDecimal(grid31.Rows[i].Cells["acrescimo"].Value) - Convert.ToDecimal(grid31.Rows[i].Cells["desconto"].Value) - Convert.ToDecimal(grid31.Rows[i].Cells["tarifa_cobranca"].Value) != Convert.ToDecimal(grid31.Rows[i].Cells["valorpagoDataGridViewTextBoxColumn"].Value))
                        && !Convert.ToBoolean(grid31.Rows[i].Cells["estornado"].Value))
                        grid31.Rows[i].DefaultCellStyle.BackColor = Color.Maroon;

                    if (Convert.ToDecimal(grid31.Rows[i].Cells["valorpagoDataGridViewTextBoxColumn"].Value) == 0)
                    {
                        grid31.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// Before opening the settle panel, the selected titles are re-read from the database by
        /// record_id. A title that already has settlements and whose balance no longer equals the
        /// file's value blocks the whole operation.
        /// </summary>
        private void btn_baixar_Click(object sender, EventArgs e)
        {
            // Despite its name, this list holds the record_id of each selected row, not the title
            // number.
            List<int> titulos               = new List<int>();
            List<int> titulos_inconsistentes= new List<int>();
            DataTable titulos_consultados;
            // arquivo_retorno is the same table object as ds.Tables["arquivo_retorno"], because
            // the designer added it to ds.
            for (int i = 0; i < arquivo_retorno.Rows.Count; i++)
            {
                // Convert.ToInt32 on record_id expects a located row. The selection rules only
                // allow located rows to be ticked.
                if (Convert.ToBoolean(arquivo_retorno.Rows[i]["baixar"]))
                    titulos.Add(Convert.ToInt32(arquivo_retorno.Rows[i]["record_id"]));
            }
            // With no row selected the IN list is empty. The check below then reports that nothing
            // was selected.
            titulos_consultados = Consulta.RetornaDataSet("SELECT titulo, saldo,record_id, baixas FROM titulos where record_id in(" + string.Join(",",titulos)+") ").Tables[0];
            if (titulos_consultados.Rows.Count > 0)
            {
                for (int i = 0; i < arquivo_retorno.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(arquivo_retorno.Rows[i]["baixar"]))
                    {
                        // Finds the title again by record_id in the fresh query result, so the
                        // check below uses the current saldo and baixas.
                        DataRow[] row = titulos_consultados.Select("record_id = " + arquivo_retorno.Rows[i]["record_id"].ToString());
                        // Both conditions must hold. For example, a saldo of 60.00 against a file
                        // value of 100.00 with baixas 1 blocks the batch, while a saldo of 100.00
                        // with baixas 1 passes.
                        if ((Convert.ToDecimal(row[0]["saldo"]) != Convert.ToDecimal(arquivo_retorno.Rows[i]["valor"])) && Convert.ToInt32(row[0]["baixas"]) > 0)
                        {
                            if (!string.IsNullOrEmpty(arquivo_retorno.Rows[i]["titulo"].ToString().Trim()))
                                titulos_inconsistentes.Add(Convert.ToInt32(arquivo_retorno.Rows[i]["titulo"]));
                        }
                    }
                }
            }
            // A single inconsistent title blocks the whole selection, and nothing is settled.
            if (titulos_inconsistentes.Count > 0)
            {
                MessageBox.Show("O(s) seguinte(s) titulo(s) já foi(foram) baixado(s) " + string.Join(",", titulos_inconsistentes.ToArray()) + ". Favor tente carregar o arquivo novamente e verifique a baixa!", "ATENÇÃO!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                bool tem_algum = false;
                for (int i = 0; i < ds.Tables["arquivo_retorno"].Rows.Count; i++)
                {
                    if ((bool)ds.Tables["arquivo_retorno"].Rows[i]["baixar"])
                        tem_algum = true;
                }

                if (tem_algum)
                {
                    // The panel asks for the destination account, the date and the complement.
                    // Both buttons stay off until the panel is closed or concluded.
                    panel_baixa.Visible = true;
                    comboconta.Focus();
                    btn_baixar.Enabled = false;
                    btn_filtrar.Enabled = false;
                }
                else
                    MessageBox.Show("Não há nenhum título selecionado !! Favor verificar !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Closing the panel restores both buttons so another file can be loaded or the selection
        /// changed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            panel_baixa.Visible = false;
            btn_baixar.Focus();
            btn_baixar.Enabled = true;
            btn_filtrar.Enabled = true;
        }

        /// <summary>
        /// Settles every selected row. For each one it lowers the title's balance, counts one more
        /// settlement, builds the current-account entries and marks the matching sispag row as
        /// settled. Everything is then saved in one batch and the form closes.
        /// </summary>
        private void btn_concluir_Click(object sender, EventArgs e)
        {
            // Answering No does nothing further, and the panel stays open.
            if (MessageBox.Show("Baixa o(s) título(s) ?", "Atenção..!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                double         acrescimo                    = 0,
                               desconto                     = 0,
                               tarifa                       = 0;
                List<string>   titulos                      = new List<string>();
                string         sql                          = "";
                // The titles are kept as text because they only feed the IN lists of the two
                // queries below.
                for (int i = 0; i < ds.Tables["arquivo_retorno"].Rows.Count; i++)
                {
                    if ((bool)ds.Tables["arquivo_retorno"].Rows[i]["baixar"])
                        if (!string.IsNullOrEmpty(ds.Tables["arquivo_retorno"].Rows[i]["titulo"].ToString().Trim()))
                            titulos.Add(ds.Tables["arquivo_retorno"].Rows[i]["titulo"].ToString());
                }
                sql = string.Join(",",titulos.ToArray());
                dts4.sispag.Rows.Clear();
                // Only 'RT' rows still pending and not settled are loaded, so only they get their
                // "baixado" flag set and saved.
                dts4.sispag.Merge(Consulta.RetornaDataSet("SELECT * FROM sispag WHERE empresa_id = " + Empresa.ToString() + " AND Tipo = 'RT' AND Modelo = 'C' AND pendente = true AND baixado = false AND titulo in (" + sql + ")").Tables[0], true, MissingSchemaAction.Add);
                dts1.caixa_movimento.Rows.Clear();
                // The caixa_movimento rows of the selected titles back
                // caixa_movimentoBindingSource, which Find searches below.
                dts1.caixa_movimento.Merge(Consulta.RetornaDataSet("SELECT * FROM caixa_movimento  WHERE   (empresa_id = " + Empresa.ToString() + ") AND titulo in (" + sql + ")").Tables[0], true, MissingSchemaAction.Add);
                // The next free entry number is MAX(numero)+1. An empty table starts at 1.
                // monta_corrente increments before each use, so with a current maximum of 500 the
                // first new entry is 502.
                DataTable lanc_cont = Consulta.RetornaDataSet("SELECT MAX(numero)+1 as numero FROM corrente WHERE empresa_id = " + Empresa.ToString()).Tables[0];
                if (lanc_cont.Rows.Count > 0)
                {
                    // MAX over no rows returns a single row holding NULL, which reads as an empty
                    // string and falls back to 1.
                    if (!string.IsNullOrEmpty(lanc_cont.Rows[0]["numero"].ToString()))
                        MAX_CORRENTE = Convert.ToInt32(lanc_cont.Rows[0]["numero"]);
                    else
                        MAX_CORRENTE = 1;
                }
                else
                    MAX_CORRENTE = 1;
                for (int i = 0; i < ds.Tables["arquivo_retorno"].Rows.Count; i++)
                {
                    if ((bool)ds.Tables["arquivo_retorno"].Rows[i]["baixar"])
                    {
                        if (!string.IsNullOrEmpty(ds.Tables["arquivo_retorno"].Rows[i]["titulo"].ToString().Trim()))
                        {
                            // Titles are taken from the set loaded by btn_filtrar_Click.
                            // grava_dados saves their saldo and baixas changes through
                            // UpdateTitulos.
                            DataRow[] row = dts4.titulos.Select("titulo = " +ds.Tables["arquivo_retorno"].Rows[i]["titulo"].ToString().Trim());
                            if (row.Length != 0)
                            {
                                // The balance never goes below zero. For example, a balance of
                                // 80.00 with 100.00 received becomes 0, and a balance of 150.00
                                // becomes 50.00.
                                if (Convert.ToDouble(row[0]["saldo"]) < Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["valor"]))
                                    row[0]["saldo"] = 0;
                                else
                                    row[0]["saldo"] = Convert.ToDouble(row[0]["saldo"]) - Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["valor"]);
                                // The settlement count goes up by one and the new value is passed
                                // to monta_corrente.
                                row[0]["baixas"] = Convert.ToInt32(row[0]["baixas"]) + 1;
                                // The caixa_movimento row for the same title supplies the
                                // counterpart and the order. When there is none, the title is
                                // reported and not settled.
                                int pos_caixa = caixa_movimentoBindingSource.Find("titulo", (ds.Tables["arquivo_retorno"].Rows[i]["titulo"].ToString().Trim()));
                                if (pos_caixa < 0)
                                {
                                    erro_ += "Título " + ds.Tables["arquivo_retorno"].Rows[i]["titulo"].ToString().Trim() + " sem movimento de caixa.\n";
                                    // continue skips the entries and the sispag flag for this
                                    // title, while the saldo and baixas edits above stay in
                                    // memory. With any error recorded, grava_dados is not called,
                                    // so none of these edits is saved.
                                    continue;
                                }
                                // Moving Position makes Current the row just found, which the
                                // reads of diversos_id and pedido below rely on.
                                caixa_movimentoBindingSource.Position = pos_caixa;
                                desconto = Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["desconto"]);
                                acrescimo = Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["acrescimo"]);
                                // tarifa comes from tarifa_cobranca, so it is nonzero only for
                                // rows parsed from a 400 file of bank 341.
                                tarifa = Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[i]["tarifa_cobranca"]);
                                string xx = ds.Tables["arquivo_retorno"].Rows[i]["titulo"].ToString().Trim();
                                // The entries use the title's record_id, its new settlement count,
                                // and the customer and order of its caixa_movimento row.
                                monta_corrente(i, Convert.ToInt32(row[0]["record_id"]), Convert.ToInt32(row[0]["baixas"]), Convert.ToInt32(((DataRowView)caixa_movimentoBindingSource.Current)["diversos_id"]), Convert.ToInt32(((DataRowView)caixa_movimentoBindingSource.Current)["pedido"]), acrescimo, desconto, tarifa);
                                // Marks every loaded 'RT' row of this title as settled. Rows not
                                // loaded, because they were already settled or not pending, are
                                // left untouched.
                                for (int dd = 0; dd < dts4.sispag.Rows.Count; dd++)
                                {
                                    if (Convert.ToInt32(dts4.sispag.Rows[dd]["titulo"]) == Convert.ToInt32(ds.Tables["arquivo_retorno"].Rows[i]["titulo"]))
                                        dts4.sispag.Rows[dd]["baixado"] = true;
                                }
                            }
                        }
                    }
                }
                // One title without a cash movement stops the whole batch from being saved.
                if (this.erro_ == string.Empty)
                    grava_dados();
                else
                    MessageBox.Show(erro_, "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes after a save, after the error message, and after grava_dados
                // reports a failure.
                this.Close();
            }
        }

        /// <summary>
        /// Builds the current-account entries for one settled title, all sharing NumeroComum (the
        /// first number used). These are: the bank entry for value + interest − discount − charge,
        /// the title entry for −value, and optional interest and discount entries. Example with
        /// value 100.00, interest 2.00, discount 1.00 and charge 0.50: 100.50, −100.00, −2.00,
        /// −1.00.
        /// </summary>
        private void monta_corrente(int pos, int record_id_titulo, int baixas, int diverso_id, int pedido, double acrescimo, double desconto, double tarifa)
        {
            // Each call uses two to four consecutive numbers. For example, a call entered with
            // MAX_CORRENTE 510 that has both interest and discount uses 511 to 514.
            MAX_CORRENTE++;
            NumeroComum = MAX_CORRENTE;
            DataRow row = dts1.corrente.NewRow();
            row["empresa_id"] = Empresa;
            // historico_id 2 is used for the bank and title entries, 10 for interest and 11 for
            // discount.
            row["historico_id"] = 2;
            // The bank entry holds the net amount received and posts to the account chosen in
            // comboconta.
            row["valor"] = Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[pos]["valor"]) + acrescimo - desconto - tarifa;
            // Every entry of the group takes the date chosen on the panel, while hora and
            // lancamento use the clock.
            row["data"] = dateTimePicker1.Value;
            row["status"] = true;
            row["caixa_id"] = -1;
            // SelectedValue is the auxiliar of the chosen group-7 account, the ValueMember the
            // designer binds.
            row["auxiliar_conta"] = Convert.ToInt64(comboconta.SelectedValue);
            row["nome_conta"] = comboconta.Text;
            row["diversos_id"] = 0;
            row["auxiliar_centrocusto"] = 0;
            row["historico"] = "RECEBIMENTO SISPAG";
            row["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            row["lancamento"] = DateTime.Now;
            row["numero"] = MAX_CORRENTE;
            row["complemento"] = txt_complemento.Text;
            row["tipo"] = 1;
            row["numero_banco"] = 0;
            row["cartao"] = 0;
            row["operacao"] = 0;
            row["convenio_id"] = 0;
            row["pedido"] = pedido;
            // contra is true only on the bank entry. The title, interest and discount entries
            // carry false.
            row["contra"] = true;
            row["situacao"] = true;
            // The bank entry has titulo 0, while the title, interest and discount entries carry
            // the title's record_id.
            row["titulo"] = 0;
            row["baixa"] = 1;
            row["nrocomum"] = NumeroComum;
            
            dts1.corrente.Rows.Add(row);

            MAX_CORRENTE++;
            DataRow row1 = dts1.corrente.NewRow();
            row1["empresa_id"] = Empresa;
            row1["historico_id"] = 2;
            // The title entry posts minus the face value to the settlement account from parameter
            // 27.
            row1["valor"] = -Convert.ToDouble(ds.Tables["arquivo_retorno"].Rows[pos]["valor"]);
            row1["data"] = dateTimePicker1.Value;
            row1["status"] = true;
            row1["caixa_id"] = -1;
            // The title entry posts to the account in parameter 27, which the Shown handler
            // requires.
            row1["auxiliar_conta"] = Convert.ToInt64(drBaixa[0]["campo_valor"]);
            row1["diversos_id"] = diverso_id;
            row1["auxiliar_centrocusto"] = 0;
            row1["historico"] = "RECEBIMENTO SISPAG";
            row1["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            row1["nome_conta"] = ds.Tables["arquivo_retorno"].Rows[pos]["nome"];
            row1["lancamento"] = DateTime.Now;
            row1["numero"] = MAX_CORRENTE;
            row1["tipo"] = 8;
            row1["numero_banco"] = 0;
            row1["cartao"] = 0;
            row1["operacao"] = 0;
            row1["convenio_id"] = 0;
            row1["pedido"] = pedido;
            row1["contra"] = false;
            row1["situacao"] = true;
            row1["titulo"] = record_id_titulo;
            row1["baixa"] = 1;
            row1["nrocomum"] = NumeroComum;
            row["complemento"] = txt_complemento.Text;
            dts1.corrente.Rows.Add(row1);
            // Interest and discount entries are added only for positive amounts, so a group has
            // two to four rows.
            if (acrescimo > 0)
            {
                MAX_CORRENTE++;
                DataRow row2 = dts1.corrente.NewRow();
                row2["empresa_id"] = Empresa;
                row2["historico_id"] = 10;
                row2["valor"] = -acrescimo;
                row2["data"] = dateTimePicker1.Value;
                row2["status"] = true;
                row2["caixa_id"] = -1;
                row2["auxiliar_conta"] = Convert.ToInt64(drJuros[0]["campo_valor"]);
                row2["diversos_id"] = 0;
                row2["auxiliar_centrocusto"] = 0;
                row2["historico"] = "RECEBIMENTO SISPAG";
                row2["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                row2["nome_conta"] = drJuros[0]["descricao"];
                row2["lancamento"] = DateTime.Now;
                row2["numero"] = MAX_CORRENTE;
                row2["tipo"] = 8;
                row2["numero_banco"] = 0;
                row2["cartao"] = 0;
                row2["operacao"] = 0;
                row2["convenio_id"] = 0;
                row2["pedido"] = pedido;
                row2["contra"] = false;
                row2["situacao"] = true;
                row2["titulo"] = record_id_titulo;
                row2["baixa"] = 1;
                row2["nrocomum"] = NumeroComum;
                dts1.corrente.Rows.Add(row2);
            }
            if (desconto > 0)
            {
                MAX_CORRENTE++;
                DataRow row3 = dts1.corrente.NewRow();
                row3["empresa_id"] = Empresa;
                row3["historico_id"] = 11;
                row3["valor"] = -desconto;
                row3["data"] = dateTimePicker1.Value;
                row3["status"] = true;
                row3["caixa_id"] = -1;
                row3["auxiliar_conta"] = Convert.ToInt64(drDesc[0]["campo_valor"]);
                // The discount entry carries the customer, like the title entry, while the
                // interest entry has diversos_id 0.
                row3["diversos_id"] = diverso_id;
                row3["auxiliar_centrocusto"] = 0;
                row3["historico"] = "RECEBIMENTO SISPAG";
                row3["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                row3["nome_conta"] = drDesc[0]["descricao"];
                row3["lancamento"] = DateTime.Now;
                row3["numero"] = MAX_CORRENTE;
                row3["tipo"] = 8;
                row3["numero_banco"] = 0;
                row3["cartao"] = 0;
                row3["operacao"] = 0;
                row3["convenio_id"] = 0;
                row3["pedido"] = pedido;
                row3["contra"] = false;
                row3["situacao"] = true;
                row3["titulo"] = record_id_titulo;
                row3["baixa"] = 1;
                row3["nrocomum"] = NumeroComum;
                dts1.corrente.Rows.Add(row3);
            }

            // Two contrapartida rows link the first and the last number of this group in both
            // directions.
            dataset.dts1.contrapartidaRow ctr_partRow = dts1.contrapartida.NewcontrapartidaRow();
            ctr_partRow.empresa_id = Empresa;
            ctr_partRow.conta = NumeroComum;
            // For example, a group numbered 511 to 514 gives the links 511 → 514 and 514 → 511,
            // both with nrocomum 511.
            ctr_partRow.contra = MAX_CORRENTE;
            ctr_partRow.nrocomum = NumeroComum;
            dts1.contrapartida.Rows.Add(ctr_partRow);

            dataset.dts1.contrapartidaRow ctr_partRow1 = dts1.contrapartida.NewcontrapartidaRow();
            ctr_partRow1.empresa_id = Empresa;
            ctr_partRow1.conta      = MAX_CORRENTE;
            ctr_partRow1.contra     = NumeroComum;
            ctr_partRow1.nrocomum   = NumeroComum;
            dts1.contrapartida.Rows.Add(ctr_partRow1);
        }

        /// <summary>
        /// Saves titles, entries, links and sispag in a single RetornaUpdate call. Audit-log
        /// statements go first when enabled. Parameter 19 is set to the last entry number used.
        /// With no entries it raises an exception, logs it, shows it and closes the form.
        /// </summary>
        private void grava_dados()
        {
            // Commits any edit pending on the sispag source before the statements are built.
            sispagBindingSource.EndEdit();
            try
            {
                List<string> sql = new List<string>();
                if (gera_log)
                {
                    // The log tag joins the file name and the sequence number with a semicolon.
                    sql.AddRange(log_.iserir_dadosGetSQL(dts4.titulos, true, Name, lblNomeArquivo.Text + ";" + label_nro_remessa.Text, "titulos"));
                    sql.AddRange(log_.iserir_dadosGetSQL(dts1.corrente, true, Name, lblNomeArquivo.Text + ";" + label_nro_remessa.Text, "corrente"));
                    sql.AddRange(log_.iserir_dadosGetSQL(dts1.contrapartida, true, Name, lblNomeArquivo.Text + ";" + label_nro_remessa.Text, "contrapartida"));
                    sql.AddRange(log_.iserir_dadosGetSQL(dts4.sispag, true, Name, lblNomeArquivo.Text + ";" + label_nro_remessa.Text, "sispag"));
                }
                if (dts1.corrente.Rows.Count == 0)
                    throw new Exception("Problemas ao atualizar dados, se o problema persistir, entre em contato com a Welnozo");
                // Batch order: the optional log statements, then titles, entries, links, sispag
                // and finally the parameter 19 update.
                sql.AddRange(sql_padrao_.UpdateTitulos(dts4.titulos));
                sql.AddRange(sql_padrao_.UpdateCorrente(dts1.corrente));
                sql.AddRange(sql_padrao_.UpdateContrapartida(dts1.contrapartida));
                sql.AddRange(sql_padrao_.UpdateSispag(dts4.sispag));
                // Storing the final MAX_CORRENTE keeps the numbering parameter in step with the
                // entries written in this batch.
                sql.Add("UPDATE empresa_parametro set campo_valor = " + MAX_CORRENTE.ToString() + " WHERE empresa_id = " + Empresa.ToString() + " AND item = 19");
                // The success message follows whenever RetornaUpdate returns without raising an
                // exception.
                Consulta.RetornaUpdate(sql);
                MessageBox.Show("Baixa(s) realizada(s) com sucesso !!!", "SUCESSO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                // The error is reported with the form name, the method name and the stack trace
                // before the message is shown.
                sql_padrao_.relata_erros(Name, e.Message, "grava_dados()", e.StackTrace);
                MessageBox.Show("Problemas ao atualizar dados no banco de dados !!!\n\n" + e.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        private void pictureBox_helpControles_Click(object sender, EventArgs e)
        {
            // Opens the help screen for this form's name and waits until it is closed.
            Ge_61_00 f = new Ge_61_00("Fi_20_00");
            f.ShowDialog(); f.Close();
        }

        private void grid31_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reapplies the row colours after every column header click.
            ColorirGrid();
        }

        private void grid31_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any click shows the full occurrence text of the current row below the grid.
            lblOcorrencia.Text = grid31.CurrentRow.Cells["ocorrencia"].Value.ToString();
            // Columns 7 and 8 are the title and "nosso número" buttons. They open the title screen
            // only for matched rows with a title, and only if the user has that menu entry.
            if (e.ColumnIndex == 7 || e.ColumnIndex == 8)
            {
                if (Convert.ToBoolean(grid31.CurrentRow.Cells["titulo_localizado"].Value.ToString()))
                {
                    if (!string.IsNullOrEmpty(grid31.CurrentRow.Cells["ColTitulo"].Value.ToString().Trim()))
                    {
                        if (tem_menu_titulos)
                        {
                            // The title screen opens modally, already searched for this title and
                            // coloured.
                            Fi_01_00 item = new Fi_01_00();
                            item.rb_titulo.Checked = true;
                            item.txt_titulo.Text = grid31.CurrentRow.Cells["ColTitulo"].Value.ToString();
                            item.btn_pesquisar_Click(new object(), new EventArgs());
                            item.ColorirGrid();
                            item.ShowDialog();
                        }
                    }
                }
            }
        }

        private void Fi_20_00_Activated(object sender, EventArgs e)
        {
        }

        private void grid31_Scroll(object sender, ScrollEventArgs e)
        {
            // Turns on double buffering for the grid on every scroll event.
            utilitarios.DoubleBufferedGrid(((DataGridView)sender), true);
        }

        /// <summary>
        /// Writes the parsed return to sispag. Any failure is shown as a message and nothing else
        /// is rolled back here.
        /// </summary>
        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Registering does not depend on the selection. Every row of the return is
                // written.
                monta_grava_sispag();
                MessageBox.Show("Arquivo registrado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rectangleShape1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maroon while checked and RoyalBlue otherwise, the same highlight the radio buttons use.
        /// </summary>
        private void checkBox_selecionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        /// <summary>
        /// Shared by both radio buttons, so each one recolours itself as it gains or loses the
        /// check. The chosen search mode takes effect on the next file load.
        /// </summary>
        private void rbTitulo_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }
    }
}
