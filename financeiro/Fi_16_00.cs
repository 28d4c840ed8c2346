/*
 * Collects the filters for a reversal report, queries the matching rows and hands them to the
 * report form Fi_16_10. On Shown the form stores itself in the static fi_16_00 and loads the
 * company from settings. Fi_16_10 later reads dts4, both date pickers and TipoFiltro through that
 * static, so this form must have been shown first and stay open while the report runs. The Titular
 * radio and the search button pick a client id through the Ge_63_00 lookup. The Relatório button
 * builds one of four queries from the date basis, the status and the titular choice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Meus_Controles;
using Mestre;
using Mestre.classes;
using Mestre.Properties;

namespace financeiro
{
    public partial class Fi_16_00 : Form_pai2
    {
        private comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Set only in Fi_16_00_Shown; it holds the last shown instance and is what Fi_16_10 reads.
        /// </summary>
        public static Fi_16_00 fi_16_00;
        /// <summary>
        /// Replaced by each query result; the Clear at the start of button_21_Click only empties
        /// the previous table.
        /// </summary>
        private DataTable Estorno = new DataTable();

        public int Empresa;
        public int Cliente_id;
        /// <summary>
        /// Set to "Emissão" or "Vencimento" on each run and passed to the report as tipo_filtro.
        /// </summary>
        public string TipoFiltro = string.Empty;

        /// <summary>
        /// False for Baixas and True for Títulos; concatenating the bool writes True or False into
        /// the t.situacao condition.
        /// </summary>
        private bool situacao;

        public Fi_16_00()
        {
            InitializeComponent();
        }
     
        private void Fi_16_00_Shown(object sender, EventArgs e)
        {
            fi_16_00 = this;
            Empresa = Settings.Default.SettingEmpresa;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // Opens the client lookup modally; drRetorno stays null when nothing is chosen, and
            // then Cliente_id and the shown name keep their earlier values.
            padrao.Ge_63_00 objConsulta = new padrao.Ge_63_00("Fi_16_00");
            objConsulta.ShowDialog();
            if (objConsulta.drRetorno != null)
            {
                Cliente_id = Convert.ToInt32(objConsulta.drRetorno["record_id"]);
                txtTitular.Text = objConsulta.drRetorno["nome"].ToString();
            }
        }
        
        private void radioTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (radioTodos.Checked)
            {
                btnPesquisar.Enabled = false;
            }

            if (radioTitular.Checked)
            {
                padrao.Ge_63_00 objConsulta = new padrao.Ge_63_00("Fi_16_00");
                objConsulta.ShowDialog();
                if (objConsulta.drRetorno != null)
                {
                    txtTitular.Text = objConsulta.drRetorno["nome"].ToString();
                    Cliente_id = Convert.ToInt32(objConsulta.drRetorno["record_id"]);
                    btnPesquisar.Enabled = true;
                }
            }
        }
        
        private void button_21_Click(object sender, EventArgs e)
        {
            Estorno.Rows.Clear();
            // Dates are written day/month/year without zero padding, so the fifth of March becomes
            // '5/3/' plus the year, and the database must read that order.
            var strDtInicial = "'" + dataInicial.Value.Day + "/" + dataInicial.Value.Month + "/" + dataInicial.Value.Year + "'";
            var strDtFinal = "'" + dataFinal.Value.Day + "/" + dataFinal.Value.Month + "/" + dataFinal.Value.Year + "'";
            // Equal dates pass; only the Date part is compared, so the pickers' time of day is
            // ignored.
            if (dataInicial.Value.Date <= dataFinal.Value.Date)
            {
                if (radioBaixas.Checked)
                {
                    situacao = false;
                }
                if (radioTitulos.Checked)
                {
                    situacao = true;
                }

                // Emissão filters on the posting date c.data and Vencimento on the due date
                // t.vencimento; Titular adds d.record_id = Cliente_id to either.
                if (radioEmissao.Checked)
                {
                    TipoFiltro = "Emissão";
                    if (radioTodos.Checked)
                    {
                        Estorno = sql_.RetornaDataSet(" SELECT t.complemento ,c.lancamento ,t.valor ,d.nome,t.vencimento ,t.posicao  FROM corrente c ,titulos t ,diversos d WHERE c.empresa_id = " + Empresa + " AND t.empresa_id = c.empresa_id  AND c.numero = t.origem  AND c.data BETWEEN " + strDtInicial + " AND " + strDtFinal + " AND c.diversos_id = d.record_id  AND t.situacao = " + situacao + "").Tables[0];
                    }
                    if (radioTitular.Checked)
                    {
                        Estorno = sql_.RetornaDataSet(" SELECT t.complemento ,c.lancamento ,t.valor ,d.nome,t.vencimento ,t.posicao  FROM corrente c ,titulos t ,diversos d WHERE c.empresa_id = " + Empresa + " AND t.empresa_id = c.empresa_id  AND c.numero = t.origem  AND c.data BETWEEN " + strDtInicial + " AND " + strDtFinal + " AND c.diversos_id = d.record_id  AND t.situacao = " + situacao + " AND d.record_id =" + Cliente_id + "").Tables[0];
                    }
                }
                if (radioVencimento.Checked)
                {
                    TipoFiltro = "Vencimento";
                    if (radioTodos.Checked)
                    {
                        Estorno = sql_.RetornaDataSet(" SELECT t.complemento ,c.lancamento ,t.valor ,d.nome,t.vencimento ,t.posicao  FROM corrente c ,titulos t ,diversos d WHERE c.empresa_id = " + Empresa + " AND t.empresa_id = c.empresa_id  AND c.numero = t.origem  AND t.vencimento BETWEEN " + strDtInicial + " AND " + strDtFinal + " AND c.diversos_id = d.record_id  AND t.situacao = " + situacao + "").Tables[0];
                    }
                    if (radioTitular.Checked)
                    {
                        Estorno = sql_.RetornaDataSet(" SELECT t.complemento ,c.lancamento ,t.valor ,d.nome,t.vencimento ,t.posicao  FROM corrente c ,titulos t ,diversos d  WHERE c.empresa_id = " + Empresa + " AND t.empresa_id = c.empresa_id  AND c.numero = t.origem  AND t.vencimento BETWEEN " + strDtInicial + " AND " + strDtFinal + " AND c.diversos_id = d.record_id  AND t.situacao = " + situacao + " AND d.record_id =" + Cliente_id + "").Tables[0];
                    }
                    
                }

                // dts4.titulos is cleared and refilled so that Fi_16_10, which copies this dataset
                // when shown, sees only this run's rows.
                if (Estorno.Rows.Count > 0)
                {
                    dts4.titulos.Clear();
                    dts4.titulos.Merge(Estorno);
                    var frmRptEstorno = new Fi_16_10();
                    frmRptEstorno.ShowDialog();
                    
                }
                else
                {
                    MessageBox.Show("Período sem movimento !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("A data inicial não pode ser maior que a data final", "Atenção...",MessageBoxButtons.OK,MessageBoxIcon.Error);

            }

        }

        private void checkBox_controles_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_controles.Checked)
            {
                toolTip1.Active = true;
            }
            else
                toolTip1.Active = false;
        }

        private void pictureBox_helpControles_Click(object sender, EventArgs e)
        {
            padrao.Ge_61_00 objFinalidade = new padrao.Ge_61_00("Fi_16_00");
            objFinalidade.ShowDialog();
        }
    }
}
