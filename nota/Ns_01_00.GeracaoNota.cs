/*
 * Generation path of the service-note form, starting at the generate button. btn_gerar_nota_Click
 * validates the screen through checa_campos, decides whether financial entries are made, builds or
 * checks the installment rows and, when a cash register is needed, gets one through Pa_08_00
 * before calling rotina_finalizando. rotina_finalizando takes the next note number from a company
 * parameter, then runs the table linking, financial check, XML build, database save and XML file
 * write in that order. msg_erro is the shared error channel: each stage runs only while it is
 * still empty, and any text left in it is shown at the end. CriaLancamentosContabeis and
 * CriaCorrente share max_numero_corrente to number the tax bookings. RetornaValorNFSAnt sums the
 * earlier service values of the current client in the current month.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Mestre;
using padrao;
using Mestre.classes;
using nota.classes;

namespace nota
{
    public partial class Ns_01_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Returns the sum of the servico column over notes of the current company and client with
        /// uso 12 that are not reversed and were issued in the current calendar month, leaving out
        /// the note whose number is typed on the financeiro screen; gives 0 when nothing matches.
        /// </summary>
        public double RetornaValorNFSAnt()
        {
            // Builds the month bounds from text: when the current month is 3, dnini is the 1st of
            // month 3 at 00:00:00, and dnfim is one second before the 1st of month 4, which is the
            // last second of month 3.
            DateTime dnini = Convert.ToDateTime("01/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());
            DateTime dnfim = dnini.AddMonths(1).AddSeconds(-1);
            // An empty note box gives 0, so the filter becomes nota <> 0 and every matching note
            // of the month is counted.
            int numero = string.IsNullOrEmpty(financeiro.Ge_23_23.ge_23_00.txtNota.Text) ? 0 : Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.txtNota.Text);
            DataTable dt = sql_.RetornaDataSet("SELECT sum(servico) as total FROM nota "
                    + " WHERE uso = 12 and empresa_id = " + Empresa + " and estornada = false and cliente_id  = " +
                    financeiro.Ge_23_23.ge_23_00.Cliente_id + " " +
                    " AND data_emissao between '" + dnini.ToString() + "' AND '" + dnfim.ToString() + "' and nota <> " + numero).Tables[0];
            double tot_servico_ant = 0;
            if (dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dt.Rows[0]["total"].ToString()))
                    tot_servico_ant = Convert.ToDouble(dt.Rows[0]["total"]);
                else
                    tot_servico_ant = 0;
            }
            return tot_servico_ant;
        }

        private void btn_gerar_nota_Click(object sender, EventArgs e)
        {
            // Clears the error left by a previous click, because every later step only proceeds
            // while msg_erro is empty.
            msg_erro = null;
            checa_campos();

            if (string.IsNullOrEmpty(msg_erro))
            {
                if (pedido_)
                {
                    // When the linked order is marked as caixa, no financial entries are
                    // generated, whatever the checkbox says.
                    if (Convert.ToBoolean(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"]))
                    {
                        gera_financeiro = false;
                    }
                    else
                        gera_financeiro = checkBox_gera_financeiro.Checked ? true : false;

                }
                else
                    gera_financeiro = checkBox_gera_financeiro.Checked ? true : false;
                
            }

            if (string.IsNullOrEmpty(msg_erro))
            {
                if (gera_financeiro)
                {
                    double tot_fatura = 0;
                    if (dts1.caixa_movimento.Rows.Count > 0)
                    {
                        // With the "Á VISTA" option, any installments already entered are
                        // discarded and replaced by a single row for the whole amount.
                        if (combo_faturas.Text == "Á VISTA")
                        {
                            dts1.caixa_movimento.Clear();
                            cria_caixa_movimento_vista();
                        }
                        else
                        {
                            for (int ii = 0; ii < this.dts1.caixa_movimento.Rows.Count; ++ii)
                            {
                                // Rounds the running sum at each step, so three installments of
                                // 33.333 add up as 33.33, 66.66 and then 99.99.
                                tot_fatura = Math.Round(tot_fatura + Convert.ToDouble(dts1.caixa_movimento.Rows[ii]["valor"]), 2);
                            }
                            // Requires an exact match after rounding: with a receivable of 100.00,
                            // installments summing to 99.99 set the error and stop the generation.
                            if (tot_fatura > Convert.ToDouble(txt_total_receber.Text) ||
                                tot_fatura < Convert.ToDouble(txt_total_receber.Text))
                                msg_erro = "O valor total da(s) fatura(s) não confere com o valor total a receber !!!" +
                                           "\nFavor verificar !!!";
                        }
                    }
                    else
                    {
                        // With no installment rows, a single row for the full receivable is
                        // created, so a financial run always has at least one row.
                        cria_caixa_movimento_vista();
                    }
                }
            }

            if (!string.IsNullOrEmpty(msg_erro))
                MessageBox.Show(msg_erro, "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                if (gera_financeiro)
                {
                    Pa_08_00 c = new Pa_08_00(Name);
                    // When primeira_entrada_caixa is empty, only the Pa_08_00 dialog is opened and
                    // rotina_finalizando is not called from here.
                    if (string.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
                    {
                        c.ShowDialog();
                    }
                    else
                    {
                        // rotina_finalizando runs only when verifica_caixa returns a positive
                        // register id, which is kept in caixa_id; otherwise nothing is generated
                        // and no message is shown here.
                        caixa_id = c.verifica_caixa();
                        if (caixa_id > 0)
                        {
                            rotina_finalizando();
                        }
                    }
                }
                else
                    rotina_finalizando();

            }
        }
        /// <summary>
        /// Books the withheld taxes of the note: one negative general booking for the sum of all
        /// six taxes, then one positive booking plus a payable title for each tax above zero, and
        /// finally writes both counters back to empresa_parametro.
        /// </summary>
        private void CriaLancamentosContabeis()
        {
            comandos_sql cs = new comandos_sql();
            DataTable dt_empresa = sql_.RetornaDataSet(
                        "SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString()
                        + "  AND  item=19").Tables[0];

            // The counter stored under item 19 is the last booking number used; the next one
            // becomes the counterpart (partida) that every tax booking links to. With a stored
            // 500, max_numero_corrente starts at 500 and the counterpart is 501.
            max_numero_corrente = Convert.ToInt32(dt_empresa.Rows[0]["campo_valor"]);
            int max_numero_corrente_contra_partida;
            max_numero_corrente_contra_partida = max_numero_corrente + 1;

            DataTable dt_empresa_31 = sql_.RetornaDataSet(
                        "SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString()
                        + "  AND  item=31").Tables[0];

            // Title numbers come from parameter item 31 and start one above the stored value: a
            // stored 10 gives 11 to the first tax title.
            int numero_diversos_titulo = (int)dt_empresa_31.Rows[0]["campo_valor"] + 1;

            double total_impostos = Convert.ToDouble(txt_valor_iss_retido.Text)
                + Convert.ToDouble(txt_valor_irrf.Text)
                + Convert.ToDouble(txt_valor_inss.Text)
                + Convert.ToDouble(txt_valor_pis.Text)
                + Convert.ToDouble(txt_valor_cofins.Text)
                + Convert.ToDouble(txt_valor_csll.Text);
            // This general booking is always the first CriaCorrente call, so it receives the
            // counterpart number itself, and every tax booking below is linked to it; it carries
            // the tomador record_id as diversos_id and no title.
            CriaCorrente(max_numero_corrente_contra_partida, Convert.ToInt32(this.ParametrosFinanceirosEspecificos.Select("descricaoimposto = 'IMPOSTOS'")[0]["auxiliar_conta"].ToString()), -total_impostos, "GERAL", 0, Convert.ToInt32(TableDadosTomador.Rows[0]["record_id"]));
            // Each tax block runs only for a value above zero and moves to the next title number
            // only when it used one; with a stored 10 and only ISS and PIS filled, ISS gets title
            // 11 and PIS gets 12.
            if (Convert.ToDouble(txt_valor_iss_retido.Text) > 0)
            {
                CriaCorrente(max_numero_corrente_contra_partida, Convert.ToInt32(this.ParametrosFinanceirosEspecificos.Select("descricaoimposto = 'ISS'")[0]["auxiliar_conta"].ToString()), Convert.ToDouble(txt_valor_iss_retido.Text), "ISS", numero_diversos_titulo, Convert.ToInt32(this.ParametrosFinanceirosEspecificos.Select("descricaoimposto = 'ISS'")[0]["diversos_id"].ToString()));
                numero_diversos_titulo++;
            }
            if (Convert.ToDouble(txt_valor_irrf.Text) > 0)
            {
                CriaCorrente(max_numero_corrente_contra_partida, Convert.ToInt32(this.ParametrosFinanceirosEspecificos.Select("descricaoimposto = 'IRRF'")[0]["auxiliar_conta"].ToString()), Convert.ToDouble(txt_valor_irrf.Text), "IRRF", numero_diversos_titulo, Convert.ToInt32(this.ParametrosFinanceirosEspecificos.Select("descricaoimposto = 'IRRF'")[0]["diversos_id"].ToString()));
                numero_diversos_titulo++;
            }
            if (Convert.ToDouble(txt_valor_inss.Text) > 0)
            {
                CriaCorrente(max_numero_corrente_contra_partida, Convert.ToInt32(this.ParametrosFinanceirosEspecificos.Select("descricaoimposto = 'INSS'")[0]["auxiliar_conta"].ToString()), Convert.ToDouble(txt_valor_inss.Text), "INSS", numero_diversos_titulo, Convert.ToInt32(this.ParametrosFinanceirosEspecificos.Select("descricaoimposto = 'INSS'")[0]["diversos_id"].ToString()));
                numero_diversos_titulo++;
            }
            if (Convert.ToDouble(txt_valor_pis.Text) > 0)
            {
                CriaCorrente(max_numero_corrente_contra_partida, Convert.ToInt32(this.ParametrosFinanceirosEspecificos.Select("descricaoimposto = 'PIS'")[0]["auxiliar_conta"].ToString()), Convert.ToDouble(txt_valor_pis.Text), "PIS", numero_diversos_titulo, Convert.ToInt32(this.ParametrosFinanceirosEspecificos.Select("descricaoimposto = 'PIS'")[0]["diversos_id"].ToString()));
                numero_diversos_titulo++;
            }
            if (Convert.ToDouble(txt_valor_cofins.Text) > 0)
            {
                CriaCorrente(max_numero_corrente_contra_partida, Convert.ToInt32(this.ParametrosFinanceirosEspecificos.Select("descricaoimposto = 'COFINS'")[0]["auxiliar_conta"].ToString()), Convert.ToDouble(txt_valor_cofins.Text), "COFINS", numero_diversos_titulo, Convert.ToInt32(this.ParametrosFinanceirosEspecificos.Select("descricaoimposto = 'COFINS'")[0]["diversos_id"].ToString()));
                numero_diversos_titulo++;
            }
            if (Convert.ToDouble(txt_valor_csll.Text) > 0)
            {
                CriaCorrente(max_numero_corrente_contra_partida, Convert.ToInt32(this.ParametrosFinanceirosEspecificos.Select("descricaoimposto = 'CSLL'")[0]["auxiliar_conta"].ToString()), Convert.ToDouble(txt_valor_csll.Text), "CSLL", numero_diversos_titulo, Convert.ToInt32(this.ParametrosFinanceirosEspecificos.Select("descricaoimposto = 'CSLL'")[0]["diversos_id"].ToString()));
                numero_diversos_titulo++;
            }

            // Stores the next unused title number: in the ISS and PIS case above, 13 is written to
            // item 31.
            sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " +
                                   numero_diversos_titulo + " WHERE  empresa_id  =" + this.Empresa +
                                   " AND item = 31");
            // After the bookings, max_numero_corrente holds the last booking number: from a stored
            // 500 with ISS and PIS, the bookings are 501, 502 and 503, and 503 is written to item
            // 19.
            sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " +
                                max_numero_corrente + " WHERE  empresa_id  =" + this.Empresa +
                                " AND item = 19");
        }
        /// <summary>
        /// Adds one booking row to dts1.corrente, numbered by incrementing max_numero_corrente;
        /// when titulo is above zero it also creates the payable title and two contrapartida rows
        /// linking the booking to the partida booking.
        /// </summary>
        public void CriaCorrente(int partida, int aux_deb, double valor, string desc, int titulo, int diversos_id)
        {
            // Advances first, so the first booking takes the counterpart number.
            // With a counterpart of 501, the general booking gets 501 and the ISS booking gets
            // 502.
            max_numero_corrente++;
            // Takes nrocomum from the first row already in dts1.corrente, so that table must hold
            // at least one row before this is called; every booking and title created here shares
            // it.
            int numero_comum = Convert.ToInt32(this.dts1.corrente.Rows[0]["nrocomum"]);
            // Tax titles fall due on the due date of the first title in dts4.titulos, or on the
            // current moment when that table is empty.
            DateTime venc_imposto = Convert.ToDateTime((this.dts4.titulos.Rows.Count == 0) ? DateTime.Now : Convert.ToDateTime(this.dts4.titulos.Rows[0]["vencimento"]));
            // The title is created before the booking row and gets this booking's number as
            // origem.
            if (titulo > 0)
                CriaTitulosImpostos(max_numero_corrente, numero_comum, titulo, valor, venc_imposto, desc);
            dataset.dts1.correnteRow rw = this.dts1.corrente.NewcorrenteRow();
            rw.empresa_id = Empresa;
            rw.historico_id = 2;
            rw.valor = valor;
            // Round-trips through the short date string to keep the date with the time at
            // midnight.
            rw.data = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            rw.status = true;
            // The general booking reads "IMPOSTO GERAL NOTA DE SERVIÇO " and a tax booking "IMP.
            // ISS NOTA DE SERVIÇO ", each followed by the note number from dts3.nota.
            rw.complemento = ((desc.ToUpper() == "GERAL") ? "IMPOSTO " : "IMP. ") + desc + " NOTA DE SERVIÇO " + this.dts3.nota.Rows[0]["nota"].ToString();
            rw.caixa_id = -1;
            rw.auxiliar_conta = aux_deb;
            rw.diversos_id = diversos_id;
            rw.auxiliar_centrocusto = 0;
            rw.historico = "NOTA DE SERVIÇO";
            // Zero-padded hours and minutes, so 9:05 becomes "09:05".
            rw.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            // The account name comes from the first parameter row with the same auxiliar_conta, so
            // each account used needs a matching row in ParametrosFinanceirosEspecificos or
            // indexing [0] throws.
            rw.nome_conta = ParametrosFinanceirosEspecificos.Select("auxiliar_conta = '" + aux_deb.ToString() + "'")[0]["conta"].ToString();
            rw.lancamento = DateTime.Now;
            rw.numero = max_numero_corrente;
            rw.tipo = 8;
            rw.numero_banco = 0;
            rw.cartao = 0;
            rw.operacao = 0;
            rw.convenio_id = 0;
            // The order number is taken only when the note comes from an order; otherwise -1 is
            // stored.
            rw.pedido = pedido_ ? Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]) : -1;
            rw.contra = titulo > 0 ? true : false;
            rw.situacao = true;
            rw.titulo = titulo;
            rw.baixa = 0;
            rw.nrocomum = numero_comum;
            this.dts1.corrente.Rows.Add(rw);

            // Links are written in both directions, partida to this booking and this booking to
            // partida, so either booking finds the other; the general booking, having no title,
            // gets no link rows of its own.
            if (titulo > 0)
            {
                dataset.dts1.contrapartidaRow rw1 = this.dts1.contrapartida.NewcontrapartidaRow();
                rw1.empresa_id = Empresa;
                rw1.conta = partida;
                rw1.contra = max_numero_corrente;
                rw1.nrocomum = numero_comum;
                this.dts1.contrapartida.Rows.Add(rw1);

                dataset.dts1.contrapartidaRow rw2 = this.dts1.contrapartida.NewcontrapartidaRow();
                rw2.empresa_id = Empresa;
                rw2.conta = max_numero_corrente;
                rw2.contra = partida;
                rw2.nrocomum = numero_comum;
                this.dts1.contrapartida.Rows.Add(rw2);
            }

        }
        /// <summary>
        /// Adds one payable title for a tax, with saldo and valor both rounded to two decimals, so
        /// a tax of 12.345 is stored as 12.35 or 12.34 by banker's rounding (12.34).
        /// </summary>
        private void CriaTitulosImpostos(int numero, int nro_comum, int titulo, double valor, DateTime vecimento_imposto,string desc_imposto)
        {
            dataset.dts4.titulosRow rw1 = this.dts4.titulos.NewtitulosRow();
            rw1.origem = numero;
            rw1.vencimento = vecimento_imposto;
            rw1.saldo = Math.Round(valor, 2);
            rw1.comissao = 0;
            rw1.empresa_id = Empresa;
            rw1.valor = Math.Round(valor, 2);
            rw1.situacao = true;
            rw1.baixas = 0;
            rw1.nrocomum = nro_comum;
            rw1.titulo = titulo;
            rw1.posicao = true;
            rw1.sispag = false;
            // Reads the order number from the financeiro screen's first pedido row even when the
            // note has no order, followed by numero_nota; an ISS title for order 123 and RPS 45
            // reads "IMP. ISS - Venda - 123 - RPS: 45 - ".
            rw1.complemento = "IMP. " + desc_imposto + " - Venda - " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"].ToString() + " - RPS: " + numero_nota.ToString() + " - ";
            this.dts4.titulos.Rows.Add(rw1);
        }
        /// <summary>
        /// Replaces all installment rows with a single row, parcela 1 and due now, for the full
        /// amount in txt_total_receber.
        /// </summary>
        private void cria_caixa_movimento_vista()
        {
            dts1.caixa_movimento.Clear();
            dataset.dts1.caixa_movimentoRow rw = dts1.caixa_movimento.Newcaixa_movimentoRow();
            rw.tipo = 1;
            rw.vencimento = DateTime.Now;
            rw.valor = Convert.ToDouble(txt_total_receber.Text);
            rw.historico = 1;
            rw.parcela = 1;
            dts1.caixa_movimento.Rows.Add(rw);
        }
        /// <summary>
        /// Fills msg_erro with validation messages; the total and certificate checks accumulate,
        /// while the city checks assign and so replace any earlier message.
        /// </summary>
        private void checa_campos()
        {
            if (Convert.ToDouble(txt_total_receber.Text) <= 0)
                msg_erro = "Total do RPS não pode ser menor ou igual a zero !!!";
            if (uso_master == 12)
            {
                if (string.IsNullOrEmpty(nome_certificado))
                    msg_erro += "\nCertificado inválido! Tente novamente";
            }
            // Single quotes are doubled because the city and state names are put inside quoted
            // text in both the DataTable filter and the SQL query.
            string cidade = cbCidadePrestacao.Text.Replace("'", "''");
            string uf = cbUFPrestacao.Text.Replace("'", "''");
            // When a city list is loaded, it is searched first and the database is queried only on
            // a miss.
            if (dtCidade.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(cbCidadePrestacao.Text.Trim()))
                {
                    var codigo = dtCidade.Select($"nome_cidade = '{cidade}' AND uf = '{uf}'");
                    if (codigo.Length > 0)
                    {
                        codigo_municipio_servico_prestado = codigo[0]["codigo_municipio"].ToString().Trim();
                    }
                    else
                    {
                        DataTable dtLocaliza = new DataTable();
                        dtLocaliza.Merge(sql_.RetornaDataSet(
                        $@"SELECT c.codigo_municipio FROM cidades c, estados e WHERE e.uf = '{uf}' AND c.estado_id = e.record_id AND e.pais_id = 31 AND c.nome_cidade = '{cidade}'")
                        .Tables[0], true, MissingSchemaAction.Add);

                        // A city found with an empty code leaves the code as an empty string
                        // without an error; only a city absent from the database sets "Cidade não
                        // encontrada!".
                        if (dtLocaliza.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(dtLocaliza.Rows[0]["codigo_municipio"].ToString()))
                                codigo_municipio_servico_prestado = dtLocaliza.Rows[0]["codigo_municipio"].ToString().Trim();
                            else
                                codigo_municipio_servico_prestado = "";
                        }
                        else
                            msg_erro = "Cidade não encontrada!";
                    }
                } else
                    msg_erro = "Escolha uma cidade!";
            }
            else
            {
                // Without a loaded city list, the database is queried directly, and an empty city
                // box falls here too, so it ends in "Cidade não encontrada!" rather than "Escolha
                // uma cidade!".
                DataTable dt = new DataTable();
                dt.Merge(sql_.RetornaDataSet(
                $@"SELECT c.codigo_municipio FROM cidades c, estados e WHERE e.uf = '{uf}' AND c.estado_id = e.record_id AND e.pais_id = 31 AND c.nome_cidade = '{cidade}'")
                .Tables[0], true, MissingSchemaAction.Add);

                if (dt.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[0]["codigo_municipio"].ToString()))
                        codigo_municipio_servico_prestado = dt.Rows[0]["codigo_municipio"].ToString().Trim();
                    else
                        codigo_municipio_servico_prestado = "";
                }
                else
                    msg_erro = "Cidade não encontrada!";
            }
            // The series, tomador and description checks run only when everything above passed,
            // and stop at the first missing one, moving focus to it where it is a text box.
            if (string.IsNullOrEmpty(msg_erro))
            {
                if (string.IsNullOrEmpty(txt_serie.Text.Trim()))
                {
                    msg_erro = "Série da nota não pode ser nulo !!!";
                    txt_serie.Focus();
                }
                else
                {
                    if (TableDadosTomador.Rows.Count == 0)
                        msg_erro = "Selecione o Tomador !!!";
                    else
                    {
                        if (string.IsNullOrEmpty(txt_discriminacao_servico.Text.Trim()))
                        {
                            msg_erro = "Descrição dos serviços não pode ser nulo !!!";
                            txt_discriminacao_servico.Focus();
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Numbers the note, then runs vincula_dados_tabelas, the financial check, the XML build,
        /// the save and the file write, each stage only while msg_erro stays empty, and reports
        /// success or the error.
        /// </summary>
        public void rotina_finalizando()
        {
            if (!nota_emitida)
            {
                // Screen type 0 takes its sequence from parameter item 39, every other type from
                // item 54.
                if (tipo_tela == 0)
                {
                    dts3.empresa_parametro.Clear();
                    dts3.empresa_parametro.Merge(sql_.RetornaDataSet
                            ("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + this.Empresa.ToString()
                            + "  AND  item=39").Tables[0]);
                }
                else
                {
                    dts3.empresa_parametro.Clear();
                    dts3.empresa_parametro.Merge(sql_.RetornaDataSet
                            ("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + this.Empresa.ToString()
                            + "  AND  item=54").Tables[0]);
                }
                // A missing parameter row or a non-numeric value ends here and leaves the error
                // message instead of a number.
                try
                {
                    numero_nota = Convert.ToInt32(dts3.empresa_parametro.Rows[0]["campo_valor"]);
                }
                catch
                {
                    msg_erro = "Parâmetro 39 - Número sequência da Nota Fiscal de Serviço não implantado !!!";
                }
                // The stored value is the last number used: a stored 120 gives note 121.
                if (string.IsNullOrEmpty(msg_erro))
                    numero_nota++;
            }
            else
                numero_nota = Convert.ToInt32(txt_nota.Text.Trim(new char[] { '_' }));
                

            // vincula_dados_tabelas runs even when the numbering failed; its result is not used
            // because the stages below are skipped.
            vincula_dados_tabelas();

            
            if (string.IsNullOrEmpty(msg_erro))
            {
                verifica_financeiro_finalizando();
                if (string.IsNullOrEmpty(msg_erro))
                {
                    // Only screen type 0 builds and signs the XML, and its msg_erro is taken over;
                    // other types clear msg_erro so the save can proceed.
                    if (tipo_tela == 0)
                    {
                        cria_xml();
                        msg_erro = monta_xml_municipio.msg_erro;
                    }
                    else
                        msg_erro = "";
                    if (string.IsNullOrEmpty(msg_erro))
                    {
                        grava_dados_banco();
                        if (string.IsNullOrEmpty(msg_erro))
                        {
                            if (tipo_tela == 0)
                            {
                                // The file name is the note number plus a fixed suffix, so note
                                // 121 is written as 121-env-RPS.xml under nota_servico\envio in
                                // the program folder.
                                string Caminho = AppDomain.CurrentDomain.BaseDirectory + @"nota_servico\envio\" + numero_nota.ToString() + @"-env-RPS.xml";
                                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + @"nota_servico\envio\"); // a pasta que o monitor (Ns_04_20) cria ao abrir
                                // File.CreateText overwrites an existing file with the same name.
                                StreamWriter gwrite = File.CreateText(Caminho);
                                gwrite.Write(monta_xml_municipio.xml_assinado);
                                gwrite.Close();
                            }
                            // When the note came from an order, the financeiro screen reruns its
                            // order search with chamada_nota and PEDIDO set to true, resets both
                            // flags, and shows the note total with two decimals in label7.
                            if (pedido_)
                            {
                                financeiro.Ge_23_23.ge_23_00.chamada_nota = true;
                                financeiro.Ge_23_23.ge_23_00.PEDIDO = true;
                                financeiro.Ge_23_23.ge_23_00.Pesquisa_pedido(false);
                                financeiro.Ge_23_23.ge_23_00.PEDIDO = false;
                                financeiro.Ge_23_23.ge_23_00.chamada_nota = false;
                                financeiro.Ge_23_23.ge_23_00.label7.Text = Convert.ToDouble(dts3.nota.Rows[0]["total"]).ToString("n2");
                            }
                            MessageBox.Show((tipo_tela == 0 ? "RPS " : "Nota Fatura ") + " nº " + numero_nota.ToString() + " gerado com sucesso !!!",
                                "SUCESSO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Screen type 20 always stays open after success, whatever
                            // fechar_tela_rps holds.
                            if(tipo_tela == 20)
                            {
                                fechar_tela_rps = false;
                            }
                            if (fechar_tela_rps)
                            {
                                base.Close();
                            }
                            else
                            {
                                // Puts the issued number in the box, clears numero_nota,
                                // valor_especifico and editar_, and runs the note-number
                                // validation handler with that number.
                                txt_nota.Text = numero_nota.ToString();
                                numero_nota = 0;
                                valor_especifico = 0;
                                editar_ = false;
                                txt_nota_Validating(new Object(), new System.ComponentModel.CancelEventArgs());
                            }
                        }
                    }
                }
            }

            // Shows whichever stage set msg_erro; when it was set, no later stage ran.
            if (!string.IsNullOrEmpty(msg_erro))
                MessageBox.Show(msg_erro, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
