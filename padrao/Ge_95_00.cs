/*
 * Exports the rows of one company from a long list of database tables into pipe-separated UTF-8
 * text files, one file per table, inside a folder the user picks. A click on the confirm button
 * checks the company id, asks for confirmation, turns the chosen save-dialog name into a folder
 * and starts the BackgroundWorker. The worker thread runs carrega_dados, which for each table
 * queries rows by Empresa, copies them into a typed or untyped DataTable, writes the file, empties
 * the table and reports progress twice. Empresa, path_, the shared writer tw, the progress counter
 * cont_ and the paging offset are fields shared across all these steps, so path_ must be set
 * before the worker starts. Collected errors are thrown at the end and reach the completion
 * handler, which shows the outcome and closes the form. monta_arquivos writes the same set of
 * files without querying, from whatever rows the tables hold when it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mestre.classes;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace padrao
{
  public partial class Ge_95_00 : Meus_Controles.Form_pai2
  {
    // CÓDIGO PARA ARQUIVO TXT
    private TextWriter tw;

    /// <summary>
    /// Company id placed in the WHERE clause of each export query. It is read once from the
    /// application settings when the form is built. When it equals 1, the id group box is shown and
    /// btn_salvar_Click overwrites this field with the typed id, so the export then runs for that
    /// other company.
    /// </summary>
    private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
    public int cliente_id = 0;
    /// <summary>
    /// A single dialog instance for the form. btn_salvar_Click uses the name the user picks as the
    /// path of a folder to create, not as a file to write.
    /// </summary>
    private SaveFileDialog saveFileDialog = new SaveFileDialog();
    /// <summary>
    /// Name of the text file for the table currently being written. Each block sets it just before
    /// opening the writer at path_ + "/" + nome_arquivo.
    /// </summary>
    private string nome_arquivo = null;
    /// <summary>
    /// Target folder for the text files. carrega_dados reads it but does not set it, so
    /// btn_salvar_Click must assign it before the worker starts; monta_arquivos assigns its own
    /// folder instead.
    /// </summary>
    private string path_ = null;
    /// <summary>
    /// Query text for the two blocks that build the SQL in a variable before calling
    /// RetornaDataSet.
    /// </summary>
    private string str_sql = null;
    /// <summary>
    /// Progress counter shared by all blocks of carrega_dados. Each ReportProgress(cont_++) sends
    /// the value before the increment, so the first report sends 0 and leaves 1, the second sends 1
    /// and leaves 2.
    /// </summary>
    private int cont_ = 0;

    /// <summary>
    /// Untyped tables for the stock exports. Merging into an empty untyped table adds the incoming
    /// columns, so their layout comes entirely from the query result.
    /// </summary>
    private DataTable dtEstoque = new DataTable();
    private DataTable dtEstoque_venda = new DataTable();

    /// <summary>
    /// Filled directly from RetornaDataSet results instead of a typed dataset. monta_arquivos also
    /// reads both, so they must hold tables before it runs or the first access throws.
    /// </summary>
    private DataTable TableProdutosLote;
    private DataTable TableAtividadeEconomica;

    /// <summary>
    /// Dataset built in InitializeComponent with one table named tabelas, holding a text column
    /// tabela and an int column n_registros.
    /// </summary>
    private DataSet ds;
    private DataTable tabelas;
    private DataColumn tabela, n_registros;

    /// <summary>
    /// Paging state for the large tables. offset is a field, so its value carries from one loop to
    /// the next: the nota_calculos loop starts from whatever offset holds, and the nota_item and
    /// pedido_item loops set it back to 0 first. limit is the page size for those two loops.
    /// </summary>
    int offset = 0, limit = 10000;

    /// <summary>
    /// Query helper. Most blocks replace it with a new instance right before their query.
    /// </summary>
    comandos_sql sql_ = new comandos_sql();

    public Ge_95_00()
    {
      // Creates the controls and wires the Click, Shown and BackgroundWorker handlers; none of the
      // export handlers can fire before this call.
      InitializeComponent();
    }

    private void Ge_95_00_Shown(object sender, EventArgs e)
    {
      // Shown runs when the form first appears. The id group box stays hidden, as the designer
      // leaves it, unless the Empresa value from the settings equals 1.
      if (Empresa == 1)
        groupBox_exclusivo_welnozo.Visible = true;
    }

    //------------------------------------------------------------------
    //
    // 		FAZER CÓPIA
    //
    //------------------------------------------------------------------
    public void carrega_dados()
    {
      // Holds messages from the blocks that catch their own exceptions, so one failing table does
      // not stop the others; the messages are thrown together at the end. Blocks without a try
      // clause are not covered by it: an exception there leaves the method at once, skips all
      // later tables, and reaches the worker's completion handler as its error.
      List<string> ListError = new List<string>();

      //------------------------------------------------------------------
      //
      // 		ARQUIVO atividade_economica.txt
      //
      //------------------------------------------------------------------
      try
      {
        // ** CÓDIGO PARA O ARQUIVO TXT			
        str_sql = "SELECT * FROM atividade_economica WHERE empresa_id =" + Empresa.ToString() +
            " ORDER BY record_id";
        // RetornaDataSet returns a DataSet and only its first table is used. Rows are limited to
        // Empresa and ordered by record_id, so the file lists them in key order.
        TableAtividadeEconomica = sql_.RetornaDataSet(str_sql).Tables[0];

        // First of the two progress steps of each table: one after the rows are loaded, one after
        // the file is written and the table is emptied.
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "atividade_economica.txt";
        // Opens the file in append mode with UTF-8 encoding. In a newly created folder the file
        // starts empty; if a file of that name already exists, the new lines go after its old
        // contents.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        // One line per row: each column value is turned into text with ToString, trimmed, and
        // followed by a '|'. A row holding 7, " Loja " and a null value gives "7|Loja||": DBNull
        // turns into an empty field and the last column still gets its separator. A table with no
        // rows leaves an empty file.
        for (int i = 0; i < TableAtividadeEconomica.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < TableAtividadeEconomica.Columns.Count; j++)
          {
            // Values go out in the DataTable's column order. Leading and trailing spaces inside
            // values are lost by the Trim.
            dados = dados + TableAtividadeEconomica.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        // Close flushes the buffered lines and releases the file before the next block assigns a
        // new writer to the same field.
        tw.Close();

        // Emptying the table once its file is written keeps only one table's rows in memory at a
        // time.
        TableAtividadeEconomica.Rows.Clear();
        TableAtividadeEconomica.Dispose();
        // Second progress step of this table; it is not sent when the query or the write above
        // throws.
        backgroundWorker1.ReportProgress(cont_++);
      }
      catch (Exception ex)
      {
        // The message is kept and the method goes on with caixa; the steps of this table that were
        // not reached send no progress.
        ListError.Add(ex.Message);
      }
      //------------------------------------------------------------------
      //
      // 		ARQUIVO caixa.txt
      //
      //------------------------------------------------------------------
      try
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        // Clear first so rows from an earlier load of this typed table do not end up in the file.
        dts1.caixa.Clear();
        // Merge copies the query result into the typed table. Columns are matched by name; with
        // the default schema action of DataTable.Merge, columns the typed table lacks are added
        // after its own, so they come last on each line. dts1 keeps constraint checking on, so
        // rows that break its typed keys can make this call throw, which lands in this block's
        // catch.
        dts1.caixa.Merge(sql_.RetornaDataSet("SELECT * FROM caixa WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY record_id").Tables[0]);
        // The load of this table succeeded when this step is sent; a failed query skips both of
        // this table's progress steps.
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "caixa.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;
        for (int i = 0; i < dts1.caixa.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.caixa.Columns.Count; j++)
          {
            dados = dados + dts1.caixa.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        // The writer is already closed by the line above; Dispose adds nothing beyond releasing it
        // again.
        tw.Dispose();

        //Libera memória
        dts1.caixa.Clear();
        dts1.caixa.Dispose();
        // After this step dts1.caixa is empty, so monta_arquivos would find no caixa rows unless
        // the table is filled again.
        backgroundWorker1.ReportProgress(cont_++);
      }
      catch (Exception ex)
      {
        // A failure in the query, the Merge or the file write of caixa is kept here and the export
        // goes on with caixa_movimento.
        ListError.Add(ex.Message);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO caixa_movimento.txt
      //
      //------------------------------------------------------------------
      try
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts1.caixa_movimento.Clear();
        // Same load as caixa but for caixa_movimento, filtered by empresa_id and ordered by
        // record_id.
        dts1.caixa_movimento.Merge(sql_.RetornaDataSet("SELECT * FROM caixa_movimento WHERE empresa_id =" + Empresa.ToString() +
            " ORDER BY record_id").Tables[0]);
        // Progress step after caixa_movimento is loaded into dts1.
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "caixa_movimento.txt";
        // The file name matches the table name; files from earlier tables are already closed at
        // this point.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.caixa_movimento.Columns.Count; j++)
          {
            dados = dados + dts1.caixa_movimento.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts1.caixa_movimento.Clear();
        dts1.caixa_movimento.Dispose();
        // Second progress step of caixa_movimento.
        backgroundWorker1.ReportProgress(cont_++);
      }
      catch (Exception ex)
      {
        // Errors of caixa_movimento are kept and the export goes on with centro_custo_m.
        ListError.Add(ex.Message);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO centro_custo_m.txt
      //
      //------------------------------------------------------------------
      try
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts1.centro_custo_m.Clear();
        // Loads centro_custo_m for Empresa, ordered by record_id, into dts1.
        dts1.centro_custo_m.Merge(sql_.RetornaDataSet("SELECT * FROM centro_custo_m WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "centro_custo_m.txt";
        // Same append-mode UTF-8 writer as the other blocks.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts1.centro_custo_m.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.centro_custo_m.Columns.Count; j++)
          {
            dados = dados + dts1.centro_custo_m.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts1.centro_custo_m.Clear();
        dts1.centro_custo_m.Dispose();
        // Second progress step of centro_custo_m.
        backgroundWorker1.ReportProgress(cont_++);
      }
      catch (Exception ex)
      {
        // Errors of centro_custo_m are kept and the export goes on with comissao.
        ListError.Add(ex.Message);
      }
      //------------------------------------------------------------------
      //
      // 		ARQUIVO comissao.txt
      //
      //------------------------------------------------------------------
      try
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts1.comissao.Clear();
        // Loads comissao for Empresa, ordered by record_id; the leading space in the query text
        // has no effect on the SQL.
        dts1.comissao.Merge(sql_.RetornaDataSet(" SELECT * FROM comissao WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "comissao.txt";
        // comissao.txt gets one line per commission row.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts1.comissao.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.comissao.Columns.Count; j++)
          {
            dados = dados + dts1.comissao.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts1.comissao.Clear();
        dts1.comissao.Dispose();
        // Second progress step of comissao.
        backgroundWorker1.ReportProgress(cont_++);
      }
      catch (Exception ex)
      {
        // Errors of comissao are kept and the export goes on with contas.
        ListError.Add(ex.Message);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO contas.txt
      //
      //------------------------------------------------------------------
      try
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts1.contas.Clear();
        // Ordered by descricao instead of record_id, so contas.txt lists the accounts in the
        // database's sort order for that column.
        dts1.contas.Merge(sql_.RetornaDataSet(
            "SELECT *  FROM contas WHERE  empresa_id = " + Empresa.ToString() +
            " ORDER BY descricao"
            ).Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "contas.txt";
        // contas.txt is written in that descricao order.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts1.contas.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.contas.Columns.Count; j++)
          {
            dados = dados + dts1.contas.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts1.contas.Clear();
        dts1.contas.Dispose();
        // Second progress step of contas.
        backgroundWorker1.ReportProgress(cont_++);
      }
      catch (Exception ex)
      {
        // Errors of contas are kept and the export goes on with contatitulos.
        ListError.Add(ex.Message);
      }


      //------------------------------------------------------------------
      //
      // 		ARQUIVO contatitulos.txt
      //
      //------------------------------------------------------------------
      try
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts1.contatitulos.Clear();
        // This table is filtered on a column named empresa, not empresa_id as in the other
        // queries; a change to the filter has to follow this table's own column name.
        dts1.contatitulos.Merge(sql_.RetornaDataSet("SELECT * FROM contatitulos WHERE empresa = " + Empresa.ToString() +
            " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "contatitulos.txt";
        // contatitulos.txt is the last file whose errors are caught by its own block.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts1.contatitulos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.contatitulos.Columns.Count; j++)
          {
            dados = dados + dts1.contatitulos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts1.contatitulos.Clear();
        dts1.contatitulos.Dispose();
        // Second progress step of contatitulos.
        backgroundWorker1.ReportProgress(cont_++);
      }
      catch (Exception ex)
      {
        // Errors of contatitulos are kept; this is the last catch until the estoque block.
        ListError.Add(ex.Message);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO contrapartida.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        // From this block on, the code is wrapped in bare braces with no try clause, which only
        // limit the scope of dados. A failing query, Merge or file open here ends carrega_dados at
        // once and skips all later tables.
        dts1.contrapartida.Clear();
        // Loads contrapartida for Empresa, ordered by record_id, into dts1.
        dts1.contrapartida.Merge(sql_.RetornaDataSet("SELECT * FROM contrapartida WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "contrapartida.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts1.contrapartida.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.contrapartida.Columns.Count; j++)
          {
            dados = dados + dts1.contrapartida.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts1.contrapartida.Clear();
        dts1.contrapartida.Dispose();
        // Second progress step of contrapartida.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO corrente.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        // corrente is the last table of dts1 filled here.
        dts1.corrente.Clear();
        // Loads corrente for Empresa, ordered by record_id.
        dts1.corrente.Merge(
            sql_.RetornaDataSet("SELECT * FROM corrente WHERE empresa_id = " + Empresa.ToString() + " ORDER BY record_id")
                .Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "corrente.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts1.corrente.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.corrente.Columns.Count; j++)
          {
            dados = dados + dts1.corrente.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts1.corrente.Clear();
        dts1.corrente.Dispose();
        // Second progress step of corrente.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO cotacao.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        // First table filled in dts2. dts2 checks constraints until the diversos_cartao block
        // switches that off.
        dts2.cotacao.Clear();
        // Loads cotacao for Empresa, ordered by record_id.
        dts2.cotacao.Merge(
            sql_.RetornaDataSet("SELECT * FROM cotacao WHERE empresa_id = " + Empresa.ToString() + " ORDER BY record_id")
                .Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "cotacao.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.cotacao.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.cotacao.Columns.Count; j++)
          {
            dados = dados + dts2.cotacao.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.cotacao.Clear();
        dts2.cotacao.Dispose();
        // Second progress step of cotacao.
        backgroundWorker1.ReportProgress(cont_++);
      }
      //------------------------------------------------------------------
      //
      // 		ARQUIVO diversos.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts2.diversos.Clear();
        // Joins empresa_clientes so that only diversos rows whose record_id is listed as a client
        // of Empresa are exported. DISTINCT keeps a row once even when several empresa_clientes
        // rows link it to the company. Only d.* is selected, so the file holds the diversos
        // columns alone.
        dts2.diversos.Merge(
            sql_.RetornaDataSet("SELECT DISTINCT d.* FROM diversos d, empresa_clientes ec WHERE ec.empresa_id = " +
                                Empresa.ToString() +
                                " AND d.record_id = ec.cliente_id ORDER BY d.record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);
        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "diversos.txt";
        // diversos.txt holds the client rows chosen by the join above.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.diversos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.diversos.Columns.Count; j++)
          {
            dados = dados + dts2.diversos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.diversos.Clear();
        dts2.diversos.Dispose();
        // Second progress step of diversos.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO diversos_banco.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts2.diversos_bancos.Clear();
        // Loads diversos_bancos for Empresa, ordered by record_id. The file below is named
        // diversos_banco.txt, without the final s of the table name, so anything reading the
        // folder must look for that name.
        dts2.diversos_bancos.Merge(sql_.RetornaDataSet("SELECT * FROM diversos_bancos WHERE empresa_id = " +
                                                       Empresa.ToString() + " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "diversos_banco.txt";
        // File name diversos_banco.txt, differing from the table name diversos_bancos.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.diversos_bancos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.diversos_bancos.Columns.Count; j++)
          {
            dados = dados + dts2.diversos_bancos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.diversos_bancos.Clear();
        dts2.diversos_bancos.Dispose();
        // Second progress step of diversos_bancos.
        backgroundWorker1.ReportProgress(cont_++);
      }


      //------------------------------------------------------------------
      //
      //	    ARQUIVO diversos_cartao.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        // Clear runs while dts2 still checks constraints; the next line switches checking off.
        dts2.diversos_cartao.Clear();
        // Switches off constraint checking for the whole dts2 dataset, not just this table. It
        // stays off for the later dts2 tables of this run, so their merged rows are not checked
        // against the typed keys or relations.
        dts2.EnforceConstraints = false;
        // Loads diversos_cartao for Empresa, ordered by record_id.
        dts2.diversos_cartao.Merge(sql_.RetornaDataSet("SELECT * FROM diversos_cartao WHERE empresa_id=" + Empresa.ToString() +
            " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "diversos_cartao.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.diversos_cartao.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.diversos_cartao.Columns.Count; j++)
          {
            dados = dados + dts2.diversos_cartao.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.diversos_cartao.Clear();
        dts2.diversos_cartao.Dispose();
        // Second progress step of diversos_cartao.
        backgroundWorker1.ReportProgress(cont_++);
      }

      // ** CÓDIGO PARA O ARQUIVO TXT
      comandos_sql cf = new comandos_sql();

      //------------------------------------------------------------------
      //
      // 		ARQUIVO diversos_contatos.txt
      //
      //------------------------------------------------------------------

      {
        // A fresh sql_ is created here, but the query of this block runs through cf, the instance
        // created just before the block.
        sql_ = new comandos_sql();
        // Rows.Clear where other blocks call Clear on the table; both empty the rows.
        dts2.diversos_contatos.Rows.Clear();
        // Keeps contacts whose empresa_id column holds the id of a client linked to Empresa in
        // empresa_clientes, so these contacts belong to the company's clients rather than to the
        // company itself. DISTINCT removes repeats when a client is linked more than once.
        dts2.diversos_contatos.Merge(cf.RetornaDataSet("SELECT DISTINCT de.* FROM diversos_contatos de, " +
            " empresa_clientes ec WHERE ec.empresa_id = " + Empresa.ToString() + " AND ec.cliente_id =" +
            " de.empresa_id ORDER BY de.record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "diversos_contatos.txt";
        // diversos_contatos.txt holds the client contacts chosen by the join above.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.diversos_contatos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.diversos_contatos.Columns.Count; j++)
          {
            dados = dados + dts2.diversos_contatos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.diversos_contatos.Rows.Clear();
        dts2.diversos_contatos.Dispose();
        // Second progress step of diversos_contatos.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO diversos_enderecos.txt
      //
      //------------------------------------------------------------------

      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        // Empties the typed addresses table before the join query fills it.
        dts2.diversos_enderecos.Clear();
        // Same join as the contacts: addresses whose empresa_id matches a client id linked to
        // Empresa, with DISTINCT against repeats and only de.* columns in the result.
        dts2.diversos_enderecos.Merge(sql_.RetornaDataSet(
            "SELECT DISTINCT de.* FROM diversos_enderecos de,  empresa_clientes ec " +
            " WHERE ec.empresa_id = " + Empresa.ToString() + " AND ec.cliente_id = de.empresa_id" +
            " ORDER BY de.record_id").Tables[0]
        );
        // Progress step after the addresses are loaded.
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "diversos_enderecos.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.diversos_enderecos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.diversos_enderecos.Columns.Count; j++)
          {
            dados = dados + dts2.diversos_enderecos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.diversos_enderecos.Clear();
        dts2.diversos_enderecos.Dispose();
        // Second progress step of diversos_enderecos.
        backgroundWorker1.ReportProgress(cont_++);
      }



      //------------------------------------------------------------------
      //
      // 		ARQUIVO diversos_fisica.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        // Empties the typed table of individual clients before loading.
        dts2.diversos_fisica.Clear();
        // Same client join for diversos_fisica: rows whose empresa_id is a client id linked to
        // Empresa, each row once, only df.* columns.
        dts2.diversos_fisica.Merge(sql_.RetornaDataSet(
            " SELECT DISTINCT df.* FROM diversos_fisica df, empresa_clientes ec " +
            " WHERE ec.empresa_id = " + Empresa.ToString() + " AND df.empresa_id = ec.cliente_id" +
            " ORDER BY df.record_id").Tables[0]
        );
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "diversos_fisica.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.diversos_fisica.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.diversos_fisica.Columns.Count; j++)
          {
            dados = dados + dts2.diversos_fisica.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.diversos_fisica.Clear();
        dts2.diversos_fisica.Dispose();
        // Second progress step of diversos_fisica.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO diversos_juridica.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        // Empties the typed table of company clients before loading.
        dts2.diversos_juridica.Clear();
        // Same client join for diversos_juridica, keeping only dj.* columns and one copy of each
        // row.
        dts2.diversos_juridica.Merge(sql_.RetornaDataSet(
            "SELECT DISTINCT dj.* FROM diversos_juridica dj, empresa_clientes ec" +
            " WHERE ec.empresa_id = " + Empresa.ToString() + " AND dj.empresa_id = ec.cliente_id" +
            " ORDER BY dj.record_id").Tables[0]
        );
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "diversos_juridica.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT		
        string dados = null;

        for (int i = 0; i < dts2.diversos_juridica.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.diversos_juridica.Columns.Count; j++)
          {
            dados = dados + dts2.diversos_juridica.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.diversos_juridica.Clear();
        dts2.diversos_juridica.Dispose();
        // Second progress step of diversos_juridica.
        backgroundWorker1.ReportProgress(cont_++);

      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO empresa_bancos.txt
      //
      //------------------------------------------------------------------	
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        // Empties empresa_bancos in dts2.
        dts2.empresa_bancos.Clear();
        // Loads the company's banks directly by empresa_id, without a join.
        dts2.empresa_bancos.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_bancos WHERE empresa_id = " +
            Empresa.ToString() + " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "empresa_bancos.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.empresa_bancos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_bancos.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_bancos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.empresa_bancos.Clear();
        dts2.empresa_bancos.Dispose();
        // Second progress step of empresa_bancos.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO empresa_clientes.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        // Empties the typed empresa_clientes table.
        dts2.empresa_clientes.Clear();
        // The link table used by the client joins above is exported here on its own, filtered
        // directly by empresa_id and ordered by record_id.
        dts2.empresa_clientes.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_clientes WHERE empresa_id = " +
            Empresa.ToString() + " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "empresa_clientes.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.empresa_clientes.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_clientes.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_clientes.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.empresa_clientes.Clear();
        dts2.empresa_clientes.Dispose();
        // Second progress step of empresa_clientes.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO empresa_contratos.txt
      //
      //------------------------------------------------------------------

      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        // Empties the typed empresa_contratos table.
        dts2.empresa_contratos.Clear();
        // Loads empresa_contratos for Empresa, ordered by record_id.
        dts2.empresa_contratos.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_contratos WHERE empresa_id = " +
            Empresa.ToString() + " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT		 		

        nome_arquivo = "empresa_contratos.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT		
        string dados = null;

        for (int i = 0; i < dts2.empresa_contratos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_contratos.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_contratos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.empresa_contratos.Clear();
        dts2.empresa_contratos.Dispose();
        // Second progress step of empresa_contratos.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO empresa_grade_itens.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts2.empresa_grade_itens.Clear();
        // Ordered by tipo and then numero rather than record_id, so the file groups the rows by
        // tipo.
        dts2.empresa_grade_itens.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_grade_itens WHERE empresa_id=" +
            Empresa.ToString() + " ORDER BY tipo,numero").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "empresa_grade_itens.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.empresa_grade_itens.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_grade_itens.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_grade_itens.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.empresa_grade_itens.Clear();
        dts2.empresa_grade_itens.Dispose();
        // Second progress step of empresa_grade_itens.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO empresa_grupo.txt
      //
      //------------------------------------------------------------------ 	
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts2.empresa_grupo.Clear();
        // Ordered by filho, then descricao, then sequencia, so rows sharing a filho value sit
        // together in the file.
        dts2.empresa_grupo.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_grupo WHERE empresa_id= " + Empresa.ToString() +
            " ORDER BY filho,  descricao, sequencia").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "empresa_grupo.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.empresa_grupo.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_grupo.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_grupo.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.empresa_grupo.Clear();
        dts2.empresa_grupo.Dispose();
        // Second progress step of empresa_grupo.
        backgroundWorker1.ReportProgress(cont_++);
      }
      //------------------------------------------------------------------
      //
      // 		ARQUIVO empresa_menu_inicial.txt
      //
      //------------------------------------------------------------------	
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts2.empresa_menu_inicial.Clear();
        // Loads empresa_menu_inicial for Empresa, ordered by record_id.
        dts2.empresa_menu_inicial.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_menu_inicial WHERE empresa_id = " +
            Empresa.ToString() + " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "empresa_menu_inicial.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.empresa_menu_inicial.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_menu_inicial.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_menu_inicial.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.empresa_menu_inicial.Clear();
        dts2.empresa_menu_inicial.Dispose();
        // Second progress step of empresa_menu_inicial.
        backgroundWorker1.ReportProgress(cont_++);
      }
      //------------------------------------------------------------------
      //
      // 		ARQUIVO empresa_menu_item.txt
      //
      //------------------------------------------------------------------	  	      
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts2.empresa_menu_item.Clear();
        // Loads empresa_menu_item for Empresa, ordered by record_id.
        dts2.empresa_menu_item.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_menu_item WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "empresa_menu_item.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.empresa_menu_item.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_menu_item.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_menu_item.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.empresa_menu_item.Clear();
        dts2.empresa_menu_item.Dispose();
        // Second progress step of empresa_menu_item.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO empresa_menu_mestre.txt
      //
      //------------------------------------------------------------------	      
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts2.empresa_menu_mestre.Clear();
        // Loads empresa_menu_mestre for Empresa, ordered by record_id; the ToString call is only
        // split across lines.
        dts2.empresa_menu_mestre.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_menu_mestre WHERE empresa_id = " + Empresa.ToString
            () +
            " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "empresa_menu_mestre.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.empresa_menu_mestre.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_menu_mestre.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_menu_mestre.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.empresa_menu_mestre.Clear();
        dts2.empresa_menu_mestre.Dispose();
        // Second progress step of empresa_menu_mestre.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO empresa_orcamento.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts2.empresa_orcamento.Clear();
        // Loads empresa_orcamento for Empresa, ordered by record_id.
        dts2.empresa_orcamento.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_orcamento WHERE empresa_id = " +
            Empresa.ToString() + " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT		 		
        nome_arquivo = "empresa_orcamento.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);
        // ** CÓDIGO PARA O ARQUIVO TXT		
        string dados = null;

        for (int i = 0; i < dts2.empresa_orcamento.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_orcamento.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_orcamento.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.empresa_orcamento.Clear();
        dts2.empresa_orcamento.Dispose();
        // Second progress step of empresa_orcamento.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO empresa_os.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts2.empresa_os.Clear();
        // Loads empresa_os for Empresa, ordered by record_id; last dts2 table of the run.
        dts2.empresa_os.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_os WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "empresa_os.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts2.empresa_os.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_os.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_os.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts2.empresa_os.Clear();
        dts2.empresa_os.Dispose();
        // Second progress step of empresa_os.
        backgroundWorker1.ReportProgress(cont_++);
      }
      //------------------------------------------------------------------
      //
      // 		ARQUIVO empresa_parametro.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        // First table filled in dts3. The designer sets EnforceConstraints to false on dts3, so
        // merges into its tables are not checked against the typed keys.
        dts3.empresa_parametro.Clear();
        // Ordered by item rather than record_id.
        dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id = " +
            Empresa.ToString() + " ORDER BY item").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "empresa_parametro.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts3.empresa_parametro.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.empresa_parametro.Columns.Count; j++)
          {
            dados = dados + dts3.empresa_parametro.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts3.empresa_parametro.Clear();
        dts3.empresa_parametro.Dispose();
        // Second progress step of empresa_parametro.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO empresa_senhas.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        dts3.empresa_senhas.Clear();
        // No new comandos_sql is made in this block, so the query reuses the instance created for
        // empresa_parametro.
        dts3.empresa_senhas.Merge(sql_.RetornaDataSet("SELECT *  FROM empresa_senhas WHERE empresa_id=" + Empresa.ToString() +
            " ORDER BY  record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "empresa_senhas.txt";
        // empresa_senhas.txt gets the rows of this table, written field by field like the others.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts3.empresa_senhas.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.empresa_senhas.Columns.Count; j++)
          {
            dados = dados + dts3.empresa_senhas.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts3.empresa_senhas.Clear();
        dts3.empresa_senhas.Dispose();
        // Second progress step of empresa_senhas.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO empresa_servicos.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts3.empresa_servicos.Clear();
        // Loads empresa_servicos for Empresa, ordered by record_id.
        dts3.empresa_servicos.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_servicos WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY  record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "empresa_servicos.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts3.empresa_servicos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.empresa_servicos.Columns.Count; j++)
          {
            dados = dados + dts3.empresa_servicos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts3.empresa_servicos.Clear();
        dts3.empresa_servicos.Dispose();
        // Second progress step of empresa_servicos.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO estoque.txt
      //
      //------------------------------------------------------------------
      try
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        // Untyped table: Clear empties it and the Merge below takes its columns from the query
        // result.
        dtEstoque.Clear();
        // Load step with its own try. If the query fails, the message is kept and dtEstoque stays
        // empty after the Clear, so the write step below produces an empty estoque.txt.
        dtEstoque.Merge(sql_.RetornaDataSet("SELECT * FROM estoque WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY  record_id").Tables[0]);
      }
      catch (Exception ex)
      {
        // Load failures of estoque go to ListError.
        ListError.Add(ex.Message);
      }
      // Sent outside both try clauses, so this step counts whether or not the load succeeded.
      backgroundWorker1.ReportProgress(cont_++);

      // The write step has its own try. Its catch discards the exception without adding anything
      // to ListError, so a failed write of estoque.txt leaves no message in the final error and
      // skips the second progress step.
      try
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "estoque.txt";
        // Writes to path_, the same folder as the files before it.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dtEstoque.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dtEstoque.Columns.Count; j++)
          {
            dados = dados + dtEstoque.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dtEstoque.Clear();
        dtEstoque.Dispose();
        // Second progress step of estoque, sent only when the write succeeds.
        backgroundWorker1.ReportProgress(cont_++);
      }
      catch
      {
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO estoque_venda.txt
      //
      //------------------------------------------------------------------
      try
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        // Empties the untyped table before the sales stock query fills it.
        dtEstoque_venda.Clear();
        // Unlike estoque, the progress report after loading sits inside this try, so a failed load
        // skips it.
        dtEstoque_venda.Merge(sql_.RetornaDataSet("SELECT * FROM estoque_venda WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY  record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);
      }
      catch (Exception ex)
      {
        // Load failures of estoque_venda go to ListError, and the write step still runs on the
        // empty table.
        ListError.Add(ex.Message);
      }
      // Write failures here are kept in ListError, unlike the estoque write.
      try
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "estoque_venda.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dtEstoque_venda.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dtEstoque_venda.Columns.Count; j++)
          {
            dados = dados + dtEstoque_venda.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dtEstoque_venda.Clear();
        dtEstoque_venda.Dispose();
        // Second progress step of estoque_venda.
        backgroundWorker1.ReportProgress(cont_++);

      }
      catch (Exception ex)
      {
        // Keeps the write error of estoque_venda; the blocks after this again have no try clause.
        ListError.Add(ex.Message);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO logs.txt
      //
      //------------------------------------------------------------------

      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts3.logs.Clear();
        // Loads logs for Empresa, ordered by record_id, into dts3.
        dts3.logs.Merge(sql_.RetornaDataSet("SELECT * FROM logs WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY  record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "logs.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts3.logs.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.logs.Columns.Count; j++)
          {
            dados = dados + dts3.logs.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts3.logs.Clear();
        dts3.logs.Dispose();
        // Second progress step of logs.
        backgroundWorker1.ReportProgress(cont_++);

      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO mensagens.txt
      //
      //------------------------------------------------------------------

      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts3.mensagens.Clear();
        // Loads mensagens for Empresa, ordered by record_id.
        dts3.mensagens.Merge(sql_.RetornaDataSet("SELECT * FROM mensagens WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY  record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "mensagens.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts3.mensagens.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.mensagens.Columns.Count; j++)
          {
            dados = dados + dts3.mensagens.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts3.mensagens.Clear();
        dts3.mensagens.Dispose();
        // Second progress step of mensagens.
        backgroundWorker1.ReportProgress(cont_++);

      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO nota.txt
      //
      //------------------------------------------------------------------

      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts3.nota.Clear();
        // Selects hora_saida cast to interval as the first column and then all nota columns, so
        // the result carries the name hora_saida twice; how the repeat is named depends on
        // RetornaDataSet, and Merge matches columns by name against dts3.nota.
        dts3.nota.Merge(sql_.RetornaDataSet("SELECT  Cast(nota.hora_saida as interval) As hora_saida, * FROM nota WHERE empresa_id = " + Empresa.ToString
            ()
            + " ORDER BY  record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "nota.txt";
        // nota.txt lines follow dts3.nota's column order, with any columns added by the Merge at
        // the end.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts3.nota.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.nota.Columns.Count; j++)
          {
            dados = dados + dts3.nota.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts3.nota.Clear();
        dts3.nota.Dispose();

        // Second progress step of nota.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO nota_calculos.txt
      //
      //------------------------------------------------------------------
      {
        // Emptied once before the paged loop, which then adds one page at a time.
        dts3.nota_calculos.Clear();

        // Page size used only by this loop; the nota_item and pedido_item loops use the limit
        // field instead.
        int pgStep = 5000;

        // Reads nota_calculos in pages of pgStep rows. With 12,000 rows the offsets are 0, 5,000
        // and 10,000 (the last giving 2,000 rows), then 15,000 returns no rows and ends the loop.
        // The bound on offset stops after 200 pages, 1,000,000 rows. offset is not reset here, so
        // it starts from the field's current value, 0 on the first run.
        while (offset < 1000000)
        {
          try
          {
            // ** CÓDIGO PARA O ARQUIVO TXT
            sql_ = new comandos_sql();
            DataTable dt = sql_.RetornaDataSet("SELECT * FROM nota_calculos WHERE empresa_id = " +
                Empresa.ToString
                    () +
                    " ORDER BY  record_id LIMIT " + pgStep.ToString() + " OFFSET " + offset.ToString()
                ).Tables[0];

            // An empty page means the page before it was the last one.
            if (dt.Rows.Count == 0)
              break;

            // Appends the page to the typed table; MissingSchemaAction.Add adds columns the typed
            // table lacks, and preserveChanges only matters for rows whose key is already present.
            dts3.nota_calculos.Merge(dt, true, MissingSchemaAction.Add);
          }
          catch (Exception ex)
          {
            ListError.Add(ex.Message);
          }

          // This line is also reached after a failed page, because that page's exception is
          // recorded above. The failed page's rows are left out, the error is reported when the
          // export ends, and the loop goes on with the next page.
          offset = offset + pgStep;
        }
        // One progress step for the whole paged load, not one per page.
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "nota_calculos.txt";
        // The paged rows are written to a single nota_calculos.txt.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts3.nota_calculos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.nota_calculos.Columns.Count; j++)
          {
            dados = dados + dts3.nota_calculos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts3.nota_calculos.Clear();
        dts3.nota_calculos.Dispose();
        // Second progress step of nota_calculos.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO nota_item.txt
      //
      //------------------------------------------------------------------
      dts3.nota_item.Clear();

      // Sets the shared offset back to 0, since the nota_calculos loop left it past its last page.
      offset = 0;
      // Same paging as nota_calculos but with limit = 10,000 rows per page, so the bound stops
      // after 100 pages. There is no try here: a failing page ends carrega_dados instead of being
      // skipped.
      while (offset < 1000000)
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        DataTable dt = sql_.RetornaDataSet("SELECT * FROM nota_item WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY  record_id" +
            "  LIMIT " + limit.ToString() + " OFFSET " + offset.ToString()
            ).Tables[0];

        // An empty page ends the loop.
        if (dt.Rows.Count == 0)
          break;

        // Appends the page, adding any columns the typed table lacks.
        dts3.nota_item.Merge(dt, true, MissingSchemaAction.Add);

        // Moves to the next page; with 25,000 rows the offsets run 0, 10,000, 20,000, then 30,000
        // returns nothing.
        offset = offset + limit;
      }
      // One progress step for the whole paged load of nota_item.
      backgroundWorker1.ReportProgress(cont_++);

      {
        nome_arquivo = "nota_item.txt";
        // All pages are written to one nota_item.txt.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.nota_item.Columns.Count; j++)
          {
            dados = dados + dts3.nota_item.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts3.nota_item.Clear();
        dts3.nota_item.Dispose();
        // Second progress step of nota_item.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO nota_pedido.txt
      //
      //------------------------------------------------------------------
      {
        // ** CÓDIGO PARA O ARQUIVO TXT
        sql_ = new comandos_sql();
        dts3.nota_pedido.Clear();
        // Loads nota_pedido for Empresa, ordered by record_id.
        dts3.nota_pedido.Merge(sql_.RetornaDataSet("SELECT * FROM nota_pedido WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY  record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "nota_pedido.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts3.nota_pedido.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.nota_pedido.Columns.Count; j++)
          {
            dados = dados + dts3.nota_pedido.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts3.nota_pedido.Clear();
        dts3.nota_pedido.Dispose();
        // Second progress step of nota_pedido.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO nota_posicao.txt
      //
      //------------------------------------------------------------------
      {
        sql_ = new comandos_sql();
        dts3.nota_posicao.Clear();
        // Loads nota_posicao for Empresa, ordered by record_id.
        dts3.nota_posicao.Merge(sql_.RetornaDataSet("SELECT * FROM nota_posicao WHERE empresa_id = " +
            Empresa.ToString() + " ORDER BY  record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "nota_posicao.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts3.nota_posicao.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.nota_posicao.Columns.Count; j++)
          {
            dados = dados + dts3.nota_posicao.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts3.nota_posicao.Clear();
        dts3.nota_posicao.Dispose();
        // Second progress step of nota_posicao.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO nota_setup.txt
      //
      //------------------------------------------------------------------
      {
        sql_ = new comandos_sql();
        dts3.nota_setup.Clear();
        // Loads nota_setup for Empresa, ordered by record_id.
        dts3.nota_setup.Merge(sql_.RetornaDataSet("SELECT * FROM nota_setup WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY  record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "nota_setup.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts3.nota_setup.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.nota_setup.Columns.Count; j++)
          {
            dados = dados + dts3.nota_setup.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts3.nota_setup.Clear();
        dts3.nota_setup.Dispose();
        // Second progress step of nota_setup.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO ordem_servico.txt
      //
      //------------------------------------------------------------------
      {
        sql_ = new comandos_sql();
        dts3.ordem_servico.Clear();
        // Loads ordem_servico for Empresa, ordered by record_id; last dts3 table of the run.
        dts3.ordem_servico.Merge(sql_.RetornaDataSet("SELECT * FROM  ordem_servico WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY  record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "ordem_servico.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts3.ordem_servico.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.ordem_servico.Columns.Count; j++)
          {
            dados = dados + dts3.ordem_servico.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts3.ordem_servico.Clear();
        dts3.ordem_servico.Dispose();
        // Second progress step of ordem_servico.
        backgroundWorker1.ReportProgress(cont_++);
      }
      //------------------------------------------------------------------
      //
      // 		ARQUIVO pedido.txt
      //
      //------------------------------------------------------------------
      {
        sql_ = new comandos_sql();
        // First table filled in dts4, which the designer also sets to not check constraints.
        dts4.pedido.Clear();
        // Loads pedido for Empresa, ordered by record_id.
        dts4.pedido.Merge(sql_.RetornaDataSet
            (
            " SELECT * FROM pedido WHERE empresa_id = " + Empresa.ToString() + " ORDER BY record_id"
            ).Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "pedido.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;
        for (int i = 0; i < dts4.pedido.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.pedido.Columns.Count; j++)
          {
            dados = dados + dts4.pedido.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts4.pedido.Clear();
        dts4.pedido.Dispose();
        // Second progress step of pedido.
        backgroundWorker1.ReportProgress(cont_++);

      }
      // -----------------------------------------------------------------------------------
      //			pedido_item
      //------------------------------------------------------------------------------------

      dts4.pedido_item.Clear();
      // For pedido_item the first progress step is sent before the load, not after it.
      backgroundWorker1.ReportProgress(cont_++);

      // Resets the shared offset after the nota_item loop.
      offset = 0;
      // Pages of limit = 10,000 rows, at most 100 pages, with no try, like nota_item.
      while (offset < 1000000)
      {
        sql_ = new comandos_sql();
        // Each page is ordered by record_id so LIMIT and OFFSET walk the rows in a stable order
        // without skipping or repeating any between pages.
        DataTable dt = sql_.RetornaDataSet("SELECT * FROM pedido_item WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY record_id" +
            "  LIMIT " + limit.ToString() + " OFFSET " + offset.ToString()
            ).Tables[0];

        // An empty page ends the loop.
        if (dt.Rows.Count == 0)
          break;

        // Appends the page to dts4.pedido_item, adding any columns the typed table lacks.
        dts4.pedido_item.Merge(dt, true, MissingSchemaAction.Add);

        // Advances to the next page of 10,000 rows.
        offset = offset + limit;
      }

      nome_arquivo = "pedido_item.txt";
      // This write sits directly in the method body, outside any brace block or try.
      tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

      // Named dados_pedido_itens because it is declared in the method body: a local named dados
      // here would clash with the dados declared inside the brace blocks that follow, which C#
      // does not allow.
      string dados_pedido_itens = null;
      for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
      {
        dados_pedido_itens = string.Empty;

        for (int j = 0; j < dts4.pedido_item.Columns.Count; j++)
        {
          dados_pedido_itens = dados_pedido_itens + dts4.pedido_item.Rows[i][j].ToString().Trim() + "|";
        }
        tw.WriteLine(dados_pedido_itens);
      }
      tw.Close();
      tw.Dispose();

      //Libera memória
      dts4.pedido_item.Clear();
      dts4.pedido_item.Dispose();
      // Second progress step of pedido_item.
      backgroundWorker1.ReportProgress(cont_++);


      //------------------------------------------------------------------
      //
      // 		ARQUIVO pedido_item_entrega.txt
      //
      //------------------------------------------------------------------

      {
        sql_ = new comandos_sql();
        dts4.pedido_item_entrega.Clear();
        // Loads pedido_item_entrega for Empresa, ordered by record_id.
        dts4.pedido_item_entrega.Merge(sql_.RetornaDataSet
          (
            "SELECT * FROM pedido_item_entrega WHERE empresa_id = " + Empresa.ToString() + " ORDER BY record_id"
          ).Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "pedido_item_entrega.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts4.pedido_item_entrega.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.pedido_item_entrega.Columns.Count; j++)
          {
            dados = dados + dts4.pedido_item_entrega.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts4.pedido_item_entrega.Clear();
        dts4.pedido_item_entrega.Dispose();
        // Second progress step of pedido_item_entrega.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO plano.txt
      //
      //------------------------------------------------------------------
      {
        sql_ = new comandos_sql();
        dts4.plano.Clear();
        // Ordered by filho and then sequencia, so rows sharing a filho value sit together.
        dts4.plano.Merge(sql_.RetornaDataSet("SELECT * FROM plano WHERE empresa_id=" + Empresa.ToString() +
            " ORDER BY filho,sequencia").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "plano.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts4.plano.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.plano.Columns.Count; j++)
          {
            dados = dados + dts4.plano.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts4.plano.Clear();
        dts4.plano.Dispose();
        // Second progress step of plano.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO planos_condicoes.txt
      //
      //------------------------------------------------------------------

      {
        sql_ = new comandos_sql();
        dts4.planos_condicoes.Clear();
        // Joins planos_pagamento to keep only the conditions of Empresa's payment plans. SELECT *
        // returns the columns of both tables, so each line also carries the plan's columns. There
        // is no ORDER BY, so the lines come in whatever order the database returns.
        dts4.planos_condicoes.Merge(sql_.RetornaDataSet
          (
             "SELECT * FROM planos_condicoes pc, " +
              "planos_pagamento pp" +
              " WHERE pp.record_id = pc.plano_id " +
              "AND" +
              " pp.empresa_id = " +
              Empresa.ToString()
          )
          .Tables[0]);
        // Progress step after the joined conditions are loaded.
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "planos_condicoes.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;
        for (int i = 0; i < dts4.planos_condicoes.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.planos_condicoes.Columns.Count; j++)
          {
            dados = dados + dts4.planos_condicoes.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts4.planos_condicoes.Clear();
        dts4.planos_condicoes.Dispose();
        // Second progress step of planos_condicoes.
        backgroundWorker1.ReportProgress(cont_++);
      }
      //------------------------------------------------------------------
      //
      // 		ARQUIVO planos_pagamento.txt
      //
      //------------------------------------------------------------------
      {
        sql_ = new comandos_sql();
        dts4.planos_pagamento.Clear();
        // juro and desconto are selected cast to double precision ahead of all columns, so, as
        // with hora_saida in nota, the result carries both names twice. Rows are ordered by plano.
        dts4.planos_pagamento.Merge(sql_.RetornaDataSet("SELECT CAST(juro as double precision) as juro, Cast(desconto as double precision) as desconto, * FROM planos_pagamento WHERE empresa_id = " +
            Empresa.ToString() +
            " ORDER BY plano").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "planos_pagamento.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts4.planos_pagamento.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.planos_pagamento.Columns.Count; j++)
          {
            dados = dados + dts4.planos_pagamento.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts4.planos_pagamento.Clear();
        dts4.planos_pagamento.Dispose();
        // Second progress step of planos_pagamento.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO produtos_clientes.txt
      //
      //------------------------------------------------------------------
      {
        sql_ = new comandos_sql();
        dts4.produtos_clientes.Clear();
        // Loads produtos_clientes for Empresa, ordered by record_id.
        dts4.produtos_clientes.Merge(sql_.RetornaDataSet("SELECT * FROM produtos_clientes WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "produtos_clientes.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts4.produtos_clientes.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.produtos_clientes.Columns.Count; j++)
          {
            dados = dados + dts4.produtos_clientes.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts4.produtos_clientes.Clear();
        dts4.produtos_clientes.Dispose();
        // Second progress step of produtos_clientes.
        backgroundWorker1.ReportProgress(cont_++);

      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO produtos_receita.txt
      //
      //------------------------------------------------------------------
      {
        sql_ = new comandos_sql();
        dts4.produtos_receita.Clear();
        // Loads produtos_receita for Empresa, ordered by record_id.
        dts4.produtos_receita.Merge(sql_.RetornaDataSet("SELECT * FROM produtos_receita WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "produtos_receita.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts4.produtos_receita.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.produtos_receita.Columns.Count; j++)
          {
            dados = dados + dts4.produtos_receita.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts4.produtos_receita.Clear();
        dts4.produtos_receita.Dispose();
        // Second progress step of produtos_receita.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO sispag.txt
      //
      //------------------------------------------------------------------
      {
        sql_ = new comandos_sql();
        dts4.sispag.Clear();
        // Loads sispag for Empresa, ordered by record_id.
        dts4.sispag.Merge(sql_.RetornaDataSet("SELECT * FROM sispag WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "sispag.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts4.sispag.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.sispag.Columns.Count; j++)
          {
            dados = dados + dts4.sispag.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts4.sispag.Clear();
        dts4.sispag.Dispose();
        // Second progress step of sispag.
        backgroundWorker1.ReportProgress(cont_++);
      }

      //------------------------------------------------------------------
      //
      // 		ARQUIVO titulos.txt
      //
      //------------------------------------------------------------------
      {
        sql_ = new comandos_sql();
        dts4.titulos.Clear();
        // Loads titulos for Empresa, ordered by record_id.
        dts4.titulos.Merge(sql_.RetornaDataSet("SELECT * FROM titulos WHERE empresa_id = " + Empresa.ToString() +
            " ORDER BY record_id").Tables[0]);
        backgroundWorker1.ReportProgress(cont_++);


        // ** CÓDIGO PARA O ARQUIVO TXT

        nome_arquivo = "titulos.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < dts4.titulos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.titulos.Columns.Count; j++)
          {
            dados = dados + dts4.titulos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        //Libera memória
        dts4.titulos.Clear();
        dts4.titulos.Dispose();
        // Second progress step of titulos.
        backgroundWorker1.ReportProgress(cont_++);

      }
      //------------------------------------------------------------------
      //
      // 		ARQUIVO produto_lote.txt
      //
      //------------------------------------------------------------------
      {
        sql_ = new comandos_sql();
        // No ORDER BY here, so the lines of produtos_lote.txt follow the database's return order.
        // The file name is produtos_lote.txt, matching the table.
        str_sql = "SELECT * FROM produtos_lote WHERE empresa_id =" + Empresa.ToString();
        // Untyped table taken straight from the result, so its columns are exactly those the query
        // returns.
        TableProdutosLote = sql_.RetornaDataSet(str_sql).Tables[0];
        backgroundWorker1.ReportProgress(cont_++);

        nome_arquivo = "produtos_lote.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        for (int i = 0; i < TableProdutosLote.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < TableProdutosLote.Columns.Count; j++)
          {
            dados = dados + TableProdutosLote.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
        tw.Dispose();

        TableProdutosLote.Clear();
        TableProdutosLote.Dispose();
        // Last progress step. When every step is sent, the values run from 0 to 103: fifty-two
        // tables with two steps each.
        backgroundWorker1.ReportProgress(cont_++);
      }

      // Joins the kept messages with newlines into one exception. Thrown on the worker thread, it
      // reaches backgroundWorker1_RunWorkerCompleted as e.Error, whose message box then shows each
      // failed table's message on its own line. With no kept messages the method returns normally
      // and the handler reports success.
      if (ListError.Count > 0)
        throw new Exception(string.Join("\n", ListError.ToArray()));
    }

    //------------------------------------------------------------
    //
    //		BOTÕES
    //
    //------------------------------------------------------------
    private void btn_nao_fazer_copia_Click(object sender, EventArgs e)
    {
      // Closes the form without exporting. The button disappears once an export starts, so this
      // path exists only before that.
      Close();
    }

    /// <summary>
    /// Runs on the UI thread: checks the id, asks for confirmation, has the user pick the folder
    /// and starts the worker. The export itself runs on the worker thread.
    /// </summary>
    private void btn_salvar_Click(object sender, EventArgs e)
    {
      // Becomes false only when the id box is required and left blank.
      bool verifica = true;

      // The typed id is read only when the settings value is 1, the same case in which Shown made
      // the box visible.
      if (Empresa == 1)
      {
        // Trim removes the '_' prompt characters from both ends of the masked text; if nothing
        // remains, no id was typed. The mask allows up to nine digits, so the largest entry,
        // 999,999,999, still fits in an int.
        if (string.IsNullOrEmpty(txt_idEmpresa.Text.Trim(new char[] { '_' })))
        {
          // Stops the export; the form stays open for another try.
          verifica = false;
          // Warns about the missing id and goes no further.
          MessageBox.Show("ID da Empresa não pode ser nulo !!!", "ATENÇÃO !!!", MessageBoxButtons.OK,
                          MessageBoxIcon.Information);
        }
        else
          Empresa = Convert.ToInt32(txt_idEmpresa.Text.Trim(new char[] { '_' }));
      }

      // Reached only with a usable Empresa: either the settings value or the typed id.
      if (verifica)
      {
        // Answering No leaves the form as it was, with no folder created.
        if (MessageBox.Show("A cópia de segurança poderá demorar alguns minutos !!!" +
            "\n\nDESEJA CONTINUAR ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          // Covers the dialog and folder creation; errors in the export itself are reported by the
          // completion handler instead.
          try
          {
            // Default name is "Backup_BD" plus the current date and time in the current culture's
            // format, with '/' and ':' turned into '-', since neither may appear in a Windows file
            // name.
            saveFileDialog.FileName = "Backup_BD" + DateTime.Now.ToString().Replace("/", "-").Replace(":", "-");//Caminho do arquivo que será salvo
            // Cancelling the dialog changes nothing and starts no worker.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
              // The name picked in the save dialog becomes the export folder, and carrega_dados
              // writes all its files inside it.
              path_ = saveFileDialog.FileName;
              // Creates the folder along with any missing parent folders; if it already exists,
              // nothing happens and the append-mode writers add to any files already there.
              Directory.CreateDirectory(path_);

              //Inicia rotina
              btn_nao_fazer_copia.Visible = false;
              // Hiding both buttons keeps a second click from calling RunWorkerAsync while the
              // worker is busy, which would throw, and from closing the form during the export.
              btn_fazer_copia.Visible = false;

              // Starts the bar at zero before the worker's first report.
              progressBar1.Value = 0;
              // Values sent by carrega_dados run from 0 to 103 when every step reports, which
              // stays under this Maximum.
              progressBar1.Maximum = 112;

              // chamando o método que preenche o Datable e gaurda os dados no caminho descrito
              backgroundWorker1.RunWorkerAsync();
            }
          }
          catch (Exception ex)
          {
            // Folder or dialog failures are passed to relata_erros with the form name, message,
            // method name and stack trace, and then shown to the user; the form stays open.
            sql_padrao1 c_erro = new sql_padrao1();
            c_erro.relata_erros(Name, ex.Message, "btn_salvar_Click()", ex.StackTrace);
            // The buttons were not hidden if the failure came before that point, so the user can
            // try again.
            MessageBox.Show("Problemas ao realizar backup !!!" + "\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
    }
    //==================================================================

    private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      // Runs on a thread-pool thread. Reporting 0 first resets the bar before the first table. An
      // exception thrown by carrega_dados is caught by the BackgroundWorker and handed to
      // RunWorkerCompleted as e.Error. ReportProgress works here because the designer sets
      // WorkerReportsProgress to true.
      backgroundWorker1.ReportProgress(0);
      carrega_dados();
    }

    private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
    {
      // Raised on the thread that started the worker, the UI thread here, so it may set the
      // ProgressBar directly. The setter throws for values outside 0 to 112, the range set before
      // the worker started.
      progressBar1.Value = e.ProgressPercentage;
    }

    private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
      // e.Error holds the exception that ended carrega_dados: either the joined messages of the
      // caught failures or the first exception from a block without a try clause.
      if (e.Error != null)
        MessageBox.Show("Problemas ao realizar backup !!!" + "\n" + e.Error.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      else
        MessageBox.Show("Backup realizado com sucesso !!!", "SUCESSO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
      // The form closes after both success and failure, once the message box is dismissed.
      Close();
    }


    //------------------------------------------------------------------
    //
    // 		FAZER CÓPIA
    //
    //------------------------------------------------------------------
    private void monta_arquivos()
    {
      #region BACKUP

      // Writes the same set of files as carrega_dados but runs no query: it reads whatever rows
      // the tables hold at that moment. TableAtividadeEconomica and TableProdutosLote must already
      // hold tables, otherwise the first access to them throws and the catch below handles it.
      try
      {
        //Cria a pasta para armazenar o arquivo
        string folderName = System.DateTime.Now.ToString("ddMMyyyy_HHmmss");//Caminho para criar pasta no mesmo diretorio do projeto
        // The folder name is the current time as day, month, year, underscore, hour, minute and
        // second, a relative path resolved against the process's current directory. Two runs
        // within the same second share one folder, and append mode then adds lines to the files
        // already there.
        if (!Directory.Exists(folderName))
        {
          Directory.CreateDirectory(folderName);
        }
        // Path.Combine with a single argument returns it unchanged, so path_ is just the relative
        // folder name.
        path_ = Path.Combine(folderName);

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "atividade_economica.txt";
        // Writes atividade_economica.txt from the table's current rows, with the same line format
        // as carrega_dados.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        string dados = null;

        // An empty table leaves an empty file.
        for (int i = 0; i < TableAtividadeEconomica.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < TableAtividadeEconomica.Columns.Count; j++)
          {
            dados = dados + TableAtividadeEconomica.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        // Only Close is called here, which also releases the writer.
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "caixa.txt";
        // From here on the blocks reuse dados, declared once above, since they all share one try
        // scope.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts1.caixa.Rows.Count; i++)
        {
          dados = string.Empty;
          for (int j = 0; j < dts1.caixa.Columns.Count; j++)
          {
            dados = dados + dts1.caixa.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        // A failure in any file outside the estoque blocks jumps to the outer catch and skips all
        // the files after it.
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "caixa_movimento.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.caixa_movimento.Columns.Count; j++)
          {
            dados = dados + dts1.caixa_movimento.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "centro_custo_m.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts1.centro_custo_m.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.centro_custo_m.Columns.Count; j++)
          {
            dados = dados + dts1.centro_custo_m.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "comissao.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts1.comissao.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.comissao.Columns.Count; j++)
          {
            dados = dados + dts1.comissao.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "contas.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts1.contas.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.contas.Columns.Count; j++)
          {
            dados = dados + dts1.contas.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "contatitulos.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts1.contatitulos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.contatitulos.Columns.Count; j++)
          {
            dados = dados + dts1.contatitulos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "contrapartida.txt";
        // contrapartida is written from dts1 as it stands, like the other dts1 tables above.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts1.contrapartida.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.contrapartida.Columns.Count; j++)
          {
            dados = dados + dts1.contrapartida.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "corrente.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts1.corrente.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts1.corrente.Columns.Count; j++)
          {
            dados = dados + dts1.corrente.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "cotacao.txt";
        // First dts2 table written here, in the same order as in carrega_dados.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.cotacao.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.cotacao.Columns.Count; j++)
          {
            dados = dados + dts2.cotacao.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "diversos.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.diversos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.diversos.Columns.Count; j++)
          {
            dados = dados + dts2.diversos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "diversos_banco.txt";
        // Uses the same diversos_banco.txt name as carrega_dados for the diversos_bancos table.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.diversos_bancos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.diversos_bancos.Columns.Count; j++)
          {
            dados = dados + dts2.diversos_bancos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "diversos_cartao.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.diversos_cartao.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.diversos_cartao.Columns.Count; j++)
          {
            dados = dados + dts2.diversos_cartao.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "diversos_contatos.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.diversos_contatos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.diversos_contatos.Columns.Count; j++)
          {
            dados = dados + dts2.diversos_contatos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "diversos_enderecos.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.diversos_enderecos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.diversos_enderecos.Columns.Count; j++)
          {
            dados = dados + dts2.diversos_enderecos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "diversos_fisica.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.diversos_fisica.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.diversos_fisica.Columns.Count; j++)
          {
            dados = dados + dts2.diversos_fisica.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "diversos_juridica.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT		
        for (int i = 0; i < dts2.diversos_juridica.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.diversos_juridica.Columns.Count; j++)
          {
            dados = dados + dts2.diversos_juridica.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "empresa_bancos.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.empresa_bancos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_bancos.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_bancos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "empresa_clientes.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.empresa_clientes.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_clientes.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_clientes.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT		 		
        nome_arquivo = "empresa_contratos.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT		
        for (int i = 0; i < dts2.empresa_contratos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_contratos.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_contratos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "empresa_grade_itens.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.empresa_grade_itens.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_grade_itens.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_grade_itens.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "empresa_grupo.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.empresa_grupo.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_grupo.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_grupo.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "empresa_menu_inicial.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.empresa_menu_inicial.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_menu_inicial.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_menu_inicial.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "empresa_menu_item.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.empresa_menu_item.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_menu_item.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_menu_item.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "empresa_menu_mestre.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.empresa_menu_mestre.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_menu_mestre.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_menu_mestre.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT	 		
        nome_arquivo = "empresa_orcamento.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);
        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.empresa_orcamento.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_orcamento.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_orcamento.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "empresa_os.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts2.empresa_os.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts2.empresa_os.Columns.Count; j++)
          {
            dados = dados + dts2.empresa_os.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "empresa_parametro.txt";
        // First dts3 table written here.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts3.empresa_parametro.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.empresa_parametro.Columns.Count; j++)
          {
            dados = dados + dts3.empresa_parametro.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "empresa_senhas.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts3.empresa_senhas.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.empresa_senhas.Columns.Count; j++)
          {
            dados = dados + dts3.empresa_senhas.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "empresa_servicos.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts3.empresa_servicos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.empresa_servicos.Columns.Count; j++)
          {
            dados = dados + dts3.empresa_servicos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        try
        {
          // The estoque and estoque_venda writes have their own empty catches, so a failure there
          // skips only that file and the method goes on with the next one.
          nome_arquivo = "estoque.txt";
          tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

          // ** CÓDIGO PARA O ARQUIVO TXT
          dados = null;

          for (int i = 0; i < dtEstoque.Rows.Count; i++)
          {
            dados = string.Empty;

            for (int j = 0; j < dtEstoque.Columns.Count; j++)
            {
              dados = dados + dtEstoque.Rows[i][j].ToString().Trim() + "|";
            }
            tw.WriteLine(dados);
          }
          tw.Close();
        }
        catch { }


        // ** CÓDIGO PARA O ARQUIVO TXT
        try
        {
          nome_arquivo = "estoque_venda.txt";
          // dados is set to null again before the loop, which resets it to an empty string for
          // each row anyway.
          tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

          // ** CÓDIGO PARA O ARQUIVO TXT
          dados = null;

          for (int i = 0; i < dtEstoque_venda.Rows.Count; i++)
          {
            dados = string.Empty;

            for (int j = 0; j < dtEstoque_venda.Columns.Count; j++)
            {
              dados = dados + dtEstoque_venda.Rows[i][j].ToString().Trim() + "|";
            }
            tw.WriteLine(dados);
          }
          tw.Close();
        }
        catch { }


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "logs.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts3.logs.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.logs.Columns.Count; j++)
          {
            dados = dados + dts3.logs.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "mensagens.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts3.mensagens.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.mensagens.Columns.Count; j++)
          {
            dados = dados + dts3.mensagens.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "nota.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts3.nota.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.nota.Columns.Count; j++)
          {
            dados = dados + dts3.nota.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        //------------------------------------------------------------------
        //
        // 		ARQUIVO nota_calculos.txt
        //
        //------------------------------------------------------------------
        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "nota_calculos.txt";
        // Writes whatever rows dts3.nota_calculos holds; there is no paging here because nothing
        // is queried.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts3.nota_calculos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.nota_calculos.Columns.Count; j++)
          {
            dados = dados + dts3.nota_calculos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "nota_item.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.nota_item.Columns.Count; j++)
          {
            dados = dados + dts3.nota_item.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "nota_pedido.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts3.nota_pedido.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.nota_pedido.Columns.Count; j++)
          {
            dados = dados + dts3.nota_pedido.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "nota_posicao.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts3.nota_posicao.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.nota_posicao.Columns.Count; j++)
          {
            dados = dados + dts3.nota_posicao.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "nota_setup.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts3.nota_setup.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.nota_setup.Columns.Count; j++)
          {
            dados = dados + dts3.nota_setup.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "ordem_servico.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts3.ordem_servico.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts3.ordem_servico.Columns.Count; j++)
          {
            dados = dados + dts3.ordem_servico.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "pedido.txt";
        // First dts4 table written here.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts4.pedido.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.pedido.Columns.Count; j++)
          {
            dados = dados + dts4.pedido.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "pedido_item.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.pedido_item.Columns.Count; j++)
          {
            dados = dados + dts4.pedido_item.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "pedido_item_entrega.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts4.pedido_item_entrega.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.pedido_item_entrega.Columns.Count; j++)
          {
            dados = dados + dts4.pedido_item_entrega.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "plano.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts4.plano.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.plano.Columns.Count; j++)
          {
            dados = dados + dts4.plano.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "planos_condicoes.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts4.planos_condicoes.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.planos_condicoes.Columns.Count; j++)
          {
            dados = dados + dts4.planos_condicoes.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "planos_pagamento.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts4.planos_pagamento.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.planos_pagamento.Columns.Count; j++)
          {
            dados = dados + dts4.planos_pagamento.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();

        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "produtos_clientes.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts4.produtos_clientes.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.produtos_clientes.Columns.Count; j++)
          {
            dados = dados + dts4.produtos_clientes.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "produtos_receita.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts4.produtos_receita.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.produtos_receita.Columns.Count; j++)
          {
            dados = dados + dts4.produtos_receita.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "sispag.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts4.sispag.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.sispag.Columns.Count; j++)
          {
            dados = dados + dts4.sispag.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "titulos.txt";
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < dts4.titulos.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < dts4.titulos.Columns.Count; j++)
          {
            dados = dados + dts4.titulos.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();


        // ** CÓDIGO PARA O ARQUIVO TXT
        nome_arquivo = "produtos_lote.txt";
        // produtos_lote.txt is the last file; its rows come from TableProdutosLote as last
        // assigned.
        tw = new StreamWriter(path_ + "/" + nome_arquivo, true, System.Text.Encoding.UTF8);

        // ** CÓDIGO PARA O ARQUIVO TXT
        for (int i = 0; i < TableProdutosLote.Rows.Count; i++)
        {
          dados = string.Empty;

          for (int j = 0; j < TableProdutosLote.Columns.Count; j++)
          {
            dados = dados + TableProdutosLote.Rows[i][j].ToString().Trim() + "|";
          }
          tw.WriteLine(dados);
        }
        tw.Close();
      }
      catch (Exception ex)
      {
        // Any failure outside the estoque blocks ends up here: passed to relata_erros with the
        // form name, message, method name and stack trace, then shown to the user.
        sql_padrao1 c_erro = new sql_padrao1();
        c_erro.relata_erros(Name, ex.Message, "monta_arquivos()", ex.StackTrace);
        MessageBox.Show("Problemas ao realizar cópia de segurança !!!" + "\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        // Closes the form after the error message, so the files written before the failure stay in
        // the folder and the later ones are not written.
        Close();
      }
      #endregion BACKUP
    }

    protected override void Dispose(bool disposing)
    {
      // components is the designer container; the null check lets Dispose run when no container
      // was created.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // The base class then disposes the form and its child controls.
      base.Dispose(disposing);
    }
  }
}
