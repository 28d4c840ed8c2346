/*
 * Edits point-of-sale settings that live on the shared Fn_19_00.fn_19_00 instance. On Shown it
 * fills the payment-form grid from the database and then copies each stored setting into its
 * control. Save packs the ticked payment codes and most flags into one pipe-separated string and
 * writes it, the zero-stock flag and the discount ceiling as three updates. Only when the update
 * returns a positive count does it copy the values back to the shared instance, send a mail and
 * close. A ceiling of 100 means no limit, which ties the limit checkbox, the text box and its
 * Validating handler together.
 */
using System;
using Meus_Controles;
using System.Data;
using Mestre.classes;
using Mestre;
using static Mestre.Ge_00_00;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace financeiro2
{
    public partial class Fn_19_20 : Form_pai3
    {
        /// <summary>
        /// Company id, read once at construction; it scopes the payment query and every update.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Filled by Merge in CarregaPagamento; the first merge also creates its item and descricao
        /// columns, since it starts with no schema.
        /// </summary>
        public DataTable dtTipoPagamento = new DataTable();

        comandos_sql Consulta = new comandos_sql();

        public Fn_19_20()
        {
            InitializeComponent();
            // Gives the combo a selection until Shown assigns the stored index.
            cbEmissorCupom.SelectedIndex = 0;
        }

        private void Fn_19_20_Shown(object sender, EventArgs e)
        {
            // The grid is loaded before the flags are copied; the two steps are independent, so
            // this order only affects what appears first.
            CarregaPagamento();
            cbox_pergExcluirProd.Checked = Fn_19_00.fn_19_00.perguntar_ao_excluir;
            cbox_controlarEstoque.Checked = Fn_19_00.fn_19_00.permite_estoque_zero;
            ckEditUnitario.Checked = Fn_19_00.fn_19_00.editar_unitario;
            // Assigning Checked raises CheckedChanged when the value differs, which shows or hides
            // the printer picker to match.
            ckImprimirPedido.Checked = Fn_19_00.fn_19_00.imprimir_fechar_pedido;
            ckVisualizaAntes.Checked = Fn_19_00.fn_19_00.visualiza_antes;
            // A stored true is shown as unchecked while either vendor account is 0, the same test
            // the Click handler uses. Setting Checked in code does not raise Click, so no warning
            // appears here.
            if (Fn_19_00.fn_19_00.aux_conta_credito_vendedor == 0 || Fn_19_00.fn_19_00.aux_conta_despesa_vendedor == 0)
                ckGeraTituloAcrescimo.Checked = false;
            else
                ckGeraTituloAcrescimo.Checked = Fn_19_00.fn_19_00.gerar_titulo_acrescimo;
            ckModoCodBarras.Checked = Fn_19_00.fn_19_00.modo_cod_barras;
            // SelectedIndex must be -1 or within the items (two here, so 0 or 1); any other stored
            // value throws.
            cbEmissorCupom.SelectedIndex = Fn_19_00.fn_19_00.emissor_cupom;
            ckSomaAcrescimoTotalVenda.Checked = Fn_19_00.fn_19_00.somar_acrescimo_total;
            cbTipoImpressora.SelectedIndex = Fn_19_00.fn_19_00.tipo_impressora;
            ckGerenteEstorna.Checked = Convert.ToBoolean(Fn_19_00.fn_19_00.somente_gerente_estorna);            

            // Checked is set before Text because CheckedChanged overwrites the text with "0,00" or
            // "100,00". For example, a ceiling of 15 checks the box, enables the field and then
            // shows "15". A ceiling of 100 leaves the box unchecked and the field disabled,
            // showing "100".
            if(Fn_19_00.fn_19_00.teto_desconto == 100)
            {
                cbox_limitarTaxaDesc.Checked = false;
                txt_taxaLimiteDesc.Enabled = false;
                txt_taxaLimiteDesc.Text = Convert.ToString(Fn_19_00.fn_19_00.teto_desconto);
            }
            else
            {
                cbox_limitarTaxaDesc.Checked = true;
                txt_taxaLimiteDesc.Enabled = true;
                txt_taxaLimiteDesc.Text = Convert.ToString(Fn_19_00.fn_19_00.teto_desconto);
            }
        }

        private void CarregaPagamento()
        {
            Mestre.classes.comandos_sql query = new Mestre.classes.comandos_sql();

            // Item codes kept out of the grid; string.Join turns them into the NOT IN list
            // "7,9,10,...,20".
            List<int> remover = new List<int>() { 7, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 20 };

            // Clearing first stops repeated loads from stacking rows. With
            // MissingSchemaAction.Add, the merge brings in the query's columns on first use.
            dtTipoPagamento.Rows.Clear();
            dtTipoPagamento.Merge(query.RetornaDataSet("SELECT e.item, t.descricao FROM empresa_pagamentos e, tabelasitens t " +
                "WHERE  e.item = t.item AND (t.tabela_id = 25) AND (e.empresa_id = " + Empresa.ToString() + ") AND (e.opcao = 'true') " +
                "AND t.item not in(" + string.Join(",", remover) + ") " +
                "ORDER BY e.item").Tables[0], true, MissingSchemaAction.Add);

            // The grid is bound to this table, so it is rebuilt from scratch each time.
            dtEscolheFormas.Clear();

            for (int i = 0; i < dtTipoPagamento.Rows.Count; i++)
            {
                // Rows in the Deleted state are skipped, because reading their current values
                // throws.
                if (dtTipoPagamento.Rows[i].RowState.ToString() != "Deleted")
                {
                    DataRow linha = dtEscolheFormas.NewRow();

                    // An empty FormasDisponiveis ticks every form. Otherwise codes are compared as
                    // strings: with {"1","3"}, items 1 and 3 are ticked and item 2 is not.
                    if (Fn_19_00.fn_19_00.FormasDisponiveis.Count == 0)
                    {
                        linha["opcao"] = true;
                    }
                    else
                    {
                        if (Fn_19_00.fn_19_00.FormasDisponiveis.Contains(dtTipoPagamento.Rows[i]["item"].ToString()))
                        {
                            linha["opcao"] = true;
                        }
                        else
                        {
                            linha["opcao"] = false;
                        }
                    }
                    // Kept as an int in a hidden column; save reads it back as the code.
                    linha["tipo"] = Convert.ToInt32(dtTipoPagamento.Rows[i]["item"]);
                    linha["forma"] = dtTipoPagamento.Rows[i]["descricao"];
                    dtEscolheFormas.Rows.Add(linha);
                }
            }
        }

        private void btn_salvarAlteracoes_Click(object sender, System.EventArgs e)
        {
            List<string> SQL = new List<string>();
            List<string> opcao = new List<string>();
            string itensSql = "";
            bool estoqueZero;
            double tetoDesconto = 0;
            Int32 dtetoDesconto = 0;

            txt_taxaLimiteDesc_Validating(new object(), new System.ComponentModel.CancelEventArgs());

            // Collects the codes of ticked rows in grid order.
            for (int i = 0; i < dtEscolheFormas.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtEscolheFormas.Rows[i]["opcao"]))
                {
                    opcao.Add(dtEscolheFormas.Rows[i]["tipo"].ToString());
                }
            }

            // Produces eleven fields in a fixed order, for example
            // "1,3|True|False|True|False|False|False|0|True|1|False". The zero-stock flag and the
            // ceiling are not in it; they go to their own rows. If no form is ticked, the first
            // field is empty.
            itensSql = String.Join(",", opcao) + "|" +
                cbox_pergExcluirProd.Checked.ToString() + "|"
                + ckEditUnitario.Checked.ToString() + "|"
                + ckImprimirPedido.Checked.ToString() + "|"
                + ckVisualizaAntes.Checked.ToString() + "|"
                + ckGeraTituloAcrescimo.Checked.ToString() + "|"
                + ckModoCodBarras.Checked.ToString() + "|"
                + cbEmissorCupom.SelectedIndex.ToString() + "|"
                + ckSomaAcrescimoTotalVenda.Checked.ToString() + "|"
                + cbTipoImpressora.SelectedIndex.ToString() + "|"
                + ckGerenteEstorna.Checked.ToString();

            estoqueZero = cbox_controlarEstoque.Checked;
            tetoDesconto = Convert.ToDouble(txt_taxaLimiteDesc.Text.Trim());
            // Convert.ToInt32 rounds to the nearest whole number, halves to even: 12.75 is saved
            // as 13 and 12.5 as 12.
            dtetoDesconto = Convert.ToInt32(tetoDesconto);

            // The three updates differ only in the column set and the parameter item code, and all
            // are limited to this company.
            SQL.Add("UPDATE empresa_parametro SET campo_string = '" + itensSql + "' WHERE item = 78 AND empresa_id = " + Empresa.ToString() + " ");
            SQL.Add("UPDATE empresa_parametro SET status = " + estoqueZero.ToString() + "  WHERE item = 32 AND empresa_id = " + Empresa.ToString() + " ");
            SQL.Add("UPDATE empresa_parametro SET campo_valor = " + dtetoDesconto.ToString() + "  WHERE item = 37 AND empresa_id = " + Empresa.ToString() + " ");

            // When the returned count is not positive, nothing in memory changes and the form
            // stays open.
            long linha = Consulta.RetornaUpdate(SQL);

            if (linha > 0)
            {
                // The list is replaced, not merged. An empty selection leaves it empty, which
                // makes the next CarregaPagamento tick every form.
                Fn_19_00.fn_19_00.FormasDisponiveis.Clear();
                Fn_19_00.fn_19_00.FormasDisponiveis.AddRange(opcao.ToList());
                Fn_19_00.fn_19_00.perguntar_ao_excluir = cbox_pergExcluirProd.Checked;
                Fn_19_00.fn_19_00.permite_estoque_zero = estoqueZero;
                // The rounded value is stored, so the shared setting matches what was written.
                Fn_19_00.fn_19_00.teto_desconto = Convert.ToDouble(dtetoDesconto);
                Fn_19_00.fn_19_00.editar_unitario = ckEditUnitario.Checked;
                Fn_19_00.fn_19_00.imprimir_fechar_pedido = ckImprimirPedido.Checked;
                Fn_19_00.fn_19_00.visualiza_antes = ckVisualizaAntes.Checked;
                Fn_19_00.fn_19_00.gerar_titulo_acrescimo = ckGeraTituloAcrescimo.Checked;
                Fn_19_00.fn_19_00.modo_cod_barras = ckModoCodBarras.Checked;
                Fn_19_00.fn_19_00.emissor_cupom = cbEmissorCupom.SelectedIndex;
                Fn_19_00.fn_19_00.tipo_impressora = cbTipoImpressora.SelectedIndex;
                Fn_19_00.fn_19_00.somente_gerente_estorna = ckGerenteEstorna.Checked;
                MessageBox.Show("Parâmetros atualizados com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The mail reports only the delete prompt, zero-stock flag and ceiling.
                padrao.utilitarios.EnviarEmail("Configurações do PDV", "Configurações do PDV<br><br>" +
                    "<b>Perguntar a excluir:</b> " + cbox_pergExcluirProd.Checked.ToString() +
                    "<br><b>Permite estoque zero:</b> " + estoqueZero.ToString() +
                    "<br><b>Teto de Desconto:</b> " + dtetoDesconto.ToString(), true);
                Close();
            }
        }

        /// <summary>
        /// Ativa/desativa taxa de desconto do PDV
        /// </summary>
        private void cbox_limitarTaxaDesc_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking resets the field to "0,00" and selects it for typing. Unchecking restores
            // "100,00", the no-limit value.
            if (cbox_limitarTaxaDesc.Checked)
            {
                txt_taxaLimiteDesc.Enabled = true;
                txt_taxaLimiteDesc.Focus();
                txt_taxaLimiteDesc.Text = "0,00";
                txt_taxaLimiteDesc.SelectAll();
            }
            else
            {
                txt_taxaLimiteDesc.Enabled = false;
                txt_taxaLimiteDesc.Text = "100,00";
            }
        }

        private void btn_cancelar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// It never sets e.Cancel, so focus always leaves. "abc" or an empty field becomes "0", and
        /// "150" becomes "100,00".
        /// </summary>
        private void txt_taxaLimiteDesc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty or unreadable field counts as 0, so the parse below does not fail.
            double valor;
            if (String.IsNullOrWhiteSpace(txt_taxaLimiteDesc.Text) || !Double.TryParse(txt_taxaLimiteDesc.Text, out valor))
            {
                txt_taxaLimiteDesc.Text = "0";
            }
            if (Convert.ToDouble(txt_taxaLimiteDesc.Text) > 100)
            {
                txt_taxaLimiteDesc.Text = "100,00";
            }
        }

        private void ckGeraTituloAcrescimo_Click(object sender, EventArgs e)
        {
            // Click fires after the toggle, so a user tick is undone while either vendor account
            // is 0. The box therefore cannot be turned on without both accounts.
            if (Fn_19_00.fn_19_00.aux_conta_credito_vendedor == 0 || Fn_19_00.fn_19_00.aux_conta_despesa_vendedor == 0)
            {
                MessageBox.Show("Contas de crédito e/ou de débito para lançamento do título à pagar de comissão não está(ão) configurada(s)." +
                    " Verifique se a(s) conta(s) está(ão) cadastrada(s) no plano de contas analítico e se a(s) mesma(s) está(ão) vinculada(s)" +
                    " na tela de CADASTRO - Vendedores!", 
                    "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ckGeraTituloAcrescimo.Checked = false;
            }
        }

        private void ckImprimirPedido_CheckedChanged(object sender, EventArgs e)
        {
            // The printer picker is shown only while printing on close is ticked.
            if (ckImprimirPedido.Checked)
            {
                lblTipoImpressora.Visible = true;
                cbTipoImpressora.Visible = true;
            }
            else
            {
                lblTipoImpressora.Visible = false;
                cbTipoImpressora.Visible = false;
            }
        }

        private void ckGerenteEstorna_Click(object sender, EventArgs e)
        {
            // Users whose TipoUsuario is 2 change the option directly. Anyone else must pass the
            // Pa_20_00 dialog, and its libera flag decides whether the change stands.
            if (Ge_00_00.mestre.TipoUsuario != 2)
            {
                padrao.Pa_20_00 senha = new padrao.Pa_20_00();
                senha.ShowDialog();
                if (!senha.libera)
                {
                    // Click fires after the check state has already toggled, so the toggle is
                    // undone before the warning is shown.
                    ckGerenteEstorna.Checked = !ckGerenteEstorna.Checked;
                    MessageBox.Show("Somente o gerente pode liberar essa opção!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }                
            }
        }
    }
}
