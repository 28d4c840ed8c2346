/*
 * Loads order items with their slip, bank and address data and shows them through the Fa_06_21
 * report in a Crystal Reports viewer. The work runs once, when the form is first shown. It reads
 * the date range from the two pickers on Fa_06_00.FormularioBoleto and the company from the
 * application settings, so that form must exist and have its pickers set before this one is shown.
 * The result fills dts4.pedido_item, and an empty result closes the form instead of showing a
 * report.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Meus_Controles;
using Mestre;
using Mestre.classes;
using compras;

namespace padrao
{
    public partial class Fa_06_20 : Form_pai
    {
        private comandos_sql sql_ = new comandos_sql();

        public Fa_06_20()
        {
            InitializeComponent();
        }

        private void Fa_06_20_Shown(object sender, EventArgs e)
        {
            // Clearing first leaves only this query's rows in the table, because Merge alone would
            // keep any rows already there. In the range below, equal pickers give emissao at or
            // after that day's midnight and before the next midnight, so exactly that one day is
            // read, whatever time of day the pickers hold.
            dts4.pedido_item.Clear();
            // One row per order item with its movement, bank account and address data. Only
            // address type 1 is joined. Dates are inserted as culture-independent text without
            // the time of day. The range covers both picked days in full.
            dts4.pedido_item.Merge(sql_.RetornaDataSet(" SELECT  pi.* ,  cm.vencimento, cm.nosso_numero, " +
                                      " cm.juros_dia, cm.valor, cm.codigo_barra, cm.data, " +
                                      "cm.linha_digitavel, eb.agencia, eb.conta, eb.especie, " +
                                      "eb.aceite, eb.carteira, eb.cedente, eb.operacao, " +
                                      "eb.dac_conta, eb.instrucoes, eb.local, eb.banco, " +
                                      "eb.dac_banco, di.nome, di.cgc_cic, de.numero_imovel, " +
                                      "de.cep, de.complemento, de.endereco AS nome_rua, " +
                                      "de.bairro AS nome_bairro, de.cidade AS nome_cidade, " +
                                      "es.nome_estado, es.uf " +
                                      "" +
                                      "FROM  pedido pe, pedido_item pi, caixa_movimento cm, " +
                                      "       empresa_clientes ec, empresa_bancos eb, diversos di, " +
                                      "       diversos_enderecos de,  estados es" +
                                      " WHERE pe.empresa_id=pi.empresa_id " +
                                      " AND pe.uso=pi.uso" +
                                      " AND pe.pedido=pi.pedido" +
                                      " AND pe.empresa_id=ec.empresa_id " +
                                      " AND pe.cliente_id=ec.cliente_id" +
                                      " AND ec.conta_banco_id=eb.record_id" +
                                      " AND pe.cliente_id=di.record_id" +
                                      " AND pe.empresa_id=cm.empresa_id " +
                                      " AND pe.uso=cm.uso" +
                                      " AND pe.pedido=cm.pedido" +
                                      " AND di.record_id=de.empresa_id" +
                                      " AND de.tipo_endereco=1" +
                                      " AND de.estado=es.uf" +
                                      " AND pe.empresa_id=" + Mestre.Properties.Settings.Default.SettingEmpresa +
                                      " AND pe.emissao >= '" + Fa_06_00.FormularioBoleto.dateTimePicker1.Value.Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' AND pe.emissao < '" + Fa_06_00.FormularioBoleto.dateTimePicker2.Value.Date.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' " +
                                      " ORDER BY pi.pedido, pi.item").Tables[0]);

            // No rows means that no order in the range passed every join, for example one whose
            // client has no type 1 address.
            if (dts4.pedido_item.Rows.Count == 0)
            {
                MessageBox.Show("Sem movimento para o período selecionado !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes itself from within its own Shown handler.
                this.Close();
                // The return stops a report from being created and bound for an empty table.
                return;
            }

            // The report receives the whole dts4 dataset, not only the table. The data is attached
            // before the viewer is given the report.
            Fa_06_21 relatorio = new Fa_06_21();
            relatorio.SetDataSource(dts4);
            crv.ReportSource = relatorio;
        }
    }
}
