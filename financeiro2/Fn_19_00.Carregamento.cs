/*
 * Loads the lookup data and company settings for a sales entry form, then handles adding, editing
 * and deleting item rows and keeping the totals and payment grid in step. CarregaCBClientes,
 * CarregaPagamento and CarregaParametros fill the DataTables and form fields that later handlers
 * read, such as permite_estoque_zero, casas_quantidade, perguntar_ao_excluir and modo_cod_barras.
 * Each item change follows the same path: change dtItens, call SomaProdutos for the totals, then
 * call limpar_formas, which drops any payments already entered. Rows in dtItens that are Deleted
 * or Detached are skipped by every loop over that table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Mestre.classes;
using Meus_Controles;

namespace financeiro2
{
    public partial class Fn_19_00 : Meus_Controles.Form_pai3
    {
        #region FUNÇÕES DO CODIGO

        /// <summary>
        /// Fills dtClientes with every client linked to the current company, then copies the subset
        /// that passes a vendor filter into dtVendedores. Both steps use Merge, so rows are added
        /// to what the tables already hold rather than replacing it.
        /// </summary>
        public void CarregaCBClientes()
        {
            // The display column "nome" joins the name and the document number with a dash, for
            // example "ANA-123". The plain name is kept separately as nome_vendedor.
            dtClientes.Merge(Consulta
                .RetornaDataSet("SELECT " +
                                  "d.record_id,"+
                                  "(d.nome|| '-' ||d.cgc_cic) as nome, " +
                                  " d.nome as nome_vendedor, "+
                                  "d.cgc_cic, ec.numero as numero_vendedor, " +
                                  "ec.comissao_vendedor, " +
                                  "ec.tipo_cadastro, " +
                                  "ec.vendedor_ativo FROM diversos d, empresa_clientes ec " +
                            "WHERE ec.empresa_id = " + Empresa.ToString() + " AND ec.cliente_id = d.record_id ORDER BY d.nome ").Tables[0]);

            // A DataView RowFilter expression, not SQL. It keeps rows whose tipo_cadastro equals 4
            // and whose vendedor_ativo flag is true.
            const string rf_vendedor = "tipo_cadastro = 4 AND vendedor_ativo = true";

            // cria um data view
            DataView dv_vendedores = new DataView(this.dtClientes);

            // aplica o filtro dos vendedores na dataview
            dv_vendedores.RowFilter = rf_vendedor;

            // coloca os resultados na tabela 
            dtVendedores.Merge(dv_vendedores.ToTable(), true, MissingSchemaAction.Add);



        }

        /// <summary>
        /// Builds dtPagamentos, the payment-method rows shown to the user, from the payment types
        /// enabled for the company. Every row starts with zero valor and saldo and lanca false.
        /// Only the caption differs: function-key labels go to the ordinary types, and ALT labels
        /// go to three types that are appended last.
        /// </summary>
        private void CarregaPagamento()
        {
            comandos_sql cs = new comandos_sql();
            // Item codes excluded from the query. string.Join turns the list into
            // "7,9,10,11,12,13,14,15,16,17,18,20" inside the NOT IN clause.
            List<int> remove_tipos = new List<int> { 7, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 20 };

            // Clearing first stops a reload from stacking a second copy of the types on top of the
            // first.
            dtTipoPagamento.Rows.Clear();

            // Keeps only tabelasitens entries from table 25 that the company has switched on
            // (opcao = 'true'), ordered by item code.
            dtTipoPagamento.Merge(cs.RetornaDataSet("SELECT e.item, t.descricao " +
                                                    "FROM empresa_pagamentos e, tabelasitens t " +
                                                    "WHERE  e.item = t.item " +
                                                    "AND (t.tabela_id = 25) " +
                                                    "AND (e.empresa_id = " + Empresa.ToString() + ") " +
                                                    "AND (e.opcao = 'true') " +
                                                    "AND t.item not in(" + string.Join(",", remove_tipos) +") " +
                                                    "ORDER BY e.item").Tables[0], true, MissingSchemaAction.Add);

            // dtPagamentos is rebuilt from scratch on each call.
            dtPagamentos.Clear();

            //gera as formas de pagamento
            for (int i = 0; i < dtTipoPagamento.Rows.Count; i++)
            {
                // Rows marked Deleted are skipped because reading their columns would throw.
                if (dtTipoPagamento.Rows[i].RowState.ToString() != "Deleted")
                {
                    // Types 19, 29 and 28 are held back here and added after the loop, so they
                    // always come after the ordinary types, in the order 19, 29, 28.
                    if ((int) dtTipoPagamento.Rows[i]["item"] != 19 && (int) dtTipoPagamento.Rows[i]["item"] != 29 && (int) dtTipoPagamento.Rows[i]["item"] != 28 )
                    {
                        DataRow dr = dtPagamentos.NewRow();
                        dr["tipo"] = (int) dtTipoPagamento.Rows[i]["item"];
                        dr["valor"] = 0;
                        dr["saldo"] = 0;
                        dr["lanca"] = false;
                        // The F number comes from the row's position in dtTipoPagamento, counting
                        // held-back rows too. With items 1, 19, 2 the captions become "F1-…" and
                        // "F3-…".
                        dr["descricao_forma"] = "F" + (i + 1) + "-" + dtTipoPagamento.Rows[i]["descricao"];
                        dtPagamentos.Rows.Add(dr);
                    }
                }
            }

            //tipo 19
            DataRow[] dr_19 = this.dtTipoPagamento.Select("item = 19");

            // Each of the three special types is added only if the company has it enabled. Its
            // caption uses the description of the first matching row.
            if (dr_19.Length != 0)
            {
                DataRow dr = dtPagamentos.NewRow();
                dr["tipo"] = 19;
                dr["valor"] = 0;
                dr["saldo"] = 0;
                dr["lanca"] = false;
                dr["descricao_forma"] = "ALT+F1-" + dr_19[0]["descricao"];
                dtPagamentos.Rows.Add(dr);
            }

            //tipo 29
            DataRow[] dr_29 = this.dtTipoPagamento.Select("item = 29");

            if (dr_29.Length != 0)
            {
                DataRow dr = dtPagamentos.NewRow();
                dr["tipo"] = 29;
                dr["valor"] = 0;
                dr["saldo"] = 0;
                dr["lanca"] = false;
                dr["descricao_forma"] = "ALT+F2-" + dr_29[0]["descricao"];
                dtPagamentos.Rows.Add(dr);
            }
                        
            //tipo 28
            DataRow[] dr_28 = this.dtTipoPagamento.Select("item = 28");
            if (dr_28.Length != 0)
            {
                DataRow dr = dtPagamentos.NewRow();
                dr["tipo"] = 28;
                dr["valor"] = 0;
                dr["saldo"] = 0;
                dr["lanca"] = false;
                dr["descricao_forma"] = "ALT+F3-" + dr_28[0]["descricao"];
                dtPagamentos.Rows.Add(dr);
            }
            
            
        }

        /// <summary>
        /// Reads the company parameters this form depends on into dtParametros and copies them into
        /// fields and grid settings. Items 5, 19, 25, 26, 9, 31, 32, 37 and 40 are required; a
        /// missing one throws. Items 84, 93, 78 and 68 get a default row inserted when absent. Any
        /// exception, including a failed conversion, shows a warning and closes the form.
        /// </summary>
        public void CarregaParametros()
        {
            // Assignment, not Merge, so dtParametros is replaced on each call. Because of the LEFT
            // JOIN, descricao is DBNull when no account has auxiliar equal to campo_valor, and
            // ToString then gives an empty name.
            dtParametros = Consulta
                .RetornaDataSet("SELECT ep.empresa_id, " +
                                "ep.item, " +
                                "ep.campo_valor, " +
                                "ep.campo_string, " +
                                "c.descricao, " +
                                "c.auxiliar, " +
                                "ep.status " +
                                " FROM empresa_parametro ep LEFT JOIN contas c " +
                                " ON c.auxiliar = ep.campo_valor " +
                                " AND c.empresa_id = ep.empresa_id " +
                                " WHERE ep.item IN(5, 19, 25, 26, 29, 31, 32, 37, 40, 53, 78, 68, 9, 84,93) " +
                                " AND ep.empresa_id = " + Empresa.ToString() + " " +
                                " ORDER BY ep.item").Tables[0];

            try
            {
                //conta recebimento
                DataRow[] dr = dtParametros.Select("item = 5");

                // Items 5 and 19 are only checked for existence; their values are not read here.
                if (dr.Length == 0)
                    throw new Exception("Parâmetro 5 não existente!");

                dr = dtParametros.Select("item = 19");

                if (dr.Length == 0)
                    throw new Exception("Parâmetro 19 não existente!");

                //conta credito
                dr = dtParametros.Select("item = 25");

                if (dr.Length == 0)
                    throw new Exception("Parâmetro 25 não existente!");

                // Convert.ToInt32 throws on a DBNull campo_valor, which sends control to the catch
                // and closes the form.
                aux_conta_credito = Convert.ToInt32(dr[0]["campo_valor"]);
                nome_conta_credito = dr[0]["descricao"].ToString();

                //conta caixa
                dr = dtParametros.Select("item = 26");

                if (dr.Length == 0)
                    throw new Exception("Parâmetro 26 não existente!");

                aux_conta_caixa = Convert.ToInt32(dr[0]["campo_valor"]);
                nome_conta_caixa = dr[0]["descricao"].ToString();

                //vendedor
                dr = dtParametros.Select("item = 9");

                if (dr.Length == 0)
                    throw new Exception("Parâmetro 9 não existente!");

                vendedor_parametro = Convert.ToInt32(dr[0]["campo_valor"]);

                // campo_string holds two account numbers separated by '|'. For "120|350", the
                // credit account is 120 and the expense account is 350, and the description of
                // account 350 is looked up. For "|350", the credit account becomes 0. With no '|'
                // at all, none of the four vendor fields is assigned here and they keep their
                // earlier values.
                string[] parametro9 = dr[0]["campo_string"].ToString().Split('|');
                if (parametro9.Length > 1)
                {
                    string nome_conta_debito_comissao = "";

                    if (!String.IsNullOrEmpty(parametro9[1]))
                    {
                        DataTable dt_contas_vendedor = new DataTable();
                        // Fetches the description of the expense account for this company. If no
                        // account matches, the name stays empty.
                        dt_contas_vendedor.Merge(Consulta_SQL.RetornaDataSet("SELECT descricao " +
                                                                             "FROM contas WHERE empresa_id = " + Empresa.ToString()+ " " +
                                                                             " AND auxiliar = "+ Convert.ToInt32(parametro9[1]).ToString()).Tables[0],
                                                                             true, MissingSchemaAction.Add);

                        if (dt_contas_vendedor.Rows.Count > 0)
                            nome_conta_debito_comissao = dt_contas_vendedor.Rows[0]["descricao"].ToString();
                    }

                    if (String.IsNullOrEmpty(parametro9[0]))
                    {
                        aux_conta_credito_vendedor = 0;
                    }
                    else
                    {
                        aux_conta_credito_vendedor = Convert.ToInt32(parametro9[0]);
                    }

                    if (String.IsNullOrEmpty(parametro9[1]))
                    {
                        aux_conta_despesa_vendedor = 0;
                        nome_conta_debito_comissao_vendedor = "";
                    }
                    else
                    {
                        aux_conta_despesa_vendedor = Convert.ToInt32(parametro9[1]);
                        nome_conta_debito_comissao_vendedor = nome_conta_debito_comissao;

                    }



                }


                //estoque
                dr = dtParametros.Select("item = 31");

                if (dr.Length == 0)
                    throw new Exception("Parâmetro 31 não existente!");

                dr = dtParametros.Select("item = 32");

                if (dr.Length == 0)
                    throw new Exception("Parâmetro 32 não existente!");

                // Only item 32's status is read. Item 31 is required but its values are not used
                // here.
                permite_estoque_zero = Convert.ToBoolean(dr[0]["status"]);

                //desconto
                dr = dtParametros.Select("item = 37");

                if (dr.Length == 0)
                    throw new Exception("Parâmetro 37 não existente!");

                teto_desconto = Convert.ToDouble(dr[0]["campo_valor"]);

                //conta debito venda
                dr = dtParametros.Select("item = 40");

                if (dr.Length == 0)
                    throw new Exception("Parâmetro 40 não existente!");

                conta_debito_vendas = Convert.ToInt32(dr[0]["campo_valor"]);

               // quantidade de vendedores
                dr = dtParametros.Select("item = 84");
                // When item 84 is missing, a row with campo_valor 3 is inserted, but
                // pegaparametrocomissao84 is not assigned in that run and keeps its current value.
                if (dr.Length == 0)
                {
                    ConsultaSQL.RetornaUpdate("INSERT INTO empresa_parametro" +
                                              "(empresa_id,item,status,usuario,grupo,tabela,campo_valor) " +
                                              "VALUES(" + Empresa.ToString() + ", 84, false, 4, 1, 2, 3)");
                }
                else
                {
                     pegaparametrocomissao84 = Convert.ToInt32(dr[0]["campo_valor"]);
                }

                // casas decimais preco unitario (item 29)
                dr = dtParametros.Select("item = 29");
                // Items 29 and 53 are optional. When absent, casas_unitario and casas_quantidade
                // keep whatever values they held before this call.
                if (dr.Length != 0)
                    casas_unitario = Convert.ToInt32(dr[0]["campo_valor"]);

                // casas decimais quantidade (item 53)
                dr = dtParametros.Select("item = 53");
                if (dr.Length != 0)
                    casas_quantidade = Convert.ToInt32(dr[0]["campo_valor"]);


                dr = dtParametros.Select("item = 93");
                // Item 93 is created with campo_valor -1 when missing. A value of 0 or more
                // overrides item 29. For example, item 29 = 2 and item 93 = 4 give casas_unitario
                // 4, while item 93 = -1 leaves it at 2.
                if (dr.Length == 0)
                {
                    ConsultaSQL.RetornaUpdate(
                        "INSERT INTO empresa_parametro" +
                        "(empresa_id,item,campo_valor,usuario,grupo,tabela) " +
                        "VALUES(" + Empresa.ToString() + ", 93, -1, 4, 1, 2)");
                                                  
                                              
                }
                else
                {
                    if (Convert.ToInt32(dr[0]["campo_valor"]) >= 0)
                        casas_unitario = Convert.ToInt32(dr[0]["campo_valor"]);
                }

                // Builds .NET numeric format strings, so casas_quantidade 3 gives "N3", shown as
                // three decimal places.
                colQtde.DefaultCellStyle.Format = "N" + casas_quantidade.ToString();
                colUnitario.DefaultCellStyle.Format = "N" + casas_unitario.ToString();

                txt_qtd.casas_decimais_manual = true;
                txt_qtd.numero_casas_decimais_manual = casas_quantidade;
                
                dr = dtParametros.Select("item = 78");

                // A missing item 78 is inserted with a default '|' separated string.
                // FormasDisponiveis is extended with a fixed list of codes, and deletion prompts
                // are switched off for this run. The other options tied to item 78 keep their
                // current values.
                if (dr.Length == 0)
                {
                    Consulta.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id, item, campo_valor, campo_string, status) VALUES(" + Empresa.ToString() + ", 78, 0,  '1,2,3,4,5,6,8,9,10,21,22,23,24,25|false|false|false|false|false|false|0|false|1',  true ) ");
                    FormasDisponiveis.AddRange(new[] {"1", "2", "3", "4", "5", "8", "9", "10", "21", "22", "23", "24", "25"});
                    perguntar_ao_excluir = false;
                }
                else
                {
                    // Positions in the string: 0 is the comma list of allowed payment codes, then
                    // booleans or numbers for delete prompt, unit-price editing, print on close,
                    // preview, surcharge title, barcode mode, coupon emitter, add surcharge to
                    // total, printer type and manager-only reversal. For "1,2,3|true|false", the
                    // allowed codes are 1, 2 and 3, deleting asks for permission, the unit price
                    // is read-only and every later option falls to false or 0.
                    string[] parametro78 = dr[0]["campo_string"].ToString().Split('|');

                    // A string with no '|' leaves every item 78 field as it was.
                    if (parametro78.Length > 1)
                    {
                        string[] formas = parametro78[0].Split(',');
                        // Here the list is replaced rather than extended, unlike the branch that
                        // creates the missing row.
                        this.FormasDisponiveis = formas.ToList();
                        this.perguntar_ao_excluir = Convert.ToBoolean(parametro78[1]);
                        
                        //liberar ou não o preco unitario
                        if (parametro78.Length > 2)
                        {
                            // Convert.ToBoolean accepts "true"/"false" in any letter case. Other
                            // text throws and closes the form through the catch.
                            if ( Convert.ToBoolean(parametro78[2]) == false)
                            {
                                colUnitario.ReadOnly = true;
                                editar_unitario = false;
                            }
                            else
                            {
                                colUnitario.ReadOnly = false;
                                editar_unitario = true;
                            }
                        }
                        else
                        {
                            // When the string has no third position, unit-price editing is locked.
                            this.colUnitario.ReadOnly = true;
                            editar_unitario = false;
                        }
                        
                        if (parametro78.Length > 3)
                        {
                            this.imprimir_fechar_pedido = Convert.ToBoolean(parametro78[3]);
                        }
                        else
                        {
                            this.imprimir_fechar_pedido = false;
                        }

                        if (parametro78.Length > 4)
                        {
                            this.visualiza_antes = Convert.ToBoolean(parametro78[4]);
                        }
                        else
                        {
                            this.visualiza_antes = false;
                        }
                        if (parametro78.Length > 5)
                        {
                            this.gerar_titulo_acrescimo = Convert.ToBoolean(parametro78[5]);
                        }
                        else
                        {
                            this.gerar_titulo_acrescimo= false;
                        }

                        if (parametro78.Length > 6)
                        {
                            this.modo_cod_barras = Convert.ToBoolean(parametro78[6]);
                        }
                        else
                        {
                            this.modo_cod_barras = false;
                        }

                        if (parametro78.Length > 7)
                        {
                            this.emissor_cupom = Convert.ToInt32(parametro78[7]);
                        }
                        else
                        {
                            this.emissor_cupom = 0;
                        }

                        if (parametro78.Length > 8)
                        {
                            this.somar_acrescimo_total = Convert.ToBoolean(parametro78[8]);
                        }
                        else
                        {
                            this.somar_acrescimo_total = false;
                        }

                        if (parametro78.Length > 9)
                        {
                            this.tipo_impressora = Convert.ToInt32(parametro78[9]);
                        }
                        else
                        {
                            tipo_impressora = 0;
                        }

                        // Unlike the earlier positions, a missing eleventh position leaves
                        // somente_gerente_estorna unchanged instead of resetting it.
                        if (parametro78.Length > 10)
                        {
                            this.somente_gerente_estorna = Convert.ToBoolean(parametro78[10]);
                        }

                    }

                }


                dr = dtParametros.Select("item = 68");

                // A missing item 68 is inserted with status false, and printing to the non-fiscal
                // printer is turned off.
                if (dr.Length == 0)
                {
                    comandos_sql cs = new comandos_sql();

                    cs.RetornaUpdate(
                        "INSERT INTO empresa_parametro(empresa_id,item,campo_valor, campo_string, status, usuario, grupo, tabela) " +    
                        " VALUES (" + Empresa.ToString() + ", 68, 0, '',false, 4, 0, 1 )");
                    imprimir_imp_nao_fiscal = false;

                }
                else
                {
                    imprimir_imp_nao_fiscal = Convert.ToBoolean(dr[0]["status"]);
                }

            }
            catch (Exception err)
            {
                // Close runs after the message for any failure in this block, so the form never
                // stays open with partly loaded parameters.
                MessageBox.Show(err.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        #endregion

        #region EVENTOS

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            DataTable dtUnidade = Consulta.RetornaDataSet("SELECT * FROM UNIDADE").Tables[0];
        }

        /// <summary>
        /// Looks up the product typed in txt_codigo by code or barcode for the selected price
        /// table, checks stock, and appends it to dtItens with the quantity from txt_qtd. It then
        /// recomputes the totals and clears the payment grid. Errors inside the product step show a
        /// warning; errors outside it are shown and reported through relata_erros.
        /// </summary>
        private void txt_codigo_Validating1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txt_codigo.Text.Trim()))
                {
                    string cod_prod = "";
                    double peso = 0;
                    double valor_prod_balanca = 0;

                    if (ckBalanca.Checked)
                    {
                        //CÓDIGO - POSIÇÕES - 1 A 4
                        //VALOR - POSIÇÕES - 6 A 11

                        try
                        {
                            // Substring works from index 0. For the trimmed text "2123400012501",
                            // cod_prod is "1234" and the value part "001250" becomes 12.50. Text
                            // too short for these positions throws, the empty catch swallows it,
                            // txt_codigo keeps the full text and peso stays 0.
                            cod_prod =
                                this.txt_codigo.Text.Trim().Substring(1, 4);
                            peso =
                                Convert.ToDouble(this.txt_codigo.Text.Trim().Substring(6, 6))/100;
                            valor_prod_balanca = 0;

                            this.txt_codigo.Text = cod_prod;
                        }
                        catch
                        {
                        }
                    }

                    // Quotes in the price-table name and the code are doubled before they are
                    // placed in the SQL. Only the first matching row is used below.
                    DataTable dtProdutos =
                        Consulta.RetornaDataSet(
                            " SELECT e.codigo, e.nome, e.codigo_barra, ev.valor, e.quantidade as estoque, e.controla_lote, e.unidade, u.abreviado, e.record_id AS id_produto, "+
                            " e.cfo_saida as cfo, e.aliquota_pis as pis, e.aliquota_cofins as cofins, e.percentual_ipi as ipi, "+
                            " e.icmsv as icms_percentual, e.tipo"+
                            " FROM estoque e, estoque_venda ev, unidade u "+
                            " WHERE e.codigo = ev.codigo "+
                            " AND u.record_id = e.medida_saida "+
                            " AND ev.tabela = '" + CB_tabela.Text.Replace("'", "''") + "'" +
                            " AND e.empresa_id = ev.empresa_id "+
                            " AND (e.codigo = '" + txt_codigo.Text.Trim().Replace("'", "''") + "' OR e.codigo_barra = '" + txt_codigo.Text.Trim().Replace("'", "''") +
                            "') AND e.situacao = True AND e.empresa_id = " + Empresa.ToString()).Tables[0];

                    // Counts the live rows so the new item gets the next sequence number. With
                    // three live rows and one deleted row, the new item is 4.
                    int linha = 0;

                    for (int x = 0; x < dtItens.Rows.Count; x++)
                    {
                        if (dtItens.Rows[x].RowState != DataRowState.Deleted &&
                            dtItens.Rows[x].RowState != DataRowState.Detached)
                        {
                            linha++;
                        }
                    }

                    // When nothing matches, no row is added, but limpar_formas still runs below.
                    if (dtProdutos.Rows.Count == 0)
                    {
                        MessageBox.Show("Produto não encontrado!", "Atenção!", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                    else
                    {
                        try
                        {
                            if (!this.ckBalanca.Checked)
                            {
                                txt_qtd.Text =
                                    string.IsNullOrEmpty(txt_qtd.Text.Trim())
                                        ? "1,00"
                                        : txt_qtd.Text;
                            }
                            else
                            {
                                // In scale mode the quantity is the label value divided by the
                                // unit price. With 12.50 and a price of 25.00 and casas_quantidade
                                // 3, this gives 0.500, written with a comma in a comma-decimal
                                // culture. When the label could not be parsed, peso is 0, so the
                                // quantity comes out 0 and is replaced by "1,00" just below.
                                txt_qtd.Text = (peso/Convert.ToDouble(dtProdutos.Rows[0]["valor"].ToString())).ToString("n"+casas_quantidade.ToString());
                       
                            }

                            if (Convert.ToDouble(this.txt_qtd.Text) <= 0)
                            {
                                this.txt_qtd.Text = "1,00";
                            }
                            
                            if (Convert.ToDouble(dtProdutos.Rows[0]["valor"]) == 0)
                                throw new Exception("O valor unitário não pode ser zero!");

                            //confere se na lista ja existe a quantidade parao produto

                            double quantidadeFechamentoEstoque = 0;

                            int linha_ = 0;

                            // Adds up the quantity of this product already in the list so the
                            // stock check covers the running total. With stock 10, 7 already
                            // listed and 4 typed, 11 exceeds 10 and the item is refused unless its
                            // tipo is 3.
                            for (int x = 0; x < dtItens.Rows.Count; x++)
                            {
                                if (dtItens.Rows[x].RowState != DataRowState.Deleted &&
                                    dtItens.Rows[x].RowState != DataRowState.Detached)
                                {
                                    if (dtItens.Rows[x]["codigo"].ToString() == dtProdutos.Rows[0]["codigo"].ToString())
                                    {
                                        quantidadeFechamentoEstoque += Convert.ToDouble(dtItens.Rows[x]["quantidade"]);
                                    }                                    
                                }
                            }

                            if (!permite_estoque_zero)
                            {
                                if ((Convert.ToDouble(txt_qtd.Text) + quantidadeFechamentoEstoque) >
                                    Convert.ToDouble(
                                        dtProdutos.Rows[0]["estoque"]))
                                {
                                    if (Convert.ToInt32(dtProdutos.Rows[0]["tipo"]) == 3)//deixa o cupom do tipo 3 registrar menos 
                                    {
                                        //continua
                                    }
                                    else
                                    {
                                        throw new Exception(
                                        "A quantidade solicitada é maior do que a quantidade em estoque!");
                                    }

                                    
                                }
                            }

                            DataRow dr = dtItens.NewRow();
                            // A record_id of -1 marks the row as not yet saved.
                            // gridItens_CellClick deletes from pedido_item only when record_id is
                            // above 0.
                            dr["record_id"] = -1;
                            dr["id_produto"] = dtProdutos.Rows[0]["id_produto"];
                            dr["item"] = linha + 1;
                            dr["codigo"] = dtProdutos.Rows[0]["codigo"];
                            dr["descricao"] = dtProdutos.Rows[0]["nome"];
                            dr["unidade"] = dtProdutos.Rows[0]["abreviado"];
                            dr["quantidade"] = this.txt_qtd.Text.Trim();
                            dr["unidade_nro"] = dtProdutos.Rows[0]["unidade"];
                            dr["unitario"] = dtProdutos.Rows[0]["valor"];
                            dr["controla_lote"] = dtProdutos.Rows[0]["controla_lote"];
                            dr["tipo"] = dtProdutos.Rows[0]["tipo"];
                            dr["desconto_item"] = 0;
                            dr["cfop"] = dtProdutos.Rows[0]["cfo"];
                            dr["pis"] = dtProdutos.Rows[0]["pis"];
                            dr["cofins"] = dtProdutos.Rows[0]["cofins"];
                            dr["ipi"] = dtProdutos.Rows[0]["ipi"];
                            dr["icms_percentual"] = dtProdutos.Rows[0]["icms_percentual"];
                            // The line total is left unrounded here. SomaProdutos rounds each
                            // total to two places when it adds them up.
                            dr["total"] =
                                (Convert.ToDouble(this.txt_qtd.Text.Trim()) *
                                 Convert.ToDouble(dtProdutos.Rows[0]["valor"]));
                            dr["frete"] = 0;
                            dr["atualizou_estoque"] = false;

                            dtItens.Rows.Add(dr);
                            
                            // SomaProdutos runs after CalculaFrete and reads each row's frete
                            // column, so the totals include whatever freight is in place at that
                            // point.
                            CalculaFrete();
                             
                            SomaProdutos();

                            // When a percent discount is set, focus moves to that box, a Tab is
                            // sent and the surcharge handler is called with a synthetic Tab, so
                            // the discount and surcharge steps run again for the new total.
                            if (Convert.ToDouble(txt_desc_porcento.Text.Trim()) > 0)
                            {
                                txt_desc_porcento.Focus();
                                System.Windows.Forms.SendKeys.Send("{TAB}");
                                txt_acresc_porcento_PreviewKeyDown(new object(),new PreviewKeyDownEventArgs(Keys.Tab));
                                
                            }
                            
                            txt_qtd.Focus();
                            
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                // Runs on every pass, even for an empty code or a product that was not found, so
                // any payment already entered is discarded.
                limpar_formas();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message,"Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sql_padrao1 cs = new sql_padrao1();
                // Passes the form name, a fixed method label, the message and the stack trace to
                // the error log.
                cs.relata_erros(this.Name,err.Message,"txt_codigo_validating()",err.StackTrace.ToString());
            }
        }

        /// <summary>
        /// Enter or Tab in the code box submits the item. Validation reads txt_qtd before it is
        /// reset, so a quantity typed first applies to this item and the next one defaults to
        /// "1,00". Setting IsInputKey keeps the key with the text box instead of letting it move
        /// focus.
        /// </summary>
        private void txt_codigo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                    txt_codigo_Validating1(new object(), new System.ComponentModel.CancelEventArgs());
                
                    this.txt_qtd.Text = "1,00";
                    this.txt_codigo.Clear();
                    e.IsInputKey = true;
                    txt_codigo.Focus();
                
            }
            
			
            if (e.KeyCode == Keys.Tab && modo_cod_barras == true)
            {
                txt_codigo_Validating1(new object(), new System.ComponentModel.CancelEventArgs());

                this.txt_qtd.Text = "1,00";
                this.txt_codigo.Clear();
                e.IsInputKey = true;
                txt_codigo.Focus();
            }
        }

        /// <summary>
        /// Enter or Tab in the quantity box submits whatever code is currently in txt_codigo, using
        /// the quantity just typed.
        /// </summary>
        private void txt_qtd_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                    txt_codigo_Validating1(new object(), new System.ComponentModel.CancelEventArgs());
                
                    this.txt_qtd.Text = "1,00";
                    this.txt_codigo.Clear();
                    e.IsInputKey = true;
                    txt_codigo.Focus();
                
            }
        }

        /// <summary>
        /// Recomputes the totals from the live rows of dtItens. Each line total is rounded to two
        /// places, and freight is summed unrounded. For line totals 19.90 and 5.10 and freight 3,
        /// the total label reads R$25,00 and the net label R$28,00.
        /// </summary>
        public void SomaProdutos()
        {
            double soma = 0;
            double frete = 0;

            for (int x = 0; x < dtItens.Rows.Count; x++)
            {
                if (dtItens.Rows[x].RowState != DataRowState.Deleted && dtItens.Rows[x].RowState != DataRowState.Detached)
                {
                    soma += Math.Round(Convert.ToDouble(dtItens.Rows[x]["total"]),2);
                    frete += Convert.ToDouble(dtItens.Rows[x]["frete"]);
                }
            }
            if (soma <= 0)
            {
                txt_desc_dinheiro.Text = "0,00";
            }

            // Rows.Count includes rows marked Deleted, so this reset branch runs only when the
            // table holds no rows at all.
            if (dtItens.Rows.Count == 0)
            {
                lbl_total_vendas.Text = "R$0,00";
                lbl_liquido.Text = "R$0,00";
                lbl_diferenca.Text = "R$0,00";
                this.txt_desc_dinheiro.Text = "0,00";
                this.txt_desc_porcento.Text = "0,00";
                this.txt_acresc_dinheiro.Text = "0,00";
                txtEntrega.Text = "0,00";
            }
            else
            {
                txtEntrega.Text = frete.ToString();
                lbl_total_vendas.Text = soma.ToString("C2");
                lbl_liquido.Text = (soma + frete).ToString("C2");

                soma.ToString("c2");

                // The labels are parsed back by stripping "R$", so the difference relies on the
                // currency text using that symbol and the current culture's number format. The
                // difference is total minus amount received minus money discount.
                lbl_diferenca.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(lbl_total_recebido.Text.Replace("R$", "")) - Convert.ToDecimal(this.txt_desc_dinheiro.Text)).ToString("c2");
                CalculaDescItem();
            }
        }

        /// <summary>
        /// Works out the remaining balance from the payment rows in ds.Tables["dtPagamentos"]. Each
        /// non-zero valor is subtracted in row order and the running balance is written into that
        /// row's saldo. For a net of 100 and payments of 30 and 50, the saldos are 70 and 20, the
        /// amount received shows R$80,00 and Diferenca is 20.
        /// </summary>
        public void SomaParcelas()
        {
            ValorTotal = Convert.ToDouble(lbl_liquido.Text.Replace("R$", ""));

            Lancado = 0;

            Saldo = ValorTotal;

            for (int x = 0; x < ds.Tables["dtPagamentos"].Rows.Count; x++)
            {
                // The direct (double) cast needs the valor column to be typed double; any other
                // stored type throws InvalidCastException.
                if ((double)ds.Tables["dtPagamentos"].Rows[x]["valor"] != 0)
                {
                    Saldo = Math.Round(Saldo - (double)ds.Tables["dtPagamentos"].Rows[x]["valor"], 2);
                    ds.Tables["dtPagamentos"].Rows[x]["saldo"] = Saldo;
                }
            }

            Diferenca = Saldo;
            Lancado = ValorTotal - Saldo;
            this.lbl_total_recebido.Text = Lancado.ToString("c2");
            lbl_diferenca.Text = (Convert.ToDecimal(this.lbl_liquido.Text.Replace("R$", "")) - Convert.ToDecimal(lbl_total_recebido.Text.Replace("R$", ""))).ToString("c2");

            // An overpayment, such as 120 against 100, leaves Diferenca at -20, but the label is
            // clamped to R$0,00.
            if (Convert.ToDecimal(this.lbl_diferenca.Text.Replace("R$", "")) < 0)
            {
                this.lbl_diferenca.Text = "R$0,00";
            }
        }

        /// <summary>
        /// Handles a click on the delete column of the item grid. Rows already saved (record_id
        /// above 0) are deleted from pedido_item first, then the local row is removed. After that
        /// the totals, discount and surcharge are recomputed, the payments are cleared and the
        /// remaining items are renumbered.
        /// </summary>
        private void gridItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ColDel.Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                try
                {
                    if (perguntar_ao_excluir)
                    {
                        // With deletion prompts on, any user type other than 2 must pass the
                        // Pa_20_00 dialog. If its libera flag is false, the exception stops the
                        // deletion before anything is changed.
                        if (tipo_usuario != 2)
                        {
                            padrao.Pa_20_00 n_privilegio = new padrao.Pa_20_00();
                            n_privilegio.ShowDialog();
                            if (!n_privilegio.libera)
                            {
                                throw new Exception("Somente o gerente tem acesso!");
                            }

                        }
                    }



                    if (
                        Convert.ToInt32(((DataRowView) bsItens.Current)["record_id"]) >
                        0)
                    {
                        long temp = Consulta.RetornaUpdate("DELETE FROM pedido_item WHERE record_id = " +
                                                           ((DataRowView) bsItens.Current)["record_id"].ToString());
                    }

                    ((DataRowView) bsItens.Current).Delete();

                    SomaProdutos();

                    txt_desc_porcento.Focus();
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                   
                    txt_acresc_porcento_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Tab));
                    
                    RecalculaDesconto();
                    
                    RateiaAcrescimoItens();
                    limpar_formas();

                    // Renumbers the remaining live rows from 1. Deleting item 2 of 3 leaves items
                    // 1 and 2.
                    int linha = 1;
                    for (int x = 0; x < dtItens.Rows.Count; x++)
                    {
                        if (dtItens.Rows[x].RowState != DataRowState.Deleted &&
                            dtItens.Rows[x].RowState != DataRowState.Detached)
                        {
                            dtItens.Rows[x]["item"] = linha;
                            linha++;
                        }
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
            }
        }

        /// <summary>
        /// When a quantity or unit-price cell is validated, the edit is committed and a blank,
        /// DBNull or zero value is replaced with "1,00". The line total is then recomputed and the
        /// totals refreshed. A quantity of 2,5 with a price of 4 gives a total of "10,00".
        /// </summary>
        private void gridItens_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (colQtde.Index == e.ColumnIndex || colUnitario.Index == e.ColumnIndex)
            {
                gridItens.EndEdit();

                if (String.IsNullOrEmpty(gridItens.CurrentRow.Cells["colQtde"].Value.ToString()))
                {
                    gridItens.CurrentRow.Cells["colQtde"].Value = "1,00";
                }
                if (gridItens.CurrentRow.Cells["colQtde"].Value == System.DBNull.Value)
                {
                    gridItens.CurrentRow.Cells["colQtde"].Value = "1,00";
                }
                if (Convert.ToDecimal(gridItens.CurrentRow.Cells["colQtde"].Value) == 0)
                {
                    gridItens.CurrentRow.Cells["colQtde"].Value = "1,00";
                }

                if(String.IsNullOrEmpty(gridItens.CurrentRow.Cells["colUnitario"].Value.ToString()))
                {
                    gridItens.CurrentRow.Cells["colUnitario"].Value = "1,00";
                }
                if (gridItens.CurrentRow.Cells["colUnitario"].Value == System.DBNull.Value)
                {
                    gridItens.CurrentRow.Cells["colUnitario"].Value = "1,00";
                }
                if (Convert.ToDecimal(gridItens.CurrentRow.Cells["colUnitario"].Value) == 0)
                {
                    gridItens.CurrentRow.Cells["colUnitario"].Value = "1,00";
                }

                gridItens.EndEdit();

                decimal qtde = Convert.ToDecimal(gridItens.CurrentRow.Cells["colQtde"].Value);
                decimal unitario = Convert.ToDecimal(gridItens.CurrentRow.Cells["colUnitario"].Value);

                // Only the grid cell is written; the value formatted with n2 is a two-decimal
                // string.
                gridItens.CurrentRow.Cells["colTotal"].Value = (qtde*unitario).ToString("n2");


                gridItens.EndEdit();

                SomaProdutos();
            }
        }

        /// <summary>
        /// Filters keystrokes in the quantity column, allowing only digits, Backspace and a single
        /// comma.
        /// </summary>
        private void gridItens_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridItens.CurrentCell.ColumnIndex == colQtde.Index)
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)Keys.Back & e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                int posicao_virgula = 0;

                // posicao_virgula starts at 0, so while the edited text is exactly "0,00" a comma
                // is refused. For "12", IndexOf returns -1 and a comma is allowed; for "12,5" it
                // returns 2 and a second comma is refused.
                if (gridItens.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                {
                    posicao_virgula =
                        gridItens.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');
                }
                if (e.KeyChar == ',' & posicao_virgula > -1)
                {
                    e.Handled = true;
                }
            }


        }

        /// <summary>
        /// Resets every payment-related display and table: received and change go to zero, the
        /// difference goes back to the net total, dtFinanceiro is emptied and each payment-grid row
        /// gets zero values, an empty account name and an empty shortcut. The item handlers call
        /// this after each change so that no payment stays attached to an outdated total.
        /// </summary>
        public void limpar_formas()
        {
            lbl_total_recebido.Text = "R$0,00";
            lbl_diferenca.Text = lbl_liquido.Text;
            lbl_troco.Text = "R$0,00";
            dados_adicionais_pdv = ""; 
            dtFinanceiro.Rows.Clear();
            dtFinanceiro.AcceptChanges();

            for (int x = 0; x < gridFormas.Rows.Count; x++)
            {
                gridFormas.Rows[x].Cells["btn_colValor"].Value = 0;
                gridFormas.Rows[x].Cells["colSaldo"].Value = 0;
                gridFormas.Rows[x].Cells["colLanca"].Value = false;
                gridFormas.Rows[x].Cells["colAuxiliar"].Value = 0;
                gridFormas.Rows[x].Cells["colNomeConta"].Value = "";
                gridFormas.Rows[x].Cells["colAtalho"].Value = "";
                gridFormas.Rows[x].Cells["colItem"].Value = 0;
            }

        
            // Commits the cell changes before gridFinanceiro.Tamanho runs.
            gridFormas.EndEdit();
            gridFinanceiro.Tamanho();
        }

       

        #endregion
    }
}
