/*
 * Loads, edits and saves production orders and posts their approvals. CarregarOP reads the order's
 * pedido row and all its pedido_item rows and spreads them by teto into the screen's tables.
 * SalvarOrdem does the reverse: it rewrites the header and deletes and reinserts every item in one
 * batch, so the column reuse in the two methods must stay mirrored. Shown must load the company
 * parameters before Novo, because Novo copies the standard process that CarregarEspecificacoes
 * puts in the standard-process fields. CriaPedidoParcial changes stock and sales data directly but
 * only marks the approval row in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Meus_Controles;
using Mestre.classes;
using Npgsql;
using padrao;
using utilitarios = padrao.utilitarios;

namespace estoque
{
    /// <summary>
    /// Core of the production order screen. A production order is a
    /// pedido uso 19 of the client whose material is processed (cliente_id, nota = the client's invoice, codigo/produto =
    /// the product, qtd_total = its quantity, pedido_original/ordem_producao = the process, numero_mesa = furnace,
    /// total_custo = weight cut, custo_medio = quantity returned without processing, observacao = specification,
    /// situacao true = closed). Its pedido_item rows (uso 19) keep, by teto: 0 the structure, 1 the product, 2 the process
    /// parameters, 3 the composition, 4 the approvals (partial billings), 5 the reworks/scrap, 6 the parts used by them.
    /// </summary>
    public partial class Op_06_00 : Form_pai2
    {
        /// <summary>
        /// Points to the open screen. It is set in the constructor and cleared on close only if it
        /// still points to this instance.
        /// </summary>
        public static Op_06_00 op_06_00;

        /// <summary>
        /// The uso value that marks production orders in pedido and pedido_item; the sales orders
        /// posted by CriaPedidoParcial use 1.
        /// </summary>
        private const int USO_OP = 19;
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Decimal places for quantities and unit values. These defaults stay unless parameters 53
        /// and 29 exist.
        /// </summary>
        public int casas_quantidade = 0;
        public int casas_unitario = 2;
        public comandos_sql ConsultaSQL = new comandos_sql();
        private sql_padrao1 sql_padrao_ = new sql_padrao1();
        public string StrSQL = "";
        private int pedidoAnterior = 0;
        private int cont_ped_estorno = 0;
        /// <summary>
        /// Set by the add-product and process-search buttons just before ChamaPesquisaProdutos, to
        /// record which of them opened the product search.
        /// </summary>
        private Control ControlePesquisar;
        private Re_05_00 re_05_00;
        private DataTable dtContasContabeis = new DataTable();
        /// <summary>
        /// Filled by CarregaEstrutura through Merge, so rows accumulate across calls until Novo
        /// clears the table.
        /// </summary>
        private DataTable dtEstruturaProd = new DataTable();
        /// <summary>
        /// Header row and raw item rows of the loaded order. CarregarOP replaces both tables with
        /// new ones on each load.
        /// </summary>
        public DataTable dtOrdemProducao = new DataTable();
        public DataTable dtOrdemItem = new DataTable();
        public DataTable dtEmpresaParametros = new DataTable();
        public DataTable dtUnidade = new DataTable();
        public DataTable dtNotasCompra = new DataTable();
        private DataTable dtPedConsParc = new DataTable();
        /// <summary>
        /// Parts used by reworks and scrap, one table for each tipo 1 to 4 of the teto 6 items;
        /// TabelaRetrabalho picks a table by that number.
        /// </summary>
        public DataTable dtEstruturaRetrabalho1 = Op_06_03.NovaTabela();
        public DataTable dtEstruturaRetrabalho2 = Op_06_03.NovaTabela();
        public DataTable dtSucataMont = Op_06_03.NovaTabela();
        public DataTable dtSucataBR = Op_06_03.NovaTabela();

        public Op_06_00()
        {
            InitializeComponent();
            op_06_00 = this;
            // The Tags hold database ids as text, and "0" means none chosen. SalvarOrdem parses
            // them to int, taking 0 for text it cannot read.
            txtCNPJCliente.Tag = "0";
            txtCodigoProduto.Tag = "0";
            txtCodigoProcesso.Tag = "0";
            txtCodigoProcessoPadrao.Tag = "0";
        }

        private void Op_06_00_Shown(object sender, EventArgs e)
        {
            // Parameters come first, because the decimal places below and the standard process
            // used by Novo both depend on them.
            CarregarParametros();
            CarregarUnidades();
            CarregarEspecificacoes();
            DataRow[] r = dtEmpresaParametros.Select("item = 29");
            if (r.Length > 0)
                casas_unitario = Convert.ToInt32(r[0]["campo_valor"]);
            r = dtEmpresaParametros.Select("item = 53");
            if (r.Length > 0)
                casas_quantidade = Convert.ToInt32(r[0]["campo_valor"]);
            // Example: casas_quantidade 3 gives format N3, so the structure's quantity and stock
            // columns show three decimals.
            colQtdeEstr.DefaultCellStyle.Format = "N" + casas_quantidade.ToString();
            colEstoqueEstr.DefaultCellStyle.Format = "N" + casas_quantidade.ToString();
            Novo();
            txtNumero.Focus();
        }

        private void Op_06_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (op_06_00 == this)
                op_06_00 = null;
        }

        #region Parâmetros

        /// <summary>Loads the company parameters the screen reads (29, 53 decimals; 60 the screen's own settings).</summary>
        public void CarregarParametros()
        {
            dtEmpresaParametros = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT item, campo_valor, campo_string, status FROM empresa_parametro WHERE empresa_id = @empresa AND item IN (29, 53, 60)",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
        }

        public void CarregarUnidades()
        {
            // Clearing and merging keeps the same DataTable object, so anything already bound to
            // dtUnidade sees the new rows.
            dtUnidade.Rows.Clear();
            dtUnidade.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM unidade ORDER BY abreviado").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Parameter 60 (written by btnSalvarParametros_Click): standard process code|description|id|specifications
        /// joined by ';'|partial-order flag|debit account|credit account|structure order.
        /// </summary>
        public void CarregarEspecificacoes()
        {
            dtEspecificacoes.Rows.Clear();
            DataRow[] p = dtEmpresaParametros.Select("item = 60");
            // With no parameter 60, or a string of one character or less, the standard process and
            // settings stay as they are.
            if (p.Length == 0 || p[0]["campo_string"].ToString().Trim().Length <= 1)
                return;
            // Each field is read only if the string is long enough, so a shorter string fills just
            // the leading settings. Example: 10|Processo|57|A;;B|true sets code 10, description
            // Processo and id 57, adds specifications A and B (the empty one is skipped) and
            // checks ckSepPedido; the accounts and structure order are left untouched.
            string[] campos = p[0]["campo_string"].ToString().Split('|');
            if (campos.Length > 0) txtCodigoProcessoPadrao.Text = campos[0];
            if (campos.Length > 1) txtDescProcessoPadrao.Text = campos[1];
            if (campos.Length > 2) txtCodigoProcessoPadrao.Tag = campos[2];
            if (campos.Length > 3)
                foreach (string esp in campos[3].Split(';'))
                    if (esp.Trim() != "")
                    {
                        DataRow r = dtEspecificacoes.NewRow();
                        r["mensagem"] = esp;
                        dtEspecificacoes.Rows.Add(r);
                    }
            bool separa;
            // A flag that is not true or false leaves the checkbox as it is.
            if (campos.Length > 4 && bool.TryParse(campos[4], out separa)) ckSepPedido.Checked = separa;
            if (campos.Length > 5) txtAuxDebito.Text = campos[5];
            if (campos.Length > 6) txtAuxCred.Text = campos[6];
            int ordem;
            // An order index beyond the combo's items is ignored.
            if (campos.Length > 7 && int.TryParse(campos[7], out ordem) && ordem < cbOrdemEstrutura.Items.Count) cbOrdemEstrutura.SelectedIndex = ordem;
        }

        #endregion

        #region Ordem

        /// <summary>Clears the screen for a new order; the process starts as the standard one of parameter 60.</summary>
        public void Novo()
        {
            txtNumero.Text = "";
            // The tables are cleared rather than replaced, so anything bound to these objects
            // stays attached.
            dtOrdemProducao.Rows.Clear();
            dtOrdemItem.Rows.Clear();
            dtEstrutura.Rows.Clear();
            dtEstruturaProd.Rows.Clear();
            dtParametros.Rows.Clear();
            dtComposicao.Rows.Clear();
            dtAprovacao.Rows.Clear();
            dtRetrabalho.Rows.Clear();
            dtNotasCompra.Rows.Clear();
            foreach (DataTable t in new[] { dtEstruturaRetrabalho1, dtEstruturaRetrabalho2, dtSucataMont, dtSucataBR })
                t.Rows.Clear();
            dtEmissao.Value = DateTime.Now;
            txtCNPJCliente.Text = ""; txtCNPJCliente.Tag = "0";
            txtCliente.Text = "";
            txtCodigoProduto.Text = ""; txtCodigoProduto.Tag = "0";
            txtNomeProduto.Text = "";
            txtItem.Text = "";
            // These amounts are text. CalculaTotais and SalvarOrdem parse them back with
            // double.TryParse in the current culture, and text it cannot read counts as 0.
            txtQtdeProduto.Text = "0,00";
            txtQtdeTotal.Text = "0,00";
            txtQtdSemBenef.Text = "0,00";
            txtPeso.Text = "0,00";
            txtForno.Text = "1";
            txtNota.Text = "0";
            txtEspecificacao.Text = "";
            // A new order starts with the standard process. A null standard Tag falls back to "0",
            // meaning no process id.
            txtCodigoProcesso.Text = txtCodigoProcessoPadrao.Text;
            txtDescProcesso.Text = txtDescProcessoPadrao.Text;
            txtCodigoProcesso.Tag = txtCodigoProcessoPadrao.Tag ?? "0";
            lblSituacao.Text = "Nova";
            pnPedParcial.Visible = false;
            HabilitaControles(true);
            btnImprimir.Enabled = false;
            btnPDF.Enabled = false;
            // There is no saved order to print, export or step back from yet.
            btnVoltarO.Enabled = false;
        }

        private void HabilitaControles(bool habilita)
        {
            // A closed order is shown with every edit button disabled and every grid read-only,
            // and the rework grid also stops offering its new-row line.
            btnSalvar.Enabled = habilita;
            btnFechar.Enabled = habilita;
            btnAddProduto.Enabled = habilita;
            btnAddAprovacao.Enabled = habilita;
            btnAddPar.Enabled = habilita;
            btnAddCoposicao.Enabled = habilita;
            btnPesquisaProcesso.Enabled = habilita;
            gridEstrutura.ReadOnly = !habilita;
            gridParametros.ReadOnly = !habilita;
            gridComposicao.ReadOnly = !habilita;
            gridRetrabalho.ReadOnly = !habilita;
            gridRetrabalho.AllowUserToAddRows = habilita;
        }

        /// <summary>Opens Op_06_01 (client, product and client's invoice of a new order), which fills this screen.</summary>
        private void btnNovaOrdem_Click(object sender, EventArgs e)
        {
            // The screen is cleared first so the modal Op_06_01 fills an empty screen. The dialog
            // is disposed once it closes.
            Novo();
            Op_06_01 escolha = new Op_06_01(0);
            escolha.ShowDialog();
            escolha.Dispose();
        }

        private void btnAddProduto_Click(object sender, EventArgs e)
        {
            ControlePesquisar = btnAddProduto;
            ChamaPesquisaProdutos();
        }

        private void btnPesquisaProcesso_Click(object sender, EventArgs e)
        {
            ControlePesquisar = txtCodigoProcesso;
            ChamaPesquisaProdutos();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Validation must pass before the user is even asked to confirm.
            if (!ValidarDados(true))
                return;
            if (DialogResult.Yes != MessageBox.Show("Deseja fechar a Ordem de Produção?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;
            // On success SalvarOrdem has written situacao true and put the order number in
            // txtNumero, so the Return handling of the number field then works on the saved,
            // closed order.
            if (SalvarOrdem(true))
            {
                txtNumero_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Return));
                MessageBox.Show("Ordem de Produção fechada com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            CriaRelatorio(0, "");
        }

        private void btnFecharPedParcial_Click(object sender, EventArgs e)
        {
            pnPedParcial.Visible = false;
        }

        /// <summary>Loads the order typed in txtNumero and its items, split by teto into the screen's tables.</summary>
        public void CarregarOP()
        {
            int numero;
            // A number that is not an integer does nothing.
            if (!int.TryParse(txtNumero.Text.Trim(), out numero))
                return;
            DataTable ordem = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT p.*, d.nome AS nome_cliente, d.cgc_cic AS cnpj_cliente FROM pedido p LEFT JOIN diversos d ON d.record_id = p.cliente_id " +
                " WHERE p.empresa_id = @empresa AND p.uso = @uso AND p.pedido = @pedido",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("uso", USO_OP), new NpgsqlParameter("pedido", numero))).Tables[0];
            // An unknown order shows a message and leaves the screen as it was, because Novo runs
            // only after the order is found.
            if (ordem.Rows.Count == 0)
            {
                MessageBox.Show("Ordem de Produção não encontrada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Novo();
            // Novo clears txtNumero, so the number is written back.
            txtNumero.Text = numero.ToString();
            dtOrdemProducao = ordem;
            DataRow op = ordem.Rows[0];
            // The LEFT JOIN adds each item's current stock, 0 when it has no stock row. Ordering
            // by teto, item and record_id fixes the order that rows take in every table below.
            dtOrdemItem = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT pi.*, COALESCE(e.quantidade, 0) AS estoque_atual FROM pedido_item pi LEFT JOIN estoque e ON e.record_id = pi.estoque_id " +
                " WHERE pi.empresa_id = @empresa AND pi.uso = @uso AND pi.pedido = @pedido ORDER BY pi.teto, pi.item, pi.record_id",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("uso", USO_OP), new NpgsqlParameter("pedido", numero))).Tables[0];

            if (op["emissao"] != DBNull.Value) dtEmissao.Value = Convert.ToDateTime(op["emissao"]);
            txtCNPJCliente.Tag = op["cliente_id"].ToString();
            txtCNPJCliente.Text = op["cnpj_cliente"].ToString();
            txtCliente.Text = op["nome_cliente"].ToString();
            txtNota.Text = Convert.ToString(op["nota"] == DBNull.Value ? 0 : op["nota"]);
            txtCodigoProduto.Text = op["codigo"].ToString();
            txtNomeProduto.Text = op["produto"].ToString();
            txtQtdeProduto.Text = Numero(op["qtd_total"]).ToString("n" + casas_quantidade);
            txtQtdeTotal.Text = Numero(op["total_pedido"]).ToString("n" + casas_quantidade);
            txtQtdSemBenef.Text = Numero(op["custo_medio"]).ToString("n" + casas_quantidade);
            txtPeso.Text = Numero(op["total_custo"]).ToString("n4");
            txtForno.Text = op["numero_mesa"].ToString();
            txtEspecificacao.Text = op["observacao"].ToString();
            txtCodigoProcesso.Text = op["pedido_original"].ToString();
            // The process id is kept in ordem_producao and goes into the Tag, 0 when null.
            txtCodigoProcesso.Tag = Convert.ToString(op["ordem_producao"] == DBNull.Value ? 0 : op["ordem_producao"]);
            txtDescProcesso.Text = op["nome_vendedor"].ToString();

            foreach (DataRow i in dtOrdemItem.Rows)
            {
                // teto is read through Numero because Item writes it as a double.
                switch (Convert.ToInt32(Numero(i["teto"])))
                {
                    case 0:
                        DataRow e = dtEstrutura.NewRow();
                        // Structure rows keep two ids: id_registro is the pedido_item row, and
                        // record_id is the stock product, which SalvarOrdem writes back as
                        // estoque_id.
                        e["id_registro"] = i["record_id"];
                        e["record_id"] = i["estoque_id"];
                        e["codigo"] = i["codigo"].ToString().Trim();
                        e["produto"] = i["produto"];
                        e["unidade"] = i["unidade"];
                        e["quantidade"] = Numero(i["quantidade"]);
                        e["qtd_original"] = Numero(i["quantidade"]);
                        e["estoque"] = Numero(i["estoque_atual"]);
                        e["tipo"] = i["decimaisq"].ToString();
                        // pis holds the factor. A value of 0 or null becomes 1, so the factor is
                        // never 0.
                        e["fator"] = Numero(i["pis"]) == 0 ? 1 : Numero(i["pis"]);
                        e["qtd_utilizada"] = Numero(i["frete"]);
                        e["custo_medio"] = Numero(i["unitario"]);
                        e["item_manual"] = i["custo"] != DBNull.Value && Convert.ToBoolean(i["custo"]);
                        dtEstrutura.Rows.Add(e);
                        break;
                    case 1:
                        // Only the item number and the product id come from the product row; code,
                        // name and quantity are taken from the header.
                        txtItem.Text = i["item"].ToString();
                        txtCodigoProduto.Tag = i["estoque_id"].ToString();
                        break;
                    case 2:
                        DataRow p = dtParametros.NewRow();
                        p["record_id"] = i["record_id"];
                        p["item"] = i["item"];
                        p["codigo"] = i["codigo"];
                        p["produto"] = i["produto"];
                        p["unidade"] = i["unidade"];
                        p["estoque_id"] = i["estoque_id"];
                        // Parameter rows reuse item columns: the expected value is in desconto,
                        // the tolerance text in observacao and the used flag in faturar_nfe.
                        p["valor_esperado"] = Numero(i["desconto"]);
                        p["tolerancia"] = i["observacao"];
                        p["utilizado"] = i["faturar_nfe"] != DBNull.Value && Convert.ToBoolean(i["faturar_nfe"]);
                        p["quantidade"] = Numero(i["quantidade"]);
                        p["imp_vii"] = Numero(i["imp_vii"]);
                        dtParametros.Rows.Add(p);
                        break;
                    case 3:
                        DataRow c = dtComposicao.NewRow();
                        c["record_id"] = i["record_id"];
                        c["estoque_id"] = i["estoque_id"];
                        c["codigo"] = i["codigo"];
                        c["composicao"] = i["produto"];
                        c["total_insumo"] = Numero(i["quantidade"]);
                        dtComposicao.Rows.Add(c);
                        break;
                    case 4:
                        DataRow a = dtAprovacao.NewRow();
                        a["record_id"] = i["record_id"];
                        // Approval dates are stored as text in tempo_produto, the invoice in n_os
                        // and the sales order number in lotes, where "0" means none.
                        a["data"] = i["tempo_produto"].ToString();
                        a["qtdFaturar"] = Numero(i["quantidade"]);
                        a["volume"] = Numero(i["peso"]);
                        a["nota"] = i["n_os"] == DBNull.Value ? 0 : i["n_os"];
                        a["pedido"] = string.IsNullOrEmpty(i["lotes"].ToString()) ? "0" : i["lotes"].ToString();
                        a["atualizou_estoque"] = i["atualizou_estoque"] != DBNull.Value && Convert.ToBoolean(i["atualizou_estoque"]);
                        // The action label depends on ckSepPedido, which Shown has already set
                        // from parameter 60. A posted approval offers Estornar; otherwise the
                        // label is Gerar Pedido or Baixar Est.
                        a["gera_ped"] = Convert.ToBoolean(a["atualizou_estoque"]) ? "Estornar" : (ckSepPedido.Checked ? "Gerar Pedido" : "Baixar Est.");
                        dtAprovacao.Rows.Add(a);
                        break;
                    case 5:
                        DataRow r = dtRetrabalho.NewRow();
                        r["record_id"] = i["record_id"];
                        r["data"] = i["tempo_produto"].ToString();
                        r["forno"] = i["grade"].ToString();
                        r["pedido"] = string.IsNullOrEmpty(i["lotes"].ToString()) ? "0" : i["lotes"].ToString();
                        // Rework quantities 1 and 2 are in quantidade and desconto, and the two
                        // scrap quantities are in frete and seguro.
                        r["retrabalho1"] = Numero(i["quantidade"]);
                        r["retrabalho2"] = Numero(i["desconto"]);
                        r["sucata_mont"] = Numero(i["frete"]);
                        r["sucata_br"] = Numero(i["seguro"]);
                        dtRetrabalho.Rows.Add(r);
                        break;
                    case 6:
                        // tipo chooses the target table. A tipo outside 1 to 4 gives null and the
                        // row is dropped, which matches SalvarOrdem writing only tipos 1 to 4.
                        DataTable destino = TabelaRetrabalho(Convert.ToInt32(i["tipo"] == DBNull.Value ? 0 : i["tipo"]));
                        if (destino == null)
                            break;
                        DataRow u = destino.NewRow();
                        // Here record_id holds the stock product id, and receita links the part to
                        // a rework, 0 when null.
                        u["record_id"] = i["estoque_id"];
                        u["codigo"] = i["codigo"];
                        u["produto"] = i["produto"];
                        u["unidade"] = i["unidade"];
                        u["quantidade"] = Numero(i["quantidade"]);
                        u["id_retrabalho"] = i["receita"] == DBNull.Value ? 0 : i["receita"];
                        destino.Rows.Add(u);
                        break;
                }
            }
            // Marks the loaded rows as unchanged, so only edits made after loading show as row
            // changes.
            foreach (DataTable t in new[] { dtEstrutura, dtParametros, dtComposicao, dtAprovacao, dtRetrabalho, dtEstruturaRetrabalho1, dtEstruturaRetrabalho2, dtSucataMont, dtSucataBR })
                t.AcceptChanges();

            // A null situacao counts as open, and a closed order is loaded read-only.
            bool fechada = op["situacao"] != DBNull.Value && Convert.ToBoolean(op["situacao"]);
            lblSituacao.Text = fechada ? "Fechada" : "Aberta";
            HabilitaControles(!fechada);
            btnImprimir.Enabled = true;
            btnPDF.Enabled = true;
            // Order 1 has no earlier order to go back to.
            btnVoltarO.Enabled = numero > 1;
            CalculaTotais();
            ColorirGridEstrutura();
        }

        private static double Numero(object valor)
        {
            return valor == null || valor == DBNull.Value || valor.ToString().Trim() == "" ? 0 : Convert.ToDouble(valor);
        }

        private DataTable TabelaRetrabalho(int modo)
        {
            // Maps the tipo of a teto 6 item to its table: 1 and 2 are the reworks, 3 and 4 the
            // scrap. Any other value gives null.
            switch (modo)
            {
                case 1: return dtEstruturaRetrabalho1;
                case 2: return dtEstruturaRetrabalho2;
                case 3: return dtSucataMont;
                case 4: return dtSucataBR;
            }
            return null;
        }

        /// <summary>Loads the structure (produtos_receita) of a product into dtEstruturaProd, in the order of parameter 60.</summary>
        public void CarregaEstrutura(string codigo)
        {
            // Combo index 1 orders components by stock type and then name; any other index keeps
            // the structure's own record order.
            string ordem = cbOrdemEstrutura.SelectedIndex == 1 ? " ORDER BY e.tipo, e.nome" : " ORDER BY p.record_id, p.codigo, p.componente";
            // The inner joins leave out components that have no stock row, or no unit for
            // medida_saida. Merge appends the rows without clearing dtEstruturaProd, so loading
            // two products keeps both structures.
            dtEstruturaProd.Merge(ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT e.record_id, p.codigo, p.componente, p.quantidade, p.quantidade AS qtd_original, e.unidade AS unidade_estocagem, e.medida_saida, e.medida_entrada, " +
                " p.custo, p.unidade AS unidade_estrutura, e.nome AS produto, e.record_id AS estoque_id, u.abreviado AS unidade, e.quantidade AS estoque, " +
                " e.abc AS tipo, e.qtd_estocagem, COALESCE(e.custo_medio, 0) AS custo_medio, p.record_id AS IdPc " +
                " FROM produtos_receita p, estoque e, unidade u WHERE u.record_id = e.medida_saida AND p.empresa_id = e.empresa_id " +
                " AND e.empresa_id = @empresa AND p.componente = e.codigo AND p.codigo = @codigo" + ordem,
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("codigo", codigo))).Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Quantity approved (billed) plus reworked, and what the order still has to produce: product quantity less the
        /// approved quantity and the quantity returned without processing.
        /// </summary>
        public void CalculaTotais()
        {
            double aprovado = 0, retrabalho = 0, sucata = 0;
            // Select() returns only current rows, so rows the user deleted are skipped instead of
            // throwing when read.
            foreach (DataRow a in dtAprovacao.Select())
                aprovado += Numero(a["qtdFaturar"]);
            foreach (DataRow r in dtRetrabalho.Select())
            {
                retrabalho += Numero(r["retrabalho1"]) + Numero(r["retrabalho2"]);
                sucata += Numero(r["sucata_mont"]) + Numero(r["sucata_br"]);
            }
            double produto = 0, sem_benef = 0;
            double.TryParse(txtQtdeProduto.Text, out produto);
            double.TryParse(txtQtdSemBenef.Text, out sem_benef);
            // Example: product 1000, approvals 400 and 300, reworks 50 and 20, scrap 10 and 5, and
            // 30 returned without processing. The total is 770 and the balance is 1000 - 700 - 30
            // - 15 = 255. Scrap lowers the balance but is not added to the total.
            txtQtdeTotal.Text = (aprovado + retrabalho).ToString("n" + casas_quantidade);
            lblSaldo.Text = "Saldo: " + (produto - aprovado - sem_benef - sucata).ToString("n" + casas_quantidade);
        }

        /// <summary>Structure rows: type 2 gray, type 4 light blue, manual items yellow; a row short on stock red.</summary>
        public void ColorirGridEstrutura()
        {
            // Later rules override earlier ones: first the type color, then yellow for manual
            // items, then red with white text when stock is below the quantity. Example: a type 2
            // manual row with stock 5 and quantity 8 ends up red.
            foreach (DataGridViewRow r in gridEstrutura.Rows)
            {
                DataRowView v = r.DataBoundItem as DataRowView;
                // Rows not bound to data, such as the new-row line, are skipped.
                if (v == null)
                    continue;
                Color cor = Color.White, letra = Color.Black;
                string tipo = v["tipo"].ToString();
                if (tipo == "2") cor = Color.LightGray;
                else if (tipo == "4") cor = Color.LightBlue;
                if (v["item_manual"] != DBNull.Value && Convert.ToBoolean(v["item_manual"])) cor = Color.LightYellow;
                if (Numero(v["estoque"]) < Numero(v["quantidade"]))
                {
                    cor = Color.Red;
                    letra = Color.White;
                }
                r.DefaultCellStyle.BackColor = cor;
                r.DefaultCellStyle.ForeColor = letra;
            }
        }

        /// <summary>
        /// Writes the order and all its items in one batch (a new order takes the next number of uso 19); with
        /// fechar_ordem the order is closed.
        /// </summary>
        public Boolean SalvarOrdem(Boolean fechar_ordem)
        {
            try
            {
                // Pending cell and binding-source edits are committed first, so the tables read
                // below hold what is on screen.
                gridEstrutura.EndEdit(); gridParametros.EndEdit(); gridComposicao.EndEdit(); gridAprovacao.EndEdit(); gridRetrabalho.EndEdit();
                bsEstrutura.EndEdit(); bsAprovacao.EndEdit(); bsRetrabalho.EndEdit(); bsComposicao.EndEdit();
                int numero;
                int.TryParse(txtNumero.Text.Trim(), out numero);
                List<string> lote = new List<string>();
                // The order is new when its number is 0 or less, or when no order of uso 19 has
                // that number. A typed number that does not exist yet is inserted as typed.
                bool nova = numero <= 0 || ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT 1 FROM pedido WHERE empresa_id = @empresa AND uso = @uso AND pedido = @pedido",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("uso", USO_OP), new NpgsqlParameter("pedido", numero))).Tables[0].Rows.Count == 0;
                // Example: if the company's highest production order is 57, the new one gets 58.
                if (numero <= 0)
                    numero = Convert.ToInt32(ConsultaSQL.RetornaScalar(comandos_sql.ComParametros(
                        "SELECT COALESCE(MAX(pedido), 0) + 1 FROM pedido WHERE empresa_id = @empresa AND uso = @uso",
                        new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("uso", USO_OP))));

                int cliente, produto_id, processo_id, nota;
                int.TryParse(Convert.ToString(txtCNPJCliente.Tag), out cliente);
                int.TryParse(Convert.ToString(txtCodigoProduto.Tag), out produto_id);
                int.TryParse(Convert.ToString(txtCodigoProcesso.Tag), out processo_id);
                int.TryParse(txtNota.Text.Trim(), out nota);
                double qtd, total, sem_benef, peso;
                double.TryParse(txtQtdeProduto.Text, out qtd);
                double.TryParse(txtQtdeTotal.Text, out total);
                double.TryParse(txtQtdSemBenef.Text, out sem_benef);
                double.TryParse(txtPeso.Text, out peso);
                // One parameter set serves both the INSERT and the UPDATE. itens is the number of
                // structure rows.
                NpgsqlParameter[] cabecalho =
                {
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("uso", (short)USO_OP), new NpgsqlParameter("pedido", numero),
                    new NpgsqlParameter("cliente", cliente), new NpgsqlParameter("nome", txtCliente.Text), new NpgsqlParameter("cgc", txtCNPJCliente.Text),
                    new NpgsqlParameter("emissao", dtEmissao.Value.Date), new NpgsqlParameter("nota", nota), new NpgsqlParameter("codigo", txtCodigoProduto.Text.Trim()),
                    new NpgsqlParameter("produto", txtNomeProduto.Text), new NpgsqlParameter("qtd", qtd), new NpgsqlParameter("total", total),
                    new NpgsqlParameter("sem_benef", sem_benef), new NpgsqlParameter("peso", peso), new NpgsqlParameter("forno", txtForno.Text.Trim()),
                    new NpgsqlParameter("especificacao", txtEspecificacao.Text), new NpgsqlParameter("processo", txtCodigoProcesso.Text.Trim()),
                    new NpgsqlParameter("processo_id", processo_id), new NpgsqlParameter("desc_processo", txtDescProcesso.Text),
                    new NpgsqlParameter("situacao", fechar_ordem), new NpgsqlParameter("itens", (short)dtEstrutura.Select().Length),
                    new NpgsqlParameter("hora", DateTime.Now.ToString("HH:mm"))
                };
                // A new order also gets lancamento equal to emissao, with em_uso and
                // atualizou_estoque false. The UPDATE leaves those columns alone.
                if (nova)
                    lote.Add(comandos_sql.ComParametros(
                        "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, lancamento, nota, codigo, produto, qtd_total, total_pedido, custo_medio, " +
                        " total_custo, numero_mesa, observacao, pedido_original, ordem_producao, nome_vendedor, situacao, itens, hora, em_uso, atualizou_estoque) VALUES " +
                        " (@empresa, @uso, @pedido, @cliente, @emissao, @emissao, @nota, @codigo, @produto, @qtd, @total, @sem_benef, @peso, @forno, @especificacao, " +
                        " @processo, @processo_id, @desc_processo, @situacao, @itens, @hora, false, false)", cabecalho));
                else
                    lote.Add(comandos_sql.ComParametros(
                        "UPDATE pedido SET cliente_id = @cliente, emissao = @emissao, nota = @nota, codigo = @codigo, produto = @produto, " +
                        " qtd_total = @qtd, total_pedido = @total, custo_medio = @sem_benef, total_custo = @peso, numero_mesa = @forno, observacao = @especificacao, " +
                        " pedido_original = @processo, ordem_producao = @processo_id, nome_vendedor = @desc_processo, situacao = @situacao, itens = @itens " +
                        " WHERE empresa_id = @empresa AND uso = @uso AND pedido = @pedido", cabecalho));

                // All items of the order are deleted and written again from the screen's tables,
                // so every save gives them new record_ids.
                lote.Add(comandos_sql.ComParametros("DELETE FROM pedido_item WHERE empresa_id = @empresa AND uso = @uso AND pedido = @pedido",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("uso", USO_OP), new NpgsqlParameter("pedido", numero)));

                // The product row takes item 1 without advancing the counter, so the structure
                // rows also number from 1. Composition, approvals and reworks each restart at 1,
                // parameters keep their own item, and teto 6 rows get 0.
                int item = 1;
                lote.Add(Item(numero, 1, item, produto_id, txtCodigoProduto.Text.Trim(), txtNomeProduto.Text, "", qtd, 0, new Dictionary<string, object>()));
                // Example: three structure rows get items 1, 2 and 3. The stock id comes from
                // record_id and the type goes to decimaisq.
                foreach (DataRow e in dtEstrutura.Select())
                    lote.Add(Item(numero, 0, item++, Convert.ToInt32(Numero(e["record_id"])), e["codigo"].ToString(), e["produto"].ToString(), e["unidade"].ToString(),
                        Numero(e["quantidade"]), Numero(e["custo_medio"]), new Dictionary<string, object> {
                            { "decimaisq", (short)Numero(e["tipo"]) }, { "pis", Numero(e["fator"]) }, { "frete", Numero(e["qtd_utilizada"]) },
                            { "custo", e["item_manual"] != DBNull.Value && Convert.ToBoolean(e["item_manual"]) } }));
                foreach (DataRow p in dtParametros.Select())
                    lote.Add(Item(numero, 2, Convert.ToInt32(Numero(p["item"])), Convert.ToInt32(Numero(p["estoque_id"])), p["codigo"].ToString(), p["produto"].ToString(),
                        p["unidade"].ToString(), Numero(p["quantidade"]), 0, new Dictionary<string, object> {
                            { "desconto", Numero(p["valor_esperado"]) }, { "observacao", p["tolerancia"].ToString() }, { "imp_vii", Numero(p["imp_vii"]) },
                            { "faturar_nfe", p["utilizado"] != DBNull.Value && Convert.ToBoolean(p["utilizado"]) } }));
                item = 1;
                foreach (DataRow c in dtComposicao.Select())
                    lote.Add(Item(numero, 3, item++, Convert.ToInt32(Numero(c["estoque_id"])), c["codigo"].ToString(), c["composicao"].ToString(), "",
                        Numero(c["total_insumo"]), 0, new Dictionary<string, object>()));
                item = 1;
                foreach (DataRow a in dtAprovacao.Select())
                    lote.Add(Item(numero, 4, item++, produto_id, txtCodigoProduto.Text.Trim(), txtNomeProduto.Text, "", Numero(a["qtdFaturar"]), 0, new Dictionary<string, object> {
                        { "tempo_produto", a["data"].ToString() }, { "peso", Numero(a["volume"]) }, { "n_os", Convert.ToInt32(Numero(a["nota"])) },
                        { "lotes", a["pedido"].ToString() }, { "atualizou_estoque", a["atualizou_estoque"] != DBNull.Value && Convert.ToBoolean(a["atualizou_estoque"]) } }));
                item = 1;
                foreach (DataRow r in dtRetrabalho.Select())
                {
                    int id_retrabalho = Convert.ToInt32(Numero(r["record_id"]));
                    lote.Add(Item(numero, 5, item++, produto_id, txtCodigoProduto.Text.Trim(), txtNomeProduto.Text, "", Numero(r["retrabalho1"]), 0, new Dictionary<string, object> {
                        { "tempo_produto", r["data"].ToString() }, { "grade", r["forno"].ToString() }, { "lotes", r["pedido"].ToString() },
                        { "desconto", Numero(r["retrabalho2"]) }, { "frete", Numero(r["sucata_mont"]) }, { "seguro", Numero(r["sucata_br"]) } }));
                }
                // Rework parts are written table by table, with tipo set to the table's number,
                // which matches TabelaRetrabalho on load.
                for (int modo = 1; modo <= 4; modo++)
                    foreach (DataRow u in TabelaRetrabalho(modo).Select())
                        lote.Add(Item(numero, 6, 0, Convert.ToInt32(Numero(u["record_id"])), u["codigo"].ToString(), u["produto"].ToString(), u["unidade"].ToString(),
                            Numero(u["quantidade"]), 0, new Dictionary<string, object> { { "tipo", modo }, { "receita", Convert.ToInt32(Numero(u["id_retrabalho"])) } }));

                log_empresa log_ = new log_empresa();
                // The header statement lote[0] goes to log_empresa, and the statements it returns
                // join the same list before RetornaUpdate runs it.
                log_.CriaLinhaLotesLog(lote[0], new DataTable(), 0, 0, -1, numero.ToString(), "pedido");
                lote.AddRange(log_.ExecutaLoteDadosGetSQL(Name));
                ConsultaSQL.RetornaUpdate(lote);
                // The number is shown only after a successful run, so a new order gets its number
                // on screen here.
                txtNumero.Text = numero.ToString();
                return true;
            }
            catch (Exception ex)
            {
                // On any error the screen keeps its data, txtNumero is left unchanged and the
                // caller gets false.
                MessageBox.Show("Erro ao salvar a Ordem de Produção:\n" + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sql_padrao_.relata_erros(Name, ex.Message, utilitarios.GetCurrentMethod(), ex.StackTrace);
                return false;
            }
        }

        /// <summary>INSERT of one pedido_item row of the order (uso 19) with the given teto and extra columns.</summary>
        private string Item(int pedido, int teto, int item, int estoque_id, string codigo, string produto, string unidade, double quantidade, double unitario,
            Dictionary<string, object> extras)
        {
            // Column names and parameters are built in the same order, and each parameter is named
            // after its column, so the VALUES list is just the columns with @ in front. produto_id
            // always repeats estoque_id.
            List<string> colunas = new List<string> { "empresa_id", "uso", "pedido", "teto", "item", "estoque_id", "produto_id", "codigo", "produto", "unidade", "quantidade", "unitario" };
            List<NpgsqlParameter> valores = new List<NpgsqlParameter>
            {
                new NpgsqlParameter("empresa_id", Empresa), new NpgsqlParameter("uso", USO_OP), new NpgsqlParameter("pedido", pedido),
                new NpgsqlParameter("teto", (double)teto), new NpgsqlParameter("item", (short)item), new NpgsqlParameter("estoque_id", estoque_id),
                new NpgsqlParameter("produto_id", estoque_id), new NpgsqlParameter("codigo", codigo ?? ""), new NpgsqlParameter("produto", produto ?? ""),
                new NpgsqlParameter("unidade", unidade ?? ""), new NpgsqlParameter("quantidade", quantidade), new NpgsqlParameter("unitario", unitario)
            };
            // Rows without their own flag are written as not posted; only approvals pass
            // atualizou_estoque. The dictionary passed in gets this key added.
            if (!extras.ContainsKey("atualizou_estoque"))
                extras["atualizou_estoque"] = false;
            // Each extra key becomes both a column name and a parameter name, so keys must be
            // pedido_item columns that are not already in the base list. Example: structure rows
            // append decimaisq, pis, frete, custo and atualizou_estoque.
            foreach (KeyValuePair<string, object> x in extras)
            {
                colunas.Add(x.Key);
                valores.Add(new NpgsqlParameter(x.Key, x.Value));
            }
            return comandos_sql.ComParametros("INSERT INTO pedido_item (" + string.Join(", ", colunas) + ") VALUES (" +
                string.Join(", ", colunas.Select(c => "@" + c)) + ")", valores.ToArray());
        }

        /// <summary>
        /// Posts an approval of the current row of gridAprovacao: the structure's type 2 parts used by the approved quantity
        /// (plus the reworks of the same order) leave the stock and, with gera_pedido, a sales order (pedido uso 1) of the
        /// approved quantity of the product goes to the client, with its first instalment in caixa_movimento.
        /// </summary>
        public bool CriaPedidoParcial(double quantidade, bool gera_pedido, bool atualiza_estoque)
        {
            try
            {
                // Works on the approval row that is current in bsAprovacao. With no current row,
                // the first access fails and the catch shows a message.
                DataRowView aprovacao = (DataRowView)bsAprovacao.Current;
                List<string> lote = new List<string>();
                double total = quantidade;
                // Reworks recorded against the same sales order number as the approval add to the
                // quantity that consumes parts. Example: an approval of 100 with pedido "0" and
                // reworks of 10 and 5 with pedido "0" give 115.
                foreach (DataRow r in dtRetrabalho.Select())
                    if (r["pedido"].ToString() == aprovacao["pedido"].ToString())
                        total += Numero(r["retrabalho1"]) + Numero(r["retrabalho2"]);
                // Only type '2' structure parts leave stock, each by its used quantity per unit
                // times the total, rounded to casas_quantidade. Example: 0.25 × 115 = 28.75, which
                // rounds to 29 with no decimals.
                if (atualiza_estoque)
                    foreach (DataRow e in dtEstrutura.Select("tipo = '2'"))
                        lote.Add(comandos_sql.ComParametros("UPDATE estoque SET quantidade = COALESCE(quantidade, 0) - @qtd WHERE record_id = @id",
                            new NpgsqlParameter("qtd", Math.Round(Numero(e["qtd_utilizada"]) * total, casas_quantidade)),
                            new NpgsqlParameter("id", Convert.ToInt32(Numero(e["record_id"])))));

                int pedido_venda = 0;
                if (gera_pedido)
                {
                    int cliente;
                    int.TryParse(Convert.ToString(txtCNPJCliente.Tag), out cliente);
                    int produto_id;
                    int.TryParse(Convert.ToString(txtCodigoProduto.Tag), out produto_id);
                    DataTable preco = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                        "SELECT COALESCE(valor, 0) AS valor, unidade FROM estoque WHERE record_id = @id", new NpgsqlParameter("id", produto_id))).Tables[0];
                    // A product missing from stock gives a unit price of 0. The value bills only
                    // the approved quantity, not the reworks: 100 × 12.345 = 1234.5.
                    double unitario = preco.Rows.Count > 0 ? Numero(preco.Rows[0]["valor"]) : 0;
                    double valor = Math.Round(quantidade * unitario, 2);
                    // The sales order number comes from NumeroMaximo(5) before the batch runs.
                    pedido_venda = sql_padrao_.NumeroMaximo(5);
                    // The sales order is written already closed (situacao true) and carries the
                    // approval's invoice number. It is tied to this production order through n_os
                    // and ordem_producao.
                    lote.Add(comandos_sql.ComParametros(
                        "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, lancamento, nota, itens, total_pedido, situacao, n_os, ordem_producao, hora, atualizou_estoque) " +
                        " VALUES (@empresa, 1, @pedido, @cliente, @hoje, @hoje, @nota, 1, @valor, true, @op, @op, @hora, @atualizou)",
                        new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido_venda), new NpgsqlParameter("cliente", cliente),
                        new NpgsqlParameter("nome", txtCliente.Text), new NpgsqlParameter("cgc", txtCNPJCliente.Text), new NpgsqlParameter("hoje", DateTime.Today),
                        new NpgsqlParameter("nota", Convert.ToInt32(Numero(aprovacao["nota"]))), new NpgsqlParameter("valor", valor),
                        new NpgsqlParameter("op", Convert.ToInt32(Numero(txtNumero.Text))), new NpgsqlParameter("hora", DateTime.Now.ToString("HH:mm")),
                        new NpgsqlParameter("atualizou", atualiza_estoque)));
                    lote.Add(comandos_sql.ComParametros(
                        "INSERT INTO pedido_item (empresa_id, uso, pedido, item, estoque_id, produto_id, codigo, produto, quantidade, unitario, atualizou_estoque) " +
                        " VALUES (@empresa, 1, @pedido, 1, @produto, @produto, @codigo, @nome, @qtd, @unitario, @atualizou)",
                        new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido_venda), new NpgsqlParameter("produto", produto_id),
                        new NpgsqlParameter("codigo", txtCodigoProduto.Text.Trim()), new NpgsqlParameter("nome", txtNomeProduto.Text),
                        new NpgsqlParameter("qtd", quantidade), new NpgsqlParameter("unitario", unitario), new NpgsqlParameter("atualizou", atualiza_estoque)));
                    // A single instalment, due today, for the whole value, with caixa_id -1 and
                    // status false.
                    lote.Add(comandos_sql.ComParametros(
                        "INSERT INTO caixa_movimento (empresa_id, caixa_id, tipo, vencimento, pedido, uso, parcela, parcelas, cnpj_cic, valor, diversos_id, nome_conta, hora, nota, data, status, convenio_id) " +
                        " VALUES (@empresa, -1, 1, @hoje, @pedido, 1, 1, 1, @cgc, @valor, @cliente, @nome, @hora, @nota, @agora, false, @op)",
                        new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("hoje", DateTime.Today), new NpgsqlParameter("pedido", pedido_venda),
                        new NpgsqlParameter("cgc", txtCNPJCliente.Text), new NpgsqlParameter("valor", valor), new NpgsqlParameter("cliente", cliente),
                        new NpgsqlParameter("nome", txtCliente.Text), new NpgsqlParameter("hora", DateTime.Now.ToString("HH:mm")),
                        new NpgsqlParameter("nota", Convert.ToInt32(Numero(aprovacao["nota"]))), new NpgsqlParameter("agora", DateTime.Now),
                        new NpgsqlParameter("op", Convert.ToInt32(Numero(txtNumero.Text)))));
                }
                // The stock changes, sales order and instalment run in one list. With neither
                // option set there is nothing to run.
                if (lote.Count > 0)
                    ConsultaSQL.RetornaUpdate(lote);
                // These changes stay in dtAprovacao until SalvarOrdem writes the approval as teto
                // 4, with the sales number in lotes and the flag in atualizou_estoque.
                if (pedido_venda > 0)
                    aprovacao["pedido"] = pedido_venda.ToString();
                aprovacao["atualizou_estoque"] = atualiza_estoque;
                // The row now offers Estornar even when no statement was run.
                aprovacao["gera_ped"] = "Estornar";
                bsAprovacao.EndEdit();
                CalculaTotais();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar o pedido:\n" + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sql_padrao_.relata_erros(Name, ex.Message, utilitarios.GetCurrentMethod(), ex.StackTrace);
                return false;
            }
        }

        /// <summary>Report of the order (Op_06_02: the structure and the order's header); tipo 0 on screen, 2 to a PDF file.</summary>
        public void CriaRelatorio(int tipo, string caminho)
        {
            Op_06_02 relatorio = new Op_06_02();
            // The report gets a copy of the structure, a snapshot that later edits do not change.
            relatorio.SetDataSource(dtEstrutura.Copy());
            relatorio.DataDefinition.ParameterFields["pedido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtNumero.Text));
            relatorio.DataDefinition.ParameterFields["cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtCliente.Text));
            relatorio.DataDefinition.ParameterFields["produto"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtCodigoProduto.Text + " - " + txtNomeProduto.Text));
            relatorio.DataDefinition.ParameterFields["quantidade"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtQtdeProduto.Text));
            relatorio.DataDefinition.ParameterFields["processo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtCodigoProcesso.Text + " - " + txtDescProcesso.Text));
            relatorio.DataDefinition.ParameterFields["especificacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtEspecificacao.Text));
            relatorio.DataDefinition.ParameterFields["dtEmissao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmissao.Value.Date));
            relatorio.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
            relatorio.DataDefinition.ParameterFields["casas_quantidade"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(casas_quantidade));
            // Tipo 0 shows the report on screen; any other value exports it to PDF.
            if (tipo == 0)
            {
                relatorios_crystal.AbreTela(relatorio);
                return;
            }
            // With no path given, the user picks a folder, and cancelling leaves SelectedPath
            // empty so nothing is exported. Example: order 58 is saved in the chosen folder as OP
            // 58.pdf.
            if (string.IsNullOrEmpty(caminho))
            {
                FolderBrowserDialog pasta = new FolderBrowserDialog();
                pasta.ShowDialog();
                if (string.IsNullOrEmpty(pasta.SelectedPath))
                    return;
                caminho = System.IO.Path.Combine(pasta.SelectedPath, "OP " + txtNumero.Text.Trim() + ".pdf");
            }
            try
            {
                DiskFileDestinationOptions destino = new DiskFileDestinationOptions();
                destino.DiskFileName = caminho;
                relatorio.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                relatorio.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                relatorio.ExportOptions.DestinationOptions = destino;
                relatorio.ExportOptions.FormatOptions = new PdfRtfWordFormatOptions();
                relatorio.Export();
                MessageBox.Show("Arquivo gerado com sucesso!\n" + caminho, "Criar PDF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sql_padrao_.relata_erros(Name, ex.Message, "CriaRelatorio()", ex.StackTrace);
            }
        }

        private void gridRetrabalho_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Defaults for a new rework row are today's date as text, in the same form CarregarOP
            // reads from tempo_produto, the header's furnace, and sales order "0".
            // CriaPedidoParcial pairs that "0" with approvals whose pedido is also "0".
            e.Row.Cells["colDataRetr"].Value = DateTime.Now.ToString("dd/MM/yyyy");
            e.Row.Cells["colFornoRetr"].Value = txtForno.Text;
            e.Row.Cells["colPedRetr"].Value = "0";
            e.Row.Cells["colRetr1"].Value = 0D;
            e.Row.Cells["colRetr2"].Value = 0D;
            e.Row.Cells["colSuc1"].Value = 0D;
            e.Row.Cells["colSuc2"].Value = 0D;
            e.Row.Cells["colIDRetr"].Value = 0L;
        }

        private void gridRetrabalho_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Totals are recalculated after every edited rework cell.
            CalculaTotais();
        }

        #endregion
    }
}
