/*
 * Event handlers for a report filter form: they keep the lists of chosen cities, departments and
 * holders, switch which option panels are shown or enabled, and start the report. Each list is a
 * DataTable, and a value is added only when the table has no row for its key, so each key is
 * listed once. A grid's remove-column click deletes the bound current row and commits it at once.
 * Each report button stores a type code in tipo_relatorio and passes the same code to
 * ChamaRelatorio.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Mestre;
using Meus_Controles;
using Npgsql;


namespace financeiro
{
    public partial class Fi_13_00 : Meus_Controles.Form_pai2
    {
        private void btn_add_cidade_Click(object sender, EventArgs e)
        {
            // An empty city box adds nothing; otherwise the row records the country and state
            // selected at that moment, alongside the city.
            if(cbCidade.Text.Length > 0)
            {
                // Single quotes are doubled so a name such as D'Oeste becomes 'D''Oeste' inside
                // the filter and the expression still parses; a match means the city is already
                // listed.
                DataRow[] dr = dt_lista_cidade.Select("cidade ='" + cbCidade.Text.Replace("'", "''") + "'");

                if(dr.Count() == 0)
                {
                    DataRow dr_ = dt_lista_cidade.NewRow();
                    dr_["pais"] = cbPais.Text;
                    dr_["estado"] = cbEstado.Text;
                    dr_["cidade"] = cbCidade.Text;
                    dt_lista_cidade.Rows.Add(dr_);
                }
                else
                {

                }
            }
        }

        

        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == remover_cidade.Index)
            {
                ((DataRowView)lista_cidadeBindingSource.Current).Delete();
                // Deleting only marks the row; AcceptChanges then removes it from
                // dt_lista_cidade.Rows, so code walking Rows no longer meets a row in the Deleted
                // state.
                lista_cidadeBindingSource.EndEdit();
                dt_lista_cidade.AcceptChanges();
            }
        }

        private void ck_cidade_Click(object sender, EventArgs e)
        {
            // The city filter is exclusive with the account and title filters, so checking it
            // disables those two panels.
            if (ck_cidade.Checked)
            {
                panel_cidade.Enabled = true;
                panel_contas.Enabled = false;
                panel_titulos.Enabled = false;
            }
            else
            {
                panel_cidade.Enabled = false;
                // On uncheck, the accounts panel comes back only when radioTodos is not selected;
                // titles and cities return to their normal states.
                if(!radioTodos.Checked)
                    panel_contas.Enabled = true;
                panel_titulos.Enabled = true;
            }
        }

        /// <summary>
        /// Closes the column picker and shows again the panels that btn_selecionar_colunas_Click
        /// hid.
        /// </summary>
        private void lbl_fechar_Click(object sender, EventArgs e)
        {
            painel_colunas.Visible = false;
            painel_periodo.Visible = true;
            painel_saldo.Visible = true;
            painel_tipo.Visible = true;
            panel_cidade.Visible = true;
            panel_contas.Visible = true;
            panel_titulos.Visible = true;
            ck_cidade.Visible = true;
            painel_departamento.Visible = true;
        }

        private void btn_selecionar_colunas_Click(object sender, EventArgs e)
        {
            // Calling the holder-details handler first makes the email, phone, note, account and
            // CNPJ boxes match ck_dados_titular before the picker is shown.
            ck_dados_titular_Click(sender, e);
            // Toggles between the column picker and the filter panels; whichever one is shown, the
            // other set is hidden.
            if (!painel_colunas.Visible)
            {
                painel_colunas.Visible = true;
                painel_periodo.Visible = false;
                painel_saldo.Visible = false;
                painel_tipo.Visible = false;
                panel_cidade.Visible = false;
                panel_contas.Visible = false;
                panel_titulos.Visible = false;
                ck_cidade.Visible = false;
                painel_departamento.Visible = false;
            }
            else
            {
                painel_colunas.Visible = false;
                painel_periodo.Visible = true;
                painel_saldo.Visible = true;
                painel_tipo.Visible = true;
                panel_cidade.Visible = true;
                panel_contas.Visible = true;
                panel_titulos.Visible = true;
                ck_cidade.Visible = true;
                painel_departamento.Visible = true;
            }
        }

        private void btnRelatorio_MouseClick(object sender, MouseEventArgs e)
        {
            // With ckRecebidos checked the menu is skipped and report type 4 runs directly;
            // Grafico is left unchanged on that path, unlike the menu handlers, which reset it to
            // false.
            if (!ckRecebidos.Checked)
            {
                if (e.Button == MouseButtons.Left)
                {
                    btn_exportacao.Visible = true;
                    // The click point is offset by the button's position before conversion to
                    // screen coordinates; a button at (100,50) clicked at (10,5) opens the menu
                    // from (110,55) in form coordinates.
                    System.Drawing.Point Coordenadas = new System.Drawing.Point(btnRelatorio.Location.X + e.Location.X, btnRelatorio.Location.Y + e.Location.Y);
                    contextMenuStrip1.Show(PointToScreen(Coordenadas));
                }
            }
            else
            {
                tipo_relatorio = 4;
                ChamaRelatorio(4, false);
            }
        }

        private void btn_retrato_Click(object sender, EventArgs e)
        {
            tipo_relatorio = 1;
            Grafico = false;
            ChamaRelatorio(1, false);
        }

        private void btn_exportacao_Click(object sender, EventArgs e)
        {
            tipo_relatorio = 3;
            Grafico = false;
            ChamaRelatorio(3, false);
        }

        private void btn_paisagem_Click(object sender, EventArgs e)
        {
            tipo_relatorio = 2;
            Grafico = false;
            ChamaRelatorio(2, false);
        }

        private void btn_add_dpt_Click(object sender, EventArgs e)
        {
            if (cb_departamento.Text.Length > 0)
            {
                // Departments are matched by SelectedValue in the sequencia column rather than by
                // text, so two departments with the same description stay distinct.
                DataRow[] dr = dt_lista_departamentos.Select("sequencia =" + cb_departamento.SelectedValue);

                if (dr.Count() == 0)
                {
                    // The row stores both the key and the visible text so the grid can show the
                    // description.
                    DataRow dr_ = dt_lista_departamentos.NewRow();
                    dr_["sequencia"] = cb_departamento.SelectedValue;
                    dr_["descricao"] = cb_departamento.Text;
                    dt_lista_departamentos.Rows.Add(dr_);
                }
                else
                {

                }
            }
        }

        private void grid_dpto_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == remover_dpto.Index)
            {
                ((DataRowView)lista_departamentoBindingSource.Current).Delete();
                // Same delete-then-AcceptChanges pattern as the city grid, so the department row
                // leaves the table immediately.
                lista_departamentoBindingSource.EndEdit();
                dt_lista_departamentos.AcceptChanges();
            }
        }

        private void radioReceber_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the search dialog modally; drRetorno is null when nothing was picked, and the
        /// dialog is closed afterwards in both cases.
        /// </summary>
        private void btn_pesquisa_cliente_Click(object sender, EventArgs e)
        {
            padrao.Ge_63_00 form = new padrao.Ge_63_00(this.Name.Trim());
            form.ShowDialog();

            if (form.drRetorno != null)
            {
                // A returned holder is added only while cb_titular has text, and only once per
                // record_id.
                if (cb_titular.Text.Length > 0)
                {
                    DataRow[] dr = dt_lista_titular.Select("record_id =" + form.drRetorno["record_id"]);

                    if (dr.Count() == 0)
                    {
                        DataRow dr_ = dt_lista_titular.NewRow();
                        dr_["record_id"] = form.drRetorno["record_id"];
                        dr_["nome"] = form.drRetorno["nome"];
                        dr_["cgc_cic"] = form.drRetorno["cgc_cic"];
                        dt_lista_titular.Rows.Add(dr_);
                    }
                    else
                    {

                    }
                }
            }
            form.Close();
        }

        /// <summary>
        /// The detail-column check boxes can be used only while holder data is included in the
        /// report.
        /// </summary>
        private void ck_dados_titular_Click(object sender, EventArgs e)
        {
            if (ck_dados_titular.Checked)
            {
                ck_email.Enabled = true;
                ck_fone.Enabled = true;
                ck_observacao.Enabled = true;
                ck_conta.Enabled = true;
                ck_cnpj.Enabled = true;
            }
            else
            {
                ck_email.Enabled = false;
                ck_fone.Enabled = false;
                ck_observacao.Enabled = false;
                ck_conta.Enabled = false;
                ck_cnpj.Enabled = false;
            }
        }

        /// <summary>
        /// Toggles the grouping panel against the filter panels, in the same way as the column
        /// picker.
        /// </summary>
        private void btn_agrupamento_Click(object sender, EventArgs e)
        {
            if (!painel_agrupamento.Visible)
            {
                painel_agrupamento.Visible = true;
                painel_periodo.Visible = false;
                painel_saldo.Visible = false;
                painel_tipo.Visible = false;
                panel_cidade.Visible = false;
                panel_contas.Visible = false;
                panel_titulos.Visible = false;
                painel_departamento.Visible = false;
                ck_cidade.Visible = false;
            }
            else
            {
                painel_agrupamento.Visible = false;
                painel_periodo.Visible = true;
                painel_saldo.Visible = true;
                painel_tipo.Visible = true;
                panel_cidade.Visible = true;
                panel_contas.Visible = true;
                panel_titulos.Visible = true;
                painel_departamento.Visible = true;
                ck_cidade.Visible = true;
            }
        }

        /// <summary>
        /// Closes the grouping panel and restores the filter panels.
        /// </summary>
        private void btn_fecha_agrupamento_Click(object sender, EventArgs e)
        {
            painel_agrupamento.Visible = false;
            painel_periodo.Visible = true;
            painel_saldo.Visible = true;
            painel_tipo.Visible = true;
            panel_cidade.Visible = true;
            panel_contas.Visible = true;
            panel_titulos.Visible = true;
            ck_cidade.Visible = true;
            painel_departamento.Visible = true;
        }

        /// <summary>
        /// Report type 5, and type 6 below, run from the context menu with Grafico cleared, like
        /// the portrait and landscape choices.
        /// </summary>
        private void mmUnioRetr_Click(object sender, EventArgs e)
        {
            tipo_relatorio = 5;
            Grafico = false;
            ChamaRelatorio(5, false);
        }

        private void mmUnioPais_Click(object sender, EventArgs e)
        {
            tipo_relatorio = 6;
            Grafico = false;
            ChamaRelatorio(6, false);
        }

        private void rb_nao_agrupa_Click(object sender, EventArgs e)
        {
            // Sort order can be chosen only when no grouping is selected, because any grouping
            // choice disables Panel_ordem.
            if (rb_nao_agrupa.Checked)
                Panel_ordem.Enabled = true;
            else
                Panel_ordem.Enabled = false;

            // The label shows the text of the radio button that raised the event, so it names the
            // current grouping choice.
            lbl_agrupamento.Text = ((RadioButton)sender).Text;
        }

        /// <summary>
        /// Attaching a DataError handler stops DataGridView from showing its default error dialog;
        /// with an empty body, bad cell values are ignored without a message.
        /// </summary>
        private void grid_titular_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void grid_recebidas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void grid_dpto_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        public void CarregarFormasPagto()
        {
            // Clearing first means repeated calls do not pile up duplicate payment types before
            // the fresh query result is merged in.
            dtFormasPagto.Rows.Clear();
            // Reads the items of table 25 except the listed codes, sorted by description.
            dtFormasPagto.Merge(sql_.RetornaDataSet("SELECT item, descricao FROM tabelasitens "
                                                + " WHERE tabela_id = 25 "
                                                + "AND item not in(1,7,9,12,"
                                                + "13,15,16,17,18,"
                                                + "21,22,23,24) "
                                                + "ORDER BY descricao").Tables[0]);
            DataRow linha = dtFormasPagto.NewRow();
            linha["item"] = 0;
            linha["descricao"] = "TODOS";
            dtFormasPagto.Rows.Add(linha);

            cbFormaPagto.Items.Clear();

            for (int indice = 0; indice < dtFormasPagto.Rows.Count; indice++)
                cbFormaPagto.Items.Add(dtFormasPagto.Rows[indice]["descricao"].ToString());

            cbFormaPagto.Text = "TODOS";
        }

        /// <summary>
        /// Limpar todos os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not during
            // finalization, and the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
