/*
 * Builds the in-memory rows that record a note's free-text messages and its financial entries, and
 * returns the SQL commands that save those entries. LancamentosDaNota loads the given note and
 * installments into dts3.nota and dts1.caixa_movimento, fills the shared fields numero_nota,
 * modelo_nota_selecionada, caixa_id, nome_cliente and cnpj_cpf_cliente, and calls
 * verifica_financeiro_2, which spreads any gap between the note total and the installment sum
 * through resto_total_original_final. Depending on the caixa flag of the first pedido row held by
 * financeiro.Ge_23_23.ge_23_00.dts4, it either creates new entries in gera_lancamentos or adjusts
 * stored ones in atualiza_lancamento. The sequence counters in empresa_parametro are written to
 * the database at once while rows are built, but the rows themselves are saved only through the
 * returned commands. nota_mensagem works separately, syncing dts3.mensagens with eleven message
 * texts.
 */
using Mestre;
using Mestre.classes;
using dataset;
using System;
using System.Windows.Forms;
using System.Data;
using System.Net.Mail;
using System.Data.Sql;


using Ionic.Zip;
using CrystalDecisions.CrystalReports.Engine;//Para acesso a XXXXX.rpt 
using CrystalDecisions.Shared;
using Meus_Controles;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.ReportSource;

