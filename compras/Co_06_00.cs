/*
 * Records a purchase of goods as an order. Co_06_00_Shown loads the company parameters, the
 * default supplier and buyer, the product groups and the brands, and closes the form if any
 * required parameter is missing. Inserir adds items to the single order header in dts4.pedido: one
 * item with grade "U", or one per grade when the chosen group already has an active product. Fecha
 * Pedido takes the next order number, checks the grid, creates a stock product and sale-price row
 * for each new item, saves the order and its items, and then opens the payment-conditions screen.
 * The items and header must exist before closing. The parameter rows that btnAdiciona_Click and
 * IncluiEstoque read (items 17 and 41) are loaded only by Co_06_00_Shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using dataset;

namespace compras
{
    public partial class Co_06_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Handle to the open instance. It is set just before the supplier lookup and the
        /// payment-conditions screen are opened, so those forms can reach back to this one.
        /// </summary>
        public static Co_06_00 co_06_00;
        /// <summary>
        /// Result of verifica_form2: true unless an MDI child with the given name is already open.
        /// </summary>
        bool abrir = false;
        /// <summary>
        /// Cleared by Co_06_00_Shown when any of the four required company parameters is missing.
        /// The form then closes.
        /// </summary>
        bool Continua = true;
        /// <summary>
        /// Set by VerificaGrade; false when two grid rows share the same trimmed grade.
        /// </summary>
        bool Prossegue = false;
        /// <summary>
        /// parar and parar1 are set by VerificaCampos: parar for a blank description, brand or
        /// quantity cell, parar1 for a zero cost.
        /// </summary>
        bool parar = false;
        bool parar1 = false;
        /// <summary>
        /// Highest purchase order number (uso = 2) read when closing; the new order number is this
        /// plus one.
        /// </summary>
        long PedidoAnterior;
        /// <summary>
        /// Company id from the application settings; every query in this form filters on it and
        /// every new row is stamped with it.
        /// </summary>
        int Empresa;
        /// <summary>
        /// Order number stamped on the header and items. It is zero until the first close, then
        /// takes the value written to parameter 16. Novo Pedido does not reset it.
        /// </summary>
        int PedidoNovo;
        comandos_sql sql_ = new comandos_sql();
        sql_padrao1 sqlPadrao_ = new sql_padrao1();
        DataTable Marcas = new DataTable();
        DataTable MarcaOrd = new DataTable();
        DataTable Grupo = new DataTable();
        DataTable Grupos = new DataTable();
        /// <summary>
        /// Scratch copies of parameter 16 (order sequence) and parameter 14 (product number
        /// sequence), re-read from the database each time a number is taken.
        /// </summary>
        DataTable SequenciaPedidoCompras = new DataTable();
        DataTable SequenciaNumeroProduto = new DataTable();
        DataView dvMarca = new DataView();
        DataView dvGrupo = new DataView();
        /// <summary>
        /// Unit record id found by CriaProduto; it keeps its previous value when no unit
        /// abbreviation matches.
        /// </summary>
        int unidade;
        /// <summary>
        /// Index into Grupos shared by btnInserir_Click's loop and IncluiEstoque.
        /// </summary>
        int s;
        /// <summary>
        /// Document of the default buyer, taken from the parameter-17 row loaded on Shown.
        /// </summary>
        string CgcComprador;
        /// <summary>
        /// Filter text that CarregaGrupos builds for its Select lookups.
        /// </summary>
        string Procura;

        /// <summary>
        /// Builds the controls and reads the company id; all data loading waits for the Shown
        /// event.
        /// </summary>
        public Co_06_00()
        {
            InitializeComponent();

            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        }

        /// <summary>
        /// Scans every MDI child of the main window by Name. The loop does not stop early, so abrir
        /// ends false if any child matches and true otherwise.
        /// </summary>
        public void verifica_form2(string lcNomeForm)
        {

            abrir = true;

            for (int i = 0; i < Mestre.Ge_00_00.mestre.MdiChildren.GetLength(0); i++)
            {
                if (Mestre.Ge_00_00.mestre.MdiChildren[i].Name.ToString() == lcNomeForm)
                {
                    abrir = false;
                }

            }
        }       

        /// <summary>
        /// Runs once, when the form is first displayed. Units are loaded first because CriaProduto
        /// later matches item units against dts5.unidade.
        /// </summary>
        private void Co_06_00_Shown(object sender, EventArgs e)
        {
            dts5.unidade.Clear();
            dts5.unidade.Merge(sql_.RetornaDataSet("SELECT record_id, descricao, abreviado, quantidade FROM unidade ORDER BY descricao").Tables[0]);

            dts3.empresa_parametro.Clear();
            // Loads only parameters 13, 16, 17 and 41. The ORDER BY item makes Rows[1] parameter
            // 16 when all four exist.
            dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id = " + Empresa + " AND item IN (13,17,41,16) ORDER BY item").Tables[0]);

            //============================================
            //Busca Fornecedor Padrão nos parâmetros
            //============================================
            DataRow[] forneceParametro = dts3.empresa_parametro.Select("item = 13");
            // Each missing parameter shows its own message and all four checks run before the
            // decision, so the user sees every missing parameter at once.
            if (forneceParametro.Length == 0)
            {
                MessageBox.Show("Falta parâmetro do Fornecedor Padrão", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Continua = false;
            }

            //===============================================
            //Busca Comprador Padrão nos parâmetros
            //===============================================
            DataRow[] compradorParametro = dts3.empresa_parametro.Select("item = 17");
            if (compradorParametro.Length == 0)
            {
                MessageBox.Show("Falta parâmetro de Comprador Padrão", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Continua = false;
            }

            //===============================================
            //Busca Unidade De Medida No Parâmetro de Compras
            //===============================================
            DataRow[] UnidadeMedida = dts3.empresa_parametro.Select("item = 41");
            if (UnidadeMedida.Length == 0)
            {
                MessageBox.Show("Falta parâmetro Unidade de Medida padrão ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Continua = false;
            }

            //===============================================
            //Número Sequencia Dos Pedidos De Compras
            //===============================================
            DataRow[] SequenciaCompras = dts3.empresa_parametro.Select("item = 16");
            if (SequenciaCompras.Length == 0)
            {
                MessageBox.Show("Falta parâmetro número sequencia compras", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Continua = false;
            }

            // Everything below relies on parameters 13 and 17 existing, because the join for the
            // supplier and buyer uses them.
            if (Continua == true)
            {
                //=================================================================================
                //Busca o CNPJ e o NOME do Fornecedor e do Comprador no parâmetro da Empresa
                //=================================================================================
                CarregaGrupos();

                dts2.diversos.Clear();
                // Returns one row that joins the default buyer (parameter 17, as d) with the
                // default supplier (parameter 13, as d2). The supplier fields come back as
                // nome_fornecedor, cgc_fornecedor and idfornecedor, and the order header prefers
                // idfornecedor for cliente_id.
                dts2.diversos.Merge(sql_.RetornaDataSet("SELECT d.*,d2.nome AS nome_fornecedor,d2.cgc_cic AS cgc_fornecedor,d2.record_id AS idfornecedor " +
                                                     " FROM empresa_parametro ep,diversos d,diversos d2,empresa_parametro ep2 WHERE ep.empresa_id = " + Empresa + " AND ep.item = 17 " +
                                                     " AND d.record_id = ep.campo_valor " +
                                                     " AND ep2.empresa_id = ep.empresa_id " +
                                                     " AND ep2.item = 13 " +
                                                     " AND d2.record_id = ep2.campo_valor ").Tables[0]);

                // If either parameter points to no diversos record, the join returns no row and
                // Rows[0] throws here.
                txtCgc.Text = dts2.diversos.Rows[0]["cgc_fornecedor"].ToString();
                txtNome.Text = dts2.diversos.Rows[0]["nome_fornecedor"].ToString();
                CgcComprador = dts2.diversos.Rows[0]["cgc_cic"].ToString();

                //======================================================================
                // Carrega Marcas de Produtos
                //======================================================================
                MarcaOrd = sql_.RetornaDataSet("SELECT DISTINCT TRIM(marca) AS marca FROM estoque WHERE empresa_id = " + Empresa + " AND marca IS NOT NULL ORDER BY marca").Tables[0];

                // Brands come trimmed and distinct from the company's stock. The view is sorted
                // again and copied into Marcas, which becomes the combo's source.
                dvMarca = MarcaOrd.DefaultView;
                Marcas.Rows.Clear();
                dvMarca.Sort = "marca ASC";
                Marcas.Merge(dvMarca.ToTable());

                // With no brands at all, the form switches to the new-brand text box through the
                // same handler that the radio buttons use.
                if (Marcas.Rows.Count > 0)
                {
                    comboMarcas.DataSource = Marcas;
                    comboMarcas.DisplayMember = Marcas.Columns["marca"].ToString();
                    comboMarcas.ValueMember = Marcas.Columns["marca"].ToString();
                    comboMarcas.SelectedIndex = 0;
                }
                else
                {
                    radioNova.Checked = true;
                    radioListar_Click(sender, e);
                }

                // The toolbar add button stays off until Inserir has created the first item and
                // therefore the order header.
                btnAdiciona.Enabled = false;
            }
            else
            {
                Close();
            }



        }

        /// <summary>
        /// Builds display names for the product groups. Each group with tipo true gets the
        /// descriptions of up to three ancestors prefixed. Only ancestors whose own filho is
        /// non-zero are added, so a top-level group's name is never included. Example: A (id 1,
        /// filho 0), B (id 2, filho 1), C (id 3, filho 2, tipo true) makes C read "B C".
        /// </summary>
        void CarregaGrupos()
        {
            Grupo.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_grupo WHERE empresa_id= " + Empresa + " ORDER BY filho,  descricao, sequencia").Tables[0]);

            for (var i = 0; i < Grupo.Rows.Count; i++)
            {

                // Only groups with tipo true are renamed. They are also the only groups
                // comboProdutos lists, because its binding source filters on tipo=true.
                if ((bool)Grupo.Rows[i]["tipo"] == true)
                {
                    // filho holds the parent's record_id. The descricao column is rewritten in
                    // place as the rows are walked in query order.
                    Procura = "record_id = '" + Grupo.Rows[i]["filho"].ToString() + "'";
                    DataRow[] P = Grupo.Select(Procura);

                    if (P.Length != 0)
                    {
                        if ((int)P[0]["filho"] != 0)
                            Grupo.Rows[i]["descricao"] = P[0]["descricao"].ToString().TrimEnd(new char[0]) + " " + Grupo.Rows[i]["descricao"].ToString().TrimEnd(new char[0]);

                        Procura = "record_id = '" + P[0]["filho"].ToString() + "'";
                        DataRow[] PP = Grupo.Select(Procura);
                        if (PP.Length != 0)
                        {
                            if ((int)PP[0]["filho"] != 0)
                                Grupo.Rows[i]["descricao"] = PP[0]["descricao"].ToString().TrimEnd(new char[0]) + " " + Grupo.Rows[i]["descricao"].ToString().TrimEnd(new char[0]);

                            Procura = "record_id = '" + PP[0]["filho"].ToString() + "'";
                            DataRow[] PPP = Grupo.Select(Procura);
                            if (PPP.Length != 0)
                                if ((int)PPP[0]["filho"] != 0)
                                    Grupo.Rows[i]["descricao"] = PPP[0]["descricao"].ToString().TrimEnd(new char[0]) + " " + Grupo.Rows[i]["descricao"].ToString().TrimEnd(new char[0]);
                        }
                    }

                }
            }

            // The groups are sorted by the built names and copied into dts2.empresa_grupo, which
            // feeds comboProdutos. The combo's value is the group's numero.
            dvGrupo = Grupo.DefaultView;
            dvGrupo.Sort = "descricao ASC";

            dts2.empresa_grupo.Merge(dvGrupo.ToTable());

        }

        /// <summary>
        /// Shared by both radio buttons. Either switch clears txtMarca, so text typed for a new
        /// brand is lost when the user changes mode.
        /// </summary>
        public void radioListar_Click(object sender, EventArgs e)
        {
            if (radioListar.Checked == true)
            {
                txtMarca.Clear();
                txtMarca.Visible = false;
                comboMarcas.Visible = true;
                txtMarca.Enabled = false;
            }
            if (radioNova.Checked == true)
            {
                txtMarca.Clear();
                comboMarcas.Visible = false;
                txtMarca.Visible = true;
                txtMarca.Enabled = true;
            }
        }

        private void btnInserir_Click(object sender, EventArgs e)
        {
            // Any text that reads as zero counts as empty, including "0,00" written by Limpar.
            double valorUnitario, valorVenda;
            // The single | makes both parses run. Text that does not parse as a number passes this
            // check, and the later Double.Parse in btnAdiciona_Click or IncluiEstoque then throws.
            if ((Double.TryParse(txtUnitario.Text, out valorUnitario) && valorUnitario == 0) | (Double.TryParse(txtVenda.Text, out valorVenda) && valorVenda == 0))
            {
                MessageBox.Show("Campo valor unitário ou valor venda não informado, Verifique !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                btnAdiciona.Enabled = true;
                ds.Tables["dsGrades"].Rows.Clear();
                // SelectedValue is the chosen group's numero. Quotes are doubled because the value
                // is concatenated into the SQL text.
                string grupoSelecionado = comboProdutos.SelectedValue.ToString().Replace("'", "''");
                // Picks the newest active product (highest record_id) stored under this group in
                // codigo1. Its name and brand decide which stock rows count as the same product.
                DataTable SelecionaProduto = sql_.RetornaDataSet("SELECT record_id,codigo1,nome,marca FROM estoque WHERE record_id=(SELECT max(record_id) FROM estoque WHERE empresa_id = " + Empresa + " " +
                                                                 "AND codigo1 = '" + grupoSelecionado + "') " +
                                                                 "AND situacao = true ORDER BY codigo").Tables[0];

                if (SelecionaProduto.Rows.Count > 0)
                {
                    // Grupos gets every active row of the group with that name and brand, normally
                    // one per grade. Example: a product stocked as "P", "M" and "G" returns three
                    // rows, so the loop adds three items. Each item has quantity 1, the typed cost
                    // and sale values, and its own grade.
                    Grupos = sql_.RetornaDataSet("SELECT DISTINCT * FROM estoque WHERE empresa_id = " + Empresa + " " +
                                                 "AND codigo1 = '" + grupoSelecionado + "' " +
                                                 "AND nome = '" + SelecionaProduto.Rows[0]["nome"].ToString().Replace("'", "''") + "'  " +
                                                 "AND situacao = true AND marca = '" + SelecionaProduto.Rows[0]["marca"].ToString().Replace("'", "''") + "'").Tables[0];

                    // The field s is the loop index that IncluiEstoque reads to pick the Grupos
                    // row, so it must not be changed inside the loop.
                    for (s = 0; s < Grupos.Rows.Count; s++)
                    {
                        // IncluiEstoque calls AddNew itself, so no row is added here.
                        IncluiEstoque();
                        btnAdiciona.Enabled = true;
                        btnFechaPedido.Enabled = true;
                    }

                    // Fallback when no row matched the name and brand: a single item with grade
                    // "U".
                    if (Grupos.Rows.Count == 0)
                    {
                        // AddNew creates the row that btnAdiciona_Click then fills through
                        // Current. Without it, the handler would overwrite whichever item is
                        // current.
                        pedido_itemBindingSource.AddNew();
                        btnAdiciona_Click(sender, e);
                        btnFechaPedido.Enabled = true;
                    }
                }
                else
                {
                    // The group has no active product yet, so one item with grade "U" is added.
                    pedido_itemBindingSource.AddNew();
                    btnAdiciona_Click(sender, e);
                    btnFechaPedido.Enabled = true;
                }
                pedido_itemBindingSource.EndEdit();
                // Mono's grid keeps a phantom row for a row added through AddNew; resetting the binding shows the table's rows only.
                pedido_itemBindingSource.ResetBindings(false);
                // The navigator is enabled only after at least one item exists.
                bN.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the current item row; it does not add the row itself. A toolbar click reaches it
        /// after the navigator's AddNewItem has added a row, while btnInserir_Click calls AddNew
        /// before calling it. Parameter 41 supplies the unit: campo_string becomes unidade and
        /// campo_valor becomes unidade_nro.
        /// </summary>
        private void btnAdiciona_Click(object sender, EventArgs e)
        {
            //====================================================================================================
            // Busca o parâmetro da empresa referente ao estoque (último item da tabela)
            //====================================================================================================
            DataRow[] buscarestoqueEmpresaParametro = dts3.empresa_parametro.Select("item = 41"); // última posição ITEM

            //====================================================================================================
            // Carrega o modo puxar da tabela caixa ... necessário para carregar os dados de pedido (pedido_item)
            //====================================================================================================

            if (dts4.pedido.Rows.Count == 0)
            {
                // The header is created once per order, and every item copies its pedido from
                // dts4.pedido.Rows[0]. cliente_id uses idfornecedor while it holds a value, which
                // is the case only after the join done on Shown. After txtCgc_Validating it falls
                // back to the supplier's record_id. vendedor is the default buyer from parameter
                // 17.
                pedidoBindingSource.AddNew();
                ((DataRowView)pedidoBindingSource.Current)["empresa_id"] = Empresa;
                ((DataRowView)pedidoBindingSource.Current)["uso"] = 2; //Compras == last USO[2]
                ((DataRowView)pedidoBindingSource.Current)["pedido"] = PedidoNovo;
                ((DataRowView)pedidoBindingSource.Current)["itens"] = grid31.RowCount + 1;
                ((DataRowView)pedidoBindingSource.Current)["cliente_id"] = (int)(dts2.diversos.Columns.Contains("idfornecedor") && dts2.diversos.Rows[0]["idfornecedor"] != DBNull.Value ? dts2.diversos.Rows[0]["idfornecedor"] : dts2.diversos.Rows[0]["record_id"]);
                ((DataRowView)pedidoBindingSource.Current)["situacao"] = true;
                ((DataRowView)pedidoBindingSource.Current)["emissao"] = DateTime.Now;
                ((DataRowView)pedidoBindingSource.Current)["entrega"] = DateTime.Now;
                ((DataRowView)pedidoBindingSource.Current)["vendedor"] = (int)dts3.empresa_parametro.Select("item = 17")[0]["campo_valor"];
                ((DataRowView)pedidoBindingSource.Current)["em_uso"] = false;
                ((DataRowView)pedidoBindingSource.Current)["pedido_original"] = "";
                ((DataRowView)pedidoBindingSource.Current)["status"] = true;
                ((DataRowView)pedidoBindingSource.Current)["lancamento"] = DateTime.Now;
                ((DataRowView)pedidoBindingSource.Current)["venda_dia"] = 0;
                ((DataRowView)pedidoBindingSource.Current)["caixa"] = false;
                ((DataRowView)pedidoBindingSource.Current)["tipo"] = 6;
                ((DataRowView)pedidoBindingSource.Current)["destino"] = 1;
                ((DataRowView)pedidoBindingSource.Current)["transferencia"] = 0;
                ((DataRowView)pedidoBindingSource.Current)["transporte_id"] = 0;
                ((DataRowView)pedidoBindingSource.Current)["possui_cupom"] = false;
                ((DataRowView)pedidoBindingSource.Current)["possui_nota"] = false;
                ((DataRowView)pedidoBindingSource.Current)["nrocomum"] = 0;
                ((DataRowView)pedidoBindingSource.Current)["n_os"] = 0;
                ((DataRowView)pedidoBindingSource.Current)["atualizou_estoque"] = true;
                // Commits the header so dts4.pedido.Rows[0] exists for the item lines below.
                pedidoBindingSource.EndEdit();
            }

            ((DataRowView)pedido_itemBindingSource.Current)["empresa_id"] = Empresa;
            ((DataRowView)pedido_itemBindingSource.Current)["uso"] = 2; //Compras == last USO[2]		
            ((DataRowView)pedido_itemBindingSource.Current)["pedido"] = dts4.pedido.Rows[0]["pedido"];
            ((DataRowView)pedido_itemBindingSource.Current)["item"] = grid31.RowCount;

            ((DataRowView)pedido_itemBindingSource.Current)["codigo"] = "";
            ((DataRowView)pedido_itemBindingSource.Current)["quantidade"] = 1;
            ((DataRowView)pedido_itemBindingSource.Current)["atualizou_estoque"] = true;
            ((DataRowView)pedido_itemBindingSource.Current)["unitario"] = Double.Parse(txtUnitario.Text);
            ((DataRowView)pedido_itemBindingSource.Current)["unidade"] = buscarestoqueEmpresaParametro[0]["campo_string"].ToString();
            ((DataRowView)pedido_itemBindingSource.Current)["produto"] = comboProdutos.Text.TrimEnd(new char[0]) + " " + txtComplemento.Text.TrimEnd(new char[0]);
            ((DataRowView)pedido_itemBindingSource.Current)["tipo_produto"] = 0; // 0 = produtos; 1 = serviço
            ((DataRowView)pedido_itemBindingSource.Current)["status"] = true;
            // The brand comes from the text box or the combo, depending on which radio button is
            // checked.
            if (radioNova.Checked == true)
            {
                ((DataRowView)pedido_itemBindingSource.Current)["marca"] = txtMarca.Text;
            }
            if (radioListar.Checked == true)
            {
                ((DataRowView)pedido_itemBindingSource.Current)["marca"] = comboMarcas.Text;
            }

            ((DataRowView)pedido_itemBindingSource.Current)["unidade_nro"] = buscarestoqueEmpresaParametro[0]["campo_valor"].ToString();
            ((DataRowView)pedido_itemBindingSource.Current)["desconto"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["teto"] = 999.99;
            ((DataRowView)pedido_itemBindingSource.Current)["estoque_id"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["tipo"] = 6;
            ((DataRowView)pedido_itemBindingSource.Current)["operacao"] = true; // NFS=true  //NF = false
            ((DataRowView)pedido_itemBindingSource.Current)["custo"] = true; // Entrada = true //Saída = false
            ((DataRowView)pedido_itemBindingSource.Current)["despesa"] = Double.Parse(txtVenda.Text);
            ((DataRowView)pedido_itemBindingSource.Current)["decimaisq"] = 2;
            ((DataRowView)pedido_itemBindingSource.Current)["decimaisu"] = 2;
            ((DataRowView)pedido_itemBindingSource.Current)["tabela"] = 1;

            //====================================================================================================
            // Enquanto não está na venda, considera UNID de Medida padrão
            //====================================================================================================
            ((DataRowView)pedido_itemBindingSource.Current)["grade"] = "U";

            ((DataRowView)pedido_itemBindingSource.Current)["produto_id"] = 0;

            ((DataRowView)pedido_itemBindingSource.Current)["cfo"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["pis"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["cofins"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["imp_vii"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["ipi"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["n_os"] = 0;
            // Commits the item so it is in dts4.pedido_item before VerificaGrade and CriaProduto
            // read the rows.
            pedido_itemBindingSource.EndEdit();
        }

        /// <summary>
        /// Closes the order. It takes the next order number, checks the grid, creates the products,
        /// saves the header and items, and opens the payment conditions. Each check that fails
        /// stops the rest.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e) //FECHAR PEDIDO
        {
            // Nothing to close until an item has created the header.
            if (dts4.pedido.Rows.Count == 0)
                return;
            try//CASO EXISTA PELO MENOS UM PEDIDO, BUSCA O ÚLTIMO PEDIDO E INCREMENTA EM 1
            {
                // Example: the highest purchase order is 120, so parameter 16 becomes 121 and
                // PedidoNovo is 121, whatever value parameter 16 held before. The catch handles
                // the case with no purchase order, as its comment states.
                PedidoAnterior = sql_.RetornaScalar("SELECT pedido FROM pedido WHERE uso = 2 AND pedido=(SELECT max(pedido) FROM pedido WHERE uso = 2 AND empresa_id = " + Empresa + ") ");

                SequenciaPedidoCompras = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=16").Tables[0];

                SequenciaPedidoCompras.Rows[0]["campo_valor"] = PedidoAnterior + 1;

                // The sequence is written to the database before the grade and field checks. A
                // close stopped by those checks has therefore already advanced parameter 16.
                sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + ((int)SequenciaPedidoCompras.Rows[0]["campo_valor"]).ToString() + " WHERE  empresa_id  =" + Empresa + " AND item = 16");

                PedidoNovo = (int)SequenciaPedidoCompras.Rows[0]["campo_valor"];

            }
            catch //CASO NÃO TENHA NENHUM REGISTRO NO BANCO DE DADOS, BUSCA O REGISTRO CADASTRADO NOS PARÂMETROS... A PARTIR DELE QUE IRÁ INICIAR A CONTAGEM
            {
                // Example: with no purchase orders and parameter 16 at 500, the order gets 501 and
                // 501 is stored.
                SequenciaPedidoCompras = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=16").Tables[0];

                SequenciaPedidoCompras.Rows[0]["campo_valor"] = (int)SequenciaPedidoCompras.Rows[0]["campo_valor"] + 1;

                sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + ((int)SequenciaPedidoCompras.Rows[0]["campo_valor"]).ToString() + " WHERE  empresa_id  =" + Empresa + " AND item = 16");

                PedidoNovo = (int)SequenciaPedidoCompras.Rows[0]["campo_valor"];

            }

            // Pushes pending grid and binding edits into the rows before the checks read them.
            pedido_itemBindingSource.EndEdit();
            grid31.EndEdit();
            VerificaGrade();

            // Example: two items with grade "U" block the close. This happens whenever Inserir is
            // used twice for products without grades.
            if (Prossegue == true) //VERIFICA SE NÃO EXISTE GRADES IGUAIS SENDO INSERIDAS
            {
                VerificaCampos(); //VERIFICA SE EXISTE ALGUM CAMPO VAZIO E SE O VALOR DE CUSTO ESTÁ ZERADO NA GRID

                if (parar == false && parar1 == false) //VERIFICA SE EXISTEM CAMPOS E SEUS RESPECTIVOS VALORES NÃO PREENCHIDOS
                {
                    // CriaProduto saves the products to the database before the order is saved. If
                    // the save below fails, those products stay, but their items keep estoque_id,
                    // so a new attempt skips them.
                    CriaProduto();

                    for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                    {
                        // despesa held the sale price until CriaProduto stored it in
                        // estoque_venda; here it is replaced by the cost before saving.
                        dts4.pedido_item.Rows[i]["despesa"] = dts4.pedido_item.Rows[i]["unitario"];
                        dts4.pedido_item.Rows[i]["pedido"] = PedidoNovo;
                    }

                    txtPedido.Text = PedidoNovo.ToString();

                    dts4.pedido.Rows[0]["pedido"] = PedidoNovo;
                    // The item count is taken from the grid, replacing the value set when the
                    // header was created.
                    dts4.pedido.Rows[0]["itens"] = grid31.RowCount;

                    List<string> Pedido = new List<string>();
                    try
                    {
                        // The header and item statements are sent together in one RetornaUpdate
                        // call. A result of zero or less is turned into an exception, so the catch
                        // shows the message and re-enables Fecha Pedido and Inserir.
                        Pedido.AddRange(sqlPadrao_.UpdatePedido(dts4.pedido));//CONFIRMA PEDIDO			
                        Pedido.AddRange(sqlPadrao_.UpdatePedido_item(dts4.pedido_item));//CONFIRMA PEDIDO ITEM						

                        long Retorno = sql_.RetornaUpdate(Pedido);

                        if (Retorno > 0)
                        {
                            // After a successful save, only Novo Pedido stays usable on the
                            // toolbar.
                            btnFechaPedido.Enabled = false;
                            btnNovoPedido.Enabled = true;
                            btnLimpar.Enabled = false;
                            btnAdiciona.Enabled = false;
                            btnFechaPedido.Enabled = false;
                            MessageBox.Show("Estoque atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The order's payment conditions (Co_05_00) follow: they read the order from the items screen
                            // (padrao.Ge_14_00.Vendas, set when it is shown) and, once saved, clear this screen (co_06_00).
                            co_06_00 = this;
                            // Application.DoEvents after each open lets the opened form finish
                            // showing before the next step relies on it.
                            Mestre.Ge_00_00.mestre.AbrirPrograma("Ge_14_00", 0);
                            Application.DoEvents();
                            Co_05_00 condicoes = (Co_05_00)Mestre.Ge_00_00.mestre.AbrirPrograma("Co_05_00", 0);
                            Application.DoEvents();
                            // Fills the order number on the conditions screen and runs its
                            // validation directly, as leaving the field would.
                            condicoes.txtPedido.Text = PedidoNovo.ToString();
                            condicoes.txtPedido_Validating(condicoes.txtPedido, new System.ComponentModel.CancelEventArgs());
                        }
                        else
                        {
                            throw new Exception("Erro ao salvar dados!");
                        }


                    }
                    catch (Exception er)
                    {
                        MessageBox.Show(er.Message.ToString());
                        btnFechaPedido.Enabled = true;
                        btnInserir.Enabled = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("Não é permitido o cadastro de um mesmo produto com Grade repetida " + "\n" +
                "Verifique...", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Adds one item for the Grupos row at index s. It does its own AddNew and takes the grade
        /// from that row, using "U" when the grade is blank. A new header here gets itens =
        /// grid31.RowCount, while btnAdiciona_Click uses RowCount + 1; the close rewrites it either
        /// way.
        /// </summary>
        private void IncluiEstoque()//PARA KITS - EX: KIT UNHA
        {
            //====================================================================================================
            // Busca o parâmetro da empresa referente ao estoque (último item da tabela)
            //====================================================================================================
            DataRow[] buscarestoqueEmpresaParametro = dts3.empresa_parametro.Select("item = 41"); // última posição ITEM

            //====================================================================================================
            // Carrega o modo puxar da tabela caixa ... necessário para carregar os dados de pedido (pedido_item)
            //====================================================================================================
            if (dts4.pedido.Rows.Count == 0)
            {
                // The same header setup as btnAdiciona_Click; it runs only for the first item of
                // an order.
                pedidoBindingSource.AddNew();
                ((DataRowView)pedidoBindingSource.Current)["empresa_id"] = Empresa;
                ((DataRowView)pedidoBindingSource.Current)["uso"] = 2; //Compras == last USO[2]
                ((DataRowView)pedidoBindingSource.Current)["pedido"] = PedidoNovo;
                ((DataRowView)pedidoBindingSource.Current)["itens"] = grid31.RowCount;
                ((DataRowView)pedidoBindingSource.Current)["cliente_id"] = (int)(dts2.diversos.Columns.Contains("idfornecedor") && dts2.diversos.Rows[0]["idfornecedor"] != DBNull.Value ? dts2.diversos.Rows[0]["idfornecedor"] : dts2.diversos.Rows[0]["record_id"]);
                ((DataRowView)pedidoBindingSource.Current)["situacao"] = true;
                ((DataRowView)pedidoBindingSource.Current)["emissao"] = DateTime.Now;
                ((DataRowView)pedidoBindingSource.Current)["entrega"] = DateTime.Now;
                ((DataRowView)pedidoBindingSource.Current)["vendedor"] = (int)dts3.empresa_parametro.Select("item = 17")[0]["campo_valor"];
                ((DataRowView)pedidoBindingSource.Current)["em_uso"] = false;
                ((DataRowView)pedidoBindingSource.Current)["pedido_original"] = "";
                ((DataRowView)pedidoBindingSource.Current)["status"] = true;
                ((DataRowView)pedidoBindingSource.Current)["lancamento"] = DateTime.Now;
                ((DataRowView)pedidoBindingSource.Current)["venda_dia"] = 0;
                ((DataRowView)pedidoBindingSource.Current)["caixa"] = false;
                ((DataRowView)pedidoBindingSource.Current)["tipo"] = 6;
                ((DataRowView)pedidoBindingSource.Current)["destino"] = 1;
                ((DataRowView)pedidoBindingSource.Current)["transferencia"] = 0;
                ((DataRowView)pedidoBindingSource.Current)["transporte_id"] = 0;
                ((DataRowView)pedidoBindingSource.Current)["possui_cupom"] = false;
                ((DataRowView)pedidoBindingSource.Current)["possui_nota"] = false;
                ((DataRowView)pedidoBindingSource.Current)["nrocomum"] = 0;
                ((DataRowView)pedidoBindingSource.Current)["n_os"] = 0;
                ((DataRowView)pedidoBindingSource.Current)["atualizou_estoque"] = true;
                pedidoBindingSource.EndEdit();
            }

            // Callers must not call AddNew first, or an empty extra item would be left behind.
            pedido_itemBindingSource.AddNew();
            ((DataRowView)pedido_itemBindingSource.Current)["empresa_id"] = Empresa;
            ((DataRowView)pedido_itemBindingSource.Current)["uso"] = 2; //Compras == last USO[2]		
            ((DataRowView)pedido_itemBindingSource.Current)["pedido"] = dts4.pedido.Rows[0]["pedido"];
            ((DataRowView)pedido_itemBindingSource.Current)["item"] = grid31.RowCount;

            ((DataRowView)pedido_itemBindingSource.Current)["codigo"] = "";
            ((DataRowView)pedido_itemBindingSource.Current)["quantidade"] = 1;
            ((DataRowView)pedido_itemBindingSource.Current)["atualizou_estoque"] = true;
            ((DataRowView)pedido_itemBindingSource.Current)["unitario"] = Double.Parse(txtUnitario.Text);
            ((DataRowView)pedido_itemBindingSource.Current)["unidade"] = buscarestoqueEmpresaParametro[0]["campo_string"].ToString();
            ((DataRowView)pedido_itemBindingSource.Current)["produto"] = comboProdutos.Text.TrimEnd(new char[0]) + " " + txtComplemento.Text.TrimEnd(new char[0]);
            ((DataRowView)pedido_itemBindingSource.Current)["tipo_produto"] = 0; // 0 = produto; 1 = serviço
            ((DataRowView)pedido_itemBindingSource.Current)["status"] = true;

            if (radioNova.Checked == true)
            {
                ((DataRowView)pedido_itemBindingSource.Current)["marca"] = txtMarca.Text;
            }
            if (radioListar.Checked == true)
            {
                ((DataRowView)pedido_itemBindingSource.Current)["marca"] = comboMarcas.Text;
            }

            ((DataRowView)pedido_itemBindingSource.Current)["unidade_nro"] = buscarestoqueEmpresaParametro[0]["campo_valor"].ToString();
            ((DataRowView)pedido_itemBindingSource.Current)["desconto"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["teto"] = 999.99;
            ((DataRowView)pedido_itemBindingSource.Current)["estoque_id"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["tipo"] = 6;
            ((DataRowView)pedido_itemBindingSource.Current)["operacao"] = true; // NFS=true  //NF = false
            ((DataRowView)pedido_itemBindingSource.Current)["custo"] = true; // Entrada = true //Saída = false
            ((DataRowView)pedido_itemBindingSource.Current)["despesa"] = Double.Parse(txtVenda.Text);
            ((DataRowView)pedido_itemBindingSource.Current)["decimaisq"] = 2;
            ((DataRowView)pedido_itemBindingSource.Current)["decimaisu"] = 2;
            ((DataRowView)pedido_itemBindingSource.Current)["tabela"] = 1;

            //====================================================================================================
            // Grade (a partir dela q esta buscando a informação se é kit ou um único produto)
            //====================================================================================================
            if (Grupos.Rows[s]["grade"].ToString().Trim().Length > 0)
            {
                ((DataRowView)pedido_itemBindingSource.Current)["grade"] = Grupos.Rows[s]["grade"];
            }
            else
            {
                ((DataRowView)pedido_itemBindingSource.Current)["grade"] = "U";
            }

            ((DataRowView)pedido_itemBindingSource.Current)["produto_id"] = 0;

            ((DataRowView)pedido_itemBindingSource.Current)["cfo"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["pis"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["cofins"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["imp_vii"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["ipi"] = 0;
            ((DataRowView)pedido_itemBindingSource.Current)["n_os"] = 0;
            // Commits both the row and any grid edit before the next loop pass adds another item.
            pedido_itemBindingSource.EndEdit();
            grid31.EndEdit();
        }

        /// <summary>
        /// For each item not yet linked to stock, creates an estoque row and a table-1
        /// estoque_venda row and saves both. It then reloads the product to link its record_id back
        /// to the item. The product code is the parameter-14 number plus the trimmed grade.
        /// Example: parameter 14 at 200 and grades "P" and "M" give "201P" and "201M".
        /// </summary>
        private void CriaProduto()
        {
            int numero = 0;
            string codProd = "";

            for (short i = 0; i < dts4.pedido_item.Rows.Count; i++)
            {
                // Items already linked are skipped, so a repeated close does not create their
                // products twice.
                if (Convert.ToInt32(dts4.pedido_item.Rows[i]["estoque_id"]) != 0)
                    continue;
                // A new number is taken only when unidade_nro differs from the previous item's;
                // numero starts at 0. Items from this form all carry parameter 41's value, so an
                // order's new items share one number and differ only by grade.
                if (numero != (int)dts4.pedido_item.Rows[i]["unidade_nro"])
                {
                    SequenciaNumeroProduto = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=14").Tables[0];
                    SequenciaNumeroProduto.Rows[0]["campo_valor"] = (int)SequenciaNumeroProduto.Rows[0]["campo_valor"] + 1;
                    sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + ((int)SequenciaNumeroProduto.Rows[0]["campo_valor"]).ToString() + " WHERE empresa_id = " + Empresa + " AND item = 14");
                    numero = (int)dts4.pedido_item.Rows[i]["unidade_nro"];
                }
                codProd = SequenciaNumeroProduto.Rows[0]["campo_valor"] + dts4.pedido_item.Rows[i]["grade"].ToString().Trim();

                //=================================================================================================
                // Adiciona novo produto no Estoque ... Atualizar Estoque sera atulizado ao FECHAR VENDA (toolStripButton1)
                //=================================================================================================

                for (int s = 0; s < dts5.unidade.Rows.Count; s++)
                {
                    // This s is a local loop variable that hides the field s. When several units
                    // share the abbreviation, the last match wins.
                    if (dts5.unidade.Rows[s]["abreviado"].ToString().Trim() == dts4.pedido_item.Rows[i]["unidade"].ToString().Trim())
                    {
                        unidade = (int)dts5.unidade.Rows[s]["record_id"];
                    }
                }
                //**********************************************************************
                //INSERINDO DADOS EM ESTOQUE - CADASTRO DE PRODUTOS
                //**********************************************************************

                dts3.estoqueRow estoque = dts3.estoque.NewestoqueRow();
                estoque.empresa_id = Empresa;
                estoque.produto_id = (int)dts4.pedido_item.Rows[i]["produto_id"];
                estoque.codigo = codProd;
                estoque.tipo = 1; // 0= kit ; 1= produto
                estoque.icms = 1;
                estoque.ipi = 1;
                estoque.unidade = unidade;
                estoque.moeda = 1;
                estoque.data = DateTime.Today;
                estoque.st = "000";
                // The casts require the item columns to hold exactly these types; a null or
                // different type throws InvalidCastException.
                estoque.nome = (string)dts4.pedido_item.Rows[i]["produto"];
                estoque.codigo_barra = (string)dts4.pedido_item.Rows[i]["codigo"];
                estoque.medida_saida = (int)dts4.pedido_item.Rows[i]["unidade_nro"];
                estoque.medida_entrada = (int)dts4.pedido_item.Rows[i]["unidade_nro"];
                estoque.marckup = 0;
                // Convert.ToInt32 rounds a fractional quantity to the nearest integer, with ties
                // to even.
                estoque.quantidade = Convert.ToInt32(dts4.pedido_item.Rows[i]["quantidade"]);
                estoque.giro = 0;
                estoque.minimo = 0;
                estoque.maximo = 0;
                estoque.desconto = 0;
                estoque.comissao = 0;
                estoque.peso = 0;
                estoque.custo_mercadoria = (double)dts4.pedido_item.Rows[i]["unitario"];
                estoque.custo_medio = 0;
                estoque.custo_indireto = 0;
                estoque.teto = (double)dts4.pedido_item.Rows[i]["teto"];
                estoque.r_b_icms = 0;
                estoque.icmsc = 0;
                estoque.icmsv = 0;
                estoque.cfo_entrada = "1101";
                estoque.cfo_saida = "5102";
                // btnInserir_Click finds existing products through codigo1, so the value written
                // here decides which group lists this product later.
                estoque.codigo1 = dts4.pedido_item.Rows[i]["unidade_nro"].ToString();
                estoque.decimaisq = (short)dts4.pedido_item.Rows[i]["decimaisq"];
                estoque.decimaisu = (short)dts4.pedido_item.Rows[i]["decimaisu"];
                estoque.grade = (string)dts4.pedido_item.Rows[i]["grade"];
                estoque.marca = dts4.pedido_item.Rows[i]["marca"].ToString();
                estoque.aliquota = "NN";
                estoque.percentual_ipi = 0;
                estoque.situacao = true;
                estoque.cst_cofins = 99;
                estoque.cst_pis = 99;
                estoque.aliquota_pis = 0;
                estoque.aliquota_cofins = 0;
                estoque.csosn = "101";
                estoque.iva = 0;
                estoque.codigo_servico = 0;
                dts3.estoque.Rows.Add(estoque);

                dts3.estoque_vendaRow estoque_venda = dts3.estoque_venda.Newestoque_vendaRow();
                estoque_venda.empresa_id = Empresa;
                estoque_venda.unidade = unidade;
                estoque_venda.data = DateTime.Today;
                estoque_venda.codigo = codProd;
                estoque_venda.tabela = 1;
                // The sale price comes from despesa, which still holds the typed sale value at
                // this point.
                estoque_venda.valor = (double)dts4.pedido_item.Rows[i]["despesa"];
                estoque_venda.data_final = DateTime.Today;
                dts3.estoque_venda.Rows.Add(estoque_venda);

                // Each product and its price row are saved as soon as they are built, one item at
                // a time.
                sql_.RetornaUpdate(sqlPadrao_.UpdateEstoque(dts3.estoque));
                sql_.RetornaUpdate(sqlPadrao_.UpdateEstoque_Venda(dts3.estoque_venda));

                // Cleared and reloaded by code to read the record_id the database assigned.
                // Rows[0] needs the saved product to join a table-1 price row.
                dts3.estoque_venda.Clear();
                dts3.estoque.Clear();
                dts3.estoque.Merge(sql_.RetornaDataSet("SELECT e.*,v.tabela, v.valor, v.data_final  FROM estoque e, estoque_venda v "
                    + "WHERE e.empresa_id=v.empresa_id AND  e.codigo=v.codigo  AND e.empresa_id=" + Empresa + " AND v.tabela=1 AND e.codigo = '" + codProd.Replace("'", "''") + "' " +
                    "AND situacao = true ORDER BY e.codigo").Tables[0]);

                // Setting estoque_id makes the check at the top of the loop skip this item on
                // later calls.
                dts4.pedido_item.Rows[i]["estoque_id"] = (int)dts3.estoque.Rows[0]["record_id"];
                dts4.pedido_item.Rows[i]["despesa"] = dts4.pedido_item.Rows[i]["unitario"];
                dts4.pedido_item.Rows[i]["codigo"] = codProd;
                dts4.pedido_item.Rows[i]["pedido"] = PedidoNovo;

                dts4.pedido.Rows[0]["pedido"] = PedidoNovo;
                dts4.pedido.Rows[0]["itens"] = grid31.RowCount;
            }

            // Stamps the order number on any cash-movement rows held in dts1.
            for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                dts1.caixa_movimento.Rows[i]["pedido"] = (int)dts4.pedido.Rows[0]["pedido"];
        }

        /// <summary>
        /// Compares every pair of grid rows by trimmed grade. Any duplicate leaves Prossegue false,
        /// and an empty grid leaves it true.
        /// </summary>
        private void VerificaGrade()
        {
            Prossegue = true;
            for (int i = 0; i < grid31.RowCount; i++)
            {
                for (int j = 0; j < grid31.RowCount; j++)
                {
                    if ((grid31.Rows[i].Cells["grade"].Value.ToString().Trim() == grid31.Rows[j].Cells["grade"].Value.ToString().Trim()) & (grid31.Rows[i].Index != grid31.Rows[j].Index))
                    {
                        Prossegue = false;
                    }
                }
            }
        }

        /// <summary>
        /// Discards the unsaved header, items and cached stock rows, and resets the values.
        /// PedidoNovo, the chosen group, the brand mode and the Fecha Pedido state are left as they
        /// are.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            dts4.pedido.Clear();
            dts4.pedido_item.Clear();
            dts3.estoque.Clear();
            txtComplemento.Clear();
            txtMarca.Clear();
            txtUnitario.Text = "0,00";
            txtVenda.Text = "0,00";
            btnAdiciona.Enabled = false;
        }

        /// <summary>
        /// Starts a new order after a close: it clears the same data as Limpar and restores the
        /// toolbar. PedidoNovo keeps the last closed number until the next close replaces it.
        /// </summary>
        private void btnNovoPedido_Click(object sender, EventArgs e)
        {
            dts4.pedido.Clear();
            dts4.pedido_item.Clear();
            dts3.estoque.Clear();
            txtComplemento.Clear();
            txtMarca.Clear();
            txtUnitario.Text = "0,00";
            txtVenda.Text = "0,00";
            comboProdutos.Focus();
            btnFechaPedido.Enabled = true;
            btnNovoPedido.Enabled = false;
            btnLimpar.Enabled = true;
            btnAdiciona.Enabled = false;
            txtPedido.Text = "0";
        }

        /// <summary>
        /// Resets both flags on each call, then checks every row; both messages can appear
        /// together.
        /// </summary>
        private void VerificaCampos()
        {
            parar = false;
            parar1 = false;
            for (int i = 0; i < grid31.RowCount; i++)
            {
                // Cells are read by index. In the grid's column order, 1, 2 and 3 are description,
                // brand and quantity, so reordering the columns changes what is checked.
                if ((grid31.Rows[i].Cells[1].Value.ToString().Trim().Length == 0) || (grid31.Rows[i].Cells[2].Value.ToString().Trim().Length == 0) || (grid31.Rows[i].Cells[3].Value.ToString().Trim().Length == 0))
                {
                    parar = true;
                }
                // The cost is read from the bound item row.
                if (Convert.ToDouble(((DataRowView)grid31.Rows[i].DataBoundItem)["unitario"]) == 0)
                {
                    parar1 = true;
                }
            }
            if (parar == true)
            {
                MessageBox.Show("Há campos em branco na grid ! Verifique !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (parar1 == true)
            {
                MessageBox.Show("Valor Custo não pode ser igual a Zero ! Verifique !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// co_06_00 is set before the lookup opens so the lookup form can reach this instance. A
        /// chosen supplier's document is then validated as if it had been typed.
        /// </summary>
        private void btnFornecedor_Click(object sender, EventArgs e)
        {
            co_06_00 = this;
            txtCgc.Focus();
            padrao.Ge_63_00 fornecedor = new padrao.Ge_63_00("Co_06_00");
            fornecedor.ShowDialog();
            if (fornecedor.drRetorno != null)
            {
                txtCgc.Text = fornecedor.drRetorno["cgc_cic"].ToString();
                txtCgc_Validating(txtCgc, new System.ComponentModel.CancelEventArgs());
            }
        }

        /// <summary>
        /// The mask's '_' placeholders are trimmed before the empty check and the query, and the
        /// value "99999" is skipped. An unknown document clears the field and refocuses it without
        /// cancelling the event.
        /// </summary>
        private void txtCgc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtCgc.Text.Trim(new char[] { '_' }).Length > 0)
            {
                if (txtCgc.Text != "99999")
                {
                    DataTable fornecedorEncontrado = sql_.RetornaDataSet("SELECT * FROM diversos " +
                                                         " WHERE cgc_cic = '" + txtCgc.Text.Trim(new char[] { '_' }).Replace("'", "''") + "'").Tables[0];
                    if (fornecedorEncontrado.Rows.Count == 0)
                    {
                        MessageBox.Show("CNPJ/CPF não cadastrado !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtCgc.Clear();
                        txtCgc.Focus();
                    }
                    else
                    {
                        // The plain diversos row gives the supplier no idfornecedor value, so a
                        // new header takes cliente_id from record_id. A header that already exists
                        // keeps its cliente_id.
                        dts2.diversos.Clear();
                        dts2.diversos.Merge(fornecedorEncontrado);
                        txtCgc.Text = dts2.diversos.Rows[0]["cgc_cic"].ToString();
                        txtNome.Text = dts2.diversos.Rows[0]["nome"].ToString();
                    }
                }
            }
        }
    }
}
