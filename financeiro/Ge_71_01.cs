/*
 * Lets the user link each payment method reported by the printer to a payment method from the
 * database, and saves those links as contatitulos rows of tipo 3 for the current company. The
 * printer is reached by file exchange in the folder C:\ACBrMonitor: a command is written to
 * ENT.txt after both ENT.txt and SAI.txt are deleted, and arquivo_retorno then polls for the reply
 * in SAI.txt. When the form is shown it checks the printer, loads the database methods, reads the
 * printer methods and calls vincula_pagamentos to fill in the saved links. vincula_pagamentos also
 * refreshes dtControle and dts1.contatitulos, which the Salvar button and the Limpar column
 * compare against before they write to the database.
 */
using utilitarios = padrao.utilitarios;
using Mestre.classes;
using padrao;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace financeiro
{
    public partial class Ge_71_01 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Runs every database read and write on this form.
        /// </summary>
        comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Holds this company's saved tipo 3 links as last loaded, so the Limpar column can tell a
        /// saved link from a choice that exists only in the grid.
        /// </summary>
        DataTable dtControle = new DataTable();
        /// <summary>
        /// Read when the form is shown; it filters every query and is stored in each new link row.
        /// </summary>
        int Empresa;


        public Ge_71_01()
        {
            InitializeComponent();
        }

        private void Ge_71_01_Shown(object sender, EventArgs e)
        {
            // Only a non-empty reply to the activation command lets the form load anything;
            // otherwise the grid stays empty.
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

            if (verifica_impressora())
            {
                DataTable dtForma = sql_.RetornaDataSet("SELECT * FROM tabelasitens WHERE tabela_id = 25 ORDER BY descricao").Tables[0];
                dsFormas.Clear();
                dsFormas.Merge(dtForma);
                // The extra "-" row with item 0 lets the combo column display the 0 that
                // vincula_pagamentos writes for unlinked rows, and that Salvar skips.
                DataRow linha = dsFormas.NewRow();
                linha["item"] = 0;
                linha["descricao"] = "-";
                dsFormas.Rows.Add(linha);

                carrega_formas_pagamento();
            }
        }

        private void delete_arquivo_retorno()
        {
            FileInfo fileOperations = new FileInfo(@"C:\ACBrMonitor\" + @"\SAI.txt");
            if (fileOperations.Exists)
            {
                fileOperations.Delete();
            }
        }

        private void delete_arquivo_entrada()
        {
            FileInfo fileOperations = new FileInfo(@"C:\ACBrMonitor\" + @"\ENT.txt");
            if (fileOperations.Exists)
            {
                fileOperations.Delete();
            }
        }

        private string arquivo_retorno(int timer)
        {
            string resposta = null;
            bool erro = false;
            string msg_erro = "";

            StreamReader ler_retorno;

            // Checks for the reply up to 99 times, sleeping timer milliseconds before each check;
            // with 2000 this blocks the calling thread for up to 198 seconds.
            for (int a = 0; a < 99; a++)
            {
                Thread.Sleep(timer);

                if (File.Exists(@"C:\ACBrMonitor\" + @"\SAI.txt"))
                {
                    ler_retorno = File.OpenText(@"C:\ACBrMonitor\" + @"\SAI.txt");
                    msg_erro = "";
                    while (!ler_retorno.EndOfStream)
                    {
                        msg_erro += utilitarios.RemoverAcentos(ler_retorno.ReadLine());
                        msg_erro += utilitarios.RemoverAcentos(Environment.NewLine);
                        // The test runs on the text gathered so far, so once any line contains
                        // "ERRO:" the flag stays set.
                        if (msg_erro.Contains("ERRO:"))
                        {
                            erro = true;
                        }
                    }
                    ler_retorno.Close();
                    // Stops at the first time the file is found, even if the monitor is still
                    // writing it.
                    break;
                }
                if (a == 98)
                    MessageBox.Show("Não foi possível localizar o arquivo retorno !!!", "Aviso !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (erro)
                MessageBox.Show("Problemas ao ler arquivo retorno !!!\n\n[Motivo]\n" + msg_erro, "Aviso !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                resposta = msg_erro;

            // Returns null after an error, an empty string when SAI.txt never appeared, and
            // otherwise the full reply with line breaks; callers treat null and empty alike as
            // failure.
            return resposta;
        }

        private void carrega_formas_pagamento()
        {
            // The printer is queried only once, while the grid is still empty.
            if (dsPagtoImp.Rows.Count == 0)
            {
                // Deleting both files first means any SAI.txt found later is the reply to this
                // command, not an older one.
                delete_arquivo_entrada();
                delete_arquivo_retorno();

                TextWriter gravar_comando = new StreamWriter(@"C:\ACBrMonitor\" + @"\ENT.txt");
                gravar_comando.WriteLine("ECF.FormasPagamento");
                gravar_comando.Close();

                string resposta = arquivo_retorno(2000);

                if (!string.IsNullOrEmpty(resposta))
                {
                    resposta = resposta.Replace("OK:", "");
                    // Each part between '|' characters becomes one grid row.
                    string[] valores_dividido = resposta.Split('|');
                    string valores = null;

                    if (valores_dividido.Length > 0)
                    {
                        for (int a = 0; a < valores_dividido.Length; a++)
                        {
                            // Each part must be at least five characters long after this step.
                            // Example: "ABCDEFGH" gives valor "ABC" (characters 0 to 2) and item
                            // "FGH" (from character 5 on).
                            valores = valores_dividido[a].Trim().Substring(2).StartsWith("V") ? valores_dividido[a].Substring(4).Trim().ToUpper() : valores_dividido[a].Trim().ToUpper();
                            DataRow linha = dsPagtoImp.NewRow();
                            linha["item"] = valores.Substring(5).Trim();
                            // valor is later placed directly into Select filters and SQL, so it
                            // has to be a number.
                            linha["valor"] = valores.Substring(0, 3).Trim();
                            dsPagtoImp.Rows.Add(linha);
                        }
                        vincula_pagamentos();
                    }
                }
            }
        }

        private void vincula_pagamentos()
        {
            DataTable dtPagto = sql_.RetornaDataSet("SELECT * FROM contatitulos WHERE empresa =" + Empresa.ToString() + " AND tipo = 3").Tables[0];

            // Both tables are refreshed even when the company has no links of type 3, so rows
            // cleared from the database do not remain in either.
            if (dtPagto != null)
            {
                // Every row is reset to 0 first, so a printer method with no saved link shows "-"
                // instead of a stale choice.
                for(int a = 0; a < dsPagtoImp.Rows.Count; a ++)
                {
                    dsPagtoImp.Rows[a]["forma"] = 0;

                    // Only the first matching saved row is used when several have the same
                    // titulos.
                    DataRow[] select = dtPagto.Select("titulos=" + dsPagtoImp.Rows[a]["valor"]?.ToString());

                    if(select.Count() > 0)
                    {
                        dsPagtoImp.Rows[a]["forma"] = select[0]["conta"];
                    }
                }

                dtControle.Clear();
                dts1.contatitulos.Clear();
                dtControle.Merge(dtPagto);
                dts1.contatitulos.Merge(dtPagto);
            }
        }

        private bool verifica_impressora()
        {
            bool resposta = false;

            if (!Directory.Exists(@"C:\ACBrMonitor"))
                MessageBox.Show("Caminho da impressão não foi localizado !!!\n\nEntre em contato com a Welnozo !!!", "Aviso !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                // The activation and NumCupom commands go in one file; any non-empty reply without
                // "ERRO:" counts as a working printer.
                delete_arquivo_entrada();
                delete_arquivo_retorno();

                TextWriter gravar_comando = new StreamWriter(@"C:\ACBrMonitor\" + @"\ENT.txt");
                gravar_comando.WriteLine("ECF.Ativar");
                gravar_comando.WriteLine("ECF.NumCupom");
                gravar_comando.Close();

                string ver_erro = arquivo_retorno(2000);

                if (!string.IsNullOrEmpty(ver_erro))
                    resposta = true;
            }

            return resposta;
        }


        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Ending the edits first commits the combo value that is still being edited into
            // dsPagtoImp before it is read.
            grid31.EndEdit();
            contatitulosBindingSource.EndEdit();

            if (dsPagtoImp.Rows.Count > 0)
            {
                for (int a = 0; a < dsPagtoImp.Rows.Count; a ++)
                {
                    // DBNull gives an empty string, and a value of 0 ("-") is skipped, so choosing
                    // "-" here neither removes nor changes a saved link.
                    if (!string.IsNullOrEmpty(dsPagtoImp.Rows[a]["forma"].ToString()))
                    {
                        if ((int)dsPagtoImp.Rows[a]["forma"] != 0)
                        {
                            DataRow[] select = dts1.contatitulos.Select("titulos=" + dsPagtoImp.Rows[a]["valor"]?.ToString());

                            if (select.Count() == 0)
                            {
                                DataRow linha = dts1.contatitulos.NewRow();
                                linha["empresa"] = Empresa;
                                linha["conta"] = dsPagtoImp.Rows[a]["forma"];
                                linha["titulos"] = dsPagtoImp.Rows[a]["valor"];
                                linha["tipo"] = 3;
                                dts1.contatitulos.Rows.Add(linha);
                            }
                            else
                            {
                                // Moves the binding source onto the existing row for this titulos
                                // so that its conta can be changed through the current row view.
                                contatitulosBindingSource.Position = contatitulosBindingSource.Find("titulos", dsPagtoImp.Rows[a]["valor"]);
                                ((DataRowView)contatitulosBindingSource.Current)["conta"] = dsPagtoImp.Rows[a]["forma"];
                            }
                        }
                    }
                }

                // Commits the edit made through the current row view so that its RowState changes
                // to Modified before the loop below checks it.
                contatitulosBindingSource.EndEdit();
                // Turns each changed row into SQL: rows with a negative record_id are inserted,
                // other changed rows are updated by record_id, and deleted rows are deleted by
                // their original record_id.
                for (int b = 0; b < dts1.contatitulos.Rows.Count; b++)
                {
                    if (dts1.contatitulos.Rows[b].RowState != DataRowState.Deleted)
                    {
                        if (dts1.contatitulos.Rows[b].RowState != DataRowState.Unchanged)
                        {
                            if (int.Parse(dts1.contatitulos.Rows[b]["record_id"].ToString()) < 0)
                            {
                                // comando para gravação
                                string sql = "INSERT INTO contatitulos (empresa, conta, titulos, tipo) " +
                                                                   " VALUES ( "
                                                                        + string.Join(",", new string[]{ numero_sql(dts1.contatitulos.Rows[b]["empresa"]),
                                                                         numero_sql(dts1.contatitulos.Rows[b]["conta"]),
                                                                         numero_sql(dts1.contatitulos.Rows[b]["titulos"]),
                                                                         numero_sql(dts1.contatitulos.Rows[b]["tipo"]) })
                                                                 + ")";
                                sql_.RetornaUpdate(sql);

                            }
                            else
                            {
                                // comando para atualizar
                                string sql = "UPDATE contatitulos " +
                                             " SET empresa = " + numero_sql(dts1.contatitulos.Rows[b]["empresa"]) +
                                             ", conta = " + numero_sql(dts1.contatitulos.Rows[b]["conta"]) +
                                             ", titulos = " + numero_sql(dts1.contatitulos.Rows[b]["titulos"]) +
                                             ", tipo = " + numero_sql(dts1.contatitulos.Rows[b]["tipo"]) +
                                             " WHERE record_id = " + numero_sql(dts1.contatitulos.Rows[b]["record_id"]);

                                sql_.RetornaUpdate(sql);
                            }
                        }
                    }
                    else
                    {
                        // A deleted row has only an original version, so record_id must be read
                        // from it.
                        if (int.Parse(dts1.contatitulos.Rows[b]["record_id", DataRowVersion.Original].ToString()) > 0)
                        {
                            //comando para deletar
                            string sql = "DELETE FROM contatitulos WHERE record_id=" + dts1.contatitulos.Rows[b]["record_id", DataRowVersion.Original].ToString();
                            sql_.RetornaUpdate(sql);
                        }
                    }
                }
                // Reloads from the database so that new rows get their real record_id and
                // dtControle matches what was saved.
                vincula_pagamentos();
                MessageBox.Show("Banco de dados atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Turns a value into integer text for SQL: null or empty gives "0", " 12 " gives "12", and
        /// text that is not a whole number throws FormatException.
        /// </summary>
        private static string numero_sql(object valor)
        {
            string texto = valor?.ToString();
            if (string.IsNullOrEmpty(texto))
                return "0";
            return long.Parse(texto.Trim()).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 is the Limpar image column.
            if(e.ColumnIndex == 3)
            {
                long titulo;
                // Cells[1] is valor; a blank or non-numeric value does nothing.
                if (!long.TryParse(grid31.CurrentRow.Cells[1].Value?.ToString(), out titulo))
                    return;

                DataRow[] select = dtControle.Select("titulos =" + grid31.CurrentRow.Cells[1].Value?.ToString());

                // A saved link is deleted from the database for this company and titulos and the
                // grid is reloaded; an unsaved choice is only reset to 0 in the grid.
                if(select.Count() > 0)
                {
                    long retorno = sql_.RetornaUpdate("DELETE FROM contatitulos WHERE empresa=" + Empresa.ToString() + " AND titulos=" + titulo.ToString());
                    vincula_pagamentos();
                }
                else
                {
                    grid31.CurrentRow.Cells["forma"].Value = 0;
                }
            }
        }
    }
}
