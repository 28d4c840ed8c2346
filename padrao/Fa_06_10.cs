using System;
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
    public partial class Fa_06_10 : Form_pai
    {
        private comandos_sql sql_ = new comandos_sql();
        private string formulario = null;

        public Fa_06_10(string form_)
        {
            InitializeComponent();
            formulario = form_;
        }

        private void Fa_06_10_Shown(object sender, EventArgs e)
        {
            // When the caller is Fa_06_00, this screen runs its own query over the issue-date
            // range chosen on that screen.
            if (formulario == "Fa_06_00")
            { 
                // Clear first, because Merge adds rows to the table, and rows from an earlier load
                // would otherwise stay in the report.
                dts4.pedido_item.Clear();
                // Returns one row per order item, ordered by order and then item. Each row carries
                // the movement's due date, amounts and barcode, the client's bank account and the
                // payer's name and address. Only addresses with tipo_endereco 1 are joined, so an
                // order whose client lacks that address, a bank link or a cash movement yields no
                // rows. An order with several matching movements repeats its items once per
                // movement. The picker values are pasted in as text in the current culture's
                // format, so the database must read that format. BETWEEN is inclusive, and the
                // start value is taken at midnight and the end value includes its time of day.
                dts4.pedido_item.Merge(sql_.RetornaDataSet(" SELECT  pi.* ,  cm.vencimento, cm.nosso_numero, " +
                                          " cm.juros_dia, cm.valor, cm.codigo_barra, cm.data, " +
                                          " cm.linha_digitavel, eb.agencia, eb.conta, eb.especie, " +
                                          " eb.aceite, eb.carteira, eb.cedente, eb.operacao, " +
                                          " eb.dac_conta, eb.instrucoes, eb.local, eb.banco, " +
                                          " eb.dac_banco, di.nome, di.cgc_cic, de.numero_imovel, " +
                                          " de.cep, de.complemento, de.endereco AS nome_rua, " +
                                          " de.bairro AS nome_bairro, de.cidade AS nome_cidade, " +
                                          " es.nome_estado, es.uf " +
                                          "" +
                                          " FROM  pedido pe, pedido_item pi, caixa_movimento cm, " +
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
                                          " AND pe.emissao BETWEEN '" + Fa_06_00.FormularioBoleto.dateTimePicker1.Value.Date + "' AND '" + Fa_06_00.FormularioBoleto.dateTimePicker2.Value + "' " +
                                          " ORDER BY pi.pedido, pi.item").Tables[0]);

                // Close does not end this handler, so the return is needed to keep an empty report
                // from being built.
                if (dts4.pedido_item.Rows.Count == 0)
                {
                    MessageBox.Show("Sem movimento para o período selecionado !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }
                // The report takes the whole dataset as its source, not only this table.
                Fa_06_11 relatorio = new Fa_06_11();
                relatorio.SetDataSource(dts4);
                crv.ReportSource = relatorio;
            }

            // For Fa_29_00, the rows that screen already prepared in its static dataset are shown
            // as they are, with no query and no empty check here.
            if (formulario == "Fa_29_00")
            {                
                 Fa_06_11 relatorio = new Fa_06_11();
                relatorio.SetDataSource(Fa_29_00.frmFa_29_00.dts4);
                crv.ReportSource = relatorio;
            }
        }
    }
}