namespace nota
{
 public partial class Ge_76_00:Meus_Controles.Form_pai2
 {
  /// <summary>
  /// Sequences 1 to 7 take the seven message text boxes as typed, and sequences 8 to 11 take
  /// adicional1 to adicional4 trimmed; rows with any other sequence are left untouched.
  /// </summary>
  private void nota_mensagem()
  { 
   // Existing message rows are updated in place by their sequence; rows are then created only
   // for non-empty texts whose sequence has no row yet.
   if (dts3.mensagens.Rows.Count > 0)
   { 
    // An existing row is rewritten even when its text is now empty, so a cleared box leaves a row
    // with an empty descricao rather than removing it.
    for (int i = 0; i < dts3.mensagens.Rows.Count; i++)
    { 
     // The checks are independent ifs, so each row is compared against all eleven sequence values.
     if (Convert.ToInt32(dts3.mensagens.Rows[i]["sequencia"]) == 1)
     {
      // Besides the text, numero and modelo_nota are restamped from the current note so older rows
      // follow a changed note number or model.
      dts3.mensagens[i]["descricao"] = textBox_mensagem1.Text;
      dts3.mensagens[i]["numero"] = numero_nota;
      dts3.mensagens[i]["modelo_nota"] = modelo_nota_selecionada;
     }
     if (Convert.ToInt32(dts3.mensagens.Rows[i]["sequencia"]) == 2)
     { 
      dts3.mensagens[i]["descricao"] = textBox_mensagem2.Text;
      dts3.mensagens[i]["numero"] = numero_nota;
      dts3.mensagens[i]["modelo_nota"] = modelo_nota_selecionada;
     }
     if (Convert.ToInt32(dts3.mensagens.Rows[i]["sequencia"]) == 3)
     { 
      dts3.mensagens[i]["descricao"] = textBox_mensagem3.Text;
      dts3.mensagens[i]["numero"] = numero_nota;
      dts3.mensagens[i]["modelo_nota"] = modelo_nota_selecionada;
     }
     if (Convert.ToInt32(dts3.mensagens.Rows[i]["sequencia"]) == 4)
     { 
      dts3.mensagens[i]["descricao"] = textBox_mensagem4.Text;
      dts3.mensagens[i]["numero"] = numero_nota;
      dts3.mensagens[i]["modelo_nota"] = modelo_nota_selecionada;
     }
     if (Convert.ToInt32(dts3.mensagens.Rows[i]["sequencia"]) == 5)
     { 
      dts3.mensagens[i]["descricao"] = textBox_mensagem5.Text;
      dts3.mensagens[i]["numero"] = numero_nota;
      dts3.mensagens[i]["modelo_nota"] = modelo_nota_selecionada;
     }
     if (Convert.ToInt32(dts3.mensagens.Rows[i]["sequencia"]) == 6)
     { 
      dts3.mensagens[i]["descricao"] = textBox_mensagem6.Text;
      dts3.mensagens[i]["numero"] = numero_nota;
      dts3.mensagens[i]["modelo_nota"] = modelo_nota_selecionada;
     }
     if (Convert.ToInt32(dts3.mensagens.Rows[i]["sequencia"]) == 7)
     { 
      dts3.mensagens[i]["descricao"] = textBox_mensagem7.Text;
      dts3.mensagens[i]["numero"] = numero_nota;
      dts3.mensagens[i]["modelo_nota"] = modelo_nota_selecionada;
     }
     if (Convert.ToInt32(dts3.mensagens.Rows[i]["sequencia"]) == 8)
     { 
      // The adicional texts are trimmed here, unlike the text boxes above.
      dts3.mensagens[i]["descricao"] = adicional1.Trim();
      dts3.mensagens[i]["numero"] = numero_nota;
      dts3.mensagens[i]["modelo_nota"] = modelo_nota_selecionada;
     }
     if (Convert.ToInt32(dts3.mensagens.Rows[i]["sequencia"]) == 9)
     { 
      dts3.mensagens[i]["descricao"] = adicional2.Trim();
      dts3.mensagens[i]["numero"] = numero_nota;
      dts3.mensagens[i]["modelo_nota"] = modelo_nota_selecionada;
     }
     if (Convert.ToInt32(dts3.mensagens.Rows[i]["sequencia"]) == 10)
     { 
      dts3.mensagens[i]["descricao"] = adicional3.Trim();
      dts3.mensagens[i]["numero"] = numero_nota;
      dts3.mensagens[i]["modelo_nota"] = modelo_nota_selecionada;
     }
     if (Convert.ToInt32(dts3.mensagens.Rows[i]["sequencia"]) == 11)
     { 
      dts3.mensagens[i]["descricao"] = adicional4.Trim();
      dts3.mensagens[i]["numero"] = numero_nota;
      dts3.mensagens[i]["modelo_nota"] = modelo_nota_selecionada;
     }            
    }
   }
   { 
    // Runs after the update loop, so a sequence that already has a row is never added twice;
    // Select skips rows marked deleted, so a deleted row does not block a new one.
    DataRow dr;	
    // A new row needs both a non-empty text and no current row with this sequence; every new row
    // gets tipo "1" and the current Empresa.
    if (textBox_mensagem1.Text != string.Empty && dts3.mensagens.Select("sequencia = 1").Length == 0)
    {
     dr = dts3.mensagens.NewmensagensRow();
     dr["empresa_id"] = Empresa;
     dr["tipo"] = "1";
     dr["descricao"] = textBox_mensagem1.Text;
     dr["numero"] = numero_nota;
     dr["sequencia"] = 1;	
     dr["modelo_nota"] = modelo_nota_selecionada;	
     dts3.mensagens.Rows.Add(dr);
    }
    if (textBox_mensagem2.Text != string.Empty && dts3.mensagens.Select("sequencia = 2").Length == 0)
    {
     dr = dts3.mensagens.NewmensagensRow();
     dr["empresa_id"] = Empresa;
     dr["tipo"] = "1";
     dr["descricao"] = textBox_mensagem2.Text;
     dr["numero"] = numero_nota;
     dr["sequencia"] = 2;	
     dr["modelo_nota"] = modelo_nota_selecionada;	
     dts3.mensagens.Rows.Add(dr);
    }
    if (textBox_mensagem3.Text != string.Empty && dts3.mensagens.Select("sequencia = 3").Length == 0)
    {
     dr = dts3.mensagens.NewmensagensRow();
     dr["empresa_id"] = Empresa;
     dr["tipo"] = "1";
     dr["descricao"] = textBox_mensagem3.Text;
     dr["numero"] = numero_nota;
     dr["sequencia"] = 3;		
     dr["modelo_nota"] = modelo_nota_selecionada;	
     dts3.mensagens.Rows.Add(dr);
    }
    if (textBox_mensagem4.Text != string.Empty && dts3.mensagens.Select("sequencia = 4").Length == 0)
    {
     dr = dts3.mensagens.NewmensagensRow();
     dr["empresa_id"] = Empresa;
     dr["tipo"] = "1";
     dr["descricao"] = textBox_mensagem4.Text;
     dr["numero"] = numero_nota;
     dr["sequencia"] = 4;
     dr["modelo_nota"] = modelo_nota_selecionada;	
     dts3.mensagens.Rows.Add(dr);
    }
    if (textBox_mensagem5.Text != string.Empty && dts3.mensagens.Select("sequencia = 5").Length == 0)
    {
     dr = dts3.mensagens.NewmensagensRow();
     dr["empresa_id"] = Empresa;
     dr["tipo"] = "1";
     dr["descricao"] = textBox_mensagem5.Text;
     dr["numero"] = numero_nota;
     dr["sequencia"] = 5;
     dr["modelo_nota"] = modelo_nota_selecionada;	
     dts3.mensagens.Rows.Add(dr);
    }
    if (textBox_mensagem6.Text != string.Empty && dts3.mensagens.Select("sequencia = 6").Length == 0)
    {
     dr = dts3.mensagens.NewmensagensRow();
     dr["empresa_id"] = Empresa;
     dr["tipo"] = "1";
     dr["descricao"] = textBox_mensagem6.Text;
     dr["numero"] = numero_nota;
     dr["sequencia"] = 6;
     dr["modelo_nota"] = modelo_nota_selecionada;	
     dts3.mensagens.Rows.Add(dr);
    }
    if (textBox_mensagem7.Text != string.Empty && dts3.mensagens.Select("sequencia = 7").Length == 0)
    {
     dr = dts3.mensagens.NewmensagensRow();
     dr["empresa_id"] = Empresa;
     dr["tipo"] = "1";
     dr["descricao"] = textBox_mensagem7.Text;
     dr["numero"] = numero_nota;
     dr["sequencia"] = 7;
     dr["modelo_nota"] = modelo_nota_selecionada;	
     dts3.mensagens.Rows.Add(dr);
    }
    // The emptiness test uses the untrimmed value, so an adicional made only of spaces passes it
    // and is stored trimmed, as an empty description.
    if (adicional1 != string.Empty && dts3.mensagens.Select("sequencia = 8").Length == 0)
    {
     dr = dts3.mensagens.NewmensagensRow();
     dr["empresa_id"] = Empresa;
     dr["tipo"] = "1";
     dr["descricao"] = adicional1.Trim();
     dr["numero"] = numero_nota;
     dr["sequencia"] = 8;
     dr["modelo_nota"] = modelo_nota_selecionada;		
     dts3.mensagens.Rows.Add(dr);
    }
    if (adicional2 != string.Empty && dts3.mensagens.Select("sequencia = 9").Length == 0)
    {
     dr = dts3.mensagens.NewmensagensRow();
     dr["empresa_id"] = Empresa;
     dr["tipo"] = "1";
     dr["descricao"] = adicional2.Trim();
     dr["numero"] = numero_nota;
     dr["sequencia"] = 9;
     dr["modelo_nota"] = modelo_nota_selecionada;		
     dts3.mensagens.Rows.Add(dr);
    }
    if (adicional3 != string.Empty && dts3.mensagens.Select("sequencia = 10").Length == 0)
    {
     dr = dts3.mensagens.NewmensagensRow();
     dr["empresa_id"] = Empresa;
     dr["tipo"] = "1";
     dr["descricao"] = adicional3.Trim();
     dr["numero"] = numero_nota;
     dr["sequencia"] = 10;
     dr["modelo_nota"] = modelo_nota_selecionada;		
     dts3.mensagens.Rows.Add(dr);
    }
    if (adicional4 != string.Empty && dts3.mensagens.Select("sequencia = 11").Length == 0)
    {
     dr = dts3.mensagens.NewmensagensRow();
     dr["empresa_id"] = Empresa;
     dr["tipo"] = "1";
     dr["descricao"] = adicional4.Trim();
     dr["numero"] = numero_nota;
     dr["sequencia"] = 11;
     dr["modelo_nota"] = modelo_nota_selecionada;		
     dts3.mensagens.Rows.Add(dr);
    }
   }
  }
	   
