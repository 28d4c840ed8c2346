/*
 * Saves an incoming service note (NFS-e) as one ordered list of SQL statements. It first requires
 * validation and a non-zero caixa_id, then inserts or updates the nota row, flags the linked order
 * and voids earlier financial records. For each payment type in dtFinanceiro it writes a negative
 * and a positive corrente entry, links them as counterparts, and adds caixa_movimento rows, plus
 * titulos rows for types other than 1. Optional ISS entries follow. Ids come from
 * empresa_parametro items 19 and 31 plus one, are advanced locally and are written back at the end
 * of the same list, which a single RetornaUpdate call runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Mestre;
using Meus_Controles;
using padrao;

namespace nota
{
    public partial class Ns_05_00 : Form_pai3
    {
        /// <summary>
        /// Does nothing when ValidaDados fails; any exception raised while building or running the
        /// statements is shown as a warning box and ends the save.
        /// </summary>
        public void SalvaDados()
        {
            // Statements are only collected here, in order, and run together by RetornaUpdate near
            // the end; until then nothing reaches the database.
            List<string> StrSQL = new List<string>();
            long ret = 0;
            if (ValidaDados())
            {
                try
                {
                    int numeroDoc = 0;
                    int record_idMovTitulo = 0;
                    int record_id = 0;
                    int record_contra = 0;

                    // A blank order number becomes "0" so the later
                    // Convert.ToInt32(txtPedidoNF.Text) calls do not throw and the order update is
                    // skipped.
                    txtPedidoNF.Text = string.IsNullOrEmpty(txtPedidoNF.Text.Trim()) ? "0" : txtPedidoNF.Text.Trim();

                    Pa_08_00 x = new Pa_08_00("Ns_05_00");
                    // With no first cash entry recorded, the Pa_08_00 dialog is shown first;
                    // caixa_id is read only if the dialog filled primeira_entrada_caixa, otherwise
                    // it keeps whatever value it already had.
                    if (string.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
                    {
                        x.ShowDialog();
                        if (!string.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa)) caixa_id = x.verifica_caixa();
                    }
                    else
                    {
                        caixa_id = x.verifica_caixa();
                    }
                    // A caixa_id of 0 ends the save silently, before any statement is built.
                    if (caixa_id == 0)
                    {
                        return;
                    }

                    // Items 19 and 31 hold the last ids used; the next ids are the stored value
                    // plus one, e.g. 500 in item 19 gives numeroDoc, record_idMovTitulo and
                    // record_id all 501. A missing item leaves its ids at 0.
                    var dtempresaparametro = ConsultaSQL
                         .RetornaDataSet("SELECT item, campo_valor FROM empresa_parametro WHERE item in (19,31) and empresa_id = " +
                         Empresa).Tables[0];

                    DataRow[] drempparam = dtempresaparametro.Select("item = 19");
                    if (drempparam.Length != 0)
                    {
                        numeroDoc = Convert.ToInt32(drempparam[0]["campo_valor"]) + 1;
                        record_idMovTitulo = Convert.ToInt32(drempparam[0]["campo_valor"]) + 1;
                        record_id = Convert.ToInt32(drempparam[0]["campo_valor"]) + 1;
                    }
                    drempparam = dtempresaparametro.Select("item = 31");
                    if (drempparam.Length != 0)
                        record_contra = Convert.ToInt32(drempparam[0]["campo_valor"]) + 1;

                    // Non-numeric RPS text throws here and ends in the warning box.
                    numero_RPS = Convert.ToInt32(txtNRPS.Text);

                    #region DADOS NOTA_BASE_SERVICO

                    string cCodigoItem = txtCodigoItem.Text;
                    var dtUnidade = new DataTable();
                    // The item's unit is read from estoque by code; dtUnidade.Rows[0] is used
                    // unguarded in both statements below, so a code with no stock row throws and
                    // nothing is saved.
                    dtUnidade.Merge(
                        ConsultaSQL.RetornaDataSet($@"
                        SELECT e.unidade
                        FROM estoque e 
                        WHERE e.empresa_id = {Empresa} 
                        AND e.codigo = '{EscapaSql(cCodigoItem)}'").Tables[0]);
                    #endregion

                    // An empty dtNFSe means the note is not in the database yet and gets an
                    // INSERT; otherwise the loaded row is updated by its record_id.
                    if (dtNFSe.Rows.Count == 0)
                    {
                        // The first financial row's auxiliar becomes conta_financeira, stored in
                        // lote_nfe; an empty dtFinanceiro throws here.
                        conta_financeira = Convert.ToInt32(dtFinanceiro.Rows[0]["auxiliar"]);
                        // Values match the column list by position, so a new column needs its
                        // value at the same place. Service data is stored in goods-note columns:
                        // the unit in cfop, the item code in di, "UF|city" in nfe_chave_acesso,
                        // the ISS account in peso_liquido, the expense in peso_bruto, withheld ISS
                        // in base_icms_s and the description in local_embarque, cleaned and cut to
                        // 1000 characters. When chLancaIss is unchecked, transportadora is 0 and
                        // data_saida is null.
                        StrSQL.Add(@"INSERT INTO nota(nota, empresa_id, iss, imposto_renda, inss, pis, cofins, csll, itens, cliente_id, lancamento, status,  uf_veiculo, aliquota_inss, aliquota_iss, peso_liquido, total_desconto, descricao_cfop, cfop, serie, servico, tipo, peso_bruto, quantidade,  total, seguro, outras, di, gerou_financeiro, sequencia_duplicata, motivo_cancelamento, irrf, nfe_chave_acesso, recibo_nfe, protocolo_nfe,  lote_nfe, motivo_erro_retorno_nfe, estornada, duplicata, email, destino, nrocomum, uf_embarque, local_embarque, ii, modelo_nota,  nota_paulista, data_notapaulista, tipo_notapaulista, telefone, financeiro, frete, ipi, mercadoria, icms_s, icms, base_icms_s, uso, numero,  marca, especie, placa_veiculo, frete_por_conta, inscricao_estadual, inscricao_estadual_t, base_icms, transportadora, hora_saida, data_saida,  data_emissao, pedido)  VALUES(" + numero_RPS + ", " + Empresa + ", " + ConverteValor(txtValorISS.Text) + ", " +
                            ConverteValor(txtValorIRRF.Text) + ", " + ConverteValor(txtValorINSS.Text) + ", " + ConverteValor(txtValorPIS.Text) + ", " +
                            ConverteValor(txtValorCofins.Text) + ", " + ConverteValor(txtValorCSLL.Text) + ", 1, " + lblCNPJCPFPrestador.Tag + ", '" +
                            DateTime.Now + "', true, '', " + ConverteValor(txtAliquotaInss.Text) + ", " + ConverteValor(txtAliquotaISS.Text) + ", " +
                            (chLancaIss.Checked ? $"{combContaImposto.SelectedValue}" : "0") + ", 0, '', " + dtUnidade.Rows[0]["unidade"] + ",'" + EscapaSql(txtNSerie.Text.Trim()) + "', " +
                            ConverteValor(txtTotalServico.Text) + ", 0, " + $"{combDespesa.SelectedValue}" + ", 0, " + ConverteValor(txtTotalPagar.Text) + ", 0, " + ConverteValor(txtDeducao.Text) + ",'" +
                            EscapaSql(txtCodigoItem.Text) + "', true, " + 0 + ",'',0, '" + EscapaSql(combUF.Text) + "|" + EscapaSql(combCidade.Text) + "', '" + EscapaSql(txtCodigoServico.Text) + "', '', " + conta_financeira + ", '', false, " + (chLancaIss.Checked ? rbNaoMunicipal.Checked : true) + ", " +
                            chLancaIss.Checked + ", true, " + numeroDoc + ", '', '" + EscapaSql(txtDescricaoServico.Text.Trim().Length > 1000 ? utilitarios.RemoverCaracteresEspeciais2(utilitarios.RemoverCaracteresEspeciais(txtDescricaoServico.Text.Trim())).Substring(0, 1000) : utilitarios.RemoverCaracteresEspeciais2(utilitarios.RemoverCaracteresEspeciais(txtDescricaoServico.Text.Trim()))) + "', 0, 28, " + (combISSRetido.SelectedIndex == 0 ? true : false) + ", '" +
                            DateTime.Now + "', 0, '', 0, " + 0 + ", " + ConverteValor(txtOutrasRetencoes.Text) + ", " + ConverteValor(txtValorLiquido.Text) + ", " + ConverteValor(txtDescIncondicionado.Text) + ", " + ConverteValor(txtDescCondicionado.Text) + ", " + ConverteValor(txtValorISSRetido.Text) + ", 28, " +
                            ConverteValor(txtNNFSe.Text) + ",' ', '', '', 0, '" + EscapaSql(txtCodigoAtividade.Text) + "', '', " + ConverteValor(txtBaseCalculo.Text) + ", " + (chLancaIss.Checked ? txtCnpjCpf.Tag.ToString() : "0") + ", '" + DateTime.Now.ToString("HH:mm") + "', " + (chLancaIss.Checked ? "'" + dataVencimentoImposto.Text + "'" : "null") + ", '" + dataEmissaoCompetencia.Value.ToString() + "', " +
                            Convert.ToInt32(txtPedidoNF.Text) + ")");
                    }
                    else
                    {   //atualiza
                        conta_financeira = Convert.ToInt32(dtFinanceiro.Rows[0]["auxiliar"]);

                        // Uses the same column mapping as the insert. It additionally writes the
                        // IRRF and CSLL rates into irrf and ii and the RPS box into nota, and
                        // reactivates the row with status true and estornada false.
                        StrSQL.Add(@"UPDATE nota SET " +
                                    "pis = " + ConverteValor(txtValorPIS.Text) +
                                    ", cofins = " + ConverteValor(txtValorCofins.Text) +
                                    ", cliente_id = " + lblCNPJCPFPrestador.Tag +
                                    ", transportadora = " + (chLancaIss.Checked ? txtCnpjCpf.Tag.ToString() : "0") +
                                    ", duplicata = " + (chLancaIss.Checked ? rbNaoMunicipal.Checked : true) +
                                    ", email = " + chLancaIss.Checked +
                                    ", status = true " +
                                    ", estornada = false " +
                                    ", aliquota_inss = " + ConverteValor(txtAliquotaInss.Text) +
                                    ", aliquota_iss = " + ConverteValor(txtAliquotaISS.Text) +
                                    ", peso_liquido = " + $"{(chLancaIss.Checked ? combContaImposto.SelectedValue : "0")}" +
                                    ", peso_bruto = " + $"{combDespesa.SelectedValue}" +
                                    ", total = " + ConverteValor(txtTotalPagar.Text) +
                                    ", outras = " + ConverteValor(txtDeducao.Text) +
                                    ", nrocomum = " + numeroDoc +
                                    ", ipi = " + ConverteValor(txtOutrasRetencoes.Text) +
                                    ", mercadoria = " + ConverteValor(txtValorLiquido.Text) +
                                    ", icms_s = " + ConverteValor(txtDescIncondicionado.Text) +
                                    ", icms = " + ConverteValor(txtDescCondicionado.Text) +
                                    ", base_icms_s = " + ConverteValor(txtValorISSRetido.Text) +
                                    ", serie = '" + EscapaSql(txtNSerie.Text.Trim()) +
                                    "', base_icms = " + ConverteValor(txtBaseCalculo.Text) +
                                    ", hora_saida = '" + DateTime.Now.ToString("HH:mm") +
                                    "', data_emissao = '" + dataEmissaoCompetencia.Value.ToString() +
                                    "', data_saida = " + (chLancaIss.Checked ? "'" + dataVencimentoImposto.Text + "'" : "null") +
                                    ", nota_paulista = " + (combISSRetido.SelectedIndex == 0 ? true : false) +
                                    ", iss = " + ConverteValor(txtValorISS.Text) +
                                    ", irrf = " + ConverteValor(txtAliquotaIRRF.Text) +
                                    ", Imposto_renda = " + ConverteValor(txtValorIRRF.Text) +
                                    ", inss = " + ConverteValor(txtValorINSS.Text) +
                                    ", ii = " + ConverteValor(txtAliquotaCSLL.Text) +
                                    ", Csll = " + ConverteValor(txtValorCSLL.Text) +
                                    ", servico = " + ConverteValor(txtTotalServico.Text) +
                                    ", recibo_nfe = " + ConverteValor(txtCodigoServico.Text) +
                                    ", lote_nfe = " + conta_financeira +
                                    ", numero = " + ConverteValor(txtNNFSe.Text) +
                                    ", nota = " + ConverteValor(txtNRPS.Text) +
                                    ", di = '" + EscapaSql(txtCodigoItem.Text) +
                                    "', pedido = " + ConverteValor(txtPedidoNF.Text) +
                                    ", inscricao_estadual = " + ConverteValor(txtCodigoAtividade.Text) +
                                    ", nfe_chave_acesso = '" + EscapaSql(combUF.Text) + "|" + EscapaSql(combCidade.Text) +
                                    "', cfop = " + dtUnidade.Rows[0]["unidade"] + " , local_embarque = '" + EscapaSql(utilitarios.RemoverCaracteresEspeciais2(utilitarios.RemoverCaracteresEspeciais(txtDescricaoServico.Text.Trim())).Length > 1000 ? utilitarios.RemoverCaracteresEspeciais2(utilitarios.RemoverCaracteresEspeciais(txtDescricaoServico.Text.Trim())).Substring(0, 1000) : utilitarios.RemoverCaracteresEspeciais2(utilitarios.RemoverCaracteresEspeciais(txtDescricaoServico.Text.Trim())))
                                    + "'  WHERE record_id = " + dtNFSe.Rows[0]["record_id"] + "");
                    }
                    // A linked order of uso 7 is marked as cashed and as having a note.
                    if (Convert.ToInt32(txtPedidoNF.Text) > 0)
                    {
                        StrSQL.Add("UPDATE pedido SET caixa = true, possui_nota = true WHERE empresa_id = " + Empresa + " AND uso = 7 AND pedido = " + Convert.ToInt32(txtPedidoNF.Text) + " ");
                    }

                    // When NumeroComum1 is set, the corrente and titulos records under that common
                    // number are switched off and its uso 7 cash movements are deleted, ahead of
                    // the new entries appended below.
                    if (NumeroComum1 > 0)
                    {
                        StrSQL.Add("UPDATE corrente SET situacao = false WHERE empresa_id = " + Empresa + " AND nrocomum = " + NumeroComum1 + " ");
                        StrSQL.Add("UPDATE titulos SET situacao = false WHERE empresa_id = " + Empresa + " AND nrocomum = " + NumeroComum1 + " ");
                        StrSQL.Add("DELETE FROM caixa_movimento WHERE empresa_id = " + Empresa + " AND nrocomum = " +
                            NumeroComum1 + " AND uso = 7 ");
                    }

                    #region Qualquer excluir

                    // Cash-movement ids kept in dtBkfinanceiro are deleted with one IN list, e.g.
                    // ids 10 and 12 give "record_id in(10,12)"; with no rows no statement is
                    // added, so an empty IN () is never produced.
                    List<int> valor = new List<int>();
                    for (int i = 0; i < dtBkfinanceiro.Rows.Count; i++)
                    {
                        valor.Add(Convert.ToInt32(dtBkfinanceiro.Rows[i]["id_caixa_movimento"]));
                    }
                    if (valor.Count > 0)
                    {
                        // The assignment also leaves the statement in the StrSQL field, so after
                        // the method that field holds the last statement appended this way.
                        StrSQL.Add(this.StrSQL = "DELETE FROM caixa_movimento WHERE record_id in(" + string.Join(",", valor) + ")");
                    }

                    #endregion

                    var dtinv = ConsultaSQL.RetornaDataSet(@"SELECT item, campo_valor FROM empresa_parametro WHERE item in (31,19) AND empresa_id =  " + Empresa).Tables[0];

                    int numeroRetorno = 0;
                    int valorPar = 0;
                    int record_idcontrapartida = 0;

                    // With no parameter rows all three values stay 0.
                    if (dtinv.Rows.Count > 0)
                    {
                        DataRow[] linhasParametro = dtinv.Select("item = 19");
                        if (linhasParametro.Length != 0)
                        {
                            numeroRetorno = Convert.ToInt32(linhasParametro[0]["campo_valor"]) + 1;
                            record_idcontrapartida = numeroRetorno;
                        }

                        linhasParametro = dtinv.Select("item = 31");
                        if (linhasParametro.Length != 0) valorPar = Convert.ToInt32(linhasParametro[0]["campo_valor"]) + 1;
                    }

                    // One entry per distinct payment type, in order of first appearance, e.g. rows
                    // with tipo 1, 3, 3 give [1, 3].
                    var formas = PegaFormas();

                    // Every entry of this save shares this common number, which equals numeroDoc
                    // stored in nota.nrocomum, since both are item 19 plus one.
                    var nroComumLancamento = record_id;

                    for (int i = 0; i < formas.Count; i++)
                    {
                        int record_uso = 0;
                        string uso = "";
                        // Types other than 1 post against the auxiliar of the first dtFinanceiro
                        // row of that type, with the provider's name (no accents or special
                        // characters) as text; type 1 uses auxiliar_de_caixa and conta_caixa.
                        if (formas[i] != 1)
                        {
                            DataRow[] dr1 = dtFinanceiro.Select("tipo = " + formas[i]);
                            if (dr1.Length != 0)
                            {
                                record_uso = Convert.ToInt32(dr1[0]["auxiliar"]);
                                uso = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(lblRazaoSocialPrestador.Text)).Trim();
                            }
                        }
                        else
                        {
                            record_uso = auxiliar_de_caixa;
                            uso = conta_caixa;
                        }

                        // Each type yields a pair: the negative entry takes record_id with the
                        // provider as client, then record_id advances and the positive entry goes
                        // to the chosen expense. For example, with record_id 501 the pair is 501
                        // and 502, and the loop's final increment moves the next type to 503.
                        record_idcontrapartida = record_id;
                        StrSQL.Add(
                            this.StrSQL = CriaSQLCorrente(23, -Convert.ToDouble(PegaTotalForma(formas[i])), true,
                                "RPS N°" + numero_RPS.ToString() + " NOTA Nº " + txtNNFSe.Text, caixa_id, record_uso, Convert.ToInt32(lblCNPJCPFPrestador.Tag), 0, "ENTRADA NFSE", uso, record_id, formas[i].ToString(), Convert.ToInt32(txtPedidoNF.Text), false, true, 0, 0,
                                nroComumLancamento, Convert.ToDateTime(dataEmissaoCompetencia.Text), numero_RPS, Convert.ToInt32(txtNRPS.Text), 28, 28));
                        record_uso = Convert.ToInt32(combDespesa.SelectedValue);
                        uso = combDespesa.Text;
                        record_id++;
                        // The positive entry of type 1 is dated today; other types use the
                        // competence date.
                        StrSQL.Add(
                            this.StrSQL = CriaSQLCorrente(23, Convert.ToDouble(PegaTotalForma(formas[i])), true,
                                "RPS N°" + numero_RPS.ToString() + " NOTA Nº " + txtNNFSe.Text, caixa_id, record_uso, 0, 0, "ENTRADA NFSE", uso, record_id, formas[i].ToString(), Convert.ToInt32(txtPedidoNF.Text), true, true, 0, 0,
                                nroComumLancamento, formas[i] == 1 ? DateTime.Now.Date : Convert.ToDateTime(dataEmissaoCompetencia.Text), numero_RPS, Convert.ToInt32(txtNRPS.Text), 28, 28));
                        // Counterparts are recorded in both directions, 501 to 502 and 502 to 501,
                        // so either entry leads to the other.
                        StrSQL.Add(this.StrSQL = CriaSQLContraPartida(record_idcontrapartida, record_id, nroComumLancamento));
                        StrSQL.Add(this.StrSQL = CriaSQLContraPartida(record_id, record_idcontrapartida, nroComumLancamento));
                        var dv = dtFinanceiro.DefaultView;
                        dv.RowFilter = "tipo = " + formas[i];
                        // The inner loop walks each installment of the current type; dv.ToTable()
                        // builds a fresh copy of the filtered rows on every access.
                        for (int j = 0; j < dv.ToTable().Rows.Count; j++)
                        {
                            var record_idmovimento = record_contra;
                            int record_cborigem = 0;
                            double valordocumento = 0;
                            // Type 1 movements take caixa_id as origin, link no title and store a
                            // negative value; other types use origin -1, link record_contra and
                            // keep the value positive.
                            if (Convert.ToInt32(dv.ToTable().Rows[j]["tipo"]) == 1)
                            {
                                record_cborigem = caixa_id;
                                record_idmovimento = 0;
                                valordocumento = -Convert.ToDouble(dv.ToTable().Rows[j]["valor"]);
                            }
                            else
                            {
                                record_cborigem = -1;
                                record_idmovimento = Convert.ToInt32(record_contra);
                                valordocumento = Convert.ToDouble(dv.ToTable().Rows[j]["valor"]);
                            }

                            StrSQL.Add(
                                this.StrSQL = CriaSQLCaixaMovimento(Convert.ToInt32(txtPedidoNF.Text), valordocumento, numeroDoc, Convert.ToInt32(numero_RPS), 0, Convert.ToDateTime(dv.ToTable().Rows[j]["vencimento"]), record_cborigem,
                                    Convert.ToInt32(dv.ToTable().Rows[j]["tipo"]), record_idmovimento, Convert.ToInt32(dv.ToTable().Rows[j]["auxiliar"]), Convert.ToInt32(dv.ToTable().Rows[j]["parcela"]), dv.ToTable().Rows[j]["banco"].ToString(),
                                    dv.ToTable().Rows[j]["agencia"].ToString(), dv.ToTable().Rows[j]["conta"].ToString(), dv.ToTable().Rows[j]["cheque"].ToString()));
                            if (Convert.ToInt32(dv.ToTable().Rows[j]["tipo"]) != 1)
                            {
                                // drcont.Length is the installment count of the type, so the
                                // second of three installments reads "Parc: 2/3".
                                DataRow[] drcont = dv.ToTable().Select("tipo = " + dv.ToTable().Rows[j]["tipo"]);
                                var historico = "RPS nº " + numero_RPS + " - Parc: " + Convert.ToInt32(dv.ToTable().Rows[j]["parcela"]) + "/" + drcont.Length;
                                StrSQL.Add(this.StrSQL = CriaSQLTitulos(record_idcontrapartida, nroComumLancamento, record_idmovimento, Convert.ToDateTime(dv.ToTable().Rows[j]["vencimento"]), Convert.ToDouble(dv.ToTable().Rows[j]["valor"]), Convert.ToInt32(dv.ToTable().Rows[j]["tipo"]), Convert.ToInt32(dv.ToTable().Rows[j]["parcela"]), "", 0, 0, drcont.Length, historico));
                                // record_contra advances only when a title is written, so each
                                // title uses the current value and leaves the next one free.
                                record_contra++;
                            }
                        }
                        // Moves past the positive entry so the next payment type starts its pair
                        // on an unused id.
                        record_id ++;
                    }
                    // ISS entries are written only when chLancaIss is checked, the withheld ISS is
                    // above 0 and a tax account is chosen; empty or non-numeric ISS text throws
                    // here.
                    if (chLancaIss.Checked && Convert.ToDouble(txtValorISSRetido.Text) > 0 && !string.IsNullOrEmpty(combContaImposto.Text))
                    {
                        // After the loop record_id is already unused, so this increment skips one,
                        // e.g. 503 becomes 504 for the negative ISS entry.
                        record_id++;
                        StrSQL.Add(this.StrSQL = CriaSQLCorrente(23, -Convert.ToDouble(txtValorISSRetido.Text), true,
                                "IMPOSTO ISS", caixa_id, Convert.ToInt32(combContaImposto.SelectedValue), Convert.ToInt32(txtCnpjCpf.Tag), 0, "ENTRADA NFSE", combContaImposto.Text, record_id, "8", Convert.ToInt32(txtPedidoNF.Text), false, true, 0, 0,
                                nroComumLancamento, Convert.ToDateTime(dataEmissaoCompetencia.Text), numero_RPS, Convert.ToInt32(txtNRPS.Text), 28, 28));
                        // A title is created only for municipal ISS with a payee; record_contra is
                        // incremented before use, e.g. 900 becomes 901 and the ISS title takes
                        // 901.
                        if (rbMunicipal.Checked && Convert.ToDouble(txtValorISSRetido.Text) > 0 && !string.IsNullOrEmpty(txtCnpjCpf.Text))
                        {
                            record_contra++;
                            StrSQL.Add(this.StrSQL = CriaSQLTitulos(record_id, nroComumLancamento, record_contra, dataVencimentoImposto.Value, Convert.ToDouble(txtValorISSRetido.Text), 8, 1, "", 0, 0, 1, "RPS nº " + txtNRPS.Text + " - IMPOSTO ISS"));
                        }
                        // The second ISS entry is posted to the expense in combDespesa and paired
                        // with the tax entry in both directions, like the payment pairs.
                        record_idcontrapartida = record_id;
                        int record_uso = Convert.ToInt32(combDespesa.SelectedValue);
                        string uso = combDespesa.Text;
                        record_id++;
                        StrSQL.Add(this.StrSQL = CriaSQLCorrente(23, Convert.ToDouble(txtValorISSRetido.Text), true,
                                "IMPOSTO ISS", caixa_id, record_uso, 0, 0, "ENTRADA NFSE", uso, record_id, "8", Convert.ToInt32(txtPedidoNF.Text), true, true, 0, 0,
                                nroComumLancamento, Convert.ToDateTime(dataEmissaoCompetencia.Text), numero_RPS, Convert.ToInt32(txtNRPS.Text), 28, 28));
                        StrSQL.Add(this.StrSQL = CriaSQLContraPartida(record_idcontrapartida, record_id, nroComumLancamento));
                        StrSQL.Add(this.StrSQL = CriaSQLContraPartida(record_id, record_idcontrapartida, nroComumLancamento));
                    }


                    // The counters are written back last in the same list; the next save starts at
                    // each stored value plus one.
                    StrSQL.Add(AtualizaParametro(19, record_id));
                    StrSQL.Add(AtualizaParametro(31, record_contra));

                    // A result of 0 or less is raised as an exception below, so the user sees the
                    // warning box.
                    ret = ConsultaSQL.RetornaUpdate(StrSQL);

                    if (ret > 0)
                    {

                        // The imported XML row for this RPS is deleted from dtXML, and if any rows
                        // remain a tooltip on the import button shows how many.
                        if (dtXML.Rows.Count > 0)
                        {
                            DataRow[] drXML = dtXML.Select("nota = " + txtNRPS.Text);
                            if (drXML.Length != 0)
                            {
                                drXML[0].Delete();
                            }
                            if (dtXML.Rows.Count > 0)
                            {
                                toolTip1.ToolTipTitle = "Importação de NFS-e...";
                                toolTip1.Active = true;
                                toolTip1.Show("Há " + dtXML.Rows.Count + " notas a serem importadas", btnIntegrarNFSe, 0);
                                toolTip1.Show("Há " + dtXML.Rows.Count + " notas a serem importadas", btnIntegrarNFSe, 5000);
                            }
                        }
                        MessageBox.Show("NFS-e " + txtNNFSe.Text + " salva com sucesso!", "Informação", MessageBoxButtons.OK,
                           MessageBoxIcon.Information);

                        // The form is cleared and focus returns to the RPS box, ready for the next
                        // note.
                        LimpaCampos();
                        txtNRPS.Focus();
                    }
                    else
                    {
                        throw new Exception("Erro ao salvar dados!");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so text fits inside a quoted SQL literal, e.g. D'Água becomes
        /// D''Água; null stays null.
        /// </summary>
        private static string EscapaSql(string valor)
        {
            return valor?.Replace("'", "''");
        }

        /// <summary>
        /// Only builds the statement; callers append it to the list that RetornaUpdate runs.
        /// </summary>
        public string AtualizaParametro(int item, int valor)
        {
            var strParametro = "UPDATE empresa_parametro SET campo_valor = " + valor + " WHERE item = " + item +
                               " AND empresa_id = " + Empresa + "";
            return strParametro;
        }

        /// <summary>
        /// Boxed tipo values compare by value, so Distinct removes repeats; a null tipo makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public List<int> PegaFormas()
        {
            List<int> lst = new List<int>();
            var pegaformas =
                     dtFinanceiro
                         .AsEnumerable()
                         .Select(fp => fp["tipo"])
                         .Distinct();

            foreach (var i in pegaformas.Distinct().AsQueryable().AsEnumerable())
            {
                lst.Add(Convert.ToInt32(i));
            }
            return lst;
        }

        /// <summary>
        /// Sums valor over rows of the given tipo, e.g. 100 and 50 give 150; a type with no rows
        /// gives 0.
        /// </summary>
        public double PegaTotalForma(int forma)
        {
            return
                dtFinanceiro
                    .AsEnumerable()
                    .Where(total => Convert.ToInt32(total["tipo"]) == forma)
                    .Select(total => Convert.ToDouble(total["valor"]))
                    .Sum();
        }
    }
}
