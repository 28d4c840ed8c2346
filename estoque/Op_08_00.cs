/*
 * Builds an order from the products the user adds to dtItensProduzir: PesquisaEstrutura expands
 * their codes into recipe components through produtos_receita, keeps one row per component in
 * dtEstrutura and spreads a need across the selected supplier's open purchase-invoice balances,
 * oldest first, into dtNotasCompra. When the form is first shown it loads company parameters and
 * units, closes itself if parameter item 9 is absent, and applies the decimal-place settings to
 * the grid columns. Supplier and operator come from modal Ge_63_00 searches, and the chosen
 * record_id is kept in each text box's Tag. Operator choice needs a manager release unless
 * TipoUsuario is 2. Novo resets the form for a new order by clearing the order tables and
 * restoring the button states.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using padrao;
using System.Data;
using System.Drawing;
using Meus_Controles;
using System.Threading.Tasks;
namespace estoque
{
    public partial class Op_08_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Search dialogs; each lookup click creates a new instance, so these fields only hold the
        /// most recent one.
        /// </summary>
        Re_05_00 re_05_00; Ge_63_00 ge_63_00;
        /// <summary>
        /// The constructor sets this to the instance being built, so with several forms open it
        /// refers to the last one constructed.
        /// </summary>
        public static Op_08_00 op_08_00;
        public Meus_Controles.GroupBoxCustom PanelQuantidade;
        public Meus_Controles.BotaoGrad2 btnLocOP;
        public System.Windows.Forms.DateTimePicker dtEmissao;
        public System.Windows.Forms.DateTimePicker dtEntrega;
        public Meus_Controles.TextBox_Monetario txtPesoBruto;
        public Meus_Controles.TextBox_global txtNumero;
        public System.Windows.Forms.CheckBox ckAtualizarEstoque;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.PictureBox btnAvancarO;
        public System.Windows.Forms.PictureBox btnVoltarO;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        public Meus_Controles.TextBox_Monetario txtPesoLiquido;
        private System.Windows.Forms.Label label1;
        private System.Data.DataSet ds;
        /// <summary>
        /// Component rows produced by PesquisaEstrutura with columns codigo, produto, unidade,
        /// quantidade, qtd_original, estoque, record_id, tipo and fator; rows already present are
        /// kept and only have their quantities zeroed.
        /// </summary>
        public System.Data.DataTable dtEstrutura;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn54;
        private System.Data.DataColumn dataColumn55;
        private System.Data.DataColumn dataColumn56;
        private System.Data.DataColumn dataColumn64;
        private System.Data.DataColumn dataColumn65;
        private System.Data.DataColumn dataColumn70;
        private System.Data.DataColumn dataColumn71;
        /// <summary>
        /// PesquisaEstrutura replaces its contents with the invoice-balance allocation built in
        /// dtRequisitar.
        /// </summary>
        public System.Data.DataTable dtNotasCompra;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn46;
        private System.Data.DataColumn dataColumn47;
        private System.Data.DataColumn dataColumn48;
        private System.Data.DataColumn dataColumn49;
        private System.Data.DataColumn dataColumn50;
        private System.Data.DataColumn dataColumn51;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn45;
        private System.Data.DataColumn dataColumn52;
        private System.Data.DataColumn dataColumn53;
        private System.Data.DataTable dtPedidos;
        private System.Data.DataColumn dataColumn57;
        private System.Data.DataColumn dataColumn58;
        private System.Data.DataColumn dataColumn59;
        private System.Data.DataColumn dataColumn60;
        private System.Windows.Forms.BindingSource bsEstrutura;
        private System.Windows.Forms.BindingSource bsNotasCompra;
        private System.Windows.Forms.Panel pnContas;
        private System.Windows.Forms.Label label76;
        public Meus_Controles.Grid3 gridItensProduzir;
        private Meus_Controles.FlatTabControl tabInferior;
        private System.Windows.Forms.TabPage tabEstrutura;
        public Meus_Controles.BotaoGrad2 btnAddItemEstr;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label32;
        public Meus_Controles.Grid3 gridEstrutura;
        private System.Windows.Forms.TabPage tabNotas;
        public Meus_Controles.Grid3 gridNotasCompra;
        public Meus_Controles.BotaoGrad2 btnAddItensProd;
        public Meus_Controles.BotaoGrad2 btnLocForn;
        public Meus_Controles.TextBox_global txtCliente;
        public Meus_Controles.TextBox_global txtCNPJForn;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label6;
        public Meus_Controles.GroupBoxCustom pnCliente;
        private System.Windows.Forms.Label label4;
        private Meus_Controles.PainelGradiente painelGradiente18;
        public Meus_Controles.BotaoGrad2 btnNovaOrdem;
        public Meus_Controles.BotaoGrad2 btnImprimir;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.CheckBox ckNaoCriaPedVenda;
        private System.Windows.Forms.Label label66;
        public Meus_Controles.BotaoGrad2 btnPDF;
        public Meus_Controles.BotaoGrad2 btnEstornar;
        public Meus_Controles.BotaoGrad2 btnSalvar;
        public Meus_Controles.BotaoGrad2 btnFechar;
        private Meus_Controles.FlatTabControl flatTabControl1;
        private System.Windows.Forms.TabPage tabOrdem;
        private System.Windows.Forms.TabPage tabPedido;
        private System.Windows.Forms.TabPage tabConfig;
        public System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.BindingSource bsPedido;
        public Meus_Controles.Grid3 grid31;
        private Meus_Controles.BotaoGrad2 btnSalvarParametros;
        public System.Windows.Forms.ComboBox cbOrdemEstrutura;
        private System.Windows.Forms.Label label38;
        public Meus_Controles.TextBox_global txtAuxCred;
        public Meus_Controles.TextBox_global txtAuxDebito;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        public System.Windows.Forms.CheckBox ckSepPedido;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        public Meus_Controles.GroupBoxCustom pnOperador;
        private System.Windows.Forms.Label label7;
        public Meus_Controles.TextBox_global txtOperador;
        public Meus_Controles.BotaoGrad2 btnLocOperador;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        public Meus_Controles.TextBox_global txtObsOp;
        public Meus_Controles.TextBox_global txtObsOPPadrao;
        /// <summary>
        /// The products the user chose to make; every codigo here goes into the recipe queries of
        /// PesquisaEstrutura.
        /// </summary>
        private System.Data.DataTable dtItensProduzir;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Windows.Forms.BindingSource bsItensProduzir;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewImageColumn colRemItensProd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdIP;
        private System.Windows.Forms.DataGridViewComboBoxColumn colUnidIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstoqueIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipoIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_registroIP;
        private System.Data.DataColumn dataColumn12;
        private System.Windows.Forms.DataGridViewImageColumn colRemEstr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigoIE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdIE;
        private System.Windows.Forms.DataGridViewComboBoxColumn colUnidIE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdeIE;
        private System.Windows.Forms.DataGridViewTextBoxColumn estoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_registroIE;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidade_nro;
        private System.Data.DataColumn dataColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nota;
        private System.Windows.Forms.DataGridViewTextBoxColumn pedidoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emissaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn notaDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacao_pedido;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        public Meus_Controles.TextBox_global txtVendaMA;
        private System.Windows.Forms.Label label12;
        public Meus_Controles.TextBox_Monetario txtClienteQtde;
        public Meus_Controles.TextBox_global txtOC;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridViewTextBoxColumn notaDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidadeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldo_futuro;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn utSaldoRes;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidade;
        private System.Windows.Forms.Label lblNomeOperador;
        private System.Windows.Forms.Label label15;
        public Meus_Controles.TextBox_global txtNPedido;
        private System.Windows.Forms.CheckBox chPallet;
        private System.Windows.Forms.CheckBox chPacote;
        private System.Data.DataColumn dataColumn16;
        private System.Windows.Forms.ComboBox cbTransporte;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtTransporte;
        /// <summary>
        /// Read from settings once when the form is built; every query here filters empresa_id by
        /// it, and the item 73 insert also uses it.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Decimal places for unit values; stays 2 unless parameter item 29 exists.
        /// </summary>
        public int casas_unitario = 2;
        /// <summary>
        /// Decimal places for quantities; with the default 0 the quantity columns get format "N0"
        /// until parameter item 53 overrides it.
        /// </summary>
        public int casas_quantidade = 0;
        /// <summary>
        /// Shared query helper used by Novo, the item 73 insert and both stages of
        /// PesquisaEstrutura.
        /// </summary>
        public Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        public String StrSQL = "";
        public String caminho_pdf_criado = "";
        int pedidoAnterior = 0;
        /// <summary>
        /// Replaced by the campo_valor of parameter item 9 on Shown; the form closes when that item
        /// is missing.
        /// </summary>
        int vendedorPadrao = 1;

        Mestre.classes.sql_padrao1 sql_padrao_ = new Mestre.classes.sql_padrao1();

        DataTable dtContasContabeis = new DataTable();

        DataTable dtEstruturaProd = new DataTable();
        public DataTable dtOrdemProducao = new DataTable();
        public DataTable dtOrdemItem = new DataTable();
        public DataTable dtEmpresaParametros = new DataTable();

        /// <summary>
        /// Filled by CarregarUnidades; its abreviado values become the choices of both unit combo
        /// columns.
        /// </summary>
        public DataTable dtUnidade = new DataTable();

        /// <summary>
        /// Holds the grid that started a product search, gridItensProduzir or gridEstrutura, and is
        /// set just before the modal search opens.
        /// </summary>
        object ControlePesquisar = null;

        int USO_OP = 27;

        int record_id_ped_anterior = 0;
        private System.ComponentModel.IContainer components = null;
        public Op_08_00()
        {
            // The Tag of txtCNPJForn and txtOperador carries the selected record id, and 0 stands
            // for no selection, the same value Novo restores.
            InitializeComponent();
            this.txtCNPJForn.Tag = 0;
            this.txtOperador.Tag = 0;
            op_08_00 = this;
        }

        private void Op_08_00_Shown(object sender, EventArgs e)
        {
            // Parallel.Invoke returns only after both loads have finished, so the parameter and
            // unit tables are read below only once both calls have returned. The scheduler comes
            // from the UI synchronization context.
            var taskScheduler = new ParallelOptions { TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext() };
            Parallel.Invoke(taskScheduler,
                  () => { CarregarParametros(); },
                  () => { CarregarUnidades(); });
            // Item 9 supplies the default seller. Without it the form cannot continue and is
            // closed.
            System.Data.DataRow[] r = dtEmpresaParametros.Select("item = 9");
            if (r.Length > 0)
                vendedorPadrao = Convert.ToInt32(r[0]["campo_valor"]);
            else
            {
                this.Close();
            }

            // When item 73 is missing, a row for it is inserted with status false. The in-memory
            // dtEmpresaParametros is not refreshed here.
            r = dtEmpresaParametros.Select("item = 73");
            if (r.Length == 0)
            {
                this.ConsultaSQL.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id,item, status,usuario,grupo,tabela ) " +
                "VALUES(" + Empresa.ToString() + ", 73, false, 4, 1,2)");
            }
            // Items 29 and 53 are optional; when they are missing, the field defaults stay in
            // place.
            r = dtEmpresaParametros.Select("item = 29");
            if (r.Length > 0)
                this.casas_unitario = Convert.ToInt32(r[0]["campo_valor"]);

            r = dtEmpresaParametros.Select("item = 53");
            if (r.Length > 0)
                this.casas_quantidade = Convert.ToInt32(r[0]["campo_valor"]);

            // Both lists are cleared before refilling so that repeated runs do not add duplicate
            // units. They come out in abreviado order because CarregarUnidades sorts its query
            // that way.
            colUnidIP.Items.Clear();
            colUnidIE.Items.Clear();
            for (int i = 0; i < dtUnidade.Rows.Count; i++)
            {
                colUnidIP.Items.Add(dtUnidade.Rows[i]["abreviado"].ToString());
                colUnidIE.Items.Add(dtUnidade.Rows[i]["abreviado"].ToString());
            }
            // "N" plus the quantity precision gives formats such as "N0" or "N3", applied to the
            // quantity and stock columns of both grids.
            colQtdIP.DefaultCellStyle.Format = "N" + casas_quantidade.ToString();
            colEstoqueIP.DefaultCellStyle.Format = "N" + casas_quantidade.ToString();
            colQtdeIE.DefaultCellStyle.Format = "N" + casas_quantidade.ToString();
            estoque.DefaultCellStyle.Format = "N" + casas_quantidade.ToString();
           
            CarregarEspecificacoes();
           
            // The form is reset only after the parameters and units have been applied, so Novo
            // already sees the final settings.
            this.Novo();
            this.txtNumero.Focus();
        }
        /// <summary>
        /// Reloads every unit into dtUnidade. The rows are cleared first. The Merge with
        /// MissingSchemaAction.Add creates the columns on the first call, when dtUnidade has no
        /// schema yet. A local comandos_sql is used instead of the shared field.
        /// </summary>
        public void CarregarUnidades()
        {

            Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
            dtUnidade.Rows.Clear();
            dtUnidade.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM unidade ORDER by abreviado").Tables[0], true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// The newly selected page turns white and the page being left turns Gainsboro, so only the
        /// current tab is highlighted.
        /// </summary>
        private void tabPedido_Selected(object sender, TabControlEventArgs e)
        {
            ((FlatTabControl)sender).TabPages[e.TabPageIndex].BackColor = Color.White;
        }
        private void tabPedido_Deselected(object sender, TabControlEventArgs e)
        {
            // A negative index would be out of range for TabPages, so the recolor is skipped in
            // that case.
            if (e.TabPageIndex >= 0)
                ((FlatTabControl)sender).TabPages[e.TabPageIndex].BackColor = Color.Gainsboro;
        }

        /// <summary>
        /// After the reset, the supplier search opens at once. The click handler is called directly
        /// with placeholder sender and args, which it does not read.
        /// </summary>
        private void btnNovaOrdem_Click(object sender, EventArgs e)
        {
            this.Novo();
            this.btnLocForn_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// Clears the header fields, the order tables and the grids, then enables the editing
        /// controls and Save. Estornar, Imprimir and PDF stay disabled until an order is loaded.
        /// The operator may be pre-filled from the user configuration.
        /// </summary>
        public void Novo()
        {
            this.txtNPedido.Clear();
            chPacote.Checked = false;
            chPallet.Checked = false;
            this.txtNumero.Clear();
            this.dtEmissao.Value = DateTime.Now;
            this.dtEntrega.Value = DateTime.Now;
            this.txtPesoBruto.Text = "0,00";
            this.txtPesoLiquido.Text = "0,00";
            this.txtCNPJForn.Clear();
            this.txtCNPJForn.Tag = 0;
            this.txtCliente.Clear();

            this.txtOperador.Tag = 0;
            this.txtOperador.Clear();
            // The observation starts from the default text held in txtObsOPPadrao.
            this.txtObsOp.Text = this.txtObsOPPadrao.Text;
            ckNaoCriaPedVenda.Enabled = true;
            this.txtClienteQtde.Text = "0,00";
            this.txtVendaMA.Clear();
            this.txtOC.Clear();

            this.dtOrdemProducao.Rows.Clear();
            this.dtOrdemItem.Rows.Clear();

            this.dtEstrutura.Rows.Clear();
           
            this.dtNotasCompra.Rows.Clear();
            this.dtPedidos.Rows.Clear();
            this.dtItensProduzir.Rows.Clear();
            this.HabilitaControles(true);
            this.btnFechar.Enabled = true;
            this.btnSalvar.Enabled = true;
            this.btnEstornar.Enabled = false;
            this.btnImprimir.Enabled = false;
            this.btnPDF.Enabled = false;
            // Shows the logged-in user name from the settings. This is separate from the operator
            // chosen in txtOperador.
            lblNomeOperador.Text = Mestre.Properties.Settings.Default.SettingUsuario;
            // Index 0 is the first transport option. The free-text transport box stays hidden
            // until another choice needs it.
            cbTransporte.SelectedIndex = 0;
            cbTransporte.Enabled = true;
            txtTransporte.Visible = false;
            // When the user configuration names an operator, its diversos record fills the
            // operator box. If no row is found, the box stays empty with Tag 0.
            if (Mestre.Ge_00_00.mestre.configUsuario.Operador > 0)
            {
                System.Data.DataTable dtOpe = this.ConsultaSQL.RetornaDataSet("SELECT record_id, nome FROM diversos WHERE record_id = " + Mestre.Ge_00_00.mestre.configUsuario.Operador.ToString()).Tables[0];
                if (dtOpe.Rows.Count > 0)
                {
                    // In this path Tag is set to a string, while the searches store the raw column
                    // value and the resets store the int 0, so code reading Tag must convert it
                    // instead of casting.
                    this.txtOperador.Tag = dtOpe.Rows[0]["record_id"].ToString();
                    this.txtOperador.Text = dtOpe.Rows[0]["nome"].ToString();
                }
            }

        }

        /// <summary>
        /// Tipo_Consulta 1 selects the supplier search. If the dialog is closed without a choice,
        /// drRetorno is null and the current supplier is kept.
        /// </summary>
        private void btnLocForn_Click(object sender, EventArgs e)
        {

            ge_63_00 = new Ge_63_00(this.Name);
            ge_63_00.Tipo_Consulta = 1;// AQUI É PARA LOCALIZAR FORNECEDORES
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {
                ge_63_00.TipoFiltro = 2;
                // The supplier's record_id goes into the Tag and is later used as n.cliente_id in
                // the invoice query of PesquisaEstrutura. The box text shows the cgc_cic document
                // number.
                this.txtCNPJForn.Tag = ge_63_00.drRetorno["record_id"];
                this.txtCNPJForn.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                this.txtCliente.Text = ge_63_00.drRetorno["nome"].ToString();
            }
        }
        private void btnLocOperador_Click(object sender, EventArgs e)
        {
            bool libera = false;
            // Users whose TipoUsuario is not 2 must pass the Pa_20_00 release dialog first; if it
            // refuses, only a message is shown and no search opens.
            if (Mestre.Ge_00_00.mestre.TipoUsuario != 2)
            {
                padrao.Pa_20_00 pa = new padrao.Pa_20_00();
                pa.ShowDialog();
                if (!pa.libera)
                    System.Windows.Forms.MessageBox.Show("Somente um usuário gerente pode selecionar um vendedor!", "Atenção!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                else
                    libera = true;
            }
            else
            {
                libera = true;
            }
            // The search runs only when released. A cancelled search leaves the current operator
            // unchanged.
            if (libera)
            {
                ge_63_00 = new Ge_63_00(this.Name);
                ge_63_00.Tipo_Consulta = 0;
                ge_63_00.ShowDialog();
                if (ge_63_00.drRetorno != null)
                {
                    ge_63_00.TipoFiltro = 2;
                    this.txtOperador.Tag = ge_63_00.drRetorno["record_id"];
                    this.txtOperador.Text = ge_63_00.drRetorno["nome"].ToString();
                }
            }
        }

        /// <summary>
        /// Both add buttons share one product search and differ only in the grid stored in
        /// ControlePesquisar.
        /// </summary>
        private void btnAddItensProd_Click(object sender, EventArgs e)
        {
            ControlePesquisar = gridItensProduzir;
            this.ChamaPesquisaProdutos();
        }
        private void btnAddItemEstr_Click(object sender, EventArgs e)
        {
            ControlePesquisar = gridEstrutura;
            this.ChamaPesquisaProdutos();
        }
        /// <summary>
        /// Opens a fresh product search, hooks its grid double-click to gridPrincipais_DoubleClick
        /// and shows it modally. The dialog is disposed after it closes, so the handler can only
        /// run while it is open.
        /// </summary>
        public void ChamaPesquisaProdutos()
        {
            re_05_00 = new Re_05_00(this.Name);
            re_05_00.grid31.DoubleClick += new EventHandler(gridPrincipais_DoubleClick);
            re_05_00.ShowDialog();
            re_05_00.Dispose();
        }

        /// <summary>
        /// Expands the products in dtItensProduzir into recipe components. If the first recipe
        /// query returns nothing, no table is changed and the totals are not recalculated.
        /// Otherwise the invoice balances are allocated into dtNotasCompra, dtEstrutura is brought
        /// up to date, and the totals and colors are refreshed.
        /// </summary>
        public void PesquisaEstrutura()
        {
            List<string> lst = new List<string>();
            for (int i = 0; i < dtItensProduzir.Rows.Count; i++)
            {
                // Each code is quoted with single quotes doubled for the IN list, so a code like
                // AB'1 becomes 'AB''1'.
                lst.Add("'" + dtItensProduzir.Rows[i]["codigo"]?.ToString().Replace("'", "''") + "'");
            }
            // Joins recipe, stock, unit and price (estoque_venda tabela 1) rows for every
            // component of the listed products. A component without a tabela 1 price row does not
            // appear here.
            DataTable dtEst = ConsultaSQL.RetornaDataSet(
                "SELECT e.record_id, pc.codigo, e.nome as produto, pc.componente, u.abreviado as unidade, pc.unidade as unidade_nro, " +
                "pc.quantidade, e.quantidade as estoque, ev.valor " +
                " FROM produtos_receita pc, estoque e, unidade u, estoque_venda ev " +
                " WHERE ev.codigo = e.codigo AND ev.empresa_id = e.empresa_id AND ev.tabela = 1 " +
                " AND u.record_id = e.unidade AND e.codigo = pc.componente AND e.empresa_id = pc.empresa_id AND pc.empresa_id = " + Empresa.ToString() +
                " and pc.codigo  in (" + String.Join(",", lst) + ") and e.tipo = 1 "
                ).Tables[0];

            if (dtEst.Rows.Count > 0)
            {
                // Collects each component code, quoted and escaped the same way as lst, for the IN
                // list of the invoice query.
                List<string> lstE = new List<string>();

                for (int i = 0; i < dtEst.Rows.Count; i++)
                {
                    if (!lstE.Contains(dtEst.Rows[i]["codigo"].ToString()))
                        lstE.Add("'" + dtEst.Rows[i]["componente"].ToString().Replace("'", "''") + "'");
                }

                // Open invoice lines (saldo > 0) for those components from the selected supplier,
                // filtered by note type, use, abc class and excluding reversed notes. Sorting by
                // emission date, hour and number lets the loop below use the oldest balances
                // first.
                DataTable dtNF = ConsultaSQL.RetornaDataSet("SELECT ni.record_id,ni.codigo," +
                    "ni.nota, ni.quantidade, ni.saldo, ni.unitario ," +
                    " e.record_id as estoque_id, n.record_id as id_nota, ni.unidade " +
                    " FROM nota_item ni, nota n, estoque e " +
                    "  WHERE ni.empresa_id = " + Empresa.ToString() + " AND saldo > 0 AND n.nota = ni.nota and n.tipo = 3 AND n.uso = ni.uso AND ni.empresa_id = n.empresa_id " +
                    " AND ni.codigo in (" + String.Join(",", lstE) + ") AND n.uso = 7 AND e.record_id = ni.estoque_id AND n.estornada = false " +
                    "  AND e.abc = '4' AND n.cliente_id = " + txtCNPJForn.Tag?.ToString() +
                    " ORDER BY n.data_emissao, n.hora_saida, n.nota Asc").Tables[0];

                // Working table for the allocation; its schema is merged into dtNotasCompra at the
                // end.
                DataTable dtRequisitar = new DataTable();

                dtRequisitar.Columns.Add("nota", typeof(int));
                dtRequisitar.Columns.Add("estoque_id", typeof(int));
                dtRequisitar.Columns.Add("codigo", typeof(String));
                dtRequisitar.Columns.Add("produto", typeof(String));
                dtRequisitar.Columns.Add("quantidade", typeof(double));
                dtRequisitar.Columns.Add("saldo", typeof(double));
                dtRequisitar.Columns.Add("saldo_futuro", typeof(double));
                dtRequisitar.Columns.Add("unitario", typeof(double));
                dtRequisitar.Columns.Add("record_id", typeof(long));
                dtRequisitar.Columns.Add("record_id_nota", typeof(int));
                dtRequisitar.Columns.Add("record_id_nota_item", typeof(long));
                dtRequisitar.Columns.Add("utSaldoRes", typeof(bool));
                dtRequisitar.Columns.Add("unidade", typeof(string));

                // The record_id counts down from -1, so the rows added get -1, -2, -3 in order.
                dtRequisitar.Columns["record_id"].AllowDBNull = false;
                dtRequisitar.Columns["record_id"].AutoIncrement = true;
                dtRequisitar.Columns["record_id"].AutoIncrementSeed = -1;
                dtRequisitar.Columns["record_id"].AutoIncrementStep = -1;

                dtRequisitar.Rows.Clear();

                // For each component, its invoice lines are taken in the query's order until the
                // need fqtd is covered.
                for (int i = 0; i < dtEst.Rows.Count; i++)
                {
                    DataRow[] r = dtNF.Select("codigo = '" + dtEst.Rows[i]["componente"]?.ToString() + "'");
                    if (r.Length > 0)
                    {
                        // The need starts at 1 for every component and shrinks by each balance
                        // used. Example: with balances 0.4 and then 2, the first row takes 0.4 and
                        // leaves fqtd 0.6, and the second row takes 0.6 with saldo_futuro 1.4.
                        Double fqtd = 1;
                        Double ultima_qtd = 0;
                        for (int a = 0; a < r.Length; a++)
                        {
                            DataRow row = dtRequisitar.NewRow();
                            row["codigo"] = dtEst.Rows[i]["componente"];
                            row["produto"] = dtEst.Rows[i]["produto"];
                            row["record_id_nota_item"] = r[a]["record_id"];
                            row["record_id_nota"] = r[a]["id_nota"];
                            row["estoque_id"] = r[a]["estoque_id"];
                            row["nota"] = r[a]["nota"];
                            row["unidade"] = r[a]["unidade"];
                            row["utSaldoRes"] = false;
                            // A line with enough balance covers what is left, records the balance
                            // that remains after the allocation in saldo_futuro, and stops the
                            // search for this component.
                            if (Convert.ToDouble(r[a]["saldo"]) >= fqtd)
                            {
                                row["saldo"] = r[a]["saldo"];
                                row["saldo_futuro"] = Convert.ToDouble(r[a]["saldo"]) - fqtd;
                                row["quantidade"] = fqtd;
                                row["unitario"] = r[a]["unitario"];
                                row["codigo"] = dtEst.Rows[i]["componente"];
                                dtRequisitar.Rows.Add(row);
                                // If the lines run out before fqtd reaches 0, every line has been
                                // taken in full and the shortfall has no row.
                                break;
                            }
                            else
                            {
                                // The balance falls short, so this line is fully used
                                // (saldo_futuro 0) and the need is reduced by its saldo. The row's
                                // quantidade takes the invoice line's balance that was consumed.
                                ultima_qtd = Convert.ToDouble(r[a]["saldo"]);
                                row["saldo"] = r[a]["saldo"];
                                row["quantidade"] = r[a]["saldo"];
                                row["saldo_futuro"] = 0;
                                row["unitario"] = r[a]["unitario"];
                                fqtd -= Convert.ToDouble(r[a]["saldo"]);
                                row["unitario"] = r[a]["unitario"];
                                row["codigo"] = dtEst.Rows[i]["componente"];
                                dtRequisitar.Rows.Add(row);
                            }
                        }
                    }
                }

                // The second recipe query drops the estoque_venda join and adds abc and
                // qtd_estocagem. Because of that, components without a price row still reach
                // dtEstrutura even though they got no invoice allocation.
                dtEst = ConsultaSQL.RetornaDataSet(
                "SELECT e.record_id, pc.codigo, e.nome as produto, pc.componente, u.abreviado as unidade, pc.unidade as unidade_nro, " +
                "pc.quantidade, e.quantidade as estoque, e.abc, e.qtd_estocagem " +
                " FROM produtos_receita pc, estoque e, unidade u " +
                " WHERE u.record_id = e.unidade AND e.codigo = pc.componente AND e.empresa_id = pc.empresa_id AND pc.empresa_id = " + Empresa.ToString() +
                " and pc.codigo in (" + String.Join(",", lst) + ") and e.tipo = 1"
                ).Tables[0];

                for (int i = 0; i < dtEst.Rows.Count; i++)
                {
                    // Matching is by component code. An existing structure row is kept, and only
                    // its quantities are reset.
                    DataRow[] r = dtEstrutura.Select("codigo = '" + dtEst.Rows[i]["componente"].ToString() + "'");
                    if (r.Length == 0)
                    {
                        DataRow row = dtEstrutura.NewRow();
                        row["codigo"] = dtEst.Rows[i]["componente"];
                        row["produto"] = dtEst.Rows[i]["produto"];
                        row["unidade"] = dtEst.Rows[i]["unidade"];
                        row["quantidade"] = 0;
                        row["qtd_original"] = 0;
                        row["estoque"] = dtEst.Rows[i]["estoque"];
                        row["record_id"] = dtEst.Rows[i]["record_id"];
                        // The component's abc class is copied into the tipo column.
                        row["tipo"] = dtEst.Rows[i]["abc"];
                        // The factor is the reciprocal of the storage quantity, so qtd_estocagem 4
                        // gives 0.25. A zero or null qtd_estocagem gives fator 1.
                        row["fator"] = Op_06_00.FatorDeEstocagem(dtEst.Rows[i]["qtd_estocagem"]);
                        dtEstrutura.Rows.Add(row);
                    }
                    else
                    {
                        // Only the first match is reset; it keeps its other values, such as stock
                        // and factor.
                        r[0]["quantidade"] = 0;
                        r[0]["qtd_original"] = 0;
                    }
                }

                // The allocation fully replaces earlier invoice rows. Merging with
                // MissingSchemaAction.Add adds any dtRequisitar column that dtNotasCompra does not
                // yet have.
                dtNotasCompra.Rows.Clear();

                dtNotasCompra.Merge(dtRequisitar, true, MissingSchemaAction.Add);

                // Runs only after both tables are filled, so the totals and grid colors use the
                // new structure and allocation.
                this.CalculaTotais();
                this.ColorirGridEstrutura();
            }
        }
    }
}
