/*
 * Builds a bank collection remittance file for the selected titles and, if it is written without
 * error, saves the new sequence number and the edited tables. toolStripButton_gerarRemessa_Click
 * checks the output folder, resets the shared assembly state and calls pega_sequencia_remessa. It
 * then picks a file name from the bank code and opens the writer tw. GeraArquivo calls
 * CarregaDados and writes the records for the chosen layout, and conclui saves to the database and
 * closes tw. These steps share form fields such as sequencia_remessa, nome_arquivo, tw,
 * erro_montagem, layout and instrucoes, so they must run in this order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;

using Mestre;
using dataset;
using financeiro2;
using compras;
using nota;
using System.Text;

namespace financeiro
{
    public partial class Fi_18_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// A "14" title whose bank differs from the first three characters of comboBancos is
        /// unchecked and the user is warned. Any other click recalculates the totals through
        /// soma_titulos. In both cases coltipoenvio is then set from the colEstornar checkbox: "02"
        /// when checked, "01" otherwise.
        /// </summary>
        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (((DataRowView)titulosBindingSource.Current)["banco"].ToString() != comboBancos.Text.Substring(0, 3).Trim() & ((DataRowView)titulosBindingSource.Current)["tipo"].ToString() == "14")
            {
                ((DataRowView)titulosBindingSource.Current)["selecionado"] = false;
                // Commits the unchecked value to the row, so the title stays out of the selection.
                titulosBindingSource.EndEdit();
                MessageBox.Show("Banco do título selecionado não confere com o banco do emitente !!!\nVálido somente para a finalidade Crédito em Conta", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                soma_titulos();

            // Commits the pending grid edit before colEstornar is read below.
            grid31.EndEdit();

            grid31.CurrentRow.Cells["coltipoenvio"].Value = Convert.ToBoolean(grid31.CurrentRow.Cells["colEstornar"].Value) ? "02" : "01";
        }

        /// <summary>
        /// Reloads parameter item 55 of the current company into dts3.empresa_parametro. The next
        /// sequence is campo_valor + 1 when campo_string is not blank, and 1 otherwise. For
        /// example, a stored 41 gives 42. With no row, erro_montagem is set, and conclui then saves
        /// nothing.
        /// </summary>
        private void pega_sequencia_remessa()
        {
            // Rows are cleared first so that Rows[0] below is the row just queried and not one
            // from an earlier call.
            dts3.empresa_parametro.Rows.Clear();
            dts3.empresa_parametro.Merge(Consulta.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id = " + Empresa.ToString() + " and item =55").Tables[0], true, MissingSchemaAction.Add);

            if (dts3.empresa_parametro.Rows.Count > 0)
            {
                if (dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Trim() != string.Empty)
                    sequencia_remessa = Convert.ToInt32(dts3.empresa_parametro.Rows[0]["campo_valor"]) + 1;
                else
                    sequencia_remessa = 1;
            }
            else
            {
                erro_montagem = true;
                MessageBox.Show("Empresa não possui parâmetro SEQUENCIA REMESSA COBRANÇA - 55", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The dialog opens at the folder already typed, and the text box changes only when the
        /// user confirms with OK.
        /// </summary>
        private void btn_path_saida_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();

            folderBrowserDialog1.SelectedPath = txt_diretorio_arquivos.Text;

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                txt_diretorio_arquivos.Text = folderBrowserDialog1.SelectedPath;
        }

        /// <summary>
        /// With an empty folder the user only gets an error message. Otherwise the file name is set
        /// per bank before tw is opened, and the bank code comes from the first three characters of
        /// comboBancos.Text.
        /// </summary>
        private void toolStripButton_gerarRemessa_Click(object sender, EventArgs e)
        {
            if (txt_diretorio_arquivos.Text != string.Empty)
            {
                // Header, detail, trailer, instructions and counters are cleared so a second
                // generation in the same form does not reuse values from the last run.
                HEADER = null;
                DETALHE = null;
                TRAILER = null;

                instrucoes = string.Empty;
                instrucoes2 = string.Empty;

                cont_header_lote = 0;

                cont_registros = 0;

                bool continua_montagem = true;

                // The bank folder is passed before the nested carteira folder, so the parent is
                // handled first.
                CaminhoExiste(txt_diretorio_arquivos.Text + "\\" + comboBancos.Text);
                CaminhoExiste(txt_diretorio_arquivos.Text + "\\" + comboBancos.Text + "\\" + comboCarteira.Text);

                string nome_diretorio = txt_diretorio_arquivos.Text + "\\" + comboBancos.Text + "\\" + comboCarteira.Text;

                // The sequence must be known here because most file names below include it.
                pega_sequencia_remessa();

                switch (comboBancos.Text.Substring(0, 3).Trim())
                {
                    case "001":
                        // If banco_brasil returns false, continua_montagem stops the rest, so no
                        // file is opened or written.
                        if (banco_brasil())
                            tw = new StreamWriter(nome_diretorio + "/" + nome_arquivo, true, System.Text.Encoding.ASCII);
                        else
                            continua_montagem = false;
                        break;
                    case "237": // BRADESCO
                        {
                            // Two-character suffix: the last two digits when the sequence has more
                            // than one digit, else the number left-padded with '0'. So 7 gives
                            // "07" and 123 gives "23". On 5 March with sequence 123 the name is
                            // "CB050323.REM".
                            string s = sequencia_remessa.ToString().Length > 1 ? sequencia_remessa.ToString().Substring(sequencia_remessa.ToString().Length - 2) : sequencia_remessa.ToString().PadLeft(2, '0');
                            nome_arquivo = "CB" + DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + s + ".REM";
                            // The writer is opened in append mode, so a file with the same name
                            // gets the new records added at its end.
                            tw = new StreamWriter(nome_diretorio + "/" + nome_arquivo, true, System.Text.Encoding.ASCII);
                        }
                        break;
                    case "409": // UNIBANCO
                        // The full sequence is used with no padding, so 42 gives "un42.REM".
                        nome_arquivo = "un" + sequencia_remessa.ToString() + ".REM";
                        tw = new StreamWriter(nome_diretorio + "/" + nome_arquivo, true, System.Text.Encoding.ASCII);
                        break;
                    case "341": // ITAU
                        {
                            // Same two-character suffix as Bradesco, then padded to four. Sequence
                            // 7 gives "07" and then "0007". On 15 March the name is
                            // "15030007.REM".
                            string s = sequencia_remessa.ToString().Length > 1 ? sequencia_remessa.ToString().Substring(sequencia_remessa.ToString().Length - 2) : sequencia_remessa.ToString().PadLeft(2, '0');
                            nome_arquivo = DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + s.ToString().PadLeft(4, '0') + ".REM";
                            tw = new StreamWriter(nome_diretorio + "/" + nome_arquivo, true, System.Text.Encoding.ASCII);
                        }
                        break;
                    case "104":
                        {
                            // Same naming rule as Itaú.
                            string s = sequencia_remessa.ToString().Length > 1 ? sequencia_remessa.ToString().Substring(sequencia_remessa.ToString().Length - 2) : sequencia_remessa.ToString().PadLeft(2, '0');
                            nome_arquivo = DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + s.ToString().PadLeft(4, '0') + ".REM";
                            tw = new StreamWriter(nome_diretorio + "/" + nome_arquivo, true, System.Text.Encoding.ASCII);
                        }
                        break;
                    case "033":
                        {
                            // Same naming rule as Itaú.
                            string s = sequencia_remessa.ToString().Length > 1 ? sequencia_remessa.ToString().Substring(sequencia_remessa.ToString().Length - 2) : sequencia_remessa.ToString().PadLeft(2, '0');
                            nome_arquivo = DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + s.ToString().PadLeft(4, '0') + ".REM";
                            tw = new StreamWriter(nome_diretorio + "/" + nome_arquivo, true, System.Text.Encoding.ASCII);
                        }
                        break;
                }

                if (continua_montagem)
                {
                    GeraArquivo();

                    // A message in boletos.mensagem_erro stops the save: the writer is only
                    // disposed, and conclui, which can delete the file, is not called.
                    if (string.IsNullOrEmpty(boletos.mensagem_erro))
                        conclui();
                    else
                    {
                        MessageBox.Show(boletos.mensagem_erro, "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        tw.Dispose();
                    }
                }
            }
            else
                MessageBox.Show("Favor colocar o caminho onde será salvo o arquivo !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Sets the file name "BB_&lt;sequence&gt;_dd-MM-yyyy.txt" and the layout versions. It
        /// checks that the current carteira is in cart_homologada_bancobrasil and then builds
        /// codigo_convenio. The result is the convenio padded to nine digits, then "0014", then the
        /// carteira without its hyphen. Convenio "12345" with carteira "17-019" gives
        /// "000012345001417019".
        /// </summary>
        private bool banco_brasil()
        {
            bool consistencia;

            nome_arquivo = "BB_" + sequencia_remessa.ToString() + "_" + DateTime.Now.ToString("dd") + "-" + DateTime.Now.ToString("MM") + "-" + DateTime.Now.ToString("yyyy") + ".txt";

            versao_layout = "030";
            versao_layout_lote = "020";

            string cart = ((DataRowView)carteirasBindingSource.Current)["carteira"].ToString();

            if (!cart_homologada_bancobrasil.Contains(((DataRowView)carteirasBindingSource.Current)["carteira"].ToString()))
            {
                MessageBox.Show("Carteira selecionada não está homologada para gerar SISPAG !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                consistencia = false;
            }
            else
            {
                try
                {
                    string[] a = ((DataRowView)carteirasBindingSource.Current)["carteira"].ToString().Split('-');

                    // Only the first two hyphen-separated parts are joined; a carteira with no
                    // hyphen is appended as it is.
                    if(a.Length > 1)
                        codigo_convenio = ((DataRowView)carteirasBindingSource.Current)["convenio"].ToString().PadLeft(9, '0') + "0014" + a[0].ToString() + a[1].ToString();
                    else
                        codigo_convenio = ((DataRowView)carteirasBindingSource.Current)["convenio"].ToString().PadLeft(9, '0') + "0014" + ((DataRowView)carteirasBindingSource.Current)["carteira"].ToString();

                    consistencia = true;
                }
                catch
                {
                    MessageBox.Show("Conta selecionada não está configurada corretamente para gerar SISPAG !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    consistencia = false;
                }
            }

            return consistencia;
        }

        /// <summary>
        /// Runs only when erro_montagem is false. It stores the sequence and output folder in the
        /// parameter row and commits the pending edits of four binding sources. The updates for
        /// parameters, sispag, titles and company banks are sent together in one RetornaUpdate
        /// call. After saving, it may offer boleto printing, and it always refreshes the list
        /// through btn_filtrar_Click.
        /// </summary>
        private void conclui()
        {
            if (!erro_montagem)
            {
                ((DataRowView)empresa_parametroBindingSource.Current)["campo_valor"] = sequencia_remessa;
                ((DataRowView)empresa_parametroBindingSource.Current)["campo_string"] = txt_diretorio_arquivos.Text.Trim();

                // EndEdit must come before the update SQL is built, or values still being edited
                // would be left out.
                empresa_parametroBindingSource.EndEdit();
                sispagBindingSource.EndEdit();
                titulosBindingSource.EndEdit();
                empresa_bancosBindingSource.EndEdit();

                bool dados_salvos = false;

                try
                {
                    List<string> sql = new List<string>();

                    sql.AddRange(sqlPadrao_.UpdateEmpresaParametro(dts3.empresa_parametro));
                    sql.AddRange(sqlPadrao_.UpdateSispag(dts4.sispag));
                    sql.AddRange(sqlPadrao_.UpdateTitulos(dts4.titulos));
                    sql.AddRange(sqlPadrao_.UpdateEmpresaBancos(dts2.empresa_bancos));

                    long regAfetado = Consulta.RetornaUpdate(sql);

                    // The writer is closed before the result is checked, so the file is complete
                    // on disk even when the save then throws.
                    tw.Close();

                    // A negative count is treated as failure. Because dados_salvos is still false,
                    // the catch deletes the file.
                    if (regAfetado < 0)
                        throw new Exception("Erro ao salvar os dados!");

                    dados_salvos = true;

                    // An emite_boleto of 0 means boletos are printed here. The print dialog is
                    // offered only when dts3.nota holds rows.
                    if (Convert.ToInt16(((DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0)
                    {
                        if (dts3.nota.Rows.Count > 0)
                        {
                            if (MessageBox.Show("Arquivo gerado com sucesso !!!\n\nDeseja Imprimir os boletos ?", "SUCESSO !!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                try
                                {
                                    Fa_24_10 Boletos2 = new Fa_24_10(dts1, dts2, dts3, label_nome.Text + " - " + label_cpf_cnpj.Text, boletos.Ag_CodCedente, 1);
                                    Boletos2.ShowDialog();
                                    btn_filtrar_Click(new object(), new EventArgs());
                                }
                                catch(Exception)
                                {
                                    Fa_24_10 Boletos2 = new Fa_24_10(dts1, dts2, dts3, label_nome.Text + " - " + label_cpf_cnpj.Text, boletos.Ag_CodCedente, 1);
                                    Boletos2.ShowDialog();
                                    btn_filtrar_Click(new object(), new EventArgs());
                                }
                            }
                            else
                                btn_filtrar_Click(new object(), new EventArgs());
                        }
                        else
                        {
                            btn_filtrar_Click(new object(), new EventArgs());

                            MessageBox.Show("Arquivo gerado com sucesso !!!", "SUCESSO !!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Arquivo gerado com sucesso !!!", "SUCESSO !!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        btn_filtrar_Click(new object(), new EventArgs());
                    }
                }
                catch (Exception ex)
                {
                    tw.Close();

                    if (!dados_salvos)
                    {
                        // The path is rebuilt the same way as nome_diretorio in the generate
                        // handler, so it points at the file just written.
                        FileInfo t = new FileInfo(txt_diretorio_arquivos.Text + "\\" + comboBancos.Text + "\\" + comboCarteira.Text + "/" + nome_arquivo);

                        if (t.Exists)
                            t.Delete();

                        MessageBox.Show("Problemas ao salvar dados no banco de dados !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                        MessageBox.Show(ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // The form closes after any failure in the save or the steps after it.
                    Close();
                }
            }
        }

        /// <summary>
        /// Fills the emitter and bank settings that GeraArquivo uses. Names longer than 30
        /// characters are cut to 30. Shorter ones are trimmed, and padding sized as 30 minus the
        /// untrimmed length is added. Accents are then removed.
        /// </summary>
        private void CarregaDados()
        {
            if (dts2.diversos.Rows[0]["nome"].ToString().Length > 30)
                nome_emitente = dts2.diversos.Rows[0]["nome"].ToString().Substring(0, 30);
            else
                nome_emitente = dts2.diversos.Rows[0]["nome"].ToString().Trim() + espaco_emBranco.PadRight(30 - dts2.diversos.Rows[0]["nome"].ToString().Length);

            nome_emitente = padrao.utilitarios.RemoverAcentos(nome_emitente);

            // An 11-digit cgc_cic is read as a CPF: base of nine digits, filial "0000", and the
            // last two digits as control. Otherwise it is read as a 14-digit CNPJ:
            // "12345678000195" gives base "012345678", filial "0001" and control "95". Digits
            // without punctuation are expected.
            if (dts2.diversos.Rows[0]["cgc_cic"].ToString().Length == 11)
            {
                CnpjCpf_base_emitente = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 9);
                CnpjCpf_filial_emitente = "0000";
                CnpjCpf_controle_emitente = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(9, 2);
            }
            else
            {
                CnpjCpf_base_emitente = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(0, 8).PadLeft(9, '0');
                CnpjCpf_filial_emitente = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(8, 4);
                CnpjCpf_controle_emitente = dts2.diversos.Rows[0]["cgc_cic"].ToString().Substring(12, 2);
            }

            dts2.empresa_bancos.Rows.Clear();
            // Loads the company bank row matching the selected bank, agency, account and carteira,
            // with quotes doubled in each value. Rows[0] is read below without checking, so a
            // matching row is expected.
            dts2.empresa_bancos.Merge(Consulta.RetornaDataSet("SELECT Cast(modalidade_conta as smallint) as modalidade_conta,  * FROM empresa_bancos " +
                                                            "WHERE empresa_id = " + Empresa.ToString() +
                                                            " AND  banco = '" + ((DataRowView)BancosBindingSource.Current)["banco"].ToString().Replace("'", "''") +
                                                            "' AND agencia = '" + ((DataRowView)AgenciaBindingSource.Current)["agencia"].ToString().Replace("'", "''") +
                                                            "' AND conta = '" + ((DataRowView)ContaBindingSource.Current)["conta"].ToString().Replace("'", "''") +
                                                            "' AND carteira = '" + comboCarteira.Text.Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
            // When boletos are printed here, the instructions and the bank's row with its logo are
            // loaded for that printing.
            if (Convert.ToInt16(((DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0)
            {
                instrucoes = dts2.empresa_bancos.Rows[0]["instrucoes"].ToString();

                dts1.banco.Clear();
                dts1.banco.Merge(Consulta.RetornaDataSet("SELECT     record_id, banco, nome, logotipo " +
                                                                "FROM         banco " +
                                                                "WHERE     banco = '" + comboBancos.Text.Substring(0, 3).Replace("'", "''") + "'").Tables[0]);
            }

            // instrucoes2 is cleared at the start of each generation, so this runs only if
            // something sets it after that.
            if (!string.IsNullOrEmpty(instrucoes2))
            {
                instrucoes = dts2.empresa_bancos.Rows[0]["instrucoes"].ToString();
                instrucoes += "\n";
            }

            // seu_numero selects the layout: 1 writes the 240-position records and 2 the
            // 400-position file. A blank value keeps the previous layout.
            if (!string.IsNullOrEmpty(dts2.empresa_bancos.Rows[0]["seu_numero"].ToString()))
                layout = Convert.ToInt32(dts2.empresa_bancos.Rows[0]["seu_numero"]);

            especie_doc = dts2.empresa_bancos.Rows[0]["especie"].ToString();
        }

        /// <summary>
        /// In layout 1 the records for Banco do Brasil, CEF and Santander are written in a fixed
        /// order: file header, batch header, segments, batch trailer and file trailer. For
        /// Bradesco, Unibanco and Itaú, layout 1 writes nothing.
        /// </summary>
        private void GeraArquivo()
        {
            CarregaDados();

            if (layout == 1)
            {
                switch (comboBancos.Text.Substring(0, 3).Trim())
                {
                    case "001": // BANCO DO BRASIL
                        header_240_banco_do_brasil(nome_emitente);
                        header_lote_240_banco_do_brasil(nome_emitente);
                        segmentos240_banco_do_brasil();
                        trailer_lote_banco_do_brasil();
                        trailer240_banco_do_brasil();
                        break;
                    case "237": // BRADESCO
                        break;
                    case "409": // UNIBANCO
                        break;
                    case "341": // ITAU
                        break;
                    case "104": // CEF
                        header_240_caixa(nome_emitente);
                        header_lote_240_caixa(nome_emitente);
                        segmentos240_caixa();
                        trailer_lote_caixa();
                        trailer240_caixa();
                        break;
                    case "033": // SANTANDER
                        header_240_santander(nome_emitente);
                        header_lote_240_santander(nome_emitente);
                        segmento_240_santander();
                        trailer_lote_santander();
                        trailer240_santander();
                        break;
                }
            }
            else
                if (layout == 2)
                {
                    // Layout 2 uses monta_arquivo_400 whatever the bank. Any other layout value
                    // writes no records.
                    monta_arquivo_400();
                }
        }
    }
}
