using System;
using System.Data;
using System.Windows.Forms;

namespace nota
{
    public partial class Ge_79_50
    {
        /// <summary>Enter no número da regra carrega a regra nos campos da tela.</summary>
        private void txtNumeroRegra_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab) return;
            int numero;
            if (!int.TryParse(txtNumeroRegra.Text.Trim(), out numero)) return;
            CarregaRegraNumero(numero, false);
        }

        /// <summary>
        /// Põe nos campos da tela a regra "numero" de dtTabela (CSTs, alíquotas, listas de CFOP, NCM
        /// e estados, mensagem e as opções de frete/seguro/outras). Com clonar, a regra lida é
        /// copiada para o número que já está digitado (número, nome e id não mudam).
        /// </summary>
        private void CarregaRegraNumero(int numero, bool clonar)
        {
            DataRow[] achou = dtTabela.Select("numero = " + numero);
            if (achou.Length == 0)
            {
                MessageBox.Show("Número de regra não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            DataRow regra = achou[0];

            if (!clonar)
            {
                txtNumeroRegra.Text = regra["numero"].ToString();
                txtNumeroRegra.Tag = regra["id_regra"].ToString();
                txtNomeRegra.Text = regra["nome"].ToString();
            }

            SelecionaCodigo(cbOrigMercadoria, regra["cst_icms_origem"].ToString());
            SelecionaCodigo(cbSTICMS, regra["cst_icms"].ToString());
            SelecionaCodigo(cbCST_IPI, regra["cst_ipi"].ToString());
            SelecionaCodigo(cbCST_PIS, regra["cst_pis"].ToString());
            SelecionaCodigo(cbCST_Cofins, regra["cst_cofins"].ToString());

            txtIPI.Text = Valor(regra["ipi"]);
            txtRedBaseICMS.Text = Valor(regra["redBaseICMS"]);
            txtICMS.Text = Valor(regra["icms"]);
            txtPis.Text = Valor(regra["pis"]);
            txtCOFINS.Text = Valor(regra["cofins"]);
            txtMVA.Text = Valor(regra["MVA"]);
            txtAliqInterna.Text = Valor(regra["aliqInterna"]);
            txtMensagem.Text = regra["mensagem"].ToString();

            Lista(dtCFOPInclui, "CFOP", regra["CFOP_incluir"].ToString());
            Lista(dtCFOPExclui, "CFOP", regra["CFOP_excluir"].ToString());
            Lista(dtNCMInclui, "NCM", regra["NCM_incluir"].ToString());
            Lista(dtNCMExclui, "NCM", regra["NCM_excluir"].ToString());
            Lista(dtEstados, "estado", regra["estados"].ToString());

            ckICMSIPIbASEicms.Checked = Marcado(regra["icms_base_ipi"]);
            ckFreteICMS.Checked = Marcado(regra["frete_icms"]);
            ckSeguroICMS.Checked = Marcado(regra["seguro_icms"]);
            ckOutrasICMS.Checked = Marcado(regra["outras_icms"]);
            ckFreteIPI.Checked = Marcado(regra["frete_ipi"]);
            ckSeguroIPI.Checked = Marcado(regra["seguro_ipi"]);
            ckOutrasIPI.Checked = Marcado(regra["outras_ipi"]);
            ckFretePis.Checked = Marcado(regra["frete_pis"]);
            ckSeguroPis.Checked = Marcado(regra["seguro_pis"]);
            ckOutrasPis.Checked = Marcado(regra["outras_pis"]);
            ckFreteCofins.Checked = Marcado(regra["frete_cofins"]);
            ckSeguroCofins.Checked = Marcado(regra["seguro_cofins"]);
            ckOutraCofins.Checked = Marcado(regra["outras_cofins"]);
        }

        /// <summary>Seleciona o item do combo que começa pelo código (ex.: "00", "101").</summary>
        private static void SelecionaCodigo(ComboBox combo, string codigo)
        {
            codigo = codigo.Trim();
            if (codigo == string.Empty) return;
            for (int i = 0; i < combo.Items.Count; i++)
            {
                string item = combo.Items[i].ToString();
                if (item == codigo || item.StartsWith(codigo + " ") || item.StartsWith(codigo + "-"))
                {
                    combo.SelectedIndex = i;
                    return;
                }
            }
        }

        private static string Valor(object v)
        {
            double d;
            return v != DBNull.Value && double.TryParse(v.ToString(), out d) ? d.ToString("n2") : "0,00";
        }

        private static bool Marcado(object v)
        {
            bool b;
            return v != DBNull.Value && bool.TryParse(v.ToString(), out b) && b;
        }

        /// <summary>Preenche a grade da lista com os valores separados por '|' (ou ',').</summary>
        private static void Lista(DataTable tabela, string coluna, string valores)
        {
            tabela.Rows.Clear();
            foreach (string v in valores.Split(new[] { '|', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                DataRow dr = tabela.NewRow();
                dr[coluna] = v.Trim();
                tabela.Rows.Add(dr);
            }
        }
    }
}
