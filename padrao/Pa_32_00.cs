/*
 * Lets a user pick an origin and a destination company from the same group and list the products
 * that the origin has but the destination lacks, then copy the chosen ones to the destination's
 * catalogue. It can also overwrite the destination's existing product data with the origin's. The
 * Shown handler fills the company table that both combo boxes read from. Comparar fills dtProdutos
 * with the missing products, and Cadastrar copies the ticked rows from that table, so a comparison
 * has to run first. Clicking either combo box empties the result list, and the toolbar "Alinhar"
 * action works straight from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Mestre.classes;

namespace padrao
{
    public partial class Pa_32_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Company id read once from the settings when the form is created; the Shown handler uses
        /// it only to find the group's head company.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// One query helper is shared by every handler for both reads and the batched update
        /// commands.
        /// </summary>
        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();

        public Pa_32_00()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Finds the head company of the configured company's group and loads that company and its
        /// branches into dtEmpresas. Both combo boxes list dtEmpresas through separate
        /// BindingSources, so each keeps its own selection. The configured company must have a row
        /// in diversos, since Rows[0] is read directly.
        /// </summary>
        private void Pa_32_00_Shown(object sender, EventArgs e)
        {
            int id_matriz = 0;

            DataTable dtM = this.ConsultaSQL.RetornaDataSet("SELECT record_id, matriz FROM diversos WHERE record_id = " + Empresa).Tables[0];

            // A matriz of 0 marks a head company, which is its own group id; otherwise matriz
            // holds the head's id. For example, company 5 with matriz 2 gives id_matriz 2, while
            // company 2 with matriz 0 also gives 2.
            if (Convert.ToInt32(dtM.Rows[0]["matriz"]) == 0)
            {
                id_matriz = Convert.ToInt32(dtM.Rows[0]["record_id"]);
            }
            else
            {
                id_matriz = Convert.ToInt32(dtM.Rows[0]["matriz"]);
            }

            // dtEmpresas has no primary key, so Merge appends rows; clearing first keeps a second
            // Shown from listing every company twice.
            dtEmpresas.Rows.Clear();

            // Each entry shows "cgc_cic - nome" and carries record_id as the combo value. Sorting
            // by matriz lists the head company, whose matriz is 0, ahead of its branches.
            dtEmpresas.Merge(this.ConsultaSQL.RetornaDataSet("SELECT record_id, cgc_cic || ' - ' || nome AS nome FROM diversos WHERE matriz = " + id_matriz + " OR record_id = " + id_matriz + " ORDER BY matriz, nome").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Lists the origin's products whose codigo is absent from the destination's stock,
        /// compared by codigo only, and ticks every one.
        /// </summary>
        private void btnComparar_Click(object sender, EventArgs e)
        {
            // SelectedValue is record_id because of the ValueMember; with nothing selected,
            // Convert.ToInt32 of null yields 0.
            int Empresa_origem  = Convert.ToInt32(combOrigem.SelectedValue);
            int Empresa_destino = Convert.ToInt32(combDestino.SelectedValue);

            // Cleared because Merge appends to this keyless table; otherwise each click would
            // stack another copy of the list.
            dtProdutos.Rows.Clear();

            dtProdutos.Merge(this.ConsultaSQL.RetornaDataSet("SELECT e.codigo, e.nome, e.marca FROM estoque e WHERE e.empresa_id = " + Empresa_origem + " AND e.codigo NOT IN" +
                "(SELECT codigo FROM estoque WHERE empresa_id = " + Empresa_destino + " ) ORDER BY codigo").Tables[0],  true, MissingSchemaAction.Add);

            chTodos.Visible = true;

            if (dtProdutos.Rows.Count == 0)
            {
                chTodos.Visible = false;

                MessageBox.Show("Não há produto(s) a ser(em) comparado(s)!", "Informação!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                lblRegistros.Text = "0";
            }

            // Each row is ticked, and the count label ends equal to the row count: three rows show
            // "3". Setting chTodos.Checked may raise CheckedChanged, which ticks all rows again
            // with the same value.
            int a = 0;

            for (int i = 0; i < dtProdutos.Rows.Count; i++)
            {
                dtProdutos.Rows[i]["selecionar"] = true;

                chTodos.Checked = true;

                a++;

                lblRegistros.Text = a.ToString();
            }
        }

        private void gridProdutos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void chTodos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dtProdutos.Rows.Count; i++)
            {
                dtProdutos.Rows[i]["selecionar"] = chTodos.Checked;
            }
        }

        /// <summary>
        /// Copies the ticked products of the origin company, including their estoque_venda rows, to
        /// the destination company. It builds the insert commands and runs them in one batch.
        /// </summary>
        private void btnCadastrarProduto_Click(object sender, EventArgs e)
        {
            // Commits a checkbox cell still being edited so its value is seen by the loops below.
            gridProdutos.EndEdit();

            int Empresa_origem = Convert.ToInt32(combOrigem.SelectedValue);

            if (dtProdutos.Rows.Count == 0)
            {
                MessageBox.Show("Não há produto(s) a ser(em) comparado(s)!", "Informação!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                lblRegistros.Text = "0";
            }
            else
            {
                // Stops at the first ticked row; only whether any row is ticked matters here.
                bool bSelecionar = false;

                for (int i = 0; i < dtProdutos.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dtProdutos.Rows[i]["selecionar"]))
                    {
                        bSelecionar = true;

                        break;
                    }
                }

                if (!bSelecionar)
                {
                    MessageBox.Show("Selecione ao menos um produto para realizar o cadastro!", "Informação!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    List<string> Codigos = new List<string>();

                    for (int i = 0; i < dtProdutos.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dtProdutos.Rows[i]["selecionar"]))
                        {
                            // Each code becomes a quoted SQL literal with inner quotes doubled for
                            // the IN list. For example, AB'1 becomes 'AB''1'.
                            Codigos.Add("'" + dtProdutos.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
                        }
                    }


                    // Constraints on the typed table are switched off and removed so merging the
                    // untyped query result can't fail on them. Rows are cleared so rows from an
                    // earlier copy aren't sent again.
                    dts3.EnforceConstraints = false;
                    dts3.estoque.Constraints.Clear();
                    dts3.estoque.Rows.Clear();


                    // Loads full stock rows of the ticked codes from the origin, in record_id
                    // order.
                    dts3.estoque.Merge(this.ConsultaSQL.RetornaDataSet("SELECT * FROM estoque WHERE empresa_id = " + Empresa_origem + " AND codigo IN( " + string.Join(",", Codigos) + ") ORDER BY record_id").Tables[0], true, MissingSchemaAction.Add);

                    // A new table on each click, so no clearing is needed before the merge.
                    dataset.dts3.estoque_vendaDataTable dt = new dataset.dts3.estoque_vendaDataTable();

                    dt.Merge(this.ConsultaSQL.RetornaDataSet("SELECT * FROM estoque_venda " +
                        "WHERE empresa_id = " + Empresa_origem + " AND codigo IN( " + string.Join(",", Codigos) + ")").Tables[0], true, MissingSchemaAction.Add);


                    // Collects the command text from both tables so that every command goes to the
                    // database in one RetornaUpdate call.
                    List<string> Ematuali = new List<string>();

                    int Empresa_destino = Convert.ToInt32(combDestino.SelectedValue);


                    sql_padrao1 sql = new sql_padrao1();


                    // Turns each origin row into a row for the destination. record_id becomes -1,
                    // -2, -3 and so on, so copied rows don't keep the origin's ids. The date
                    // becomes now, and quantity becomes 0, so stock on hand is not copied.
                    for (int i = 0; i < dts3.estoque.Rows.Count; i++)
                    {
                        dts3.estoque.Rows[i]["record_id"] = (i + 1) * (-1);
                        dts3.estoque.Rows[i]["data"] = DateTime.Now;
                        dts3.estoque.Rows[i]["quantidade"] = 0;
                        dts3.estoque.Rows[i]["empresa_id"] = Empresa_destino;
                    }

                    // sql_padrao1 turns the rewritten rows into command strings, which are queued
                    // rather than run here.
                    Ematuali.AddRange(sql.UpdateEstoque(dts3.estoque));


                    // Price rows get the same rewrite, with negative ids, the current date and the
                    // destination company; their other fields are copied unchanged.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["record_id"] = (i + 1) * (-1);
                        dt.Rows[i]["data"] = DateTime.Now;
                        dt.Rows[i]["empresa_id"] = Empresa_destino;
                    }

                    Ematuali.AddRange(sql.UpdateEstoque_Venda(dt));

                    // Success is reported, and the list emptied, only when the batch reports more
                    // than zero rows; at 0 the list stays and no message appears.
                    long sa = this.ConsultaSQL.RetornaUpdate(Ematuali);
                    if (sa > 0)
                    {
                        MessageBox.Show("Produto(s) cadastrado(s) com sucesso!", "Informação!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        lblRegistros.Text = "0";

                        dtProdutos.Rows.Clear();
                    }
                }
            }
        }

        private void combOrigem_Click(object sender, EventArgs e)
        {
            dtProdutos.Rows.Clear();

            chTodos.Visible = false;

            lblRegistros.Text = "0";
        }

        /// <summary>
        /// Same reset as for the origin combo, for the same reason.
        /// </summary>
        private void combDestino_Click(object sender, EventArgs e)
        {
            dtProdutos.Rows.Clear();

            chTodos.Visible = false;

            lblRegistros.Text = "0";
        }

        /// <summary>
        /// After confirmation, overwrites the destination's product data with the origin's for each
        /// codigo both companies share. It sends one UPDATE per origin product and per tabela 1
        /// price row.
        /// </summary>
        private void tbrAlinharCadastro_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja alinhar o cadastro do produto da empresa " + combOrigem.Text + " para a empresa " + combDestino.Text + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                int Empresa_origem = Convert.ToInt32(combOrigem.SelectedValue);
                int Empresa_destino = Convert.ToInt32(combDestino.SelectedValue);

                // Every origin product is read, not only those listed in the grid, so this action
                // doesn't need a comparison first.
                DataTable dtEstoque = this.ConsultaSQL.RetornaDataSet("SELECT * FROM estoque WHERE empresa_id = " + Empresa_origem).Tables[0];

                // Only price table 1 is read, and only its rows are updated below.
                DataTable dte = this.ConsultaSQL.RetornaDataSet("SELECT * FROM estoque_venda WHERE empresa_id = " + Empresa_origem + " AND tabela = 1").Tables[0];

                List<string> comandos = new List<string>();

                // Each UPDATE targets codigo plus destination company, so a code the destination
                // lacks matches no row and changes nothing. quantidade, data and record_id are not
                // in the SET list, so the destination keeps its own values. Every column of the
                // row is passed as a parameter, including those the statement doesn't reference.
                for (int i = 0; i < dtEstoque.Rows.Count; i++)
                {
                    // Number fields go as parameters named after their columns, so an empty one is
                    // written as NULL. Text fields have single quotes doubled; icms, ipi and
                    // prazo_vencimento fall back to 0 when empty.
                    comandos.Add(comandos_sql.ComParametros("UPDATE estoque " +
                        " SET " +

                        " tipo = @tipo, " +

                        " icms = COALESCE(@icms, 0), " +

                        " ipi = COALESCE(@ipi, 0), " +

                        " unidade = @unidade, " +

                        " moeda = @moeda, " +

                        " abc = '" + dtEstoque.Rows[i]["abc"].ToString().Replace("'", "''") + "', " +

                        " local = '" + dtEstoque.Rows[i]["local"].ToString().Replace("'", "''") + "', " +

                        " st = '" + dtEstoque.Rows[i]["st"].ToString().Replace("'", "''") + "', " +

                        " nome = '" + dtEstoque.Rows[i]["nome"].ToString().Replace("'", "''") + "', " +

                        " codigo_barra = '" + dtEstoque.Rows[i]["codigo_barra"].ToString().Replace("'", "''") + "', " +

                        " medida_saida = @medida_saida, " +

                        " medida_entrada = @medida_entrada, " +

                        " marckup = @marckup, " +

                        " giro = @giro, " +

                        " minimo = @minimo, " +

                        " maximo = @maximo, " +

                        " desconto = @desconto, " +

                        " comissao = @comissao, " +

                        " peso = @peso, " +

                        " teto = @teto, " +

                        " r_b_icms = @r_b_icms, " +


                        " icmsv = @icmsv, " +

                        " icmsc = @icmsc, " +

                        " cfo_entrada = '" + dtEstoque.Rows[i]["cfo_entrada"].ToString().Replace("'", "''") + "', " +

                        " cfo_saida = '" + dtEstoque.Rows[i]["cfo_saida"].ToString().Replace("'", "''") + "', " +

                        " grade = '" + dtEstoque.Rows[i]["grade"].ToString().Replace("'", "''") + "', " +

                        " codigo1 = '" + dtEstoque.Rows[i]["codigo1"].ToString().Replace("'", "''") + "', " +

                        " decimaisq = @decimaisq, " +

                        " decimaisu = @decimaisu, " +

                        " marca = '" + dtEstoque.Rows[i]["marca"].ToString().Replace("'", "''") + "', " +

                        " aliquota = '" + dtEstoque.Rows[i]["aliquota"].ToString().Replace("'", "''") + "', " +

                        " prazo_vencimento = " + (string.IsNullOrEmpty(dtEstoque.Rows[i]["prazo_vencimento"].ToString()) ? "0" : dtEstoque.Rows[i]["prazo_vencimento"].ToString()) + ", " +

                        " cf = '" + dtEstoque.Rows[i]["cf"].ToString().Replace("'", "''") + "', " +

                        " cf_codigo = '" + dtEstoque.Rows[i]["cf_codigo"].ToString().Replace("'", "''") + "', " +

                        " percentual_ipi = @percentual_ipi, " +

                        " cst_pis = @cst_pis, " +

                        " aliquota_pis = @aliquota_pis, " +

                        " cst_cofins = @cst_cofins, " +

                        " aliquota_cofins = @aliquota_cofins, " +

                        " situacao = @situacao, " +

                        " iva = @iva, " +

                        " codigo_servico = @codigo_servico, " + 

                        " caminho_image = '" + dtEstoque.Rows[i]["caminho_image"].ToString().Replace("'", "''") + "', " +

                        " csosn = '" + dtEstoque.Rows[i]["csosn"].ToString().Replace("'", "''") + "', " +

                        " cst_ipi = '" + dtEstoque.Rows[i]["cst_ipi"].ToString().Replace("'", "''") + "', " +

                        " gtin = @gtin, " +

                        " controla_lote = @controla_lote, " +

                        " web = @web, " +

                        " destaque = @destaque, " +

                        " descricao_detalhada = '" + dtEstoque.Rows[i]["descricao_detalhada"].ToString().Replace("'", "''") + "', " +

                        
                        " qtd_estocagem = @qtd_estocagem, " +


                        " fci = '" + dtEstoque.Rows[i]["fci"].ToString().Replace("'", "''") + "', " +

                        " nbs = '" + dtEstoque.Rows[i]["nbs"].ToString().Replace("'", "''") + "', " +

                        " id_fornecedor = @id_fornecedor, " +

                        " peso_liquido = @peso_liquido, " +


                        " propriedade_estoque = @propriedade_estoque, " +

                        " cest = '" + dtEstoque.Rows[i]["cest"].ToString().Replace("'", "''") + "', " +

                        " cenq = '" + dtEstoque.Rows[i]["cenq"].ToString().Replace("'", "''") + "', " +

                        " pauta = @pauta, " +

                        " modalidade_st = @modalidade_st, " +

                        " codigo_anp = '" + dtEstoque.Rows[i]["codigo_anp"].ToString().Replace("'", "''") + "', " +

                        " dados_tecnicos = '" + dtEstoque.Rows[i]["dados_tecnicos"].ToString().Replace("'", "''") + "', " +

                        " nacional = @nacional, " +

                        " aquisicao = @aquisicao, " +

                        " indescala = '" + dtEstoque.Rows[i]["indescala"].ToString().Replace("'", "''") + "', " +

                        " balanca = @balanca, " +

                        " codigo_anvisa = '" + dtEstoque.Rows[i]["codigo_anvisa"].ToString().Replace("'", "''") + "', " +

                        " origem_cst = @origem_cst, " +

                        " comprimento = @comprimento, " +

                        " largura = @largura, " +

                        " altura = @altura, " +

                        " diametro = @diametro, " +

                        " atributo = '" + dtEstoque.Rows[i]["atributo"].ToString().Replace("'", "''") + "', " +

                        " maquinas = '" + dtEstoque.Rows[i]["maquinas"].ToString().Replace("'", "''") + "', " +

                        " desc_anp = '" + dtEstoque.Rows[i]["desc_anp"].ToString().Replace("'", "''") + "', " +

                        " perc_gas_natural = @perc_gas_natural, " +

                        " perc_gas_petroleo = @perc_gas_petroleo, " +

                        " perc_gas_nacional = @perc_gas_nacional, " +

                        " perc_gas_import = @perc_gas_import, " +

                        " val_part_comb = @val_part_comb, " +

                        " codigo_beneficio = '" + dtEstoque.Rows[i]["codigo_beneficio"].ToString().Replace("'", "''") + "', " +

                        " mobile = @mobile, " +

                        " id_lojavirtual = @id_lojavirtual" +

                        " WHERE codigo = '" + dtEstoque.Rows[i]["codigo"].ToString().Replace("'", "''") + "' AND empresa_id = " + Empresa_destino,
                        dtEstoque.Columns.Cast<DataColumn>().Select(c => new NpgsqlParameter(c.ColumnName, dtEstoque.Rows[i][c])).ToArray()));
                }


                // Estoque de venda


                for (int i = 0; i < dte.Rows.Count; i++)
                {
                    // Only unidade, valor and markup of price table 1 are copied; other columns
                    // keep the destination's values.
                    comandos.Add(comandos_sql.ComParametros("UPDATE estoque_venda " +
                        " SET " +

                        " unidade = @unidade, " +

                        " valor = @valor, " +

                        " markup = @markup " +

                        " WHERE tabela = 1 AND codigo = '" + dte.Rows[i]["codigo"].ToString().Replace("'", "''") + "' AND empresa_id = " + Empresa_destino,
                        dte.Columns.Cast<DataColumn>().Select(c => new NpgsqlParameter(c.ColumnName, dte.Rows[i][c])).ToArray()));
                }

                // All product and price updates are sent together, and the returned count is shown
                // as the number of records updated.
                long u = this.ConsultaSQL.RetornaUpdate(comandos);

                MessageBox.Show(u.ToString() + " registros atualizados com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
