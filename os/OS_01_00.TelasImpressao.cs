/*
 * Part of the service-order form: it handles a few checkbox events, fills and opens the simplified
 * service-order report, and does cleanup when the form closes and is disposed. The print handler
 * reads the form's datasets (dts2 for company address, dts3 for the order, dts4 for its items),
 * the label and combo texts, and the campos_visiveis array, then hands the configured report to
 * relatorios_crystal.AbreTela. Company data is loaded through CarregarDadosEmpresa before it is
 * read, and the order table's first row is used both for printing and when the form closes.
 */
using Mestre.classes;
using Meus_Controles;
using Npgsql;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace os
{
    public partial class OS_01_00 : Form_pai2
    {
        #region eventos dos controles
        /// <summary>
        /// Swaps which of the two plan combos is shown based on ckOutroPlano, so exactly one of
        /// cbPlano and cbOutraTransp is visible at a time.
        /// </summary>
        private void ckOutraTransp_CheckedChanged(object sender, EventArgs e)
        {
            cbPlano.Visible = !ckOutroPlano.Checked;
            cbOutraTransp.Visible = ckOutroPlano.Checked;
            // When the alternative combo has no selection, its first item is selected. Setting
            // SelectedIndex to 0 needs at least one item in the list, or WinForms throws
            // ArgumentOutOfRangeException.
            if (cbOutraTransp.SelectedIndex < 0) cbOutraTransp.SelectedIndex = 0;
        }
        /// <summary>
        /// The transport label's Tag carries a numeric marker next to its text: -1 with the fixed
        /// text when the collaborator box is checked, 0 with empty text otherwise.
        /// </summary>
        private void ckColaborador_CheckedChanged(object sender, EventArgs e)
        {
            if (ckColaborador.Checked)
            {
                lblTransportadora.Tag = -1;
                lblTransportadora.Text = "NOSSO COLABORADOR";
            }
            else
            {
                lblTransportadora.Text = "";
                lblTransportadora.Tag = 0;
            }
        }
        #endregion


        #region Telas de Impressão
        /// <summary>
        /// Builds the simplified order report. Each parameter is set twice, once under its plain
        /// name and once under a name ending in 2 or _2, so both sets must exist in the report
        /// definition.
        /// </summary>
        private void tbrOSSimplificada_Click(object sender, EventArgs e)
        {
            OS_01_50 relatorio_os = new OS_01_50();
            var options = new ParallelOptions { TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext() };
            // Parallel.Invoke with a single action runs CarregarDadosEmpresa and blocks until it
            // returns, so dts2.diversos_enderecos is filled before the company parameters below
            // read its first row.
            Parallel.Invoke(() => CarregarDadosEmpresa());

            // Commits any pending edit on the bound order row, so the report's data source sees
            // the values still being typed on the form.
            ordem_servicoBindingSource.EndEdit();

            // The main report and its subreport named "OS_01_50.rpt" get the same two tables, so
            // both print the same order and item rows.
            relatorio_os.Database.Tables["ordem_servico"].SetDataSource(dts3.ordem_servico);
            relatorio_os.Database.Tables["pedido_item"].SetDataSource(dts4.pedido_item);

            relatorio_os.Subreports["OS_01_50.rpt"].Database.Tables["ordem_servico"].SetDataSource(dts3.ordem_servico);
            relatorio_os.Subreports["OS_01_50.rpt"].Database.Tables["pedido_item"].SetDataSource(dts4.pedido_item);

            // Rows[0] is read outside the try block, so an empty ordem_servico or
            // diversos_enderecos table throws here instead of reaching the message box below.
            relatorio_os.DataDefinition.ParameterFields["numero_os"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts3.ordem_servico.Rows[0]["n_os"].ToString()));
            // The seller combo text is split on '-' and the part after the first dash is printed.
            // A value with no dash is printed as it is, and only the second segment is
            // kept, so "12-ANA-SP" prints "ANA".
            relatorio_os.DataDefinition.ParameterFields["vendedor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(combo_vendedor.Text.Split('-').Length > 1 ? combo_vendedor.Text.Split('-')[1] : combo_vendedor.Text));
            relatorio_os.DataDefinition.ParameterFields["status"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblSituacaoOS.Text));
            relatorio_os.DataDefinition.ParameterFields["mensagem_os"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtMsgOSPrincipal.Text));
            relatorio_os.DataDefinition.ParameterFields["mensagemrodape"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtCampo10.Text));
            relatorio_os.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts2.diversos_enderecos.Rows[0]["nome"]));

            // Fields are joined by string concatenation, where a DBNull column turns into an empty
            // string. For example, endereco "Rua A", numero_imovel "10", bairro "Centro", cidade
            // "Lages", estado "SC" and fone "3222" give "Rua A, 10 - Centro Lages/SC Fone: 3222".
            relatorio_os.DataDefinition.ParameterFields["endereco_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(
                                   dts2.diversos_enderecos.Rows[0]["endereco"] + ", " + dts2.diversos_enderecos.Rows[0]["numero_imovel"]?.ToString() + " - " + dts2.diversos_enderecos.Rows[0]["bairro"]
                                 + " " + dts2.diversos_enderecos.Rows[0]["cidade"] + "/" + dts2.diversos_enderecos.Rows[0]["estado"]?.ToString() + " Fone: " + dts2.diversos_enderecos.Rows[0]["fone"]));

            relatorio_os.DataDefinition.ParameterFields["razao_social"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_nome_cliente.Text));
            relatorio_os.DataDefinition.ParameterFields["cnpj_cpf_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_cpf_cnpj.Text));
            relatorio_os.DataDefinition.ParameterFields["fone_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_fone.Text));
            relatorio_os.DataDefinition.ParameterFields["rg_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblEmail.Text));
            // The client address ends with the CEP here, while the endereco_cliente2 copy further
            // down stops at the state and has no CEP.
            relatorio_os.DataDefinition.ParameterFields["endereco_cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_endereco.Text + ", " + label_complemento.Text + " - " + label_bairro.Text + " Cidade: " + label_cidade.Text + "/" + label_uf.Text + " CEP: " + label_cep.Text));

            relatorio_os.DataDefinition.ParameterFields["transportadora"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblTransportadora.Text.Trim()));
            relatorio_os.DataDefinition.ParameterFields["plano"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cbPlano.Text));
            relatorio_os.DataDefinition.ParameterFields["frete"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cbFrete.Text));
            relatorio_os.DataDefinition.ParameterFields["pedidos"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblNFe.Text + " " + lblRPS.Text));

            // Custom field n reads campos_visiveis at index 2n-1 (1, 3, … 17), so the array needs
            // at least 18 entries. When that entry is exactly the string "True", the trimmed label
            // plus a colon is printed: " Cor " becomes "Cor:". Any other value, including "true",
            // prints an empty string.
            relatorio_os.DataDefinition.ParameterFields["campo1"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[1] == "True" ? lbl1.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[3] == "True" ? lbl2.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo3"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[5] == "True" ? lbl3.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo4"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[7] == "True" ? lbl4.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo5"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[9] == "True" ? lbl5.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo6"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[11] == "True" ? lbl6.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo7"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[13] == "True" ? lbl7.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo8"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[15] == "True" ? lbl8.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo9"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[17] == "True" ? lbl9.Text.Trim() + ":" : ""));

            // The second parameter set repeats the same sources as the first, including the
            // dash-split seller text and the company address built from the same row.
            relatorio_os.DataDefinition.ParameterFields["numero_os2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts3.ordem_servico.Rows[0]["n_os"].ToString()));
            relatorio_os.DataDefinition.ParameterFields["vendedor2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(combo_vendedor.Text.Split('-').Length > 1 ? combo_vendedor.Text.Split('-')[1] : combo_vendedor.Text));
            relatorio_os.DataDefinition.ParameterFields["status2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblSituacaoOS.Text));
            relatorio_os.DataDefinition.ParameterFields["mensagem_os2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtMsgOSPrincipal.Text));
            relatorio_os.DataDefinition.ParameterFields["mensagemrodape2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtCampo10.Text));
            relatorio_os.DataDefinition.ParameterFields["nome_empresa2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dts2.diversos_enderecos.Rows[0]["nome"]));

            relatorio_os.DataDefinition.ParameterFields["endereco_empresa2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(
                                   dts2.diversos_enderecos.Rows[0]["endereco"] + ", " + dts2.diversos_enderecos.Rows[0]["numero_imovel"]?.ToString() + " - " + dts2.diversos_enderecos.Rows[0]["bairro"]
                                 + " " + dts2.diversos_enderecos.Rows[0]["cidade"] + "/" + dts2.diversos_enderecos.Rows[0]["estado"]?.ToString() + " Fone: " + dts2.diversos_enderecos.Rows[0]["fone"]));

            relatorio_os.DataDefinition.ParameterFields["razao_social2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_nome_cliente.Text));
            relatorio_os.DataDefinition.ParameterFields["cnpj_cpf_cliente2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_cpf_cnpj.Text));
            relatorio_os.DataDefinition.ParameterFields["fone_cliente2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_fone.Text));
            relatorio_os.DataDefinition.ParameterFields["rg_cliente2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblEmail.Text));
            relatorio_os.DataDefinition.ParameterFields["endereco_cliente2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(label_endereco.Text + ", " + label_complemento.Text + " - " + label_bairro.Text + " Cidade: " + label_cidade.Text + "/" + label_uf.Text));

            relatorio_os.DataDefinition.ParameterFields["transportadora2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblTransportadora.Text.Trim()));
            relatorio_os.DataDefinition.ParameterFields["plano2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cbPlano.Text));
            relatorio_os.DataDefinition.ParameterFields["frete2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cbFrete.Text));
            relatorio_os.DataDefinition.ParameterFields["pedidos2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(lblNFe.Text + " " + lblRPS.Text));

            relatorio_os.DataDefinition.ParameterFields["campo1_2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[1] == "True" ? lbl1.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo2_2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[3] == "True" ? lbl2.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo3_2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[5] == "True" ? lbl3.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo4_2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[7] == "True" ? lbl4.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo5_2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[9] == "True" ? lbl5.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo6_2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[11] == "True" ? lbl6.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo7_2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[13] == "True" ? lbl7.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo8_2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[15] == "True" ? lbl8.Text.Trim() + ":" : ""));
            relatorio_os.DataDefinition.ParameterFields["campo9_2"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(campos_visiveis[17] == "True" ? lbl9.Text.Trim() + ":" : ""));

            // Only opening the report is guarded. Its exception message is shown with an empty
            // caption and the Hand icon, and the method then returns without rethrowing.
            try
            {
                relatorios_crystal.AbreTela(relatorio_os);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        /// <summary>
        /// Any CheckBox can share this handler, because it colours whichever box raised the event:
        /// Maroon when checked, RoyalBlue when cleared. Wiring it to a control that isn't a
        /// CheckBox makes the cast throw.
        /// </summary>
        private void ckAtualizaEstoque_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }
        /// <summary>
        /// When an order is loaded, ColocaRetiraUsoOS is called with the first row's record_id and
        /// false. An empty table skips the call, and a DBNull record_id makes Convert.ToInt32 throw
        /// while the form closes.
        /// </summary>
        private void OS_01_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dts3.ordem_servico.Rows.Count > 0) ColocaRetiraUsoOS(Convert.ToInt32(dts3.ordem_servico.Rows[0]["record_id"]), false);
        }

        /// <summary>
        /// Designer components are released only on an explicit dispose (disposing true), while the
        /// base Form cleanup runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
