using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// DANFE retrato (Ge_81_11) das NF-e autorizadas, montado a partir do XML de cada nota
    /// (chave-procNFe.xml, guardado em nota_eletronica\enviados). Vindo do monitor (Ge_81_00) mostra
    /// as notas processadas dele; com chave_acesso_ge_81 mostra só aquela nota; do e-mail das
    /// notas (Ge_92_00) gera o PDF ao lado do XML (iniciando).
    /// </summary>
    public class Ge_81_10 : Meus_Controles.Form_pai2
    {
        public string chave_acesso_ge_81 = string.Empty;
        public string protocolo_nfe_ge_81 = string.Empty;
        /// <summary>0 mostra o DANFE; 1 só monta o relatório, para quem chamou exportar.</summary>
        public int tipo_impressao = 0;
        public Ge_81_11 report = new Ge_81_11();

        private string Formulario;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv;
        private DataSet dsDanfe = new DataSet();

        public Ge_81_10(string formulario)
        {
            Formulario = formulario;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            this.crv.Dock = DockStyle.Fill;
            this.crv.Name = "crv";
            this.ClientSize = new System.Drawing.Size(1000, 702);
            this.Controls.Add(this.crv);
            this.Name = "Ge_81_10";
            this.Text = "DANFE";
            this.Load += new EventHandler(this.Ge_81_10_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lê o XML de cada nota pedida e liga os dados ao relatório. Com tipo_impressao 0 o
        /// relatório vai para o visualizador.
        /// </summary>
        public void Ge_81_10_Load(object sender, EventArgs e)
        {
            dsDanfe = new DataSet();
            List<string[]> notas = new List<string[]>();

            if (!string.IsNullOrEmpty(chave_acesso_ge_81))
                notas.Add(new[] { chave_acesso_ge_81, protocolo_nfe_ge_81 });
            else if (Formulario == "Ge_81_00" && Ge_81_00.frmGe_81_00 != null)
            {
                foreach (object item in Ge_81_00.frmGe_81_00.Array_notasProcessadas)
                {
                    string[] temp = item.ToString().Split('|');
                    notas.Add(new[] { temp[0], temp.Length > 1 ? temp[1] : string.Empty });
                }
            }

            foreach (string[] nota_ in notas)
            {
                string arquivo = LocalizaXml(nota_[0]);
                if (arquivo == null)
                {
                    MessageBox.Show("XML da nota " + nota_[0] + " não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    continue;
                }
                LeXml(arquivo);
            }

            MontaRelatorio(notas.Count > 0 ? notas[0][0] : string.Empty, notas.Count > 0 ? notas[0][1] : string.Empty);
        }

        /// <summary>
        /// Gera o PDF do XML que o Ge_92_00 deixou em caminho_xml_pdf (mesmo nome, .pdf), para ir
        /// anexado ao e-mail.
        /// </summary>
        public void iniciando()
        {
            string caminho = financeiro.Ge_92_00.ge_92_00 != null ? financeiro.Ge_92_00.ge_92_00.caminho_xml_pdf : null;
            if (string.IsNullOrEmpty(caminho) || !File.Exists(caminho)) return;

            dsDanfe = new DataSet();
            LeXml(caminho);
            string chave = Path.GetFileName(caminho);
            chave = chave.Length >= 44 ? chave.Substring(0, 44) : chave;
            MontaRelatorio(chave, string.Empty);

            DiskFileDestinationOptions destino = new DiskFileDestinationOptions();
            destino.DiskFileName = caminho.Replace("xml", "pdf");
            ExportOptions opcoes = report.ExportOptions;
            opcoes.ExportDestinationType = ExportDestinationType.DiskFile;
            opcoes.ExportFormatType = ExportFormatType.PortableDocFormat;
            opcoes.DestinationOptions = destino;
            opcoes.FormatOptions = new PdfRtfWordFormatOptions();
            report.Export();
        }

        private static string LocalizaXml(string chave)
        {
            string raiz = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nota_eletronica", "enviados");
            if (!Directory.Exists(raiz)) return null;
            string[] achados = Directory.GetFiles(raiz, chave + "*-procNFe.xml", SearchOption.AllDirectories);
            if (achados.Length == 0)
                achados = Directory.GetFiles(raiz, chave + "*.xml", SearchOption.AllDirectories);
            return achados.Length > 0 ? achados[achados.Length - 1] : null;
        }

        private void LeXml(string arquivo)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(arquivo);
            dsDanfe.Merge(ds, true, MissingSchemaAction.Add);
        }

        private void MontaRelatorio(string chave, string protocolo)
        {
            report.SetDataSource(dsDanfe);
            if (string.IsNullOrEmpty(protocolo) && dsDanfe.Tables.Contains("infProt") && dsDanfe.Tables["infProt"].Rows.Count > 0
                && dsDanfe.Tables["infProt"].Columns.Contains("nProt"))
                protocolo = dsDanfe.Tables["infProt"].Rows[0]["nProt"].ToString();
            report.DataDefinition.ParameterFields["chave_acesso"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(chave));
            report.DataDefinition.ParameterFields["protocolo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(protocolo));
            if (tipo_impressao == 0)
                crv.ReportSource = report;
        }
    }
}
