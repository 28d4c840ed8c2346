/*
 * Edits the item lines of a purchase order as an MDI child window that works in step with the
 * companion order form, reached through the static Oc_02_00.oc_02_00. When the form is first shown
 * it loads the company's column layout, the unit list (on a pool thread), the company parameters,
 * and then calls Novo to reset both forms for a new order. Products come from the Re_05_00 search
 * dialog and are added as pedido_item rows. Every cell validation clamps discounts, recomputes
 * line and order totals and the sale price, and pushes the totals to the companion form. Both
 * forms share the dts datasets, ParametrosFinanceiros and the cost list a_custo_mercadoria.
 * Closing the window clears the em_uso flag on a saved order and closes the companion form.
 * Function keys route to actions on either form.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using System.Diagnostics;
using Mestre;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using padrao;
using dataset;
using Mestre.classes;
using Ionic.Zip;
using System.Net.Mail;
using CrystalDecisions.ReportSource;
using utilitarios = padrao.utilitarios;

namespace compras
{
    /// <summary>
    /// The static oc_01_00 points at the most recently constructed instance. Several methods, such
    /// as btnbuscaOk_Click and ProcessCmdKey, go through it rather than through this, so they act
    /// on the newest window.
    /// </summary>
    public class Oc_01_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Stays null until carregaParametros builds it from parameters 13, 21, 26, 53 and 29.
        /// CellValidating reads its decimal places, so it must be set before any cell is validated.
        /// </summary>
        public DadosParametros ParametrosFinanceiros = null;
        /// <summary>
        /// Assigned in the constructor, so other code can reach the open window's grid, datasets
        /// and labels without a reference.
        /// </summary>
        public static Oc_01_00 oc_01_00;
        /// <summary>
        /// Holds the product search dialog, which tbrNovoProduto_Click recreates each time. The
        /// dialog handlers below read this field, so they only work while that dialog exists.
        /// </summary>
        private Re_05_00 re_05_00 = null;

        private BindingNavigator pedido_itemBindingNavigator;
        public BindingSource pedido_itemBindingSource;
        public ToolStripButton tbrNovoProduto;
        private BindingSource contasBindingSource;
        private BindingSource centrocustoBindingSource;
        public Meus_Controles.Grid3 grid1;
        public dts4 dts4;
        public dts1 dts1;
        public dts2 dts2;
        public dts3 dts3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        public ToolStripButton tbrNovo;
        public ToolStripButton tbrRemoverProduto;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private Label label2;
        public BindingSource pedidoBindingSource;
        public Label lblTotal;
        private ToolStripButton btnCampos;
        private dts5 dts5;
        private Label label1;
        public Label lblTotCustos;
        private Panel panel1;
        private Label label3;
        public Label lblTotalDesconto;
        private Panel panel3;
        private Label label4;
        public Label lblTotItens;
        private Label label5;
        public Label lblTotalIPI;
        private Panel panel4;
        private Panel panel2;
        private Label label6;
        private Label lblQtd;
        private DataGridViewTextBoxColumn item;
        private DataGridViewTextBoxColumn codigo;
        private DataGridViewTextBoxColumn produto;
        private DataGridViewComboBoxColumn unidade;
        private DataGridViewTextBoxColumn marca;
        private DataGridViewTextBoxColumn quantidade;
        private DataGridViewTextBoxColumn unitario;
        private DataGridViewCheckBoxColumn custo;
        private DataGridViewTextBoxColumn colPerc_desconto;
        private DataGridViewTextBoxColumn desconto;
        private DataGridViewTextBoxColumn estoque_id;
        private DataGridViewTextBoxColumn tipo_produto;
        private DataGridViewTextBoxColumn despesa;
        private DataGridViewTextBoxColumn cfo;
        private DataGridViewTextBoxColumn pis;
        private DataGridViewTextBoxColumn cofins;
        private DataGridViewTextBoxColumn ipi;
        private DataGridViewTextBoxColumn imp_vii;
        private DataGridViewTextBoxColumn iss;
        private DataGridViewTextBoxColumn observacao;
        private DataGridViewTextBoxColumn total;
        private DataGridViewTextBoxColumn colMarckup;
        private DataGridViewTextBoxColumn colPrecoVenda;
        private DataGridViewTextBoxColumn colEstoque;
        private DataGridViewTextBoxColumn colCustoMedido;
        private DataGridViewTextBoxColumn referencia;
        private Label label7;
        public Label lblTotalICMS;
        /// <summary>
        /// The company id is read from settings once at construction. It is concatenated into every
        /// SQL statement and query in this form.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Working-area width and height of the primary screen, read once in the constructor to
        /// size the window.
        /// </summary>
        private int largura = 0;
        private int altura = 0;

        /// <summary>
        /// Shared query object used for the em_uso updates. carregaParametros declares a local with
        /// the same name, which hides this field inside that method.
        /// </summary>
        comandos_sql Consulta_SQL = new comandos_sql();
        /// <summary>
        /// Used only to log exceptions from item removal, with the form name, method name and stack
        /// trace.
        /// </summary>
        sql_padrao1 sql_padrao_ = new sql_padrao1();
        /// <summary>
        /// Cost-composition list taken from parameter 53's campo_string split on ';'. Entries 0–8
        /// are step flags, entries 12–20 are the matching signs and entry 21 is the pricing mode.
        /// The 21-slot initial array is replaced by the split result.
        /// </summary>
        public string[] a_custo_mercadoria = new string[21];
        /// <summary>
        /// Pricing mode read from entry 21 of the cost list. CalculaPerLucro branches on 0, 1 or 2.
        /// </summary>
        public int modalidade_calculo_preco_venda = 0;

        /// <summary>
        /// Runs before the window is shown. Data loading waits for the Shown event, where
        /// monta_grid, carregaParametros and Novo run in that order.
        /// </summary>
        public Oc_01_00()
        {
            // Must come first, because dts4, grid1 and the other controls used below are created
            // inside InitializeComponent.
            InitializeComponent();

            // These sizes are read only here, so moving the window to another screen does not
            // resize it.
            largura = Screen.PrimaryScreen.WorkingArea.Width;
            altura = Screen.PrimaryScreen.WorkingArea.Height;

            // The form is sized to the primary screen's working area minus fixed margins, e.g.
            // 1920 × 1040 gives a 1870 × 650 client area.
            this.ClientSize = new Size(largura - 50, altura - 390);
            // Set before the extra columns are added, so any code that reaches the form through
            // the static during setup sees this instance.
            oc_01_00 = this;

            // These columns are not in the typed schema. They are added here, before any rows are
            // loaded, because the grid binds to them by DataPropertyName.
            dts4.pedido_item.Columns.Add("colPerc_desconto", typeof(double));
            dts4.pedido_item.Columns.Add("ncm", typeof(string));
            dts4.pedido_item.Columns.Add("marckup", typeof(double));
            dts4.pedido_item.Columns.Add("preco_venda", typeof(double));
            dts4.pedido_item.Columns.Add("colEstoque", typeof(double));
            dts4.pedido_item.Columns.Add("custo_medio", typeof(double));
            dts4.pedido_item.Columns.Add("referencia", typeof(string));
            // This needs the Oc_02_00 instance to exist already, because its static oc_02_00 is
            // read here.
            Oc_02_00.oc_02_00.ckDadosTecnicos.Enabled = true;
        }

        /// <summary>
        /// Applies the company's column layout (empresa_grade_itens, tipo 2) to grid1. Each active
        /// entry shows its column and sets it editable or read-only from read_write. Each inactive
        /// entry hides its column. The sender argument is not used.
        /// </summary>
        public void monta_grid(object sender)
        {
            // A local query object is used here, separate from the Consulta_SQL field.
            comandos_sql consulta_grid = new comandos_sql();

            // Clearing first means a repeated call rebuilds the layout from the database instead
            // of merging into the rows left from the last load.
            dts2.empresa_grade_itens.Rows.Clear();
            // Only active grid layout rows for this company are loaded (tipo 2, non-empty campo),
            // ordered by numero.
            dts2.empresa_grade_itens.Merge(consulta_grid.RetornaDataSet("SELECT * FROM empresa_grade_itens WHERE (empresa_id=" + Empresa.ToString() + ") AND (tipo=2) AND campo <> '' ORDER BY numero ").Tables[0], true, MissingSchemaAction.Add);


            /********* VERIFICA SE A COLUNA REFERENCIA JÁ ESTÁ ADICIONADA NO MONTA GRID: SE NÃO TIVER ELA JÁ ADICIONA *********/
            DataRow[] xx = dts2.empresa_grade_itens.Select("campo = 'referencia'");

            // An empty result means this company has no layout entry for the reference column yet.
            if (xx.Length == 0)
            {
                // The 'referencia' entry is added once per company, numbered after the current
                // highest numero, and then the layout is reloaded so it takes part below.
                consulta_grid.RetornaUpdate("INSERT INTO empresa_grade_itens(empresa_id, numero, tipo, ativo, read_write, disponivel, campo) VALUES(" + Empresa.ToString() + ",(Select max(numero) from empresa_grade_itens WHERE empresa_id = " + Empresa.ToString() + " AND tipo = 2) + 1,2,true,false,true,'referencia')");
                dts2.empresa_grade_itens.Rows.Clear();
                dts2.empresa_grade_itens.Merge(consulta_grid.RetornaDataSet("SELECT * FROM empresa_grade_itens WHERE (empresa_id=" + Empresa.ToString() + ") AND (tipo=2) AND campo <> '' ORDER BY numero ").Tables[0], true, MissingSchemaAction.Add);
            }
            // This outer catch swallows failures that happen outside the per-column tries.
            // Examples are a DBNull ativo value in Convert.ToBoolean, or a missing companion form
            // in the last line. Such a failure leaves the remaining layout rows unapplied.
            try
            {
                // Rows are applied in numero order. If two entries name the same column, the later
                // one decides its visibility and read-only state.
                for (int y = 0; y < dts2.empresa_grade_itens.Rows.Count; y++)
                {
                    // Convert.ToBoolean accepts boolean column values directly. A DBNull ativo
                    // throws and ends the loop through the outer catch.
                    if (Convert.ToBoolean(dts2.empresa_grade_itens.Rows[y]["ativo"]))
                    {
                        try
                        {
                            // Each campo must match a grid column name. A missing name throws, is
                            // caught, and the setting is skipped.
                            grid1.Columns[dts2.empresa_grade_itens.Rows[y]["campo"].ToString().Trim()].Visible = true;
                            // read_write true makes the column editable. Novo later applies the
                            // same rule again, column by column.
                            if (Convert.ToBoolean(dts2.empresa_grade_itens.Rows[y]["read_write"]))
                                grid1.Columns[dts2.empresa_grade_itens.Rows[y]["campo"].ToString().Trim()].ReadOnly = false;
                            else
                                grid1.Columns[dts2.empresa_grade_itens.Rows[y]["campo"].ToString().Trim()].ReadOnly = true;
                            // The percentage column has no setting of its own; it is shown or
                            // hidden together with the discount-amount column.
                            if (grid1.Columns[dts2.empresa_grade_itens.Rows[y]["campo"].ToString().Trim()].Name == "desconto")
                                grid1.Columns["colPerc_desconto"].Visible = true;
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // Inactive entries hide their column. A name with no matching column
                        // throws and is skipped by the empty catch.
                        try
                        {
                            grid1.Columns[dts2.empresa_grade_itens.Rows[y]["campo"].ToString().Trim()].Visible = false;
                            if (grid1.Columns[dts2.empresa_grade_itens.Rows[y]["campo"].ToString().Trim()].Name == "desconto")
                                grid1.Columns["colPerc_desconto"].Visible = false;
                        }
                        catch
                        {

                        }
                    }

                }
                // Line totals are always computed by RecalculaCustos or CalculaTotalItem_a_item,
                // so the total column stays read-only whatever the layout says.
                total.ReadOnly = true;
                // The grid is editable only while the order can still be closed.
                grid1.ReadOnly = !Oc_02_00.oc_02_00.tbrFechar.Enabled;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs once, the first time the window is displayed. It does all data loading for the
        /// form.
        /// </summary>
        private void Oc_01_00_Shown(object sender, EventArgs e)
        {
            // The layout is loaded before Novo, because Novo reads empresa_grade_itens to set each
            // column's read-only state.
            monta_grid(new object());

            // Units are read on a pool thread while the rest of the form loads, and fill dts5, the
            // unit combo's source, on the form's thread.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(carregaUnidades));
            // Parameters must load before Novo, which reads item 6 and the default
            // approver/authorizer.
            carregaParametros();
            Novo();
            // Novo sets each column's read-only state from the layout, so observations are made
            // editable again after it runs.
            grid1.Columns["observacao"].ReadOnly = false;
        }

        /// <summary>
        /// Runs on a thread-pool thread. The query runs off the UI thread, and Invoke then blocks
        /// until the form's thread has replaced dts5.unidade, which feeds the unit combo column.
        /// The sender argument is the unused WaitCallback state.
        /// </summary>
        public void carregaUnidades(object sender)
        {
            comandos_sql consulta_unidade = new comandos_sql();
            // This loads every row of the unit table, with no company filter.
            DataTable unidades = consulta_unidade.RetornaDataSet("SELECT * FROM unidade").Tables[0];
            // Grid-bound tables must be changed on the thread that owns the controls, which is why
            // the merge is marshalled instead of done here.
            Invoke((MethodInvoker)(() => {
                dts5.unidade.Rows.Clear();
                dts5.unidade.Merge(unidades, true, MissingSchemaAction.Add);
            }));
        }

        /// <summary>
        /// Loads the company parameters needed by this form and the companion form. It fills
        /// ParametrosFinanceiros, the cost list, the default buyer, the footer and e-mail settings,
        /// and the stock-update option, then formats the quantity and price columns.
        /// </summary>
        public void carregaParametros()
        {
            // This local hides the Consulta_SQL field for the rest of the method.
            comandos_sql Consulta_SQL = new comandos_sql();
            // Clearing first keeps a second call from mixing old and new parameter rows.
            dts3.empresa_parametro.Rows.Clear();

            // The LEFT JOIN brings in the account name (nome_conta) when campo_valor matches an
            // account's auxiliar code. Non-account parameters get a null name. Only the ten listed
            // item numbers are fetched.
            dts3.empresa_parametro.Merge(Consulta_SQL.RetornaDataSet("SELECT DISTINCT ep.item, ep.campo_string, ep.campo_valor, ep.status, c.descricao AS nome_conta " +
                " FROM  empresa_parametro ep " +
                " LEFT JOIN contas c ON c.empresa_id = ep.empresa_id and c.auxiliar = ep.campo_valor " +
                " WHERE(ep.empresa_id = " + Empresa.ToString() + ")  AND  ep.item in (13, 16, 19, 21, 22, 26, 48, 6, 53, 29) ").Tables[0], true, MissingSchemaAction.Add);
            // Each Select returns the rows for one parameter item. The code below uses only the
            // first match of each.
            DataRow[] dr_cx = dts3.empresa_parametro.Select("item = 13");
            DataRow[] dr_seq_comp = dts3.empresa_parametro.Select("item = 16");
            DataRow[] dr_seq = dts3.empresa_parametro.Select("item = 19");
            DataRow[] dr_rodape = dts3.empresa_parametro.Select("item = 48");
            DataRow[] dr_debito = dts3.empresa_parametro.Select("item = 21");
            DataRow[] dr_comprador = dts3.empresa_parametro.Select("item = 22");
            DataRow[] dr_debito_cx = dts3.empresa_parametro.Select("item = 26");
            DataRow[] dr_rodape_por_pedido = dts3.empresa_parametro.Select("item = 48");
            DataRow[] dr_att_estoque = dts3.empresa_parametro.Select("item = 6");
            DataRow[] dr_decimal_quant = dts3.empresa_parametro.Select("item = 53");
            DataRow[] dr_decimal_val = dts3.empresa_parametro.Select("item = 29");

            // Each required parameter is checked separately, so several messages can appear in one
            // load. Close does not end this method, and the code below still indexes the arrays.
            if (dr_seq_comp.Length == 0)
            {
                MessageBox.Show("Falta parâmetro: NÚMERO SEQUENCIA PEDIDO COMPRA(16)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

            if (dr_seq.Length == 0)
            {
                MessageBox.Show("Falta parâmetro: NÚMERO SEQUENCIA CORRENTE(19)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

            if (dr_cx.Length == 0)
            {
                MessageBox.Show("Falta parâmetro: CONTA PADRÃO CRÉDITO FORNECEDOR(13)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

            if (dr_debito.Length == 0)
            {
                MessageBox.Show("Falta parâmetro: CONTA PADRÃO DÉBITO DE COMPRAS(21)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

            if (dr_debito_cx.Length == 0)
            {
                MessageBox.Show("Falta parâmetro: CONTA PADRÃO DE BAIXA CAIXA(26)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

            if (dr_rodape_por_pedido.Length == 0)
            {
                MessageBox.Show("Falta parâmetro: RODAPÉ DO PEDIDO DE COMPRAS(48)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

            if (dr_att_estoque.Length == 0)
            {
                MessageBox.Show("Falta parâmetro: ATUALIZA ESTOQUE - PEDIDO DE COMPRAS(9)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

            if (dr_decimal_quant.Length == 0)
            {
                MessageBox.Show("Falta parâmetro: CASAS DECIMAIS QUANTIDADE(53)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
            if (dr_decimal_val.Length == 0)
            {
                MessageBox.Show("Falta parâmetro: CASAS DECIMAIS VALOR (29)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
            try
            {
                // For parameter 53, campo_string holds the cost list, while its campo_valor
                // supplies the quantity decimal places used further down.
                a_custo_mercadoria = dr_decimal_quant[0]["campo_string"].ToString().Split(';');
                // The setting is split on ';' and element 21 is read, so the list needs at least
                // 22 entries. With fewer, the index throws, the catch swallows it, and the pricing
                // mode stays 0 (sale price forced to "0,00"). The split also replaces the 21-slot
                // default array, so later reads of indexes 0–20 depend on the stored list length.
                modalidade_calculo_preco_venda = Convert.ToInt16(a_custo_mercadoria[21]);
            }
            catch { }

            // Without parameter 22 the buyer fields are left untouched, and Novo fills them from
            // whatever CompradorPadrao already holds.
            if (dr_comprador.Length != 0)
            {
                // The default buyer's id comes from parameter 22. If no matching person exists, a
                // message is shown and the form closes.
                dts2.diversos.Merge(Consulta_SQL.RetornaDataSet("SELECT d.nome, d.cgc_cic FROM diversos d WHERE d.record_id in  (" + Convert.ToInt32(dr_comprador[0]["campo_valor"]).ToString() + ") ORDER BY d.nome").Tables[0], true, MissingSchemaAction.Add);
                if (dts2.diversos.Rows.Count > 0)
                {
                    // Slot 0 holds the buyer id, slot 1 the document number and slot 2 the name.
                    // Novo copies them into txtCgcComp.Tag, txtCgcComp and txtComprador.
                    Oc_02_00.oc_02_00.CompradorPadrao[0] = dr_comprador[0]["campo_valor"].ToString();
                    Oc_02_00.oc_02_00.CompradorPadrao[1] = dts2.diversos.Rows[0]["cgc_cic"].ToString();
                    Oc_02_00.oc_02_00.CompradorPadrao[2] = dts2.diversos.Rows[0]["nome"].ToString();
                }
                else
                {
                    MessageBox.Show("Comprador padrão não configurado. Para resolver este problema, cadastre um funcionário e coloque o seu id no parâmetro 22.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
            }

            /////////////////////Inicialização de parâmetros complementares de contas bancárias e de depósito/////////////////

            ///[0]Conta caixa; [1]plano caixa; [2]nome caixa; [3]debito; [4]plano debito; [5]nº de casas para a quantidade; [6],n° de casas para o valor.
            ParametrosFinanceiros = new DadosParametros(dr_debito_cx[0]["campo_valor"].ToString(), dr_cx[0]["campo_valor"].ToString(),
                dr_cx[0]["nome_conta"].ToString(), dr_debito[0]["campo_valor"].ToString(), dr_debito[0]["nome_conta"].ToString(),
                Convert.ToInt32(dr_decimal_quant[0]["campo_valor"].ToString()), Convert.ToInt32(dr_decimal_val[0]["campo_valor"]));

            // The quantity and price columns use the company's decimal places, e.g. 3 gives "N3".
            quantidade.DefaultCellStyle.Format = "N" + ParametrosFinanceiros.Casas_qtd.ToString();
            // The price column uses its own setting, e.g. 4 gives "N4". The designer default for
            // this column is also N4, and for quantity it is N2.
            unitario.DefaultCellStyle.Format = "N" + ParametrosFinanceiros.Casas_unit.ToString();


            if (dr_rodape_por_pedido.Length != 0)
            {
                // Layout with '|': footer | smtp;email;port;ssl;user;password | authorizer |
                // approver | max limit | technical data | unit price flag | update cost/price
                // flag. The first two fields are required. Missing later fields fall back to
                // "0,00", true, unchanged or true.
                if (dr_rodape_por_pedido[0]["campo_string"].ToString().Contains("|"))
                {
                    // Splitting on '|' yields the fields in the order listed above. Index 0 is the
                    // company footer text.
                    string[] rodape = dr_rodape_por_pedido[0]["campo_string"].ToString().Split('|');
                    // The stored footer uses bare "\n" line breaks. A multi-line TextBox shows
                    // line breaks only as Environment.NewLine, so they are replaced.
                    Oc_02_00.oc_02_00.txtRodapePedido.Text = rodape[0].ToString().Replace("\n", Environment.NewLine);

                    // The mail field must hold six ';'-separated entries in the order smtp,
                    // e-mail, port, ssl, user, password. With fewer, the index throws and ends
                    // carregaParametros at this point.
                    string[] email_smtp = rodape[1].Split(';');

                    Oc_02_00.oc_02_00.txtSmtp.Text = email_smtp[0].ToString();
                    Oc_02_00.oc_02_00.txtEmail.Text = email_smtp[1].ToString();
                    Oc_02_00.oc_02_00.txtPorta.Text = email_smtp[2].ToString();
                    // The SSL entry must be a boolean string such as "True" or "false", or
                    // Convert.ToBoolean throws.
                    Oc_02_00.oc_02_00.ckSSL.Checked = Convert.ToBoolean(email_smtp[3].ToString());
                    Oc_02_00.oc_02_00.txtUsuario.Text = email_smtp[4].ToString();
                    Oc_02_00.oc_02_00.txtSenha.Text = email_smtp[5].ToString();

                    //RECUPERA APROVADOR E AUTORIZADOR
                    if (rodape.Length > 2)
                    {
                        Oc_02_00.oc_02_00.txtAutorizante.Text = rodape[2].Trim();
                        ParametrosFinanceiros.Autorizador_padrao = rodape[2].Trim();
                    }

                    // The approver follows the same pattern as the authorizer, using the fourth
                    // field.
                    if (rodape.Length > 3)
                    {
                        Oc_02_00.oc_02_00.txtAprovador.Text = rodape[3].Trim();
                        ParametrosFinanceiros.Aprovador_padrao = rodape[3].Trim();
                    }

                    // These try blocks act as length checks. A missing field or an invalid boolean
                    // drops into the catch and its fallback.
                    try
                    {
                        Oc_02_00.oc_02_00.txtLimiteMaximo.Text = rodape[4].Trim();
                    }
                    catch
                    {
                        Oc_02_00.oc_02_00.txtLimiteMaximo.Text = "0,00";
                    }

                    try
                    {
                        Oc_02_00.oc_02_00.ckDadosTecnicos.Checked = Convert.ToBoolean(rodape[5].Trim());
                    }
                    catch
                    {
                        Oc_02_00.oc_02_00.ckDadosTecnicos.Checked = true;
                    }

                    try
                    {
                        // No fallback here, so a missing or invalid seventh field leaves the
                        // checkbox in its current state.
                        Oc_02_00.oc_02_00.ckValorUnitarioProduto.Checked = Convert.ToBoolean(rodape[6].Trim());
                    }
                    catch
                    {

                    }

                    try
                    {
                        Oc_02_00.oc_02_00.ckAtCustoPVenda.Checked = Convert.ToBoolean(rodape[7].Trim());
                    }
                    catch
                    {
                        Oc_02_00.oc_02_00.ckAtCustoPVenda.Checked = true;
                    }
                }
                else
                {
                    /***************** ATUALIZA RODAPÉ DO PEDIDO **********************/
                    Oc_02_00.oc_02_00.txtRodapePedido.Text = dr_rodape_por_pedido[0]["campo_string"].ToString();
                }
            }

            /***************** ATUALIZA ESTOQUE  **********************/

            if (dr_att_estoque.Length != 0)
            {
                // An empty status is stored as false, so the conversions below and in Novo do not
                // fail.
                if (string.IsNullOrEmpty(dr_att_estoque[0]["status"].ToString()))
                    dr_att_estoque[0]["status"] = false;

                // A false status both hides and unchecks the option, so stock updating cannot be
                // turned on for that company.
                Oc_02_00.oc_02_00.ckAtualizaEstoque.Visible = Convert.ToBoolean(dr_att_estoque[0]["status"]);
                Oc_02_00.oc_02_00.ckAtualizaEstoque.Checked = Convert.ToBoolean(dr_att_estoque[0]["status"]);
            }
        }

        /// <summary>
        /// Filters keystrokes in numeric columns. It is attached to the grid itself and, through
        /// EditingControlShowing, to the text box used while a cell is being edited.
        /// </summary>
        private void grid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // These names are grid column names, not data fields. For example, the markup
                // column is colMarckup, while its data field is marckup.
                List<string> list = new List<string>();
                list.AddRange(new string[] { "quantidade", "unitario", "colPerc_desconto", "desconto", "pis", "cofins", "ipi", "imp_vii", "colMarckup", "colPrecoVenda", "iss" });
                // With no current cell, CurrentCell is null and the access throws. The empty catch
                // then lets the key through.
                if (list.Contains(grid1.Columns[grid1.CurrentCell.ColumnIndex].Name))
                {
                    // Only digits, backspace and comma are accepted in numeric columns. A second
                    // comma is refused, except when the text is exactly "0,00", where posicaoVirgula stays 0
                    // and a comma still passes.
                    if (((!char.IsNumber(e.KeyChar) & (e.KeyChar != '\b')) && (e.KeyChar != ',')))
                    {
                        e.Handled = true;
                    }
                    // The comma position is taken from the text shown while editing, which
                    // includes characters already typed in this edit.
                    int posicaoVirgula = 0;
                    if (grid1.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                        posicaoVirgula = grid1.CurrentCell.EditedFormattedValue.ToString().IndexOf(",");
                    // Refusing a comma when one is already present keeps a single decimal
                    // separator, e.g. "12,5" refuses a second ','.
                    if ((e.KeyChar == ',') & (posicaoVirgula > -1))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fires each time a cell enters edit mode. Only text-box cells get the key filter, so the
        /// unit combo and check-box columns are not filtered.
        /// </summary>
        private void grid1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                // The handler is attached to the text editing control as well as the grid, so key
                // filtering works while a cell is being edited.
                e.Control.KeyPress += new KeyPressEventHandler(this.grid1_KeyPress);
            }
        }

        /// <summary>
        /// Decides whether closing may discard unsaved items. It also releases the order lock and
        /// closes the companion form. F12 calls it directly, and it is also wired to FormClosing.
        /// </summary>
        public void Oc_01_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            // semPedido means there is no order header row, situacaoPedido is that row's situacao
            // flag, and temPedido means a header row exists.
            bool semPedido = false;
            bool situacaoPedido = false;
            bool temPedido = false;
            // A prompt is needed when there is no order row, or when the order's situacao is
            // false. A true situacao closes without asking.
            if (this.dts4.pedido.Rows.Count == 0)
            {
                semPedido = true;
            }
            else
            {
                // Only the first header row is read. A DBNull situacao makes Convert.ToBoolean
                // throw.
                situacaoPedido = Convert.ToBoolean(this.dts4.pedido.Rows[0]["situacao"]);
                temPedido = true;
            }
            // When the main window is shutting down (Fechar), the companion form is closed at once
            // with fechado_login set and no prompt.
            if (!Mestre.Ge_00_00.mestre.Fechar)
            {
                // Without pending changes in dts4, the window closes with no question asked.
                if (this.dts4.HasChanges())
                {
                    if (semPedido & !situacaoPedido || temPedido && !situacaoPedido)
                    {
                        // Yes discards the order, and No keeps the window open.
                        switch (MessageBox.Show("Se este formulário for fechado o pedido de compras atual será perdido! Deseja fechar assim mesmo ?", "Atenção...?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            case DialogResult.Yes:
                                // numeroPedido is filled only when the order-number box parses as
                                // a long. A new order with no number touches no row.
                                long numeroPedido;
                                // Before discarding, the em_uso lock on the saved order (uso=7) is
                                // cleared, so the order can be opened again.
                                if (Oc_02_00.oc_02_00.txtNumero.Text != "" && long.TryParse(Oc_02_00.oc_02_00.txtNumero.Text.Trim(), out numeroPedido))
                                    this.Consulta_SQL.RetornaUpdate("UPDATE pedido SET em_uso= False WHERE pedido= " + numeroPedido.ToString() + "   AND empresa_id =" + this.Empresa.ToString() + " and uso=7");
                                if (!Mestre.Ge_00_00.mestre.Fechar)
                                {
                                    this.FechaFormularios();
                                }
                                else
                                {
                                    Oc_02_00.oc_02_00.fechado_login = true;
                                    Oc_02_00.oc_02_00.Close();
                                }
                                // The companion form is also closed after the branch above, so it
                                // always closes on Yes.
                                Oc_02_00.oc_02_00.Close();
                                return;
                            // Setting Cancel keeps the window and its data exactly as they were.
                            case DialogResult.No:
                                // Answering No cancels the close and keeps unsaved items.
                                e.Cancel = true;
                                return;
                            default:
                                return;
                        }

                    }
                    else
                    {
                        // When the order's situacao is true, unsaved changes are dropped without a
                        // prompt and the companion form is closed.
                        if (!Mestre.Ge_00_00.mestre.Fechar)
                            this.FechaFormularios();
                        else
                        {
                            Oc_02_00.oc_02_00.fechado_login = true;
                            Oc_02_00.oc_02_00.Close();
                        }
                    }
                }
                else
                {
                    // The same close path is used when nothing changed, chosen by whether the main
                    // window is shutting down.
                    if (!Mestre.Ge_00_00.mestre.Fechar)
                        this.FechaFormularios();
                    else
                    {
                        Oc_02_00.oc_02_00.fechado_login = true;
                        Oc_02_00.oc_02_00.Close();
                    }
                }

            }
            else
            {
                Oc_02_00.oc_02_00.fechado_login = true;
                Oc_02_00.oc_02_00.Close();
            }
        }

        /// <summary>
        /// Minimizes every MDI child of the main window whose name differs from both arguments.
        /// This leaves the two order forms visible side by side.
        /// </summary>
        public void verificaMinimiza_form(string lcNomeForm, string esteForm)
        {
            int y;

            // Every MDI child except the two named forms is minimized when the form is clicked.
            for (y = 0; y < Mestre.Ge_00_00.mestre.MdiChildren.GetLength(0); y++)
            {
                // Names are compared exactly, without trimming, unlike verificaFecha_form.
                if (Mestre.Ge_00_00.mestre.MdiChildren[y].Name.ToString() != lcNomeForm &&
                    Mestre.Ge_00_00.mestre.MdiChildren[y].Name.ToString() != esteForm)
                {
                    Mestre.Ge_00_00.mestre.MdiChildren[y].WindowState = FormWindowState.Minimized;
                }
            }
        }

        /// <summary>
        /// MouseDown fires only for clicks on the form's own surface, not on the grid or the
        /// toolbar.
        /// </summary>
        private void Oc_01_00_MouseDown(object sender, MouseEventArgs e)
        {
            verificaMinimiza_form("Oc_01_00", "Oc_02_00");
        }

        /// <summary>
        /// Resets both forms for a new order and then opens the supplier search on the companion
        /// form.
        /// </summary>
        public void tbrNovo_Click(object sender, EventArgs e)
        {
            this.Novo();
            // The event args object is passed as the sender, which the companion handler receives
            // unchanged.
            Oc_02_00.oc_02_00.btnFornecedor_Click(e, new EventArgs());
        }

        /// <summary>
        /// Clears the order, items, notes, cash movements, current-account rows, titles,
        /// counter-entries, invoice tables, messages and cost rows on both forms. The companion's
        /// ds must contain a dtCustos table, or the last line throws.
        /// </summary>
        public void LimpaTabelas()
        {
            this.dts4.pedido_item.Rows.Clear();
            this.dts4.pedido.Rows.Clear();
            // Clear on a table removes its rows in the same way that Rows.Clear does on the lines
            // around it.
            this.dts3.nota_pedido.Clear();
            this.dts1.caixa_movimento.Clear();
            Oc_02_00.oc_02_00.dts1.caixa_movimento.Rows.Clear();
            Oc_02_00.oc_02_00.dts1.corrente.Rows.Clear();
            Oc_02_00.oc_02_00.dts4.titulos.Rows.Clear();
            Oc_02_00.oc_02_00.dts1.contrapartida.Rows.Clear();
            Oc_02_00.oc_02_00.dts3.nota_item.Clear();
            Oc_02_00.oc_02_00.dts3.nota.Clear();
            Oc_02_00.oc_02_00.dts3.mensagens.Rows.Clear();
            Oc_02_00.oc_02_00.ds.Tables["dtCustos"].Rows.Clear();
        }

        /// <summary>
        /// Puts both forms into a blank new-order state. It clears the data, resets labels and
        /// controls, hides the tabs that belong to a closed order and releases any saved order in
        /// use. It then adds the default FRETE and SEGURO cost rows and applies the stock-update
        /// default.
        /// </summary>
        public void Novo()
        {
            // Tables are cleared before the controls are reset, so no total is recomputed from the
            // previous order's rows.
            LimpaTabelas();

            Oc_02_00.oc_02_00.txtFornecedor.Text = "Selecione um fornecedor";
            Oc_02_00.oc_02_00.dtEmissao.Value = DateTime.Now;
            Oc_02_00.oc_02_00.dtEntrega.Value = DateTime.Now;
            Oc_02_00.oc_02_00.txtNumero.Text = "";
            Oc_02_00.oc_02_00.txtCgcCic.Text = "";
            Oc_02_00.oc_02_00.ckSitPedido.Checked = false;
            // Because tbrFechar is off, a later monta_grid call makes the grid read-only until the
            // first product is added.
            Oc_02_00.oc_02_00.tbrFechar.Enabled = false;
            Oc_02_00.oc_02_00.tbrRelatorio.Enabled = false;
            Oc_02_00.oc_02_00.ckAtualizaEstoque.Checked = false;
            Oc_02_00.oc_02_00.ckSitCaixa.Checked = false;
            this.tbrRemoverProduto.Enabled = false;

            Oc_02_00.oc_02_00.tbrFechar.Enabled = false;
            // With this button off, F8 in ProcessCmdKey also does nothing, because it checks the
            // same Enabled flag.
            this.tbrNovoProduto.Enabled = false;
            Oc_02_00.oc_02_00.ckAtualizaEstoque.Enabled = true;

            Oc_02_00.oc_02_00.ckTransito.Enabled = true;
            // The in-transit option starts enabled and checked for each new order.
            Oc_02_00.oc_02_00.ckTransito.Checked = true;

            Oc_02_00.oc_02_00.ckTransito.Enabled = true;
            Oc_02_00.oc_02_00.txtCgcCic.ReadOnly = false;
            Oc_02_00.oc_02_00.txtComprador.ReadOnly = false;
            Oc_02_00.oc_02_00.txtCgcComp.ReadOnly = false;
            Oc_02_00.oc_02_00.txtRodapePorPedido.ReadOnly = false;
            Oc_02_00.oc_02_00.btnEstornarPedido.Enabled = false;
            Oc_02_00.oc_02_00.lblDadosTransp.Text = "";
            Oc_02_00.oc_02_00.txtCNPJTransp.Clear();
            // The carrier's text, Tag, id and row are reset together, so no part of the previous
            // carrier is left.
            Oc_02_00.oc_02_00.txtCNPJTransp.Tag = 0;
            Oc_02_00.oc_02_00.transportadora_id = 0;
            Oc_02_00.oc_02_00.drTranportadora = null;
            Oc_02_00.oc_02_00.txtRazaoTransp.Clear();
            Oc_02_00.oc_02_00.lblDataFechamento.Text = "";

            /**************** ZERA O TOTAL DO IPI DOS ITENS DO PEDIDO ********/
            Oc_02_00.oc_02_00.total_ipi = 0;
            lblTotalIPI.Text = "0,00";

            /*************LIMPANDO LABELS DO TOTAIS ***********************************/
            lblTotal.Text = "0,00";
            lblTotItens.Text = "0,00";
            lblTotCustos.Text = "0,00";
            lblTotalDesconto.Text = "0,00";
            lblQtd.Text = "0,00";


            /*************LIMPANDO LABELS DE TOTAIS ***********************************/
            Oc_02_00.oc_02_00.lblVP.Text = "0,00";
            Oc_02_00.oc_02_00.lblVDup.Text = "0,00";
            Oc_02_00.oc_02_00.lblDif.Text = "0,00";
            Oc_02_00.oc_02_00.lblValorPago.Text = "0,00";
            Oc_02_00.oc_02_00.lblVNP.Text = "0,00";
            Oc_02_00.oc_02_00.lblValorTotal.Text = "0,00";
            Oc_02_00.oc_02_00.lblValorDiferenca.Text = "0,00";
            Oc_02_00.oc_02_00.lblValorLancado.Text = "0,00";

            // The companion's clear routine runs after the tables were emptied, and tbrFechar is
            // switched off again afterwards.
            Oc_02_00.oc_02_00.btnLimpar_Click(new object(), new EventArgs());
            Oc_02_00.oc_02_00.tbrFechar.Enabled = false;

            /********HABILITA OS COMANDOS DE CUSTO ********************/
            Oc_02_00.oc_02_00.btnIncluirCusto.Enabled = true;
            Oc_02_00.oc_02_00.btnExcluirCusto.Enabled = true;
            Oc_02_00.oc_02_00.grid35.ReadOnly = false;


            /***************** COMANDOS DE OCP *******************************************/
            Oc_02_00.oc_02_00.btnFornecedor.Enabled = true;
            Oc_02_00.oc_02_00.btnComprador.Enabled = true;
            Oc_02_00.oc_02_00.pedido_originalTextBox.Enabled = true;
            Oc_02_00.oc_02_00.dtEmissao.Enabled = true;
            Oc_02_00.oc_02_00.dtEntrega.Enabled = true;

            // The per-order footer starts as a copy of the company footer loaded from parameter
            // 48.
            Oc_02_00.oc_02_00.txtRodapePorPedido.Text = Oc_02_00.oc_02_00.txtRodapePedido.Text.Trim();

            Oc_02_00.oc_02_00.txtNota.AutoCompleteCustomSource.Clear();

            // The requisition number starts at "0" rather than empty.
            Oc_02_00.oc_02_00.txtRequisicao.Text = "0";
            Oc_02_00.oc_02_00.txtPesqReq.Clear();

            //removo as abas que só aparecem depois de fechar pedido
            Oc_02_00.oc_02_00.tabPedido.TabPages.Remove(Oc_02_00.oc_02_00.tabFinanceiro);
            Oc_02_00.oc_02_00.tabPedido.TabPages.Remove(Oc_02_00.oc_02_00.tabForma);
            Oc_02_00.oc_02_00.tabPedido.TabPages.Remove(Oc_02_00.oc_02_00.tabPageNota);
            Oc_02_00.oc_02_00.tabPedido.TabPages.Remove(Oc_02_00.oc_02_00.tabLocNota);
            Oc_02_00.oc_02_00.tabPedido.TabPages.Remove(Oc_02_00.oc_02_00.tabSaldo);
            Oc_02_00.oc_02_00.tabPedido.TabPages.Remove(Oc_02_00.oc_02_00.tabCusto);

            /******************FICA INVISÍVEL ENQUANTO N FOR BLOQUEADO PARA COMPRA**************/
            Oc_02_00.oc_02_00.posiçãoDoPedidoToolStripMenuItem.Visible = false;  /* menuitem comprar solicitado */

            /************** HABILITA TODOS OS CONTROLES *************************/
            foreach (Control x in Oc_02_00.oc_02_00.Controls)
            {
                if (x.GetType() == typeof(Meus_Controles.Button_2) || x.GetType() == typeof(TextBox) || x.GetType() == typeof(DateTimePicker) || x.GetType() == typeof(RadioButton))
                {
                    x.Enabled = true;
                }
            }
            grid1.ReadOnly = false;

            // Every column is first made editable, then set read-only where the company layout
            // says read_write is false. Columns without a setting stay editable.
            foreach (DataGridViewColumn x in grid1.Columns)
            {
                x.ReadOnly = false;
                // A column with no layout row keeps the editable state set just above.
                DataRow[] dr = dts2.empresa_grade_itens.Select("campo = '" + x.Name + "'");
                if (dr.Length != 0)
                    x.ReadOnly = !Convert.ToBoolean(dr[0]["read_write"]);
            }
            // The total column is always derived, so it stays read-only whatever the layout says.
            total.ReadOnly = true;
            Oc_02_00.oc_02_00.tbrRelatorio.Enabled = false;

            // The try keeps a missing or disposed tab page from stopping the reset.
            try
            { Oc_02_00.oc_02_00.tabSaldo.Visible = false; }
            catch { }

            Oc_02_00.oc_02_00.txtFornecedor.Text = "";

            Oc_02_00.oc_02_00.txtCgcCic.Text = "";
            Oc_02_00.oc_02_00.txtCgcCic.Tag = "";
            // The buyer fields come from the defaults loaded from parameter 22. The id goes into
            // Tag and the document number into Text.
            Oc_02_00.oc_02_00.txtCgcComp.Text = Oc_02_00.oc_02_00.CompradorPadrao[1];
            Oc_02_00.oc_02_00.txtCgcComp.Tag = Oc_02_00.oc_02_00.CompradorPadrao[0];
            Oc_02_00.oc_02_00.txtComprador.Text = Oc_02_00.oc_02_00.CompradorPadrao[2];
            Oc_02_00.oc_02_00.txtComprador.Tag = "";

            Oc_02_00.oc_02_00.txtNota.Text = "";
            Oc_02_00.oc_02_00.pedido_originalTextBox.Clear();
            Oc_02_00.oc_02_00.tbrExportar.Enabled = false;


            Oc_02_00.oc_02_00.btnLocTransp.Enabled = true;
            Oc_02_00.oc_02_00.btnRemTransp.Enabled = true;

            //Limpa pedido em uso (PEDIDO SALVO)
            if (Oc_02_00.oc_02_00.PedidoemUso != 0)
                this.Consulta_SQL.RetornaUpdate("UPDATE pedido SET em_uso= False WHERE pedido= " + Oc_02_00.oc_02_00.PedidoemUso + "   AND empresa_id =" + this.Empresa.ToString() + " and uso=7");

            // Zero means no saved order is open. The companion form uses this value when it needs
            // to release a lock.
            Oc_02_00.oc_02_00.PedidoemUso = 0;
            Oc_02_00.oc_02_00.tabPedido.SelectedTab = Oc_02_00.oc_02_00.tabPagePedido;

            /*************INCLUINDO CUSTOS PADRÃO ***********************************/
            Oc_02_00.oc_02_00.IncluirNovoCusto("FRETE", 0);
            Oc_02_00.oc_02_00.IncluirNovoCusto("SEGURO", 0);

            // If carregaParametros failed before building ParametrosFinanceiros, it is null and
            // the catch skips the defaults.
            try
            {
                Oc_02_00.oc_02_00.txtAprovador.Text = ParametrosFinanceiros.Aprovador_padrao;
                Oc_02_00.oc_02_00.txtAutorizante.Text = ParametrosFinanceiros.Autorizador_padrao;
            }
            catch
            {

            }

            //FORNECE VALOR PADRÃO PARA ATUALIZAR ESTOQUE 

            DataRow[] dr_att_estoque = dts3.empresa_parametro.Select("item = 6");
            Oc_02_00.oc_02_00.ckAtualizaEstoque.Visible = Convert.ToBoolean(dr_att_estoque[0]["status"]);
            Oc_02_00.oc_02_00.ckAtualizaEstoque.Checked = Convert.ToBoolean(dr_att_estoque[0]["status"]);
        }

        /// <summary>
        /// Runs whenever a cell loses focus, whether or not its value changed. It normalizes the
        /// row, applies the discount rules, recomputes the sale price and all totals, and updates
        /// the companion form.
        /// </summary>
        private void grid1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // EndEdit commits the cell being typed, so the values read below include the
            // keystrokes just entered.
            grid1.EndEdit();
            // Bound cells hold DBNull for missing data, whose text is empty, so these checks also
            // catch fields that were never set.
            if (string.IsNullOrEmpty(grid1.CurrentRow.Cells["unitario"].Value.ToString().Trim()))
                grid1.CurrentRow.Cells["unitario"].Value = "0,00";

            if (string.IsNullOrEmpty(grid1.CurrentRow.Cells["quantidade"].Value.ToString().Trim()))
                grid1.CurrentRow.Cells["quantidade"].Value = "0,00";

            if (string.IsNullOrEmpty(grid1.CurrentRow.Cells["desconto"].Value.ToString().Trim()))
                grid1.CurrentRow.Cells["desconto"].Value = "0,00";

            if (string.IsNullOrEmpty(grid1.CurrentRow.Cells["colPerc_desconto"].Value.ToString().Trim()))
                grid1.CurrentRow.Cells["colPerc_desconto"].Value = "0,00";

            // Each value is rounded to the company's decimal-place settings before being written
            // back, so later totals use the rounded figures.
            double unitario = Math.Round(Convert.ToDouble(
                (grid1.CurrentRow.Cells["unitario"].Value.ToString().Trim() == "" ? 0 : grid1.CurrentRow.Cells["unitario"].Value)),
                ParametrosFinanceiros.Casas_unit);

            // Decimal places for quantity and price come from parameters 53 and 29. For example,
            // 2,3456 with 2 places becomes 2,35.
            double quantidade = Math.Round(Convert.ToDouble(grid1.CurrentRow.Cells["quantidade"].Value == null ? 0 :
                grid1.CurrentRow.Cells["quantidade"].Value), ParametrosFinanceiros.Casas_qtd);

            double desconto = Math.Round(Convert.ToDouble(string.IsNullOrEmpty(grid1.CurrentRow.Cells["desconto"].Value.ToString()) ? 0 :
                grid1.CurrentRow.Cells["desconto"].Value), ParametrosFinanceiros.Casas_unit);

            double perc_desconto = Math.Round(Convert.ToDouble(string.IsNullOrEmpty(grid1.CurrentRow.Cells["colPerc_desconto"].Value.ToString()) ? 0 :
                grid1.CurrentRow.Cells["colPerc_desconto"].Value), ParametrosFinanceiros.Casas_unit);

            // Writing the rounded values back means the cell, the DataRow and the totals all use
            // the same figure.
            grid1.CurrentRow.Cells["unitario"].Value = unitario;

            grid1.CurrentRow.Cells["quantidade"].Value = quantidade;
            grid1.CurrentRow.Cells["desconto"].Value = desconto;
            grid1.CurrentRow.Cells["colPerc_desconto"].Value = perc_desconto;
            // The checks run in this order. A discount larger than quantity × price is zeroed
            // first, then a negative one, then a percentage above 100 clears both fields. The
            // percentage step then recomputes the amount from whatever survived.
            if ((quantidade * unitario) < desconto)//SE O DESCONTO FOR MAIOR QUE O TOTAL DA LINHA ZERA O DESCONTO
            {
                grid1.CurrentRow.Cells["desconto"].Value = 0;
                desconto = 0;
            }
            if (desconto < 0)
            {
                grid1.CurrentRow.Cells["desconto"].Value = 0;
                desconto = 0;
            }
            if (perc_desconto > 100)
            {
                grid1.CurrentRow.Cells["desconto"].Value = 0;
                grid1.CurrentRow.Cells["colPerc_desconto"].Value = 0;
                desconto = 0;
                perc_desconto = 0;
            }
            // The column indexes follow the order set in InitializeComponent: 5 quantidade, 6
            // unitario, 8 colPerc_desconto, 9 desconto. Reordering the columns changes which edit
            // drives which field. Editing quantity, price or percentage recomputes the amount,
            // e.g. 10 × 5,00 × 10% = 5,00.
            if (e.ColumnIndex == 5 | e.ColumnIndex == 6 | e.ColumnIndex == 8)
            {
                grid1.CurrentRow.Cells["desconto"].Value = Math.Round(quantidade * unitario * (perc_desconto / 100), ParametrosFinanceiros.Casas_unit);
            }
            else if (e.ColumnIndex == 9)//VERIFICA SE A COLUNA EDITADA FOI A DESCONTO: CALCULA DECONTO X TOTAL PARA OBTER O PERCENTUAL
            {
                // Editing the discount amount back-computes the percentage, e.g. 5,00 × 100 / (10
                // × 5,00) = 10. A zero line value would divide by zero, so both fields are reset
                // to 0 instead.
                if ((quantidade * unitario) > 0)
                    grid1.CurrentRow.Cells["colPerc_desconto"].Value = Math.Round((desconto * 100) / (quantidade * unitario), ParametrosFinanceiros.Casas_unit);
                else
                {
                    grid1.CurrentRow.Cells["colPerc_desconto"].Value = 0;
                    grid1.CurrentRow.Cells["desconto"].Value = 0;
                }
            }

            // Line totals and the quantity label are recomputed after the discount checks, so they
            // use the clamped values.
            RecalculaCustos();

            // Tax rates are capped per edited column. A rate above 100 resets that cell to 0, and
            // an empty cell counts as 0. Editing unit price or markup recomputes the sale price.
            switch (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name)
            {
                case "pis":
                    {

                        // An empty PIS cell is read as "0,00". Only values above 100 are reset, so
                        // negative rates pass through.
                        if ((Convert.ToDouble(string.IsNullOrEmpty(grid1.CurrentRow.Cells["pis"].Value.ToString()) ? "0,00" : grid1.CurrentRow.Cells["pis"].Value.ToString()) > 100)) grid1.CurrentRow.Cells["pis"].Value = 0;
                        break;
                    }
                case "cofins":
                    if ((Convert.ToDouble(string.IsNullOrEmpty(grid1.CurrentRow.Cells["cofins"].Value.ToString()) ? "0,00" : grid1.CurrentRow.Cells["cofins"].Value.ToString()) > 100)) grid1.CurrentRow.Cells["cofins"].Value = 0;
                    break;
                case "ipi":
                    if ((Convert.ToDouble(string.IsNullOrEmpty(grid1.CurrentRow.Cells["ipi"].Value.ToString()) ? "0,00" : grid1.CurrentRow.Cells["ipi"].Value.ToString()) > 100)) grid1.CurrentRow.Cells["ipi"].Value = 0;
                    break;
                case "imp_vii":
                    if (Convert.ToDouble(string.IsNullOrEmpty(grid1.CurrentRow.Cells["imp_vii"].Value.ToString()) ? 0 : grid1.CurrentRow.Cells["imp_vii"].Value) > 100) grid1.CurrentRow.Cells["imp_vii"].Value = 0;
                    break;
                // Unit price and markup both feed the sale price, so either edit runs
                // CalculaPerLucro.
                case "unitario":
                case "colMarckup":
                    CalculaPerLucro();
                    break;

                // An empty sale price becomes 0, so the row keeps a numeric value.
                case "colPrecoVenda":
                    grid1.CurrentRow.Cells["colPrecoVenda"].Value = String.IsNullOrEmpty(grid1.CurrentRow.Cells["colPrecoVenda"].Value.ToString()) ? 0 : grid1.CurrentRow.Cells["colPrecoVenda"].Value;
                    break;
            }

            // This second EndEdit commits the values changed by the switch before the totals are
            // read from the DataTable.
            grid1.EndEdit();

            // The sum reads the DataTable, not the grid, so rows filtered out of view still count.
            double soma = 0;

            // The merchandise sum is unit × quantity over live rows only. Deleted and Detached
            // rows are skipped, and discounts are not subtracted here.
            for (int x = 0; x < oc_01_00.dts4.pedido_item.Rows.Count; x++)
            { if ((oc_01_00.dts4.pedido_item.Rows[x].RowState != DataRowState.Deleted) && (oc_01_00.dts4.pedido_item.Rows[x].RowState != DataRowState.Detached))soma = soma + (Convert.ToDouble(oc_01_00.dts4.pedido_item.Rows[x]["unitario"]) * Convert.ToDouble(oc_01_00.dts4.pedido_item.Rows[x]["quantidade"])); }

            // The companion form computes the cost total and returns it as text, which is parsed
            // again below.
            lblTotCustos.Text = Oc_02_00.oc_02_00.TotalCustos();

            lblTotItens.Text = soma.ToString("n2");
            lblTotalDesconto.Text = Convert.ToDouble(Oc_02_00.oc_02_00.TotalDescontos()).ToString("n2");

            // Order total = merchandise + costs − discounts, read back from the labels, e.g. 50,00
            // + 10,00 − 5,00 = 55,00. The "n2" text is parsed with the current culture, including
            // any thousands separators.
            lblTotal.Text = (soma + Convert.ToDouble(lblTotCustos.Text) - Convert.ToDouble(lblTotalDesconto.Text)).ToString("n2");
            Oc_02_00.oc_02_00.lblValorTotal.Text = lblTotal.Text;

            // Any change to the items resets the amounts entered and the difference on the
            // companion form, so they must be re-entered against the new total.
            Oc_02_00.oc_02_00.lblValorLancado.Text = "0,00";
            Oc_02_00.oc_02_00.lblValorDiferenca.Text = "0,00";


            //HABILITA OU DESABILITA BOTÃO DE REMOVER ITENS
            if (Oc_02_00.oc_02_00.tbrFechar.Enabled)
                tbrRemoverProduto.Enabled = grid1.Rows.Count > 0;
            else
                tbrRemoverProduto.Enabled = false;

            // The companion form then recomputes its own totals from the updated items.
            Oc_02_00.oc_02_00.TotaisGerais();

        }

        /// <summary>
        /// Recomputes every grid row's total as quantity × unit and shows the sum of quantities.
        /// The grid's visible rows are used, not the DataTable.
        /// </summary>
        public void RecalculaCustos()
        {
            Decimal e;
            e = new Decimal(0);
            if (grid1.Rows.Count > 0)
            {
                // Convert.ToDecimal on a DBNull quantity or price throws, so each row must hold
                // both values.
                for (int i = 0; (i < grid1.Rows.Count); i++)
                {
                    // This total is quantity × unit with no discount. CalculaTotalItem_a_item
                    // writes the discounted figure into the same cell, so the cell shows whichever
                    // method ran last.
                    grid1.Rows[i].Cells["total"].Value = Convert.ToDecimal(grid1.Rows[i].Cells["quantidade"].Value) * Convert.ToDecimal(grid1.Rows[i].Cells["unitario"].Value);
                    e = e + Convert.ToDecimal(grid1.Rows[i].Cells["quantidade"].Value);
                }
                // The quantity label is the plain sum of quantities, e.g. 2,5 + 3 = 5,5, formatted
                // with decimal's default ToString.
                this.lblQtd.Text = e.ToString();
            }
            else
            {
                // With no rows, the label is reset to the same text that Novo uses.
                this.lblQtd.Text = "0,00";
            }
        }

        /// <summary>
        /// Rewrites each grid row's total as unit × quantity − discount. It then sets the order
        /// total on both forms to the undiscounted merchandise sum, without costs or discounts.
        /// </summary>
        public void CalculaTotalItem_a_item()
        {
            Decimal decimal_quantidade;
            decimal_quantidade = new Decimal(0);
            for (int i = 0; (i < grid1.Rows.Count); i++)
            {

                double unitario = Convert.ToDouble(grid1.Rows[i].Cells["unitario"].Value.ToString().Trim() == "" ? 0 :
                    grid1.Rows[i].Cells["unitario"].Value);

                double quantidade = Convert.ToDouble(grid1.Rows[i].Cells["quantidade"].Value == null ? 0 :
                    grid1.Rows[i].Cells["quantidade"].Value);

                double desconto = Convert.ToDouble(grid1.Rows[i].Cells["desconto"].Value == null ? 0 :
                    grid1.Rows[i].Cells["desconto"].Value);


                // Line total here subtracts the discount, e.g. 10 × 5,00 − 5,00 = 45,00. The order
                // total below still uses the undiscounted sum.
                grid1.Rows[i].Cells["total"].Value = (unitario * quantidade) - desconto;
                // Committing inside the loop pushes each new total into its DataRow as it is
                // written.
                grid1.EndEdit();
            }
            double somaValorTotal = 0;

            for (int x = 0; x < oc_01_00.dts4.pedido_item.Rows.Count; x++)
            { if ((oc_01_00.dts4.pedido_item.Rows[x].RowState != DataRowState.Deleted) && (oc_01_00.dts4.pedido_item.Rows[x].RowState != DataRowState.Detached))somaValorTotal = somaValorTotal + (Convert.ToDouble(oc_01_00.dts4.pedido_item.Rows[x]["unitario"]) * Convert.ToDouble(oc_01_00.dts4.pedido_item.Rows[x]["quantidade"])); }

            // This writes the same figure to this form's total label and the companion's total
            // label.
            lblTotal.Text = somaValorTotal.ToString("n2");
            Oc_02_00.oc_02_00.lblValorTotal.Text = somaValorTotal.ToString("n2");

        }

        /// <summary>
        /// Recomputes the current row's sale price after a unit-price or markup edit. An empty
        /// markup cell leaves the price untouched.
        /// </summary>
        private void CalculaPerLucro()
        {
            grid1.EndEdit();
            if (!String.IsNullOrEmpty(grid1.CurrentRow.Cells["colMarckup"].Value.ToString()))

            {
                // Weighted average cost: current average × stock plus new unit × quantity, divided
                // by stock + quantity, e.g. (4,00 × 10 + 5,00 × 10) / 20 = 4,50.
                double custoAtual = String.IsNullOrEmpty(grid1.CurrentRow.Cells["colCustoMedido"].Value.ToString()) ? 0 : Convert.ToDouble(grid1.CurrentRow.Cells["colCustoMedido"].Value);
                double custoMedio = custoAtual * Convert.ToDouble(grid1.CurrentRow.Cells["colEstoque"].Value);
                double novoCusto = Convert.ToDouble(grid1.CurrentRow.Cells["unitario"].Value) * Convert.ToDouble(grid1.CurrentRow.Cells["quantidade"].Value) + custoMedio;

                double custoMedioFinal = 0;
                double totalAtualizado = Convert.ToDouble(grid1.CurrentRow.Cells["colEstoque"].Value) + Convert.ToDouble(grid1.CurrentRow.Cells["quantidade"].Value);
                // With zero stock plus zero quantity, the average is set to 0 rather than dividing
                // by zero.
                if (totalAtualizado > 0)
                    custoMedioFinal = novoCusto / totalAtualizado;
                else
                    custoMedioFinal = 0;

                List<int> LucrarECompradoPrecoVenda = new List<int>() { 68787, 89799 };


                // Pricing mode 0 clears the sale price. Mode 1 uses the full cost build-up plus
                // markup. Mode 2 uses only the PIS/COFINS/ICMS adjustments plus markup. Any other
                // value leaves the cell unchanged.
                if (modalidade_calculo_preco_venda == 0)
                    grid1.CurrentRow.Cells["colPrecoVenda"].Value = "0,00";
                else if (modalidade_calculo_preco_venda == 1)
                {
                    // This assumes exactly one pedido_item row has this item number. If no row
                    // matches, drCusto[0] throws.
                    DataRow[] drCusto = dts4.pedido_item.Select("item = " + this.grid1.CurrentRow.Cells["item"].Value);
                    // Mode 1 sends the DataRow, not the grid cells, so it uses the values
                    // committed by the EndEdit at the top.
                    decimal custo = CalculaCustoMercadoria(drCusto[0]);
                    grid1.CurrentRow.Cells["colPrecoVenda"].Value = Math.Round(custo, ParametrosFinanceiros.Casas_unit);
                }
                else if (modalidade_calculo_preco_venda == 2)
                {
                    decimal quantidade = Convert.ToDecimal(grid1.CurrentRow.Cells["quantidade"].Value);
                    // These rates start at 0, so each enabled step adds or subtracts 0. The price
                    // here comes out as unit × (1 + markup/100).
                    decimal aliquota_pis = 0;
                    decimal aliquota_confins = 0;
                    decimal aliquota_icms = 0;

                    decimal custo_primario = Convert.ToDecimal(grid1.CurrentRow.Cells["unitario"].Value);

                    /************** ESTE PARÂMETRO INDICA SE O PIS, O COFINS E O ICMS ENTRAM NO CUSTO DA MERCADORIA  ***/
                    if (Convert.ToBoolean(a_custo_mercadoria[6]))
                        custo_primario = retornaCusto(18, custo_primario, aliquota_pis);
                    if (Convert.ToBoolean(a_custo_mercadoria[7]))
                        custo_primario = retornaCusto(19, custo_primario, aliquota_confins);
                    if (Convert.ToBoolean(a_custo_mercadoria[8]))
                        custo_primario = retornaCusto(20, custo_primario, aliquota_icms);

                    // Sale price = cost × (1 + markup/100), e.g. 8,00 with 25% gives 10,00.
                    decimal custo = custo_primario + (custo_primario * (Convert.ToDecimal(grid1.CurrentRow.Cells["colMarckup"].Value) / 100));
                    grid1.CurrentRow.Cells["colPrecoVenda"].Value = Math.Round(custo, ParametrosFinanceiros.Casas_unit);
                }
                // Committing writes the new sale price into the row's preco_venda field.
                grid1.EndEdit();
            }
        }
        /// <summary>
        /// Builds a unit cost from the row's unit price through optional steps switched on by flags
        /// 0–8 of the cost list, then adds the markup percentage. The row's markup is written back
        /// as 0 when empty.
        /// </summary>
        public decimal CalculaCustoMercadoria(DataRow dr)
        {
            decimal custo = Convert.ToDecimal(dr["unitario"]);
            decimal custo_go = Convert.ToDecimal(dr["unitario"]);
            try
            {
                // A quantity that cannot be converted throws before any step runs, so the catch
                // returns the unit price plus markup.
                decimal quantidade = Convert.ToDecimal(dr["quantidade"]);
                // Every step value starts at 0, so each enabled step returns the cost unchanged.
                // For example, unit 20,00 with markup 50 still gives 30,00.
                decimal desconto = 0;
                decimal desp_finan = 0;
                decimal valor_frete = 0;
                decimal outras_despesas = 0;
                decimal aliquota_pis = 0;
                decimal aliquota_confins = 0;
                decimal aliquota_icms = 0;
                decimal acessorias = 0;

                decimal custo_mercadoria = 0;

                // Flag k (0–8) switches a step on, and entry k+12 holds its sign. If the list is
                // too short, or a flag is not a boolean, the catch keeps whatever cost was reached
                // so far and the markup is still applied.
                if (Convert.ToBoolean(this.a_custo_mercadoria[0]))
                    custo = this.retornaCusto(12, custo, desconto);

                if (Convert.ToBoolean(this.a_custo_mercadoria[1]))
                    custo = this.retornaCusto(13, custo, acessorias);

                if (Convert.ToBoolean(this.a_custo_mercadoria[2]))
                    custo = this.retornaCusto(14, custo, desp_finan);

                if (Convert.ToBoolean(this.a_custo_mercadoria[3]))
                    custo = this.retornaCusto(15, custo, valor_frete);

                if (Convert.ToBoolean(this.a_custo_mercadoria[4]))
                    custo = this.retornaCusto(16, custo, outras_despesas);

                if (Convert.ToBoolean(this.a_custo_mercadoria[5]))
                    custo = this.retornaCusto(17, custo, custo_mercadoria);

                if (Convert.ToBoolean(this.a_custo_mercadoria[6]))
                    custo = this.retornaCusto(18, custo, aliquota_pis);

                if (Convert.ToBoolean(this.a_custo_mercadoria[7]))
                    custo = this.retornaCusto(19, custo, aliquota_confins);

                if (Convert.ToBoolean(this.a_custo_mercadoria[8]))
                    custo = this.retornaCusto(20, custo, aliquota_icms);
            }
            catch { };


            decimal final_custo = 0;
            // An empty markup is stored back into the row as 0, so later reads of that field find
            // a number.
            dr["marckup"] = string.IsNullOrEmpty(dr["marckup"].ToString()) ? 0 : Convert.ToDouble(dr["marckup"]);
            // Markup is applied only when positive, e.g. cost 20,00 with 50% becomes 30,00. Zero
            // or negative markup leaves the cost unchanged.
            if (Convert.ToDecimal(dr["marckup"]) > 0)
                final_custo = custo * (Convert.ToDecimal(dr["marckup"]) / 100);

            // With no positive markup, final_custo stays 0 and the cost is returned as it stands.
            custo = custo + final_custo;

            return custo;
        }
        /// <summary>
        /// Only the exact string "+" adds. Any other entry, including empty, subtracts the value.
        /// </summary>
        public decimal retornaCusto(int indice, decimal custo, decimal valor)
        {
            // Example: sign "+" with cost 10,00 and value 2,00 gives 12,00, and any other sign
            // gives 8,00. An index past the end of the list throws IndexOutOfRangeException to the
            // caller.
            if (this.a_custo_mercadoria[indice].ToString() == "+")
                return custo = custo + valor;
            else
                return custo = custo - valor;
        }

        /// <summary>
        /// Removes the selected line, renumbers the remaining items and recomputes totals. On
        /// failure it reports and logs the error and turns off removing, closing and reporting.
        /// </summary>
        private void tbrRemoverProduto_Click(object sender, EventArgs e)
        {
            try
            {
                // RemoveCurrent deletes the row at the binding position. A row added in this
                // session leaves the table at once, and a loaded row stays in it marked Deleted.
                pedido_itemBindingSource.RemoveCurrent();
                //******atualizando itens do pedido************//

                for (int x = 0; x < dts4.pedido_item.Rows.Count; x++)
                {

                    // Items are renumbered by table position, so a Deleted row that remains in the
                    // table still takes up a number slot.
                    if (dts4.pedido_item.Rows[x].RowState != DataRowState.Deleted)
                        dts4.pedido_item.Rows[x]["item"] = x + 1;
                }
                // Quantities and totals are recomputed from the remaining grid rows, and then the
                // companion form recomputes its totals.
                RecalculaCustos();
                Oc_02_00.oc_02_00.TotaisGerais();
            }
            catch (Exception ex)
            {
                // The error is shown to the user, then logged with the form name, method name and
                // stack trace.
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbrRemoverProduto.Enabled = false;

                Oc_02_00.oc_02_00.tbrFechar.Enabled = false;
                Oc_02_00.oc_02_00.tbrRelatorio.Enabled = false;
                sql_padrao_.relata_erros(this.Name, ex.Message, utilitarios.GetCurrentMethod(), ex.StackTrace);
            }
            finally
            {
                // The finally block runs after success or failure. Once the list is empty,
                // removing, closing and reporting are all turned off.
                if (pedido_itemBindingSource.Count == 0)
                {
                    this.tbrRemoverProduto.Enabled = false;

                    Oc_02_00.oc_02_00.tbrFechar.Enabled = false;
                    Oc_02_00.oc_02_00.tbrRelatorio.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Builds a new product search dialog, wires its events to the handlers below and shows it
        /// modally. ShowDialog blocks until the dialog is closed, so several products can be added
        /// in one session before it is disposed.
        /// </summary>
        public void tbrNovoProduto_Click(object sender, EventArgs e)
        {
            re_05_00 = new Re_05_00(this.Name);
            // Both Enter and Activated move focus back to the search box whenever the dialog
            // regains focus.
            re_05_00.Enter += new EventHandler(this.re_05_00_Activated);
            re_05_00.txtPesquisa.Focus();
            re_05_00.btnOk.Click += new EventHandler(this.btnbuscaOk_Click);
            re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(this.gridbusca_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new EventHandler(this.gridbusca_DoubleClick);
            re_05_00.txtQuantidade.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txt_qtd_Re_05_00__PreviewKeyDown);

            re_05_00.txtPesquisa.Focus();
            re_05_00.Activated += new System.EventHandler(this.re_05_00_Activated);
            // Control returns here only after the dialog closes, e.g. by Escape in the results
            // grid.
            re_05_00.ShowDialog();
            re_05_00.txtPesquisa.Focus();
            // The field still refers to the disposed dialog until the next click creates a new
            // one.
            re_05_00.Dispose();
        }

        private void re_05_00_Activated(object sender, EventArgs e)
        {
            re_05_00.txtPesquisa.Focus();
        }

        /// <summary>
        /// Opens the quantity panel for the selected result. The results grid is disabled so the
        /// selection cannot change while the quantity is typed.
        /// </summary>
        public void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            if (re_05_00.grid31.Rows.Count > 0)
            {
                re_05_00.PanelQuantidade.Visible = true;
                re_05_00.txtQuantidade.Focus();
                re_05_00.txtQuantidade.SelectAll();
                re_05_00.grid31.Enabled = false;
            }
        }

        /// <summary>
        /// Return in the quantity box confirms the selected product, just as the OK button does.
        /// </summary>
        private void txt_qtd_Re_05_00__PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyData == Keys.Return)
            {
                if (re_05_00.txtQuantidade.Name == "txtQuantidade")
                    btnbuscaOk_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Return in the results acts like a double-click. Escape closes the dialog, which ends the
        /// ShowDialog call in tbrNovoProduto_Click.
        /// </summary>
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyData == Keys.Return)
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());

            if (e.KeyCode == Keys.Escape)
            {
                re_05_00.Close();
            }
        }

        /// <summary>
        /// Turns the selected search result into a new pedido_item row, or refuses it if the
        /// product is already on the order. Either way, the dialog is then reset for the next
        /// search.
        /// </summary>
        public void btnbuscaOk_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled so the code can be used inside the DataTable Select
            // filter.
            string cod = "codigo='" + re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString().Replace("'", "''") + "'";
            // The code must match a stock row, or dr[0] throws.
            DataRow[] dr = re_05_00.dtEstoque.Select(cod);
            // The unit is looked up by the stock row's unit id. When nothing matches, the row
            // keeps its unit fields unset.
            DataRow[] dr_und = re_05_00.dtUnidade.Select("record_id='" + dr[0]["unidade"].ToString() + "'");
            string filtro = ("produto_id = " + dr[0]["record_id"]);

            // Select without a row-state argument looks only at current rows, so a product whose
            // row is marked Deleted can be added again.
            DataRow[] drBusca = oc_01_00.dts4.pedido_item.Select(filtro);

            // A product can appear only once per order; the check uses produto_id against rows
            // already in the table.
            if (drBusca.Length == 0)
            {
                // The new row is created with the table's schema but is not part of the table
                // until Rows.Add below.
                dataset.dts4.pedido_itemRow row = oc_01_00.dts4.pedido_item.Newpedido_itemRow();
                row.codigo = dr[0]["Codigo"].ToString();

                if (dr_und.Length != 0)
                    row.unidade = dr_und[0]["abreviado"].ToString();

                row.produto_id = Convert.ToInt32(dr[0]["record_id"]);
                row.produto = dr[0]["nome"].ToString();
                // Quantity is parsed from the dialog text with the current culture. The dialog
                // resets this text to "1,000" below, which expects a comma decimal separator.
                double qtd;
                // An invalid quantity returns early. The panel stays open and the results grid
                // stays disabled, so the user can correct the number.
                if (!double.TryParse(re_05_00.txtQuantidade.Text, out qtd))
                {
                    MessageBox.Show("Quantidade inválida.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                row.quantidade = qtd;


                // When the option is checked, new lines start at a unit price of 0 instead of the
                // product's stored cost.
                if (Oc_02_00.oc_02_00.ckValorUnitarioProduto.Checked)
                {
                    row.unitario = Convert.ToDouble("0,00");
                }
                else
                {
                    // Without the option, the starting price is the stock record's
                    // custo_mercadoria.
                    row.unitario = Convert.ToDouble(dr[0]["custo_mercadoria"].ToString());
                }


                row.empresa_id = Empresa;
                row.pedido = 0;
                // Item lines are written with uso 2, while the order lock updates in this form use
                // uso=7 on the pedido table.
                row.uso = 2;
                // The item number is the table row count + 1. That count includes rows marked
                // Deleted but not yet removed.
                row.item = Convert.ToInt16(oc_01_00.dts4.pedido_item.Rows.Count + 1);
                row.estoque_id = Convert.ToInt32(dr[0]["record_id"]);
                // Type and id are copied from the stock record, with estoque_id and produto_id
                // both set to that record's id.
                row.tipo_produto = Convert.ToInt32(dr[0]["tipo"].ToString());
                // The unit fields are set only when the unit record is found.
                if (dr_und.Length != 0)
                {
                    row.unidade = dr_und[0]["abreviado"].ToString();
                    row.unidade_nro = Convert.ToInt32(dr_und[0]["record_id"]);
                }
                row.desconto = 0;
                row.marca = dr[0]["marca"].ToString();
                row.teto = 0;
                // PIS and COFINS are converted with no empty check, so the stock record must have
                // both rates. Empty IPI and ICMS fall back to 0.
                row.pis = Convert.ToDouble(dr[0]["aliquota_pis"]);
                row.cofins = Convert.ToDouble(dr[0]["aliquota_cofins"]);
                row.despesa = 0;
                row.decimaisq = 0;
                row.decimaisu = 0;
                row.ipi = Convert.ToDouble(string.IsNullOrEmpty(dr[0]["percentual_ipi"].ToString()) ? "0" : dr[0]["percentual_ipi"].ToString());
                row.tabela = 1;
                row.cfo = dr[0]["cfo_entrada"].ToString();
                row.imp_vii = Convert.ToDouble(string.IsNullOrEmpty(dr[0]["icmsc"].ToString()) ? "0" : dr[0]["icmsc"].ToString());
                // These fields are the extra columns added in the constructor, so they are set by
                // name instead of through typed properties.
                row["colPerc_desconto"] = "0,00";
                row["ncm"] = dr[0]["cf_codigo"].ToString();
                row["custo_medio"] = dr[0]["custo_medio"].ToString();
                row["colEstoque"] = dr[0]["quantidade"].ToString();
                row["marckup"] = "0,00";
                row["preco_venda"] = "0,00";
                row["iss"] = "0,00";
                row["referencia"] = dr[0]["cf"].ToString();
                // Adding the row shows it in the bound grid at once.
                oc_01_00.dts4.pedido_item.Rows.Add(row);
                // Enabling tbrFechar marks the order as closable, which makes monta_grid and the
                // remove-button logic treat the grid as editable.
                oc_01_00.tbrRemoverProduto.Enabled = true;
                Oc_02_00.oc_02_00.tbrFechar.Enabled = true;
                oc_01_00.RecalculaCustos();
                // The cost and carrier tabs are added with the first item, because Novo removes
                // the cost tab. The Contains checks stop them from being added twice.
                if (!Oc_02_00.oc_02_00.tabPedido.TabPages.Contains(Oc_02_00.oc_02_00.tabCusto))
                    Oc_02_00.oc_02_00.tabPedido.TabPages.Add(Oc_02_00.oc_02_00.tabCusto);

                if (!Oc_02_00.oc_02_00.tabPedido.TabPages.Contains(Oc_02_00.oc_02_00.tabTransp))
                    Oc_02_00.oc_02_00.tabPedido.TabPages.Add(Oc_02_00.oc_02_00.tabTransp);

            }
            else
            {
                MessageBox.Show("Não é possível adicionar este produto pois ele já está na lista.", "Item já incluso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Resetting the panel, search text and quantity prepares the dialog for the next
            // product without closing it.
            re_05_00.PanelQuantidade.Visible = false;

            re_05_00.txtPesquisa.Clear();

            re_05_00.txtQuantidade.Text = "1,000";
            re_05_00.txtPesquisa.Clear();

            re_05_00.txtPesquisa.Focus();

            // The results grid is enabled again, undoing the lock set by gridbusca_DoubleClick.
            re_05_00.grid31.Enabled = true;
            // The companion's totals are refreshed whether or not a row was added.
            Oc_02_00.oc_02_00.TotaisGerais();
        }

        /// <summary>
        /// Message 16 is the Win32 WM_CLOSE message. It is caught here so the order lock is
        /// released however the window gets closed, after the base handler runs the normal close
        /// path and the close was not cancelled.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // numeroPedido and liberaPedido carry the order number from before the base handler to
            // after it.
            long numeroPedido = 0;
            bool liberaPedido = false;
            // Setting fechar and then testing it means the order number is always read on
            // WM_CLOSE.
            if (m.Msg == 16)
            {
                Oc_02_00.oc_02_00.fechar = true;
                if (Oc_02_00.oc_02_00.fechar)
                {
                    // The lock is released only when the order number box holds a value that
                    // parses as a long. A new order with no number touches no row.
                    if (Oc_02_00.oc_02_00.txtNumero.Text != "" && long.TryParse(Oc_02_00.oc_02_00.txtNumero.Text.Trim(), out numeroPedido))
                    {
                        liberaPedido = true;
                    }
                }
            }
            // The base handler processes WM_CLOSE, raising FormClosing. Checking afterwards shows
            // whether the close went ahead or was cancelled.
            base.WndProc(ref m);
            // If the form is still visible and not disposed, the close was cancelled, for example
            // by No in FormClosing, and the lock is kept.
            if (liberaPedido && (this.IsDisposed || !this.Visible))
                this.Consulta_SQL.RetornaUpdate("UPDATE pedido SET em_uso= False WHERE pedido= " + numeroPedido.ToString() + "   AND empresa_id =" + this.Empresa.ToString() + " and uso=7");
        }

        /// <summary>
        /// Handles grid data errors by putting 0 into empty numeric cells of the current row. The
        /// error itself is not marked as handled here.
        /// </summary>
        private void grid1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Empty cells in these columns become 0 when the grid reports a data error, so the
            // numeric conversions elsewhere get a value.
            if (grid1.CurrentRow.Cells["unitario"].Value.ToString().Trim() == "")
                grid1.CurrentRow.Cells["unitario"].Value = 0;

            if (grid1.CurrentRow.Cells["quantidade"].Value.ToString().Trim() == "")
                grid1.CurrentRow.Cells["quantidade"].Value = 0;

            if (grid1.CurrentRow.Cells["desconto"].Value.ToString().Trim() == "")
                grid1.CurrentRow.Cells["desconto"].Value = 0;

            if (grid1.CurrentRow.Cells["ipi"].Value.ToString().Trim() == "")
                grid1.CurrentRow.Cells["ipi"].Value = 0;

            if (grid1.CurrentRow.Cells["imp_vii"].Value.ToString().Trim() == "")
                grid1.CurrentRow.Cells["imp_vii"].Value = 0;
        }

        private void FechaFormularios()
        {
            // Only the companion Oc_02_00 window is closed here. Matching is by trimmed form name
            // among the MDI children.
            this.verificaFecha_form("Oc_02_00");
        }

        /// <summary>
        /// Closes every MDI child whose trimmed name equals the trimmed argument, not only the
        /// first match.
        /// </summary>
        public void verificaFecha_form(string lcNomeForm)
        {
            int y;

            for (y = 0; y < Mestre.Ge_00_00.mestre.MdiChildren.GetLength(0); y++)
            {
                if (Mestre.Ge_00_00.mestre.MdiChildren[y].Name.ToString().Trim() == lcNomeForm.Trim())
                {
                    Mestre.Ge_00_00.mestre.MdiChildren[y].Close();
                }
            }
        }

        /// <summary>
        /// Opens the column-settings window non-modally, passing this form's name. The grid layout
        /// is not reloaded here.
        /// </summary>
        private void btnCampos_Click(object sender, EventArgs e)
        {
            Ge_14_01 ge_14_01 = new Ge_14_01(this.Name);
            ge_14_01.Show();
        }

        /// <summary>
        /// Left empty. All loading happens in the Shown handler.
        /// </summary>
        private void Oc_01_00_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps function keys and a few combinations to actions on both forms. Returning true
        /// consumes the key even when the target is disabled, so that key does nothing else in the
        /// grid.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // F1 always starts a new order, with no check for unsaved items.
                case Keys.F1:
                    oc_01_00.tbrNovo_Click(new object(), new EventArgs());
                    return true;

                // F3 through F7 open the supplier search, buyer search, report, PDF and e-mail
                // actions on the companion form. F5–F7 all depend on the report button being
                // enabled.
                case Keys.F3:
                    if (Oc_02_00.oc_02_00.btnFornecedor.Enabled)
                        Oc_02_00.oc_02_00.btnFornecedor_Click(new object(), new EventArgs());
                    return true;

                case Keys.F4:
                    if (Oc_02_00.oc_02_00.btnComprador.Enabled)
                        Oc_02_00.oc_02_00.btnComprador_Click(new object(), new EventArgs());
                    return true;

                case Keys.F5:
                    if (Oc_02_00.oc_02_00.tbrRelatorio.Enabled)
                        Oc_02_00.oc_02_00.tbrRelatorio_ButtonClick(new object(), new EventArgs());
                    return true;

                case Keys.F6:
                    if (Oc_02_00.oc_02_00.tbrRelatorio.Enabled)
                        Oc_02_00.oc_02_00.gerarPDFToolStripMenuItem_Click(new object(), new EventArgs());
                    return true;

                case Keys.F7:
                    if (Oc_02_00.oc_02_00.tbrRelatorio.Enabled)
                        Oc_02_00.oc_02_00.enviarEMailToolStripMenuItem_Click(new object(), new EventArgs());
                    return true;

                case Keys.F8:
                    // F8 adds products only when the toolbar button is enabled, which
                    // btnbuscaOk_Click does not change.
                    if (oc_01_00.tbrNovoProduto.Enabled)
                        oc_01_00.tbrNovoProduto_Click(new object(), new EventArgs());
                    return true;

                case Keys.F10:
                    // F10 runs the companion's close-order action only while the order is
                    // closable.
                    if (Oc_02_00.oc_02_00.tbrFechar.Enabled)
                        Oc_02_00.oc_02_00.tbrFechar_Click(new object(), new EventArgs());
                    return true;

                case Keys.F11:
                    if (Oc_02_00.oc_02_00.tbrExportar.Enabled)
                        Oc_02_00.oc_02_00.tbrExportar_Click(new object(), new EventArgs());
                    return true;

                case Keys.F12:
                    // F12 runs the closing logic once directly and then again through Close, so
                    // the prompt can appear twice.
                    oc_01_00.Oc_01_00_FormClosing(new object(), new FormClosingEventArgs(CloseReason.UserClosing, false));
                    oc_01_00.Close();
                    return true;

                // Keys combine with modifiers, so Ctrl+A and Alt+Left are separate cases from the
                // plain keys.
                case Keys.Control | Keys.A:
                    // Ctrl+A and Ctrl+F run grouping and order search on the companion form with
                    // no enabled check.
                    Oc_02_00.oc_02_00.tbrAgrupar_Click(new object(), new EventArgs());
                    return true;

                case Keys.Control | Keys.F:
                    Oc_02_00.oc_02_00.btnLocOC_Click(new object(), new EventArgs());
                    return true;

                // Alt+Right and Alt+Left move to the next or previous order through the
                // companion's navigation buttons, each only when enabled.
                case Keys.Alt | Keys.Right:
                    if (Oc_02_00.oc_02_00.btnAvancarP.Enabled)
                        Oc_02_00.oc_02_00.btnAvancarP_Click(new object(), new EventArgs());
                    return true;

                case Keys.Alt | Keys.Left:
                    if (Oc_02_00.oc_02_00.btnVoltarP.Enabled)
                        Oc_02_00.oc_02_00.btnVoltarP_Click(new object(), new EventArgs());
                    return true;
            }

            // All other keys get the normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Container for the components created with it in InitializeComponent, such as the binding
        /// sources and the navigator. Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container is disposed only on an explicit dispose, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires all controls. The column order in the grid's AddRange sets the
        /// ColumnIndex values that CellValidating tests. The grid's CellValidating, DataError,
        /// EditingControlShowing and KeyPress handlers are attached here, along with the form's
        /// FormClosing, Load, Shown and MouseDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Oc_01_00));
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            this.pedido_itemBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.pedido_itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.tbrNovo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrNovoProduto = new System.Windows.Forms.ToolStripButton();
            this.tbrRemoverProduto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCampos = new System.Windows.Forms.ToolStripButton();
            this.grid1 = new Meus_Controles.Grid3();
            this.item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidade = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dts5 = new dataset.dts5();
            this.marca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPerc_desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estoque_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.despesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cofins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imp_vii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarckup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoVenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoMedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.referencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.painelGradiente1 = new Meus_Controles.PainelGradiente(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.lblTotalICMS = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblQtd = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTotalIPI = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTotItens = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTotalDesconto = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotCustos = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.contasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.centrocustoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts2 = new dataset.dts2();
            this.dts3 = new dataset.dts3();
            this.pedidoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingNavigator)).BeginInit();
            this.pedido_itemBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts5)).BeginInit();
            this.painelGradiente1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centrocustoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Size = new System.Drawing.Size(1529, 23);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox_helpControles.Location = new System.Drawing.Point(1437, 0);
            this.pictureBox_helpControles.Size = new System.Drawing.Size(32, 21);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(3, 0);
            this.label_Controles.Size = new System.Drawing.Size(122, 18);
            this.label_Controles.Text = "ITENS DO PEDIDO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBox_controles.Location = new System.Drawing.Point(1469, 0);
            this.checkBox_controles.Size = new System.Drawing.Size(58, 21);
            this.checkBox_controles.Visible = false;
            // 
            // pedido_itemBindingNavigator
            // 
            this.pedido_itemBindingNavigator.AddNewItem = null;
            this.pedido_itemBindingNavigator.BindingSource = this.pedido_itemBindingSource;
            this.pedido_itemBindingNavigator.CountItem = null;
            this.pedido_itemBindingNavigator.DeleteItem = null;
            this.pedido_itemBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pedido_itemBindingNavigator.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.pedido_itemBindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pedido_itemBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrNovo,
            this.toolStripSeparator1,
            this.tbrNovoProduto,
            this.tbrRemoverProduto,
            this.toolStripSeparator2,
            this.btnCampos});
            this.pedido_itemBindingNavigator.Location = new System.Drawing.Point(0, 500);
            this.pedido_itemBindingNavigator.MoveFirstItem = null;
            this.pedido_itemBindingNavigator.MoveLastItem = null;
            this.pedido_itemBindingNavigator.MoveNextItem = null;
            this.pedido_itemBindingNavigator.MovePreviousItem = null;
            this.pedido_itemBindingNavigator.Name = "pedido_itemBindingNavigator";
            this.pedido_itemBindingNavigator.PositionItem = null;
            this.pedido_itemBindingNavigator.Size = new System.Drawing.Size(1526, 25);
            this.pedido_itemBindingNavigator.TabIndex = 1;
            this.pedido_itemBindingNavigator.Text = "bindingNavigator1";
            // 
            // pedido_itemBindingSource
            // 
            this.pedido_itemBindingSource.DataSource = this.dts4;
            this.pedido_itemBindingSource.DataMember = "pedido_item";
            this.pedido_itemBindingSource.Sort = "";
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbrNovo
            // 
            this.tbrNovo.ForeColor = System.Drawing.Color.Navy;
            this.tbrNovo.Image = ((System.Drawing.Image)(resources.GetObject("tbrNovo.Image")));
            this.tbrNovo.Name = "tbrNovo";
            this.tbrNovo.RightToLeftAutoMirrorImage = true;
            this.tbrNovo.Size = new System.Drawing.Size(98, 22);
            this.tbrNovo.Text = "Novo Pedido";
            this.tbrNovo.Click += new System.EventHandler(this.tbrNovo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrNovoProduto
            // 
            this.tbrNovoProduto.Enabled = false;
            this.tbrNovoProduto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tbrNovoProduto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tbrNovoProduto.Image = ((System.Drawing.Image)(resources.GetObject("tbrNovoProduto.Image")));
            this.tbrNovoProduto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrNovoProduto.Name = "tbrNovoProduto";
            this.tbrNovoProduto.Size = new System.Drawing.Size(105, 22);
            this.tbrNovoProduto.Text = "Novo Produto";
            this.tbrNovoProduto.ToolTipText = "Seleção  dos produtos.";
            this.tbrNovoProduto.Click += new System.EventHandler(this.tbrNovoProduto_Click);
            // 
            // tbrRemoverProduto
            // 
            this.tbrRemoverProduto.Enabled = false;
            this.tbrRemoverProduto.ForeColor = System.Drawing.Color.Navy;
            this.tbrRemoverProduto.Image = ((System.Drawing.Image)(resources.GetObject("tbrRemoverProduto.Image")));
            this.tbrRemoverProduto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrRemoverProduto.Name = "tbrRemoverProduto";
            this.tbrRemoverProduto.Size = new System.Drawing.Size(127, 22);
            this.tbrRemoverProduto.Text = "Remover Produto";
            this.tbrRemoverProduto.Click += new System.EventHandler(this.tbrRemoverProduto_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCampos
            // 
            this.btnCampos.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnCampos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCampos.ForeColor = System.Drawing.Color.Navy;
            this.btnCampos.Image = ((System.Drawing.Image)(resources.GetObject("btnCampos.Image")));
            this.btnCampos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCampos.Name = "btnCampos";
            this.btnCampos.Size = new System.Drawing.Size(133, 22);
            this.btnCampos.Text = "Colunas do Pedido";
            this.btnCampos.Click += new System.EventHandler(this.btnCampos_Click);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.grid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid1.AutoGenerateColumns = false;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid1.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid1.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item,
            this.codigo,
            this.produto,
            this.unidade,
            this.marca,
            this.quantidade,
            this.unitario,
            this.custo,
            this.colPerc_desconto,
            this.desconto,
            this.estoque_id,
            this.tipo_produto,
            this.despesa,
            this.cfo,
            this.pis,
            this.cofins,
            this.ipi,
            this.imp_vii,
            this.iss,
            this.observacao,
            this.total,
            this.colMarckup,
            this.colPrecoVenda,
            this.colEstoque,
            this.colCustoMedido,
            this.referencia});
            this.grid1.colunas_decimais = null;
            this.grid1.colunas_numerico = null;
            this.grid1.DataSource = this.pedido_itemBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid1.Location = new System.Drawing.Point(6, 28);
            this.grid1.Name = "grid1";
            this.grid1.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid1.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersWidth = 23;
            this.grid1.Size = new System.Drawing.Size(1503, 425);
            this.grid1.TabIndex = 2;
            this.grid1.texto_maiusculo = true;
            this.grid1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid1_CellValidating);
            this.grid1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid1_DataError);
            this.grid1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grid1_EditingControlShowing);
            this.grid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid1_KeyPress);
            // 
            // item
            // 
            this.item.DataPropertyName = "item";
            this.item.FillWeight = 40F;
            this.item.HeaderText = "Item";
            this.item.Name = "item";
            this.item.ReadOnly = true;
            this.item.Width = 33;
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.HeaderText = "Código";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            this.codigo.Width = 83;
            // 
            // produto
            // 
            this.produto.DataPropertyName = "produto";
            this.produto.FillWeight = 250F;
            this.produto.HeaderText = "Produto";
            this.produto.Name = "produto";
            this.produto.ReadOnly = true;
            this.produto.Width = 207;
            // 
            // unidade
            // 
            this.unidade.DataPropertyName = "unidade";
            this.unidade.DataSource = this.dts5.unidade;
            this.unidade.DisplayMember = "abreviado";
            this.unidade.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.unidade.FillWeight = 80F;
            this.unidade.HeaderText = "Un.";
            this.unidade.Name = "unidade";
            this.unidade.ReadOnly = true;
            this.unidade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.unidade.ValueMember = "abreviado";
            this.unidade.Width = 66;
            // 
            // dts5
            // 
            this.dts5.DataSetName = "dts5";
            this.dts5.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // marca
            // 
            this.marca.DataPropertyName = "marca";
            this.marca.HeaderText = "Marca";
            this.marca.Name = "marca";
            this.marca.ReadOnly = true;
            this.marca.Width = 82;
            // 
            // quantidade
            // 
            this.quantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.quantidade.DefaultCellStyle = dataGridViewCellStyle5;
            this.quantidade.HeaderText = "Qtde";
            this.quantidade.Name = "quantidade";
            this.quantidade.Width = 83;
            // 
            // unitario
            // 
            this.unitario.DataPropertyName = "unitario";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N4";
            dataGridViewCellStyle6.NullValue = "0,00";
            this.unitario.DefaultCellStyle = dataGridViewCellStyle6;
            this.unitario.HeaderText = "Unitário";
            this.unitario.Name = "unitario";
            this.unitario.Width = 83;
            // 
            // custo
            // 
            this.custo.DataPropertyName = "custo";
            this.custo.HeaderText = "Custo";
            this.custo.Name = "custo";
            this.custo.Width = 82;
            // 
            // colPerc_desconto
            // 
            this.colPerc_desconto.DataPropertyName = "colPerc_desconto";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.colPerc_desconto.DefaultCellStyle = dataGridViewCellStyle7;
            this.colPerc_desconto.HeaderText = "% Desc.";
            this.colPerc_desconto.Name = "colPerc_desconto";
            this.colPerc_desconto.Width = 83;
            // 
            // desconto
            // 
            this.desconto.DataPropertyName = "desconto";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "0";
            this.desconto.DefaultCellStyle = dataGridViewCellStyle8;
            this.desconto.HeaderText = "Desc.(R$)";
            this.desconto.Name = "desconto";
            this.desconto.Width = 83;
            // 
            // estoque_id
            // 
            this.estoque_id.DataPropertyName = "estoque_id";
            this.estoque_id.HeaderText = "estoque_id";
            this.estoque_id.Name = "estoque_id";
            this.estoque_id.Visible = false;
            // 
            // tipo_produto
            // 
            this.tipo_produto.DataPropertyName = "tipo_produto";
            this.tipo_produto.HeaderText = "Tipo Produto";
            this.tipo_produto.Name = "tipo_produto";
            this.tipo_produto.Visible = false;
            // 
            // despesa
            // 
            this.despesa.DataPropertyName = "despesa";
            this.despesa.HeaderText = "Despesa";
            this.despesa.Name = "despesa";
            this.despesa.Visible = false;
            // 
            // cfo
            // 
            this.cfo.DataPropertyName = "cfo";
            this.cfo.HeaderText = "CFO";
            this.cfo.Name = "cfo";
            this.cfo.Visible = false;
            // 
            // pis
            // 
            this.pis.DataPropertyName = "pis";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = "0,00";
            this.pis.DefaultCellStyle = dataGridViewCellStyle9;
            this.pis.FillWeight = 70F;
            this.pis.HeaderText = "Pis(%)";
            this.pis.MaxInputLength = 5;
            this.pis.Name = "pis";
            this.pis.Visible = false;
            // 
            // cofins
            // 
            this.cofins.DataPropertyName = "cofins";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = "0,00";
            this.cofins.DefaultCellStyle = dataGridViewCellStyle10;
            this.cofins.FillWeight = 80F;
            this.cofins.HeaderText = "Cofins(%)";
            this.cofins.MaxInputLength = 5;
            this.cofins.Name = "cofins";
            this.cofins.Visible = false;
            // 
            // ipi
            // 
            this.ipi.DataPropertyName = "ipi";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0,00";
            this.ipi.DefaultCellStyle = dataGridViewCellStyle12;
            this.ipi.FillWeight = 80F;
            this.ipi.HeaderText = "IPI(%)";
            this.ipi.MaxInputLength = 5;
            this.ipi.Name = "ipi";
            this.ipi.Visible = false;
            // 
            // imp_vii
            // 
            this.imp_vii.DataPropertyName = "imp_vii";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = "0,00";
            this.imp_vii.DefaultCellStyle = dataGridViewCellStyle13;
            this.imp_vii.FillWeight = 80F;
            this.imp_vii.HeaderText = "ICMS(%)";
            this.imp_vii.MaxInputLength = 5;
            this.imp_vii.Name = "imp_vii";
            this.imp_vii.Visible = false;
            // 
            // iss
            // 
            this.iss.DataPropertyName = "iss";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.iss.DefaultCellStyle = dataGridViewCellStyle14;
            this.iss.HeaderText = "ISS(%)";
            this.iss.Name = "iss";
            // 
            // observacao
            // 
            this.observacao.DataPropertyName = "observacao";
            this.observacao.HeaderText = "Observação";
            this.observacao.Name = "observacao";
            this.observacao.Visible = false;
            // 
            // total
            // 
            this.total.DataPropertyName = "total";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0,00";
            this.total.DefaultCellStyle = dataGridViewCellStyle15;
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.ToolTipText = "Valor total do item (quantidade X unitario)";
            this.total.Width = 83;
            // 
            // colMarckup
            // 
            this.colMarckup.DataPropertyName = "marckup";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0";
            this.colMarckup.DefaultCellStyle = dataGridViewCellStyle16;
            this.colMarckup.HeaderText = "% Lucro";
            this.colMarckup.Name = "colMarckup";
            this.colMarckup.Width = 82;
            // 
            // colPrecoVenda
            // 
            this.colPrecoVenda.DataPropertyName = "preco_venda";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = "0";
            this.colPrecoVenda.DefaultCellStyle = dataGridViewCellStyle17;
            this.colPrecoVenda.HeaderText = "Preço Venda";
            this.colPrecoVenda.Name = "colPrecoVenda";
            this.colPrecoVenda.Width = 120;
            // 
            // colEstoque
            // 
            this.colEstoque.DataPropertyName = "colEstoque";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = "0";
            this.colEstoque.DefaultCellStyle = dataGridViewCellStyle18;
            this.colEstoque.HeaderText = "Estoque";
            this.colEstoque.Name = "colEstoque";
            // 
            // colCustoMedido
            // 
            this.colCustoMedido.DataPropertyName = "custo_medio";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = "0";
            this.colCustoMedido.DefaultCellStyle = dataGridViewCellStyle19;
            this.colCustoMedido.HeaderText = "Custo Médio";
            this.colCustoMedido.Name = "colCustoMedido";
            this.colCustoMedido.Visible = false;
            // 
            // referencia
            // 
            this.referencia.DataPropertyName = "referencia";
            this.referencia.HeaderText = "Referência";
            this.referencia.Name = "referencia";
            this.referencia.ReadOnly = true;
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.BackColor = System.Drawing.Color.Transparent;
            this.painelGradiente1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
            this.painelGradiente1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente1.Controls.Add(this.label7);
            this.painelGradiente1.Controls.Add(this.lblTotalICMS);
            this.painelGradiente1.Controls.Add(this.label6);
            this.painelGradiente1.Controls.Add(this.lblQtd);
            this.painelGradiente1.Controls.Add(this.label5);
            this.painelGradiente1.Controls.Add(this.lblTotalIPI);
            this.painelGradiente1.Controls.Add(this.panel4);
            this.painelGradiente1.Controls.Add(this.label4);
            this.painelGradiente1.Controls.Add(this.lblTotItens);
            this.painelGradiente1.Controls.Add(this.panel2);
            this.painelGradiente1.Controls.Add(this.label3);
            this.painelGradiente1.Controls.Add(this.lblTotalDesconto);
            this.painelGradiente1.Controls.Add(this.panel3);
            this.painelGradiente1.Controls.Add(this.label1);
            this.painelGradiente1.Controls.Add(this.lblTotCustos);
            this.painelGradiente1.Controls.Add(this.panel1);
            this.painelGradiente1.Controls.Add(this.label2);
            this.painelGradiente1.Controls.Add(this.lblTotal);
            this.painelGradiente1.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente1.CorInicio = System.Drawing.Color.Empty;
            this.painelGradiente1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.painelGradiente1.ForeColor = System.Drawing.Color.Transparent;
            this.painelGradiente1.Location = new System.Drawing.Point(0, 471);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(1526, 29);
            this.painelGradiente1.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(424, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 18);
            this.label7.TabIndex = 22;
            this.label7.Text = "Total ICMS:";
            // 
            // lblTotalICMS
            // 
            this.lblTotalICMS.AutoSize = true;
            this.lblTotalICMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalICMS.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalICMS.ForeColor = System.Drawing.Color.Red;
            this.lblTotalICMS.Location = new System.Drawing.Point(526, 0);
            this.lblTotalICMS.Name = "lblTotalICMS";
            this.lblTotalICMS.Size = new System.Drawing.Size(47, 18);
            this.lblTotalICMS.TabIndex = 21;
            this.lblTotalICMS.Text = "0,00";
            this.lblTotalICMS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 12F);
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(169, 18);
            this.label6.TabIndex = 19;
            this.label6.Text = "Qtd Total Produtos:";
            // 
            // lblQtd
            // 
            this.lblQtd.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblQtd.ForeColor = System.Drawing.Color.Red;
            this.lblQtd.Location = new System.Drawing.Point(168, 1);
            this.lblQtd.Name = "lblQtd";
            this.lblQtd.Size = new System.Drawing.Size(81, 18);
            this.lblQtd.TabIndex = 20;
            this.lblQtd.Text = "0,00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.Location = new System.Drawing.Point(573, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 18);
            this.label5.TabIndex = 18;
            this.label5.Text = "Total IPI:";
            // 
            // lblTotalIPI
            // 
            this.lblTotalIPI.AutoSize = true;
            this.lblTotalIPI.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalIPI.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalIPI.ForeColor = System.Drawing.Color.Red;
            this.lblTotalIPI.Location = new System.Drawing.Point(658, 0);
            this.lblTotalIPI.Name = "lblTotalIPI";
            this.lblTotalIPI.Size = new System.Drawing.Size(47, 18);
            this.lblTotalIPI.TabIndex = 17;
            this.lblTotalIPI.Text = "0,00";
            this.lblTotalIPI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(705, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(74, 29);
            this.panel4.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(779, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 18);
            this.label4.TabIndex = 15;
            this.label4.Text = "Total Mercadoria:";
            // 
            // lblTotItens
            // 
            this.lblTotItens.AutoSize = true;
            this.lblTotItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotItens.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotItens.ForeColor = System.Drawing.Color.Red;
            this.lblTotItens.Location = new System.Drawing.Point(928, 0);
            this.lblTotItens.Name = "lblTotItens";
            this.lblTotItens.Size = new System.Drawing.Size(47, 18);
            this.lblTotItens.TabIndex = 14;
            this.lblTotItens.Text = "0,00";
            this.lblTotItens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(975, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(10, 29);
            this.panel2.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(985, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 18);
            this.label3.TabIndex = 12;
            this.label3.Text = "Total Desconto:  ";
            // 
            // lblTotalDesconto
            // 
            this.lblTotalDesconto.AutoSize = true;
            this.lblTotalDesconto.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalDesconto.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDesconto.ForeColor = System.Drawing.Color.Red;
            this.lblTotalDesconto.Location = new System.Drawing.Point(1134, 0);
            this.lblTotalDesconto.Name = "lblTotalDesconto";
            this.lblTotalDesconto.Size = new System.Drawing.Size(47, 18);
            this.lblTotalDesconto.TabIndex = 11;
            this.lblTotalDesconto.Text = "0,00";
            this.lblTotalDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(1181, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(10, 29);
            this.panel3.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(1191, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 18);
            this.label1.TabIndex = 4;
            this.label1.Text = "Total Custos:  ";
            // 
            // lblTotCustos
            // 
            this.lblTotCustos.AutoSize = true;
            this.lblTotCustos.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotCustos.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotCustos.ForeColor = System.Drawing.Color.Red;
            this.lblTotCustos.Location = new System.Drawing.Point(1320, 0);
            this.lblTotCustos.Name = "lblTotCustos";
            this.lblTotCustos.Size = new System.Drawing.Size(47, 18);
            this.lblTotCustos.TabIndex = 3;
            this.lblTotCustos.Text = "0,00";
            this.lblTotCustos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(1367, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(10, 29);
            this.panel1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(1377, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "Valor Total:";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotal.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(1479, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(47, 18);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contasBindingSource
            // 
            this.contasBindingSource.DataSource = this.dts1;
            this.contasBindingSource.DataMember = "contas";
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // centrocustoBindingSource
            // 
            this.centrocustoBindingSource.DataSource = this.dts1;
            this.centrocustoBindingSource.DataMember = "centro_custo";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.Locale = new System.Globalization.CultureInfo("");
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pedidoBindingSource
            // 
            this.pedidoBindingSource.DataSource = this.dts4;
            this.pedidoBindingSource.DataMember = "pedido";
            // 
            // Oc_01_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1526, 525);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.painelGradiente1);
            this.Controls.Add(this.pedido_itemBindingNavigator);
            this.Controls.Add(this.grid1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Oc_01_00";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Oc_01_00_FormClosing);
            this.Load += new System.EventHandler(this.Oc_01_00_Load);
            this.Shown += new System.EventHandler(this.Oc_01_00_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Oc_01_00_MouseDown);
            this.Controls.SetChildIndex(this.grid1, 0);
            this.Controls.SetChildIndex(this.pedido_itemBindingNavigator, 0);
            this.Controls.SetChildIndex(this.painelGradiente1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingNavigator)).EndInit();
            this.pedido_itemBindingNavigator.ResumeLayout(false);
            this.pedido_itemBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts5)).EndInit();
            this.painelGradiente1.ResumeLayout(false);
            this.painelGradiente1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centrocustoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
