/*
 * Button and tab handlers of the contract form. One turns the loaded order into a return order,
 * one turns it into an invoicing order through the client's product code mapping, and one fills a
 * contract template and passes it to a report window; the rest start a new contract, tint tabs and
 * release components. Both order builders follow the same path: read the current order header and
 * items by Pedido and Empresa, add a header row with a number from sql_padrao.NumeroMaximo, build
 * item rows, turn both tables into SQL through sql_padrao and send the whole list in one
 * RetornaUpdate call. On success each one calls txtNumero_PreviewKeyDown with Enter, so that
 * handler runs again for the current number. All of them read the form's Pedido, Empresa,
 * cliente_id and Numero_Contrato, which must hold the loaded contract's values before a button is
 * used.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Windows.Forms;

namespace financeiro2
{
    partial class Fn_06_00
    {
        #region BOTÕES ESPECIAIS

        #region DEVOLUÇÃO

        #region Eventos

        /// <summary>
        /// Asks for confirmation and, on Yes, writes a new order that copies each item row of the
        /// current order with return settings (tipo 6, cfo 1949, operacao true, no discount), then
        /// stores the chosen model and final date on the contract row; answering No does nothing.
        /// </summary>
        private void btnPedidoDevolucao_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Deseja realizar a devolução da mercadoria, será gerado um pedido para a devolução. Continuar?", "Atenção!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
            {
                // Everything from loading to saving sits in one try, so a failure at any step
                // shows a message and the steps after it do not run; timeouts and other errors are
                // handled separately below.
                try
                {
                    Mestre.classes.comandos_sql consulta = new Mestre.classes.comandos_sql();
                    dataset.dts4.pedidoDataTable dtPedido = new dataset.dts4.pedidoDataTable();
                    dataset.dts4.pedido_itemDataTable dtPedidoItens = new dataset.dts4.pedido_itemDataTable();
                    
                    dtPedido.Rows.Clear();
                    dtPedidoItens.Rows.Clear();
                    int pedido = 0;

                    // Loads the header of the current order; MissingSchemaAction.Add lets query
                    // columns the typed table lacks be added instead of rejected.
                    dtPedido.Merge(consulta.RetornaDataSet("SELECT p.*  " +
                                                          "FROM pedido p " +
                                                          "WHERE  p.pedido = " + Pedido.ToString() + " and " +
                                                          " p.uso = 1 and p.empresa_id = " + Empresa.ToString()).Tables[0], true, System.Data.MissingSchemaAction.Add);

                    // Untyped table for the source items, so its schema comes entirely from the
                    // query result; its row count becomes the new header's item count and the loop
                    // below reads its rows.
                    System.Data.DataTable dtPedido_itens = new System.Data.DataTable();
                    dtPedido_itens.Merge(consulta.RetornaDataSet("SELECT * FROM pedido_item " +
                                                        "WHERE pedido = " + Pedido.ToString() +
                                                        " and uso = 1 and empresa_id = " + Empresa.ToString()).Tables[0], true, System.Data.MissingSchemaAction.Add);

                    // The new header is built only when the current order was found; the found row
                    // stays in dtPedido, so Rows[0] below is that loaded row and supplies the
                    // salesperson.
                    System.Data.DataRow[] dr = dtPedido.Select("pedido = " + Pedido.ToString());
                    if (dr.Length > 0)
                    {
                        // The item rows below reuse this number, so header and items refer to the
                        // same new order.
                        pedido = sql_padrao.NumeroMaximo(5);

                        dataset.dts4.pedidoRow drPedido = dtPedido.NewpedidoRow();

                        drPedido["record_id"] = -1;
                        drPedido["pedido"] = pedido;
                        drPedido["empresa_id"] = Empresa;
                        drPedido["uso"] = 1;
                        drPedido["itens"] = dtPedido_itens.Rows.Count;
                        drPedido["cliente_id"] = cliente_id;
                        drPedido["vendedor"] = dtPedido.Rows[0]["vendedor"];
                        drPedido["venda_dia"] = 0;
                        drPedido["transferencia"] = 0;
                        drPedido["transporte_id"] = 0;
                        drPedido["situacao"] = false;
                        drPedido["emissao"] = System.DateTime.Now;
                        drPedido["entrega"] = System.DateTime.Now;
                        drPedido["em_uso"] = false;
                        // Links the new order to the contract with the number left-padded to four
                        // digits: contract 37 gives "CT0037", while 12345 gives "CT12345" because
                        // PadLeft never truncates.
                        drPedido["pedido_original"] = "CT" + this.Numero_Contrato.ToString().PadLeft(4, '0');
                        drPedido["status"] = true;
                        drPedido["lancamento"] = System.DateTime.Now;
                        drPedido["caixa"] = false;
                        drPedido["tipo"] = 1;
                        drPedido["destino"] = 1;
                        drPedido["possui_cupom"] = false;
                        drPedido["possui_nota"] = false;
                        drPedido["nrocomum"] = 0;
                        drPedido["n_os"] = 0;
                        drPedido["atualizou_estoque"] = false;
                        drPedido["plano_pagamento_id"] = 0;
                        // The hh format is the 12-hour clock with no AM/PM marker, so 14:05 is
                        // stored as "02:05".
                        drPedido["hora"] = System.DateTime.Now.ToString("hh:mm");
                        dtPedido.Rows.Add(drPedido);
                    }

                    // One new item per source row, numbered from 1 in source order; product data,
                    // quantity and unit price are copied, discount is reset to 0 and the fiscal
                    // fields take fixed values.
                    for (int i = 0; i < dtPedido_itens.Rows.Count; i++)
                    {
                        dataset.dts4.pedido_itemRow drPedidoItens = dtPedidoItens.Newpedido_itemRow();

                        drPedidoItens["item"] = i + 1;
                        drPedidoItens["decimaisq"] = 0;
                        drPedidoItens["decimaisu"] = 0;
                        drPedidoItens["tabela"] = 1;
                        drPedidoItens["decimaisq"] = 0;
                        drPedidoItens["pis"] = dtPedido_itens.Rows[i]["pis"];
                        drPedidoItens["cofins"] = dtPedido_itens.Rows[i]["cofins"];
                        drPedidoItens["n_os"] = 0;
                        drPedidoItens["status"] = 1;
                        drPedidoItens["custo"] = false;
                        drPedidoItens["tipo"] = 6;
                        drPedidoItens["grade"] = 1;
                        drPedidoItens["conta_despesa"] = 0;
                        drPedidoItens["centro_custo"] = 0;
                        drPedidoItens["uso"] = 1;
                        drPedidoItens["ipi"] = 0;
                        drPedidoItens["cfo"] = "1949";
                        drPedidoItens["observacao"] = "";
                        // pedido holds the number chosen above, or 0 if the header lookup found no
                        // row.
                        drPedidoItens["pedido"] = pedido;
                        drPedidoItens["atualizou_estoque"] = false;
                        drPedidoItens["operacao"] = true;
                        drPedidoItens["empresa_id"] = Empresa;
                        drPedidoItens["codigo"] = dtPedido_itens.Rows[i]["codigo"];
                        drPedidoItens["unidade"] = dtPedido_itens.Rows[i]["unidade"];
                        drPedidoItens["produto"] = dtPedido_itens.Rows[i]["produto"];
                        drPedidoItens["tipo_produto"] = dtPedido_itens.Rows[i]["tipo_produto"];
                        drPedidoItens["marca"] = dtPedido_itens.Rows[i]["marca"];
                        drPedidoItens["unidade_nro"] = dtPedido_itens.Rows[i]["unidade_nro"];
                        drPedidoItens["estoque_id"] = dtPedido_itens.Rows[i]["estoque_id"];
                        drPedidoItens["quantidade"] = dtPedido_itens.Rows[i]["quantidade"];
                        drPedidoItens["unitario"] = dtPedido_itens.Rows[i]["unitario"];
                        drPedidoItens["desconto"] = 0;
                        drPedidoItens["teto"] = dtPedido_itens.Rows[i]["teto"];
                        drPedidoItens["despesa"] = dtPedido_itens.Rows[i]["despesa"];
                        drPedidoItens["produto_id"] = dtPedido_itens.Rows[i]["produto_id"];
                        drPedidoItens["imp_vii"] = dtPedido_itens.Rows[i]["imp_vii"];

                        dtPedidoItens.Rows.Add(drPedidoItens);
                    }

                    // Header statements, item statements and the contract update go into one list,
                    // so a single RetornaUpdate call carries all of them.
                    System.Collections.Generic.List<string> sSQL = new System.Collections.Generic.List<string>();
                    sSQL.AddRange(sql_padrao.UpdatePedido(dtPedido));
                    sSQL.AddRange(sql_padrao.UpdatePedido_item(dtPedidoItens));
                    // The saved text has the form model|dd/MM/yyyy|2, built from the selected
                    // model and the final date; single quotes are doubled so the text stays inside
                    // the SQL literal.
                    string ultimos_vencimentos = this.cbModelo.Text + "|" + this.dtFinal.Value.Date.ToString("dd/MM/yyyy") + "|2";
                    // The contract row is matched by empresa_id and by cliente_id equal to
                    // Numero_Contrato.
                    sSQL.Add ("UPDATE empresa_contratos SET responsavel = '" + ultimos_vencimentos.Replace("'", "''") + "' WHERE empresa_id = " + this.Empresa.ToString() + " AND cliente_id = " + Numero_Contrato.ToString());

                    // A result above zero counts as success; zero or less shows the save error and
                    // leaves the form as it is.
                    long retorno = consulta.RetornaUpdate(sSQL);
                    if (retorno > 0)
                    {
                        MessageBox.Show("Devolução efetuada com sucesso! Foi gerado o pedido " + pedido.ToString(), "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Passes Enter to the number field's key handler, so the same logic as
                        // pressing Enter there runs for the current number.
                        this.txtNumero_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                    }
                    else
                    {
                        MessageBox.Show("Ocorreu um erro ao salvar dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                catch (TimeoutException)
                {
                    // Timeouts get the shared connection message and are not logged; every other
                    // exception is logged through relata_erros with the form name and method name
                    // before its message is shown.
                    MessageBox.Show(padrao.utilitarios.MensagensErro.ErroConexao, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception fe)
                {
                    sql_padrao.relata_erros(Name, fe.Message, "btnPedidoDevolucao_Click()", fe.StackTrace);
                    MessageBox.Show(fe.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Fills the contract template chosen in cbModelo with the form's values and opens it for
        /// printing or sending; if no document has that name, nothing happens.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            padrao.Pa_15_10 rp = new padrao.Pa_15_10();
            System.Data.DataRow[] rows = this.dtDocumentos.Select("nome_documento = '" + this.cbModelo.Text + "'");

            if (rows.Length > 0)
            {
                // Must run before the replace loop below, which reads the placeholders and values
                // from dicionario.
                this.MontandoDicionario();


                //CONTRATO
                this.dts3.empresa_parametro.Clear();
                // Company parameter item 48 provides the row that receives the filled text;
                // Rows[0] below needs at least one such row, otherwise the indexer throws, and
                // this handler has no catch.
                this.dts3.empresa_parametro.Merge(Consulta.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + this.Empresa.ToString() + "  AND  item=48").Tables[0]);
                string texto = rows[0]["descricao"].ToString();
                // Each key is trimmed and all its occurrences replaced in turn, so a key "#NOME# "
                // with value "text" turns "Sr. #NOME#" into "Sr. text"; a value that contains a
                // later key is replaced again by that later pass.
                foreach (System.Collections.DictionaryEntry d in this.dicionario)
                {
                    texto = texto.Replace(d.Key.ToString().Trim(), d.Value.ToString());
                }
                // Raises the column's length limit so a long filled contract can be stored in
                // campo_string without exceeding MaxLength.
                this.dts3.empresa_parametro.Columns["campo_string"].MaxLength = 500000;
                this.dts3.empresa_parametro.Rows[0]["campo_string"] = texto;
                rp.Database.Tables["empresa_parametro"].SetDataSource(this.dts3.empresa_parametro);

                // The template's logotipo flag is inverted, so a true flag sends false to
                // suprimir_logo.
                rp.DataDefinition.ParameterFields["suprimir_logo"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(!System.Convert.ToBoolean(rows[0]["logotipo"])));

                // Emitter data comes from the dtDiversos row whose record_id equals the company;
                // when none matches, each field below receives an empty string.
                System.Data.DataRow[] drsEmpresa = this.dtDiversos.Select("record_id =" + this.Empresa.ToString());
                rp.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                // CNPJ/CPF and CEP are masked through padrao.utilitarios; the other fields are
                // passed as stored.
                rp.DataDefinition.ParameterFields["cnpj_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(drsEmpresa.Length > 0 ? padrao.utilitarios.RetornaMascaraCPFCNPJ(drsEmpresa[0]["cgc_cic"].ToString()) : ""));
                rp.DataDefinition.ParameterFields["ie_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(drsEmpresa.Length > 0 ? drsEmpresa[0]["inscricao_municipal"].ToString() : ""));
                rp.DataDefinition.ParameterFields["rua_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(drsEmpresa.Length > 0 ? drsEmpresa[0]["endereco"].ToString() + ", " + drsEmpresa[0]["numero_imovel"].ToString() : ""));
                rp.DataDefinition.ParameterFields["bairro_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(drsEmpresa.Length > 0 ? drsEmpresa[0]["bairro"] : ""));
                rp.DataDefinition.ParameterFields["cidade_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(drsEmpresa.Length > 0 ? drsEmpresa[0]["cidade"] : ""));
                rp.DataDefinition.ParameterFields["uf_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(drsEmpresa.Length > 0 ? drsEmpresa[0]["estado"] : ""));
                rp.DataDefinition.ParameterFields["cep_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(drsEmpresa.Length > 0 ? padrao.utilitarios.RetornaMascaraCep(drsEmpresa[0]["cep"].ToString()) : ""));
                rp.DataDefinition.ParameterFields["fone_emitente"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(drsEmpresa.Length > 0 ? drsEmpresa[0]["fone"] : ""));
                rp.DataDefinition.ParameterFields["e-mail empresa"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(drsEmpresa.Length > 0 ? drsEmpresa[0]["email"] : ""));

                // Hands the title, the filled report, the client's e-mail address and 58 to
                // Pa_16_00, sets the subject to the contract number and shows it modally.
                padrao.Pa_16_00 vParWind = new padrao.Pa_16_00("IMPRIMIR CONTRATOS", rp, email_cliente, 58);
                vParWind.txtAssunto.Text = "Contrato " + this.txtNumero.Text;
                vParWind.ShowDialog();
            }
        }

        #region PEDIDO FATURA

        #region Eventos

        /// <summary>
        /// Builds an invoicing order from the current order by replacing each client product code
        /// with the mapped stock product; it stops with a message if an item code on the form has
        /// no mapping.
        /// </summary>
        private void btnPedidoFatura_Click(object sender, EventArgs e)
        {
            try
            {
                // Codes come from the form's dts4.pedido_item rows, each quoted with inner quotes
                // doubled, ready for the IN list of the mapping query.
                System.Collections.Generic.List<string> lista = new System.Collections.Generic.List<string>();
                Mestre.classes.comandos_sql consulta = new Mestre.classes.comandos_sql();

                for (int i = 0; i < this.dts4.pedido_item.Rows.Count; i++)
                {
                    lista.Add("'" + this.dts4.pedido_item.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
                }

                // Joins the client's code mapping with the stock item of the supplier code and its
                // output unit abbreviation, keeping the client code as codigo_original so later
                // lookups can match the order items.
                System.Data.DataTable dtDePara = consulta.RetornaDataSet("SELECT pc.cliente_id, pc.codigo_fornecedor, pc.codigo as codigo_original,  e.*, u.abreviado " +
                                                               " FROM produtos_clientes pc, estoque e, unidade u " +
                                                               "  WHERE e.codigo = pc.codigo_fornecedor AND e.empresa_id = pc.empresa_id" +
                                                               "   AND e.empresa_id = " + Empresa.ToString() + " AND pc.cliente_id = " + cliente_id.ToString() +
                                                               "   AND u.record_id = e.medida_saida AND pc.codigo in (" + string.Join(",", lista) + ") ").Tables[0];

                // The check compares the number of distinct item codes with the number of
                // distinct codes that have a mapping.
                if (dtDePara.DefaultView.ToTable(true, "codigo_original").Rows.Count != new System.Collections.Generic.HashSet<string>(lista).Count)
                    throw new Exception("Existem produtos não associados! Favor associar os produtos!");

                // Example for the check above: codes A, A, B give two distinct codes, so the
                // mapping must return both A and B; a code mapped to several stock items still
                // counts once.
                dataset.dts4.pedidoDataTable dtPedido = new dataset.dts4.pedidoDataTable();
                dataset.dts4.pedido_itemDataTable dtPedidoItens = new dataset.dts4.pedido_itemDataTable();

                dtPedido.Rows.Clear();
                dtPedidoItens.Rows.Clear();
                int pedido = 0;

                dtPedido.Merge(consulta.RetornaDataSet("SELECT p.*  " +
                                                      "FROM pedido p " +
                                                      "WHERE  p.pedido = " + Pedido.ToString() + " and " +
                                                      " p.uso = 1 and p.empresa_id = " + Empresa.ToString()).Tables[0], true, System.Data.MissingSchemaAction.Add);

                System.Data.DataTable dtPedido_itens = new System.Data.DataTable();
                dtPedido_itens.Merge(consulta.RetornaDataSet("SELECT * FROM pedido_item " +
                                                    "WHERE pedido = " + Pedido.ToString() +
                                                    " and uso = 1 and empresa_id = " + Empresa.ToString()).Tables[0], true, System.Data.MissingSchemaAction.Add);

                // As in the return handler, the header is built only if the current order was
                // found, and the salesperson comes from that loaded row.
                System.Data.DataRow[] dr = dtPedido.Select("pedido = " + Pedido.ToString());
                if (dr.Length > 0)
                {
                    pedido = sql_padrao.NumeroMaximo(5);

                    dataset.dts4.pedidoRow drPedido = dtPedido.NewpedidoRow();

                    drPedido["record_id"] = -1;
                    drPedido["pedido"] = pedido;
                    drPedido["empresa_id"] = Empresa;
                    drPedido["uso"] = 1;
                    // The item count is taken from all source rows, before the loop below drops
                    // the unmapped ones.
                    drPedido["itens"] = dtPedido_itens.Rows.Count;
                    drPedido["cliente_id"] = cliente_id;
                    drPedido["vendedor"] = dtPedido.Rows[0]["vendedor"];
                    drPedido["venda_dia"] = 0;
                    drPedido["transferencia"] = 0;
                    drPedido["transporte_id"] = 0;
                    drPedido["situacao"] = false;
                    drPedido["emissao"] = System.DateTime.Now;
                    drPedido["entrega"] = System.DateTime.Now;
                    drPedido["em_uso"] = false;
                    drPedido["pedido_original"] = "CT" + this.Numero_Contrato.ToString().PadLeft(4, '0');
                    drPedido["status"] = true;
                    drPedido["lancamento"] = System.DateTime.Now;
                    drPedido["caixa"] = false;
                    drPedido["tipo"] = 1;
                    drPedido["destino"] = 1;
                    drPedido["possui_cupom"] = false;
                    drPedido["possui_nota"] = false;
                    drPedido["nrocomum"] = 0;
                    drPedido["n_os"] = 0;
                    drPedido["atualizou_estoque"] = false;
                    drPedido["plano_pagamento_id"] = 0;
                    drPedido["hora"] = System.DateTime.Now.ToString("hh:mm");

                    dtPedido.Rows.Add(drPedido);
                }

                // Source items are read from the database, not from the form, and each is matched
                // to its mapping by code; a row without a match is skipped but still advances i,
                // so with three items and the second unmapped the new items are numbered 1 and 3.
                for (int i = 0; i < dtPedido_itens.Rows.Count; i++)
                {
                    DataRow[] dtDePara2 = dtDePara.Select("codigo_original = '" + dtPedido_itens.Rows[i]["codigo"]?.ToString() + "'");
                    if (dtDePara2.Length > 0)
                    {
                        dataset.dts4.pedido_itemRow drPedidoItens = dtPedidoItens.Newpedido_itemRow();

                        drPedidoItens["item"] = i + 1;
                        drPedidoItens["decimaisq"] = 0;
                        drPedidoItens["decimaisu"] = 0;
                        drPedidoItens["tabela"] = 1;
                        drPedidoItens["decimaisq"] = 0;
                        // Fiscal and product data come from the first matching stock row, while
                        // quantity, unit price and imp_vii stay from the source item.
                        drPedidoItens["pis"] = dtDePara2[0]["cst_pis"];
                        drPedidoItens["cofins"] = dtDePara2[0]["cst_cofins"];
                        drPedidoItens["n_os"] = 0;
                        drPedidoItens["status"] = 1;
                        drPedidoItens["custo"] = false;
                        // Unlike the return order, tipo is 1, operacao is false, cfo comes from
                        // the stock item's cfo_saida and despesa is 0.
                        drPedidoItens["tipo"] = 1;
                        drPedidoItens["grade"] = 1;
                        drPedidoItens["conta_despesa"] = 0;
                        drPedidoItens["centro_custo"] = 0;
                        drPedidoItens["uso"] = 1;
                        drPedidoItens["ipi"] = 0;
                        drPedidoItens["cfo"] = dtDePara2[0]["cfo_saida"];
                        drPedidoItens["observacao"] = "";
                        drPedidoItens["pedido"] = pedido;
                        drPedidoItens["atualizou_estoque"] = false;
                        drPedidoItens["operacao"] = false;
                        drPedidoItens["empresa_id"] = Empresa;
                        drPedidoItens["codigo"] = dtDePara2[0]["codigo"];
                        drPedidoItens["unidade"] = dtDePara2[0]["abreviado"];
                        drPedidoItens["produto"] = dtDePara2[0]["nome"];
                        drPedidoItens["tipo_produto"] = dtDePara2[0]["tipo"];
                        drPedidoItens["marca"] = dtDePara2[0]["marca"];
                        drPedidoItens["unidade_nro"] = dtDePara2[0]["medida_saida"];
                        // estoque_id and produto_id both take the stock item's record_id.
                        drPedidoItens["estoque_id"] = dtDePara2[0]["record_id"];
                        drPedidoItens["quantidade"] = dtPedido_itens.Rows[i]["quantidade"];
                        drPedidoItens["unitario"] = dtPedido_itens.Rows[i]["unitario"];
                        drPedidoItens["desconto"] = 0;
                        drPedidoItens["teto"] = dtDePara2[0]["teto"];
                        drPedidoItens["despesa"] = 0;
                        drPedidoItens["produto_id"] = dtDePara2[0]["record_id"];
                        drPedidoItens["imp_vii"] = dtPedido_itens.Rows[i]["imp_vii"];

                        dtPedidoItens.Rows.Add(drPedidoItens);
                    }

                }

                System.Collections.Generic.List<string> sSQL = new System.Collections.Generic.List<string>();
                sSQL.AddRange(sql_padrao.UpdatePedido(dtPedido));
                sSQL.AddRange(sql_padrao.UpdatePedido_item(dtPedidoItens));

                // Same success rule as the return order: above zero shows the new number and
                // reruns the Enter handler; anything else shows the save error.
                long retorno = consulta.RetornaUpdate(sSQL);
                if (retorno > 0)
                {
                    MessageBox.Show("Pedido Fatura criado com sucesso! Foi gerado o pedido " + pedido.ToString() + ".", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNumero_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                }
                else
                {
                    MessageBox.Show("Ocorreu um erro ao salvar dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception fe)
            {
                // Every failure, including the missing mapping check, only shows its message;
                // unlike the return handler, nothing is logged and timeouts get no separate
                // message.
                MessageBox.Show(fe.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Clears the form through Novo first, then opens Fn_06_10 with argument 1 as a modal
        /// dialog.
        /// </summary>
        private void btnNovoContrato_Click(object sender, EventArgs e)
        {
            Novo();
            Fn_06_10 fn_usu = new Fn_06_10(1);
            fn_usu.ShowDialog();
        }

        private void tabPageOrdem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The selected page turns white while the page being left turns Gainsboro, so only the
        /// active page stands out; the sender must be a FlatTabControl or the cast throws.
        /// </summary>
        private void tabPedido_Selected(object sender, TabControlEventArgs e)
        {
            ((Meus_Controles.FlatTabControl)sender).TabPages[e.TabPageIndex].BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Pairs with the Selected handler by setting the page being left back to Gainsboro.
        /// </summary>
        private void tabPedido_Deselected(object sender, TabControlEventArgs e)
        {
            ((Meus_Controles.FlatTabControl)sender).TabPages[e.TabPageIndex].BackColor = System.Drawing.Color.Gainsboro;
        }
        #endregion

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose call, while base.Dispose
        /// always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

#pragma warning restore 1591
