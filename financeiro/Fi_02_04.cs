/*
 * Loads and saves one company's receivable settings: discount and interest percentages with their
 * ledger accounts, an on/off choice, and a list of card operators with debit, credit and
 * cash-credit percentages. On Shown, the three account combos are preselected from values held by
 * the static fi_02_00 instance of Fi_02_00, and the operator lookup table dtOperadora1 is filled
 * from the database. The grid edits rows of dtOperadora through bsOperadora, and its combo_nome
 * choices come from dtOperadora1. Saving runs ValidaDados, packs everything into one delimited
 * string, writes it and a status to the empresa_parametro row with item 87 for the company, then
 * closes this form and the Fi_02_00 form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using Meus_Controles;
namespace financeiro
{
    public partial class Fi_02_04 : Form_pai3
    {
        /// <summary>
        /// Set by the constructor, so the most recently constructed form is the one other code
        /// reaches through this static field.
        /// </summary>
        public static Fi_02_04 fi_02_04;
        public comandos_sql ConsultaSQL = new comandos_sql();
        public Fi_02_04()
        {
            InitializeComponent();
            fi_02_04 = this;
        }

        /// <summary>
        /// Read once when the form is built; it scopes both the operator query and the two UPDATE
        /// statements.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        comandos_sql Consulta = new comandos_sql();
        /// <summary>
        /// Enables all three panels on any change of rbAtivar's Checked state.
        /// </summary>
        private void rbAtivar_CheckedChanged(object sender, EventArgs e)
        {
            pnDesconto.Enabled = true;
            pnJuros.Enabled = true;
            pnOperadora.Enabled = true;
        }

        /// <summary>
        /// Disables all three panels on any change of rbDesativar's Checked state.
        /// </summary>
        private void rbDesativar_CheckedChanged(object sender, EventArgs e)
        {
            pnDesconto.Enabled = false;
            pnJuros.Enabled = false;
            pnOperadora.Enabled = false;
        }

        private void Fi_02_04_Shown(object sender, EventArgs e)
        {
            // The filter is built by concatenation and compares against a long column, so each
            // stored aux value must be numeric text. A value not in the table gives an empty array
            // and the else branch below.
            DataRow[] valida_aux_desconto = dtContaContabilDesconto.Select("auxiliar = " + Fi_02_00.fi_02_00.aux_contabil_desconto + " ");
            DataRow[] valida_aux_desconto_operadora = dtContaContabilDescontoOperadora.Select("auxiliar = " + Fi_02_00.fi_02_00.aux_contabil_desconto_operadora + " ");
            DataRow[] valida_aux_juros = dtContaContabilJuros.Select("auxiliar = " + Fi_02_00.fi_02_00.aux_contabil_juros + " ");
            if (valida_aux_desconto.Length != 0)
            {
                cbContaContabilDesconto.SelectedValue = valida_aux_desconto[0]["auxiliar"];
            }
            else
            {
                // Setting a value that matches no row leaves the combo with no item selected, so
                // ValidaDados later reads it as 0 and rejects it when Ativar is checked.
                cbContaContabilDesconto.SelectedValue = 0;
            }

            if (valida_aux_desconto_operadora.Length != 0)
            {
                cbContaContabilDescontoOperadora.SelectedValue = valida_aux_desconto_operadora[0]["auxiliar"];
            }
            else
            {
                cbContaContabilDescontoOperadora.SelectedValue = 0;
            }

            if (valida_aux_juros.Length != 0)
            {
                cbContaContabilJuros.SelectedValue = valida_aux_juros[0]["auxiliar"];
            }
            else
            {
                cbContaContabilJuros.SelectedValue = 0;
            }

            // Runs after the combos are set; the grid's combo_nome lists only what this load puts
            // in dtOperadora1.
            CarregaOperadora();
        }

        bool verifica_nome_operadora = false;
        /// <summary>
        /// Shows the first problem in a warning box and returns false, otherwise returns true. It
        /// also fills blank percentages with "0,00" in the text boxes and in live operator rows, so
        /// the save reads the defaulted values.
        /// </summary>
        public bool ValidaDados()
        {
            try
            {
                verifica_nome_operadora = false;
                if (rbAtivar.Checked)
                {
                    // An unselected combo converts to 0; a negative account value would make the
                    // conversion throw, and that message is shown by the catch below.
                    if (Convert.ToUInt32(cbContaContabilDesconto.SelectedValue) == 0)
                    {
                        throw new Exception("Selecione uma conta contábil de desconto para título à receber, NÃO proveniente de lançamento com cartão de débito e/ou crédito!");
                    }
                    if (Convert.ToUInt32(cbContaContabilJuros.SelectedValue) == 0)
                    {
                        throw new Exception("Selecione uma conta contábil de juros para título à receber, NÃO proveniente de lançamento com cartão de débito e/ou crédito!");
                    }
                    if (Convert.ToUInt32(cbContaContabilDescontoOperadora.SelectedValue) == 0)
                    {
                        throw new Exception("Selecione uma conta contábil de desconto para título à receber, PROVENIENTE apenas de lançamento com cartão de débito e/ou crédito!");
                    }

                }
                // Checked after the account tests, so with neither button checked the account
                // combos are not validated at all.
                if (!rbAtivar.Checked && !rbDesativar.Checked)
                {
                    throw new Exception("Escolha acima a opção Ativar ou Desativar!");
                }
                if (String.IsNullOrEmpty(txt_percentual_desconto.Text))
                {
                    txt_percentual_desconto.Text = "0,00";
                }
                if (String.IsNullOrEmpty(txt_percentual_juros.Text))
                {
                    txt_percentual_juros.Text = "0,00";
                }
                // Deleted and detached rows are skipped because reading a column of a deleted row
                // throws DeletedRowInaccessibleException.
                for (int i = 0; i < dtOperadora.Rows.Count; i++)
                {
                    if (dtOperadora.Rows[i].RowState != DataRowState.Deleted & dtOperadora.Rows[i].RowState != DataRowState.Detached)
                    {
                        if (String.IsNullOrEmpty(dtOperadora.Rows[i]["percentual_debito"].ToString()))
                        {
                            dtOperadora.Rows[i]["percentual_debito"] = "0,00";
                        }
                    }
                    if (dtOperadora.Rows[i].RowState != DataRowState.Deleted & dtOperadora.Rows[i].RowState != DataRowState.Detached)
                    {
                        if (String.IsNullOrEmpty(dtOperadora.Rows[i]["percentual_credito"].ToString()))
                        {
                            dtOperadora.Rows[i]["percentual_credito"] = "0,00";
                        }
                    }
                    if (dtOperadora.Rows[i].RowState != DataRowState.Deleted & dtOperadora.Rows[i].RowState != DataRowState.Detached)
                    {
                        if (String.IsNullOrEmpty(dtOperadora.Rows[i]["percentual_credito_avista"].ToString()))
                        {
                            dtOperadora.Rows[i]["percentual_credito_avista"] = "0,00";
                        }
                    }
                    if (dtOperadora.Rows[i].RowState != DataRowState.Deleted & dtOperadora.Rows[i].RowState != DataRowState.Detached)
                    {
                        // A blank nome only sets the flag, so the loop still defaults every
                        // remaining percentage before the error is raised.
                        if (String.IsNullOrEmpty(dtOperadora.Rows[i]["nome"].ToString()))
                        {
                            verifica_nome_operadora = true;
                        }
                    }
                }
                if (verifica_nome_operadora)
                {
                    throw new Exception("O campo nome da(s) operadora(s) está(ão) vazio(s). Verifique!");
                }

                return true;
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private void btnSalvarConfiguracoes_Click(object sender, EventArgs e)
        {
            try
            {
                // On failure ValidaDados has already shown its message, so nothing else happens
                // here.
                if (ValidaDados())
                {
                    List<string> Ln = new List<string>();
                    List<string> Dados_operadora = new List<string>();
                    List<string> dados_todas_operadoras = new List<string>();
                    string ativar = "";
                    string verificar_desconto = "";
                    string verificar_juros = "";

                    // Ativar gives ativar "true", verificar_desconto "true", verificar_juros
                    // "false"; Desativar gives the opposite value for all three.
                    if (rbAtivar.Checked)
                    {
                        ativar = "true";
                        verificar_desconto = "true";
                        verificar_juros = "false";

                    }
                    else if (rbDesativar.Checked)
                    {
                        ativar = "false";
                        verificar_desconto = "false";
                        verificar_juros = "true";
                    }


                    // Each live row becomes "cgc_cic|nome|debito|credito|avista", for example
                    // "X|Op A|1,50|2,00|0,00". The list is cleared per row, and Join turns it into
                    // a new string before the next row.
                    for (int i = 0; i < dtOperadora.Rows.Count; i++)
                    {
                        if (dtOperadora.Rows[i].RowState != DataRowState.Deleted & dtOperadora.Rows[i].RowState != DataRowState.Detached)
                        {
                            Dados_operadora.Clear();
                            Dados_operadora.Add(dtOperadora.Rows[i]["cgc_cic"].ToString());
                            Dados_operadora.Add(dtOperadora.Rows[i]["nome"].ToString());
                            Dados_operadora.Add(dtOperadora.Rows[i]["percentual_debito"].ToString());
                            Dados_operadora.Add(dtOperadora.Rows[i]["percentual_credito"].ToString());
                            Dados_operadora.Add(dtOperadora.Rows[i]["percentual_credito_avista"].ToString());
                            dados_todas_operadoras.Add(String.Join("|", Dados_operadora));
                        }
                    }
                    // Seven pipe-separated fields come first: discount %, discount account,
                    // interest %, interest account, the two flags and the operator discount
                    // account. Then "¥" and the operator records joined by ";". With no operators
                    // the string ends with "¥". The key filter only lets a percentage text box
                    // take digits and commas, so those values cannot contain the separators.
                    string campo_string = txt_percentual_desconto.Text + "|" + cbContaContabilDesconto.SelectedValue + "|" + txt_percentual_juros.Text + "|" + cbContaContabilJuros.SelectedValue + "|" + verificar_desconto + "|" + verificar_juros + "|" + cbContaContabilDescontoOperadora.SelectedValue + "¥" + String.Join(";", dados_todas_operadoras);
                    // Single quotes are doubled so the whole string stays one SQL literal. Both
                    // statements are sent together in a single RetornaUpdate call.
                    Ln.Add("UPDATE empresa_parametro SET campo_string = '" + campo_string.Replace("'", "''") + "' WHERE item = 87 AND empresa_id = " + Empresa + "");
                    Ln.Add("UPDATE empresa_parametro SET status = '" + ativar + "' WHERE item = 87 AND empresa_id = " + Empresa + "");
                    long Retorno = Consulta.RetornaUpdate(Ln);
                    // Any result above zero counts as saved; otherwise the thrown message is shown
                    // by the catch below.
                    if (Retorno > 0)
                    {
                        MessageBox.Show("Configurações salvas com sucesso. Para sua segurança, o menu Baixas de títulos será fechado. Abra-o novamente!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                        // Closes this form first and then the Fi_02_00 form, as the message tells
                        // the user, who must reopen it.
                        Fi_02_00.fi_02_00.Close();
                    }
                    else
                    {
                        throw new Exception("Erro ao salvar as configurações!");
                    }
                }

            }
            catch (Exception p)
            {
                MessageBox.Show(p.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btn_add_operadora_Click(object sender, EventArgs e)
        {
            try
            {
                // Pending grid and binding edits are committed first, so the current row is
                // finished before a new row is appended.
                this.grid_desconto_operadora_cartao.EndEdit();
                this.bsOperadora.EndEdit();
                if (dtOperadora1.Rows.Count > 0)
                {
                    DataRow Operadora;
                    // A new row starts with the first operator in dtOperadora1 and zero
                    // percentages; record_id is left empty. The user can pick another operator
                    // through combo_nome.
                    Operadora = dtOperadora.NewRow();
                    Operadora["cgc_cic"] = dtOperadora1.Rows[0]["cgc_cic"].ToString();
                    Operadora["nome"] = dtOperadora1.Rows[0]["nome"].ToString();
                    Operadora["combo_nome"] = dtOperadora1.Rows[0]["nome"].ToString();
                    Operadora["percentual_debito"] = "0,00";
                    Operadora["percentual_credito"] = "0,00";
                    Operadora["percentual_credito_avista"] = "0,00";
                    dtOperadora.Rows.Add(Operadora);
                    this.grid_desconto_operadora_cartao.EndEdit();
                    this.bsOperadora.EndEdit();
                }
                else
                {
                    // Reached when CarregaOperadora found no linked operator for the company.
                    throw new Exception("Sua emresa não possui operadora de cartão vinculada. Acesse o menu CADASTROS - Cliente/fornecedor/diversos, pesquise a operadora cadastrada e altere a opção vínculo na empresa para CARTÂO.");
                }
            }
            catch (Exception p)
            {
                MessageBox.Show(p.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void CarregaOperadora()
        {
            dtOperadora1.Clear();
            // dtOperadora1 has no primary key, so Merge appends rows; clearing first keeps a
            // reload from adding duplicates. MissingSchemaAction.Add adds any result columns the
            // table lacks.
            dtOperadora1.Merge(Consulta.RetornaDataSet("SELECT d.record_id, d.cgc_cic, d.nome FROM diversos d, empresa_clientes ec WHERE ec.empresa_id = " + Empresa.ToString() + " AND d.record_id = ec.cliente_id AND ec.tipo_cadastro = 10").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Having a handler, even an empty one, stops DataGridView from showing its default dialog
        /// when a cell value fails to convert or commit.
        /// </summary>
        private void grid_desconto_operadora_cartao_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void grid_desconto_operadora_cartao_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Fires as soon as a combo cell turns dirty, so a new choice is committed at once
            // instead of when the cell loses focus.
            if (grid_desconto_operadora_cartao.Columns[grid_desconto_operadora_cartao.CurrentCell.ColumnIndex].Name == "combo_nome")
            {
                this.grid_desconto_operadora_cartao.EndEdit();
                this.bsOperadora.EndEdit();
                // Matches by displayed name with quotes doubled for the filter; with duplicate
                // names, the first match fills cgc_cic and nome.
                DataRow[] preenche_nome = dtOperadora1.Select("nome = '" + Convert.ToString(grid_desconto_operadora_cartao.CurrentRow.Cells["combo_nome"].Value).Replace("'", "''") + "' ");
                if (preenche_nome.Length != 0)
                {
                    grid_desconto_operadora_cartao.CurrentRow.Cells["cgc_cic"].Value = preenche_nome[0]["cgc_cic"];
                    grid_desconto_operadora_cartao.CurrentRow.Cells["nome"].Value = preenche_nome[0]["nome"];
                }

                this.grid_desconto_operadora_cartao.EndEdit();
                this.bsOperadora.EndEdit();

                // A final commit in the Commit context, after the cgc_cic and nome cells have been
                // written.
                this.grid_desconto_operadora_cartao.EndEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void txt_percentual_desconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits, Enter, Backspace and comma (char 44). A period or minus is
            // dropped, so values stay in comma-decimal form like "2,50". Both percentage text
            // boxes share this handler.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)44 /*Virgula*/)
            {
                e.Handled = true;
            }
        }

        private void grid_desconto_operadora_cartao_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.grid_desconto_operadora_cartao.EndEdit();
            this.bsOperadora.EndEdit();

            // Header clicks have RowIndex -1 and are ignored. The delete uses bsOperadora.Current,
            // which is the clicked row after the click moves the current cell. A row added since
            // load is removed outright, while a loaded row stays as Deleted, which is why the
            // loops skip both states.
            if (e.ColumnIndex == this.excluir.Index && e.RowIndex >= 0)
            {
                ((DataRowView)this.bsOperadora.Current).Delete();
            }

            this.grid_desconto_operadora_cartao.EndEdit();
            this.bsOperadora.EndEdit();
        }
    }
}