  /// <summary>
  /// "Gerar financeiro" da NF-e do mesmo pedido (Ge_79_00): os lançamentos desta nota (corrente, contrapartida, títulos
  /// das parcelas a vencer e as parcelas do caixa) sobre a nota e as parcelas dadas; volta os comandos que os gravam.
  /// </summary>
  internal System.Collections.Generic.List<string> LancamentosDaNota(DataTable nota, DataTable parcelas, int modelo, int caixa, string cliente, string cnpj)
  {
   // The note must bring at least one row, since its first row supplies numero_nota and, later,
   // the total used for every entry.
   dts3.nota.Merge(nota);
   dts1.caixa_movimento.Merge(parcelas);
   numero_nota = Convert.ToInt32(nota.Rows[0]["nota"]);
   modelo_nota_selecionada = modelo;
   caixa_id = caixa;
   nome_cliente = cliente;
   cnpj_cpf_cliente = cnpj;
   // All row building happens here, and it also moves the empresa_parametro counters in the
   // database before any returned command is run.
   verifica_financeiro_2();
   // The command lists are concatenated in a fixed order: contrapartida, caixa_movimento, titulos,
   // then corrente, so the caller runs them in that order.
   System.Collections.Generic.List<string> strSQL = sql_padrao_.UpdateContrapartida(dts1.contrapartida);
   strSQL.AddRange(sql_padrao_.UpdateCaixaMovimento(dts1.caixa_movimento));
   strSQL.AddRange(sql_padrao_.UpdateTitulos(dts4.titulos));
   strSQL.AddRange(sql_padrao_.UpdateCorrente(dts1.corrente));
   return strSQL;
  }

