/*
 * Handles editing and saving an invoice on this form: it filters keys typed into the services
 * grid, totals the services table, resets the form for a new invoice, loads the issuer's data and
 * validates before saving. Novo and tbrNovo_Click clear the shared tables and fields, then start
 * the taker search and service lookup. CalculaTotal writes txtTotal from dtServicos, and
 * tbrSalvarNF_Click checks that total, id_destinatario and the seller before calling SalvarDados.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Data;
using Mestre;
using Meus_Controles;
using Mestre.classes;
using System.Linq;
using Npgsql;

namespace nota
{
    public partial class Nt_06_00 : Form
    {
        /// <summary>
        /// Acts only when the editing control belongs to gridServicos and the current column is
        /// colValor or colQtde, where it lets through only digits, backspace and one comma.
        /// </summary>
        private void gridKeyPress(object sender, KeyPressEventArgs e)
        {
            int posicaoVirgula = 0;
            var nomeGrade = ((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView.Name;
            switch (nomeGrade)
            {
                case "gridServicos":
                    try
                    {
                        string[] campo = new string[10];
                        campo = new string[] { "colValor", "colQtde" };
                        if (campo.Contains(gridServicos.Columns[gridServicos.CurrentCell.ColumnIndex].Name))
                        {
                            // Setting Handled discards the character, so letters and other symbols
                            // never reach the cell.
                            if (!Char.IsNumber(e.KeyChar) & e.KeyChar != (char)Keys.Back & e.KeyChar != ',')
                            {
                                e.Handled = true;
                            }
                            // A cell still showing the default "0,00" is treated as having no
                            // comma, so a comma may be typed again. Otherwise posicaoVirgula holds the comma's
                            // position, and it stays -1 when the text has none.
                            if (gridServicos.CurrentCell.EditedFormattedValue.ToString() != "0,00") posicaoVirgula = gridServicos.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');
                            // With the text "12,5" posicaoVirgula is 2 and a second comma is
                            // rejected; with "125" it is -1 and the comma is accepted.
                            if (e.KeyChar == ',' & posicaoVirgula > -1)
                            {
                                e.Handled = true;
                            }
                        }

                    }
                    catch (Exception)
                    {
                    }

                    break;
            }
        }



        /// <summary>
        /// Sums quantidade times valor over dtServicos and shows the result with two decimals in
        /// txtTotal. For rows 2 × 10,50 and 1 × 4,00 it shows 25,00.
        /// </summary>
        public void CalculaTotal()
        {
            // Commits any cell still being edited so its value is in dtServicos before summing.
            gridServicos.EndEdit();
            decimal total = new decimal();
            total = 0;

            for (int i = 0; i < dtServicos.Rows.Count; i++)
            {
                // Reading fields of a Deleted row throws, so such rows are left out of the sum.
                if (dtServicos.Rows[i].RowState != DataRowState.Deleted && dtServicos.Rows[i].RowState != DataRowState.Detached)
                {
                    // A DBNull quantity or value makes Convert.ToDecimal throw, and nothing here
                    // catches it.
                    total += Convert.ToDecimal(dtServicos.Rows[i]["quantidade"]) * Convert.ToDecimal(dtServicos.Rows[i]["valor"]);
                }
            }
            txtTotal.Text = total.ToString("n2");
        }


        /// <summary>
        /// Puts the form back to a blank invoice: panels enabled, tables cleared, ids zeroed and
        /// the status set to "A gerar". Save, reverse and print stay disabled afterwards.
        /// </summary>
        public void Novo()
        {
            HabilitarPaineis(true);
            numero_nf = 0;
            tbrSalvarNF.Enabled = false;
            tbrEstornarNF.Enabled = false;
            tbrImprimir.Enabled = false;
            txtContrato.Text = "0";
            txtNF.Text = "0";
            dtErrosXML.Rows.Clear();
            dtDiversos.Rows.Clear();
            dtRPS.Rows.Clear();
            dtServicos.Rows.Clear();
            dtFinanceiro.Rows.Clear();
            dtPedido.Rows.Clear();
            txtInfo.Clear();
            txtTotal.Text = "0,00";
            txtPedido.Text = "0";
            txtNF.Text = "0";
            txtContrato.Text = "0";
            // The complementary information starts as a copy of txtInformacoesComp.
            txtInfo.Text = txtInformacoesComp.Text;
            txtPesqPedido.Text = "";
            txtPesqNF.Text = "";
            txtPesqContrato.Text = "";
            id_destinatario = 0;
            lblCNPJTomador.Text = "";
            lblIMTomador.Text = "";
            lblNomeTomador.Text = "";
            lblCEPTomador.Text = "";
            lblEnderecoTomador.Text = "";
            lblNroTomador.Text = "";
            lblComplementoTomador.Text = "";
            lblBairroTomador.Text = "";
            lblCidadeTomador.Text = "";
            lblUFTomador.Text = "";
            // Together with the editable description column, this marks the invoice as open.
            nf_fechada = false;
            lblSituacao.Text = "A gerar";
            colDescricao.ReadOnly = false;
            drDestinario = null;
            btnVendedor.Enabled = true;
            dtEmissao.Value = DateTime.Now;
            dtDataSaida.Value = DateTime.Now;
            pnTopoFinanceiro.Enabled = true;
            // If no seller has the default number, the seller fields keep their previous values.
            DataRow[] dr = dtVendedores.Select("numero = " + this.nro_vendedorPadrao.ToString());
            if (dr.Length > 0)
            {
                cbVendedores.Text = dr[0]["nome"].ToString();
                txtNumeroVendedor.Text = dr[0]["numero"].ToString();
            }
        }

        /// <summary>
        /// Loads the issuer row whose record_id is Empresa and fills the issuer labels. Name and
        /// address parts have accents and special characters removed. If no row comes back, the
        /// labels are left unchanged.
        /// </summary>
        public void CarregarDadosEmitente()
        {
            dtEmitente = SQLPadrao.CarregaDiversos(" AND d.record_id = " + Empresa.ToString(), new List<string>() { "1" });  
            if (dtEmitente.Rows.Count > 0)
            {
                // The issuer's record_id is kept in the CNPJ label's Tag.
                lblCNPJEmitente.Tag = dtEmitente.Rows[0]["record_id"].ToString();
                lblCNPJEmitente.Text = padrao.utilitarios.RetornaMascaraCPFCNPJ(dtEmitente.Rows[0]["cgc_cic"].ToString());
                lblIEEmitente.Text = dtEmitente.Rows[0]["inscricao_municipal"].ToString();
                lblRazaoEmitente.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtEmitente.Rows[0]["nome"].ToString()));
                lblCEPEmitente.Text = padrao.utilitarios.RetornaMascaraCep(dtEmitente.Rows[0]["cep"].ToString());
                lblEnderecoEmitente.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtEmitente.Rows[0]["endereco"].ToString()));
                lblNumeroEmitente.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtEmitente.Rows[0]["numero_imovel"].ToString()));
                lblBairroEmitente.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtEmitente.Rows[0]["bairro"].ToString()));
                lblCidadeEmitente.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(dtEmitente.Rows[0]["cidade"].ToString()));
                lblUFEmitente.Text = dtEmitente.Rows[0]["estado"].ToString();
                lblComplementoEmitente.Text = dtEmitente.Rows[0]["complemento"].ToString();
            }
        }

        /// <summary>
        /// Switches every editing panel together, so none is left editable while the others are
        /// locked.
        /// </summary>
        public void HabilitarPaineis(bool habilitar)
        {
            pnEmitente.Enabled = habilitar;
            pnDadosTomador.Enabled = habilitar;
            pnDadosGerais.Enabled = habilitar;
            pnTopoFinanceiro.Enabled = habilitar;
            pnTopoServicos.Enabled = habilitar;
            pnServicos.Enabled = habilitar;
            pnTotalizadores.Enabled = habilitar;
        }

        /// <summary>
        /// Resets the form, opens the taker search and focuses the services panel. It opens the
        /// service lookup only when the grid has no rows.
        /// </summary>
        private void tbrNovo_Click(object sender, EventArgs e)
        {
            Novo();
            btnPesquisaTomador_Click(new object(), new EventArgs());
            pnServicos.Focus();

            if (gridServicos.Rows.Count == 0) btnLocServico_Click(new object(), new EventArgs());

        }

        /// <summary>
        /// Runs the checks in order, and the first one that fails throws its message. That message
        /// is shown and logged, and SalvarDados runs only after all checks pass.
        /// </summary>
        private void tbrSalvarNF_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_destinatario == 0) throw new Exception("Escolha um destinatario!");
                if (dtServicos.Rows.Count == 0) throw new Exception("Escolha algum serviço");
                // The text is parsed in the current culture. The "0,00" set by Novo fails this
                // check.
                if (Convert.ToDouble(txtTotal.Text.Trim()) <= 0) throw new Exception("O valor da nota deve ser maior que zero!");
                
                // An empty financial table is accepted only when ckGerarFinanceiro is checked.
                if (((!ckGerarFinanceiro.Checked) && dtFinanceiro.Rows.Count == 0)) throw new Exception("O financeiro não está montado!");
                if (string.IsNullOrEmpty(this.txtNumeroVendedor.Text.Trim())) throw new Exception("Escolha o vendedor!");
                // A seller number that is typed but not found in dtVendedores is rejected like an
                // empty one.
                DataRow[] dr1 = dtVendedores.Select("numero = " + this.txtNumeroVendedor.Text);
                if (dr1.Length == 0) throw new Exception("Escolha o vendedor!");

                string retorno = SalvarDados();
                MessageBox.Show(retorno, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Validation messages are logged through relata_erros along with real errors.
                SQLPadrao.relata_erros(Name, ex.Message, padrao.utilitarios.GetCurrentMethod(), ex.StackTrace);
            }
        }
    }
}
