/*
 * Issues an electronic correction letter (event 110110) for an NF-e that has already been
 * authorized. On load, the issuer's document and UF and the environment are read once into fields.
 * Pressing Enter on the note number looks up the note row and checks it. Only a note with a
 * 44-character key and a protocol, and not cancelled, enables the send button. Sending builds the
 * evento XML and has carta_correcao sign infEvento, then wraps the result in envEvento and posts
 * it. It then reads cStat from the reply, and on 135 or 136 it writes the procEventoNFe file and
 * advances the sequence.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Npgsql;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Carta de Correção eletrônica (CC-e, evento 110110) de uma NF-e já autorizada. Aberta pelo
    /// monitor da NF-e (Ge_81_00) ou pelo pedido (Nt_02_50), que preenche txt_numero_nota e chama
    /// txt_numero_nota_PreviewKeyDown com Enter. A nota é lida da tabela nota; o evento é montado,
    /// assinado e enviado pela classe carta_correcao, e o retorno da SEFAZ fica gravado na pasta
    /// "cce" ao lado do programa.
    /// </summary>
    public class Cc_01_00 : Meus_Controles.Form_pai2
    {
        private comandos_sql sql_ = new comandos_sql();
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Set only after a lookup passes every check, and cleared at the start of each Enter.
        /// btnEnviar_Click uses it for chNFe, for the event Id and for the file name, and the send
        /// button is only enabled while it holds a key.
        /// </summary>
        private string chave_acesso = string.Empty;
        private string cnpj_emitente = string.Empty;
        private string uf_emitente = string.Empty;
        /// <summary>
        /// Stays 2 when the parameter row is missing or loading fails. Load overwrites it with the
        /// stored value plus one, and the same number is written to tpAmb and given to
        /// carta_correcao.
        /// </summary>
        private int ambiente = 2;

        public TextBox txt_numero_nota;
        private TextBox txtChave;
        private TextBox txtCorrecao;
        /// <summary>
        /// Its range is 1 to 20. The value becomes nSeqEvento and the last two digits of the event
        /// Id, and a registered letter moves it on by one.
        /// </summary>
        private NumericUpDown nudSequencia;
        private Button btnEnviar;
        private Label lblNota;
        private Label lblChave;
        private Label lblCorrecao;
        private Label lblSequencia;
        private Label lblRetorno;

        public Cc_01_00()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txt_numero_nota = new TextBox();
            this.txtChave = new TextBox();
            this.txtCorrecao = new TextBox();
            this.nudSequencia = new NumericUpDown();
            this.btnEnviar = new Button();
            this.lblNota = new Label();
            this.lblChave = new Label();
            this.lblCorrecao = new Label();
            this.lblSequencia = new Label();
            this.lblRetorno = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudSequencia)).BeginInit();
            this.SuspendLayout();

            this.lblNota.AutoSize = true;
            this.lblNota.Location = new Point(12, 15);
            this.lblNota.Text = "Nota";

            this.txt_numero_nota.Location = new Point(90, 12);
            this.txt_numero_nota.Name = "txt_numero_nota";
            this.txt_numero_nota.Size = new Size(120, 20);
            this.txt_numero_nota.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txt_numero_nota_PreviewKeyDown);

            this.lblSequencia.AutoSize = true;
            this.lblSequencia.Location = new Point(230, 15);
            this.lblSequencia.Text = "Sequência";

            this.nudSequencia.Location = new Point(300, 12);
            this.nudSequencia.Minimum = 1;
            this.nudSequencia.Maximum = 20;
            this.nudSequencia.Value = 1;
            this.nudSequencia.Size = new Size(50, 20);

            this.lblChave.AutoSize = true;
            this.lblChave.Location = new Point(12, 43);
            this.lblChave.Text = "Chave";

            this.txtChave.Location = new Point(90, 40);
            this.txtChave.ReadOnly = true;
            this.txtChave.Size = new Size(380, 20);

            this.lblCorrecao.AutoSize = true;
            this.lblCorrecao.Location = new Point(12, 71);
            this.lblCorrecao.Text = "Correção";

            this.txtCorrecao.Location = new Point(90, 68);
            this.txtCorrecao.Multiline = true;
            this.txtCorrecao.MaxLength = 1000;
            this.txtCorrecao.ScrollBars = ScrollBars.Vertical;
            this.txtCorrecao.Size = new Size(380, 120);

            this.btnEnviar.Location = new Point(370, 196);
            this.btnEnviar.Size = new Size(100, 26);
            this.btnEnviar.Text = "Enviar CC-e";
            this.btnEnviar.Enabled = false;
            this.btnEnviar.Click += new EventHandler(this.btnEnviar_Click);

            this.lblRetorno.Location = new Point(12, 230);
            this.lblRetorno.Size = new Size(458, 40);

            this.ClientSize = new Size(484, 280);
            this.Controls.Add(this.lblNota);
            this.Controls.Add(this.txt_numero_nota);
            this.Controls.Add(this.lblSequencia);
            this.Controls.Add(this.nudSequencia);
            this.Controls.Add(this.lblChave);
            this.Controls.Add(this.txtChave);
            this.Controls.Add(this.lblCorrecao);
            this.Controls.Add(this.txtCorrecao);
            this.Controls.Add(this.btnEnviar);
            this.Controls.Add(this.lblRetorno);
            this.Name = "Cc_01_00";
            this.Text = "CARTA DE CORREÇÃO ELETRÔNICA";
            this.Load += new EventHandler(this.Cc_01_00_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudSequencia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Lê o emitente (diversos da empresa) e o ambiente da NF-e (parâmetro 47: 0 produção,
        /// 1 homologação; o evento leva o valor mais um, como no Ge_81_00).
        /// </summary>
        private void Cc_01_00_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the first row is used. The LEFT JOIN keeps the issuer even with no address
                // of tipo_endereco 1, and uf then comes back as an empty string.
                DataTable emitente = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT d.cgc_cic, e.uf FROM diversos d LEFT JOIN diversos_enderecos e ON e.empresa_id = d.record_id AND e.tipo_endereco = 1 WHERE d.record_id = @empresa",
                    new NpgsqlParameter("@empresa", Empresa))).Tables[0];
                if (emitente.Rows.Count > 0)
                {
                    // Only the digits are kept, so the 11-digit CPF test in btnEnviar_Click also
                    // works when the stored document is formatted.
                    cnpj_emitente = utilitarios.RetornaNumeros(emitente.Rows[0]["cgc_cic"].ToString());
                    uf_emitente = emitente.Rows[0]["uf"].ToString().Trim();
                }

                DataTable parametro = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @empresa AND item = 47",
                    new NpgsqlParameter("@empresa", Empresa))).Tables[0];
                // A stored 0 becomes 1 and a 1 becomes 2. A value that is not numeric throws into
                // the catch below and leaves the default of 2.
                if (parametro.Rows.Count > 0)
                    ambiente = Convert.ToInt32(parametro.Rows[0]["campo_valor"]) + 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problemas ao carregar os dados do emitente !!!\n\n[Erro]\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter no número da nota busca a NF-e autorizada (chave de acesso e protocolo gravados).
        /// </summary>
        public void txt_numero_nota_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Any other key returns at once, so typing in the box does not clear a note that is
            // already loaded.
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Enter) return;

            // The reset happens before any check, so a failed lookup leaves the send button
            // disabled and no old key behind.
            chave_acesso = string.Empty;
            txtChave.Clear();
            btnEnviar.Enabled = false;
            lblRetorno.Text = string.Empty;

            string numero = txt_numero_nota.Text.Trim();
            if (numero == string.Empty) return;

            // The note number is compared as text against the trimmed input, and only the first
            // row returned is used.
            DataTable dtNota = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT nota, status, estornada, nfe_chave_acesso, protocolo_nfe FROM nota WHERE empresa_id = @empresa AND CAST(nota AS text) = @nota",
                new NpgsqlParameter("@empresa", Empresa),
                new NpgsqlParameter("@nota", numero))).Tables[0];

            if (dtNota.Rows.Count == 0)
            {
                MessageBox.Show("Nota não encontrada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataRow dr = dtNota.Rows[0];
            string chave = dr["nfe_chave_acesso"].ToString().Trim();
            // A key that is not exactly 44 characters, or an empty protocol, stops the lookup. An
            // example is a note whose nfe_chave_acesso is still blank.
            if (chave.Length != 44 || dr["protocolo_nfe"].ToString().Trim() == string.Empty)
            {
                MessageBox.Show("A nota não é uma NF-e autorizada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A NULL status counts as active; only an explicit false blocks the letter.
            if (dr["status"] != DBNull.Value && !Convert.ToBoolean(dr["status"]))
            {
                MessageBox.Show("A nota está cancelada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            chave_acesso = chave;
            txtChave.Text = chave;
            btnEnviar.Enabled = true;
            txtCorrecao.Focus();
        }

        /// <summary>
        /// Monta o evento 110110, assina o infEvento com o certificado da NF-e, envia o lote
        /// (envEvento) e mostra o retorno. 135/136 é evento registrado.
        /// </summary>
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            // Line breaks become spaces and accents are removed before the length check. The
            // 15-character minimum therefore counts the text that is actually sent.
            string correcao = utilitarios.RemoverAcentos(txtCorrecao.Text.Trim().Replace(Environment.NewLine, " "));
            if (correcao.Length < 15)
            {
                MessageBox.Show("A correção deve ter ao menos 15 caracteres!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            carta_correcao cce = new carta_correcao("4.00", true);
            cce.vAmbiente = ambiente;
            // Takes the first two characters of what codigo_municipio returns for the issuer UF,
            // padding on the right with zeros when the result is shorter. A result of 3, for
            // example, would become 30.
            cce.vUF = Convert.ToInt32(cce.codigo_municipio(uf_emitente).ToString().PadRight(2, '0').Substring(0, 2));
            cce.oCertificado = cce.pega_certificado();
            // When pega_certificado finds none, the user is asked to choose a certificate.
            // Cancelling that choice ends the send without a message.
            if (cce.oCertificado == null && !cce.SelecionarCertificado()) return;

            int nSeq = Convert.ToInt32(nudSequencia.Value);
            // The Id is ID, the event type, the key and a two-digit sequence. Sequence 3 gives a
            // 54-character Id ending in 03.
            string Id = "ID110110" + chave_acesso + nSeq.ToString().PadLeft(2, '0');
            string xCondUso = "A Carta de Correcao e disciplinada pelo paragrafo 1o-A do art. 7o do Convenio S/N, de 15 de dezembro de 1970 e pode ser utilizada para regularizacao de erro ocorrido na emissao de documento fiscal, desde que o erro nao esteja relacionado com: I - as variaveis que determinam o valor do imposto tais como: base de calculo, aliquota, diferenca de preco, quantidade, valor da operacao ou da prestacao; II - a correcao de dados cadastrais que implique mudanca do remetente ou do destinatario; III - a data de emissao ou de saida.";

            XmlDocument doc = new XmlDocument();
            const string ns = "http://www.portalfiscal.inf.br/nfe";
            XmlElement evento = doc.CreateElement("evento", ns);
            evento.SetAttribute("versao", "1.00");
            doc.AppendChild(evento);
            XmlElement inf = doc.CreateElement("infEvento", ns);
            inf.SetAttribute("Id", Id);
            evento.AppendChild(inf);
            Elemento(doc, inf, "cOrgao", cce.vUF.ToString());
            Elemento(doc, inf, "tpAmb", ambiente.ToString());
            // An 11-digit document is written as CPF; any other length is written as CNPJ.
            Elemento(doc, inf, cnpj_emitente.Length == 11 ? "CPF" : "CNPJ", cnpj_emitente);
            Elemento(doc, inf, "chNFe", chave_acesso);
            // Local date and time followed by the local UTC offset in +hh:mm form.
            Elemento(doc, inf, "dhEvento", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + DateTime.Now.ToString("zzz"));
            Elemento(doc, inf, "tpEvento", "110110");
            Elemento(doc, inf, "nSeqEvento", nSeq.ToString());
            Elemento(doc, inf, "verEvento", "1.00");
            XmlElement det = doc.CreateElement("detEvento", ns);
            det.SetAttribute("versao", "1.00");
            inf.AppendChild(det);
            Elemento(doc, det, "descEvento", "Carta de Correcao");
            Elemento(doc, det, "xCorrecao", correcao);
            Elemento(doc, det, "xCondUso", xCondUso);

            // The result is read as one status character followed by the signed XML. Only a
            // leading 0 counts as success, and Substring(1) further down strips that character
            // before the XML is used.
            string assinado = cce.RotinaAssinatura(doc.OuterXml, "infEvento");
            if (assinado == null || !assinado.StartsWith("0"))
            {
                MessageBox.Show("Problemas ao assinar o XML !!!\n\n" + assinado, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The lot id is always 1 padded to 15 digits, 000000000000001.
            string envEvento = "<envEvento xmlns=\"" + ns + "\" versao=\"1.00\"><idLote>" + "1".PadLeft(15, '0') + "</idLote>" +
                               assinado.Substring(1) + "</envEvento>";

            // The finally restores the cursor even when enviar_xml throws. Such an exception is
            // not caught here and leaves the handler.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                cce.enviar_xml(envEvento);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // Either an error text or an empty reply counts as failure, and the reply is not
            // parsed.
            if (!string.IsNullOrEmpty(cce.ErroRetorno) || string.IsNullOrEmpty(cce.vStrXmlRetorno))
            {
                lblRetorno.Text = "Erro: " + cce.ErroRetorno;
                MessageBox.Show("Problemas ao enviar a carta de correção !!!\n\n[Erro]\n" + cce.ErroRetorno, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            XmlDocument retorno = new XmlDocument();
            retorno.LoadXml(cce.vStrXmlRetorno);
            // The reply's infEvento is preferred. When there is none, cStat, xMotivo and nProt are
            // read from the root element's direct children.
            XmlNodeList infRet = retorno.GetElementsByTagName("infEvento");
            XmlNode no = infRet.Count > 0 ? infRet[0] : retorno.DocumentElement;
            string cStat = Valor(no, "cStat");
            string xMotivo = Valor(no, "xMotivo");
            string nProt = Valor(no, "nProt");
            lblRetorno.Text = cStat + " - " + xMotivo;

            // Any other cStat goes to the rejection branch and keeps the sequence unchanged, so
            // the same number can be sent again.
            if (cStat == "135" || cStat == "136")
            {
                string pasta = Path.Combine(Application.StartupPath, "cce");
                Directory.CreateDirectory(pasta);
                // The file name holds the key, the event type and the two-digit sequence, so each
                // sequence gets its own file and the folder is created if missing. The content is
                // the signed evento followed by the reply's infEvento, inside procEventoNFe.
                File.WriteAllText(Path.Combine(pasta, chave_acesso + "_110110_" + nSeq.ToString().PadLeft(2, '0') + "-procEventoNFe.xml"),
                    "<procEventoNFe xmlns=\"" + ns + "\" versao=\"1.00\">" + assinado.Substring(1) + no.OuterXml + "</procEventoNFe>");
                MessageBox.Show("Carta de correção registrada!\nProtocolo: " + nProt, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The next letter for the same note uses the next sequence, capped at the
                // control's maximum of 20, so after a registered 20 it stays at 20.
                nudSequencia.Value = Math.Min(nudSequencia.Maximum, nSeq + 1);
                txtCorrecao.Clear();
            }
            else
            {
                MessageBox.Show("Carta de correção rejeitada!\n\n" + cStat + " - " + xMotivo, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private static void Elemento(XmlDocument doc, XmlElement pai, string nome, string valor)
        {
            // The child takes its parent's namespace, so every element built here lands in the
            // NF-e namespace without naming it again.
            XmlElement el = doc.CreateElement(nome, pai.NamespaceURI);
            el.InnerText = valor;
            pai.AppendChild(el);
        }

        private static string Valor(XmlNode no, string nome)
        {
            // Only direct children are searched, matched by local name so that a prefixed element
            // still matches. A missing element gives an empty string, never null.
            foreach (XmlNode filho in no.ChildNodes)
                if (filho.LocalName == nome) return filho.InnerText;
            return string.Empty;
        }
    }
}
