/*
 * Builds one zip of the XML files stored in monthly folders for a chosen range of months and saves
 * it where the user picks. The constructor's formulario string picks both the source root in
 * PastaOrigem and the suggested file name. The click handler walks every month from the first to
 * the last, adds each *.xml file it finds, and writes the archive only if at least one file was
 * added.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ionic.Zip;

namespace nota
{
    /// <summary>
    /// Exportação dos XML das NF-e para a contabilidade: junta num arquivo .zip os XML do período
    /// escolhido. Aberta pelo monitor da NF-e (Ge_81_00: notas emitidas, pasta
    /// nota_eletronica\enviados\CNPJ\aaaaMM) ou pelas notas de entrada (Df_01_00: pasta
    /// nota_eletronica\integradas\aaaaMM).
    /// </summary>
    public class Df_02_00 : Form
    {
        /// <summary>
        /// Name of the calling form. "Df_01_00" selects the integradas root and the entradas name
        /// prefix; any other value selects the enviados root under the configured CNPJ and the
        /// saidas prefix.
        /// </summary>
        private string Formulario;

        private DateTimePicker dtInicial;
        private DateTimePicker dtFinal;
        private Button btnExportar;

        public Df_02_00(string formulario)
        {
            Formulario = formulario;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dtInicial = new DateTimePicker();
            this.dtFinal = new DateTimePicker();
            this.btnExportar = new Button();
            this.SuspendLayout();

            Label de = new Label(); de.Text = "Mês inicial"; de.AutoSize = true; de.Location = new Point(12, 16);
            Label ate = new Label(); ate.Text = "Mês final"; ate.AutoSize = true; ate.Location = new Point(12, 44);
            this.dtInicial.Format = DateTimePickerFormat.Custom;
            this.dtInicial.CustomFormat = "MM/yyyy";
            this.dtInicial.Location = new Point(90, 12);
            this.dtInicial.Width = 90;
            this.dtInicial.Value = DateTime.Today.AddMonths(-1);
            this.dtFinal.Format = DateTimePickerFormat.Custom;
            this.dtFinal.CustomFormat = "MM/yyyy";
            this.dtFinal.Location = new Point(90, 40);
            this.dtFinal.Width = 90;
            this.dtFinal.Value = DateTime.Today.AddMonths(-1);
            this.btnExportar.Text = "Exportar";
            this.btnExportar.Location = new Point(200, 38);
            this.btnExportar.Size = new Size(80, 26);
            this.btnExportar.Click += new EventHandler(this.btnExportar_Click);

            this.ClientSize = new Size(300, 80);
            this.Controls.Add(de);
            this.Controls.Add(ate);
            this.Controls.Add(this.dtInicial);
            this.Controls.Add(this.dtFinal);
            this.Controls.Add(this.btnExportar);
            this.Name = "Df_02_00";
            this.Text = "EXPORTAR XML PARA A CONTABILIDADE";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Returns the folder whose yyyyMM subfolders are scanned. If the CNPJ setting is null, the
        /// last segment is empty, so the enviados folder itself becomes the root.
        /// </summary>
        private string PastaOrigem()
        {
            string raiz = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nota_eletronica");
            if (Formulario == "Df_01_00")
                return Path.Combine(raiz, "integradas");
            return Path.Combine(raiz, "enviados", Mestre.Properties.Settings.Default.SettingCnpj ?? string.Empty);
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            // Both pickers are cut back to the first day of their month so the loop compares whole
            // months. For example, the 15th of March and the 2nd of May become the 1st of each
            // month, which covers March, April and May.
            DateTime mes = new DateTime(dtInicial.Value.Year, dtInicial.Value.Month, 1);
            DateTime ultimo = new DateTime(dtFinal.Value.Year, dtFinal.Value.Month, 1);
            if (ultimo < mes)
            {
                MessageBox.Show("O mês final é anterior ao inicial!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string origem = PastaOrigem();
            string destino;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Arquivo zip|*.zip";
                // Suggested name: prefix, first yyyyMM, underscore, last yyyyMM, ".zip"; a single
                // month repeats the same yyyyMM twice.
                dlg.FileName = (Formulario == "Df_01_00" ? "nfe_entradas_" : "nfe_saidas_") + mes.ToString("yyyyMM") + "_" + ultimo.ToString("yyyyMM") + ".zip";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                destino = dlg.FileName;
            }

            int arquivos = 0;
            using (ZipFile zip = new ZipFile())
            {
                for (; mes <= ultimo; mes = mes.AddMonths(1))
                {
                    string pasta = Path.Combine(origem, mes.ToString("yyyyMM"));
                    if (!Directory.Exists(pasta)) continue;
                    foreach (string arq in Directory.GetFiles(pasta, "*.xml"))
                    {
                        // Each file is placed in a zip folder named after its month, so equally
                        // named XML files from different months don't collide inside the archive.
                        zip.AddFile(arq, mes.ToString("yyyyMM"));
                        arquivos++;
                    }
                }
                // Returning here leaves the using block, so the ZipFile is disposed without Save
                // and no file is written at destino.
                if (arquivos == 0)
                {
                    MessageBox.Show("Nenhum XML encontrado no período!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                zip.Save(destino);
            }
            MessageBox.Show(arquivos + " XML exportado(s) para " + destino, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();
        }
    }
}
