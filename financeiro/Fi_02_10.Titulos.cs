/*
 * Drives a form that settles selected financial titles, either as payments or as receipts
 * depending on the recebimento flag of the shared Fi_02_00 instance. On load it sets the history
 * code and captions for that mode, adds working columns to dt_selecionados and cheques_receber,
 * and hides Fi_02_00 until this form closes. Clicking the value cell of a payment-method row in
 * gridPagamentos copies dt_selecionados into dt_forma_pgto, shows the rows that are unassigned or
 * already on that method, assigns them to it and totals them into txt_valor. Clicking zerar_pagto
 * puts that method's rows back to unassigned. LancaTitulo splits an amount into monthly
 * instalments, numbering each from a per-company counter and adding matching rows to the in-memory
 * caixa_movimento and titulos tables.
 */
namespace financeiro
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using dataset;
    using Mestre;
    using Mestre.classes;
    using Meus_Controles;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Fi_02_10 : Form_pai2
    {
        /// <summary>
        /// Adds one dts1.caixa_movimento row and one dts4.titulos row for each instalment, both
        /// only in memory; the one database write here is the counter update. The company must have
        /// an empresa_parametro row with item 31, or Rows[0] throws on the first instalment.
        /// </summary>
        private void LancaTitulo(int numero_comum_, int tipo, decimal valor, int parcelas, DateTime vencimento_parc, long auxiliar_conta_cliente_cartao, int cliente_id_cartao, string nome_conta_cartao, string cnpj_cliente_cartao, int auxiliar_conta_combo, string nome_conta_combo, int historico_cartao_cheque)
        {
            comandos_sql comandos_sql = new comandos_sql();
            // The amount is rounded per instalment, and the last instalment absorbs the rounding
            // remainder so the instalments add up exactly to valor. For 100.00 in 3 instalments,
            // valor_parcela is 33.33, and the last becomes 100.00 - 99.99 + 33.33 = 33.34. parcelas must be
            // at least 1, because decimal division by zero throws DivideByZeroException.
            decimal valor_parcela = Math.Round(valor / parcelas, 2);
            // Running sum of the rounded instalments, used only on the last pass to find the
            // remainder.
            decimal acumulado = 0M;
            DataTable table = new DataTable();
            for (int i = 0; i < parcelas; i++)
            {
                // The counter is read again on every pass, so each instalment gets the value
                // stored by the previous pass's UPDATE.
                table = comandos_sql.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + this.Empresa_id.ToString() + "  AND  item=31").Tables[0];
                // The incremented value is written into the fetched row, and that same cell feeds
                // the UPDATE and both title numbers below. For example, with a stored 120 and 3
                // instalments the titles are 121, 122 and 123, and 123 is left stored.
                table.Rows[0]["campo_valor"] = (((int)table.Rows[0]["campo_valor"]) + 1);
                comandos_sql.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + ((int)table.Rows[0]["campo_valor"]).ToString() + " WHERE empresa_id = " + this.Empresa_id.ToString() + " AND item = 31");
                acumulado += valor_parcela;
                if (i == (parcelas - 1))
                {
                    // acumulado switches meaning here, from the running total to the leftover cent
                    // difference. It may be negative when rounding went up, e.g. 100.00 / 6 gives
                    // 16.67 each and the last becomes 16.65.
                    acumulado = valor - acumulado;
                    valor_parcela += acumulado;
                }
                // Most columns get fixed placeholder values; only the date, amount, counterparty,
                // instalment and numbering fields come from the arguments or form state.
                DataRow row = this.dts1.caixa_movimento.NewRow();
                row["caixa_id"] = -1;
                row["tipo"] = tipo;
                row["vencimento"] = vencimento_parc;
                row["pedido"] = -1;
                row["uso"] = 4;
                row["banco"] = 0;
                row["agencia"] = 0;
                row["conta"] = 0;
                row["cheque"] = 0;
                // parcela holds the zero-based loop index, so with parcelas = 3 the rows are
                // numbered 0, 1 and 2.
                row["parcela"] = i;
                row["parcelas"] = parcelas;
                row["linha_digitavel"] = "";
                row["codigo_barra"] = "";
                row["juros_dia"] = 0;
                row["nosso_numero"] = "";
                // The history code comes from the caller rather than from this form's
                // historico_id.
                row["historico"] = historico_cartao_cheque;
                row["convenio_id"] = 0;
                row["cnpj_cic"] = cnpj_cliente_cartao;
                row["valor"] = valor_parcela;
                row["auxiliar"] = auxiliar_conta_cliente_cartao;
                row["diversos_id"] = cliente_id_cartao;
                row["nome_conta"] = nome_conta_cartao;
                // hora is stored as "HH:mm" text built from two separate reads of the clock.
                row["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                row["nota"] = 0;
                row["cupom"] = 0;
                row["data"] = DateTime.Now;
                row["status"] = false;
                row["numero"] = this.Numero;
                row["nrocomum"] = numero_comum_;
                row["empresa_id"] = this.Empresa_id;
                // The same counter value goes into titulos.titulo further down; the two rows share
                // only this number and the nrocomum value.
                row["titulo"] = (int)table.Rows[0]["campo_valor"];
                row["nome_rede"] = "";
                row["nome_administradora"] = "";
                row["datalimitedesconto"] = DateTime.Now;
                row["percentual_titulo"] = 0;
                row["modelo_nota"] = 0;
                this.dts1.caixa_movimento.Rows.Add(row);
                // posicao copies whether Fi_02_00 is in receipt mode at the moment of the call.
                bool posicao = Fi_02_00.fi_02_00.recebimento;
                dts4.titulosRow tituloRow = dts4.titulos.NewtitulosRow();
                tituloRow.origem = numero_comum_;
                tituloRow.vencimento = vencimento_parc;
                // saldo starts equal to valor and baixas at 0, so each new title opens with its
                // whole amount outstanding. The decimal is converted to double before rounding to
                // two places.
                tituloRow.saldo = Math.Round(Convert.ToDouble(valor_parcela), 2);
                tituloRow.comissao = 0;
                tituloRow.empresa_id = Empresa_id;
                tituloRow.valor = Math.Round(Convert.ToDouble(valor_parcela), 2);
                tituloRow.situacao = true;
                tituloRow.baixas = 0;
                // The text box content is appended directly after "BAIXA CARTAO" with no
                // separator.
                tituloRow.complemento = "BAIXA CARTAO" + this.txtComplemento.Text;
                // nrocomum comes from the NumeroComum property, while origem and the
                // caixa_movimento row use the numero_comum_ argument.
                tituloRow.nrocomum = NumeroComum;
                tituloRow.titulo = (int)table.Rows[0]["campo_valor"];
                tituloRow.posicao = posicao;
                tituloRow.sispag = false;
                this.dts4.titulos.Rows.Add(tituloRow);
                // Each due date is one month after the previous one. AddMonths clamps to the end
                // of a shorter month, and since each step starts from the clamped result, a day 31
                // that becomes 28 stays 28 for the remaining instalments.
                vencimento_parc = vencimento_parc.AddMonths(1);
            }
        }
        /// <summary>
        /// Sets the form up for payment or receipt mode and registers it in the static fi_02_10
        /// field. The Columns.Add calls throw DuplicateNameException if a column already exists, so
        /// this relies on Load running once per instance.
        /// </summary>
        private void Fi_02_10_Load(object sender, EventArgs e)
        {
            this.cheques_pagar_imprime.Clear();
            Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
            // The table is replaced by the query result, so it takes the caixa_movimento columns
            // and holds only rows stored with empresa_id -10; the Clear above affects only the
            // table being replaced.
            this.cheques_pagar_imprime = cs.RetornaDataSet("SELECT * FROM caixa_movimento WHERE empresa_id = -10").Tables[0];
            // Payment mode uses history 3 and shows btn_demonstrativo, and receipt mode uses
            // history 2 and hides it. The else-if reads the flag a second time instead of using a
            // plain else.
            if (!Fi_02_00.fi_02_00.recebimento)
            {
                this.lbl_data.Text = "Data pagamento";
                this.historico_id = 3;
                this.Historico = "PAGAMENTO";
                this.btn_demonstrativo.Visible = true;
            }
            else if (Fi_02_00.fi_02_00.recebimento)
            {
                this.historico_id = 2;
                this.Historico = "RECEBIMENTO";
                this.lbl_data.Text = "Data recebimento";
                this.btn_demonstrativo.Visible = false;
            }
            this.label_Controles.Text = "BAIXA DE TÍTULOS - " + this.Historico;
            // forma_pgto 0 means a selected title is not yet assigned to any payment method, and
            // that is where new rows start. The filters in gridPagamentos_CellContentClick depend
            // on that 0.
            this.dt_selecionados.Columns.Add("forma_pgto", typeof(int)).DefaultValue = 0;
            this.dt_selecionados.Columns.Add("selecionado_pgto", typeof(bool)).DefaultValue = false;

            // cheques_receber holds cheque details; gridPagamentos_CellContentClick reads its
            // first row to prefill the cheque fields.
            this.cheques_receber.Columns.Add("banco", typeof(string));
            this.cheques_receber.Columns.Add("agencia", typeof(string));
            this.cheques_receber.Columns.Add("conta", typeof(string));
            this.cheques_receber.Columns.Add("cheque", typeof(string));
            this.cheques_receber.Columns.Add("vencimento", typeof(DateTime));
            this.cheques_receber.Columns.Add("valor", typeof(decimal));
            this.cheques_receber.Columns.Add("observacao", typeof(string));
            this.cheques_receber.Columns.Add("tipo", typeof(int));
            // Commits the table's current rows as unchanged.
            this.dt_selecionados.AcceptChanges();

            fi_02_10 = this;
            // Fi_02_00 stays hidden while this form is open; Fi_02_10_FormClosing shows it again.
            Fi_02_00.fi_02_00.Visible = false;
            this.carrega_contas_bancos();
            this.txt_valor.Focus();
            // Runs after the history and column setup above.
            AtualizaSaldo();
        }
        private void Fi_02_10_FormClosing(object sender, FormClosingEventArgs e)
        {
            Fi_02_00.fi_02_00.Visible = true;
        }
        private void rbOrdConta_Click(object sender, EventArgs e)
        {
            this.carrega_contas_bancos();
        }
        private void comboconta_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no account is selected, and then the grid is left as it is.
            if (this.comboconta.SelectedIndex > -1)
            {
                PreparaGrid();
            }
        }
        /// <summary>
        /// Returns from the payment-method panel to the main view, undoing the visibility and
        /// border changes made when gridPagamentos_CellContentClick opened it. btn_editar is hidden
        /// again because only the locked cheque view shows it.
        /// </summary>
        private void lbl_fecha_grupo_Click(object sender, EventArgs e)
        {
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.group_forma_pagto.Visible = false;
            this.group_uma_conta.Visible = true;
            this.painelGradiente_Controles.Visible = true;
            this.btn_editar.Visible = false;

        }
        /// <summary>
        /// Cells[0] of gridPagamentos holds the payment-method item code and Cells[1] its amount.
        /// The code is cast to int in every branch, so a null or non-int cell throws. Only two
        /// columns react: the value column opens the method panel and zerar_pagto clears the
        /// method.
        /// </summary>
        private void gridPagamentos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Hidden on every click; only the two branches for item 4 show it again.
            this.rb_cheque_pre.Visible = false;
            if (e.ColumnIndex == this.valorDataGridViewTextBoxColumn.Index)
            {
                // Select returns an empty array when no TipoPagamentos row has this item, and then
                // index 0 throws.
                System.Data.DataRow[] tipo_pagamento = this.TipoPagamentos.Select("item =" + this.gridPagamentos.CurrentRow.Cells[0].Value?.ToString() );
                this.lbl_forma_pagto.Text = tipo_pagamento[0]["descricao"].ToString();
                // Every item other than 2, 3 and 4 takes this plain branch: no extra group and the
                // taller grid.
                if (((int)this.gridPagamentos.CurrentRow.Cells[0].Value != 4) && ((((int)this.gridPagamentos.CurrentRow.Cells[0].Value != 2) && ((int)this.gridPagamentos.CurrentRow.Cells[0].Value != 3))))
                {
                    this.grid_forma_pagto.Enabled = true;
                    this.grid_forma_pagto.Size = new Size(0x26b, 290);
                    System.Data.DataRow[] tipo_pagamento_simples = this.TipoPagamentos.Select("item=" + this.gridPagamentos.CurrentRow.Cells[0].Value.ToString());
                    this.lbl_forma_pagto.Text = tipo_pagamento_simples[0]["descricao"].ToString();
                    // The total computed after the loop below replaces this text.
                    this.txt_valor.Text = this.lblValorDiferenca.Text;
                    // dt_forma_pgto is refilled from dt_selecionados on each click, so edits in
                    // grid_forma_pagto change this copy, not dt_selecionados.
                    this.dt_forma_pgto.Clear();
                    this.dt_forma_pgto.Merge(this.dt_selecionados);
                    this.forma_pagtoBindingSource.DataSource = this.dt_forma_pgto;
                    // Shows only rows still on 0 (unassigned) or already on the clicked method;
                    // rows on other methods stay out of view.
                    this.forma_pagtoBindingSource.Filter = "forma_pgto in (0," + this.gridPagamentos.CurrentRow.Cells[0].Value?.ToString() + ")";
                    this.grid_forma_pagto.DataSource = this.forma_pagtoBindingSource;
                    decimal total_selecionado = 0M;
                    this.painelGradiente_Controles.Visible = false;
                    this.group_forma_pagto.Visible = true;
                    this.group_uma_conta.Visible = false;
                    base.FormBorderStyle = FormBorderStyle.None;
                    for (int i = 0; i < this.grid_forma_pagto.Rows.Count; i++)
                    {
                        // The colour is taken before the row is reassigned below, so green marks
                        // rows that were unassigned when the panel opened.
                        if ((int)this.grid_forma_pagto.Rows[i].Cells["forma_pagamento"].Value == 0)
                        {
                            this.grid_forma_pagto.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            this.grid_forma_pagto.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        }
                        // Every visible row is marked selected and moved to the clicked method,
                        // and its Cells[3] amount, read by position, is added to the total.
                        this.grid_forma_pagto.Rows[i].Cells["selecionar_"].Value = true;
                        this.grid_forma_pagto.Rows[i].Cells["forma_pagamento"].Value = this.gridPagamentos.CurrentRow.Cells[0].Value;
                        total_selecionado += Convert.ToDecimal(this.grid_forma_pagto.Rows[i].Cells[3].Value);
                    }
                    this.txt_valor.Text = total_selecionado.ToString("n2");
                }
                else if (((int)this.gridPagamentos.CurrentRow.Cells[0].Value == 2) || ((int)this.gridPagamentos.CurrentRow.Cells[0].Value == 3))
                {
                    this.grid_forma_pagto.Enabled = true;
                    this.rb_lancar_titulo.Text = "Lançar titulo";
                    this.group_cheque.Visible = false;
                    comandos_sql comandos_sql = new comandos_sql();
                    DataTable table = new DataTable();
                    this.rb_lancar_titulo.Enabled = true;
                    this.rb_bx_direto.Enabled = true;
                    this.grid_forma_pagto.Size = new Size(0x26b, 0xb5);
                    // Rows of contas with situacao 5 fill cb_conta_cartao; when there are none,
                    // direct settlement is forced and the titular group stays hidden.
                    table = comandos_sql.RetornaDataSet("SELECT * FROM contas WHERE empresa_id = " + this.Empresa_id.ToString() + " AND situacao = 5").Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        this.cb_conta_cartao.DataSource = table;
                        cb_conta_cartao.DisplayMember = "descricao";
                        cb_conta_cartao.ValueMember = "auxiliar";
                        this.dt_cartoes_emp_clientes.Clear();
                        // Clients linked to the company with tipo_cadastro 10 fill cb_cartao. With
                        // no such client the radios are locked on direct settlement, but the
                        // titular group is still shown.
                        this.dt_cartoes_emp_clientes = comandos_sql.RetornaDataSet("SELECT d.record_id, d.cgc_cic,d.nome FROM diversos d, empresa_clientes ec  WHERE ec.empresa_id = " + this.Empresa_id.ToString() + " And ec.cliente_id = d.record_id  AND ec.tipo_cadastro = 10  ORDER BY d.nome ").Tables[0];
                        if (this.dt_cartoes_emp_clientes.Rows.Count == 0)
                        {
                            this.grid_forma_pagto.Size = new Size(0x26b, 290);
                            this.rb_bx_direto.Checked = true;
                            this.rb_lancar_titulo.Enabled = false;
                            this.rb_bx_direto.Enabled = false;
                        }
                        this.cb_cartao.DataSource = this.dt_cartoes_emp_clientes;
                        this.cb_cartao.DisplayMember = "nome";
                        this.cb_cartao.ValueMember = "record_id";
                        this.group_titular_forma_pagto.Visible = true;
                    }
                    else
                    {
                        this.grid_forma_pagto.Size = new Size(0x26b, 290);
                        this.rb_bx_direto.Checked = true;
                        this.rb_lancar_titulo.Enabled = false;
                        this.rb_bx_direto.Enabled = false;
                        this.group_titular_forma_pagto.Visible = false;
                    }
                    // Only item 2 disables txt_parcelas; no branch of this handler enables it
                    // again.
                    if ((int)this.gridPagamentos.CurrentRow.Cells[0].Value == 2)
                    {
                        this.txt_parcelas.Enabled = false;
                    }
                    this.dt_forma_pgto.Clear();
                    this.dt_forma_pgto.Merge(this.dt_selecionados);
                    this.forma_pagtoBindingSource.DataSource = this.dt_forma_pgto;
                    this.forma_pagtoBindingSource.Filter = "forma_pgto in (0," + this.gridPagamentos.CurrentRow.Cells[0].Value?.ToString() + ")";
                    this.grid_forma_pagto.DataSource = this.forma_pagtoBindingSource;
                    decimal total_selecionado = 0M;
                    base.FormBorderStyle = FormBorderStyle.None;
                    this.painelGradiente_Controles.Visible = false;
                    this.group_forma_pagto.Visible = true;
                    this.group_uma_conta.Visible = false;
                    for (int j = 0; j < this.grid_forma_pagto.Rows.Count; j++)
                    {
                        if ((int)this.grid_forma_pagto.Rows[j].Cells["forma_pagamento"].Value == 0)
                        {
                            this.grid_forma_pagto.Rows[j].DefaultCellStyle.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            this.grid_forma_pagto.Rows[j].DefaultCellStyle.BackColor = Color.White;
                        }
                        this.grid_forma_pagto.Rows[j].Cells["selecionar_"].Value = true;
                        this.grid_forma_pagto.Rows[j].Cells["forma_pagamento"].Value = this.gridPagamentos.CurrentRow.Cells[0].Value;
                        total_selecionado += Convert.ToDecimal(this.grid_forma_pagto.Rows[j].Cells[3].Value);
                    }
                    this.txt_valor.Text = total_selecionado.ToString("n2");
                }
                else if ((((int)this.gridPagamentos.CurrentRow.Cells[0].Value == 4) && Fi_02_00.fi_02_00.recebimento))
                {
                    this.rb_lancar_titulo.Enabled = true;
                    this.rb_bx_direto.Enabled = true;
                    this.grid_forma_pagto.Size = new Size(0x26b, 0xb5);
                    this.grid_forma_pagto.Enabled = true;
                    this.rb_cheque_pre.Visible = true;
                    this.rb_lancar_titulo.Text = "Imprime cheque";
                    this.group_cheque.Visible = true;
                    this.date_vencimento_cheque.Enabled = false;
                    this.dt_forma_pgto.Clear();
                    this.dt_forma_pgto.Merge(this.dt_selecionados);
                    this.forma_pagtoBindingSource.DataSource = this.dt_forma_pgto;
                    this.forma_pagtoBindingSource.Filter = "forma_pgto in (0," + this.gridPagamentos.CurrentRow.Cells[0].Value?.ToString() + ")";
                    this.grid_forma_pagto.DataSource = this.forma_pagtoBindingSource;
                    decimal total_selecionado = 0M;
                    this.painelGradiente_Controles.Visible = false;
                    this.group_forma_pagto.Visible = true;
                    this.group_uma_conta.Visible = false;
                    base.FormBorderStyle = FormBorderStyle.None;
                    // Editable view: rows are reassigned as in the other branches, direct
                    // settlement is the default, and the cheque fields are unlocked.
                    if (!this.cheque_imprime)
                    {
                        for (int k = 0; k < this.grid_forma_pagto.Rows.Count; k++)
                        {
                            if ((int)this.grid_forma_pagto.Rows[k].Cells["forma_pagamento"].Value == 0)
                            {
                                this.grid_forma_pagto.Rows[k].DefaultCellStyle.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                this.grid_forma_pagto.Rows[k].DefaultCellStyle.BackColor = Color.White;
                            }
                            this.grid_forma_pagto.Rows[k].Cells["selecionar_"].Value = true;   
                            this.grid_forma_pagto.Rows[k].Cells["forma_pagamento"].Value = this.gridPagamentos.CurrentRow.Cells[0].Value;
                            total_selecionado += Convert.ToDecimal(this.grid_forma_pagto.Rows[k].Cells[3].Value);
                        }
                        this.date_vencimento_cheque.Enabled = false;
                        this.rb_lancar_titulo.Enabled = true;
                        this.rb_bx_direto.Enabled = true;
                        this.rb_bx_direto.Checked = true;
                        this.grid_forma_pagto.Enabled = true;
                        this.txt_banco_cheque.Enabled = true;
                        this.txt_agencia_cheque.Enabled = true;
                        this.txt_conta_cheque.Enabled = true;
                        this.txt_cheque_cheque.Enabled = true;
                        this.rb_cheque_pre.Enabled = true;
                        // Restores the stored cheque_pre state, and the due date can be edited
                        // only when that state is set.
                        if (this.cheque_pre)
                        {
                            this.rb_cheque_pre.Checked = true;
                            this.date_vencimento_cheque.Enabled = true;
                        }
                        // Only the first cheques_receber row is used to prefill the fields; with
                        // no rows they are emptied.
                        if (this.cheques_receber.Rows.Count > 0)
                        {
                            this.txt_banco_cheque.Text = this.cheques_receber.Rows[0]["banco"].ToString();
                            this.txt_agencia_cheque.Text = this.cheques_receber.Rows[0]["agencia"].ToString();
                            this.txt_conta_cheque.Text = this.cheques_receber.Rows[0]["conta"].ToString();
                            this.txt_cheque_cheque.Text = this.cheques_receber.Rows[0]["cheque"].ToString();
                        }
                        else
                        {
                            this.txt_banco_cheque.Clear();
                            this.txt_agencia_cheque.Clear();
                            this.txt_conta_cheque.Clear();
                            this.txt_cheque_cheque.Clear();
                        }
                    }
                    else
                    {
                        // Locked view: rows keep their current method and are only summed, all
                        // inputs are disabled, rb_lancar_titulo is checked and btn_editar is
                        // shown.
                        for (int l = 0; l < this.grid_forma_pagto.Rows.Count; l++)
                        {
                            if ((int)this.grid_forma_pagto.Rows[l].Cells["forma_pagamento"].Value == 0)
                            {
                                this.grid_forma_pagto.Rows[l].DefaultCellStyle.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                this.grid_forma_pagto.Rows[l].DefaultCellStyle.BackColor = Color.White;
                            }
                            total_selecionado += Convert.ToDecimal(this.grid_forma_pagto.Rows[l].Cells[3].Value);
                        }
                        this.btn_editar.Visible = true;
                        this.rb_lancar_titulo.Enabled = false;
                        this.rb_bx_direto.Enabled = false;
                        this.rb_cheque_pre.Enabled = false;
                        this.rb_lancar_titulo.Checked = true;
                        this.grid_forma_pagto.Enabled = false;
                        this.txt_banco_cheque.Enabled = false;
                        this.txt_agencia_cheque.Enabled = false;
                        this.txt_conta_cheque.Enabled = false;
                        this.txt_cheque_cheque.Enabled = false;
                    }
                    // Called directly with this event's arguments after the radio states above are
                    // set.
                    this.rb_bx_direto_Click(sender, e);
                    this.txt_valor.Text = total_selecionado.ToString("n2");
                }
                else if ((((int)this.gridPagamentos.CurrentRow.Cells[0].Value == 4) && !Fi_02_00.fi_02_00.recebimento))
                {
                    this.grid_forma_pagto.Size = new Size(0x26b, 0xb5);
                    this.rb_cheque_pre.Visible = true;
                    this.rb_lancar_titulo.Text = "Imprime cheque";
                    this.group_cheque.Visible = true;
                    this.dt_forma_pgto.Clear();
                    this.dt_forma_pgto.Merge(this.dt_selecionados);
                    this.forma_pagtoBindingSource.DataSource = this.dt_forma_pgto;
                    this.forma_pagtoBindingSource.Filter = "forma_pgto in (0," + this.gridPagamentos.CurrentRow.Cells[0].Value?.ToString() + ")";
                    this.grid_forma_pagto.DataSource = this.forma_pagtoBindingSource;
                    decimal total_selecionado = 0M;
                    this.painelGradiente_Controles.Visible = false;
                    this.group_forma_pagto.Visible = true;
                    this.group_uma_conta.Visible = false;
                    base.FormBorderStyle = FormBorderStyle.None;
                    if (!this.cheque_imprime)
                    {
                        for (int m = 0; m < this.grid_forma_pagto.Rows.Count; m++)
                        {
                            if ((int)this.grid_forma_pagto.Rows[m].Cells["forma_pagamento"].Value == 0)
                            {
                                this.grid_forma_pagto.Rows[m].DefaultCellStyle.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                this.grid_forma_pagto.Rows[m].DefaultCellStyle.BackColor = Color.White;
                            }
                            this.grid_forma_pagto.Rows[m].Cells["selecionar_"].Value = true;
                            this.grid_forma_pagto.Rows[m].Cells["forma_pagamento"].Value = this.gridPagamentos.CurrentRow.Cells[0].Value;
                            total_selecionado += Convert.ToDecimal(this.grid_forma_pagto.Rows[m].Cells[3].Value);
                        }
                        this.date_vencimento_cheque.Enabled = false;
                        this.rb_lancar_titulo.Enabled = true;
                        this.rb_bx_direto.Enabled = true;
                        this.rb_bx_direto.Checked = true;
                        this.grid_forma_pagto.Enabled = true;
                        this.txt_banco_cheque.Enabled = true;
                        this.txt_agencia_cheque.Enabled = true;
                        this.txt_conta_cheque.Enabled = true;
                        this.txt_cheque_cheque.Enabled = true;
                        if (this.cheque_pre)
                        {
                            this.rb_cheque_pre.Checked = true;
                            this.date_vencimento_cheque.Enabled = true;
                        }
                        if (this.cheques_receber.Rows.Count <= 0)
                        {
                            this.txt_banco_cheque.Clear();
                            this.txt_agencia_cheque.Clear();
                            this.txt_conta_cheque.Clear();
                            this.txt_cheque_cheque.Clear();
                        }
                        else
                        {
                            this.txt_banco_cheque.Text = this.cheques_receber.Rows[0]["banco"].ToString();
                            this.txt_agencia_cheque.Text = this.cheques_receber.Rows[0]["agencia"].ToString();
                            this.txt_conta_cheque.Text = this.cheques_receber.Rows[0]["conta"].ToString();
                            this.txt_cheque_cheque.Text = this.cheques_receber.Rows[0]["cheque"].ToString();
                        }
                    }
                    else
                    {
                        for (int n = 0; n < this.grid_forma_pagto.Rows.Count; n++)
                        {
                            if ((int)this.grid_forma_pagto.Rows[n].Cells["forma_pagamento"].Value == 0)
                            {
                                this.grid_forma_pagto.Rows[n].DefaultCellStyle.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                this.grid_forma_pagto.Rows[n].DefaultCellStyle.BackColor = Color.White;
                            }
                            total_selecionado += Convert.ToDecimal(this.grid_forma_pagto.Rows[n].Cells[3].Value);
                        }
                        this.btn_editar.Visible = true;
                        this.rb_lancar_titulo.Enabled = false;
                        this.rb_bx_direto.Enabled = false;
                        this.rb_lancar_titulo.Checked = true;
                        this.grid_forma_pagto.Enabled = false;
                        this.txt_banco_cheque.Enabled = false;
                        this.txt_agencia_cheque.Enabled = false;
                        this.txt_conta_cheque.Enabled = false;
                        this.txt_cheque_cheque.Enabled = false;
                    }
                    this.rb_bx_direto_Click(sender, e);
                    this.txt_valor.Text = total_selecionado.ToString("n2");
                }
            }
            // Returns every dt_selecionados row on the clicked method to 0 and unselected,
            // whatever the value column did on the same click.
            if (e.ColumnIndex == this.zerar_pagto.Index)
            {
                for (int i = 0; i < this.dt_selecionados.Rows.Count; i++)
                {
                    if ((int)this.dt_selecionados.Rows[i]["forma_pgto"] == (int)this.gridPagamentos.CurrentRow.Cells[0].Value)
                    {
                        this.dt_selecionados.Rows[i]["forma_pgto"] = 0;
                        this.dt_selecionados.Rows[i]["selecionado_pgto"] = false;
                        // For item 4 the cheque tables are also cleared, but only inside the loop,
                        // so this happens only when at least one row matched.
                        if ((int)this.gridPagamentos.CurrentRow.Cells[0].Value == 4)
                        {
                            this.cheques_pagar_imprime.Rows.Clear();
                            this.cheques_receber.Clear();
                        }
                    }
                }
                // The amount cell gets a fixed text with a comma decimal separator, and
                // AtualizaSaldo runs after the rows are reset.
                this.gridPagamentos.CurrentRow.Cells[1].Value = "0,00";
                AtualizaSaldo();
            }
        }
    }
}
