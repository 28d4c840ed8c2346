/*
 * Drives the incoming CT-e screen. The constructor loads the states, the default cash account
 * (company parameter 26) and the newest open cash register, then clears the form. Toolbar handlers
 * open the payment plan, save, search, reverse or cancel. Reversal and cancellation hand the
 * document to estorno, and EstornoConcluido then rewrites the status and reloads. ValidarDados
 * gathers every missing field before a save, and the CriaSQL methods only build parameterized
 * insert commands for the ledger, counterpart, cash movement and payable titles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace nota
{
    /// <summary>
    /// Entrada de CT-e (nota uso/modelo 29, XML em nota_calculos tipo 29 com o estado em percentual:
    /// 0 aberto, 1 fechado, 3 cancelado): abertura da tela, barra de ferramentas, plano de pagamento
    /// (Cp_04_10), validação e os comandos do financeiro que SalvarDados grava.
    /// </summary>
    public partial class Cp_04_00
    {
        public Cp_04_00()
        {
            InitializeComponent();
            // Keeps the static reference on the newest window, and on close it is cleared only if
            // no newer instance has replaced it.
            cp_04_00 = this;
            FormClosed += delegate { if (cp_04_00 == this) cp_04_00 = null; };

            dtEstados = Consulta.RetornaDataSet("SELECT uf, nome_estado FROM estados WHERE uf IS NOT NULL ORDER BY uf").Tables[0];
            DataTable par = Consulta.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT p.campo_valor, c.descricao FROM empresa_parametro p LEFT JOIN contas c ON c.auxiliar = p.campo_valor AND c.empresa_id = p.empresa_id " +
                " WHERE p.empresa_id = @empresa AND p.item = 26", new NpgsqlParameter("empresa", Empresa))).Tables[0];
            // Parameter item 26 holds the auxiliary number of the cash account. When it is missing
            // or null, aux_conta_caixa and Nome_conta_caixa keep their prior values. The left join
            // leaves descricao null when no account matches, and a null value turns into an empty
            // string.
            if (par.Rows.Count > 0 && par.Rows[0]["campo_valor"] != DBNull.Value)
            {
                aux_conta_caixa = Convert.ToInt64(par.Rows[0]["campo_valor"]);
                Nome_conta_caixa = par.Rows[0]["descricao"].ToString();
            }
            // Takes the open register with the highest record_id. With none open, id_caixa stays
            // as it was, and ValidarDados then refuses any save that generates financeiro.
            DataTable caixa = Consulta.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT record_id FROM caixa WHERE empresa_id = @empresa AND status = true ORDER BY record_id DESC LIMIT 1",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            if (caixa.Rows.Count > 0)
                id_caixa = Convert.ToInt32(caixa.Rows[0]["record_id"]);
            LimpaCampos();
        }

        private void tbrNovo_Click(object sender, EventArgs e)
        {
            LimpaCampos();
        }

        /// <summary>Plano de pagamento do CT-e: as parcelas voltam em dtFinanceiro.</summary>
        private void btnFinanceiro_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null Tag into an empty string, so an unset emitente and one
            // stored as zero are both stopped here.
            if (Convert.ToString(txtCgcCicEmitente.Tag) == "0" || string.IsNullOrEmpty(Convert.ToString(txtCgcCicEmitente.Tag)))
            {
                MessageBox.Show("Informe o emitente do CT-e antes do financeiro!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The call is modal, so the handler returns only after the plan dialog closes. The
            // screen's Name goes along as the calling form.
            new Cp_04_10(Name).ShowDialog();
        }

        private void tbrSalvarCTe_Click(object sender, EventArgs e)
        {
            SalvarDados();
        }

        /// <summary>Estorna o CT-e fechado: o financeiro é desfeito e ele volta a ficar aberto.</summary>
        private void tbrEstornarCTe_Click(object sender, EventArgs e)
        {
            // Needs both a positive document number and a loaded dtCTe row, so a new, unsaved form
            // is ignored.
            if (numero_cte <= 0 || dtCTe.Rows.Count == 0)
                return;
            if (MessageBox.Show("Deseja estornar o CT-e " + numero_cte.ToString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The object is created only for its side effects. It receives the screen name, the
            // number as text, document type 29, the company and the open register.
            new Mestre.classes.estorno("Cp_04_00", numero_cte.ToString(), 29, Empresa, id_caixa);
        }

        /// <summary>Chamado pelo estorno ao terminar: o CT-e volta a aberto (ou fica cancelado) e é recarregado.</summary>
        public void EstornoConcluido()
        {
            // Percentual 3 marks a cancelled CT-e and 0 an open one. When cancelling, the nota row
            // gets estornada true and status false, and the reverse otherwise. Both updates are
            // sent in one call.
            int percentual = cancelando ? 3 : 0;
            List<string> sql = new List<string>
            {
                comandos_sql.ComParametros("UPDATE nota_calculos SET percentual = @percentual WHERE empresa_id = @empresa AND tipo_nota = 29 AND numero = @numero",
                    new NpgsqlParameter("percentual", percentual), new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", numero_cte)),
                comandos_sql.ComParametros("UPDATE nota SET estornada = @estornada, status = @status WHERE empresa_id = @empresa AND uso = 29 AND nota = @numero",
                    new NpgsqlParameter("estornada", cancelando), new NpgsqlParameter("status", !cancelando), new NpgsqlParameter("empresa", Empresa),
                    new NpgsqlParameter("numero", numero_cte))
            };
            Consulta.RetornaUpdate(sql);
            // The flag is reset here and the screen reloads from txtCTe, so it shows the stored
            // state after either path.
            cancelando = false;
            txtCTe.Text = numero_cte.ToString();
            CarregarCTe();
        }

        private bool cancelando = false;

        /// <summary>Cancela o CT-e de entrada: o financeiro é estornado e o documento fica cancelado.</summary>
        private void tbrCancelarCTe_Click(object sender, EventArgs e)
        {
            if (numero_cte <= 0 || dtCTe.Rows.Count == 0)
                return;
            if (MessageBox.Show("Deseja cancelar o CT-e " + numero_cte.ToString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The flag is true only while the estorno constructor runs, so EstornoConcluido counts
            // as a cancellation only if it is called during that construction. After the
            // constructor returns, the flag is false again either way.
            cancelando = true;
            new Mestre.classes.estorno("Cp_04_00", numero_cte.ToString(), 29, Empresa, id_caixa);
            cancelando = false;
        }

        private void btnLocalizaCTe_Click(object sender, EventArgs e)
        {
            new LocalizaCTe(this).ShowDialog();
        }

        /// <summary>Copia a chave de acesso do CT-e aberto.</summary>
        private void btnChave_Click(object sender, EventArgs e)
        {
            // Does nothing while no access key is loaded.
            if (string.IsNullOrEmpty(chave_cte))
                return;
            Clipboard.SetText(chave_cte);
            MessageBox.Show("Chave de acesso copiada:\n" + chave_cte, "CT-e", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Pesquisa dos CT-e de entrada (nota uso 29) por emissão e emitente ou número.</summary>
        private class LocalizaCTe : Localiza_Documento
        {
            private readonly Cp_04_00 tela;

            public LocalizaCTe(Cp_04_00 tela) : base("LOCALIZAR CT-E")
            {
                this.tela = tela;
            }

            protected override string Consulta(out NpgsqlParameter[] parametros)
            {
                // The query uses @empresa, @inicio, @fim and @filtro, so ParametrosPadrao must
                // supply all four names. The filter is tried against the emitente name without
                // regard to case and against the number as text.
                parametros = ParametrosPadrao();
                return "SELECT n.nota AS cte, n.data_emissao AS emissao, d.nome AS emitente, n.aliquota_inss AS valor, n.nfe_chave_acesso AS chave " +
                       " FROM nota n LEFT JOIN diversos d ON d.record_id = n.cofins " +
                       " WHERE n.empresa_id = @empresa AND n.uso = 29 AND n.data_emissao BETWEEN @inicio AND @fim " +
                       " AND (d.nome ILIKE @filtro OR CAST(n.nota AS text) LIKE @filtro) ORDER BY n.nota DESC";
            }

            protected override void Escolheu(DataRowView linha)
            {
                // The number is written to txtCTe before CarregarCTe runs, the same order
                // EstornoConcluido uses to reload.
                tela.txtCTe.Text = linha["cte"].ToString();
                tela.CarregarCTe();
            }
        }

        /// <summary>O que o CT-e precisa para ser gravado.</summary>
        private bool ValidarDados()
        {
            // Every failing check adds a label instead of returning early, so the user sees all
            // the problems in one message.
            List<string> erros = new List<string>();
            int n;
            // The number must be a positive integer. It is copied into numero_cte only while that
            // field is not yet positive, so a loaded CT-e keeps its number. Example: text 120 with
            // numero_cte 0 sets numero_cte to 120.
            if (!int.TryParse(txtNumeroCTe.Text.Trim(), out n) || n <= 0)
                erros.Add("Número do CT-e");
            else if (numero_cte <= 0)
                numero_cte = n;
            // The series only has to parse as an integer, so 0 passes.
            if (!int.TryParse(txtSerie.Text.Trim(), out n))
                erros.Add("Série");
            if (Tag0(txtCgcCicEmitente.Tag)) erros.Add("Emitente");
            if (Tag0(txtCgcCicTomador.Tag)) erros.Add("Tomador");
            if (Tag0(txtCgcCicRemetente.Tag)) erros.Add("Remetente");
            if (Tag0(txtCgcCicDestinatario.Tag)) erros.Add("Destinatário");
            // Expedidor and recebedor are optional, and a null Tag is set to 0 rather than
            // reported.
            if (txtCgcCicExpedidor.Tag == null) txtCgcCicExpedidor.Tag = 0;
            if (txtCgcCicRecebedor.Tag == null) txtCgcCicRecebedor.Tag = 0;
            if (cbModeloCTe.Text.Length < 2) erros.Add("Modelo do CT-e");
            double valor;
            if (!double.TryParse(txtTotalPrestServico.Text, out valor) || valor <= 0) erros.Add("Valor total da prestação");
            // An amount to receive or a tax total that fails to parse is reset to zero text
            // instead of blocking the save. The parse follows the current culture.
            if (!double.TryParse(txtValReceber.Text, out valor)) txtValReceber.Text = "0,00";
            if (!double.TryParse(txtValTotTributos.Text, out valor)) txtValTotTributos.Text = "0,00";
            // The payment plan, debit account and open register are required only when the CT-e
            // generates financeiro.
            if (!chNaoGeraFinanceiro.Checked)
            {
                if (dtFinanceiro.Rows.Count == 0) erros.Add("Financeiro (plano de pagamento)");
                long conta;
                if (!long.TryParse(txtContaAuxDebito.Text.Trim(), out conta))
                    erros.Add("Conta de débito");
                else
                {
                    // A debit account number that parses must also exist for the company. Its
                    // description is stored in Nome_conta_deb as a side effect of validation.
                    DataTable c = Consulta.RetornaDataSet(comandos_sql.ComParametros("SELECT descricao FROM contas WHERE empresa_id = @empresa AND auxiliar = @conta",
                        new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("conta", conta))).Tables[0];
                    if (c.Rows.Count == 0) erros.Add("Conta de débito " + conta.ToString() + " não cadastrada");
                    else Nome_conta_deb = c.Rows[0]["descricao"].ToString();
                }
                if (id_caixa <= 0) erros.Add("Caixa aberto");
            }
            if (erros.Count > 0)
            {
                MessageBox.Show("Verifique os campos:\n\n" + string.Join("\n", erros), "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// True means missing: null, not an integer, or not positive. Example: "abc" and "0" give
        /// true, and "15" gives false.
        /// </summary>
        private static bool Tag0(object tag)
        {
            int id;
            return tag == null || !int.TryParse(tag.ToString(), out id) || id <= 0;
        }

        /// <summary>
        /// Trims the text and cuts it to 50 characters, so a 60-character name keeps its first 50.
        /// </summary>
        private string Nome(string texto)
        {
            texto = texto.Trim();
            return texto.Length > 50 ? texto.Substring(0, 50) : texto;
        }

        /// <summary>Lançamento no corrente (conta, valor, histórico) do número comum do CT-e.</summary>
        public string CriaSQLCorrente(int historico_id, double valor, bool status, string complemento, int caixa_id, long aux_conta, int id_diversos,
            long auxCentroCusto, string historico, string nome_conta, int numero, string tipo, int pedido, bool contra, bool situacao, int titulo, int baixa,
            int nrocomum, DateTime data)
        {
            // Only builds the parameterized command, and running it is left to the caller.
            // numero_banco, cartao, operacao and convenio_id are fixed at 0, uso and modelo_nota
            // at 29, and pedido fills both pedido and nota. hora and lancamento come from the
            // clock, and data comes from the argument. Convert.ToInt32 throws if tipo is not
            // numeric text.
            return comandos_sql.ComParametros(
                "INSERT INTO corrente (empresa_id, historico_id, valor, data, status, complemento, caixa_id, auxiliar_conta, diversos_id, auxiliar_centrocusto, " +
                " historico, hora, nome_conta, lancamento, numero, tipo, numero_banco, cartao, operacao, convenio_id, pedido, contra, situacao, titulo, baixa, " +
                " nrocomum, uso, modelo_nota, nota) VALUES (@empresa, @historico_id, @valor, @data, @status, @complemento, @caixa, @conta, @diversos, @centro, " +
                " @historico, @hora, @nome_conta, @lancamento, @numero, @tipo, 0, 0, 0, 0, @pedido, @contra, @situacao, @titulo, @baixa, @nrocomum, 29, 29, @pedido)",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("historico_id", historico_id), new NpgsqlParameter("valor", valor),
                new NpgsqlParameter("data", data), new NpgsqlParameter("status", status), new NpgsqlParameter("complemento", complemento),
                new NpgsqlParameter("caixa", caixa_id), new NpgsqlParameter("conta", aux_conta), new NpgsqlParameter("diversos", id_diversos),
                new NpgsqlParameter("centro", auxCentroCusto), new NpgsqlParameter("historico", historico), new NpgsqlParameter("hora", DateTime.Now.ToString("HH:mm")),
                new NpgsqlParameter("nome_conta", Nome(nome_conta)), new NpgsqlParameter("lancamento", DateTime.Now), new NpgsqlParameter("numero", numero),
                new NpgsqlParameter("tipo", Convert.ToInt32(tipo)), new NpgsqlParameter("pedido", pedido), new NpgsqlParameter("contra", contra),
                new NpgsqlParameter("situacao", situacao), new NpgsqlParameter("titulo", titulo), new NpgsqlParameter("baixa", baixa),
                new NpgsqlParameter("nrocomum", nrocomum));
        }

        public string CriaSQLContraPartida(int partida, int contra, long nrocomum)
        {
            // Records the account pair partida and contra under nrocomum, and only the command
            // text is built.
            return comandos_sql.ComParametros("INSERT INTO contrapartida (empresa_id, conta, nrocomum, contra) VALUES (@empresa, @conta, @nrocomum, @contra)",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("conta", partida), new NpgsqlParameter("nrocomum", nrocomum),
                new NpgsqlParameter("contra", contra));
        }

        /// <summary>Parcela do CT-e (a pagar ao emitente) em caixa_movimento, uso e modelo 29.</summary>
        public string CriaSQLCaixaMovimento(int Pedido, double total, long nrocomum, int nota, int cupom, DateTime vencimento, int caixa_id,
            int tipo, int titulo, long auxiliar, int parcela, string banco, string agencia, string conta, string cheque)
        {
            // parcelas is taken from dtFinanceiro.Rows.Count, so the plan must be loaded when this
            // is built. cnpj_cic keeps only the digits of the emitente document, and diversos_id
            // is its Tag, which must be numeric. The row starts with status false, nrocomum fills
            // both numero and nrocomum, and null bank fields become empty strings.
            return comandos_sql.ComParametros(
                "INSERT INTO caixa_movimento (empresa_id, caixa_id, tipo, vencimento, pedido, uso, parcela, parcelas, cnpj_cic, valor, auxiliar, diversos_id, " +
                " nome_conta, hora, nota, cupom, data, status, numero, nrocomum, titulo, modelo_nota, historico, banco, agencia, conta, cheque) VALUES (@empresa, " +
                " @caixa, @tipo, @vencimento, @pedido, 29, @parcela, @parcelas, @cnpj, @valor, @auxiliar, @diversos, @nome, @hora, @nota, @cupom, @data, false, " +
                " @nrocomum, @nrocomum, @titulo, 29, 'CONHECIMENTO DE TRANSPORTE', @banco, @agencia, @conta, @cheque)",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("caixa", caixa_id), new NpgsqlParameter("tipo", tipo),
                new NpgsqlParameter("vencimento", vencimento), new NpgsqlParameter("pedido", Pedido), new NpgsqlParameter("parcela", parcela),
                new NpgsqlParameter("parcelas", dtFinanceiro.Rows.Count), new NpgsqlParameter("cnpj", padrao.utilitarios.RetornaNumeros(txtCgcCicEmitente.Text)),
                new NpgsqlParameter("valor", total), new NpgsqlParameter("auxiliar", auxiliar), new NpgsqlParameter("diversos", Convert.ToInt32(txtCgcCicEmitente.Tag)),
                new NpgsqlParameter("nome", Nome(txtEmitente.Text)), new NpgsqlParameter("hora", DateTime.Now.ToString("HH:mm")), new NpgsqlParameter("nota", nota),
                new NpgsqlParameter("cupom", cupom), new NpgsqlParameter("data", DateTime.Now), new NpgsqlParameter("nrocomum", nrocomum),
                new NpgsqlParameter("titulo", titulo), new NpgsqlParameter("banco", banco ?? ""), new NpgsqlParameter("agencia", agencia ?? ""),
                new NpgsqlParameter("conta", conta ?? ""), new NpgsqlParameter("cheque", cheque ?? ""));
        }

        /// <summary>Título a pagar ao emitente do CT-e.</summary>
        public string CriaSQLTitulos(int nrocomum, int seq_titulo, DateTime vencimento, double valor, int tipo, int parcela, string linha_digitavel,
            int seq_duplicata, int pedido, int parcelas)
        {
            // origem and nrocomum share one value, and saldo starts equal to valor. Example:
            // pedido 120, parcela 2 of 3 gives the complemento "CONHECIMENTO DE TRANSPORTE Nº 120
            // Parc: 2/3 " followed by the typeable line. emissao is the date part of dtEmissao.
            return comandos_sql.ComParametros(
                "INSERT INTO titulos (origem, vencimento, saldo, comissao, empresa_id, valor, situacao, baixas, complemento, nrocomum, titulo, posicao, " +
                " sispag, sequencia_duplicata, tipo, parcela, parcelas, nota, modelo_nota, uso, emissao) VALUES (@nrocomum, @vencimento, @valor, 0, " +
                " @empresa, @valor, true, 0, @complemento, @nrocomum, @titulo, false, false, @seq, @tipo, @parcela, @parcelas, @nota, 29, 29, @emissao)",
                new NpgsqlParameter("nrocomum", nrocomum), new NpgsqlParameter("vencimento", vencimento), new NpgsqlParameter("valor", valor),
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("titulo", seq_titulo), new NpgsqlParameter("seq", seq_duplicata),
                new NpgsqlParameter("complemento", "CONHECIMENTO DE TRANSPORTE Nº " + pedido + " Parc: " + parcela + "/" + parcelas + " " + linha_digitavel),
                new NpgsqlParameter("tipo", tipo), new NpgsqlParameter("parcela", parcela), new NpgsqlParameter("parcelas", parcelas),
                new NpgsqlParameter("diversos", Convert.ToInt32(txtCgcCicEmitente.Tag)), new NpgsqlParameter("nota", pedido),
                new NpgsqlParameter("emissao", dtEmissao.Value.Date));
        }
    }
}
