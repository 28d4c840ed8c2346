using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>
    /// The 005_nota jobs that end at the tax authority: each document is built from the screen, signed with the company's
    /// test certificate (stubs/certificado) and sent to the tax authority's stand-in (stubs/sefaz), and the protocol it
    /// answers is stored and shown.
    /// </summary>
    [Collection("Banco")]
    public class Sefaz
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>The certificate in this run's (empty) home folder and the stand-in at SettingUrlSefaz, once per run.</summary>
        internal static void Prepara()
        {
            // The program's folder ends with "/" as Mono gives it to Mestre.exe, and the screens append "mdfe\\enviados\\" to it;
            // the test runner's domain gives it without.
            if (!AppDomain.CurrentDomain.BaseDirectory.EndsWith("/"))
                ((AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .GetValue(AppDomain.CurrentDomain)).ApplicationBase = AppDomain.CurrentDomain.BaseDirectory + "/";
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (raiz != null && !File.Exists(Path.Combine(raiz, "stubs", "certificado", "certificado.sh")))
                raiz = Path.GetDirectoryName(raiz.TrimEnd(Path.DirectorySeparatorChar));
            Assert.NotNull(raiz);
            using (Process p = Process.Start(new ProcessStartInfo("bash", "stubs/certificado/certificado.sh") { WorkingDirectory = raiz, UseShellExecute = false }))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            Stubs.Sefaz.ServidorSefaz.Inicia(Mestre.Properties.Settings.Default.SettingUrlSefaz);
        }

        /// <summary>
        /// MDF-e (Md_01_00): a new manifest with its loading and unloading cities, an NF-e and a driver is saved under the
        /// next number, signed and sent; the stand-in authorizes it and the protocol is stored with the manifest and
        /// listed in its monitor (Md_02_00).
        /// </summary>
        [Fact]
        public void MDFeEnviadoVoltaAutorizadoComProtocolo()
        {
            Prepara();
            Form tela = Abre("Md_01_00");
            try
            {
                var md = (nota.Md_01_00)tela;
                md.dtLocCarr.Rows.Add("3550308", "SP", "SÃO PAULO");
                md.dtLocDesc.Rows.Add("3509502", "SP", "CAMPINAS");
                DataRow c = md.dtCondutor.NewRow();
                c["CPF"] = "52998224725"; c["xNome"] = "JOAO DA SILVA";
                md.dtCondutor.Rows.Add(c);
                DataRow nf = md.dtNF.NewRow();
                nf["chNFe"] = "35261211222333000181550010000881231000881234";
                md.dtNF.Rows.Add(nf);
                // a plate of its own: a manifest not closed for the same plate and states blocks another
                Campo<TextBox>(tela, "txtPlacaRodo").Text = "TST" + (DateTime.Now.Ticks % 10000).ToString("0000");
                Respondendo(DialogResult.OK, () => md.ChamandoValidacao_Validating(tela, new System.ComponentModel.CancelEventArgs()));
                Assert.True(md.dtErrosXML.Rows.Count == 0, string.Join(" | ", md.dtErrosXML.Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray))));
                var avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "tbrEnviarMDFe_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("MDF-e Enviado com sucesso"));

                // the manifest is stored under its number with the protocol the stand-in gave, and is sent (percentual 3)
                DataTable salvo = Consulta("SELECT numero, percentual, descricao FROM nota_calculos WHERE empresa_id = @e AND tipo_nota = 12 AND numero = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", md.numero_mdfe));
                Assert.Single(salvo.Rows);
                Assert.True(md.numero_mdfe > 0);
                Assert.Equal(3, Convert.ToInt32(salvo.Rows[0]["percentual"]));
                var autorizado = Stubs.Sefaz.ServidorSefaz.Atual.Documentos[md.chave_mdfe];
                Assert.Contains("<nProt>" + autorizado.Protocolo + "</nProt>", salvo.Rows[0]["descricao"].ToString());
                Assert.Equal(autorizado.Protocolo, md.protocolo_mdfe);

                // its monitor (Md_02_00, "Enviados") lists it with that protocol
                var monitor = Campo<Form>(tela, "md_02_00");
                Respondendo(DialogResult.OK, () => Campo<ToolStripComboBox>(monitor, "cbTipoMonitoracao").SelectedItem = "Enviados");
                TreeView meses = Campo<TreeView>(monitor, "tvMesAno");
                TreeNode mes = meses.Nodes[0].Nodes[0];
                Respondendo(DialogResult.OK, () => Chama(monitor, "tvMesAno_NodeMouseClick", meses, new TreeNodeMouseClickEventArgs(mes, MouseButtons.Left, 1, 0, 0)));
                DataTable listados = Campo<DataTable>(monitor, "dtArquivos");
                Assert.Contains(listados.Rows.Cast<DataRow>(), r => r["chave"].ToString() == md.chave_mdfe && r["protocolo"].ToString() == autorizado.Protocolo);
            }
            finally
            {
                Fecha(tela);
            }
        }
    }
}
