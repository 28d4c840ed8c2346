/*
 * Loads, edits, saves and checks a purchase quotation kept as one supplier request per supplier,
 * with the items and costs held in memory tables. txtNumero_Validating reads the suppliers, items
 * and cost messages, fills dtFornecedores, dtCotacaoItens, dtCusto, dtMensagens and dtEmail, then
 * sets the stage colors and which controls are editable. FiltraFornecedor narrows the item and
 * cost grids to the current supplier through binding filters. Adding a supplier or product changes
 * only the memory tables; removing a saved supplier writes at once. btnSalvarRequisicao_Click
 * writes everything in one batch and then reloads through txtNumero_Validating, and
 * ValidaFinalizarCotacao gates closing. EnviarEmail and btnLocCot_Click are helpers for mailing
 * and finding quotations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using Meus_Controles;
using Npgsql;

namespace compras
{
    /// <summary>
    /// Core of the quotation screen: a quotation (cotacao number) holds one
    /// purchase request per supplier (pedido uso 8, n_os = quotation, cliente_id = supplier, pedido_original = payment
    /// condition, venda_dia = delivery days, transferencia 1 = authorized, situacao false = closed, possui_cupom = e-mail
    /// sent), the supplier's prices per item (table cotacao, pedido = the supplier's request) and its extra costs and
    /// observation in mensagens tipo 11 ("COST;value|COST;value:observation", modelo_nota = quotation).
    /// </summary>
    public partial class Ct_06_00 : Form_pai2
    {
        /// <summary>
        /// Ct_05_20 reads the decimal places through this field and falls back to 0 and 2 when it
        /// is null.
        /// </summary>
        public static Ct_06_00 ct_06_00;

        #region Carregar

        /// <summary>Loads the quotation typed in txtNumero: suppliers, items, costs, e-mails and its situation.</summary>
        public void txtNumero_Validating(object sender, CancelEventArgs e)
        {
            int numero;
            // An empty, non-numeric, zero or negative number returns without touching the screen.
            if (!int.TryParse(txtNumero.Text.Trim(), out numero) || numero <= 0)
                return;

            // Nulls are replaced in SQL: situacao null counts as open, transferencia as 0,
            // possui_cupom as false. The e-mail prefers the first tipo 3 contact by local and
            // record_id, then d.email, then ''. requisicao is read from vendedor, which is where a
            // new request stores it on save.
            DataTable fornecedores = Consulta_SQL.RetornaDataSet(Mestre.classes.comandos_sql.ComParametros(
                "SELECT p.record_id, p.pedido, p.cliente_id, d.nome, d.cgc_cic, p.emissao, p.entrega, COALESCE(p.venda_dia, 0)::integer AS venda_dia, " +
                " COALESCE(p.pedido_original, '') AS pedido_original, COALESCE(p.plano_pagamento_id, 0) AS plano_pagamento_id, p.empresa_id, p.uso::integer AS uso, " +
                " COALESCE(p.possui_cupom, false) AS possui_cupom, COALESCE(p.transferencia, 0) AS transferencia, COALESCE(p.situacao, true) AS situacao, " +
                " COALESCE(p.vendedor, 0) AS requisicao, " +
                " COALESCE((SELECT dc.descricao FROM diversos_contatos dc WHERE dc.tipo = 3 AND dc.empresa_id = d.record_id ORDER BY dc.local, dc.record_id LIMIT 1), d.email, '') AS email " +
                " FROM pedido p JOIN diversos d ON d.record_id = p.cliente_id " +
                " WHERE p.empresa_id = @empresa AND p.uso = 8 AND p.n_os = @cotacao ORDER BY p.pedido",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("cotacao", numero))).Tables[0];

            if (fornecedores.Rows.Count == 0)
            {
                // An unknown number leaves the screen reset through Novo.
                MessageBox.Show("Cotação " + numero.ToString() + " não encontrada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Novo();
                return;
            }

            // Items of all suppliers come together. fornecedor_id is the request's cliente_id, the
            // key every filter below uses to tie items to their supplier.
            DataTable itens = Consulta_SQL.RetornaDataSet(Mestre.classes.comandos_sql.ComParametros(
                "SELECT c.record_id, c.item, c.codigo, COALESCE(NULLIF(c.descricao, ''), e.nome) AS produto, COALESCE(c.quantidade, 0) AS quantidade, " +
                " COALESCE(u.abreviado, '') AS unidade, COALESCE(c.valor, 0) AS valor, COALESCE(c.escolhido, false) AS escolhido, COALESCE(c.ipi, 0) AS ipi, " +
                " COALESCE(c.icms, 0) AS icms, p.cliente_id AS fornecedor_id, c.pedido, c.produto_id, COALESCE(e.custo_medio, 0) AS custo_medio, " +
                " COALESCE(e.cfo_entrada, '') AS cfo_entrada, COALESCE(e.marca, '') AS marca, c.cotacao " +
                " FROM cotacao c JOIN pedido p ON p.pedido = c.pedido AND p.empresa_id = c.empresa_id AND p.uso = 8 " +
                " LEFT JOIN estoque e ON e.record_id = c.produto_id LEFT JOIN unidade u ON u.record_id = c.unidade " +
                " WHERE c.empresa_id = @empresa AND c.cotacao = @cotacao ORDER BY p.pedido, c.item",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("cotacao", numero))).Tables[0];

            // Messages are found by modelo_nota = quotation and later matched to each supplier by
            // numero = that supplier's request.
            DataTable mensagens = Consulta_SQL.RetornaDataSet(Mestre.classes.comandos_sql.ComParametros(
                "SELECT numero, descricao FROM mensagens WHERE empresa_id = @empresa AND tipo = 11 AND modelo_nota = @cotacao ORDER BY record_id",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("cotacao", numero))).Tables[0];

            // The screen is reset with Novo before the tables are filled. NroCotacao and the
            // number are set after it, so they hold the loaded quotation.
            Novo();
            NroCotacao = numero;
            txtNumero.Text = numero.ToString();

            // Combined over all suppliers: aberta only if every request is open, autorizada only
            // if every request has transferencia 1, algum_email if any was sent, and requisicao
            // the highest. For example, transferencia 1 and 0 leave autorizada false, so the label
            // reads "Autorizar".
            bool aberta = true, autorizada = true, algum_email = false;
            int requisicao = 0;
            List<string> ids = new List<string>();
            foreach (DataRow f in fornecedores.Rows)
            {
                DataRow r = dtFornecedores.NewRow();
                r["record_id"] = f["record_id"];
                r["pedido"] = f["pedido"];
                r["cliente_id"] = f["cliente_id"];
                r["nome"] = f["nome"];
                r["cgc_cic"] = f["cgc_cic"];
                r["entrega"] = f["entrega"];
                r["venda_dia"] = f["venda_dia"];
                r["pedido_original"] = f["pedido_original"];
                r["plano_pagamento_id"] = f["plano_pagamento_id"];
                r["empresa_id"] = f["empresa_id"];
                r["uso"] = f["uso"];
                r["possui_cupom"] = f["possui_cupom"];
                // enviou_email starts as the stored possui_cupom flag.
                r["enviou_email"] = f["possui_cupom"];
                r["transferencia"] = f["transferencia"];
                r["email"] = f["email"];
                r["sel"] = false;
                r["total_custos"] = 0;
                r["Total"] = 0;
                r["frete"] = 0;
                r["observacao"] = "";
                // Each supplier with a date overwrites the picker, so the last one in request
                // order wins.
                if (f["emissao"] != DBNull.Value)
                    dtEmissao.Value = Convert.ToDateTime(f["emissao"]);
                aberta &= Convert.ToBoolean(f["situacao"]);
                autorizada &= Convert.ToInt32(f["transferencia"]) == 1;
                algum_email |= Convert.ToBoolean(f["possui_cupom"]);
                requisicao = Math.Max(requisicao, Convert.ToInt32(f["requisicao"]));
                ids.Add(f["cliente_id"].ToString());

                // costs and observation: "COST;value|COST;value:observation"
                DataRow[] msg = mensagens.Select("numero = " + f["pedido"].ToString());
                if (msg.Length > 0)
                {
                    DataRow m = dtMensagens.NewRow();
                    m["numero"] = msg[0]["numero"];
                    m["descricao"] = msg[0]["descricao"];
                    dtMensagens.Rows.Add(m);
                    // For example, "FRETE;10,00|SEGURO;0,00:Pagar em 30 dias" adds the costs FRETE
                    // 10 and SEGURO 0 and sets the observation "Pagar em 30 dias". The FRETE value
                    // is also copied into the row's frete column, matching the name in any letter
                    // case.
                    string[] partes = msg[0]["descricao"].ToString().Split(new[] { ':' }, 2);
                    if (partes.Length > 1)
                        r["observacao"] = partes[1];
                    foreach (string custo in partes[0].Split('|'))
                    {
                        string[] c = custo.Split(';');
                        // Entries with no ';' or an empty name are skipped. A value that does not
                        // parse counts as 0, because TryParse sets it to 0.
                        if (c.Length < 2 || c[0].Trim() == "")
                            continue;
                        double v;
                        double.TryParse(c[1], out v);
                        IncluirNovoCusto(c[0], v, 1, Convert.ToInt32(f["cliente_id"]));
                        if (c[0].ToUpper() == "FRETE")
                            r["frete"] = v;
                    }
                }
                else
                {
                    // A supplier without a message gets zero FRETE and SEGURO lines, so the cost
                    // grid is never empty for it.
                    IncluirNovoCusto("FRETE", 0, 1, Convert.ToInt32(f["cliente_id"]));
                    IncluirNovoCusto("SEGURO", 0, 1, Convert.ToInt32(f["cliente_id"]));
                }
                dtFornecedores.Rows.Add(r);
            }
            // The loaded cost lines are marked unchanged, so later RowState checks see them as
            // loaded rather than newly added.
            dtCusto.AcceptChanges();

            foreach (DataRow i in itens.Rows)
            {
                DataRow r = dtCotacaoItens.NewRow();
                // Only columns both tables share are copied; the remaining columns are set below.
                foreach (DataColumn c in itens.Columns)
                    if (dtCotacaoItens.Columns.Contains(c.ColumnName))
                        r[c.ColumnName] = i[c];
                r["qtd_estocagem"] = i["quantidade"];
                r["observacao"] = "";
                // total is quantity × price, and v_ipi is rounded to 2 places: 10 × 12.50 × 5 /
                // 100 = 6.25.
                r["total"] = Convert.ToDouble(i["quantidade"]) * Convert.ToDouble(i["valor"]);
                r["v_ipi"] = Math.Round(Convert.ToDouble(i["quantidade"]) * Convert.ToDouble(i["valor"]) * Convert.ToDouble(i["ipi"]) / 100, 2);
                dtCotacaoItens.Rows.Add(r);
            }
            dtCotacaoItens.AcceptChanges();

            // All e-mail contacts of the suppliers are merged. The ids go back to int for
            // ANY(@ids), and columns that dtEmail lacks are ignored.
            if (ids.Count > 0)
                dtEmail.Merge(Consulta_SQL.RetornaDataSet(Mestre.classes.comandos_sql.ComParametros(
                    "SELECT empresa_id AS fornecedor_id, descricao AS email FROM diversos_contatos WHERE tipo = 3 AND empresa_id = ANY(@ids)",
                    new NpgsqlParameter("ids", ids.Select(x => Convert.ToInt32(x)).ToArray()))).Tables[0], true, MissingSchemaAction.Ignore);

            // Orders of uso 7 with n_os = quotation are the purchase orders made on closing; they
            // are listed as "12, 13".
            DataTable pedidos = Consulta_SQL.RetornaDataSet(Mestre.classes.comandos_sql.ComParametros(
                "SELECT pedido FROM pedido WHERE empresa_id = @empresa AND uso = 7 AND n_os = @cotacao ORDER BY pedido",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("cotacao", numero))).Tables[0];
            lblPedidos.Text = string.Join(", ", pedidos.AsEnumerable().Select(p => p["pedido"].ToString()));
            // A requisition is shown and marked as imported only when some request carries one.
            if (requisicao > 0)
            {
                lblRequisitante.Text = "Requisição: " + requisicao.ToString();
                txtReq.Text = requisicao.ToString();
                num_req_importada = requisicao;
                importou_requisicao = true;
            }

            // situation
            ckSituacao.Checked = !aberta;
            ckSituacao.Text = aberta ? "Aberto" : "Fechado";
            rectAberta.BackColor = CorConcluida;
            rectAguarda.BackColor = habilita_autorizar && aberta && !autorizada ? CorConcluida : corInicio;
            rectAut.BackColor = autorizada && habilita_autorizar ? CorConcluida : corInicio;
            rectFechada.BackColor = aberta ? corInicio : CorConcluida;
            lblAutorizar.Text = autorizada ? "Desautorizar" : "Autorizar";
            pnAutorizar.Enabled = aberta;

            // A closed quotation makes the grids read-only and disables editing. Fechar also needs
            // authorization when habilita_autorizar is on.
            Editando = aberta;
            GridReadOnly(!aberta);
            GridReadOnlyCotacao(!aberta);
            tbrBuscaForn.Enabled = aberta;
            btnNovoProduto.Enabled = aberta;
            btnSalvarRequisicao.Enabled = aberta;
            btnMelhorPreco.Enabled = aberta;
            btnFechar.Enabled = aberta && (!habilita_autorizar || autorizada);
            tbrAddCusto.Enabled = aberta;
            tbrDelCusto.Enabled = aberta;
            tbrTipoImport.Enabled = false;
            btnImprimir.Enabled = true;
            btnPDF.Enabled = true;
            btnAvancarP.Enabled = true;
            // There is no previous quotation before number 1.
            btnVoltarP.Enabled = numero > 1;
            mudouCheck = true;

            // FiltraFornecedor is also called directly, so the grids are filtered even when the
            // position was already 0.
            fornecedoresBindingSource.Position = 0;
            FiltraFornecedor();
            SomaTotalFornecedores();
            gridFornecedores.Tamanho();
            ColorirGrid();
            ColorirGridItens();
        }

        /// <summary>Shows the items and costs of the supplier of the current row.</summary>
        private void fornecedoresBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            FiltraFornecedor();
        }

        private void FiltraFornecedor()
        {
            DataRowView atual = fornecedoresBindingSource.Current as DataRowView;
            // With no current row, or a detached one, the id is 0 and the filters become
            // "fornecedor_id = 0".
            IDFornecedor = atual == null || atual.Row.RowState == DataRowState.Detached ? 0 : Convert.ToInt32(atual["cliente_id"]);
            IdForn = IDFornecedor;
            cotacaoBindingSource.Filter = "fornecedor_id = " + IDFornecedor.ToString();
            bsCustos.Filter = "idfornecedor = " + IDFornecedor.ToString();
            lblItensFornecedor.Text = atual == null ? "COTAÇÃO DE ITENS" : "COTAÇÃO DE ITENS - " + atual["nome"].ToString();
            // Deleting a cost requires both that adding is allowed and that this supplier has
            // costs.
            tbrDelCusto.Enabled = tbrAddCusto.Enabled && bsCustos.Count > 0;
            // Totals are recalculated only when one of the grids shows rows.
            if (cotacaoGrid3.Rows.Count > 0 || gridCusto.Rows.Count > 0)
                SomaGrid();
            ColorirGridItens();
        }

        #endregion

        #region Fornecedores e produtos

        /// <summary>Adds a supplier (Ge_63_00, suppliers only) with the quotation's items at price 0 and its FRETE/SEGURO costs.</summary>
        public void tbrBuscaForn_Click(object sender, EventArgs e)
        {
            ge_63_00 = new padrao.Ge_63_00(Name);
            ge_63_00.TipoFiltro = 2;
            ge_63_00.ShowDialog();
            // drRetorno is null when the search is closed without a choice.
            DataRow escolhido = ge_63_00.drRetorno;
            ge_63_00.Dispose();
            if (escolhido == null)
                return;
            IncluirFornecedor(Convert.ToInt32(escolhido["record_id"]), escolhido["nome"].ToString(), escolhido["cgc_cic"].ToString());
        }

        public void IncluirFornecedor(int cliente_id, string nome, string cgc_cic)
        {
            // Each supplier can appear only once per quotation, by cliente_id.
            if (dtFornecedores.Select("cliente_id = " + cliente_id.ToString()).Length > 0)
            {
                MessageBox.Show("Este fornecedor já está na cotação!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataTable contatos = Consulta_SQL.RetornaDataSet(Mestre.classes.comandos_sql.ComParametros(
                "SELECT empresa_id AS fornecedor_id, descricao AS email FROM diversos_contatos WHERE tipo = 3 AND empresa_id = @id ORDER BY local, record_id",
                new NpgsqlParameter("id", cliente_id))).Tables[0];
            dtEmail.Merge(contatos, true, MissingSchemaAction.Ignore);

            // the items already quoted by another supplier are asked of the new one too
            int modelo = dtCotacaoItens.AsEnumerable().Where(i => i.RowState != DataRowState.Deleted).Select(i => Convert.ToInt32(i["fornecedor_id"])).FirstOrDefault();

            DataRow r = dtFornecedores.NewRow();
            r["record_id"] = 0;
            // pedido 0 marks a request not yet saved; btnSalvarRequisicao_Click gives it the next
            // number.
            r["pedido"] = 0;
            r["cliente_id"] = cliente_id;
            r["nome"] = nome;
            r["cgc_cic"] = cgc_cic;
            r["entrega"] = DateTime.Today;
            r["venda_dia"] = 0;
            r["pedido_original"] = "";
            r["plano_pagamento_id"] = 0;
            r["empresa_id"] = Empresa;
            r["uso"] = 8;
            r["possui_cupom"] = false;
            r["enviou_email"] = false;
            r["transferencia"] = 0;
            // The row takes the first contact by local and record_id, or '' when the supplier has
            // none.
            r["email"] = contatos.Rows.Count > 0 ? contatos.Rows[0]["email"].ToString() : "";
            r["sel"] = false;
            r["total_custos"] = 0;
            r["Total"] = 0;
            r["frete"] = 0;
            r["observacao"] = "";
            dtFornecedores.Rows.Add(r);
            IncluirNovoCusto("FRETE", 0, 1, cliente_id);
            IncluirNovoCusto("SEGURO", 0, 1, cliente_id);

            if (modelo != 0)
            {
                foreach (DataRow i in dtCotacaoItens.Select("fornecedor_id = " + modelo.ToString(), "item"))
                {
                    DataRow n = dtCotacaoItens.NewRow();
                    // ItemArray keeps the item number, code, product, quantity, unit and tax
                    // rates. Price, totals, choice, record_id and pedido are reset so the save
                    // inserts the copies as the new supplier's lines.
                    n.ItemArray = i.ItemArray;
                    n["record_id"] = 0;
                    n["fornecedor_id"] = cliente_id;
                    n["pedido"] = 0;
                    n["valor"] = 0;
                    n["total"] = 0;
                    n["v_ipi"] = 0;
                    n["escolhido"] = false;
                    dtCotacaoItens.Rows.Add(n);
                }
            }
            // The current row moves to the new supplier and the grids are filtered to it.
            fornecedoresBindingSource.Position = fornecedoresBindingSource.Find("cliente_id", cliente_id);
            FiltraFornecedor();
            gridFornecedores.Tamanho();
            btnNovoProduto.Enabled = true;
            btnSalvarRequisicao.Enabled = true;
            btnMelhorPreco.Enabled = true;
            tbrAddCusto.Enabled = true;
            Editando = true;
            ColorirGrid();
        }

        /// <summary>
        /// Supplier row buttons: the e-mail list (Ct_06_10, the supplier's contacts and free addresses) fills the row's
        /// e-mail; the remove button takes the supplier out of the quotation (its request, prices and costs, once saved).
        /// </summary>
        private void gridFornecedores_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks are ignored, and so is every click while the quotation is closed.
            if (e.RowIndex < 0 || ckSituacao.Checked)
                return;
            DataRowView fornecedor = (DataRowView)gridFornecedores.Rows[e.RowIndex].DataBoundItem;
            if (e.ColumnIndex == colListaEmails.Index)
            {
                Ct_06_10 lista = new Ct_06_10(Convert.ToInt32(fornecedor["cliente_id"]));
                lista.ShowDialog();
                // An empty list leaves the e-mail as it was.
                if (lista.listaEmails != "")
                    fornecedor["email"] = lista.listaEmails;
                lista.Dispose();
            }
            else if (e.ColumnIndex == colExcluirForn.Index)
            {
                if (DialogResult.Yes != MessageBox.Show("Deseja remover o fornecedor " + fornecedor["nome"].ToString() + " da cotação?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
                int cliente = Convert.ToInt32(fornecedor["cliente_id"]);
                int pedido = Convert.ToInt32(fornecedor["pedido"]);
                // A saved request is removed from the database at once, in one batch: items, then
                // message, then the request. An unsaved one (pedido 0) exists only in memory.
                if (pedido > 0)
                    Consulta_SQL.RetornaUpdate(new List<string>
                    {
                        Mestre.classes.comandos_sql.ComParametros("DELETE FROM cotacao WHERE empresa_id = @empresa AND pedido = @pedido AND cotacao = @cotacao",
                            new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido), new NpgsqlParameter("cotacao", NroCotacao)),
                        Mestre.classes.comandos_sql.ComParametros("DELETE FROM mensagens WHERE empresa_id = @empresa AND tipo = 11 AND numero = @pedido",
                            new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido)),
                        Mestre.classes.comandos_sql.ComParametros("DELETE FROM pedido WHERE empresa_id = @empresa AND uso = 8 AND pedido = @pedido",
                            new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido))
                    });
                // Rows.Remove takes the rows out of the tables entirely, so the save's Select
                // never sees them.
                foreach (DataRow i in dtCotacaoItens.Select("fornecedor_id = " + cliente.ToString()))
                    dtCotacaoItens.Rows.Remove(i);
                foreach (DataRow c in dtCusto.Select("idfornecedor = " + cliente.ToString()))
                    dtCusto.Rows.Remove(c);
                dtFornecedores.Rows.Remove(fornecedor.Row);
                FiltraFornecedor();
                SomaTotalFornecedores();
                ColorirGrid();
            }
        }

        /// <summary>Product search (Re_05_00): the product chosen goes to every supplier of the quotation.</summary>
        private void btnNovoProduto_Click(object sender, EventArgs e)
        {
            // Select() without a filter leaves out deleted rows.
            if (dtFornecedores.Select().Length == 0)
            {
                MessageBox.Show("Inclua um fornecedor antes dos produtos!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Handlers are attached before the modal dialog opens, and the dialog is disposed when
            // it closes.
            re_05_00 = new padrao.Re_05_00(Name);
            re_05_00.btnOk.Click += btnbuscaOk_Click;
            re_05_00.grid31.PreviewKeyDown += gridbusca_PreviewKeyDown;
            re_05_00.grid31.DoubleClick += gridbusca_DoubleClick;
            re_05_00.ShowDialog();
            re_05_00.Dispose();
        }

        private void btnbuscaOk_Click(object sender, EventArgs e)
        {
            if (re_05_00.grid31.CurrentRow == null)
                return;
            DataRow produto = ((DataRowView)re_05_00.grid31.CurrentRow.DataBoundItem).Row;
            double quantidade;
            // The quantity is parsed in the current culture. Zero, negative or unparsable values
            // keep the panel open.
            if (!double.TryParse(re_05_00.txtQuantidade.Text, out quantidade) || quantidade <= 0)
            {
                MessageBox.Show("Quantidade inválida!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            IncluirProduto(Convert.ToInt32(produto["record_id"]), produto["codigo"].ToString(), produto["nome"].ToString(), quantidade);
            re_05_00.PanelQuantidade.Visible = false;
            re_05_00.grid31.Enabled = true;
            re_05_00.Close();
        }

        /// <summary>Adds the product to every supplier (its next item number), price 0 and the product's unit.</summary>
        public void IncluirProduto(int produto_id, string codigo, string nome, double quantidade)
        {
            // A product may appear only once in the whole quotation.
            if (dtCotacaoItens.Select("produto_id = " + produto_id.ToString()).Length > 0)
            {
                MessageBox.Show("Este produto já está na cotação!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataTable est = Consulta_SQL.RetornaDataSet(Mestre.classes.comandos_sql.ComParametros(
                "SELECT COALESCE(u.abreviado, '') AS unidade, COALESCE(e.custo_medio, 0) AS custo_medio, COALESCE(e.cfo_entrada, '') AS cfo_entrada, COALESCE(e.marca, '') AS marca " +
                " FROM estoque e LEFT JOIN unidade u ON u.record_id = e.unidade WHERE e.record_id = @id",
                new NpgsqlParameter("id", produto_id))).Tables[0];
            foreach (DataRow f in dtFornecedores.Select())
            {
                DataRow n = dtCotacaoItens.NewRow();
                n["record_id"] = 0;
                // Each supplier gets the next number in its own list; a supplier with 3 items gets
                // item 4.
                n["item"] = dtCotacaoItens.Select("fornecedor_id = " + f["cliente_id"].ToString()).Length + 1;
                n["codigo"] = codigo;
                n["produto"] = nome;
                // Rounded to casas_quantidade places; for example, 2.3456 with 2 places becomes
                // 2.35.
                n["quantidade"] = Math.Round(quantidade, casas_quantidade);
                n["qtd_estocagem"] = Math.Round(quantidade, casas_quantidade);
                n["unidade"] = est.Rows.Count > 0 ? est.Rows[0]["unidade"] : "";
                n["valor"] = 0;
                n["custo_medio"] = est.Rows.Count > 0 ? est.Rows[0]["custo_medio"] : 0;
                n["ipi"] = 0;
                n["v_ipi"] = 0;
                n["icms"] = 0;
                n["total"] = 0;
                n["escolhido"] = false;
                n["fornecedor_id"] = f["cliente_id"];
                // pedido is the supplier's request number, or 0 while the supplier is unsaved.
                n["pedido"] = f["pedido"];
                n["produto_id"] = produto_id;
                n["cfo_entrada"] = est.Rows.Count > 0 ? est.Rows[0]["cfo_entrada"] : "";
                n["marca"] = est.Rows.Count > 0 ? est.Rows[0]["marca"] : "";
                n["observacao"] = "";
                n["cotacao"] = NroCotacao;
                dtCotacaoItens.Rows.Add(n);
            }
            btnSalvarRequisicao.Enabled = true;
            btnMelhorPreco.Enabled = true;
            SomaTotalFornecedores();
            ColorirGridItens();
        }

        /// <summary>Marks, for each product, the supplier with the lowest price above zero as chosen.</summary>
        private void btnMelhorPreco_Click(object sender, EventArgs e)
        {
            cotacaoGrid3.EndEdit();
            cotacaoBindingSource.EndEdit();
            // Items are grouped by product across suppliers. The lowest price above zero is marked
            // chosen and the others are cleared; on a tie, the first row in table order wins. With
            // prices 0, 12.00 and 10.50, the 10.50 row is chosen. If every price is 0, nothing is
            // chosen.
            foreach (var produto in dtCotacaoItens.Select().GroupBy(i => i["produto_id"].ToString()))
            {
                DataRow melhor = produto.Where(i => Convert.ToDouble(i["valor"]) > 0).OrderBy(i => Convert.ToDouble(i["valor"])).FirstOrDefault();
                foreach (DataRow i in produto)
                    i["escolhido"] = melhor != null && i == melhor;
            }
            ColorirGrid();
            ColorirGridItens();
        }

        #endregion

        #region Salvar

        /// <summary>
        /// Saves the quotation in one batch: a new one takes the next quotation number; each supplier keeps (or gets) its
        /// request pedido uso 8; the items are written again (cotacao) and the costs/observation (mensagens tipo 11).
        /// With SalvarEscolhido (saving a choice) it saves silently.
        /// </summary>
        public void btnSalvarRequisicao_Click(object sender, EventArgs e)
        {
            gridFornecedores.EndEdit();
            cotacaoGrid3.EndEdit();
            gridCusto.EndEdit();
            fornecedoresBindingSource.EndEdit();
            cotacaoBindingSource.EndEdit();
            bsCustos.EndEdit();
            // The flag applies to one save only and is cleared at once, so the next ordinary save
            // shows its message.
            bool silencioso = SalvarEscolhido;
            SalvarEscolhido = false;

            DataRow[] fornecedores = dtFornecedores.Select();
            if (fornecedores.Length == 0 || dtCotacaoItens.Select().Length == 0)
            {
                MessageBox.Show("A cotação precisa de ao menos um fornecedor e um produto!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A closed quotation is never written.
            if (ckSituacao.Checked)
                return;
            try
            {
                int numero = NroCotacao;
                // A new quotation gets the company's highest cotacao + 1. Request numbers are
                // handed out from proximo, so with highest 40 and two new suppliers they get 41
                // and 42. Both values are read before the batch runs.
                if (numero <= 0)
                    numero = Convert.ToInt32(Consulta_SQL.RetornaScalar(Mestre.classes.comandos_sql.ComParametros(
                        "SELECT COALESCE(MAX(cotacao), 0) + 1 FROM cotacao WHERE empresa_id = @empresa", new NpgsqlParameter("empresa", Empresa))));
                int proximo = Convert.ToInt32(Consulta_SQL.RetornaScalar(Mestre.classes.comandos_sql.ComParametros(
                    "SELECT COALESCE(MAX(pedido), 0) + 1 FROM pedido WHERE empresa_id = @empresa AND uso = 8", new NpgsqlParameter("empresa", Empresa))));
                int requisicao = 0;
                int.TryParse(txtReq.Text.Trim(), out requisicao);

                List<string> lote = new List<string>();
                log_ = new Mestre.classes.log_empresa();
                foreach (DataRow f in fornecedores)
                {
                    int cliente = Convert.ToInt32(f["cliente_id"]);
                    int pedido = Convert.ToInt32(f["pedido"]);
                    // The supplier's items, in item order; their count is stored in itens.
                    DataRow[] itens = dtCotacaoItens.Select("fornecedor_id = " + cliente.ToString(), "item");
                    if (pedido <= 0)
                    {
                        pedido = proximo++;
                        f["pedido"] = pedido;
                        // A new request starts open, not authorized and without e-mail, with
                        // vendedor and ordem_producao set to the requisition and hora as HH:mm.
                        lote.Add(Mestre.classes.comandos_sql.ComParametros(
                            "INSERT INTO pedido (empresa_id, pedido, uso, n_os, cliente_id, emissao, entrega, lancamento, venda_dia, pedido_original, " +
                            " plano_pagamento_id, itens, situacao, transferencia, possui_cupom, vendedor, ordem_producao, hora, atualizou_estoque) VALUES " +
                            " (@empresa, @pedido, 8, @cotacao, @cliente, @emissao, @entrega, @emissao, @prazo, @condicao, @plano, @itens, true, 0, false, @req, @req, @hora, false)",
                            new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido), new NpgsqlParameter("cotacao", numero),
                            new NpgsqlParameter("cliente", cliente), new NpgsqlParameter("nome", f["nome"].ToString()), new NpgsqlParameter("cgc", f["cgc_cic"].ToString()),
                            new NpgsqlParameter("emissao", dtEmissao.Value.Date), new NpgsqlParameter("entrega", f["entrega"] == DBNull.Value ? dtEmissao.Value.Date : Convert.ToDateTime(f["entrega"]).Date),
                            new NpgsqlParameter("prazo", (short)Convert.ToInt32(f["venda_dia"])), new NpgsqlParameter("condicao", f["pedido_original"].ToString()),
                            new NpgsqlParameter("plano", Convert.ToInt32(f["plano_pagamento_id"] == DBNull.Value ? 0 : f["plano_pagamento_id"])),
                            new NpgsqlParameter("itens", (short)itens.Length), new NpgsqlParameter("req", requisicao), new NpgsqlParameter("hora", DateTime.Now.ToString("HH:mm"))));
                        // Logs the insert against the new request number.
                        log_.CriaLinhaLotesLog(lote[lote.Count - 1], new DataTable(), 0, 0, -1, pedido.ToString(), "pedido");
                    }
                    else
                    {
                        // A saved request updates only its header fields. situacao, transferencia
                        // and the supplier stay as they are.
                        lote.Add(Mestre.classes.comandos_sql.ComParametros(
                            "UPDATE pedido SET emissao = @emissao, venda_dia = @prazo, pedido_original = @condicao, plano_pagamento_id = @plano, itens = @itens " +
                            " WHERE empresa_id = @empresa AND uso = 8 AND pedido = @pedido",
                            new NpgsqlParameter("emissao", dtEmissao.Value.Date), new NpgsqlParameter("prazo", (short)Convert.ToInt32(f["venda_dia"])),
                            new NpgsqlParameter("condicao", f["pedido_original"].ToString()),
                            new NpgsqlParameter("plano", Convert.ToInt32(f["plano_pagamento_id"] == DBNull.Value ? 0 : f["plano_pagamento_id"])),
                            new NpgsqlParameter("itens", (short)itens.Length), new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido)));
                    }

                    // All items of the request are deleted and inserted again, so lines removed in
                    // memory disappear and item numbers are rewritten.
                    lote.Add(Mestre.classes.comandos_sql.ComParametros("DELETE FROM cotacao WHERE empresa_id = @empresa AND cotacao = @cotacao AND pedido = @pedido",
                        new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("cotacao", numero), new NpgsqlParameter("pedido", pedido)));
                    foreach (DataRow i in itens)
                    {
                        // The unit abbreviation is mapped back to its id through dtUnidade; an
                        // unknown unit is saved as 0.
                        DataRow[] un = dtUnidade.Select("abreviado = '" + i["unidade"].ToString().Replace("'", "''") + "'");
                        lote.Add(Mestre.classes.comandos_sql.ComParametros(
                            "INSERT INTO cotacao (empresa_id, cotacao, pedido, item, codigo, descricao, produto_id, quantidade, valor, escolhido, ipi, icms, unidade) VALUES " +
                            " (@empresa, @cotacao, @pedido, @item, @codigo, @descricao, @produto, @quantidade, @valor, @escolhido, @ipi, @icms, @unidade)",
                            new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("cotacao", numero), new NpgsqlParameter("pedido", pedido),
                            new NpgsqlParameter("item", Convert.ToInt32(i["item"])), new NpgsqlParameter("codigo", i["codigo"].ToString()),
                            new NpgsqlParameter("descricao", i["produto"].ToString()), new NpgsqlParameter("produto", Convert.ToInt32(i["produto_id"])),
                            new NpgsqlParameter("quantidade", Convert.ToDouble(i["quantidade"])), new NpgsqlParameter("valor", Convert.ToDouble(i["valor"])),
                            new NpgsqlParameter("escolhido", i["escolhido"] != DBNull.Value && Convert.ToBoolean(i["escolhido"])),
                            new NpgsqlParameter("ipi", Convert.ToDouble(i["ipi"] == DBNull.Value ? 0 : i["ipi"])), new NpgsqlParameter("icms", Convert.ToDouble(i["icms"] == DBNull.Value ? 0 : i["icms"])),
                            new NpgsqlParameter("unidade", un.Length > 0 ? Convert.ToInt32(un[0]["record_id"]) : 0)));
                        // The number is written back so the rows of a new supplier carry it too.
                        i["pedido"] = pedido;
                    }

                    // costs and observation of the supplier: "COST;value|COST;value:observation", FRETE first
                    string custos = string.Join("|", dtCusto.Select("idfornecedor = " + cliente.ToString(), "id DESC")
                        .Select(c => c["custo"].ToString().ToUpper() + ";" + Convert.ToDouble(c["valor"] == DBNull.Value ? 0 : c["valor"]).ToString("n2").Replace(".", "")));
                    lote.Add(Mestre.classes.comandos_sql.ComParametros("DELETE FROM mensagens WHERE empresa_id = @empresa AND tipo = 11 AND numero = @pedido",
                        new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido)));
                    lote.Add(Mestre.classes.comandos_sql.ComParametros(
                        "INSERT INTO mensagens (empresa_id, tipo, numero, descricao, modelo_nota, sequencia) VALUES (@empresa, 11, @pedido, @descricao, @cotacao, 1)",
                        new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido),
                        new NpgsqlParameter("descricao", custos + ":" + f["observacao"].ToString().Replace(":", " ")), new NpgsqlParameter("cotacao", numero)));
                }
                // Log statements are added to the same list, and everything runs in a single
                // RetornaUpdate call.
                lote.AddRange(log_.ExecutaLoteDadosGetSQL(Name));
                Consulta_SQL.RetornaUpdate(lote);

                // The current supplier is restored after the reload, but only if that position
                // still exists.
                int fp = fornecedoresBindingSource.Position;
                txtNumero.Text = numero.ToString();
                txtNumero_Validating(this, new CancelEventArgs());
                if (fp < fornecedoresBindingSource.Count)
                    fornecedoresBindingSource.Position = fp;
                if (!silencioso)
                    MessageBox.Show("Cotação " + numero.ToString() + " salva com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar a cotação:\n" + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The failure is also recorded through relata_erros with its stack trace.
                sql_padrao_.relata_erros(Name, ex.Message, "btnSalvarRequisicao_Click()", ex.StackTrace);
            }
        }

        /// <summary>
        /// Text of the INSERT of an order (pedido) of the given use, with the supplier's name and CNPJ taken from its
        /// registration; used by btnFechar_Click for the purchase orders (uso 7, n_os = quotation) of the chosen items.
        /// </summary>
        public string CriaPedido(DateTime emissao, int itens, int pedido, int nota, int cliente_id, string observacao, int venda_dia,
            int plano_pagamento_id, int vendedor, int uso, bool atualizou_estoque, int n_os, int ordem_producao)
        {
            // entrega is emission plus venda_dia days, so a 30-day term gives a delivery 30 days
            // after emission. uso, itens and venda_dia are sent as smallint. The order starts
            // open, with no invoice and not authorized.
            return Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, pedido, uso, nota, cliente_id, emissao, entrega, lancamento, itens, observacao, venda_dia, " +
                " plano_pagamento_id, vendedor, atualizou_estoque, n_os, ordem_producao, situacao, hora, possui_nota, transferencia) VALUES " +
                " (@empresa, @pedido, @uso, @nota, @cliente, " +
                " @emissao, @entrega, @emissao, @itens, @observacao, @prazo, @plano, @vendedor, @atualizou, @n_os, @ordem, true, @hora, false, 0)",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("pedido", pedido), new NpgsqlParameter("uso", (short)uso),
                new NpgsqlParameter("nota", nota), new NpgsqlParameter("cliente", cliente_id), new NpgsqlParameter("emissao", emissao.Date),
                new NpgsqlParameter("entrega", emissao.Date.AddDays(venda_dia)), new NpgsqlParameter("itens", (short)itens),
                new NpgsqlParameter("observacao", observacao ?? ""), new NpgsqlParameter("prazo", (short)venda_dia), new NpgsqlParameter("plano", plano_pagamento_id),
                new NpgsqlParameter("vendedor", vendedor), new NpgsqlParameter("atualizou", atualizou_estoque), new NpgsqlParameter("n_os", n_os),
                new NpgsqlParameter("ordem", ordem_producao), new NpgsqlParameter("hora", DateTime.Now.ToString("HH:mm")));
        }

        /// <summary>
        /// A quotation may be closed when it is saved and open, has at least one chosen item with a price and a known unit,
        /// and (with authorization on, parameter 48) is authorized.
        /// </summary>
        public bool ValidaFinalizarCotacao()
        {
            // The checks run in this order, and the first one that fails shows its message and
            // returns false.
            if (NroCotacao <= 0)
            {
                MessageBox.Show("Salve a cotação antes de fechá-la!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (ckSituacao.Checked)
            {
                MessageBox.Show("Esta cotação já está fechada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // Rows whose escolhido is null are not counted as chosen.
            DataRow[] escolhidos = dtCotacaoItens.Select("escolhido = true");
            if (escolhidos.Length == 0)
            {
                MessageBox.Show("Nenhum item foi escolhido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            foreach (DataRow i in escolhidos)
            {
                if (Convert.ToDouble(i["valor"]) <= 0)
                {
                    MessageBox.Show("O item " + i["codigo"].ToString() + " foi escolhido sem preço!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // The unit must exist in dtUnidade by abbreviation, the same lookup the save uses
                // to store its id.
                if (dtUnidade.Select("abreviado = '" + i["unidade"].ToString().Replace("'", "''") + "'").Length == 0)
                {
                    MessageBox.Show("O item " + i["codigo"].ToString() + " não tem unidade cadastrada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            // With authorization on, one supplier request with transferencia 1 is enough here,
            // whereas the load shows the quotation as authorized only when all of them have it.
            if (habilita_autorizar && dtFornecedores.Select("transferencia = 1").Length == 0)
            {
                MessageBox.Show("A cotação precisa ser autorizada antes de ser fechada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        #endregion

        #region Tela

        /// <summary>Supplier rows: e-mail sent in light green, the lowest total (above zero) in yellow-green.</summary>
        public void ColorirGrid()
        {
            gridFornecedores.EndEdit();
            // Two passes: the first finds the lowest total above zero, and the second colors. For
            // totals 0, 150 and 120, only the 120 row turns YellowGreen; tied rows all get the
            // color.
            double menor = double.MaxValue;
            foreach (DataGridViewRow r in gridFornecedores.Rows)
            {
                double t;
                if (double.TryParse(Convert.ToString(r.Cells["Total"].Value), out t) && t > 0 && t < menor)
                    menor = t;
            }
            foreach (DataGridViewRow r in gridFornecedores.Rows)
            {
                double t;
                double.TryParse(Convert.ToString(r.Cells["Total"].Value), out t);
                r.DefaultCellStyle.BackColor = t > 0 && t == menor ? Color.YellowGreen : Color.White;
                bool enviado = r.Cells["enviou_email_cotacao"].Value != null && r.Cells["enviou_email_cotacao"].Value != DBNull.Value
                    && Convert.ToBoolean(r.Cells["enviou_email_cotacao"].Value);
                // The e-mail cell turns light green when a mail was sent; otherwise it takes the
                // row's color.
                r.Cells["colEmail"].Style.BackColor = enviado ? Color.LightGreen : r.DefaultCellStyle.BackColor;
            }
        }

        /// <summary>Supplier grid: only the delivery days, condition, observation, e-mail and selection are ever edited.</summary>
        public void GridReadOnly(bool somente_leitura)
        {
            foreach (DataGridViewColumn c in gridFornecedores.Columns)
                c.ReadOnly = somente_leitura || !(c == Prazo || c == Condicoes || c == colObs || c == colEmail || c == ColSel || c == ColEntrada);
            ColSel.ReadOnly = false;
        }

        /// <summary>Item and cost grids: quantity, price, taxes, total, unit and the choice are edited while open.</summary>
        public void GridReadOnlyCotacao(bool somente_leitura)
        {
            foreach (DataGridViewColumn c in cotacaoGrid3.Columns)
                c.ReadOnly = somente_leitura || !(c == quantidade || c == valor || c == ipi || c == icms || c == colTotal || c == unidade || c == Selecionado || c == observacao);
            gridCusto.ReadOnly = somente_leitura;
            id.ReadOnly = true;
            colIDfornecedor.ReadOnly = true;
            colExcluirProduto.ReadOnly = somente_leitura;
        }

        /// <summary>Sends one HTML message from the user's account (configUsuario.ConfigEmail); enviou_email tells the result.</summary>
        public void EnviarEmail(string remetente, string para, string assunto, string corpo)
        {
            // Cleared first, so any failure leaves it false for the caller.
            enviou_email = false;
            Mestre.ConfiguracaoEmail conta = Mestre.Ge_00_00.mestre.configUsuario.ConfigEmail;
            try
            {
                string de = string.IsNullOrEmpty(remetente) ? conta.Email : remetente;
                using (MailMessage email = new MailMessage())
                {
                    email.From = new MailAddress(de);
                    foreach (string d in para.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                        email.To.Add(d.Trim());
                    email.Subject = assunto;
                    email.Body = corpo;
                    email.IsBodyHtml = true;
                    email.BodyEncoding = System.Text.Encoding.UTF8;
                    // With no SMTP host in the account, the client comes from
                    // padrao.utilitarios.ClienteSmtp and nothing is configured here. Otherwise the
                    // account's host is used, with port 25 when none is set, its SSL flag, and
                    // credentials only when a password exists.
                    using (SmtpClient smtp = string.IsNullOrEmpty(conta.Smtp) ? padrao.utilitarios.ClienteSmtp()
                        : new SmtpClient(conta.Smtp, string.IsNullOrEmpty(conta.Porta) ? 25 : Convert.ToInt32(conta.Porta)))
                    {
                        if (!string.IsNullOrEmpty(conta.Smtp))
                        {
                            smtp.EnableSsl = conta.Ssl;
                            if (!string.IsNullOrEmpty(conta.Senha))
                                smtp.Credentials = new NetworkCredential(conta.Email, conta.Senha);
                        }
                        smtp.Send(email);
                    }
                }
                // Reached only when Send returns without throwing.
                enviou_email = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível enviar o e-mail para " + para + ":\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sql_padrao_.relata_erros(Name, ex.Message, "EnviarEmail()", ex.StackTrace);
            }
        }

        /// <summary>Lists the company's quotations (number, date, suppliers, situation); the one chosen is loaded.</summary>
        private void btnLocCot_Click(object sender, EventArgs e)
        {
            // Gives one row per quotation, with the earliest emission, the supplier names in
            // request order, and 'Aberta' only while every request is open (null counts as open).
            DataTable lista = Consulta_SQL.RetornaDataSet(Mestre.classes.comandos_sql.ComParametros(
                "SELECT p.n_os AS cotacao, MIN(p.emissao) AS emissao, string_agg(d.nome, ', ' ORDER BY p.pedido) AS fornecedores, " +
                " CASE WHEN bool_and(COALESCE(p.situacao, true)) THEN 'Aberta' ELSE 'Fechada' END AS situacao " +
                " FROM pedido p JOIN diversos d ON d.record_id = p.cliente_id WHERE p.empresa_id = @empresa AND p.uso = 8 " +
                " GROUP BY p.n_os ORDER BY p.n_os DESC", new NpgsqlParameter("empresa", Empresa))).Tables[0];
            using (Form tela = new Form())
            {
                DataGridView grade = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, DataSource = lista, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
                int escolhida = 0;
                // A double-click or Enter picks the current row and closes the list. Enter is
                // marked handled so it does not move the selection. Closing without a pick leaves
                // escolhida at 0, and nothing is loaded.
                Action escolher = () => { if (grade.CurrentRow != null) { escolhida = Convert.ToInt32(grade.CurrentRow.Cells["cotacao"].Value); tela.Close(); } };
                grade.DoubleClick += (s, a) => escolher();
                grade.KeyDown += (s, a) => { if (a.KeyCode == Keys.Enter) { a.Handled = true; escolher(); } };
                tela.Text = "LOCALIZAR COTAÇÃO";
                tela.StartPosition = FormStartPosition.CenterParent;
                tela.ClientSize = new Size(640, 380);
                tela.Controls.Add(grade);
                tela.ShowDialog();
                if (escolhida > 0)
                {
                    txtNumero.Text = escolhida.ToString();
                    txtNumero_Validating(this, new CancelEventArgs());
                }
            }
        }

        #endregion
    }
}
