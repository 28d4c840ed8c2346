/*
 * Builds a cheque report from the caixa_movimento table according to the search mode, payment type
 * and grouping chosen on the form. All seven search radio buttons share one handler that enables
 * the matching input panels. On click, btnRelatorio_Click turns the selections into an extra WHERE
 * fragment appended to a fixed query. It copies the chosen grouping key into the codigo_barra
 * column and hands the table to the Crystal report Pa_21_10. The grouping index and the
 * pay/receive choice are stored through custom_settings, keyed by the form name; they are restored
 * on Shown and saved on FormClosing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using CrystalDecisions.CrystalReports.Engine;

namespace padrao
{
    public partial class Pa_21_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Holds the last titular lookup dialog; its drRetorno row fills the CPF/CNPJ, name and id
        /// fields.
        /// </summary>
        Ge_63_00 ge_63_00;
        comandos_sql ConsultaSQL = new comandos_sql();
        /// <summary>
        /// Read once per form instance and concatenated into every query as the company filter.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        Mestre.classes.custom_settings config;

        public Pa_21_00()
        {
            InitializeComponent();
            // Selects "Nenhum" so a grouping is set even if restoring the saved settings fails
            // later.
            cbAgrupar.SelectedIndex = 0;

            // Comes after InitializeComponent because the designer sets this.Name, which keys the
            // stored settings.
            config = new Mestre.classes.custom_settings(this.Name);
        }

        private void Pa_21_00_Shown(object sender, EventArgs e)
        {
            try
            {
                // Any exception here, such as a saved index outside the seven items, jumps to the
                // empty catch and also skips the pag_rec restore below.
                cbAgrupar.SelectedIndex = Convert.ToInt32(config.RetornaPropriedade("grupo"));

                if (Convert.ToInt16(config.RetornaPropriedade("pag_rec")) == 0)
                    rbTodosTipos.Checked = true;
                else if (Convert.ToInt16(config.RetornaPropriedade("pag_rec")) == 1)
                    rbPagar.Checked = true;
                else if (Convert.ToInt16(config.RetornaPropriedade("pag_rec")) == 2)
                    rbReceber.Checked = true;
            }
            catch { }

            // The designer checks rbPeriodo before attaching its handler, so that handler never
            // ran. Calling it here enables gpPeriodo, focuses dtInicio and paints the button
            // Maroon.
            rbTodas_CheckedChanged(rbPeriodo, new EventArgs());
        }

        private void Pa_21_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                List<System.Collections.DictionaryEntry> configuracoes = new List<System.Collections.DictionaryEntry>();
                int opcao = 0;

                if (rbTodosTipos.Checked)
                    opcao = 0;
                else if (rbPagar.Checked)
                    opcao = 1;
                else if (rbReceber.Checked)
                    opcao = 2;

                configuracoes.Add(new System.Collections.DictionaryEntry("grupo", cbAgrupar.SelectedIndex));
                configuracoes.Add(new System.Collections.DictionaryEntry("pag_rec", opcao));

                // Failures while saving are swallowed, so they never stop the form from closing.
                config.SalvarCofig(configuracoes);
            }
            catch { }
        }

        private void btnPesquisaCliente_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
            ge_63_00 = new Ge_63_00(this.Name);
            // Modal. If the dialog returns no row (drRetorno null), the titular fields keep their
            // previous values.
            ge_63_00.ShowDialog();

            if (ge_63_00.drRetorno != null)
            {
                txtCgcCic.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                txtTitular.Text = ge_63_00.drRetorno["nome"].ToString();
                // The record_id kept in Tag is later concatenated as cx.diversos_id. Until a
                // titular is picked, it is the designer value "0".
                this.txtCgcCic.Tag = ge_63_00.drRetorno["record_id"].ToString();
            }
        }

        /// <summary>
        /// The switch runs on the sender's name without checking Checked, so it runs for the button
        /// being unchecked as well as the one being checked. Only the last line uses Checked, to
        /// colour the button.
        /// </summary>
        private void rbTodas_CheckedChanged(object sender, EventArgs e)
        {
            switch (((RadioButton)sender).Name)
            {
                case "rbTodas":
                    this.pnTitular.Enabled = false;
                    this.gpPeriodo.Enabled = false;
                    this.gpPes.Enabled = false;
                    break;

                case "rbPeriodo":
                    this.pnTitular.Enabled = false;
                    this.gpPeriodo.Enabled = true;
                    this.gpPes.Enabled = false;
                    this.dtInicio.Focus();
                    break;

                // Titular mode also enables the period panel because its filter combines the
                // titular with the date range.
                case "rbTitular":
                    this.pnTitular.Enabled = true;
                    this.gpPeriodo.Enabled = true;
                    this.gpPes.Enabled = false;
                    break;

                case "rbCheque":
                    this.pnTitular.Enabled = false;
                    this.gpPeriodo.Enabled = false;
                    this.gpPes.Enabled = true;
                    gpPes.GroupTitle = "Cheque";
                    // Each field mode sets its own length limit: cheque 6, banco 3, agência 5,
                    // conta 15.
                    this.txtCheque.MaxLength = 6;
                    this.txtCheque.Focus();
                    break;

                case "rbBanco":
                    this.pnTitular.Enabled = false;
                    this.gpPeriodo.Enabled = false;
                    this.gpPes.Enabled = true;
                    gpPes.GroupTitle = "Banco";
                    this.txtCheque.MaxLength = 3;
                    this.txtCheque.Focus();
                    break;

                case "rbAgencia":
                    this.pnTitular.Enabled = false;
                    this.gpPeriodo.Enabled = false;
                    this.gpPes.Enabled = true;
                    gpPes.GroupTitle = "Agência";
                    this.txtCheque.MaxLength = 5;
                    this.txtCheque.Focus();
                    break;

                case "rbConta":
                    this.pnTitular.Enabled = false;
                    this.gpPeriodo.Enabled = false;
                    this.gpPes.Enabled = true;
                    gpPes.GroupTitle = "Conta";
                    this.txtCheque.MaxLength = 15;
                    this.txtCheque.Focus();
                    break;

                default:
                    break;
            }

            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            string sql = "";

            // An empty box becomes "0", so the field filters compare against '0' instead of an
            // empty string. This also happens in modes that do not use the box.
            if (String.IsNullOrEmpty(this.txtCheque.Text.Trim()))
                this.txtCheque.Text = "0";

            if (rbPeriodo.Checked)
            {
                // For a final date of 10/03, Date gives 10/03 00:00, AddDays(1) gives 11/03 00:00
                // and AddSeconds(-1) gives 10/03 23:59:59, so BETWEEN covers the whole last day.
                // Both dates are written with the current culture's ToString format.
                sql = " AND cx.vencimento between '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'";
            }
            else if (rbTitular.Checked)
            {
                sql = " AND cx.vencimento between '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "' AND cx.diversos_id = " + this.txtCgcCic.Tag?.ToString();
            }
            else if (rbCheque.Checked)
                sql = " AND cx.cheque = '" + txtCheque.Text.Replace("'", "''") + "'";
            else if (rbBanco.Checked)
                sql = " AND cx.banco = '" + txtCheque.Text.Replace("'", "''") + "'";
            else if (rbAgencia.Checked)
                sql = " AND cx.agencia = '" + txtCheque.Text.Replace("'", "''") + "'";
            else if (rbConta.Checked)
                sql = " AND cx.conta = '" + txtCheque.Text.Replace("'", "''") + "'";

            // Pagar maps to historico 3 and Receber to 2. The base query already limits rows to
            // those two values.
            if(!rbTodosTipos.Checked)
            {
                sql = sql + " AND cx.historico = " + (rbPagar.Checked ? "3" : "2");
            }

            // codigo_barra is selected as an empty placeholder and filled with the grouping key
            // below. nosso_numero carries the type label: RECEBIMENTO for historico 2, PAGAMENTO
            // otherwise.
            DataTable dtDados = ConsultaSQL.RetornaDataSet("SELECT cx.vencimento, cx.banco, cx.agencia, cx.conta, cx.cheque, cx.valor, cx.cnpj_cic, cx.nome_conta, cx.titulo, '' as codigo_barra, (CASE WHEN cx.historico = 2 THEN 'RECEBIMENTO' ELSE 'PAGAMENTO' END) as nosso_numero " + 
                                                          " FROM caixa_movimento cx " +
                                                          " WHERE cx.empresa_id  = " + Empresa + " and cx.uso = 4 and cx.caixa_id =-1 AND cx.status = false and cx.modelo_nota = 1 AND cx.historico in (2,3) " + sql + " ORDER By cx.vencimento").Tables[0];
            if (dtDados.Rows.Count > 0)
            {
                for (int i = 0; i < dtDados.Rows.Count; i++)
                {
                    // Matches the combo's display text, so these labels must stay identical to the
                    // designer items. If nothing matches, the placeholder stays empty.
                    switch (this.cbAgrupar.Text)
                    {
                        case "Nenhum":
                            dtDados.Rows[i]["codigo_barra"] = "";
                            break;
                        case "Vencimento": 
                            dtDados.Rows[i]["codigo_barra"] = dtDados.Rows[i]["vencimento"];
                            break;
                        case "Titular": 
                            dtDados.Rows[i]["codigo_barra"] = dtDados.Rows[i]["nome_conta"];
                            break;
                        case "Banco": 
                            dtDados.Rows[i]["codigo_barra"] = dtDados.Rows[i]["banco"];
                            break;
                        case "Agência": 
                            dtDados.Rows[i]["codigo_barra"] = dtDados.Rows[i]["agencia"];
                            break;
                        case "Conta": 
                            dtDados.Rows[i]["codigo_barra"] = dtDados.Rows[i]["conta"];
                            break;
                        case "Tipo": 
                            dtDados.Rows[i]["codigo_barra"] = dtDados.Rows[i]["nosso_numero"];
                            break;
                        default:
                            break;
                    }
                }
                
                // The report's caixa_movimento table is bound to dtDados. The usuario parameter
                // comes from the current user setting.
                Pa_21_10 fRela = new Pa_21_10();

                
                fRela.Database.Tables["caixa_movimento"].SetDataSource(dtDados);
                fRela.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));

                relatorios_crystal.AbreTela(fRela);
            }

            else
            {
                // With no matching rows, no report is opened.
                MessageBox.Show("Não há cheques a serem exibidos", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only recolours the Tipo buttons; the type is read directly from their Checked state when
        /// the report is built.
        /// </summary>
        private void rbTodosTipos_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }
    }
}
