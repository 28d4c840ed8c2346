/*
 * Loads one quotation's supplier price lines into a table, works out each line's extra costs and
 * observation, and either shows a short summary or opens the report Ct_05_01 with them.
 * cria_relatorio runs one query that joins the quotation items (cotacao) to each supplier's
 * request (pedido uso 8), the supplier's registration and contacts, and the request's tipo 11
 * message. It then parses each message into custos and observacao. The summary label is always
 * refreshed. Only with visualizar does the method check for rows and pass the table and header
 * parameters to the report. dtRelatorio is replaced on every call, so the report always reflects
 * the latest query.
 */
namespace compras
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Mestre.classes;
    using Npgsql;

    /// <summary>
    /// Quotation report with options (opened from Ct_06_00, "Relatório com opções"): the quotation typed in txtNCot,
    /// all items or only the chosen ones, one page per supplier or not. cria_relatorio(false) loads the quotation and shows
    /// what it holds; cria_relatorio(true) (Visualizar) opens the report Ct_05_01.
    /// </summary>
    public class Ct_05_20 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set by the constructor to the newest instance. Ct_06_00.btnRelOpc_Click reaches the form
        /// it has just built through this field, so it only ever points at the most recently
        /// constructed form.
        /// </summary>
        public static Ct_05_20 RelCotacao;

        /// <summary>
        /// The company is read once, when the form is created; every query below filters on it.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql Consulta_SQL = new comandos_sql();
        /// <summary>
        /// Rebuilt by every cria_relatorio call rather than accumulated, so a previous quotation
        /// never leaks into the next report.
        /// </summary>
        private DataTable dtRelatorio = new DataTable();

        public TextBox txtNCot;
        public CheckBox ckEscolhidos;
        public CheckBox ckQuebrar;
        public Label lblResumo;
        public Button btnVisualizar;

        public Ct_05_20()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so callers that go through RelCotacao find the
            // text box and check boxes already created.
            RelCotacao = this;
        }

        /// <summary>
        /// Controls are built in code. The Visualizar button reloads and opens the report, while
        /// leaving txtNCot after an edit (Validated) only reloads the summary.
        /// </summary>
        private void InitializeComponent()
        {
            Label rotulo = new Label { Text = "Cotação:", Location = new Point(12, 15), AutoSize = true };
            txtNCot = new TextBox { Name = "txtNCot", Location = new Point(80, 12), Width = 100 };
            ckEscolhidos = new CheckBox { Name = "ckEscolhidos", Text = "Somente itens escolhidos", Location = new Point(12, 45), Width = 220 };
            ckQuebrar = new CheckBox { Name = "ckQuebrar", Text = "Uma página por fornecedor", Location = new Point(12, 70), Width = 220 };
            lblResumo = new Label { Name = "lblResumo", Location = new Point(12, 100), Size = new Size(340, 20) };
            btnVisualizar = new Button { Name = "btnVisualizar", Text = "Visualizar", Location = new Point(250, 10), Width = 100 };
            Controls.AddRange(new Control[] { rotulo, txtNCot, ckEscolhidos, ckQuebrar, lblResumo, btnVisualizar });
            Name = "Ct_05_20";
            Text = "RELATÓRIO DA COTAÇÃO";
            ClientSize = new Size(370, 130);
            StartPosition = FormStartPosition.CenterParent;
            btnVisualizar.Click += (s, e) => cria_relatorio(true);
            txtNCot.Validated += (s, e) => cria_relatorio(false);
        }

        /// <summary>
        /// Loads the quotation's supplier lines (pedidos uso 8), their costs (mensagens tipo 11) and, with visualizar,
        /// opens Ct_05_01 with them.
        /// </summary>
        public void cria_relatorio(bool visualizar)
        {
            int numero;
            // A number that fails to parse leaves numero at 0, so the query filters on quotation
            // 0.
            int.TryParse(txtNCot.Text.Trim(), out numero);
            // pedido_original is the array of uso 7 orders whose n_os is the quotation, cast to
            // text such as "{12,13}". custos (0) and observacao ('') are placeholders filled by
            // the loop below. telefone and email take the first tipo 1 and tipo 3 contact by
            // local. The condition (NOT @escolhidos OR c.escolhido) keeps every line when the box
            // is unchecked and only chosen lines when it is checked.
            dtRelatorio = Consulta_SQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT c.record_id, c.item, c.empresa_id, c.pedido, c.produto_id, c.codigo, c.quantidade, c.valor, c.escolhido, c.ipi, c.icms, u.abreviado AS unidade, c.cotacao, " +
                " CAST((SELECT array(SELECT pedido FROM pedido p1 WHERE p1.n_os = c.cotacao AND p1.empresa_id = p.empresa_id AND p1.uso = 7)) AS varchar) AS pedido_original, " +
                " p.pedido_original AS cod_pagamento, p.emissao, p.entrega, p.situacao, p.venda_dia AS prazo, p.cliente_id AS fornecedor_id, '' AS observacao, " +
                " d.nome AS fornecedor, d.cgc_cic, COALESCE(NULLIF(c.descricao, ''), e.nome) AS produto, p.uso, d.endereco, d.cep, d.cidade, d.estado, d.bairro, " +
                " CAST(0 AS double precision) AS custos, " +
                " (SELECT dc.descricao FROM diversos_contatos dc WHERE dc.tipo = 1 AND dc.empresa_id = d.record_id ORDER BY dc.local LIMIT 1) AS telefone, " +
                " (SELECT dc.descricao FROM diversos_contatos dc WHERE dc.tipo = 3 AND dc.empresa_id = d.record_id ORDER BY dc.local LIMIT 1) AS email, " +
                " (SELECT m.descricao FROM mensagens m WHERE m.empresa_id = c.empresa_id AND m.tipo = 11 AND m.numero = c.pedido LIMIT 1) AS mensagem " +
                " FROM cotacao c JOIN pedido p ON p.pedido = c.pedido AND p.empresa_id = c.empresa_id AND p.uso = 8 " +
                " JOIN diversos d ON d.record_id = p.cliente_id LEFT JOIN estoque e ON e.record_id = c.produto_id LEFT JOIN unidade u ON u.record_id = c.unidade " +
                " WHERE c.empresa_id = @empresa AND c.cotacao = @cotacao AND (NOT @escolhidos OR c.escolhido) ORDER BY p.pedido, c.item",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("cotacao", numero), new NpgsqlParameter("escolhidos", ckEscolhidos.Checked))).Tables[0];

            // "COST;value|COST;value:observation": custos is the sum of the values, observacao the text after ':'
            foreach (DataRow r in dtRelatorio.Rows)
            {
                // The split is limited to two parts, so any later ':' stays in the observation.
                // Example: "FRETE;10,00|SEGURO;5,50:Entrega rápida" gives
                // "FRETE;10,00|SEGURO;5,50" and "Entrega rápida". A null message becomes "",
                // giving a total of 0.
                string[] mensagem = r["mensagem"].ToString().Split(new[] { ':' }, 2);
                double total = 0;
                foreach (string c in mensagem[0].Split('|'))
                {
                    string[] partes = c.Split(';');
                    double v;
                    // Pieces with no ';' or with an unparsable value add nothing. Parsing uses the
                    // current culture: with comma decimals, 10,00 + 5,50 = 15.5.
                    if (partes.Length > 1 && double.TryParse(partes[1], out v))
                        total += v;
                }
                r["custos"] = total;
                // With no ':' the observation keeps the empty placeholder.
                if (mensagem.Length > 1)
                    r["observacao"] = mensagem[1];
            }

            // ToTable(true, ...) keeps distinct supplier ids. For example, 3 suppliers with 4
            // items each give "3 fornecedor(es), 12 linha(s)."
            int fornecedores = dtRelatorio.DefaultView.ToTable(true, "fornecedor_id").Rows.Count;
            lblResumo.Text = dtRelatorio.Rows.Count == 0 ? "Cotação sem itens." : fornecedores.ToString() + " fornecedor(es), " + dtRelatorio.Rows.Count.ToString() + " linha(s).";
            // The load from txtNCot stops here, after the summary.
            if (!visualizar)
                return;
            if (dtRelatorio.Rows.Count == 0)
            {
                MessageBox.Show("Não há itens para o relatório!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Ct_05_01 relatorio = new Ct_05_01();
            relatorio.SetDataSource(dtRelatorio);
            DataRow primeira = dtRelatorio.Rows[0];
            // Header values come from the first row, which is the lowest supplier request number.
            // A null situacao counts as open.
            bool aberta = primeira["situacao"] == DBNull.Value || Convert.ToBoolean(primeira["situacao"]);
            relatorio.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
            relatorio.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
            relatorio.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(numero.ToString()));
            relatorio.DataDefinition.ParameterFields["emissao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Convert.ToDateTime(primeira["emissao"]).ToString("dd/MM/yyyy")));
            relatorio.DataDefinition.ParameterFields["entrega"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(primeira["entrega"] == DBNull.Value ? "" : Convert.ToDateTime(primeira["entrega"]).ToString("dd/MM/yyyy")));
            // The braces of the array text are removed, so "{12,13}" prints as "12,13".
            relatorio.DataDefinition.ParameterFields["pedidos"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(primeira["pedido_original"].ToString().Replace("{", "").Replace("}", "")));
            relatorio.DataDefinition.ParameterFields["Situação"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(aberta ? "Aberto" : "Fechado"));
            // Decimal places come from the quotation screen when one is open; otherwise they
            // default to 0 for quantity and 2 for value.
            relatorio.DataDefinition.ParameterFields["casas_quantidade"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ct_06_00.ct_06_00 != null ? Ct_06_00.ct_06_00.casas_quantidade : 0));
            relatorio.DataDefinition.ParameterFields["casas_valor"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ct_06_00.ct_06_00 != null ? Ct_06_00.ct_06_00.casas_unitario : 2));
            relatorio.DataDefinition.ParameterFields["quebrar_pag"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(ckQuebrar.Checked));
            relatorios_crystal.AbreTela(relatorio);
        }
    }
}
