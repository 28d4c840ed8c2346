/*
 * Lets the user step through a copy of the caller's selected título rows and adjust, for each one,
 * the amount to settle, the interest and the discount, keeping the total equal to amount plus
 * interest minus discount. The constructor copies the rows and the interest and discount account
 * lists. Shown finds the requested row and fills the fields through carrega_campos, and the
 * Próximo and Anterior buttons move through the rows with wrap-around. Interest and discount can
 * each be typed as money or as a percentage of the saldo; calcula_juro and calcula_desconto fill
 * in the other form and call soma_final for the total. Salvar writes the fields into the current
 * row and replaces the caller's table with the copy; closing also pushes the copy back and shows
 * the caller again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Meus_Controles;
using Mestre;

namespace financeiro {
    public partial class Fi_02_01 : Form {
        /// <summary>
        /// Rows being edited. They are merged from the caller's table, so edits stay here until
        /// Salvar or closing merges them back into the caller's table.
        /// </summary>
        DataTable dt_selecionados_ = new DataTable();
        /// <summary>
        /// Two copies of the same account list from Fi_02_00, one per combo, so each BindingSource
        /// carries its own filter.
        /// </summary>
        DataTable dt_contas_desconto = new DataTable();
        DataTable dt_contas_juros = new DataTable();

        /// <summary>
        /// Id of the row on screen. Shown only does its work when the caller passed a value above
        /// zero; navigation then keeps it in step with the current row.
        /// </summary>
        long record_id_titulo = 0;
        /// <summary>
        /// Zero-based position of the shown row in selecionados_bindingSource; lbl_contagem
        /// displays it as indice + 1 out of the row count.
        /// </summary>
        int indice = 0;
        /// <summary>
        /// Chooses which field gets focus on first display: "editar", "juros" or "desconto". Any
        /// other value leaves focus where it is.
        /// </summary>
        string campo_selec = "";
        /// <summary>
        /// Name of the calling form, "Fi_02_00" or "Fi_02_10". It decides which form is hidden,
        /// shown again and updated with the edited rows; any other value skips all of that.
        /// </summary>
        string form_chamando_ = "";

        /// <summary>
        /// False until the first row has been loaded. While it is false, an out-of-range amount is
        /// left alone by textTitulo_Validating and soma_final instead of being reset with a
        /// warning.
        /// </summary>
        bool passou_entrada = false;
        public Fi_02_01(DataTable dt_selecionados, long indice_atual, string campo_, string form_chamando) {
            InitializeComponent();
            // Merging into the empty table brings over both the schema and the rows.
            dt_selecionados_.Merge(dt_selecionados);

            dt_contas_desconto.Merge(Fi_02_00.fi_02_00.dt_conta_juro_desconto);
            dt_contas_juros.Merge(Fi_02_00.fi_02_00.dt_conta_juro_desconto);

            // Interest accounts are the rows with situacao 6 and discount accounts those with
            // situacao 7. Each combo shows descricao, and its SelectedValue is the auxiliar
            // column, which carrega_campos sets from conta_juro and conta_desconto.
            conta_juroBindingSource.DataSource = dt_contas_juros;
            conta_juroBindingSource.Filter = "situacao =6";
            cb_juro.comboBox_help.DataSource = conta_juroBindingSource;
            cb_juro.comboBox_help.DisplayMember = "descricao";
            cb_juro.comboBox_help.ValueMember = "auxiliar";


            conta_descontoBindingSource.DataSource = dt_contas_desconto;
            conta_descontoBindingSource.Filter = "situacao = 7";
            cb_desconto.comboBox_help.DataSource = conta_descontoBindingSource;
            cb_desconto.comboBox_help.DisplayMember = "descricao";
            cb_desconto.comboBox_help.ValueMember = "auxiliar";

            record_id_titulo = indice_atual;

            campo_selec = campo_;
            form_chamando_ = form_chamando;

            // Navigation runs through this binding source; with no sort or filter set, its
            // positions follow the row order of dt_selecionados_.
            selecionados_bindingSource.DataSource = dt_selecionados_;

            // textTitulo wraps an inner text box, so that box's Validating is hooked up here in
            // code and forwarded to textTitulo_Validating.
            textTitulo.textbox_help.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_help_Validating);
            textTitulo.textbox_help.TextAlign = HorizontalAlignment.Center;

        }

        private void textbox_help_Validating(object sender, CancelEventArgs e) {
          textTitulo_Validating(sender, e);
        }

        /// <summary>
        /// Wired to Shown, not Load. When the caller passed no id above zero, nothing here runs and
        /// the fields keep their designer placeholders.
        /// </summary>
        private void Fi_02_01_Load(object sender, EventArgs e) {

            if (record_id_titulo > 0) {

                // Hides the calling form while this one is open; FormClosing shows it again.
                if (form_chamando_ == "Fi_02_00")
                    Fi_02_00.fi_02_00.Visible = false;
                else if (form_chamando_ == "Fi_02_10")
                    Fi_02_10.fi_02_10.Visible = false;

                // The row is located twice by id: Select gives the DataRow for carrega_campos, and
                // Find gives its position for navigation.
                DataRow[] dr_linha_atual = dt_selecionados_.Select("record_id_titulo=" + this.record_id_titulo.ToString());
                selecionados_bindingSource.Position = selecionados_bindingSource.Find("record_id_titulo", record_id_titulo);
                indice = selecionados_bindingSource.Position;

                lbl_contagem.Text = (indice + 1).ToString() + "/" + dt_selecionados_.Rows.Count.ToString();

                // Focus is set before the fields are filled. passou_entrada is still false, so any
                // validation this triggers does not reset the amount.
                if (campo_selec == "editar") {
                    textTitulo.textbox_help.Focus();
                    textTitulo.textbox_help.SelectAll();
                }
                if (campo_selec == "juros") {
                    textJuro.Focus();
                    textJuro.SelectAll();
                }
                if (campo_selec == "desconto") {
                    textDesconto.Focus();
                    textDesconto.SelectAll();
                }

                carrega_campos(dr_linha_atual);
                // From here on, an out-of-range amount is reset to the saldo and a tooltip is
                // shown.
                passou_entrada = true;
            }
        }
    
        /// <summary>
        /// Fills every field from the first element of dr_linha_atual, so the array must hold at
        /// least one row. The casts require saldo, valortitulo, juro, desconto and total to be
        /// double columns, data and vencimento DateTime, conta_juro and conta_desconto int, and
        /// editado bool.
        /// </summary>
        private void carrega_campos(DataRow[] dr_linha_atual) {
            txt_complemento.Text = dr_linha_atual[0]["complemento"].ToString();

             // The nota field appears only when the recebimento flag of Fi_02_00 is set. Otherwise
             // it and its label are hidden, and nothing in this form shows them again for later
             // rows.
             if (Fi_02_00.fi_02_00.recebimento)
                txt_nota.Text = dr_linha_atual[0]["nota"].ToString();
             else {
                txt_nota.Visible = false;
                lbl_nota.Visible = false;
            }

            txt_pedido.Text = dr_linha_atual[0]["pedido"].ToString();
            txt_cheque.Text = dr_linha_atual[0]["cheque"].ToString();
            txtNome.Text = dr_linha_atual[0]["titular"].ToString();
            // "n2" formats with the current culture, for example 1234.5 as "1.234,50" under a
            // comma-decimal culture; the double.Parse calls below read that text back in the same
            // culture.
            txtValorOriginal.Text = ((double)dr_linha_atual[0]["saldo"]).ToString("n2");
            textTitulo.textbox_help.Text = ((double)dr_linha_atual[0]["valortitulo"]).ToString("n2");
            textJuro.Text = ((double)dr_linha_atual[0]["juro"]).ToString("n2");
            textDesconto.Text = ((double)dr_linha_atual[0]["desconto"]).ToString("n2");
            textTotal.Text = ((double)dr_linha_atual[0]["total"]).ToString("n2");

            dataInicial.Value = (DateTime)dr_linha_atual[0]["data"];
            dataFinal.Value = (DateTime)dr_linha_atual[0]["vencimento"];

            cb_juro.comboBox_help.SelectedValue = (int)dr_linha_atual[0]["conta_juro"];
            cb_desconto.comboBox_help.SelectedValue = (int)dr_linha_atual[0]["conta_desconto"];

            // A row already marked editado shows a light green background and the EDITADO label.
            BackColor = (bool)dr_linha_atual[0]["editado"] == true ? Color.LightGreen : Color.White;
            lbl_editado.Text = (bool)dr_linha_atual[0]["editado"] == true ? "EDITADO" : "";

            // With the value radios checked, as on entry and after navigation, these turn the
            // stored juro and desconto into percentages of the saldo and then recompute the total.
            // For example, saldo 200,00 and juro 10,00 give 5,00 in txtJuro_porcento.
            calcula_juro();
            calcula_desconto();
            soma_final();
        }

        private void lbl_fechar_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Moves to the next row, or back to the first one after the last. With 3 rows and indice
        /// 2, the test 3 &lt;= 2 fails, so the else branch loads row 0 and shows "1/3".
        /// </summary>
        private void btn_proximo_Click(object sender, EventArgs e) {
            rb_desc_valor.Checked = true;
            rb_juro_valor.Checked = true;
            txt_desconto_porcento.Text = "0,00";
            txtJuro_porcento.Text = "0,00";

            if (indice + 1 <= (dt_selecionados_.Rows.Count - 1)) {
                selecionados_bindingSource.Position = indice + 1;
                // The id read from the bound row is then used to Select the DataRow that
                // carrega_campos fills from.
                record_id_titulo = (long)((DataRowView)selecionados_bindingSource.Current)["record_id_titulo"];
                DataRow[] dr_linha_atual = dt_selecionados_.Select("record_id_titulo=" + this.record_id_titulo.ToString());
                indice = selecionados_bindingSource.Position;

                lbl_contagem.Text = (indice + 1).ToString() + "/" + dt_selecionados_.Rows.Count.ToString();

                carrega_campos(dr_linha_atual);
            }
            else {
                indice = 0;
                selecionados_bindingSource.Position = 0;
                record_id_titulo = (long)((DataRowView)selecionados_bindingSource.Current)["record_id_titulo"];
                DataRow[] dr_linha_atual = dt_selecionados_.Select("record_id_titulo=" + this.record_id_titulo.ToString());
                indice = selecionados_bindingSource.Position;

                lbl_contagem.Text = (indice + 1).ToString() + "/" + dt_selecionados_.Rows.Count.ToString();

                carrega_campos(dr_linha_atual);
            }
        }

        private void btn_anterior_Click(object sender, EventArgs e) {
            // Back to value mode with zero percentages before loading, so carrega_campos derives
            // the percentages from the previous bill's stored values instead of applying a leftover
            // rate to it.
            rb_desc_valor.Checked = true;
            rb_juro_valor.Checked = true;
            txt_desconto_porcento.Text = "0,00";
            txtJuro_porcento.Text = "0,00";

            if (indice - 1 >= 0) {
                selecionados_bindingSource.Position = indice - 1;
                record_id_titulo = (long)((DataRowView)selecionados_bindingSource.Current)["record_id_titulo"];
                DataRow[] dr_linha_atual = dt_selecionados_.Select("record_id_titulo=" + this.record_id_titulo.ToString());
                indice = selecionados_bindingSource.Position;

                lbl_contagem.Text = (indice + 1).ToString() + "/" + dt_selecionados_.Rows.Count.ToString();

                carrega_campos(dr_linha_atual);
            }
            else {
                // Wraps to the last row. Position is set to Rows.Count, one past the end, and the
                // binding source clamps it to Count - 1, so indice is read back from Position.
                // With 5 rows this shows "5/5".
                indice = dt_selecionados_.Rows.Count;
                selecionados_bindingSource.Position = indice;
                record_id_titulo = (long)((DataRowView)selecionados_bindingSource.Current)["record_id_titulo"];
                DataRow[] dr_linha_atual = dt_selecionados_.Select("record_id_titulo=" + this.record_id_titulo.ToString());
                indice = selecionados_bindingSource.Position;

                lbl_contagem.Text = (indice + 1).ToString() + "/" + dt_selecionados_.Rows.Count.ToString();

                carrega_campos(dr_linha_atual);
            }
        }

        /// <summary>
        /// Replaces the caller's table contents with the copy held here, so only values already
        /// written by Salvar reach the caller; field edits that were never saved are dropped. For
        /// Fi_02_00 it also calls somar and pinta_grid.
        /// </summary>
        private void Fi_02_01_FormClosing(object sender, FormClosingEventArgs e) {

            if (form_chamando_ == "Fi_02_00") {
                Fi_02_00.fi_02_00.Visible = true;
                Fi_02_00.fi_02_00.dt_titulos.Clear();
                Fi_02_00.fi_02_00.dt_titulos.Merge(dt_selecionados_);

                Fi_02_00.fi_02_00.somar();
                Fi_02_00.fi_02_00.pinta_grid();
            }
            else if (form_chamando_ == "Fi_02_10") {
                Fi_02_10.fi_02_10.Visible = true;
                Fi_02_10.fi_02_10.dt_selecionados.Clear();
                Fi_02_10.fi_02_10.dt_selecionados.Merge(dt_selecionados_);
            }


            // Commits any pending edit on the current row of the local copy.
            selecionados_bindingSource.EndEdit();
        }

        /// <summary>
        /// Writes the current fields into the row at indice and publishes the whole copy to the
        /// caller at once, without waiting for the form to close.
        /// </summary>
        private void btn_salvar_Click(object sender, EventArgs e) {

            // Recomputes textTotal and fills empty amount, interest and discount boxes first, so
            // the values written below agree with each other.
            soma_final();

            // Resets Position to indice so that Current is the row on screen.
            selecionados_bindingSource.Position = indice;

            ((DataRowView)selecionados_bindingSource.Current)["desconto"] = string.IsNullOrEmpty(textDesconto.Text.Trim()) == true ? "0" : textDesconto.Text;
            ((DataRowView)selecionados_bindingSource.Current)["juro"] = string.IsNullOrEmpty(textJuro.Text.Trim()) == true ? "0" : textJuro.Text;
            ((DataRowView)selecionados_bindingSource.Current)["valortitulo"] = string.IsNullOrEmpty(textTitulo.textbox_help.Text.Trim()) == true ? txtValorOriginal.Text : textTitulo.textbox_help.Text;

            ((DataRowView)selecionados_bindingSource.Current)["total"] = textTotal.Text;
            ((DataRowView)selecionados_bindingSource.Current)["conta_juro"] = Convert.ToInt64(cb_juro.comboBox_help.SelectedValue);

            ((DataRowView)selecionados_bindingSource.Current)["conta_desconto"] = Convert.ToInt64(cb_desconto.comboBox_help.SelectedValue);

            // aqui salva o parcial logico se era diferente do original 
            if (double.Parse(textTitulo.textbox_help.Text) != double.Parse(txtValorOriginal.Text))
                ((DataRowView)selecionados_bindingSource.Current)["parcial"] = true;
            else
                ((DataRowView)selecionados_bindingSource.Current)["parcial"] = false;

            // Comparing the two-decimal text of total and saldo decides editado. For example,
            // saldo 100,00 with juro 5,00 gives total 105,00, so the row is marked edited and the
            // form turns green; a total of 100,00 clears the mark.
            if (((double)((DataRowView)selecionados_bindingSource.Current)["total"]).ToString("n2") == ((double)((DataRowView)selecionados_bindingSource.Current)["saldo"]).ToString("n2")) {
                ((DataRowView)selecionados_bindingSource.Current)["editado"] = false;
                BackColor = Color.White;
                lbl_editado.Text = "";
            }
            else {
                ((DataRowView)selecionados_bindingSource.Current)["editado"] = true;
                BackColor = Color.LightGreen;
                lbl_editado.Text = "EDITADO";
            }


            // Commits the row changes before the copy is merged into the caller's table.
            selecionados_bindingSource.EndEdit();

            // Same Clear-then-Merge as in FormClosing, so the caller sees the saved row right
            // away.
            if (form_chamando_ == "Fi_02_00") {
                Fi_02_00.fi_02_00.dt_titulos.Clear();
                Fi_02_00.fi_02_00.dt_titulos.Merge(dt_selecionados_);
            }
            else if (form_chamando_ == "Fi_02_10") {
                Fi_02_10.fi_02_10.dt_selecionados.Clear();
                Fi_02_10.fi_02_10.dt_selecionados.Merge(dt_selecionados_);
            }
        }

        /// <summary>
        /// Keeps the amount to settle within (0, saldo]; an empty box is refilled with the saldo.
        /// </summary>
        private void textTitulo_Validating(object sender, CancelEventArgs e) {
            if (!string.IsNullOrEmpty(textTitulo.textbox_help.Text.Trim())) {

                // With saldo 200,00, both 0 and 250 are rejected, while 150 is accepted and
                // updates the total. Before passou_entrada is true, an out-of-range value passes
                // with no reset and no total update.
                if (Convert.ToDouble(textTitulo.textbox_help.Text) > Convert.ToDouble(this.txtValorOriginal.Text) || Convert.ToDouble(textTitulo.textbox_help.Text) <= 0) {
                    if (passou_entrada) {
                        textTitulo.textbox_help.Text = this.txtValorOriginal.Text;
                        toolTip1.ToolTipTitle = "Valor inválido!";
                        toolTip1.Active = true;
                        toolTip1.Show("O valor não pode ser <= 0, ou maior que o valor original !", textTitulo, 0);
                        // The second Show keeps the message up for 60000 ms, one minute.
                        toolTip1.Show("O valor não pode ser <= 0, ou maior que o valor original !", textTitulo, 60000);
                        return;
                    }
                }
                else
                    soma_final();
            }
            else {
                textTitulo.textbox_help.Text = this.txtValorOriginal.Text;
            }
        }

        /// <summary>
        /// A negative interest resets both interest boxes to zero and warns. Any other value, or an
        /// empty box set to zero, goes through calcula_juro, which derives the percentage and the
        /// total.
        /// </summary>
        private void textJuro_Validating(object sender, CancelEventArgs e) {

            if (!string.IsNullOrEmpty(textJuro.Text)) {

                if (double.Parse(textJuro.Text) < 0) {
                    textJuro.Text = "0,00";
                    txtJuro_porcento.Text = "0,00";
                    toolTip1.ToolTipTitle = "Valor inválido!";
                    toolTip1.Active = true;
                    toolTip1.Show("O valor do juros não pode ser < 0!", textJuro, 0);
                    toolTip1.Show("O valor do juros não pode ser < 0!", textJuro, 60000);
                    return;
                }
                else {
                    //chamo metodo de calcular porcento juros
                    calcula_juro();
                    return;
                }
            }
            else {
                textJuro.Text = "0,00";
                txtJuro_porcento.Text = "0,00";
                //chamo metodo de calcular porcento juros
                calcula_juro();
            }
        }

        /// <summary>
        /// Enter sends a Tab, so focus moves on and Validating runs on the field being left; the
        /// other three money fields do the same.
        /// </summary>
        private void textJuro_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) {
                SendKeys.Send("{TAB}");
            }
        }

        private void txtJuro_porcento_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Handles Click for both interest radios. The checked one decides which box is editable;
        /// calcula_juro derives the other box.
        /// </summary>
        private void rb_juro_valor_Click(object sender, EventArgs e) {
            if (rb_juro_porc.Checked == true) {
                txtJuro_porcento.Enabled = true;
                textJuro.Enabled = false;
            }
            else if (rb_juro_valor.Checked == true) {
                txtJuro_porcento.Enabled = false;
                textJuro.Enabled = true;
            }
        }

        /// <summary>
        /// Percentage interest is checked only against zero; unlike the discount percentage, it has
        /// no upper bound.
        /// </summary>
        private void txtJuro_porcento_Validating(object sender, CancelEventArgs e) {
            if (!string.IsNullOrEmpty(txtJuro_porcento.Text)) {
                if (double.Parse(txtJuro_porcento.Text) < 0) {
                    textJuro.Text = "0,00";
                    txtJuro_porcento.Text = "0,00";
                    toolTip1.ToolTipTitle = "Valor inválido!";
                    toolTip1.Active = true;
                    toolTip1.Show("O valor de juros não pode ser < 0!", txtJuro_porcento, 0);
                    toolTip1.Show("O valor do juros não pode ser < 0!", txtJuro_porcento, 60000);
                    return;
                }
                else {
                    calcula_juro();
                }
            }
            else {
                textJuro.Text = "0,00";
                txtJuro_porcento.Text = "0,00";
                //chamo metodo de calcular porcento juros
                calcula_juro();
            }
        }

        /// <summary>
        /// Derives the interest form that is not being edited from the one that is, relative to the
        /// saldo in txtValorOriginal rather than the amount to settle. In percent mode, 5 % of
        /// 200,00 gives 10,00; in value mode, 10,00 of 200,00 gives 5,00 %. Ends with soma_final.
        /// </summary>
        private void calcula_juro() {

            double juro;

            if (rb_juro_porc.Checked == true) {
                juro = double.Parse(txtJuro_porcento.Text) * double.Parse(txtValorOriginal.Text) / 100;
                textJuro.Text = juro.ToString("n2");
            }
            else if (rb_juro_valor.Checked == true) {
                juro = ((100 * double.Parse(textJuro.Text)) / double.Parse(txtValorOriginal.Text));
                txtJuro_porcento.Text = juro.ToString("n2");
            }
            soma_final();
        }

        /// <summary>
        /// Discount in money must be zero or more and below the saldo; with saldo 200,00, a value
        /// of 200,00 is rejected and 199,99 is accepted.
        /// </summary>
        private void textDesconto_Validating(object sender, CancelEventArgs e) {
            if (!string.IsNullOrEmpty(textDesconto.Text)) {

                if (double.Parse(textDesconto.Text) < 0 || double.Parse(textDesconto.Text) >= double.Parse(txtValorOriginal.Text)) {
                    textDesconto.Text = "0,00";
                    txt_desconto_porcento.Text = "0,00";
                    toolTip1.ToolTipTitle = "Valor inválido!";
                    toolTip1.Active = true;
                    toolTip1.Show("O valor do descontos não pode ser < 0, ou >= Valor do Saldo!", textDesconto, 0);
                    toolTip1.Show("O valor do descontos não pode ser < 0, ou >= Valor do Saldo!", textDesconto, 60000);
                    return;
                }
                else {
                    //chamo metodo de calcular porcento desconto
                    calcula_desconto();
                    return;
                }
            }
            else {
                textDesconto.Text = "0,00";
                txt_desconto_porcento.Text = "0,00";
                //chamo metodo de calcular porcento desconto
                calcula_desconto();
            }
        }

        private void textDesconto_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Percentage discount must be in [0, 100). On rejection, the tooltip is anchored on
        /// textDesconto and uses the money message.
        /// </summary>
        private void txt_desconto_porcento_Validating(object sender, CancelEventArgs e) {
            if (!string.IsNullOrEmpty(txt_desconto_porcento.Text)) {

                if (double.Parse(txt_desconto_porcento.Text) < 0 || double.Parse(txt_desconto_porcento.Text) >= 100) {
                    textDesconto.Text = "0,00";
                    txt_desconto_porcento.Text = "0,00";
                    toolTip1.ToolTipTitle = "Valor inválido!";
                    toolTip1.Active = true;
                    toolTip1.Show("O valor do descontos não pode ser < 0, ou >= Valor do Saldo!", textDesconto, 0);
                    toolTip1.Show("O valor do descontos não pode ser < 0, ou >= Valor do Saldo!", textDesconto, 60000);
                    return;
                }
                else {
                    //chamo metodo de calcular porcento desconto
                    calcula_desconto();
                }
            }
            else {
                textDesconto.Text = "0,00";
                txt_desconto_porcento.Text = "0,00";
                //chamo metodo de calcular porcento desconto
                calcula_desconto();
            }
        }

        private void txt_desconto_porcento_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Shared by both discount radios and works like rb_juro_valor_Click.
        /// </summary>
        private void rb_desc_valor_Click(object sender, EventArgs e) {
            if (rb_desc_porc.Checked == true) {
                txt_desconto_porcento.Enabled = true;
                textDesconto.Enabled = false;
            }
            else if (rb_desc_valor.Checked == true) {
                txt_desconto_porcento.Enabled = false;
                textDesconto.Enabled = true;
            }
        }
 
        /// <summary>
        /// Works like calcula_juro for the discount: 10 % of a 200,00 saldo gives 20,00, and 20,00
        /// gives 10,00 %.
        /// </summary>
        private void calcula_desconto() {

            double desconto;
            if (rb_desc_porc.Checked == true) {
                desconto = double.Parse(txt_desconto_porcento.Text) * double.Parse(txtValorOriginal.Text) / 100;
                textDesconto.Text = desconto.ToString("n2");
            }
            else if (rb_desc_valor.Checked == true) {
                desconto = ((100 * double.Parse(textDesconto.Text)) / double.Parse(txtValorOriginal.Text));
                txt_desconto_porcento.Text = desconto.ToString("n2");
            }
            soma_final();
        }
        /// <summary>
        /// Normalizes the amount to settle, then computes total = amount + interest − discount. For
        /// example, 150,00 + 7,50 − 3,00 gives 154,50.
        /// </summary>
        private void soma_final() {

            if (string.IsNullOrEmpty(textTitulo.textbox_help.Text.Trim())) {
                textTitulo.textbox_help.Text = this.txtValorOriginal.Text;
            }
            else {
                if (Convert.ToDouble(textTitulo.textbox_help.Text) > Convert.ToDouble(this.txtValorOriginal.Text) || Convert.ToDouble(textTitulo.textbox_help.Text) <= 0) {
                    if (passou_entrada) {
                        textTitulo.textbox_help.Text = this.txtValorOriginal.Text;
                        toolTip1.ToolTipTitle = "Valor inválido!";
                        toolTip1.Active = true;
                        toolTip1.Show("O valor não pode ser <= 0, ou maior que o valor original !", textTitulo, 0);
                        toolTip1.Show("O valor não pode ser <= 0, ou maior que o valor original !", textTitulo, 60000);
                    }
                }
            }

            // An empty interest or discount box is treated as zero so the Parse below gets a
            // number.
            if (string.IsNullOrEmpty(textJuro.Text.Trim())) {
                textJuro.Text = "0";
            }
            if (string.IsNullOrEmpty(textDesconto.Text.Trim())) {
                textDesconto.Text = "0";
            }

            textTotal.Text = (double.Parse(textTitulo.textbox_help.Text) + double.Parse(textJuro.Text) - double.Parse(textDesconto.Text)).ToString("n2");
        }
    }
}