  void verifica_financeiro_2()  
  { 
   // Sums the installment values as they arrive, before any adjustment.
   double val_corrente = 0;
   for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
   { 
    val_corrente = val_corrente + Convert.ToDouble(dts1.caixa_movimento.Rows[i]["valor"]);
   }
   // Splits the difference between the note total and that sum evenly per installment, rounded to
   // cents. Example: total 100 with three installments of 30 gives (100 - 90) / 3 = 3.333, rounded
   // to 3.33, so each becomes 33.33 and the sum is 99.99; a gap under half a cent per installment
   // rounds to 0.
   resto_total_original_final = Math.Round((Convert.ToDouble(dts3.nota.Rows[0]["total"]) - val_corrente) / dts1.caixa_movimento.Rows.Count, 2);
   // A false caixa flag on the order builds fresh entries; otherwise the stored entries are only
   // touched when the totals disagree.
   if (Convert.ToBoolean(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"]) == false)
   {
    gera_lancamentos();
   }          
   else
   { 
    // In this branch the installments only get the note number and model; the per-installment
    // difference is added only if atualiza_lancamento runs.
    foreach (DataRow dr in dts1.caixa_movimento.Rows)
    { 
     dr["nota"] = Convert.ToInt32(dts3.nota.Rows[0]["nota"]);
     dr["modelo_nota"] = modelo_nota_selecionada;
    }   
    double val_sub_item = 0;      
    // Item discounts are summed so the comparison below is made against the total minus discounts.
    foreach (DataRow dd in financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows)
    { 
     val_sub_item = val_sub_item + Convert.ToDouble(dd["desconto"]);
    }
    // The two comparisons together mean "not equal": any difference between the discounted total
    // and the original installment sum triggers the update.
    if (Convert.ToDouble(dts3.nota.Rows[0]["total"]) - val_sub_item > val_corrente || Convert.ToDouble(dts3.nota.Rows[0]["total"]) - val_sub_item < val_corrente)
     atualiza_lancamento();        
   }
  }
        
  /// <summary>
  /// Adds one installment title per future due date, two opposite corrente entries for the note
  /// total, and a pair of contrapartida rows linking their numbers; the tables other than
  /// contatitulos are not cleared first, so rows are appended to whatever they already hold.
  /// </summary>
  void gera_lancamentos()
  { 
   bool parcela = false;
   // Only the first row of this query is used, as the account of the first corrente entry when any
   // title is created.
   dts1.contatitulos.Clear();
   dts1.contatitulos.Merge(this.sql_.RetornaDataSet("SELECT c.*,co.descricao,co.auxiliar,co.financeiro " +
                                              " FROM   contatitulos c,contas co " +
                                              " WHERE  c.empresa =" + this.Empresa + " AND c.tipo = 2 " +
                                              " AND c.titulos = 5 AND co.auxiliar = c.conta " +
                                              " AND co.empresa_id = c.empresa").Tables[0]);
                
   // Item 19 is the corrente number counter: it is read, incremented and written straight back so
   // the number is reserved before any row is saved.
   this.EmpresaParametrosCorrente = this.sql_.RetornaDataSet("SELECT *" +
                                                             " FROM  empresa_parametro" +
                                                             " WHERE empresa_id=" + Empresa + " " +
                                                             " AND  item=19").Tables[0];
   this.EmpresaParametrosCorrente.Rows[0]["campo_valor"] = Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]) + 1;
   this.sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]) + " WHERE  empresa_id  =" + Empresa + " AND item = 19");
   // comum and conta_padrao both keep this first reserved number; it becomes the shared nrocomum
   // of the installments, titles and both entries, and one side of the contrapartida pair.
   // Example: counter at 41 gives 42 here.
   int comum = Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]);
   int conta_padrao = Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]);
   if (dts1.caixa_movimento.Rows.Count > 0)
   { 
    foreach (DataRow dr in dts1.caixa_movimento.Rows)
    { 
     dr["caixa_id"] = caixa_id;
     dr["nota"] = Convert.ToInt32(dts3.nota.Rows[0]["nota"]);
     dr["cnpj_cic"] = cnpj_cpf_cliente;
     // Every installment receives the per-installment difference from verifica_financeiro_2, so
     // the values summed here match the note total up to cent rounding.
     dr["valor"] = Math.Round(Convert.ToDouble(dr["valor"]) + resto_total_original_final, 2);
     dr["nrocomum"] = comum;
     dr["modelo_nota"] = modelo_nota_selecionada;
     // Only installments due after today become titles; one due today or earlier stays a plain
     // installment with no titulo set.
     if (Convert.ToDateTime(dr["vencimento"]) > DateTime.Today)
     { 
      parcela = true;
      // Item 31 is the title number counter, reserved one at a time for each future installment by
      // the same read, increment and write sequence.
      EmpresaParametrosTitulos = this.sql_.RetornaDataSet("SELECT * FROM  empresa_parametro WHERE empresa_id=" + Empresa + " AND  item=31").Tables[0];
      EmpresaParametrosTitulos.Rows[0]["campo_valor"] = Convert.ToInt32(this.EmpresaParametrosTitulos.Rows[0]["campo_valor"]) + 1;
      sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + Convert.ToInt32(this.EmpresaParametrosTitulos.Rows[0]["campo_valor"]) + " WHERE empresa_id = " + Empresa + " AND item = 31");
      dts4.titulosRow dr_titulo = dts4.titulos.NewtitulosRow();
      // origem takes the first reserved corrente number (42 in the example), since the second
      // number has not been reserved yet at this point.
      dr_titulo.origem = Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]);
      dr_titulo.vencimento = Convert.ToDateTime(dr["vencimento"]);
      dr_titulo.saldo = Math.Round(Convert.ToDouble(dr["valor"]), 2);
      dr_titulo.comissao = 0;
      dr_titulo.empresa_id = Empresa;
      dr_titulo.valor = Math.Round(Convert.ToDouble(dr["valor"]), 2);
      dr_titulo.situacao = true;
      dr_titulo.baixas = 0;
      // The text reads like "Venda - order - Nota nº number - Parc: n/total", where total is the
      // count of all installments, including those without a title.
      dr_titulo.complemento = "Venda - " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"].ToString() + " - Nota nº " + numero_nota.ToString() + " - Parc: " + dr["parcela"].ToString() + "/" + dts1.caixa_movimento.Rows.Count.ToString();
      dr_titulo.nrocomum = comum;
      dr_titulo.titulo = Convert.ToInt32(this.EmpresaParametrosTitulos.Rows[0]["campo_valor"]);
      dr_titulo.posicao = true;
      dr_titulo.sispag = false;
      dts4.titulos.Rows.Add(dr_titulo);
      // Links the installment to the title just created by its number.
      dr["titulo"] = Convert.ToInt32(this.EmpresaParametrosTitulos.Rows[0]["campo_valor"]);
     }
    }
   }
   // Item 25 holds the auxiliar of the default counter account; its first row gives the account
   // and name of the second entry in both branches below.
   EmpresaParametrosNomeContaPadrao = this.sql_.RetornaDataSet(" SELECT c.*,ep.*" +
                                                               " FROM contas c, empresa_parametro ep" +
                                                               " WHERE ep.empresa_id = " + Empresa + " AND ep.item = 25" +
                                                               " AND ep.campo_valor = c.auxiliar " +
                                                               " AND c.empresa_id = ep.empresa_id").Tables[0];
   // With at least one title the first entry goes to the account from contatitulos under the
   // client's name with tipo 5; otherwise it goes to auxiliar account 1 named "CAIXA" with tipo 1.
   if (parcela == true)
   { 
    // Positive entry for the full note total, numbered with the first reserved number and marked
    // contra true.
    dts1.correnteRow dr_corrente = dts1.corrente.NewcorrenteRow();
    dr_corrente.empresa_id = Empresa;
    dr_corrente.historico_id = 1;
    dr_corrente.valor = Math.Round(Convert.ToDouble(dts3.nota.Rows[0]["total"]), 2);
    dr_corrente.data = DateTime.Today;
    dr_corrente.status = true;
    dr_corrente.complemento = "";
    dr_corrente.caixa_id = caixa_id;
    dr_corrente.auxiliar_conta = Convert.ToInt32(dts1.contatitulos.Rows[0]["auxiliar"]);
    dr_corrente.diversos_id = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]);
    dr_corrente.auxiliar_centrocusto = 0;
    dr_corrente.historico = "";
    // Formats the current time as two-digit hours and minutes, for example 9:05 becomes "09:05".
    dr_corrente.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
    dr_corrente.nome_conta = nome_cliente;
    dr_corrente.lancamento = DateTime.Now;
    dr_corrente.numero = Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]);
    dr_corrente.tipo = 5;
    dr_corrente.numero_banco = 0;
    dr_corrente.cartao = 0f;
    dr_corrente.operacao = 0;
    dr_corrente.convenio_id = 0;
    dr_corrente.pedido = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]);
    dr_corrente.contra = true;
    dr_corrente.situacao = true;
    dr_corrente.titulo = 0;
    dr_corrente.baixa = 1;
    dr_corrente.nrocomum = comum;
    dts1.corrente.Rows.Add(dr_corrente);
    //--------------------SEGUNDO PARA NÃO DAR ERRO NA CHAVE PRIMARIA ------------------------------------------
    this.EmpresaParametrosCorrente = this.sql_.RetornaDataSet("SELECT * FROM  empresa_parametro WHERE empresa_id = " + Empresa + " AND item = 19").Tables[0];
    // The counter is read again from the database and incremented, giving the second number (43 in
    // the example) for the opposite entry.
    this.EmpresaParametrosCorrente.Rows[0]["campo_valor"] = Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]) + 1;
    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]) + " WHERE empresa_id = " + Empresa + " AND item = 19");
    dts1.correnteRow dr_corrente_seg = dts1.corrente.NewcorrenteRow();
    dr_corrente_seg.empresa_id = Empresa;
    dr_corrente_seg.historico_id = 1;
    // Negative note total on the default account, numbered with the second number and marked
    // contra false, so the two entries sum to zero.
    dr_corrente_seg.valor = Math.Round(-Convert.ToDouble(dts3.nota.Rows[0]["total"]), 2);
    dr_corrente_seg.data = DateTime.Today;
    dr_corrente_seg.status = true;
    dr_corrente_seg.complemento = "";
    dr_corrente_seg.caixa_id = caixa_id;
    dr_corrente_seg.auxiliar_conta = Convert.ToInt32(this.EmpresaParametrosNomeContaPadrao.Rows[0]["auxiliar"]);
    dr_corrente_seg.diversos_id = 0;
    dr_corrente_seg.auxiliar_centrocusto = 0;
    dr_corrente_seg.cartao = 0f;
    dr_corrente_seg.historico = "";
    dr_corrente_seg.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
    dr_corrente_seg.nome_conta = this.EmpresaParametrosNomeContaPadrao.Rows[0]["descricao"].ToString();
    dr_corrente_seg.lancamento = DateTime.Now;
    dr_corrente_seg.numero = Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]);
    dr_corrente_seg.tipo = 0;
    dr_corrente_seg.numero_banco = 0;
    dr_corrente_seg.operacao = 0;
    dr_corrente_seg.convenio_id = 0;
    dr_corrente_seg.pedido = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]);
    dr_corrente_seg.contra = false;
    dr_corrente_seg.situacao = true;
    dr_corrente_seg.titulo = 0;
    dr_corrente_seg.baixa = 1;
    dr_corrente_seg.nrocomum = comum;
    dts1.corrente.Rows.Add(dr_corrente_seg);
   }
   else
   { 
    // cria um registro no caixa
    dts1.correnteRow dr_corrente = dts1.corrente.NewcorrenteRow();
    // Same positive entry as above, differing only in account, name and tipo.
    dr_corrente.empresa_id = Empresa;
    dr_corrente.historico_id = 1;
    dr_corrente.valor = Math.Round(Convert.ToDouble(dts3.nota.Rows[0]["total"]), 2);
    dr_corrente.data = DateTime.Today;
    dr_corrente.status = true;
    dr_corrente.complemento = "";
    dr_corrente.caixa_id = caixa_id;
    dr_corrente.auxiliar_conta = 1;
    dr_corrente.diversos_id = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]);
    dr_corrente.auxiliar_centrocusto = 0;
    dr_corrente.historico = "";
    dr_corrente.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
    dr_corrente.nome_conta = "CAIXA";
    dr_corrente.lancamento = DateTime.Now;
    dr_corrente.numero = Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]);
    dr_corrente.tipo = 1;
    dr_corrente.numero_banco = 0;
    dr_corrente.cartao = 0f;
    dr_corrente.operacao = 0;
    dr_corrente.convenio_id = 0;
    dr_corrente.pedido = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]);
    dr_corrente.contra = true;
    dr_corrente.situacao = true;
    dr_corrente.titulo = 0;
    dr_corrente.baixa = 1;
    dr_corrente.nrocomum = comum;
    dts1.corrente.Rows.Add(dr_corrente);
    //--------------------SEGUNDO PARA NÃO DAR ERRO NA CHAVE PRIMARIA ------------------------------------------
    this.EmpresaParametrosCorrente = sql_.RetornaDataSet("SELECT * FROM  empresa_parametro WHERE empresa_id = " + Empresa + " AND item = 19").Tables[0];
    // Same second-number reservation as in the other branch.
    this.EmpresaParametrosCorrente.Rows[0]["campo_valor"] = Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]) + 1;
    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]) + " WHERE empresa_id = " + Empresa + " AND item = 19");
    dts1.correnteRow dr_corrente_seg = dts1.corrente.NewcorrenteRow();
    dr_corrente_seg.empresa_id = Empresa;
    dr_corrente_seg.historico_id = 1;
    dr_corrente_seg.valor = Math.Round(-Convert.ToDouble(dts3.nota.Rows[0]["total"]), 2);
    dr_corrente_seg.data = DateTime.Today;
    dr_corrente_seg.status = true;
    dr_corrente_seg.complemento = "";
    dr_corrente_seg.caixa_id = caixa_id;
    dr_corrente_seg.auxiliar_conta = Convert.ToInt32(this.EmpresaParametrosNomeContaPadrao.Rows[0]["auxiliar"]);
    dr_corrente_seg.diversos_id = 0;
    dr_corrente_seg.auxiliar_centrocusto = 0;
    dr_corrente_seg.cartao = 0f;
    dr_corrente_seg.historico = "";
    dr_corrente_seg.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
    dr_corrente_seg.nome_conta = this.EmpresaParametrosNomeContaPadrao.Rows[0]["descricao"].ToString();
    dr_corrente_seg.lancamento = DateTime.Now;
    dr_corrente_seg.numero = Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]);
    dr_corrente_seg.tipo = 0;
    dr_corrente_seg.numero_banco = 0;
    dr_corrente_seg.operacao = 0;
    dr_corrente_seg.convenio_id = 0;
    dr_corrente_seg.pedido = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]);
    dr_corrente_seg.contra = false;
    dr_corrente_seg.situacao = true;
    dr_corrente_seg.titulo = 0;
    dr_corrente_seg.baixa = 1;
    dr_corrente_seg.nrocomum = comum;
    dts1.corrente.Rows.Add(dr_corrente_seg);
   }
   // EmpresaParametrosCorrente now holds the second number, so the two rows link the numbers in
   // both directions: with the example, (42, 43) and (43, 42).
   dts1.contrapartidaRow dr_alfa = dts1.contrapartida.NewcontrapartidaRow();
   dr_alfa.empresa_id = Empresa;
   dr_alfa.conta = conta_padrao;
   dr_alfa.contra = Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]);
   dts1.contrapartida.Rows.Add(dr_alfa);
   dts1.contrapartidaRow dr_beta = dts1.contrapartida.NewcontrapartidaRow();
   dr_beta.empresa_id = Empresa;
   dr_beta.conta = Convert.ToInt32(this.EmpresaParametrosCorrente.Rows[0]["campo_valor"]);
   dr_beta.contra = conta_padrao;
   dts1.contrapartida.Rows.Add(dr_beta);
  }
        
  /// <summary>
  /// Used when the order's caixa flag is set and totals disagree: it reloads the order's stored
  /// entries and titles and moves them to the current note total instead of creating new ones.
  /// </summary>
  void atualiza_lancamento()
  { 
   int comum = 0;
   foreach (DataRow dr in dts1.caixa_movimento.Rows)
   { 
    // Applies the per-installment difference to every installment, as gera_lancamentos does.
    dr["valor"] = Math.Round(Convert.ToDouble(dr["valor"]) + resto_total_original_final, 2);
   }
   // Clearing first means the corrente commands built afterwards cover only this order's stored
   // rows, limited to orders with uso = 1.
   dts1.corrente.Clear();
   dts1.corrente.Merge(this.sql_.RetornaDataSet("SELECT c.*" +
                                          " FROM corrente c,pedido p" +
                                          " WHERE c.empresa_id = " + Empresa + " AND c.pedido = " + Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]) + 
                                          " AND p.uso = 1 AND p.pedido = c.pedido " +
                                          " AND p.empresa_id = c.empresa_id ").Tables[0]);
   // Only entries with situacao true are changed; each keeps its sign, taking plus or minus the
   // rounded note total, and an entry with value 0 counts as not positive and gets the negative
   // total.
   for (int i = 0; i < dts1.corrente.Rows.Count; i++)
   { 
    if (Convert.ToBoolean(dts1.corrente.Rows[i]["situacao"]) == true)
    { 
     if (Convert.ToDouble(dts1.corrente.Rows[i]["valor"]) > 0)
      dts1.corrente.Rows[i]["valor"] = Math.Round(Convert.ToDouble(dts3.nota.Rows[0]["total"]), 2);
     else
      dts1.corrente.Rows[i]["valor"] = Math.Round(-Convert.ToDouble(dts3.nota.Rows[0]["total"]), 2);
     // comum ends as the nrocomum of the last active entry read; with no active entry it stays 0
     // and the title query below asks for nrocomum = 0.
     comum =  Convert.ToInt32(dts1.corrente.Rows[i]["nrocomum"]);
    }        
   }
   // Titles are reloaded by that shared number alone, not by order or note.
   dts4.titulos.Clear();
   dts4.titulos.Merge(this.sql_.RetornaDataSet("SELECT * FROM titulos WHERE empresa_id = " + Empresa + " AND nrocomum = " + comum).Tables[0]);
   for (int i = 0; i < dts4.titulos.Rows.Count; i++)
   { 
    // Active titles get the same per-installment difference on both valor and saldo, keeping them
    // equal to their installments after the change.
    if (Convert.ToBoolean(dts4.titulos.Rows[i]["situacao"]) == true)      
    {
     dts4.titulos.Rows[i]["valor"] = Math.Round(Convert.ToDouble(dts4.titulos.Rows[i]["valor"]) + resto_total_original_final, 2);    
     dts4.titulos.Rows[i]["saldo"] = Math.Round(Convert.ToDouble(dts4.titulos.Rows[i]["saldo"]) + resto_total_original_final, 2);
    }
   }
  }       
 }
}
