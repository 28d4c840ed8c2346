/*
 * Handlers and helpers for the note form. The operation combo switches the ISS fields between
 * editable zeroed values and values derived from the default rate and the service total. The print
 * button builds a Crystal report from the current note, item rows copied from the pedido_item
 * table held by financeiro.Ge_23_23.ge_23_00.dts4, and the provider and taker tables.
 * dtServicoRepetido is the shared state here: InsereServicoRepetido fills it with unique
 * code/activity pairs, and the municipal service combo reads it to decide whether to show the
 * activity picker. Both combo handlers write codigo_tributacao_municipio.
 * PegaInformacoesClienteEmpresa loads registration, address and contact data for a set of record
 * ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace nota
{
  public partial class Ns_01_00 : Meus_Controles.Form_pai2
  {
    /// <summary>
    /// Index 1 of combo_operacao is the only case where the ISS rate and value boxes are editable.
    /// Every other index recalculates the ISS from defaults and locks the boxes.
    /// </summary>
    private void combo_operacao_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      this.txt_aliquota_iss.Enabled = this.combo_operacao.SelectedIndex == 1;
      this.txt_valor_iss.Enabled = this.combo_operacao.SelectedIndex == 1;
      // In the editable case the rate, value and retained value start at "0,00", and the retained
      // combo is set to index 1.
      if (this.combo_operacao.SelectedIndex == 1)
      {
        this.txt_aliquota_iss.Text = "0,00";
        this.txt_valor_iss.Text = "0,00";
        this.txt_valor_iss_retido.Text = "0,00";
        this.combo_iss_retido.SelectedIndex = 1;
        // padrao_Validating is called directly with a placeholder sender and new event args, after
        // the fields above are set, so it runs on the new values.
        this.padrao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
      }
      else
      {
        // The default rate is written to the box as text and then parsed back on the next lines.
        // The value is therefore computed from the rounded two-decimal rate, not the raw field.
        this.txt_aliquota_iss.Text = this.aliquota_iss_padrao.ToString("n2");
        double totalServico = System.Convert.ToDouble(this.txt_total_servico.Text);
        // A total of zero or less gives "0,00". Otherwise value = rate / 100 × total, for example
        // rate 5,00 on a total of 200,00 gives 10,00.
        this.txt_valor_iss.Text = totalServico <= 0.0 ? "0,00" : (System.Convert.ToDouble(this.txt_aliquota_iss.Text) / 100.0 * System.Convert.ToDouble(totalServico)).ToString("n2");
        // reter_iss picks the retained combo: true selects index 0, false selects index 1.
        if (!this.reter_iss)
          this.combo_iss_retido.SelectedIndex = 1;
        else
          this.combo_iss_retido.SelectedIndex = 0;
        this.padrao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
      }
    }

    /// <summary>
    /// The report object, the parameter table and the item table are all created fresh on each
    /// click. Items go into the local notaItemDataTable, so this.dts3 gets no item rows from
    /// printing.
    /// </summary>
    private void tbrImprimir_Click(object sender, System.EventArgs e)
    {
      nota.Ns_01_10 ns_01_10 = new nota.Ns_01_10();
      dataset.dts3.empresa_parametroDataTable parametroDataTable = new dataset.dts3.empresa_parametroDataTable();
      dataset.dts3.nota_itemDataTable notaItemDataTable = new dataset.dts3.nota_itemDataTable();
      // For these Empresa values only, the first note row gets a fixed cfop and nature before
      // printing. The change is made in this.dts3.nota itself, so it remains after the report
      // closes.
      int[] empresasFaturaLocacao = new int[4]
      {
        77573,
        77343,
        77342,
        74833
      };
      if (empresasFaturaLocacao.Contains<int>(this.Empresa))
      {
        // Assumes dts3.nota has at least one row. Row 0 is the one sent to the report.
        this.dts3.nota.Rows[0]["cfop"] = "0000";
        this.dts3.nota.Rows[0]["natureza_operacao"] = "FATURA DE LOCAÇÃO DE BENS MOVEIS";
      }
      parametroDataTable.Clear();
      // Loads the company's parameter rows for item 48 into the table bound as "empresa_parameto"
      // in the report. Empresa is an int, so the concatenated text is only digits.
      parametroDataTable.Merge(this.sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + this.Empresa.ToString() + "  AND  item=48").Tables[0]);
      // Creates one nota_item row for each pedido_item row of the other form's dataset, in the
      // same order. Most tax and cost fields are fixed at zero or empty.
      for (int index = 0; index < financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Count; ++index)
      {
        dataset.dts3.nota_itemRow row = notaItemDataTable.Newnota_itemRow();
        row.empresa_id = this.Empresa;
        row.uso = this.uso_master;
        // Items are numbered from 1. ToInt16 throws OverflowException once the index passes 32767.
        row.item = System.Convert.ToInt16(index + 1);
        row.atualizou_estoque = false;
        row.situacao_tributaria = "";
        row.unidade = financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[index]["unidade"].ToString();
        row.unidade_nro = System.Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[index]["unidade_nro"]);
        // The product text is trimmed. Up to 1024 characters it is kept whole. A longer one is cut
        // to its first 1023 characters, for example 1500 characters become 1023.
        row.produto = financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[index]["produto"].ToString().Trim().Length <= 1024 ? financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[index]["produto"].ToString().Trim() : financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[index]["produto"].ToString().Trim().Substring(0, 1023);
        row.cfo = financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[index]["cfo"].ToString().Trim();
        row.cf = "";
        row.tipo_produto = System.Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[index]["tipo_produto"]);
        row.status = true;
        row.icms = 0;
        row.ipi = 0;
        row.destino = 0;
        row.estoque_id = System.Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[index]["estoque_id"]);
        row.quantidade = System.Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[index]["quantidade"]);
        row.ipi_percentual = 0.0;
        row.icms_percentual = 0.0;
        row.unitario = System.Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[index]["unitario"]);
        row.desconto = 0.0;
        row.operacao = false;
        row.custo = false;
        // Every item is linked to the current numero_nota. modelo_nota reuses uso_master, the same
        // value as uso.
        row.nota = this.numero_nota;
        row.cupom = 0;
        row.codigo = financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[index]["codigo"].ToString();
        row.decimaisq = 2;
        row.decimaisu = 2;
        row.cst_pis = 0;
        row.cst_cofins = 0;
        row.aliquota_pis = 0.0;
        row.aliquota_cofins = 0.0;
        row.r_b_icms_per = 0.0;
        row.r_b_icms_valor = 0.0;
        row.r_b_icms_s_per = 0.0;
        row.r_b_icms_s_valor = 0.0;
        row.conta_despesa = 0;
        row.centro_custo = 0;
        row.cliente_id = 0;
        row.codigo_servico = 0;
        row.pis = 0.0;
        row.cofins = 0.0;
        row.imp_vii = 0.0;
        row.valor_ipi = 0.0;
        row.modelo_nota = this.uso_master;
        row.valor_icms_st = 0.0;
        // The item total is quantity × unit price rounded to two places, for example 3 × 1,50 =
        // 4,50. Math.Round with no mode rounds midpoints to even.
        row.total = Math.Round(System.Convert.ToDouble(row.quantidade) * System.Convert.ToDouble(row.unitario), 2);
        row.v_icms = 0.0;
        row.cst_ipi = "0";
        notaItemDataTable.Rows.Add(row);
      }
      // The three tables are bound by report table name. The names must match the tables defined
      // in Ns_01_10.
      ns_01_10.Database.Tables["empresa_parametro"].SetDataSource((DataTable) parametroDataTable);
      ns_01_10.Database.Tables["nota"].SetDataSource((DataTable) this.dts3.nota);
      ns_01_10.Database.Tables["nota_item"].SetDataSource((DataTable) notaItemDataTable);
      // Issuer parameters come from row 0 of TableDadosPrestador, and each one falls back to an
      // empty string when that table has no rows. CNPJ and CEP pass through the masking helpers
      // first.
      ns_01_10.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
      ns_01_10.DataDefinition.ParameterFields["cnpj_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosPrestador.Rows.Count > 0 ? padrao.utilitarios.RetornaMascaraCPFCNPJ(this.TableDadosPrestador.Rows[0]["cgc_cic"].ToString()) : ""));
      ns_01_10.DataDefinition.ParameterFields["ie_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosPrestador.Rows.Count > 0 ? this.TableDadosPrestador.Rows[0]["inscricao_estadual"].ToString() : ""));
      ns_01_10.DataDefinition.ParameterFields["emissao_documento"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(DateTime.Now.ToString("dd/MM/yyyy")));
      // Street and number are joined as "street, number", and city and state below as "city -
      // state".
      ns_01_10.DataDefinition.ParameterFields["rua_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosPrestador.Rows.Count > 0 ? (this.TableDadosPrestador.Rows[0]["endereco"].ToString() + ", " + this.TableDadosPrestador.Rows[0]["numero_imovel"].ToString()) : ""));
      ns_01_10.DataDefinition.ParameterFields["bairro_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosPrestador.Rows.Count > 0 ? this.TableDadosPrestador.Rows[0]["bairro"] : ""));
      ns_01_10.DataDefinition.ParameterFields["cidade_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosPrestador.Rows.Count > 0 ? (this.TableDadosPrestador.Rows[0]["cidade"].ToString() + " - " + this.TableDadosPrestador.Rows[0]["estado"]?.ToString()) : ""));
      ns_01_10.DataDefinition.ParameterFields["uf_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosPrestador.Rows.Count > 0 ? this.TableDadosPrestador.Rows[0]["estado"] : ""));
      ns_01_10.DataDefinition.ParameterFields["cep_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosPrestador.Rows.Count > 0 ? padrao.utilitarios.RetornaMascaraCep(this.TableDadosPrestador.Rows[0]["cep"].ToString()) : ""));
      ns_01_10.DataDefinition.ParameterFields["fone_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosPrestador.Rows.Count > 0 ? this.TableDadosPrestador.Rows[0]["telefone"] : ""));
      ns_01_10.DataDefinition.ParameterFields["e-mail empresa"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosPrestador.Rows.Count > 0 ? this.TableDadosPrestador.Rows[0]["email"] : ""));
      // Recipient parameters follow the same pattern using row 0 of TableDadosTomador, with empty
      // strings when it is empty.
      ns_01_10.DataDefinition.ParameterFields["empresa_destinatario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosTomador.Rows.Count > 0 ? this.TableDadosTomador.Rows[0]["nome"] : ""));
      ns_01_10.DataDefinition.ParameterFields["cnpj_destinatario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosTomador.Rows.Count > 0 ? padrao.utilitarios.RetornaMascaraCPFCNPJ(this.TableDadosTomador.Rows[0]["cgc_cic"].ToString()) : ""));
      ns_01_10.DataDefinition.ParameterFields["ie_destinatario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosTomador.Rows.Count > 0 ? this.TableDadosTomador.Rows[0]["inscricao_estadual"].ToString() : ""));
      ns_01_10.DataDefinition.ParameterFields["rua_destinatario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosTomador.Rows.Count > 0 ? (this.TableDadosTomador.Rows[0]["endereco"].ToString() + ", " + this.TableDadosTomador.Rows[0]["numero_imovel"].ToString()) : ""));
      ns_01_10.DataDefinition.ParameterFields["bairro_destinatario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosTomador.Rows.Count > 0 ? this.TableDadosTomador.Rows[0]["bairro"] : ""));
      ns_01_10.DataDefinition.ParameterFields["cidade_destinatario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosTomador.Rows.Count > 0 ? this.TableDadosTomador.Rows[0]["cidade"] : ""));
      ns_01_10.DataDefinition.ParameterFields["estado_destinatario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosTomador.Rows.Count > 0 ? this.TableDadosTomador.Rows[0]["estado"] : ""));
      ns_01_10.DataDefinition.ParameterFields["cep_destinatario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosTomador.Rows.Count > 0 ? padrao.utilitarios.RetornaMascaraCep(this.TableDadosTomador.Rows[0]["cep"].ToString()) : ""));
      ns_01_10.DataDefinition.ParameterFields["fone_destinatario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.TableDadosTomador.Rows.Count > 0 ? this.TableDadosTomador.Rows[0]["telefone"] : ""));
      // Any exception from setting "vendedor" is swallowed and printing continues.
      try
      {
        ns_01_10.DataDefinition.ParameterFields["vendedor"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
      }
      catch
      {
      }
      // Fills up to ten installment slots from caixa_movimento rows 0–9. Slot n gets a date and an
      // n2-formatted value when row n−1 exists, otherwise an empty string. For example, three rows
      // fill slots 1–3 and clear 4–10. Rows past the tenth are not printed. With no rows, none of
      // these parameters are set. An exception partway through leaves the later slots unset,
      // because the catch is empty.
      if (this.dts1.caixa_movimento.Rows.Count > 0)
      {
        try
        {
          ns_01_10.DataDefinition.ParameterFields["duplicata_vencimento1"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 0 ? System.Convert.ToDateTime(this.dts1.caixa_movimento.Rows[0]["vencimento"]).ToString("dd/MM/yyyy") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_valor1"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 0 ? System.Convert.ToDecimal(this.dts1.caixa_movimento.Rows[0]["valor"]).ToString("n2") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_vencimento2"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 1 ? System.Convert.ToDateTime(this.dts1.caixa_movimento.Rows[1]["vencimento"]).ToString("dd/MM/yyyy") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_valor2"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 1 ? System.Convert.ToDecimal(this.dts1.caixa_movimento.Rows[1]["valor"]).ToString("n2") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_vencimento3"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 2 ? System.Convert.ToDateTime(this.dts1.caixa_movimento.Rows[2]["vencimento"]).ToString("dd/MM/yyyy") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_valor3"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 2 ? System.Convert.ToDecimal(this.dts1.caixa_movimento.Rows[2]["valor"]).ToString("n2") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_vencimento4"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 3 ? System.Convert.ToDateTime(this.dts1.caixa_movimento.Rows[3]["vencimento"]).ToString("dd/MM/yyyy") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_valor4"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 3 ? System.Convert.ToDecimal(this.dts1.caixa_movimento.Rows[3]["valor"]).ToString("n2") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_vencimento5"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 4 ? System.Convert.ToDateTime(this.dts1.caixa_movimento.Rows[4]["vencimento"]).ToString("dd/MM/yyyy") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_valor5"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 4 ? System.Convert.ToDecimal(this.dts1.caixa_movimento.Rows[4]["valor"]).ToString("n2") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_vencimento6"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 5 ? System.Convert.ToDateTime(this.dts1.caixa_movimento.Rows[5]["vencimento"]).ToString("dd/MM/yyyy") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_valor6"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 5 ? System.Convert.ToDecimal(this.dts1.caixa_movimento.Rows[5]["valor"]).ToString("n2") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_vencimento7"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 6 ? System.Convert.ToDateTime(this.dts1.caixa_movimento.Rows[6]["vencimento"]).ToString("dd/MM/yyyy") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_valor7"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 6 ? System.Convert.ToDecimal(this.dts1.caixa_movimento.Rows[6]["valor"]).ToString("n2") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_vencimento8"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 7 ? System.Convert.ToDateTime(this.dts1.caixa_movimento.Rows[7]["vencimento"]).ToString("dd/MM/yyyy") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_valor8"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 7 ? System.Convert.ToDecimal(this.dts1.caixa_movimento.Rows[7]["valor"]).ToString("n2") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_vencimento9"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 8 ? System.Convert.ToDateTime(this.dts1.caixa_movimento.Rows[8]["vencimento"]).ToString("dd/MM/yyyy") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_valor9"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 8 ? System.Convert.ToDecimal(this.dts1.caixa_movimento.Rows[8]["valor"]).ToString("n2") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_vencimento10"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 9 ? System.Convert.ToDateTime(this.dts1.caixa_movimento.Rows[9]["vencimento"]).ToString("dd/MM/yyyy") : ""));
          ns_01_10.DataDefinition.ParameterFields["duplicata_valor10"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.dts1.caixa_movimento.Rows.Count > 9 ? System.Convert.ToDecimal(this.dts1.caixa_movimento.Rows[9]["valor"]).ToString("n2") : ""));
        }
        catch
        {
        }
      }
      // Reads pedido_original from row 0 of the other form's pedido table. This is outside any try
      // block, so an empty table throws from the click handler.
      ns_01_10.DataDefinition.ParameterFields["contrato"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido_original"]));
      // The receipt sentence embeds the master company name taken from Mestre.Ge_00_00.mestre.
      ns_01_10.DataDefinition.ParameterFields["recebimento"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(("Recebi(emos) de " + Mestre.Ge_00_00.mestre.nome_empresa + " a locação de bens constantes da FATURA DE BENS.")));
      ns_01_10.DataDefinition.ParameterFields["info_complementares"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.informacoes_complementares.ToString()));
      // valor_total is the liquid-value box text as displayed, not a recalculated sum of the item
      // totals.
      ns_01_10.DataDefinition.ParameterFields["valor_total"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.txt_valor_liquido.Text));
      ns_01_10.DataDefinition.ParameterFields["fatura_bens"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(this.fatura_bens));
      // mostra_vendedor is always false here, matching the empty "vendedor" set above.
      ns_01_10.DataDefinition.ParameterFields["mostra_vendedor"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(false));
      // All data sources and parameters must be applied before the report is handed to AbreTela.
      Mestre.classes.relatorios_crystal.AbreTela(ns_01_10);
    }

    /// <summary>
    /// The ids are joined with commas into the IN list, for example {3, 7} becomes in (3,7), and an
    /// empty array gives an empty list. Address and contact tables use comma (inner) joins, so a
    /// record is returned only if it has an address of type 1 plus local-1 contacts of type 1
    /// (returned as fone) and type 3 (returned as email). Several matching contacts produce several
    /// rows for one record. The physical and legal detail tables are left-joined, so their columns
    /// are null when absent. Results are ordered by name.
    /// </summary>
    private System.Data.DataTable PegaInformacoesClienteEmpresa(int[] ids)
    {
      return new Mestre.classes.comandos_sql().RetornaDataSet("SELECT d.record_id, d.cgc_cic, d.nome, de.endereco, de.numero_imovel, de.cep, de.bairro, de.cidade, de.estado, dc.descricao as fone, dc2.descricao as email, df.rg, df.carteira_profissional, dj.tipo_empresa  ,dj.inscricao_estadual, dj.nome_fantasia, dj.inscricao_municipal, dj.cnae_fiscal, dj.suframa  FROM diversos d LEFT JOIN diversos_fisica df ON d.record_id = df.empresa_id   LEFT JOIN diversos_juridica dj ON d.record_id = dj.empresa_id  , diversos_enderecos de, diversos_contatos dc, diversos_contatos dc2  WHERE d.record_id = de.empresa_id AND de.tipo_endereco = 1  AND dc.empresa_id = d.record_id and dc.local = 1 AND dc.tipo = 1 AND dc2.empresa_id = d.record_id and dc2.local = 1 AND dc2.tipo = 3  AND d.record_id in (" + string.Join<int>(",", ids) + ")  ORDER BY d.nome").Tables[0];
    }

    private void imgConfig_Click(object sender, System.EventArgs e)
    {
      // Opens the Ns_01_20 form modally. This handler waits until it closes.
      new nota.Ns_01_20().ShowDialog();
    }

    /// <summary>
    /// Adds a code/activity pair to dtServicoRepetido only if that exact pair is not already
    /// present, so calling it twice with the same values leaves one row. Single quotes are doubled
    /// so the values can sit inside the Select filter's quoted literals. Null arguments are
    /// compared as empty strings.
    /// </summary>
    public void InsereServicoRepetido(string codigo, string atividade)
    {
      if (this.dtServicoRepetido.Select("atividade = '" + (atividade ?? "").Replace("'", "''") + "' and codigo = '" + (codigo ?? "").Replace("'", "''") + "'").Length != 0)
        return;
      DataRow row = this.dtServicoRepetido.NewRow();
      row["codigo"] = codigo;
      row["atividade"] = atividade;
      this.dtServicoRepetido.Rows.Add(row);
    }

    private void combo_servico_municipio_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // The service code is the text before the first '-', for example "1401-Description" gives
      // "1401". Spaces before the dash are kept. Text with no '-' makes IndexOf return −1, and
      // Substring then throws.
      string codigoServico = this.combo_servico_municipio.Text.Substring(0, this.combo_servico_municipio.Text.IndexOf('-'));
      DataRow[] atividadesDoCodigo = this.dtServicoRepetido.Select("codigo = '" + codigoServico.Replace("'", "''") + "'");
      // When the code has entries in dtServicoRepetido, the activity picker is shown with the
      // first stored activity. The service combo narrows to 305 to make room, and that activity
      // becomes codigo_tributacao_municipio.
      if (atividadesDoCodigo.Length != 0)
      {
        this.cbAtividade.Text = atividadesDoCodigo[0]["atividade"].ToString();
        this.cbAtividade.Visible = true;
        this.lblAtividade.Visible = true;
        this.combo_servico_municipio.Width = 305;
        this.codigo_tributacao_municipio = this.cbAtividade.Text;
      }
      else
      {
        // With no entries the picker is hidden, the combo returns to width 391, and the municipal
        // taxation code is cleared.
        this.cbAtividade.Visible = false;
        this.lblAtividade.Visible = false;
        this.combo_servico_municipio.Width = 391;
        this.codigo_tributacao_municipio = "";
      }
      // After the code is settled, especificos_empresa(1), padrao_Validating and RetornaImposto
      // run in that order on the updated state.
      this.especificos_empresa(1);
      this.padrao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
      this.RetornaImposto();
    }

    private void cbAtividade_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Picking a different activity only updates codigo_tributacao_municipio. It does not rerun
      // validation or the tax lookup.
      this.codigo_tributacao_municipio = this.cbAtividade.Text;
    }
  }
}
