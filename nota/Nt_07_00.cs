/*
 * Builds, signs and sends the NF-e events that request an extension of the return deadline or
 * cancel such a request, and records each registered event as a nota row with uso 26. Entering a
 * NF-e number loads drNFe and copies its items into dtItens. Entering a request number loads
 * drPedido, selects its event code, reloads that request's NF-e and then puts the stored
 * quantities back. btnEnviar_Click turns drNFe, drPedido and dtItens into the event XML and has
 * carta_correcao sign and send it. On status 135 or 136 it either cancels the stored request or
 * inserts a new one with its items, then reopens the request to refresh the screen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Npgsql;
using Mestre.classes;

namespace nota
{
    /// <summary>
    /// Pedido de prorrogação do prazo de retorno (ICMS) de uma NF-e autorizada — eventos 111500 /
    /// 111501 (1º / 2º prazo) e o cancelamento do pedido (111502 / 111503). A NF-e (uso 6, modelo 9)
    /// vem pelo número (txtNota, ou Nt_07_10); um pedido já feito (nota uso 26, modelo 26, evento em
    /// especie) vem pelo número do pedido (txtPedido, ou Nt_07_01). O evento é assinado e enviado
    /// por carta_correcao (recepção de eventos da NF-e).
    /// </summary>
    public class Nt_07_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Points to the loaded instance from Load until it closes; it is null while no form is
        /// open.
        /// </summary>
        public static Nt_07_00 nt_07_00 = null;

        private comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Read once, when the form is constructed. Every query and insert below filters by this
        /// company id.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// This namespace goes on both the evento root and the envEvento wrapper.
        /// </summary>
        private const string ns = "http://www.portalfiscal.inf.br/nfe";

        /// <summary>
        /// Null means no authorized NF-e is loaded. btnEnviar_Click returns at once in that case.
        /// </summary>
        private DataRow drNFe;
        /// <summary>
        /// The opened request row. A cancellation needs it for its own number and protocol.
        /// </summary>
        private DataRow drPedido;
        /// <summary>
        /// Holds one row per NF-e item. numItem is the 1-based position in record_id order, and
        /// qtde_prorrogar is the only column the user edits.
        /// </summary>
        private DataTable dtItens = new DataTable();

        public TextBox txtPedido;
        public TextBox txtNota;
        private Label lblChave;
        private Label lblCliente;
        private Label lblSituacao;
        private ComboBox cbEvento;
        private DataGridView gridItens;
        private Button btnLocPedido;
        private Button btnLocNota;
        private Button btnEnviar;

        public Nt_07_00()
        {
            txtPedido = new TextBox();
            txtNota = new TextBox();
            lblChave = new Label();
            lblCliente = new Label();
            lblSituacao = new Label();
            cbEvento = new ComboBox();
            gridItens = new DataGridView();
            btnLocPedido = new Button();
            btnLocNota = new Button();
            btnEnviar = new Button();
            SuspendLayout();

            txtPedido.Width = 80;
            txtPedido.PreviewKeyDown += new PreviewKeyDownEventHandler(txtPedido_PreviewKeyDown);
            txtNota.Width = 80;
            txtNota.PreviewKeyDown += new PreviewKeyDownEventHandler(txtNota_PreviewKeyDown);
            btnLocPedido.Text = "...";
            btnLocPedido.Width = 30;
            // The locator dialogs are modal, and nothing is read back from them here.
            btnLocPedido.Click += delegate { new Nt_07_01().ShowDialog(); };
            btnLocNota.Text = "...";
            btnLocNota.Width = 30;
            btnLocNota.Click += delegate { new Nt_07_10().ShowDialog(); };
            cbEvento.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEvento.Width = 330;
            cbEvento.Items.AddRange(new object[] {
                "111500 - Pedido de Prorrogação 1º prazo", "111501 - Pedido de Prorrogação 2º prazo",
                "111502 - Cancelamento de Pedido de Prorrogação 1º prazo", "111503 - Cancelamento de Pedido de Prorrogação 2º prazo" });
            cbEvento.SelectedIndex = 0;
            lblChave.AutoSize = lblCliente.AutoSize = lblSituacao.AutoSize = true;
            btnEnviar.Text = "Enviar evento";
            btnEnviar.AutoSize = true;
            // Enabled only at the end of a successful NF-e load.
            btnEnviar.Enabled = false;
            btnEnviar.Click += new EventHandler(btnEnviar_Click);

            dtItens.Columns.Add("numItem", typeof(int));
            dtItens.Columns.Add("codigo", typeof(string));
            dtItens.Columns.Add("produto", typeof(string));
            dtItens.Columns.Add("quantidade", typeof(decimal));
            dtItens.Columns.Add("qtde_prorrogar", typeof(decimal));
            gridItens.Dock = DockStyle.Fill;
            gridItens.AllowUserToAddRows = false;
            gridItens.DataSource = dtItens;
            gridItens.DataBindingComplete += delegate
            {
                // This runs after every rebind, because the grid's generated columns start out
                // editable.
                foreach (DataGridViewColumn c in gridItens.Columns) c.ReadOnly = c.Name != "qtde_prorrogar";
            };

            FlowLayoutPanel topo = new FlowLayoutPanel();
            topo.Dock = DockStyle.Top;
            topo.Height = 64;
            topo.Controls.AddRange(new Control[] {
                Rotulo("Pedido"), txtPedido, btnLocPedido, Rotulo("NF-e"), txtNota, btnLocNota, lblSituacao,
                Rotulo("Evento"), cbEvento, Rotulo("Chave"), lblChave, Rotulo("Cliente"), lblCliente });
            FlowLayoutPanel rodape = new FlowLayoutPanel();
            rodape.Dock = DockStyle.Bottom;
            rodape.Height = 34;
            rodape.Controls.Add(btnEnviar);

            ClientSize = new Size(820, 460);
            // The Fill grid is added before the docked panels, so it takes only the space that
            // topo and rodape leave.
            Controls.Add(gridItens);
            Controls.Add(topo);
            Controls.Add(rodape);
            Name = "Nt_07_00";
            Text = "PEDIDO DE PRORROGAÇÃO - NF-e";
            Load += delegate { nt_07_00 = this; };
            // The reference is cleared only if it still points to this instance, so closing a
            // second copy does not clear the first.
            FormClosed += delegate { if (nt_07_00 == this) nt_07_00 = null; };
            ResumeLayout(false);
        }

        private static Label Rotulo(string texto)
        {
            Label l = new Label();
            l.Text = texto;
            l.AutoSize = true;
            // The top margin of 6 lines the captions up with the text boxes beside them.
            l.Margin = new Padding(3, 6, 3, 0);
            return l;
        }

        /// <summary>
        /// Gives the first six characters of the selected item, for example "111502 - Cancelamento
        /// ..." gives "111502". Every combo item must therefore start with its six-digit code.
        /// </summary>
        private string Evento { get { return cbEvento.Text.Substring(0, 6); } }

        /// <summary>Enter no número da NF-e abre a nota autorizada e os seus itens.</summary>
        public void txtNota_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Enter) return;
            int nota;
            // Text that is not a number returns before anything is cleared.
            if (!int.TryParse(txtNota.Text.Trim(), out nota)) return;

            // The old NF-e, its items and the button are reset before the query, so a failed
            // lookup leaves nothing loaded and sending disabled.
            drNFe = null;
            dtItens.Rows.Clear();
            // O pedido aberto é de outra NF-e: não vale para a que vai ser aberta (o cancelamento iria para ele).
            if (drPedido != null && Convert.ToInt32(drPedido["numero"]) != nota)
            {
                drPedido = null;
                txtPedido.Text = lblSituacao.Text = string.Empty;
            }
            lblChave.Text = lblCliente.Text = string.Empty;
            btnEnviar.Enabled = false;

            DataTable dt = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT n.nota, n.cliente_id, n.nfe_chave_acesso, n.protocolo_nfe, n.status, d.nome FROM nota n LEFT JOIN diversos d ON d.record_id = n.cliente_id " +
                " WHERE n.empresa_id = @empresa AND n.nota = @nota AND n.uso = 6 AND n.modelo_nota = 9",
                new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@nota", nota))).Tables[0];
            // A row without protocolo_nfe counts as not authorized, and drNFe stays null.
            if (dt.Rows.Count == 0 || dt.Rows[0]["protocolo_nfe"].ToString().Trim() == string.Empty)
            {
                MessageBox.Show("NF-e autorizada não encontrada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            drNFe = dt.Rows[0];
            lblChave.Text = drNFe["nfe_chave_acesso"].ToString().Trim();
            lblCliente.Text = drNFe["nome"].ToString().Trim();

            // The items come from nota_item with uso 6 and modelo 9 in record_id order. That order
            // fixes numItem, which becomes the event's item number, so the third row is item 3.
            DataTable itens = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT codigo, produto, quantidade FROM nota_item WHERE empresa_id = @empresa AND nota = @nota AND uso = @uso AND modelo_nota = @modelo ORDER BY record_id",
                new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@nota", nota), new NpgsqlParameter("@uso", 6), new NpgsqlParameter("@modelo", 9))).Tables[0];
            for (int i = 0; i < itens.Rows.Count; i++)
            {
                // A null quantity is read as 0. qtde_prorrogar starts at the full quantity, so by
                // default each whole item is requested.
                decimal qtde = itens.Rows[i]["quantidade"] == DBNull.Value ? 0 : Convert.ToDecimal(itens.Rows[i]["quantidade"]);
                dtItens.Rows.Add(i + 1, itens.Rows[i]["codigo"].ToString(), itens.Rows[i]["produto"].ToString(), qtde, qtde);
            }
            btnEnviar.Enabled = true;
        }

        /// <summary>Enter no número do pedido abre o pedido feito e a NF-e dele.</summary>
        public void txtPedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Enter) return;
            int pedido;
            // Text that is not a number is ignored, and the current state is kept.
            if (!int.TryParse(txtPedido.Text.Trim(), out pedido)) return;

            // In a request row, numero holds the NF-e number, especie the event code, and
            // protocolo_nfe the event's own protocol.
            DataTable dt = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT nota, numero, especie, status, estornada, protocolo_nfe, nfe_chave_acesso FROM nota WHERE empresa_id = @empresa AND nota = @nota AND uso = 26 AND modelo_nota = 26",
                new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@nota", pedido))).Tables[0];
            if (dt.Rows.Count == 0)
            {
                // When no request is found, drPedido and the status are cleared, but any NF-e
                // already loaded stays.
                drPedido = null;
                lblSituacao.Text = string.Empty;
                MessageBox.Show("Pedido de prorrogação não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            drPedido = dt.Rows[0];
            // status false shows Cancelada; otherwise estornada true shows Aberta and false shows
            // Fechada. Rows inserted by this form start with status true and estornada false.
            lblSituacao.Text = !Convert.ToBoolean(drPedido["status"]) ? "Cancelada" : Convert.ToBoolean(drPedido["estornada"]) ? "Aberta" : "Fechada";
            // Selects the item whose text starts with especie, so especie 111501 gives index 1.
            // When nothing matches, the current selection stays.
            for (int i = 0; i < cbEvento.Items.Count; i++)
                if (cbEvento.Items[i].ToString().StartsWith(drPedido["especie"].ToString().Trim())) cbEvento.SelectedIndex = i;
            txtNota.Text = drPedido["numero"].ToString();
            // drPedido["numero"] equals this NF-e number, so the handler keeps drPedido. The
            // handler also resets every qtde_prorrogar to the full quantity.
            txtNota_PreviewKeyDown(txtNota, new PreviewKeyDownEventArgs(Keys.Return));

            // As quantidades pedidas por item, gravadas com o pedido (nota_item uso 26).
            DataTable pedidas = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT item, quantidade FROM nota_item WHERE empresa_id = @empresa AND nota = @nota AND uso = 26 AND modelo_nota = 26",
                new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@nota", pedido))).Tables[0];
            // When the request has no stored items, the full NF-e quantities loaded just above
            // stay in place.
            if (pedidas.Rows.Count == 0) return;
            foreach (DataRow item in dtItens.Rows)
            {
                DataRow[] pedida = pedidas.Select("item = " + item["numItem"]);
                // Items are matched by item number, and an item the request lacks gets 0. For a
                // request that stored items 1 and 3, item 2 becomes 0 and is left out of any later
                // send.
                item["qtde_prorrogar"] = pedida.Length > 0 ? Convert.ToDecimal(pedida[0]["quantidade"]) : 0m;
            }
        }

        /// <summary>Monta, assina e envia o evento; registrado (135/136), grava o pedido (nota uso 26).</summary>
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            if (drNFe == null) return;
            bool cancelamento = Evento == "111502" || Evento == "111503";
            // A cancellation needs an opened request that already holds a protocol.
            if (cancelamento && (drPedido == null || drPedido["protocolo_nfe"].ToString().Trim() == string.Empty))
            {
                MessageBox.Show("Abra o pedido de prorrogação que será cancelado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataTable emitente = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT cgc_cic, uf FROM diversos WHERE record_id = @empresa", new NpgsqlParameter("@empresa", Empresa))).Tables[0];
            // The ambiente value is the empresa_parametro row with item 47.
            DataTable ambiente = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @empresa AND item = 47", new NpgsqlParameter("@empresa", Empresa))).Tables[0];
            // With no emitter row the method returns without any message.
            if (emitente.Rows.Count == 0) return;

            carta_correcao evento = new carta_correcao("4.00", true);
            // tpAmb is the stored value plus 1, so 0 gives 1, and it is 2 when the parameter row
            // is missing.
            evento.vAmbiente = ambiente.Rows.Count > 0 ? Convert.ToInt32(ambiente.Rows[0]["campo_valor"]) + 1 : 2;
            // cOrgao is the first two digits of the code that codigo_municipio returns for the
            // emitter's UF, right-padded with zeros when it is shorter.
            evento.vUF = Convert.ToInt32(evento.codigo_municipio(emitente.Rows[0]["uf"].ToString().Trim()).ToString().PadRight(2, '0').Substring(0, 2));
            evento.oCertificado = evento.pega_certificado();
            // The stored certificate is used first. If there is none, the user is asked to pick
            // one, and cancelling that choice aborts the send.
            if (evento.oCertificado == null && !evento.SelecionarCertificado()) return;

            string chave = drNFe["nfe_chave_acesso"].ToString().Trim();
            // Only the digits are kept. An 11-digit result is sent as CPF and any other length as
            // CNPJ.
            string cnpj = utilitarios.RetornaNumeros(emitente.Rows[0]["cgc_cic"].ToString());
            // The Id is "ID", the event code, the access key, then sequence "01", which matches
            // nSeqEvento 1 below.
            string id = "ID" + Evento + chave + "01";

            StringBuilder det = new StringBuilder();
            if (cancelamento)
            {
                // Rebuilds the Id of the request being cancelled from the original code: 111502
                // cancels 111500 and 111503 cancels 111501, with the same key and sequence.
                string eventoPedido = Evento == "111502" ? "111500" : "111501";
                det.Append("<descEvento>Cancelamento de Pedido de Prorrogacao</descEvento>");
                det.Append("<idPedidoCancelado>ID" + eventoPedido + chave + "01</idPedidoCancelado>");
                // This nProt is the protocol the request received when it was registered, not the
                // NF-e's protocol.
                det.Append("<nProt>" + SecurityElementEscape(drPedido["protocolo_nfe"].ToString().Trim()) + "</nProt>");
            }
            else
            {
                det.Append("<descEvento>Pedido de Prorrogacao</descEvento>");
                det.Append("<nProt>" + SecurityElementEscape(drNFe["protocolo_nfe"].ToString().Trim()) + "</nProt>");
                foreach (DataRow item in dtItens.Rows)
                {
                    decimal qtde = item["qtde_prorrogar"] == DBNull.Value ? 0 : Convert.ToDecimal(item["qtde_prorrogar"]);
                    // Items whose quantity is zero, empty or negative are left out of the request.
                    if (qtde <= 0) continue;
                    // Quantities use four decimals and a dot whatever the culture, so 12.5 becomes
                    // "12.5000".
                    det.Append("<itemPedido numItem=\"" + item["numItem"] + "\"><qtdeItem>" + qtde.ToString("0.0000", CultureInfo.InvariantCulture) + "</qtdeItem></itemPedido>");
                }
            }

            string xml = "<evento xmlns=\"" + ns + "\" versao=\"1.00\"><infEvento Id=\"" + id + "\">" +
                         "<cOrgao>" + evento.vUF + "</cOrgao><tpAmb>" + evento.vAmbiente + "</tpAmb>" +
                         (cnpj.Length == 11 ? "<CPF>" + cnpj + "</CPF>" : "<CNPJ>" + cnpj + "</CNPJ>") +
                         "<chNFe>" + chave + "</chNFe><dhEvento>" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + DateTime.Now.ToString("zzz") + "</dhEvento>" +
                         "<tpEvento>" + Evento + "</tpEvento><nSeqEvento>1</nSeqEvento><verEvento>1.00</verEvento>" +
                         "<detEvento versao=\"1.00\">" + det + "</detEvento></infEvento></evento>";

            string assinado = evento.RotinaAssinatura(xml, "infEvento");
            // The result is taken as a status character followed by the signed XML. Only a leading
            // "0" counts as success, and any other text is shown as the error.
            if (assinado == null || !assinado.StartsWith("0"))
            {
                MessageBox.Show("Problemas ao assinar o XML !!!\n\n" + assinado, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Substring(1) drops that status character. The signed event is wrapped in a lot
                // whose idLote is 1, padded to 15 digits.
                evento.enviar_xml("<envEvento xmlns=\"" + ns + "\" versao=\"1.00\"><idLote>" + "1".PadLeft(15, '0') + "</idLote>" + assinado.Substring(1) + "</envEvento>");
            }
            finally
            {
                // The cursor is restored even if enviar_xml throws.
                this.Cursor = Cursors.Default;
            }
            // Either an error text or an empty response stops the flow before anything is parsed.
            if (!string.IsNullOrEmpty(evento.ErroRetorno) || string.IsNullOrEmpty(evento.vStrXmlRetorno))
            {
                MessageBox.Show("Problemas ao enviar o evento !!!\n\n[Erro]\n" + evento.ErroRetorno, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            XmlDocument retorno = new XmlDocument();
            retorno.LoadXml(evento.vStrXmlRetorno);
            XmlNodeList inf = retorno.GetElementsByTagName("infEvento");
            // Uses the first infEvento in the response, or the root element when there is none.
            XmlNode no = inf.Count > 0 ? inf[0] : retorno.DocumentElement;
            string cStat = Filho(no, "cStat"), xMotivo = Filho(no, "xMotivo"), nProt = Filho(no, "nProt");
            // Only 135 and 136 count as registered. Any other status, including an empty one,
            // writes nothing to the database.
            if (cStat != "135" && cStat != "136")
            {
                MessageBox.Show("Evento rejeitado!\n\n" + cStat + " - " + xMotivo, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (cancelamento)
            {
                // A cancellation marks the stored request with status false and keeps the
                // cancellation protocol in motivo_cancelamento. Reopening it then shows
                // "Cancelada".
                sql_.RetornaUpdate(comandos_sql.ComParametros(
                    "UPDATE nota SET status = false, motivo_cancelamento = @protocolo WHERE empresa_id = @empresa AND nota = @nota AND uso = 26 AND modelo_nota = 26",
                    new NpgsqlParameter("@protocolo", nProt), new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@nota", Convert.ToInt32(drPedido["nota"]))));
                txtPedido_PreviewKeyDown(txtPedido, new PreviewKeyDownEventArgs(Keys.Return));
            }
            else
            {
                // The next request number is the company's highest uso 26 number plus 1, so the
                // first request gets 1.
                long numero = sql_.RetornaScalar(comandos_sql.ComParametros(
                    "SELECT COALESCE(MAX(nota), 0) + 1 FROM nota WHERE empresa_id = @empresa AND uso = 26 AND modelo_nota = 26",
                    new NpgsqlParameter("@empresa", Empresa)));
                // numero stores the NF-e number that txtPedido_PreviewKeyDown reads back, especie
                // the event code, and protocolo_nfe the protocol a later cancellation will send.
                sql_.RetornaUpdate(comandos_sql.ComParametros(
                    "INSERT INTO nota (empresa_id, nota, numero, data_emissao, cliente_id, uso, modelo_nota, especie, status, estornada, nfe_chave_acesso, protocolo_nfe, lancamento) " +
                    " VALUES (@empresa, @nota, @numero, @data, @cliente, 26, 26, @evento, true, false, @chave, @protocolo, @lancamento)",
                    new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@nota", (int)numero),
                    new NpgsqlParameter("@numero", Convert.ToInt32(drNFe["nota"])), new NpgsqlParameter("@data", DateTime.Today),
                    new NpgsqlParameter("@cliente", drNFe["cliente_id"]), new NpgsqlParameter("@evento", Evento),
                    new NpgsqlParameter("@chave", chave), new NpgsqlParameter("@protocolo", nProt), new NpgsqlParameter("@lancamento", DateTime.Now)));
                foreach (DataRow item in dtItens.Rows)
                {
                    decimal qtde = item["qtde_prorrogar"] == DBNull.Value ? 0 : Convert.ToDecimal(item["qtde_prorrogar"]);
                    // As in the XML, only positive quantities are saved. item keeps numItem, so
                    // reopening maps each quantity back to its row.
                    if (qtde <= 0) continue;
                    sql_.RetornaUpdate(comandos_sql.ComParametros(
                        "INSERT INTO nota_item (empresa_id, nota, uso, modelo_nota, item, codigo, produto, quantidade) VALUES (@empresa, @nota, 26, 26, @item, @codigo, @produto, @quantidade)",
                        new NpgsqlParameter("@empresa", Empresa), new NpgsqlParameter("@nota", (int)numero), new NpgsqlParameter("@item", Convert.ToInt16(item["numItem"])),
                        new NpgsqlParameter("@codigo", item["codigo"].ToString()), new NpgsqlParameter("@produto", item["produto"].ToString()), new NpgsqlParameter("@quantidade", Convert.ToDouble(qtde))));
                }
                // Reopens the new request so the screen shows its number, status and saved
                // quantities.
                txtPedido.Text = numero.ToString();
                txtPedido_PreviewKeyDown(txtPedido, new PreviewKeyDownEventArgs(Keys.Return));
            }
            MessageBox.Show("Evento registrado!\nProtocolo: " + nProt, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Returns the inner text of the first direct child with this local name, so namespace
        /// prefixes do not matter. Deeper levels are not searched, and a missing child gives an
        /// empty string.
        /// </summary>
        private static string Filho(XmlNode no, string nome)
        {
            foreach (XmlNode f in no.ChildNodes)
                if (f.LocalName == nome) return f.InnerText;
            return string.Empty;
        }

        private static string SecurityElementEscape(string texto)
        {
            // Replaces <, >, &, quotes and apostrophes with XML entities before the protocol text
            // goes into the XML.
            return System.Security.SecurityElement.Escape(texto);
        }
    }
}
