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
    /// <summary>The paper invoice (Ge_76_00) with its payment plan, the RPS emission (Ns_01_00) and the Nota Fiscal Paulista file (Ge_77_00).</summary>
    [Collection("Banco")]
    public class NotaPapel
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>
        /// Paper invoice of a client's closed order (Ge_23_23 → Ge_76_00): the plan (nota.Fa_10_11) opens on the order's plan
        /// without an error, "30/60/90" generates three instalments (a blocked client's saved only once Liberar got a
        /// manager's password) that go to the invoice and, with the duplicata ticked, to its mirror (Ge_76_10); a manual
        /// total typed in the taxes (Ge_76_20) is the invoice's; after the mirror, Imprimir through the day's till (Pa_08_00)
        /// saves invoice and instalments, prints them (nota.txt) and closes.
        /// </summary>
        [Fact]
        public void NotaDePapelImpressaComAsParcelasDoPlano()
        {
            Sefaz.Prepara();
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form tela = null;
            string antes = Mestre.Ge_00_00.mestre.primeira_entrada_caixa;
            try
            {
                Consulta("UPDATE estoque SET quantidade = 10 WHERE empresa_id = @e AND codigo = '0003' RETURNING 1", new NpgsqlParameter("e", Empresa));
                Consulta("INSERT INTO caixa (empresa_id, usuario, abertura_dia, status, descricao) SELECT @e, 'CAIXA 1', @d, TRUE, 'CAIXA 1' WHERE NOT EXISTS " +
                    "(SELECT 1 FROM caixa WHERE empresa_id = @e AND usuario = 'CAIXA 1' AND abertura_dia = @d) RETURNING 1",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", NpgsqlTypes.NpgsqlDbType.Date) { Value = DateTime.Today });
                Mestre.Ge_00_00.mestre.primeira_entrada_caixa = "";
                Respondendo(DialogResult.OK, () =>
                {
                    Campo<Control>(pedido, "txtCgc").Text = "52998224725";
                    Chama(pedido, "txtCgc_Validating", pedido, new System.ComponentModel.CancelEventArgs());
                });
                Venda.InsereProduto(busca, "0003", "2");
                Respondendo(DialogResult.Yes, () => Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                int numero = Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 6", new NpgsqlParameter("e", Empresa)).Rows[0][0]) + 1;

                List<string> avisos = Respondendo(DialogResult.OK, () => tela = Mestre.Ge_00_00.mestre.AbrirPrograma("Ge_76_00", 0));
                // Enter in the CFOP box still empty is no error
                Chama(tela, "masked_cfo_KeyDown", tela, new KeyEventArgs(Keys.Return));
                Campo<MaskedTextBox>(tela, "masked_cfo").Text = "5102";
                avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "masked_cfo_Validating", tela, new System.ComponentModel.CancelEventArgs())));
                // a 10 % discount typed, then -10 % (confirmed): the negative one is refused, the plan's total stays below the order's
                string[] totais = null;
                Janelas.NosDialogos(new Dictionary<string, Action<Form>> { { "Fa_10_11", d =>
                {
                    TextBox percentual = Campo<TextBox>(d, "txtPercentualDesconto");
                    foreach (string digitado in new[] { "10", "-10" })
                    {
                        percentual.Focus();
                        percentual.Text = digitado;
                        d.SelectNextControl(percentual, true, true, true, true);
                        Application.DoEvents();
                    }
                    totais = new[] { Campo<Label>(d, "label_totalOriginal").Text, Campo<Label>(d, "label_totalAtual").Text };
                } } }, DialogResult.Yes, () => Chama(tela, "toolStripButton_plano_Click", tela, EventArgs.Empty));
                Assert.True(Convert.ToDouble(totais[1]) < Convert.ToDouble(totais[0]), string.Join(" / ", totais));
                avisos.AddRange(NosDialogos(new Dictionary<string, Action<Form>> { { "Fa_10_11", d =>
                {
                    // two instalments on a fixed day: each title knows it is one of two
                    Campo<RadioButton>(d, "radioDiaFixo").PerformClick();
                    Campo<MaskedTextBox>(d, "txtParcelas_dia").Text = "2";
                    Chama(d, "btnGerar_Click", d, EventArgs.Empty);
                    Assert.Equal(new[] { 2, 2 }, Campo<DataSet>(d, "dts1").Tables["caixa_movimento"].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["parcelas"])));
                    Campo<RadioButton>(d, "radioPlano").PerformClick();
                    ComboBox plano = Campo<ComboBox>(d, "comboPlano");
                    plano.SelectedIndex = plano.FindStringExact("30/60/90");
                    Chama(d, "btnGerar_Click", d, EventArgs.Empty);
                    // a blocked client: Liberar's password panel closed without the password, the save is still refused
                    Campo<CheckBox>(d, "ckBloqueio").Checked = true;
                    Chama(d, "btnLiberar_Click", d, EventArgs.Empty);
                    Chama(d, "btnFecharGerente_Click", d, EventArgs.Empty);
                    Chama(d, "btnAtualiza_Click", d, EventArgs.Empty);
                    Assert.True(Campo<bool>(d, "Bloqueio"), "salvo sem a senha do gerente");
                    // Liberar with the manager's password, checked in the database (no password is loaded into the form)
                    Chama(d, "btnLiberar_Click", d, EventArgs.Empty);
                    Campo<TextBox>(d, "txtSenha").Text = "ADMIN";
                    Chama(d, "btnOk_Click", d, EventArgs.Empty);
                    Assert.All(Campo<DataSet>(d, "dts3").Tables["empresa_senhas"].Rows.Cast<DataRow>(), r => Assert.True(r.IsNull("senha")));
                    Chama(d, "btnAtualiza_Click", d, EventArgs.Empty);
                    // a plan that keeps itself open (as it does for a consumer's instalments) fails the test, not hangs it
                    if (d.Visible && d.DialogResult == DialogResult.None) { d.Hide(); throw new Exception("Fa_10_11 ficou aberto"); }
                } } }, () => Chama(tela, "toolStripButton_plano_Click", tela, EventArgs.Empty)));
                DataTable parcelas = Campo<DataSet>(tela, "dts1").Tables["caixa_movimento"];
                Assert.True(parcelas.Rows.Count == 3, string.Join("\n", avisos));
                Assert.Equal(new[] { "Atenção...: Cliente bloqueado !" }, avisos);

                Campo<CheckBox>(tela, "checkBox_imprimeDulicata").Checked = true;
                string espelho = null;
                NosDialogos(new Dictionary<string, Action<Form>> { { "Ge_76_10", d =>
                {
                    object relatorio = Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "crv").ReportSource;
                    espelho = (string)relatorio.GetType().GetMethod("Listagem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(relatorio, null);
                } } }, () => Chama(tela, "toolStripButton_espelho_Click", tela, EventArgs.Empty));
                Assert.True(espelho != null && espelho.Contains("duplicata_valor1 = 15,27") && espelho.Contains("duplicata_valor3 = 15,26"), espelho);
                // insurance and other expenses typed in the invoice's tax fields
                Campo<TextBox>(tela, "txt_seguro").Text = "2,00";
                Campo<TextBox>(tela, "txt_outras").Text = "10,00";
                // the manual total, typed in the taxes (Ge_76_20)
                Campo<RadioButton>(tela, "radioButton_calculo_manual").Checked = true;
                Form impostos = null;
                avisos = NosDialogos(new Dictionary<string, Action<Form>> { { "Ge_76_20", d =>
                {
                    impostos = d;
                    CheckBox total = Campo<CheckBox>(d, "checkBox_total_nota");
                    total.Checked = true;
                    Chama(d, "checkBox_total_nota_Click", total, EventArgs.Empty);
                    // ticked and holding a lone minus sign, the total is asked for again and the dialog stays open for it
                    Campo<TextBox>(d, "txt_total_nota").Text = "-";
                    d.Close();
                    Campo<TextBox>(d, "txt_total_nota").Text = "46,00";
                } } }, () => Chama(tela, "radioButton_calculo_manual_Click", tela, EventArgs.Empty));
                // Ge_76_00 leaves the dialog undisposed; its box's error mark must not outlive the run
                impostos?.Dispose();
                Assert.True(Campo<double>(tela, "total_nota_manual") == 46.0, string.Join("\n", avisos));
                Assert.Contains(avisos, a => a.Contains("Informe um valor numérico válido."));
                // the till of the day, confirmed with its password (Pa_08_00), prints
                avisos = Janelas.NosDialogos(new Dictionary<string, Action<Form>> { { "Pa_08_00", d =>
                {
                    Campo<ComboBox>(d, "comboCaixa").Text = "CAIXA 1";
                    Campo<TextBox>(d, "txtSenha").Text = "123";
                    Chama(d, "btnConfirmaCaixa_Click", d, EventArgs.Empty);
                } } }, DialogResult.Yes, () => Chama(tela, "toolStripButton_imprimir_Click", tela, EventArgs.Empty));
                Assert.Equal(new[] { "ATENÇÃO !!!: Deseja realmente que os cálculos dos totais dos impostos seja na forma manual ?", "SUCESSO !!: IMPRESSÃO REALIZADA COM SUCESSO !!!" }, avisos);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Name == "Pa_08_00");
                Assert.True(tela.IsDisposed);

                DataTable nf = Consulta("SELECT total, seguro, outras FROM nota WHERE empresa_id = @e AND modelo_nota = 1 AND nota = @n", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
                Assert.Equal(46.0, Convert.ToDouble(nf.Rows[0]["total"]), 2);
                Assert.Equal(new[] { 2.0, 10.0 }, new[] { Convert.ToDouble(nf.Rows[0]["seguro"]), Convert.ToDouble(nf.Rows[0]["outras"]) });
                DataTable titulos = Consulta("SELECT valor, vencimento FROM caixa_movimento WHERE empresa_id = @e AND nota = @n AND tipo = 5 ORDER BY vencimento",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", numero));
                Assert.Equal(new[] { 15.27, 15.27, 15.26 }, titulos.Rows.Cast<DataRow>().Select(r => Math.Round(Convert.ToDouble(r["valor"]), 2)));
                string[] impresso = System.Text.RegularExpressions.Regex.Split(System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nota.txt"),
                    System.Text.Encoding.GetEncoding(850)).Replace("\x0F", " "), @"\s+");
                foreach (DataRow titulo in titulos.Rows)
                    Assert.Contains(Convert.ToDateTime(titulo["vencimento"]).ToShortDateString(), impresso);
                Assert.Equal(2, impresso.Count(l => l == "15,27"));
                Assert.Contains("15,26", impresso);
            }
            finally
            {
                Mestre.Ge_00_00.mestre.primeira_entrada_caixa = antes;
                if (tela != null && !tela.IsDisposed) Fecha(tela);
                Fecha(pedido);
            }
        }

        /// <summary>
        /// Paper invoice of an order paid at the till (Fa_10_10) whose service 0005 lies between two products and service 0007
        /// ends it: Imprimir prints both products and the last service in nota.txt, and so does the reprint, which takes the
        /// invoice's items in their order.
        /// </summary>
        [Fact]
        public void NotaDePapelReimpressaTrazOsProdutosDepoisDoServico()
        {
            Sefaz.Prepara();
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form tela = null;
            try
            {
                Consulta("UPDATE estoque SET quantidade = 10 WHERE empresa_id = @e AND codigo IN ('0003', '0001', '0007') RETURNING 1", new NpgsqlParameter("e", Empresa));
                Venda.InsereProduto(busca, "0003", "1");
                Venda.InsereProduto(busca, "0005", "1");
                Venda.InsereProduto(busca, "0001", "1");
                Venda.InsereProduto(busca, "0007", "1");
                Respondendo(DialogResult.Yes, () => Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                int numero = Convert.ToInt32(Campo<Control>(pedido, "txtPedido").Text);
                Vendas2.FechaNoCaixa(numero);
                Janelas.FechandoDialogos(() => pedido.Close());
                pedido = Abre("Ge_23_23");
                Campo<Control>(pedido, "txtPedido").Text = numero.ToString();
                Respondendo(DialogResult.OK, () => Chama(pedido, "txtPedido_Validating", pedido, new System.ComponentModel.CancelEventArgs()));
                // the services' quantity and unit price on the line of their description
                Consulta("UPDATE nota_posicao SET linha = 58, coluna = 41 + (numero - 59) * 14 WHERE empresa_id = @e AND modelo = 1 AND numero IN (59, 60) RETURNING 1", new NpgsqlParameter("e", Empresa));
                // with the line total switched off, and the services' total on the line the second service takes
                Consulta("UPDATE nota_posicao SET ativo = numero = 66, linha = 59, coluna = 69 WHERE empresa_id = @e AND modelo = 1 AND numero IN (61, 66) RETURNING 1", new NpgsqlParameter("e", Empresa));
                for (int vez = 1; vez <= 2; vez++)
                {
                    List<string> avisos = Respondendo(DialogResult.OK, () => tela = Mestre.Ge_00_00.mestre.AbrirPrograma("Ge_76_00", 0));
                    Campo<MaskedTextBox>(tela, "masked_cfo").Text = "5102";
                    avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "masked_cfo_Validating", tela, new System.ComponentModel.CancelEventArgs())));
                    avisos.AddRange(Respondendo(DialogResult.Yes, () => Chama(tela, "toolStripButton_imprimir_Click", tela, EventArgs.Empty)));
                    string arquivo = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nota.txt");
                    Assert.True(System.IO.File.Exists(arquivo), vez + ": " + string.Join("\n", avisos));
                    string impresso = System.IO.File.ReadAllText(arquivo, System.Text.Encoding.GetEncoding(850));
                    System.IO.File.Delete(arquivo);
                    Assert.True(impresso.Contains("ÓLEO LUBRIFICANTE 1L") && impresso.Contains("PARAFUSO SEXTAVADO 1/4") && impresso.Contains("SUPORTE TÉCNICO EM INFORMÁTICA"), vez + ": " + string.Join("\n", avisos) + "\n" + impresso);
                    // the last service's line: its own quantity and unit price (not the last product's), then the services' total,
                    // printed there once
                    string servico = impresso.Split('\n').First(l => l.Contains("SUPORTE TÉCNICO EM INFORMÁTICA")).Replace("\x0F", " ");
                    Assert.True(System.Text.RegularExpressions.Regex.IsMatch(servico, @"INFORMÁTICA\s+1,000\s+150,00\s+230(,00)?\s*$"), vez + ": " + impresso);
                    Assert.True(System.Text.RegularExpressions.Regex.Matches(impresso, @"\b230\b").Count == 1, vez + ": " + impresso);
                }
            }
            finally
            {
                Consulta("UPDATE nota_posicao SET ativo = TRUE, linha = 1 + (numero - 1) % 60, coluna = 1 + ((numero - 1) / 60) * 40 WHERE empresa_id = @e AND modelo = 1 AND numero IN (59, 60, 61, 66) RETURNING 1", new NpgsqlParameter("e", Empresa));
                if (tela != null && !tela.IsDisposed) Fecha(tela);
                Fecha(pedido);
            }
        }

        /// <summary>
        /// Paper invoice whose product and service descriptions are wider than their column (12): each item's quantity and
        /// unit price print on its item line, the description's rest on the line below.
        /// </summary>
        [Fact]
        public void NotaDePapelQuebraADescricaoAbaixoDoItem()
        {
            Sefaz.Prepara();
            Form busca;
            Form pedido = Venda.AbrePedidoNovo(out busca);
            Form tela = null;
            try
            {
                Consulta("UPDATE estoque SET quantidade = 10 WHERE empresa_id = @e AND codigo IN ('0003', '0001', '0007') RETURNING 1", new NpgsqlParameter("e", Empresa));
                Venda.InsereProduto(busca, "0003", "1");
                Venda.InsereProduto(busca, "0001", "2");
                Venda.InsereProduto(busca, "0005", "1");
                Venda.InsereProduto(busca, "0007", "1");
                Respondendo(DialogResult.Yes, () => Chama(pedido, "btnFechaPedido_Click", pedido, EventArgs.Empty));
                int numero = Convert.ToInt32(Campo<Control>(pedido, "txtPedido").Text);
                Vendas2.FechaNoCaixa(numero);
                Janelas.FechandoDialogos(() => pedido.Close());
                pedido = Abre("Ge_23_23");
                Campo<Control>(pedido, "txtPedido").Text = numero.ToString();
                Respondendo(DialogResult.OK, () => Chama(pedido, "txtPedido_Validating", pedido, new System.ComponentModel.CancelEventArgs()));
                // the descriptions 12 wide, quantity and unit price on their line
                Consulta("UPDATE nota_posicao SET tamanho = CASE WHEN numero IN (46, 58) THEN 12 ELSE tamanho END, linha = CASE WHEN numero < 58 THEN 46 ELSE 58 END, " +
                    "coluna = CASE WHEN numero IN (46, 58) THEN 1 ELSE 20 + (numero - 50) % 9 * 14 END WHERE empresa_id = @e AND modelo = 1 AND numero IN (46, 50, 51, 58, 59, 60) RETURNING 1", new NpgsqlParameter("e", Empresa));
                List<string> avisos = Respondendo(DialogResult.OK, () => tela = Mestre.Ge_00_00.mestre.AbrirPrograma("Ge_76_00", 0));
                Campo<MaskedTextBox>(tela, "masked_cfo").Text = "5102";
                avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "masked_cfo_Validating", tela, new System.ComponentModel.CancelEventArgs())));
                avisos.AddRange(Respondendo(DialogResult.Yes, () => Chama(tela, "toolStripButton_imprimir_Click", tela, EventArgs.Empty)));
                string arquivo = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nota.txt");
                Assert.True(System.IO.File.Exists(arquivo), string.Join("\n", avisos));
                string[] linhas = System.IO.File.ReadAllText(arquivo, System.Text.Encoding.GetEncoding(850)).Replace("\x0F", " ").Split('\n');
                System.IO.File.Delete(arquivo);
                string impresso = string.Join("\n", linhas);
                Assert.True(linhas.Any(l => System.Text.RegularExpressions.Regex.IsMatch(l, @"^\s*ÓLEO LUBRIFI\s+1,000\s+22,90\s*$")), impresso);
                Assert.True(linhas.Any(l => System.Text.RegularExpressions.Regex.IsMatch(l, @"PARAFUSO SEX\s.*\s2,000\s+0,60\s*$")), impresso);
                Assert.True(linhas.Any(l => l.Trim() == "CANTE 1L") && linhas.Any(l => l.Trim() == "TAVADO 1/4"), impresso);
                Assert.True(linhas.Any(l => System.Text.RegularExpressions.Regex.IsMatch(l, @"^\s*MÃO DE OBRA\s+1,000\s+80,00\b")), impresso);
                Assert.True(linhas.Any(l => System.Text.RegularExpressions.Regex.IsMatch(l, @"SUPORTE TÉCN\s+1,000\s+150,00\b")), impresso);
            }
            finally
            {
                Consulta("UPDATE nota_posicao SET tamanho = 30, linha = 1 + (numero - 1) % 60, coluna = 1 + ((numero - 1) / 60) * 40 WHERE empresa_id = @e AND modelo = 1 AND numero IN (46, 50, 51, 58, 59, 60) RETURNING 1", new NpgsqlParameter("e", Empresa));
                if (tela != null && !tela.IsDisposed) Fecha(tela);
                Fecha(pedido);
            }
        }
    }
}
