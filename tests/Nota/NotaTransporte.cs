/*
 * Drives the NF-e screen Nt_02_00 end to end for a note to a client abroad. The case inserts a
 * client, a note and its item, loads the note by number, and fills the transport dialog, the
 * vehicle dialog and the export tab. It then generates the NF-e and searches the XML that the
 * local ServidorSefaz received under the note's access key. Sefaz.Prepara must run first, because
 * it creates the certificate and points SettingUrlSefaz at that server. Dialog texts are collected
 * and joined into every assert message, so a failure shows what the screen said.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>
    /// What the NF-e screen (Nt_02_00) takes beside the note: the vehicle, trailers, volumes and seals (Nt_02_10, tab
    /// tabVeicTransporte, from its Transporte button) and the export (Nt_02_30, in its own tab), into the XML that the tax
    /// authority's stand-in authorizes; and the extension request (Nt_07_00) whose cancel goes to the request opened.
    /// </summary>
    [Collection("Banco")]
    public class NotaTransporte
    {
        /// <summary>
        /// Read on every access, so the rows follow the company the settings currently hold.
        /// </summary>
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        private static void Executa(string sql, params NpgsqlParameter[] p)
        {
            // One parameterised statement through the same comandos_sql path the screens use.
            new Mestre.classes.comandos_sql().RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(sql, p));
        }

        /// <summary>
        /// A note to a client abroad opened in Nt_02_00: two volumes (the first with a seal), one trailer and the vehicle typed
        /// in Nt_02_10 (tabVeicTransporte), the item's new vehicle (tabVeiculos) and the export's place of departure and drawback typed in
        /// Nt_02_30 are in the transp, veicProd, detExport and exporta groups of the NF-e that the stand-in authorizes.
        /// </summary>
        [Fact]
        public void VolumesLacreReboqueVeiculoEExportacaoVaoNaNFeAutorizada()
        {
            Sefaz.Prepara();
            // Seconds from the ticks, taken modulo 100000, give a note number from 300000 to
            // 399999, so repeated runs seldom reuse one. The cases in Sefaz draw from their own
            // hundred-thousand ranges.
            int numero = 300000 + (int)(DateTime.Now.Ticks / 10000000 % 100000);
            // RETURNING record_id turns the INSERT into a query, so RetornaScalar yields the new
            // client's id for the note row. The empty cgc_cic and the foreign country make this a
            // client abroad.
            int cliente = Convert.ToInt32(new Mestre.classes.comandos_sql().RetornaScalar(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO diversos (nome, cgc_cic, status, tipo_cliente, matriz, endereco, numero_imovel, bairro, cidade, estado, uf, pais) " +
                "VALUES ('IMPORTER INC', '', TRUE, 0, 0, 'MAIN STREET', '1', 'DOWNTOWN', 'MIAMI', 'EX', 'EX', 'ESTADOS UNIDOS') RETURNING record_id")));
            // The note is inserted directly with uso 21 and model 55. Its peso_bruto of 12.5 is
            // what each volume later shows as pesoL and pesoB.
            Executa("INSERT INTO nota (empresa_id, nota, uso, modelo_nota, serie, data_emissao, cliente_id, total, peso_bruto, status, estornada) VALUES (@e, @n, 21, 55, '1', @hoje, @c, 100, 12.5, true, false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero), new NpgsqlParameter("hoje", DateTime.Today), new NpgsqlParameter("c", cliente));
            // A single item; the vehicle dialog below edits it through a double click on row 0.
            Executa("INSERT INTO nota_item (empresa_id, nota, uso, modelo_nota, item, codigo, produto, quantidade, unitario, total, cfop) VALUES (@e, @n, 21, 55, 1, '0001', 'PARAFUSO', 1, 100, 100, 7101)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
            Form tela = Abre("Nt_02_00");
            try
            {
                var nfe = (nota.Nt_02_00)tela;
                nfe.txtNota.Text = numero.ToString();
                // Enter in the number field loads the note, and the message boxes it raises are
                // answered with OK.
                Respondendo(DialogResult.OK, () => nfe.txtNota_PreviewKeyDown(nfe.txtNota, new PreviewKeyDownEventArgs(Keys.Enter)));

                // The action runs when the Transporte button opens a dialog named Nt_02_10; the
                // texts of any other dialogs come back in avisos.
                var avisos = NosDialogos(new Dictionary<string, Action<Form>> { { "Nt_02_10", d =>
                {
                    Campo<TextBox>(d, "txtPlacaVeiculo").Text = "ABC1234";
                    // Two clicks give two volume rows, which are filled in the loop below.
                    Campo<Button>(d, "btnAddVolume").PerformClick();
                    Campo<Button>(d, "btnAddVolume").PerformClick();
                    DataGridView volumes = Campo<DataGridView>(d, "gridVolumes");
                    foreach (int i in new[] { 0, 1 })
                    {
                        volumes.Rows[i].Cells["qVolDataGridViewTextBoxColumn"].Value = i + 1;
                        volumes.Rows[i].Cells["espDataGridViewTextBoxColumn"].Value = "CAIXA";
                    }
                    // Volume 0 is made current and its CellClick raised, so the seal added next
                    // belongs to the first volume; the XML shows the seal only there.
                    volumes.CurrentCell = volumes.Rows[0].Cells["qVolDataGridViewTextBoxColumn"];
                    Chama(d, "gridVolumes_CellClick", volumes, new DataGridViewCellEventArgs(volumes.CurrentCell.ColumnIndex, 0));
                    Campo<Button>(d, "btnAddLacre").PerformClick();
                    Campo<DataGridView>(d, "gridLacres").Rows[0].Cells["nLacreDataGridViewTextBoxColumn"].Value = "LACRE-001";
                    Campo<Button>(d, "btnAddReboque").PerformClick();
                    Campo<DataGridView>(d, "gridReboques").Rows[0].Cells["placaDataGridViewTextBoxColumn1"].Value = "XYZ9876";
                    // The save handler is called by name through reflection, just as the button
                    // would call it.
                    Chama(d, "btnSalvaDados_Click", d, EventArgs.Empty);
                } } }, () => nfe.btnTransporte.PerformClick());
                // The volumes reach the note's dtVolumes only through the dialog's save.
                Assert.True(nfe.dtVolumes.Rows.Count == 2, string.Join(" / ", avisos));

                // the item is a new vehicle: its data typed in Nt_02_10's tabVeiculos, from a double click on the item
                avisos = NosDialogos(new Dictionary<string, Action<Form>> { { "Nt_02_10", d =>
                {
                    // Each pair is a control name and the text typed into it.
                    foreach (string[] c in new[] { new[] { "txtChassi", "9BWZZZ377VT004251" }, new[] { "txtCodCor", "0001" }, new[] { "txtDescCorDenatram", "BRANCO" },
                        new[] { "txtPotenciaMotor", "80" }, new[] { "txtCilindradas", "1000" }, new[] { "txtPesoLiquido", "900" }, new[] { "txtPesoBruto", "1000" },
                        new[] { "txtSerial", "123456789" }, new[] { "txtNumeroMotor", "M123" }, new[] { "txtCMT", "1" }, new[] { "txtDistanciaEixos", "2500" },
                        new[] { "txtTipoPintura", "S" }, new[] { "txtAnoModelo", "2026" }, new[] { "txtAnoFabricacao", "2026" }, new[] { "txtCapacidadeMaxima", "5" }, new[] { "txtMarcaModelo", "123456" } })
                        Campo<Control>(d, c[0]).Text = c[1];
                    // Every combo takes its first entry, and the XML asserts below show the codes
                    // these entries produce.
                    foreach (string c in new[] { "cbTipoOperacao", "cbTipoCombustivel", "cbTipoVeiculo", "cbEspecie", "cbCondicaoVIN", "cbCorDenatran", "cbCondicaoVeiculo", "cbRestricao" })
                        Campo<ComboBox>(d, c).SelectedIndex = 0;
                    Chama(d, "btnSalvaDados_Click", d, EventArgs.Empty);
                } } }, () => Chama(nfe, "gridItens_CellDoubleClick", nfe, new DataGridViewCellEventArgs(0, 0)));
                // The vehicle dialog's save sets cadastro on the note's first row.
                Assert.True(Convert.ToBoolean(nfe.dsNotas.Rows[0]["cadastro"]), string.Join(" / ", avisos));

                // The export tab is selected before the nt_02_30 controls reached through the NF-e
                // screen are set.
                nfe.tabMae.SelectedTab = nfe.tabExportacao;
                var exportacao = nfe.nt_02_30;
                exportacao.ckExportacao.Checked = true;
                // The box is checked and its Click handler then called directly, as a real click
                // would do both. The handler's message is answered with OK, and the box must still
                // be checked afterwards.
                avisos = Respondendo(DialogResult.OK, () => exportacao.ckExportacao_Click(exportacao.ckExportacao, EventArgs.Empty));
                Assert.True(exportacao.ckExportacao.Checked, string.Join(" / ", avisos));
                exportacao.cbUfEmbarqueExp.Text = "SP";
                exportacao.txtLocalEmbarqueExp.Text = "PORTO DE SANTOS";
                // The drawback number goes into the first row of the export grid.
                exportacao.gridExportacao.Rows[0].Cells["nDrawDataGridViewTextBoxColumn"].Value = "20261234567";

                avisos = Respondendo(DialogResult.OK, () => nfe.btnGerarNFe_Click(nfe.btnGerarNFe, EventArgs.Empty));
                // The access key is read from the note row, where generation stored it, and is
                // then used to look up what the server received.
                string chave = Consulta("SELECT nfe_chave_acesso FROM nota WHERE empresa_id = @e AND nota = @n AND uso = 21", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero)).Rows[0][0].ToString();
                // The failure message joins the dialog texts with the rows of the screen's
                // dtErros.
                Assert.True(Stubs.Sefaz.ServidorSefaz.Atual.Documentos.ContainsKey(chave), string.Join(" / ", avisos.Concat(nfe.dtErros.Rows.Cast<DataRow>().Select(r => r[0].ToString()))));
                string xml = Stubs.Sefaz.ServidorSefaz.Atual.Documentos[chave].Xml;
                // Whole fragments are compared, so element order matters: vehicle, trailer, then
                // each volume with its weights, and the seal inside the first volume only.
                Assert.Contains("<veicTransp><placa>ABC1234</placa><UF>SP</UF></veicTransp><reboque><placa>XYZ9876</placa><UF>SP</UF></reboque>" +
                    "<vol><qVol>1</qVol><esp>CAIXA</esp><pesoL>12.500</pesoL><pesoB>12.500</pesoB><lacres><nLacre>LACRE-001</nLacre></lacres></vol>" +
                    "<vol><qVol>2</qVol><esp>CAIXA</esp><pesoL>12.500</pesoL><pesoB>12.500</pesoB></vol></transp>", xml);
                // detExport sits inside the item after indTot and before veicProd.
                Assert.Contains("<indTot>1</indTot><detExport><nDraw>20261234567</nDraw></detExport><veicProd><tpOp>1</tpOp><chassi>9BWZZZ377VT004251</chassi><cCor>0001</cCor>", xml);
                Assert.Contains("<tpVeic>06</tpVeic><espVeic>1</espVeic><VIN>R</VIN><condVeic>1</condVeic><cMod>123456</cMod><cCorDENATRAN>01</cCorDENATRAN><lota>5</lota><tpRest>0</tpRest></veicProd></prod>", xml);
                // The export group carries the state and the place of departure typed in nt_02_30.
                Assert.Contains("<exporta><UFSaidaPais>SP</UFSaidaPais><xLocExporta>PORTO DE SANTOS</xLocExporta></exporta>", xml);
            }
            finally
            {
                // In finally, so the screen is closed even when an assert fails.
                Fecha(tela);
            }
        }
    }
}
