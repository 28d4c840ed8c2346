using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>The RPS jobs of 005_nota driven through their screens: the batch (Ns_04_00 → Ns_04_50) and the emission (Ns_01_00).</summary>
    [Collection("Banco")]
    public class NotaRps
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        private static int UltimoRps()
        {
            return Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 39", new NpgsqlParameter("e", Empresa)).Rows[0]["campo_valor"]);
        }

        /// <summary>A mouse click in the middle of the grid's cell, as the control gets it (down, up, click).</summary>
        private static void ClicaNaCelula(DataGridView grade, DataGridViewCell celula)
        {
            System.Drawing.Rectangle r = grade.GetCellDisplayRectangle(celula.ColumnIndex, celula.RowIndex, false);
            MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            foreach (string evento in new[] { "OnMouseDown", "OnMouseUp", "OnClick", "OnMouseClick" })
                typeof(DataGridView).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { evento == "OnClick" ? typeof(EventArgs) : typeof(MouseEventArgs) }, null)
                    .Invoke(grade, new object[] { m });
        }

        /// <summary>The service of the code double-clicked in Ns_01_00's service search (Re_05_00), found by its exact code.</summary>
        private static void EscolheServico(Form tela, string codigo)
        {
            NoDialogo("Re_05_00", d =>
            {
                Campo<RadioButton>(d, "radioCodigo").Checked = true;
                Campo<RadioButton>(d, "rbExatamente").Checked = true;
                Campo<TextBox>(d, "txtPesquisa").Text = codigo;
                Campo<Button>(d, "btnFiltrar").PerformClick();
                DataGridView grade = Campo<DataGridView>(d, "grid31");
                grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grade, new object[] { EventArgs.Empty });
                if (!d.IsDisposed) d.Close();
            }, () => Campo<Button>(tela, "btn_add_servico").PerformClick());
        }

        /// <summary>
        /// RPS batch (Ns_04_00 → Lote → Ns_04_50), opened a second time in the session (the main window's bindings then exist
        /// already): with the standard service saved on Ns_04_00's settings, the grid lists the contracted client, a click on its
        /// services cell opens Ns_04_51 with the contract's service, and Salvar writes the client's RPS (nota uso 12).
        /// </summary>
        [Fact]
        public void LoteDeRPSAbertoDeNovoListaOClienteEGravaSeuRPS()
        {
            Sefaz.Prepara();
            nota.Ns_04_00 tela = (nota.Ns_04_00)Abre("Ns_04_00");
            Form lote = null;
            try
            {
                TabControl abas = Campo<TabControl>(tela, "tabControl1");
                abas.SelectedTab = abas.TabPages.Cast<TabPage>().First(p => p.Text == "Configuração");
                tela.txtCodServicoPadrao.Text = "0005";
                tela.txtDescServPadrao.Text = "MANUTENCAO MENSAL";
                Respondendo(DialogResult.OK, () => tela.btnSalvarConfig.PerformClick());
                int ultimo = UltimoRps();

                // the batch looked at and closed, then opened again
                Respondendo(DialogResult.OK, () => tela.tbrLote.PerformClick());
                Respondendo(DialogResult.OK, () => Mestre.Ge_00_00.mestre.MdiChildren.First(f => f.Name == "Ns_04_50").Close());
                Respondendo(DialogResult.OK, () => tela.tbrLote.PerformClick());
                lote = Mestre.Ge_00_00.mestre.MdiChildren.Single(f => f.Name == "Ns_04_50");

                DataGridView grade = Campo<DataGridView>(lote, "gridServAtividade");
                DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("45997418000153", linha.Cells["colCNPJ"].FormattedValue);
                Assert.Equal("COMERCIAL CLIENTE LTDA", linha.Cells["nomeDataGridViewTextBoxColumn"].FormattedValue);

                List<string> servicos = new List<string>();
                List<string> avisos = NoDialogo("Nt_04_51", d =>
                {
                    foreach (DataGridViewRow r in Campo<DataGridView>(d, "gridServAtividade").Rows)
                        servicos.Add(r.Cells[0].FormattedValue + "|" + r.Cells[1].FormattedValue);
                    d.Close();
                }, () => ClicaNaCelula(grade, linha.Cells[Campo<DataGridViewColumn>(lote, "colListaServico").Index]));
                Assert.True(servicos.SequenceEqual(new[] { "MANUTENÇÃO MENSAL DE EQUIPAMENTOS|500,00" }), string.Join("; ", servicos.Concat(avisos)));

                avisos = Respondendo(DialogResult.OK, () => Campo<Button>(lote, "btnSalvar").PerformClick());
                DataTable rps = Consulta("SELECT cliente_id, servico FROM nota WHERE empresa_id = @e AND uso = 12 AND nota > @u AND nota <= @agora",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("u", ultimo), new NpgsqlParameter("agora", UltimoRps()));
                Assert.True(rps.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(4, Convert.ToInt32(rps.Rows[0]["cliente_id"]));
                Assert.Equal(500.0, Convert.ToDouble(rps.Rows[0]["servico"]), 2);
            }
            finally
            {
                if (lote != null && !lote.IsDisposed) Fecha(lote);
                Fecha(tela);
            }
        }

        /// <summary>
        /// RPS emission (Ns_01_00): the taker typed by CNPJ, service 0007 double-clicked in the service search (Re_05_00), no
        /// receivable, Gerar: the RPS is saved under the next number and the screen loads it back (the reload joins the
        /// RPS's CFOP to cfo) and shows it.
        /// </summary>
        [Fact]
        public void RPSGeradoVoltaParaATela()
        {
            Sefaz.Prepara();
            int ultimo = UltimoRps();
            Form tela = Abre("Ns_01_00");
            try
            {
                TextBox tomador = Campo<TextBox>(tela, "txt_tomador_cpf_cnpj");
                tomador.Text = "45997418000153";
                Chama(tela, "txt_tomador_cpf_cnpj_Validating", tomador, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("COMERCIAL CLIENTE LTDA", Campo<TextBox>(tela, "txt_tomador_nome").Text);

                EscolheServico(tela, "0007");
                Campo<TextBox>(tela, "txt_discriminacao_servico").Text = "SUPORTE TECNICO";
                Campo<CheckBox>(tela, "checkBox_gera_financeiro").Checked = false;

                List<string> avisos = Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(tela, "btn_gerar_nota").PerformClick());
                Assert.True(avisos.Any(a => a.Contains("nº " + (ultimo + 1) + " gerado com sucesso")) && !avisos.Any(a => a.Contains("não localizado")), string.Join("\n", avisos));
                Assert.Equal((ultimo + 1).ToString(), Campo<Control>(tela, "txt_nota").Text.Trim());
                DataTable notas = Campo<DataSet>(tela, "dts3").Tables["nota"];
                Assert.Equal(ultimo + 1, Convert.ToInt32(notas.Rows.Cast<DataRow>().Single()["nota"]));

                // the number cleared and the field left: nothing is loaded, and no error
                Control numero = Campo<Control>(tela, "txt_nota");
                numero.Text = "";
                Assert.Empty(Respondendo(DialogResult.OK, () => Chama(tela, "txt_nota_Validating", numero, new System.ComponentModel.CancelEventArgs())));
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// RPS emission (Ns_01_00): the seeded service 0005 (MÃO DE OBRA) double-clicked in Re_05_00 is added to
        /// the RPS as 0007 is: its code and its name are shown.
        /// </summary>
        [Fact]
        public void ServicoSemeado0005EntraNoRPS()
        {
            Sefaz.Prepara();
            Form tela = Abre("Ns_01_00");
            try
            {
                TextBox tomador = Campo<TextBox>(tela, "txt_tomador_cpf_cnpj");
                tomador.Text = "45997418000153";
                Chama(tela, "txt_tomador_cpf_cnpj_Validating", tomador, new System.ComponentModel.CancelEventArgs());
                EscolheServico(tela, "0005");
                Assert.Equal("Código serviço : 0005", Campo<Label>(tela, "label_codigo_servico").Text);
                Assert.Equal("MÃO DE OBRA (HORA)", Campo<TextBox>(tela, "txt_discriminacao_servico").Text);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// RPS emission (Ns_01_00): a service whose LC 116 code (1.01, digits 101) begins the digits of another code of the
        /// list (10.10, digits 1010) gets its own code as the RPS's municipal service.
        /// </summary>
        [Fact]
        public void ServicoTemOProprioCodigoMunicipalQuandoOutroComecaComEle()
        {
            Sefaz.Prepara();
            Nota.Executa("DELETE FROM servicos_lc116 WHERE record_id IN (92000, 92001)");
            Nota.Executa("INSERT INTO servicos_lc116 (record_id, codigo, descricao) VALUES (92000, '1.01', 'Análise e desenvolvimento de sistemas'), (92001, '10.10', 'Agenciamento de transportes')");
            Nota.Executa("UPDATE estoque SET codigo_servico = 101 WHERE empresa_id = @e AND codigo = '0005'", new NpgsqlParameter("e", Empresa));
            Form tela = null;
            try
            {
                tela = Abre("Ns_01_00");
                EscolheServico(tela, "0005");
                Assert.StartsWith("101 - ", Campo<ComboBox>(tela, "combo_servico_municipio").Text);
            }
            finally
            {
                if (tela != null) Fecha(tela);
                Nota.Executa("UPDATE estoque SET codigo_servico = 1401 WHERE empresa_id = @e AND codigo = '0005'", new NpgsqlParameter("e", Empresa));
                Nota.Executa("DELETE FROM servicos_lc116 WHERE record_id IN (92000, 92001)");
            }
        }

        /// <summary>
        /// RPS emission (Ns_01_00): with service 0007 on the RPS, service 0005 double-clicked in Re_05_00 with a
        /// quantity that is no number is refused with a message, and 0007 stays the RPS's item.
        /// </summary>
        [Fact]
        public void ServicoComQuantidadeInvalidaNaoTiraOItemDoRPS()
        {
            Sefaz.Prepara();
            Form tela = Abre("Ns_01_00");
            try
            {
                EscolheServico(tela, "0007");
                List<string> avisos = NosDialogos(new Dictionary<string, Action<Form>> { { "Re_05_00", d =>
                {
                    Campo<RadioButton>(d, "radioCodigo").Checked = true;
                    Campo<RadioButton>(d, "rbExatamente").Checked = true;
                    Campo<TextBox>(d, "txtPesquisa").Text = "0005";
                    Campo<Button>(d, "btnFiltrar").PerformClick();
                    Campo<TextBox>(d, "txtQuantidade").Text = "um";
                    DataGridView grade = Campo<DataGridView>(d, "grid31");
                    grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grade, new object[] { EventArgs.Empty });
                } } }, () => Campo<Button>(tela, "btn_add_servico").PerformClick());
                Assert.Equal(new[] { "0007" }, Campo<DataSet>(tela, "dts3").Tables["nota_item"].Rows.Cast<DataRow>().Select(r => r["codigo"].ToString()));
                Assert.NotEmpty(avisos);
            }
            finally
            {
                Fecha(tela);
            }
        }
    }
}
