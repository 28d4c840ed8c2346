/*
 * Builds a pipe-delimited text file of fiscal notes for the establishment whose id comes from the
 * application settings, in one of three modes (creation, rectification, cancellation) chosen on an
 * initial panel. Load fetches the establishment's name, tax number and type-1 address; the filter
 * button reloads notes, items, messages and carrier data for the chosen period into dts3 and a
 * separate carrier table, and marks which notes are selected. The generate button writes a header
 * line, per-note lines of types 20, 30, 40, 50 and 60, and a closing count line, using counters
 * held in fields. If any record failed, the file is deleted; otherwise the selected notes are
 * flagged in the database. The call order is Load, then confirm, then filter, then generate,
 * because each step reads what the one before it filled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace nota
{
    public partial class Ge_77_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Company id used in every query and UPDATE of this form; it is read once when the form is
        /// created, not each time a query runs.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Number of selected notes as last counted by totaliza_grid; btn_gerar_Click refuses to
        /// write a file while this is zero.
        /// </summary>
        int qde_notas = 0;
        /// <summary>
        /// Counts of lines written per record type during one generation; they are reset at the
        /// start of each generation and printed in the closing 90 line.
        /// </summary>
        int qde_tipo20 = 0;
        int qde_tipo30 = 0;
        int qde_tipo40 = 0;
        int qde_tipo50 = 0;
        int qde_tipo60 = 0;
        /// <summary>
        /// Single row of the establishment read in Load; every later use reads only Rows[0].
        /// </summary>
        private System.Data.DataTable DadosEstabelecimento;
        /// <summary>
        /// Establishment address rows with tipo_endereco 1; row 0 supplies the customer address
        /// when a note's cgc_cic is "99999".
        /// </summary>
        private System.Data.DataTable EnderecoEstabelecimento;
        /// <summary>
        /// Carrier rows for the period, loaded by the filter and searched by note number when type
        /// 50 lines are written; this table is not bound to any control.
        /// </summary>
        dataset.dts3.notaDataTable DadosTransportadora = new dataset.dts3.notaDataTable();
        private Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Holds the message of the most recent failure during generation; each new failure
        /// overwrites it, so only the last one is shown, but any failure at all causes the file to
        /// be deleted.
        /// </summary>
        String ERRO_ = String.Empty;
        /// <summary>
        /// Kept as a field so that deletar_arquivo can later reach the file name chosen in
        /// btn_gerar_Click.
        /// </summary>
        SaveFileDialog MySaveFileDialog = new SaveFileDialog();

        public Ge_77_00()
        {
            InitializeComponent();
        }

        private void Ge_77_00_Load(object sender, EventArgs e)
        {
            // Both queries run before any control is shown, and Rows[0] below throws if the
            // company id has no row in diversos.
            DadosEstabelecimento = sql_.RetornaDataSet("SELECT * FROM diversos  WHERE record_id = " + Empresa.ToString() + " ORDER BY nome").Tables[0];
            EnderecoEstabelecimento = sql_.RetornaDataSet("SELECT d.*,p.nome AS pais  FROM diversos_enderecos d, estados e, pais p WHERE d.empresa_id=" + Empresa.ToString() + " AND  d.tipo_endereco=1 AND e.uf = d.estado AND e.pais_id = p.record_id").Tables[0];
            label_NomeEstabelecimento.Text = DadosEstabelecimento.Rows[0]["nome"].ToString();
            // Masks a 14-character cgc_cic as a CNPJ; for example "11222333000144" becomes
            // "11.222.333/0001-44", and any value shorter than 14 characters makes Substring
            // throw.
            label_cnpjEstabelecimento.Text = DadosEstabelecimento.Rows[0]["cgc_cic"].ToString().Substring(0, 2) + "." +
                                       DadosEstabelecimento.Rows[0]["cgc_cic"].ToString().Substring(2, 3) + "." +
                                       DadosEstabelecimento.Rows[0]["cgc_cic"].ToString().Substring(5, 3) + "/" +
                                       DadosEstabelecimento.Rows[0]["cgc_cic"].ToString().Substring(8, 4) + "-" +
                                       DadosEstabelecimento.Rows[0]["cgc_cic"].ToString().Substring(12, 2);
            label_valortotal.Text = "0,00";
        }

        private void btn_confirmar_Click(object sender, EventArgs e)
        {
            // The mode radio buttons stay inside the hidden panel, so the choice made here cannot
            // change afterwards, and the filter and generation steps read it again.
            panel_inicial.Visible = false;
            panel_principal.Visible = true;

            if (radioButton_criacao.Checked)
                label_menuTipo.Text = "CRIAÇÃO";
            else if (radioButton_retificacao.Checked)
                label_menuTipo.Text = "RETIFICAÇÃO";
            else
                label_menuTipo.Text = "CANCELAMENTO";
        }

        /// <summary>
        /// Reloads every table for the dates in the pickers, then inverts the stored nota_paulista
        /// flag so that notes already sent are unselected and painted red, while unsent notes start
        /// selected.
        /// </summary>
        private void button_Filtrar_Click(object sender, EventArgs e)
        {
            // nota.uso and nota_item.uso are filtered by this value: 1 by default, 6 when the
            // first nota_calculos row of the company, in record_id order, has tipo_nota 9.
            int uso = 1;

            dts3.nota_calculos.Clear();
            dts3.nota_calculos.Merge(sql_.RetornaDataSet("SELECT * FROM nota_calculos WHERE empresa_id = " + Empresa.ToString() + " ORDER BY  record_id").Tables[0]);
            if (dts3.nota_calculos.Rows.Count > 0)
            {
                if (Convert.ToInt32(dts3.nota_calculos.Rows[0]["tipo_nota"]) == 9)
                    uso = 6;
            }

            // The merges below bring in columns that the typed schema may not declare, so
            // constraints stay off for the whole dataset.
            dts3.EnforceConstraints = false;

            DadosTransportadora.Rows.Clear();
            // The upper bound here is the final day plus one day minus one second, which is
            // 23:59:59 of the final day, so carrier rows from anywhere in that day are included.
            DadosTransportadora.Merge(EnderecoDaConsulta(sql_.RetornaDataSet("SELECT  Cast(nota.hora_saida as interval) As hora_saida, nota.*, diversos.nome, diversos.cgc_cic,diversos_enderecos.endereco AS rua, diversos_enderecos.cidade, diversos_enderecos.estado AS uf FROM  diversos, diversos_enderecos, empresa_clientes, nota WHERE nota.empresa_id = " + Empresa.ToString() + " AND diversos.record_id = nota.transportadora and nota.data_emissao BETWEEN '" + dateTimePicker_inicial.Value.Date.ToString() + "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "' and diversos.record_id = diversos_enderecos.empresa_id AND   diversos_enderecos.empresa_id = nota.transportadora and empresa_clientes.empresa_id = nota.empresa_id and empresa_clientes.cliente_id = nota.transportadora and empresa_clientes.endereco_nota = diversos_enderecos.tipo_endereco  ORDER BY nota").Tables[0]));

            // Creation and rectification list only notes with status true whose cash movement (uso
            // 1) and order (situacao true) exist; cancellation lists notes with status false and
            // skips those joins.
            if (radioButton_criacao.Checked || radioButton_retificacao.Checked)
            {
                dts3.nota.Clear();
                dts3.nota.Merge(EnderecoDaConsulta(sql_.RetornaDataSet("SELECT DISTINCT Cast(nota.hora_saida as interval) As hora_saida, nota.*, diversos.nome, diversos.cgc_cic, diversos_enderecos.cep,diversos_enderecos.endereco AS rua,  diversos_enderecos.numero_imovel, diversos_enderecos.complemento, diversos_enderecos.bairro AS bairro, diversos_enderecos.cidade AS cidade, estados.nome_estado AS estado, diversos_enderecos.estado AS uf,  pais.nome as pais  FROM  diversos, diversos_enderecos, estados, pais, empresa_clientes, nota, caixa_movimento, pedido WHERE nota.empresa_id = " + Empresa.ToString() + " AND diversos.record_id = nota.cliente_id and nota.data_emissao BETWEEN '" + dateTimePicker_inicial.Value.Date.ToString() + "' AND '" + dateTimePicker_final.Value.Date.ToString() + "' and diversos.record_id = diversos_enderecos.empresa_id AND  diversos_enderecos.estado = estados.uf AND estados.pais_id = pais.record_id and diversos_enderecos.empresa_id = nota.cliente_id and empresa_clientes.empresa_id = nota.empresa_id and empresa_clientes.cliente_id = nota.cliente_id and empresa_clientes.endereco_nota = diversos_enderecos.tipo_endereco and nota.status=true AND  nota.uso = " + uso.ToString() + " AND caixa_movimento.empresa_id = nota.empresa_id AND caixa_movimento.uso = 1 AND caixa_movimento.nota = nota.nota AND pedido.empresa_id = nota.empresa_id AND pedido.pedido = caixa_movimento.pedido AND pedido.situacao = true ORDER BY nota.nota").Tables[0]));
            }
            else
            {
                dts3.nota.Clear();
                dts3.nota.Merge(EnderecoDaConsulta(sql_.RetornaDataSet("SELECT DISTINCT  Cast(nota.hora_saida as interval) As hora_saida,nota.*, diversos.nome, diversos.cgc_cic, diversos_enderecos.cep, diversos_enderecos.endereco AS rua,  diversos_enderecos.numero_imovel, diversos_enderecos.complemento,diversos_enderecos.bairro AS bairro, diversos_enderecos.cidade AS cidade, estados.nome_estado AS estado, diversos_enderecos.estado  AS uf,  pais.nome as paiS  FROM  diversos, diversos_enderecos,  estados, pais, empresa_clientes, nota WHERE nota.empresa_id = " + Empresa.ToString() + " AND diversos.record_id = nota.cliente_id and nota.data_emissao BETWEEN '" + dateTimePicker_inicial.Value.Date.ToString() + "' AND '" + dateTimePicker_final.Value.Date.ToString() + "' and diversos.record_id = diversos_enderecos.empresa_id AND  diversos_enderecos.estado =  estados.uf AND estados.pais_id = pais.record_id and diversos_enderecos.empresa_id = nota.cliente_id and empresa_clientes.empresa_id = nota.empresa_id and empresa_clientes.cliente_id = nota.cliente_id and empresa_clientes.endereco_nota = diversos_enderecos.tipo_endereco and nota.status=false AND  nota.uso = " + uso.ToString() + " ORDER BY nota").Tables[0]));
            }

            dts3.nota_item.Clear();
            // Items are loaded for the whole period at once and are matched to their note only
            // when the file is written.
            dts3.nota_item.Merge(sql_.RetornaDataSet("SELECT DISTINCT ni.*  FROM nota_item ni, nota n WHERE ni.nota = n.nota AND  n.empresa_id = " + Empresa.ToString() + " AND ni.empresa_id = n.empresa_id AND n.data_emissao BETWEEN '" + dateTimePicker_inicial.Value.Date.ToString() + "' AND '" + dateTimePicker_final.Value.Date.ToString() + "' AND n.status = true  AND ni.status = true  AND ni.uso = " + uso.ToString() + " ORDER BY ni.nota,ni.item").Tables[0]);
            dts3.mensagens.Clear();
            dts3.mensagens.Merge(sql_.RetornaDataSet(" SELECT mensagens.*  FROM   mensagens,nota WHERE mensagens.empresa_id = " + Empresa.ToString() + " AND  nota.empresa_id = mensagens.empresa_id AND mensagens.tipo = '1'  AND  nota.data_emissao between '" + dateTimePicker_inicial.Value.Date.ToString() + "' AND '" + dateTimePicker_final.Value.Date.ToString() + "' AND  nota.nota = mensagens.numero  ORDER BY  mensagens.numero,mensagens.sequencia").Tables[0]);

            // Indexes grid rows in step with dts3.nota rows, which holds only while the grid shows
            // the rows unsorted and in the table's order.
            int i = 0;
            foreach (System.Data.DataRow p1 in dts3.nota.Rows)
            {
                if (Convert.ToBoolean(p1["nota_paulista"]))
                {
                    DataGridViewRow row = this.grid31.Rows[i];
                    row.DefaultCellStyle.BackColor = Color.Red;
                    // A note whose stored flag is true has already been sent; it is shown red and
                    // unselected. The column is reused from here on as the selection marker that
                    // totaliza_grid, generation and the UPDATE all read.
                    p1["nota_paulista"] = "false";
                }
                else
                {
                    p1["nota_paulista"] = "true";
                }
                i++;
            }
            // Totals must be recomputed here because qde_notas, which gates generation, is only
            // updated by totaliza_grid.
            totaliza_grid();

            if (dts3.nota.Rows.Count > 0)
                btn_gerar.Enabled = true;
            else
                btn_gerar.Enabled = false;
        }

        /// <summary>
        /// Sums total and counts rows whose nota_paulista is true; for instance two selected notes
        /// of 10.50 and 4.25 give a count of 2 and a total of 14.75, shown with the current
        /// culture's number format.
        /// </summary>
        private void totaliza_grid()
        {
            qde_notas = 0;
            double vlr_total = 0;
            foreach (System.Data.DataRow p1 in dts3.nota.Rows)
            {
                if(Convert.ToBoolean(p1["nota_paulista"]))
                {
                    vlr_total = vlr_total + Convert.ToDouble(p1["total"]);
                    qde_notas++;
                }
            }

            label_valortotal.Text = vlr_total.ToString("n2");
            label_quantidadenotas.Text = qde_notas.ToString();
        }

        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 4 is the fifth column added to the grid, the nota_paulista checkbox.
            if (e.ColumnIndex == 4) // Coluna de seleção
            {
                // Validate and EndEdit push the clicked checkbox value into the DataRow first;
                // without them totaliza_grid would still read the value from before the click.
                this.Validate();
                this.notaBindingSource.EndEdit();
                totaliza_grid();
            }
        }

        private void btn_gerar_Click(object sender, EventArgs e)
        {
            // qde_notas comes from the last totaliza_grid call, so changes made outside the grid
            // events are not seen here.
            if (qde_notas > 0)
            {
                qde_tipo20 = 0;
                qde_tipo30 = 0;
                qde_tipo40 = 0;
                qde_tipo50 = 0;
                qde_tipo60 = 0;
                ERRO_ = String.Empty;

                MySaveFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                MySaveFileDialog.DefaultExt = "txt";
                // FilterIndex is 1-based, so 2 selects the "All files" entry.
                MySaveFileDialog.FilterIndex = 2;
                MySaveFileDialog.RestoreDirectory = true;

                // Suggested name is "Nfp_" plus both dates in the culture's short format with the
                // slashes removed, joined by an underscore.
                MySaveFileDialog.FileName = "Nfp_" + dateTimePicker_inicial.Value.Date.ToShortDateString().Replace("/", "") + "_" + dateTimePicker_final.Value.Date.ToShortDateString().Replace("/", "");

                if (MySaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Stream file;

                    if ((file = MySaveFileDialog.OpenFile()) != null)
                    {
                        // Encoding.UTF8 makes the StreamWriter write a byte-order mark at the
                        // start of the file.
                        TextWriter arq = new StreamWriter(file, Encoding.UTF8);
                        arq.WriteLine("10|1,00|" + DadosEstabelecimento.Rows[0]["cgc_cic"].ToString() + "|" + dateTimePicker_inicial.Value.Date.ToShortDateString() + "|" + dateTimePicker_final.Value.Date.ToShortDateString());
                        String str = null;

                        // The same mode letter goes into every type 20 line, and its number (1, 2
                        // or 3) is saved in the row as tipo_notapaulista so that atualizando_dados
                        // can persist it.
                        if (radioButton_criacao.Checked)
                            str = "I";
                        else if (radioButton_retificacao.Checked)
                            str = "R";
                        else
                            str = "C";

                        foreach (System.Data.DataRow p1 in dts3.nota.Rows)
                        {
                            // Only selected notes produce lines; in cancellation mode each note
                            // gets just a 20 line, because the 30 to 60 blocks are skipped.
                            if (Convert.ToBoolean(p1["nota_paulista"]))
                            {
                                string telefone_cliente = null;
                                string inscricao_estadual_cliente = null;
                                String cpf_cliente = String.Empty;
                                string endereco_cliente = null;
                                string numero_endereco_cliente = null;
                                string complemento_cliente = null;
                                string bairro_cliente = null;
                                string cidade_cliente = null;
                                string uf_cliente = null;
                                string cep_cliente = null;
                                string pais_cliente = null;
                                string tipo_modelo = null;
                                string motivo_cancelado = null;

                                try
                                {

                                    if (str == "I")
                                        p1["tipo_notapaulista"] = 1;
                                    else if (str == "R")
                                        p1["tipo_notapaulista"] = 2;
                                    else
                                        p1["tipo_notapaulista"] = 3;

                                    // A cancellation reason is written only in mode C; in the
                                    // other modes the field stays null and is written empty.
                                    if (str == "C")
                                        motivo_cancelado = p1["motivo_cancelamento"].ToString();

                                    if (p1["telefone"].ToString() != null)
                                    {
                                        // Splitting on every non-digit and joining the pieces
                                        // keeps only the digits; "(11) 98765-4321" becomes
                                        // "11987654321", and because that has more than 10 digits
                                        // it is cut to its first 9, "119876543".
                                        telefone_cliente = String.Join(null, System.Text.RegularExpressions.Regex.Split(p1["telefone"].ToString(), "[^\\d]"));
                                        if (telefone_cliente.Length > 10)
                                            telefone_cliente = telefone_cliente.Substring(0, 9);
                                    }

                                    if (p1["inscricao_estadual"].ToString() != null)
                                    {
                                        inscricao_estadual_cliente = String.Join(null, System.Text.RegularExpressions.Regex.Split(p1["inscricao_estadual"].ToString(), "[^\\d]"));
                                    }

                                    //Se for cupom fiscal;
                                    if (p1["cgc_cic"].ToString() == "99999")
                                    {
                                        // For these notes the customer address comes from the
                                        // establishment's own address row, while the CPF stays
                                        // empty and the complement stays null.
                                        endereco_cliente = EnderecoEstabelecimento.Rows[0]["nome_rua"].ToString();
                                        numero_endereco_cliente = EnderecoEstabelecimento.Rows[0]["numero_imovel"].ToString(); ;
                                        bairro_cliente = EnderecoEstabelecimento.Rows[0]["nome_bairro"].ToString();
                                        cidade_cliente = EnderecoEstabelecimento.Rows[0]["nome_cidade"].ToString();
                                        uf_cliente = EnderecoEstabelecimento.Rows[0]["uf"].ToString();
                                        cep_cliente = EnderecoEstabelecimento.Rows[0]["cep"].ToString();
                                        pais_cliente = EnderecoEstabelecimento.Rows[0]["pais"].ToString();
                                    }
                                    else
                                    {
                                        // The customer's tax number passes through
                                        // padrao.utilitarios.RetornaNumeros, and the remaining
                                        // address fields come from the columns the filter query
                                        // aliased, such as rua, bairro, cidade and uf.
                                        cpf_cliente = padrao.utilitarios.RetornaNumeros(p1["cgc_cic"].ToString());
                                        endereco_cliente = p1["rua"].ToString();
                                        numero_endereco_cliente = p1["numero_imovel"].ToString(); ;
                                        complemento_cliente = p1["complemento"].ToString();
                                        bairro_cliente = p1["bairro"].ToString();
                                        cidade_cliente = p1["cidade"].ToString();
                                        uf_cliente = p1["uf"].ToString();
                                        cep_cliente = p1["cep"].ToString();
                                        pais_cliente = p1["pais"].ToString();
                                    }

                                    // Addresses longer than 60 characters are cut to their first
                                    // 59 characters.
                                    if (endereco_cliente.Length > 60)
                                        endereco_cliente = endereco_cliente.Substring(0, 59);

                                    // tipo "1" is written as "1"; every other value, empty
                                    // included, is written as "0".
                                    tipo_modelo = p1["tipo"].ToString() == "1" ? "1" : "0"; //1= serviço 2=Produto
                                    // Emission date always gets a midnight time appended, and exit
                                    // date is followed by hora_saida, which the query casts to an
                                    // interval. Fields are written in fixed order, separated by
                                    // pipes, with a trailing pipe.
                                    arq.WriteLine("20|" + str + "|" + motivo_cancelado + "|" + p1["descricao_cfop"].ToString() + "|" + p1["serie"].ToString() + "|" + p1["nota"].ToString() + "|" + Convert.ToDateTime(p1["data_emissao"]).ToShortDateString() + " 00:00:00" + "|" + Convert.ToDateTime(p1["data_saida"]).ToShortDateString() + " " + p1["hora_saida"].ToString() + "|" + tipo_modelo + "|" + p1["cfop"].ToString() + "|00|0|" + cpf_cliente.Trim() + "|" + p1["nome"].ToString().TrimEnd() + "|" +
                                        endereco_cliente.TrimEnd() + "|" + numero_endereco_cliente.TrimEnd() + "|" + complemento_cliente + "|" + bairro_cliente.TrimEnd() + "|" + cidade_cliente.TrimEnd() + "|" + uf_cliente + "|" + cep_cliente + "|" + pais_cliente + "|" + telefone_cliente + "|" + inscricao_estadual_cliente + "|");
                                    // Counted only when the line was written; an exception above
                                    // skips the increment, so the 90 line reports lines actually
                                    // present.
                                    qde_tipo20++;
                                }
                                catch (Exception ex)
                                {
                                    // A failure is logged and remembered, and the loop moves on to
                                    // the next block and note; the file is still completed and
                                    // then deleted at the end.
                                    Mestre.classes.sql_padrao1 err = new Mestre.classes.sql_padrao1();
                                    err.relata_erros(this.Name, ex.Message, "btn_gerar_Click()", ex.StackTrace);
                                    ERRO_ = "ERRO NOS DADOS DE IDENTIFICAÇÃO - TIPO 20" + "\nNOTA -> " + p1["nota"].ToString() + "\n\n" + ex.Message;
                                }

                                //GRAVA - Mercadorias/Produtos/Serviços
                                if (!radioButton_cancelamento.Checked)
                                {
                                    // Every item row of the period is scanned for every selected
                                    // note, and only rows whose nota equals the current note are
                                    // written.
                                    foreach (System.Data.DataRow p2 in dts3.nota_item.Rows)
                                    {
                                        try
                                        {
                                            // Item rows with tipo_produto "2" are never written
                                            // and are not counted.
                                            if (p2["tipo_produto"].ToString() != "2") //Envia somente os produtos com tipo diferente de "2" = Com desconto no ICMS.
                                            {
                                                string descricao_merc_serv = p2["produto"].ToString();
                                                // Descriptions longer than 120 characters are cut to
                                                // their first 119; an NCM longer than 8 is cut to
                                                // its first 7 and then padded with spaces back to 8.
                                                if (descricao_merc_serv.Length > 120)
                                                    descricao_merc_serv = descricao_merc_serv.Substring(0, 119);

                                                string ncm_merc_serv = p2["ncm"].ToString();
                                                if (ncm_merc_serv.Length > 8)
                                                    ncm_merc_serv = ncm_merc_serv.Substring(0, 7);

                                                // Amounts are computed before the note match, so a
                                                // non-numeric value in any item row raises here
                                                // while every note is processed. Example: quantity 3
                                                // at 12.50 gives 37.50, and a 10 percent IPI gives
                                                // 3.75.
                                                double vlr_item = Math.Round(Convert.ToDouble(p2["quantidade"]) * Convert.ToDouble(p2["unitario"]), 2);
                                                double vlr_ipi_item = Math.Round(vlr_item * Convert.ToDouble(p2["ipi_percentual"]) / 100, 2);
                                                if (p2["nota"].ToString() == p1["nota"].ToString())
                                                {
                                                    // Removing "." from "n2" or "n4" output drops the
                                                    // group separator under a culture that groups with
                                                    // "." and uses "," for decimals, so 1234.5 with "n4"
                                                    // becomes "1.234,5000" and then "1234,5000". ICMS
                                                    // and IPI percentages keep their formatting
                                                    // unchanged.
                                                    arq.WriteLine("30|" + p2["codigo"].ToString() + "|" + descricao_merc_serv + "|" + ncm_merc_serv.PadRight(8, ' ') + "|" + p2["unidade"].ToString() + "|" + Convert.ToDouble(p2["quantidade"]).ToString("n4").Replace(".", "") + "|" + Convert.ToDouble(p2["unitario"]).ToString("n4").Replace(".", "") + "|" +
                                                                                                  vlr_item.ToString("n2").Replace(".", "") + "|" + p2["situacao_tributaria"].ToString() + "|" + Convert.ToDouble(p2["icms_percentual"]).ToString("n2") + "|" + Convert.ToDouble(p2["ipi_percentual"]).ToString("n2") + "|" + vlr_ipi_item.ToString("n2").Replace(".", ""));

                                                    qde_tipo30++;
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Mestre.classes.sql_padrao1 err = new Mestre.classes.sql_padrao1();
                                            err.relata_erros(this.Name, ex.Message, "btn_gerar_Click()", ex.StackTrace);
                                            ERRO_ = "ERRO NO MERC/PROD/SERV - TIPO 30" + "\nNOTA -> " + p1["nota"].ToString() + "\n\n" + ex.Message;
                                        }
                                    }
                                }

                                //GRAVA - Dados do valores totais da NF

                                if (!radioButton_cancelamento.Checked)
                                {
                                    try
                                    {
                                        // Recomputes the note total from its parts, adding frete,
                                        // seguro, ipi, outras and icms_s, and subtracting
                                        // total_desconto, to check it against the stored total.
                                        double vlr_merc_serv = Convert.ToDouble(p1["mercadoria"]) + Convert.ToDouble(p1["servico"]);
                                        double vlr_total_calc = vlr_merc_serv + Convert.ToDouble(p1["frete"]) + Convert.ToDouble(p1["seguro"]) + Convert.ToDouble(p1["ipi"]) + Convert.ToDouble(p1["outras"]) + Convert.ToDouble(p1["icms_s"]) - Convert.ToDouble(p1["total_desconto"]);
                                        // Both sides are rounded to whole units with Math.Round's
                                        // default round-to-even mode, so 100.40 against 100.45
                                        // passes (100 and 100), while 100.40 against 100.60 fails
                                        // (100 and 101).
                                        if (Math.Round(vlr_total_calc).ToString().Trim() == Math.Round(Convert.ToDouble(p1["total"])).ToString().Trim())
                                        {
                                            arq.WriteLine("40|" + Convert.ToDouble(p1["base_icms"]).ToString("n2").Replace(".", "") + "|" + Convert.ToDouble(p1["icms"]).ToString("n2").Replace(".", "") + "|" + Convert.ToDouble(p1["base_icms_s"]).ToString("n2").Replace(".", "") + "|" + Convert.ToDouble(p1["icms_s"]).ToString("n2").Replace(".", "") + "|" +
                                                vlr_merc_serv.ToString("n2").Replace(".", "") + "|" + Convert.ToDouble(p1["frete"]).ToString("n2").Replace(".", "") + "|" + Convert.ToDouble(p1["seguro"]).ToString("n2").Replace(".", "") + "|" + Convert.ToDouble(p1["total_desconto"]).ToString("n2").Replace(".", "") + "|" + Convert.ToDouble(p1["ipi"]).ToString("n2").Replace(".", "") + "|" +
                                                Convert.ToDouble(p1["outras"]).ToString("n2").Replace(".", "") + "|" + Convert.ToDouble(p1["total"]).ToString("n2").Replace(".", "") + "|" + Convert.ToDouble(p1["servico"]).ToString("n2").Replace(".", "") + "|" + Convert.ToDouble(p1["aliquota_iss"]).ToString("n2") + "|" + Convert.ToDouble(p1["iss"]).ToString("n2").Replace(".", ""));
                                            qde_tipo40++;
                                        }
                                        else
                                        {
                                            // A mismatch writes no 40 line and throws nothing, but
                                            // still sets ERRO_, which later makes the whole file
                                            // be deleted.
                                            ERRO_ = "VALOR TOTAL DA NOTA NÃO CONFERE COM OS CÁLCULOS !!!! NOTA: " + p1["nota"].ToString();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Mestre.classes.sql_padrao1 err = new Mestre.classes.sql_padrao1();
                                        err.relata_erros(this.Name, ex.Message, "btn_gerar_Click()2", ex.StackTrace);
                                        ERRO_ = "ERRO NOS VALORES TOTAIS DA NF - TIPO 40" + "\nNOTA -> " + p1["nota"].ToString() + "\n\n" + ex.Message;
                                    }
                                }

                                //GRAVA - Informações do Transporte

                                if (!radioButton_cancelamento.Checked)
                                {
                                    string cpf_cgc_transporte = null;
                                    string razao_transporte = null;
                                    string rua_transporte = null;
                                    string cidade_transporte = null;
                                    string uf_transporte = null;
                                    string inscricao_estadual_transporte = null;
                                    string placa_veiculo = null;

                                    try
                                    {
                                        if (DadosTransportadora.Rows.Count > 0)
                                        {
                                            // No break: if several carrier rows carry this note
                                            // number, the last one wins. With no match the fields
                                            // stay null and are written as empty.
                                            foreach (System.Data.DataRow row in DadosTransportadora.Rows)
                                            {
                                                if (Convert.ToInt32(row["nota"]) == Convert.ToInt32(p1["nota"]))
                                                {
                                                    cpf_cgc_transporte = padrao.utilitarios.RetornaNumeros(row["cgc_cic"].ToString());
                                                    razao_transporte = row["nome"].ToString();
                                                    rua_transporte = row["rua"].ToString();
                                                    cidade_transporte = row["cidade"].ToString();
                                                    uf_transporte = row["uf"].ToString();
                                                }
                                            }
                                        }

                                        if (p1["inscricao_estadual_t"].ToString() != null)
                                        {
                                            inscricao_estadual_transporte = String.Join(null, System.Text.RegularExpressions.Regex.Split(p1["inscricao_estadual_t"].ToString(), "[^\\d]"));
                                        }

                                        // The carrier street gets the same cut as the customer
                                        // address, to 59 characters when longer than 60.
                                        if (rua_transporte != null)
                                        {
                                            if (rua_transporte.Length > 60)
                                                rua_transporte = rua_transporte.Substring(0, 59);
                                        }

                                        if (p1["placa_veiculo"].ToString() != null)
                                        {
                                            // Plates longer than 8 characters are cut to their
                                            // first 7.
                                            if (p1["placa_veiculo"].ToString().Length > 8)
                                                placa_veiculo = p1["placa_veiculo"].ToString().Substring(0, 7);
                                            else
                                                placa_veiculo = p1["placa_veiculo"].ToString();
                                        }
                                        int frete_conta = 9;
                                        // frete_por_conta 1 is written as 0 and every other value
                                        // as 1, so the starting 9 is always replaced.
                                        if (Convert.ToInt32(p1["frete_por_conta"]) == 1) frete_conta = 0; else frete_conta = 1;

                                        // Values come from the note row except the carrier
                                        // identity and address, which come from
                                        // DadosTransportadora. Weights are written with three
                                        // decimals in the current culture's format.
                                        arq.WriteLine("50|" + frete_conta.ToString() + "|" + cpf_cgc_transporte + "|" + razao_transporte + "|" + inscricao_estadual_transporte + "|" + rua_transporte + "|" + cidade_transporte + "|" + uf_transporte + "|" + placa_veiculo + "|" + p1["uf_veiculo"].ToString() + "|" + Convert.ToInt32(p1["quantidade"]).ToString() + "|" + p1["especie"].ToString() + "|" + p1["marca"].ToString() + "|" + p1["numero"].ToString() + "|" +
                                                          Convert.ToDouble(p1["peso_liquido"]).ToString("n3") + "|" + Convert.ToDouble(p1["peso_liquido"]).ToString("n3")); //peso_bruto
                                        qde_tipo50++;
                                    }
                                    catch (Exception ex)
                                    {
                                        Mestre.classes.sql_padrao1 err = new Mestre.classes.sql_padrao1();
                                        err.relata_erros(this.Name, ex.Message, "btn_gerar_Click()3", ex.StackTrace);
                                        ERRO_ = "ERRO NAS INFORMAÇÕES DO TRANSPORTE - TIPO 50" + "\nNOTA -> " + p1["nota"].ToString() + "\n\n" + ex.Message;
                                    }
                                }

                                //GRAVA - Informações complementares
                                if (!radioButton_cancelamento.Checked)
                                {
                                    String voce_sabia = null;

                                    if (dts3.mensagens.Rows.Count > 0)
                                    {
                                        foreach (System.Data.DataRow row in dts3.mensagens.Rows)
                                        {
                                            if (Convert.ToInt32(row["numero"]) == Convert.ToInt32(p1["nota"]))
                                            {
                                                // All messages of type 1 for this note are joined in
                                                // sequence order, each one preceded by a space; with
                                                // none, the field is written empty.
                                                voce_sabia = voce_sabia + " " + row["descricao"].ToString();
                                            }
                                        }
                                    }

                                    arq.WriteLine("60|||" + voce_sabia);
                                    // Counted for every selected note outside cancellation,
                                    // including notes that have no message text.
                                    qde_tipo60++;
                                }
                            }
                        }

                        //GRAVA registro tipo 90.
                        arq.WriteLine("90|" + qde_tipo20.ToString().PadLeft(5, '0') + "|" + qde_tipo30.ToString().PadLeft(5, '0') + "|" + qde_tipo40.ToString().PadLeft(5, '0') + "|" + qde_tipo50.ToString().PadLeft(5, '0') + "|" + qde_tipo60.ToString().PadLeft(5, '0'));
                        // Closing the writer also closes the stream returned by OpenFile, which
                        // lets deletar_arquivo remove the file right after.
                        arq.Close();

                        if (ERRO_ != String.Empty)
                        {
                            // Any failure recorded during writing discards the file and leaves the
                            // database unchanged; only a clean run goes on to update the notes.
                            deletar_arquivo();
                            MessageBox.Show(ERRO_, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            atualizando_dados();
                        }
                    }
                }

            }
            else
            {
                MessageBox.Show("Favor selecionar pelo menos uma nota !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Flags every selected note as sent, with its mode number, through one list of UPDATE
        /// statements, and closes the form when RetornaUpdate reports more than zero.
        /// </summary>
        private void atualizando_dados()
        {
            try
            {
                // Commits any pending grid edit so that the flags read below are the ones shown on
                // screen.
                notaBindingSource.EndEdit();

                List<string> lista = new List<string>();

                foreach (System.Data.DataRow p2 in dts3.nota.Rows)
                {
                    if (Convert.ToBoolean(p2["nota_paulista"]))
                    {
                        // tipo_notapaulista was set on each written row during generation; a
                        // selected row whose type 20 block failed never reaches this point,
                        // because that failure deletes the file before this method is called.
                        lista.Add("UPDATE nota SET nota_paulista = True, tipo_notapaulista = " + Convert.ToInt32(p2["tipo_notapaulista"]).ToString() + " WHERE empresa_id = " + Empresa.ToString() + " AND nota = " + Convert.ToInt32(p2["nota"]).ToString());
                    }
                }

                long v = sql_.RetornaUpdate(lista);

                if (v > 0)
                {
                    MessageBox.Show("ARQUIVO GERADO COM SUCESSO !!!", "SUCESSO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
                else
                {
                    // A zero result leaves the generated file on disk and keeps the form open.
                    MessageBox.Show("ERRO AO GERAR ARQUIVO!", "SUCESSO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                Mestre.classes.sql_padrao1 err = new Mestre.classes.sql_padrao1();
                err.relata_erros(this.Name, ex.Message, "atualizando_dados()", ex.StackTrace);
                // If the update throws, the already written file is removed so that no file
                // remains without matching flags in the database.
                deletar_arquivo();
                MessageBox.Show("PROBLEMAS AO ATUALIZAR NO BANCO DE DADOS!!!\nO ARQUIVO NÃO SERÁ GERADO !!!" + "\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on both paths and closes the connection held by the sql_ helper.
                sql_.con.Close();
            }
        }

        /// <summary>
        /// Resets the sent flag in the database for the note under the binding source's current
        /// position, which a double-click has just moved to the clicked row.
        /// </summary>
        private void grid31_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (MessageBox.Show("DESEJA MARCAR ESSA NOTA COMO NÃO ENVIADA PARA NOTA PAULISTA???", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Only the database is changed; the row's checkbox in dts3 keeps its value, and
                // only the red color is cleared.
                sql_.RetornaUpdate("UPDATE nota SET nota_paulista = False, tipo_notapaulista = 0 WHERE empresa_id = " + Empresa.ToString() + " AND nota = " + Convert.ToInt32(((System.Data.DataRowView)notaBindingSource.Current)["nota"]).ToString());
                DataGridViewRow row = grid31.CurrentRow;
                row.DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Removes the file named in the save dialog, if it exists; it is called after a failed
        /// generation and after a failed database update.
        /// </summary>
        void deletar_arquivo()
        {
            var file = new System.IO.FileInfo(MySaveFileDialog.FileName);

            if (file.Exists)
                file.Delete();
        }

        private void checkBox_todos_Click(object sender, EventArgs e)
        {
            foreach (System.Data.DataRow p1 in dts3.nota.Rows)
            {
                if (checkBox_todos.Checked)
                    p1["nota_paulista"] = true;
                else
                    p1["nota_paulista"] = false;

                // Runs once per row, so the labels end up showing the totals after the last row
                // has been set.
                totaliza_grid();
            }
        }

        /// <summary>
        /// nota.* traz as colunas cidade e uf da própria nota (vazias) antes das do endereço que a consulta dá com esses
        /// nomes, e o leitor chama estas de cidade1 e uf1: valem as do endereço.
        /// </summary>
        private static System.Data.DataTable EnderecoDaConsulta(System.Data.DataTable t)
        {
            // For example, a result that holds both cidade (from the note) and cidade1 (from the
            // address) loses cidade, and cidade1 is renamed to cidade; a table with no "1" column
            // comes back unchanged.
            foreach (string c in new[] { "cidade", "uf" })
                if (t.Columns.Contains(c + "1"))
                {
                    // The old column must be removed before the rename, because a DataTable does
                    // not allow two columns with the same name.
                    t.Columns.Remove(c);
                    t.Columns[c + "1"].ColumnName = c;
                }
            return t;
        }
    }
}
