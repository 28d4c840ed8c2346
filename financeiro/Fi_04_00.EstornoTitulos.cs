/*
 * Part of the Fi_04_00 form: it reduces ledger entries, titles and cost-centre rows for one
 * selected title, and drives the screen used to choose titles or settlements. EstornoTitulos reads
 * row i of dstitulos and reloads the active entries (corrente), titles and cost-centre rows that
 * share its nrocomum into dts1 and dts4. It then takes the title's saldo off those entries and
 * rebalances them, switches the title off, and reshapes the tax titles and cost-centre rows to
 * match; all of this changes only in-memory rows. ColorirGrid paints and counts grid_estorno rows
 * that are blocked or carry a cost centre. The two mode buttons switch between title and
 * settlement views, the radio handler picks the visible filter panels, and the titular handlers
 * keep a list of chosen clients with no repeats.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Meus_Controles;
using Mestre.classes;
using Npgsql;
using Mestre;
using padrao;
using dataset;
namespace financeiro
{
    public partial class Fi_04_00 : Form_pai2
    {
        /// <summary>
        /// Works on the dstitulos row at index i, which must be set before the call. It clears
        /// dts1.corrente, dts4.titulos and dts1.centro_custo_m and refills them only with rows for
        /// that row's nrocomum, so anything they held earlier is lost. Every later step edits these
        /// rows in memory.
        /// </summary>
        private void EstornoTitulos()
        {
            comandos_sql comandos_sqls = new comandos_sql();
            // Set when any loaded entry's complemento contains the general service-invoice tax
            // text. It later stops tax titles from being switched off when there is only one
            // non-tax title.
            bool tem_impostos = false;

            // Rows go into local tables first, so the tax-text scan runs before they are merged
            // into the shared dataset tables.
            dts1.correnteDataTable corrente_ = new dts1.correnteDataTable();
            dts4.titulosDataTable titulos_ = new dts4.titulosDataTable();

            dts1.corrente.Rows.Clear();
            dts4.titulos.Rows.Clear();
            corrente_.Rows.Clear();

            // Only active entries (situacao = true) of this company and nrocomum are loaded, and
            // titles are filtered the same way. Cost-centre rows ignore situacao.
            corrente_.Merge(comandos_sqls.RetornaDataSet("SELECT * FROM corrente WHERE empresa_id = " + Empresa_id.ToString() + " AND nrocomum = " + Convert.ToInt32(dstitulos.Rows[i]["nrocomum"]) + " and situacao = true").Tables[0], true, MissingSchemaAction.Add);
            titulos_.Merge(comandos_sqls.RetornaDataSet("SELECT * FROM titulos WHERE empresa_id = " + Empresa_id.ToString() + " AND nrocomum = " + Convert.ToInt32(dstitulos.Rows[i]["nrocomum"])  + " and situacao = true").Tables[0]);
            

            dts1.centro_custo_m.Rows.Clear();
            dts1.centro_custo_m.Merge(comandos_sqls.RetornaDataSet("SELECT * FROM centro_custo_m WHERE empresa_id = " + Empresa_id.ToString() + " AND nrocomum = " + Convert.ToInt32(dstitulos.Rows[i]["nrocomum"])).Tables[0], true, MissingSchemaAction.Add);
            // Stops at the first match, because only whether such an entry exists matters.
            for (int i_ = 0; i_ < corrente_.Rows.Count; i_++)
            {

                if (corrente_.Rows[i_]["complemento"].ToString().Contains("IMPOSTO GERAL NOTA DE SERVIÇO"))
                {
                    tem_impostos = true;
                    break;
                }
            }
            dts1.corrente.Merge(corrente_, true, MissingSchemaAction.Add);
            dts4.titulos.Merge(titulos_, true, MissingSchemaAction.Add);
            // The selected title is looked up by record_id among the reloaded active titles. If it
            // is not there, nothing else in the method runs.
            DataRow[] titulo_ = dts4.titulos.Select("record_id =" + dstitulos.Rows[i]["record_id_titulo"].ToString());



            if (titulo_.Length != 0)
            {

                // valor_fixoa2 will count negative non-tax entries and valor_fixov will sum
                // negative tax entries. valor_fixo holds the size of all negative non-type-1
                // entries, while q and valor_t2 hold the count and total of non-tax titles.
                decimal valor_t = 0;
                decimal valor = 0;
                decimal valor_fixoi = 0;
                decimal valor_fixo = 0;
                decimal valor_fixoa = 0;
                decimal valor_fixov = 0;
                decimal valor_fixov2 = 0;
                decimal valor_fixoa2 = 0;
                int q = 0;
                decimal valor_t2 = 0;
                
                Decimal diferenca = 0;
                Decimal porcent = 0;


                // Tax lines are told apart by a complemento starting with "IMP.". Entries of tipo
                // "1", and entries with valor zero or above, stay out of these sums.
                for (int i_ = 0; i_ < dts1.corrente.Rows.Count; i_++)
                {
                    if (Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) < 0)
                    {
                        
                        if (dts1.corrente.Rows[i_]["tipo"].ToString() != "1")
                        {
                            if (!dts1.corrente.Rows[i_]["complemento"].ToString().StartsWith("IMP."))
                            {
                                valor_fixoa2 += 1;
                            }
                            else
                            {
                                valor_fixoa += 1;
                                valor_fixov += Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]);
                            }
                            valor_fixo += Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]);
                            
                        }
                    }
                    else
                    {
                        
                        valor_fixoi += 1;
                    }
                }
                // Negated so that valor_fixo is positive: entries of -200 and -100 give 300. The
                // proportional splits below divide by it.
                valor_fixo = valor_fixo * -1;
                q = 0;
                valor_t2 = 0;
                // q also decides the tax cases below. When q == 1 there is a single non-tax title,
                // so its tax entries and tax titles are switched off instead of scaled.
                for (int i_ = 0; i_ < dts4.titulos.Rows.Count; i_++)
                {

                    if (!dts4.titulos.Rows[i_]["complemento"].ToString().StartsWith("IMP."))
                    {
                        q += 1;
                        valor_t2 += Convert.ToDecimal(dts4.titulos.Rows[i_]["valor"]);
                    }
                }
                
                
                // The selected title's share of the non-tax total, as a percentage: a title valor
                // of 300 out of valor_t2 1000 gives 30. When valor_t2 is zero the share is 0, and
                // tax entries are only rounded.
                porcent = valor_t2 != 0 ? (Convert.ToDecimal(titulo_[0]["valor"]) * 100) / valor_t2 : 0;
                for (int i_ = 0; i_ < dts1.corrente.Rows.Count; i_++)
                {
                    
                    // For payments, tax entries and the title's origin entry are handled apart
                    // from the rest. For receipts, the balance of the selected title is taken
                    // off positive entries and spread by share over negative ones.
                    if (rb_pagamentos.Checked == true)
                    {

                        if (dts1.corrente.Rows[i_]["tipo"].ToString() != "1")
                        {
                            if (Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) < 0)
                            {
                                
                                if (!titulo_[0]["complemento"].ToString().StartsWith("IMP."))
                                {
                                    if (dts1.corrente.Rows[i_]["complemento"].ToString().StartsWith("IMP.") && q == 1)
                                    {
                                        // With only one non-tax title the whole tax belongs to it,
                                        // so the tax entry is zeroed and then switched off by the
                                        // check below.
                                        dts1.corrente.Rows[i_]["valor"] = 0;
                                    }
                                    else if (dts1.corrente.Rows[i_]["complemento"].ToString().StartsWith("IMP."))
                                    {
                                        // The tax entry shrinks by the title's share: -50 with
                                        // porcent 30 becomes -50 - (-15) = -35.
                                        dts1.corrente.Rows[i_]["valor"] = Math.Round(Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) - (Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) * (porcent/100)),2);
                                    }
                                    else
                                    {
                                        // The saldo is spread evenly over the negative non-tax
                                        // entries. A saldo of 300 over valor_fixoa2 = 2 adds 150
                                        // to each, so -500 becomes -350.
                                        dts1.corrente.Rows[i_]["valor"] = Math.Round(Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) + (Convert.ToDecimal(titulo_[0]["saldo"]) / valor_fixoa2), 2);
                                        
                                    }
                                }
                                
                                else
                                {
                                    // When the selected title is itself a tax title, only the
                                    // entry whose numero equals the title's origem takes back the
                                    // spread saldo.
                                    if (dts1.corrente.Rows[i_]["numero"].ToString() == titulo_[0]["origem"].ToString())
                                    {
                                        dts1.corrente.Rows[i_]["valor"] = Math.Round(Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) + (Convert.ToDecimal(titulo_[0]["saldo"]) / valor_fixoa2), 2);
                                    }
                                    else
                                    {
                                        if (!titulo_[0]["complemento"].ToString().StartsWith("IMP."))
                                            dts1.corrente.Rows[i_]["valor"] = Math.Round(Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) + (Convert.ToDecimal(titulo_[0]["saldo"])), 2);
                                    }
                                }
                                
                                
                            }
                            else
                            {
                                // x is this entry's size as a percentage of the negative total,
                                // and total is that share of the saldo. For example, valor 150
                                // with valor_fixo 300 and saldo 300 gives x = 50 and total = 150,
                                // which brings the entry to 0.
                                decimal x = Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) * 100 / valor_fixo;
                                decimal total = Convert.ToDecimal(titulo_[0]["saldo"]) * x / 100;
                                
                                valor += total;
                                if (!titulo_[0]["complemento"].ToString().StartsWith("IMP."))
                                {
                                    if (dts1.corrente.Rows[i_]["complemento"].ToString().StartsWith("IMP."))
                                    {
                                        dts1.corrente.Rows[i_]["valor"] = Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) - total;
                                    }
                                    else
                                    {
                                        // For a non-tax title the amount also carries this title's
                                        // part of the tax. With saldo 300, valor_fixov -60 and q 2
                                        // the base is 300 + 30 = 330, and x = 50 takes 165 off the
                                        // entry.
                                        dts1.corrente.Rows[i_]["valor"] = Math.Round(Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) - ((Convert.ToDecimal(titulo_[0]["saldo"]) - (valor_fixov / q))  * (x / 100)), 2);
                                    }
                                }
                                else
                                {
                                    dts1.corrente.Rows[i_]["valor"] = Math.Round(Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) - total, 2);
                                }
                                
                                
                            }
                            
                        }
                        
                        // Convert.ToInt32 rounds to the nearest whole number, with ties going to
                        // the even number, so an entry left at 0.40 or -0.50 counts as zero and is
                        // switched off. This check runs for every row, type 1 included.
                        if (Convert.ToInt32(dts1.corrente.Rows[i_]["valor"]) == 0)
                        {

                            dts1.corrente.Rows[i_]["situacao"] = false;
                        }
                        
                    }
                    else
                    {
                        
                        if (dts1.corrente.Rows[i_]["tipo"].ToString() != "1")
                        {
                            if (Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) > 0)
                            {

                                // Receipts use the selected title, titulo_. The full
                                // balance is taken off each positive non-type-1 entry.
                                dts1.corrente.Rows[i_]["valor"] = Math.Round(Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) - Convert.ToDecimal(titulo_[0]["saldo"]), 2);
                                
                            }
                            else
                            {
                                // The same proportional split as for payments is used here. valor
                                // -150 with valor_fixo 300 and saldo 300 gives x = -50 and total =
                                // -150, so the entry goes to 0.
                                decimal x = Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) * 100 / valor_fixo;
                                decimal total = Convert.ToDecimal(titulo_[0]["saldo"]) * x / 100;
                                
                                valor += total;

                                
                                dts1.corrente.Rows[i_]["valor"] = Math.Round(Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) - total, 2);
                                
                            }
                        }
                        
                        // The same rounding rule as for payments applies: any entry that rounds to
                        // zero is switched off.
                        if (Convert.ToInt32(dts1.corrente.Rows[i_]["valor"]) == 0)
                        {

                            dts1.corrente.Rows[i_]["situacao"] = false;
                        }
                        
                    }
                    
                }
                decimal total_titulo__ = 0;
                if (rb_recebimento.Checked == true)
                {
                    total_titulo__ = Convert.ToDecimal(titulo_[0]["saldo"]) * -1;
                }
                else
                {
                    total_titulo__ = Convert.ToDecimal(titulo_[0]["saldo"]);
                }
                valor_fixoi = 0;
                // The adjusted entries are summed again: valor_fixoi gets the positive total and
                // valor_fixov2 the rest. These two differ unless both are zero, so the balancing
                // step runs whenever there are entries; with a balanced set diferenca is 0 and
                // nothing changes.
                for (int i_ = 0; i_ < dts1.corrente.Rows.Count; i_++)
                {
                    
                    if (Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) > 0)
                        valor_fixoi += Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]);
                    else
                        valor_fixov2 += Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]);
                }
                if (valor_fixoi != valor_fixov2)
                {
                    // diferenca is the net of all entries, and the first row Select returns with a
                    // positive valor absorbs it. Positives of 100.01 against negatives of -100
                    // leave 0.01, so that row goes from 100.01 to 100.00.
                    diferenca = valor_fixov2 + valor_fixoi;
                    DataRow[] row = dts1.corrente.Select("valor>0");
                    if (row.Length != 0)
                        row[0]["valor"] = Convert.ToDecimal(row[0]["valor"]) - diferenca;
                }

                for (int i_ = 0; i_ < dts1.corrente.Rows.Count; i_++)
                {
                    if (Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) > 0)
                        valor_fixoi += Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]);

                }
                // Cash movements tied to the selected title through its titulo number get a
                // caixa_id of -1.
                for (int i_ = 0; i_ < dts1.caixa_movimento.Rows.Count; i_++)
                {
                    if (Convert.ToInt32(dts1.caixa_movimento.Rows[i_]["titulo"]) == Convert.ToInt32(titulo_[0]["titulo"]))
                        dts1.caixa_movimento.Rows[i_]["caixa_id"] = -1;
                }
                
                
                titulo_[0]["situacao"] = false;
                
                // Tax titles follow the adjusted ledger. With one non-tax title and no general
                // service-invoice tax entry, they are switched off. Otherwise each takes as valor
                // and saldo the absolute value of the entry whose numero equals its origem, so -35
                // gives 35. Nothing changes when the selected title is a tax title.
                for (int i_ = 0; i_ < dts4.titulos.Rows.Count; i_++)
                {
                    if (!titulo_[0]["complemento"].ToString().StartsWith("IMP."))
                    {

                        if (dts4.titulos.Rows[i_]["complemento"].ToString().StartsWith("IMP.") && q == 1 && !tem_impostos)
                        {
                            dts4.titulos.Rows[i_]["situacao"] = false;
                        }
                        else if (dts4.titulos.Rows[i_]["complemento"].ToString().StartsWith("IMP."))
                        {
                            DataRow[] row = dts1.corrente.Select("numero = " + dts4.titulos.Rows[i_]["origem"].ToString());
                            if (row.Length != 0)
                            {
                                dts4.titulos.Rows[i_]["valor"] = Convert.ToDecimal(row[0]["valor"]) < 0 ? Convert.ToDecimal(row[0]["valor"]) * -1 : Convert.ToDecimal(row[0]["valor"]);
                                dts4.titulos.Rows[i_]["saldo"] = Convert.ToDecimal(row[0]["valor"]) < 0 ? Convert.ToDecimal(row[0]["valor"]) * -1 : Convert.ToDecimal(row[0]["valor"]);
                            }
                        }
                    }


                }
                

                // Cost-centre rows are rescaled only when there are any. apaga stays true when no
                // loaded title is still active, which includes the one just switched off; every
                // type 2, 3, 8 and 9 row is then zeroed and later deleted.
                if (dts1.centro_custo_m.Count > 0)
                {
                    valor_t = 0;
                    valor_t2 = 0;
                    decimal valor2 = 0;
                    bool apaga = true;
                    for (int i_ = 0; i_ < dts4.titulos.Rows.Count; i_++)
                    {
                        if (Convert.ToBoolean(dts4.titulos.Rows[i_]["situacao"]))
                        {
                            apaga = false;
                            break;
                        }
                    }
                    for (int i_ = 0; i_ < dts1.centro_custo_m.Rows.Count; i_++)
                    {

                        // valor2 is the base for the share: the sum of the type 3 and type 2 rows,
                        // lowered by the negative tax total when the title is not a tax title.
                        // Type 9 and type 8 rows are scaled against this same base.
                        if (dts1.centro_custo_m.Rows[i_]["tipo"].ToString() == "3" || dts1.centro_custo_m.Rows[i_]["tipo"].ToString() == "2")
                        {

                            valor2 += Convert.ToDecimal(dts1.centro_custo_m.Rows[i_]["valor"]);
                        }
                    }
                    
                    if (!titulo_[0]["complemento"].ToString().StartsWith("IMP."))
                        valor2 += valor_fixov;

                    decimal valor3 = 0;
                    for (int i_ = 0; i_ < dts1.centro_custo_m.Count; i_++)
                    {
                        if (dts1.centro_custo_m.Rows[i_]["tipo"].ToString() == "3" || dts1.centro_custo_m.Rows[i_]["tipo"].ToString() == "2")
                        {
                            if (apaga == false)
                            {
                                // Each row loses the saldo's percentage of valor2. A saldo of 300
                                // over a valor2 of 1000 is 30%, so a row of 400 loses 120 and
                                // keeps 280.
                                decimal porcentagem = Convert.ToDecimal(titulo_[0]["saldo"]) * 100 / valor2;
                                decimal total_ = Math.Round(Convert.ToDecimal(dts1.centro_custo_m.Rows[i_]["valor"]) * porcentagem / 100, 2);
                                valor_t += total_;
                                dts1.centro_custo_m.Rows[i_]["valor"] = Convert.ToDecimal(dts1.centro_custo_m.Rows[i_]["valor"]) - total_;
                            }
                            else
                            {
                                dts1.centro_custo_m.Rows[i_]["valor"] = 0;
                            }

                            valor3 += Convert.ToDecimal(dts1.centro_custo_m.Rows[i_]["valor"]);
                        }
                        else if (dts1.centro_custo_m.Rows[i_]["tipo"].ToString() == "9" || dts1.centro_custo_m.Rows[i_]["tipo"].ToString() == "8")
                        {
                            if (apaga == false)
                            {
                                // Type 9 and type 8 rows lose the same percentage as the type 3
                                // and type 2 rows, so both sides shrink alike.
                                decimal porcentagem = Convert.ToDecimal(titulo_[0]["saldo"]) * 100 / valor2;
                                decimal total_ = Math.Round(Convert.ToDecimal(dts1.centro_custo_m.Rows[i_]["valor"]) * porcentagem / 100, 2);
                                valor_t2 += total_;
                                dts1.centro_custo_m.Rows[i_]["valor"] = Convert.ToDecimal(dts1.centro_custo_m.Rows[i_]["valor"]) - total_;
                            }
                            else
                            {
                                dts1.centro_custo_m.Rows[i_]["valor"] = 0;
                            }

                        }

                        
                    }
                    
                    decimal subtrai2 = 0;
                    decimal subtrai4 = 0;
                    decimal diferenca3 = 0;
                    
                    List<int> auxiliares = new List<int>();
                    // The distinct auxiliar values are read before any row is deleted below,
                    // because reading a deleted row's fields throws.
                    auxiliares = RetornaAuxiliaresCC();
                    
                    // Each positive ledger entry is matched to the type 3 rows whose auxiliar_c
                    // equals its auxiliar_conta. If their sum differs, the first of them takes the
                    // difference: an entry of 700 against 350 + 349.99 adds 0.01 to the 350 row.
                    for (int i_ = 0; i_ < dts1.corrente.Rows.Count; i_++)
                    {
                        if (Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) > 0)
                        {
                            
                            DataRow[] row = dts1.centro_custo_m.Select("auxiliar_c =" + dts1.corrente.Rows[i_]["auxiliar_conta"].ToString() + " AND tipo = 3");
                            decimal valor_11 = 0;
                            foreach (DataRow i_x in row)
                            {
                                valor_11 += Convert.ToDecimal(i_x["valor"]);
                            }
                            if (row.Length != 0)
                            {
                                if (valor_11 != Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]))
                                {
                                    decimal diferenca_ = Convert.ToDecimal(dts1.corrente.Rows[i_]["valor"]) - valor_11;
                                    row[0]["valor"] = Convert.ToDecimal(row[0]["valor"]) + diferenca_;
                                }
                            }
                        }
                    }

                    
                    // For each auxiliar, the first type 9 or 8 row is moved so that the 9/8 sum
                    // equals the 3/2 sum. With 3/2 at 280 and 9/8 at 280.01, diferenca3 is 0.01
                    // and is taken off that row.
                    foreach (int x in auxiliares)
                    {
                        subtrai2 = 0;
                        subtrai4 = 0;
                        diferenca3 = 0;
                        DataRow[] row = dts1.centro_custo_m.Select("auxiliar = " + x.ToString());
                        foreach (DataRow i_ in row)
                        {
                            if (i_["tipo"].ToString() == "3" || i_["tipo"].ToString() == "2")
                                subtrai2 += Convert.ToDecimal(i_["valor"]);
                            else if (i_["tipo"].ToString() == "9" || i_["tipo"].ToString() == "8")
                                subtrai4 += Convert.ToDecimal(i_["valor"]);
                        }
                        if (subtrai2 != subtrai4)
                        {
                            diferenca3 = subtrai4 - subtrai2;

                            DataRow[] row2 = dts1.centro_custo_m.Select("(tipo = 9 OR tipo = 8) AND auxiliar = " + x.ToString());
                            if (row2.Length != 0)
                                row2[0]["valor"] = Convert.ToDecimal(row2[0]["valor"]) - diferenca3;
                        }
                    }
                    
                    // The count is read once, and rows already marked Deleted are skipped, since
                    // reading a field of a deleted row throws.
                    int total2 = dts1.centro_custo_m.Rows.Count;
                    for (int w = 0; w < total2; w++)
                    {
                        if (dts1.centro_custo_m.Rows[w].RowState != DataRowState.Deleted)
                        {
                            if (Convert.ToDecimal(dts1.centro_custo_m.Rows[w]["valor"]) == 0)
                                dts1.centro_custo_m.Rows[w].Delete();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Paints each grid_estorno row by the first rule that applies. A row with a pedido above
        /// zero and colHistorico "6" is blocked even if its cash is also closed. A row with a
        /// non-empty situacao_caixa is never counted as cost-centre, even when it has one. qtd
        /// counts the salmon rows and qtd2 the blue ones.
        /// </summary>
        public void ColorirGrid()
        {
            int qtd = 0;
            int qtd2 = 0;
            for (int i = 0; i < grid_estorno.Rows.Count; i++)
            {
                if (Convert.ToInt32(grid_estorno.Rows[i].Cells["pedido"].Value) > 0 && grid_estorno.Rows[i].Cells["colHistorico"].Value.ToString() == "6")
                {
                    grid_estorno.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
                    grid_estorno.Rows[i].Cells["erro"].Value = "Este título possui pedido, estorne somente pelo pedido ou se tiver nota, somente estorne pela nota!";
                    qtd += 1;
                }
                else
                {
                    
                    // situacao_caixa is checked only when it has a value, and it must then hold a
                    // Boolean because it is cast directly. A false value blocks the row.
                    if (!string.IsNullOrEmpty(grid_estorno.Rows[i].Cells["situacao_caixa"].Value.ToString()))
                    {
                        if (!(Boolean)grid_estorno.Rows[i].Cells["situacao_caixa"].Value) {
                            grid_estorno.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
                            grid_estorno.Rows[i].Cells["erro"].Value = "O caixa para o qual esse título foi destinado já foi fechado!\n\nReabra o caixa para poder realizar o estorno!";
                            qtd += 1;
                        }
                    }
                    else if (grid_estorno.Rows[i].Cells["centro_custo"].Value.ToString().Length > 0)
                    {
                        grid_estorno.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                        qtd2 += 1;
                    }
                }
            }
            // In titles mode the mode buttons caption lbl_bx_parcial as not reversible and
            // lbl_centro_custo as having a cost centre, which matches these colours.
            lbl_bx_parcial.Text = qtd.ToString();
            lbl_centro_custo.Text = qtd2.ToString();

        }

        /// <summary>
        /// Collects each distinct auxiliar value of centro_custo_m as an int. The first Distinct
        /// works on row references; the second removes repeated values, which works because boxed
        /// numbers compare by value.
        /// </summary>
        private List<int> RetornaAuxiliaresCC()
        {
            List<int> EventList = new List<int>();
            foreach (object Event in dts1.centro_custo_m.AsEnumerable().AsQueryable().Distinct().Select(f => f["auxiliar"]).Distinct())
            {
                EventList.Add(Convert.ToInt32(Event));
            }
            return EventList;
        }

        /// <summary>
        /// Loads the clients, binds the titular grid to an emptied dt_lista_titular, and sets the
        /// client combo to show nome and return record_id. Parallel.Invoke returns only after
        /// carrega_clientes has run, so the bindings below come after it.
        /// </summary>
        private void Fi_04_00_Shown(object sender, EventArgs e)
        {
            #region Permitidos

            ParallelOptions parallelOptions = new ParallelOptions();
            parallelOptions.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Parallel.Invoke(() => { carrega_clientes(); });
            #endregion

            dt_lista_titular.Rows.Clear();

            titularesBindingSource.DataSource = dt_lista_titular;
            grid_titular.DataSource = titularesBindingSource;

            cb_clientes.DataSource = cb_clientesBindingSource;
            cb_clientes.DisplayMember = "nome";
            cb_clientes.ValueMember = "record_id";


            // gera_log is read here, when the form is first shown.
            gera_log = sql_padrao_.gera_log();
        }

        #region Botão Títulos
        /// <summary>
        /// Switches to settlement mode. Loaded titles and settlements are cleared only when coming
        /// from titles mode, which is detected by the radio caption "À Receber", so a second click
        /// keeps the data. It shows the settlement columns, hides parcela, sets baixas and swaps
        /// the captions and colours of the two count labels.
        /// </summary>
        private void botao_bordas1_Click(object sender, EventArgs e)
        {
            if (rb_recebimento.Text == "À Receber")
            {
                dt_baixas.Clear();
                dstitulos.Clear();
            }
            rb_recebimento.Text = "Recebimentos";
            rb_pagamentos.Text = "Pagamentos";
            rb_data_baixa.Visible = true;
            lbl_centro_custo.BackColor = Color.LightSalmon;
            lbl_centro_custo.Text = "0";
            lbl_centro_custo2.Text = "Não pode ser estornado";
            data.Visible = true;
            valor_baixado.Visible = true;
            complemento_baixa.Visible = true;
            juro.Visible = true;
            desconto.Visible = true;
            total.Visible = true;
            forma_pagto.Visible = true;
            conta_baixa.Visible = true;
            conta_paga.HeaderText = "Conta Paga/Recebida";
            lbl_bx_parcial.Text = "0";
            lbl_bx_parcial.BackColor = Color.LightBlue;
            lbl_bx_parcial2.Text = "Baixas Parciais";
            baixas = true;
            parcela.Visible = false;
            panel_opcao_baixa.Visible = true;
            btn_titulos.Cor_fundo = Color.DarkGray;
            btn_titulos.Cor_borda = Color.DarkGray;
            btn_titulos.cor_borda_mouse_hover = Color.DimGray;
            btn_baixas.Cor_fundo = Color.DodgerBlue;
            btn_baixas.Cor_borda = Color.DodgerBlue;
            btn_baixas.cor_borda_mouse_hover = Color.LightBlue;
        }




        /// <summary>
        /// Switches back to titles mode and mirrors the settlement button. The settlement-date
        /// option is hidden here, so if it was checked, the launch-date option is checked in its
        /// place and a visible choice stays selected.
        /// </summary>
        public void btn_titulos_Click_1(object sender, EventArgs e)
        {
            if (rb_recebimento.Text == "Recebimentos")
            {
                dstitulos.Clear();
                dt_baixas.Clear();
                
            }
            rb_recebimento.Text = "À Receber";
            rb_pagamentos.Text = "À Pagar";
            if (rb_data_baixa.Checked == true)
                rb_data_lanc.Checked = true;
            rb_data_baixa.Visible = false;
            lbl_centro_custo.BackColor = Color.LightSkyBlue;
            lbl_centro_custo.Text = "0";
            lbl_centro_custo2.Text = "Possui centro de custo";
            data.Visible = false;
            valor_baixado.Visible = false;
            complemento_baixa.Visible = false;
            juro.Visible = false;
            desconto.Visible = false;
            total.Visible = false;
            forma_pagto.Visible = false;
            conta_baixa.Visible = false;
            conta_paga.HeaderText = "Conta lançamento";
            lbl_bx_parcial.Text = "0";
            lbl_bx_parcial.BackColor = Color.LightSalmon;
            lbl_bx_parcial2.Text = "Não pode ser estornado";
            
            parcela.Visible = true;
            baixas = false;
            
            panel_opcao_baixa.Visible = false;
            btn_baixas.Cor_fundo = Color.DarkGray;
            btn_baixas.Cor_borda = Color.DarkGray;
            btn_baixas.cor_borda_mouse_hover = Color.DimGray;
            btn_titulos.Cor_fundo = Color.DodgerBlue;
            btn_titulos.Cor_borda = Color.DodgerBlue;
            btn_titulos.cor_borda_mouse_hover = Color.LightBlue;
        }
        #endregion

#region Botões radio sele títulos
        /// <summary>
        /// Shows the panels for the chosen selection. By period it shows the dates and a disabled
        /// titular panel, by titular the same panel enabled, and by filters only the filter panel.
        /// </summary>
        public void rb_periodo_Click(object sender, EventArgs e)
        {
            


            if (rb_periodo.Checked == true)
            {
                panel_datas.Visible = true;
                panel_titular.Visible = true;
                panel_titular.Enabled = false;
                panel_filtros.Visible = false;

            }
            if (rb_titular.Checked == true)
            {
                panel_datas.Visible = true;
                panel_titular.Visible = true;
                panel_titular.Enabled = true;
                panel_filtros.Visible = false;
            }

            if (rb_filtros.Checked == true)
            {
                panel_datas.Visible = false;
                panel_titular.Visible = false;
                panel_titular.Enabled = false;
                panel_filtros.Visible = true;
            }

        }
        #endregion
        #region Ações da grade
        /// <summary>
        /// Adds the combo's selected client to dt_lista_titular unless a row with that record_id is
        /// already there, so each client appears once. Nothing happens when the combo text is
        /// empty. cgc_cic is read from the binding source's current row.
        /// </summary>
        private void btn_add_titular_Click(object sender, EventArgs e)
        {
            if (cb_clientes.Text.Length > 0)
            {
                DataRow[] row = dt_lista_titular.Select("record_id =" + cb_clientes.SelectedValue);
                if (row.Count() == 0)
                {
                    DataRow linha = dt_lista_titular.NewRow();
                    linha["record_id"] = cb_clientes.SelectedValue;
                    linha["nome"] = cb_clientes.Text;
                    linha["cgc_cic"] = ((DataRowView)cb_clientesBindingSource.Current)["cgc_cic"].ToString();
                    dt_lista_titular.Rows.Add(linha);
                }

            }
        }

        /// <summary>
        /// A click in the remover column deletes the binding source's current row. EndEdit and
        /// AcceptChanges then commit the removal, so the row does not stay in dt_lista_titular
        /// marked Deleted.
        /// </summary>
        private void grid_titular_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
            if (e.ColumnIndex == remover.Index)
            {
                ((DataRowView)titularesBindingSource.Current).Delete();
                titularesBindingSource.EndEdit();
                dt_lista_titular.AcceptChanges();
            }
        }
        #endregion
    }

}
