/*
 * Runs a Windows Forms service-order screen over typed datasets. On show it loads company
 * parameters, salespeople and technicians, grid items and payment plans into those datasets,
 * checks that the required parameters exist, and fills the salesperson, technician and plan
 * combos. It then picks the default salesperson. CarregaOrdem fetches one order by the number
 * typed in txt_numeroOS, along with its client's primary address and contacts. The constructor
 * pins the form to the main window's size and position, and the Resize handler keeps it there.
 * Every query is limited to the company held in Empresa.
 */
using Mestre;
using Mestre.classes;
using Mestre.Properties;
using nota;
using padrao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using DataGridView = System.Windows.Forms.DataGridView;
using FontStyle = System.Drawing.FontStyle;

namespace os
{
    public partial class OS_01_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Static handle set to the most recently built instance in the constructor, so other code
        /// can reach this form without a reference.
        /// </summary>
        public static OS_01_00 frmOs_01_00;
        Re_05_00 re_05_00;
        Ge_63_00 ge_63_00;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.Button_2 btnLocCliente;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private Meus_Controles.Button_2 btn_procuraOS;
        private Meus_Controles.TextBox_global txtLaudo;
        private Meus_Controles.TextBox_global txt_aparencia;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox checkBox_garantia;
        private System.Windows.Forms.ComboBox cbTecnico;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.BindingSource ordem_servicoBindingSource;
        private System.Windows.Forms.ToolStripButton tbrNovo;
        private System.Windows.Forms.ToolStripButton tbrSalvar;
        private System.Windows.Forms.BindingSource pedidoBindingSource;
        private System.Windows.Forms.BindingSource caixa_movimentoBindingSource;
        private Meus_Controles.Grid3 grid31;
        private Meus_Controles.Button_2 btnAddProduto;
        public System.Windows.Forms.BindingSource pedido_itemBindingSource;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbrFinalizar;
        private System.Windows.Forms.Label lblTotal;
        private System.Data.DataSet ds;
        private System.Data.DataTable vendedores;
        private System.Data.DataColumn numero;
        private System.Data.DataColumn nome;
        public System.Windows.Forms.Label label_nome_cliente;
        public System.Windows.Forms.Label label_cpf_cnpj;
        public System.Windows.Forms.Label label_endereco;
        public System.Windows.Forms.Label label_bairro;
        public System.Windows.Forms.Label lblEmail;
        public System.Windows.Forms.Label label_cidade;
        public System.Windows.Forms.Label label_cep;
        public System.Windows.Forms.Label label_fone;
        public System.Windows.Forms.Label label45;
        public System.Windows.Forms.Label label_uf;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label label38;
        public System.Windows.Forms.Label label_complemento;
        private Meus_Controles.Button_2 btnSalvarConfig;
        public Meus_Controles.mascara_validar_campos txt_numeroOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn produtoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitarioDataGridViewTextBoxColumn;
        public dataset.dts1 dts1;
        public dataset.dts2 dts2;
        public dataset.dts3 dts3;
        public dataset.dts4 dts4;
        public System.Windows.Forms.Label lbl1;
        public System.Windows.Forms.Label lbl2;
        public System.Windows.Forms.Label lbl3;
        public System.Windows.Forms.Label lbl4;
        public System.Windows.Forms.Label lbl8;
        public System.Windows.Forms.Label lbl7;
        public System.Windows.Forms.Label lbl6;
        public System.Windows.Forms.Label lbl5;
        public System.Windows.Forms.Label lbl9;
        public Meus_Controles.TextBox_global txt_chassi;
        public Meus_Controles.TextBox_global txt_placa;
        public Meus_Controles.TextBox_global txt_cor;
        public Meus_Controles.TextBox_global txt_km;
        public Meus_Controles.TextBox_global txt_data_venda;
        public Meus_Controles.TextBox_global txt_ano;
        public Meus_Controles.TextBox_global txt_modelo;
        public Meus_Controles.TextBox_global txt_nfVenda;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label21;
        public Meus_Controles.mascara_validar_campos txtPedido;
        public System.Windows.Forms.ComboBox combo_vendedor;
        public System.Windows.Forms.Label lblAtivoPV;
        private System.Windows.Forms.ImageList imageList2;
        public System.Windows.Forms.TabControl tabPedido;
        public System.Windows.Forms.TabPage tabPageOrdem;
        public System.Windows.Forms.PictureBox btnVoltarP;
        public System.Windows.Forms.PictureBox btnAvancarP;
        private System.Windows.Forms.Label label46;
        public System.Windows.Forms.TabPage tabProdutos;
        private System.Windows.Forms.TabPage tabRodape;
        private Meus_Controles.TextBox_global txtDefeito;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblTotalGeral;
        private System.Windows.Forms.Panel panel_total_produtos;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.DateTimePicker dtEntrada;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.DateTimePicker dtPrevisao;
        private System.Windows.Forms.CheckBox ckOrc;
        private System.Windows.Forms.Label lblSituacaoOS;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox picAtalhos;
        public Meus_Controles.TextBox_global txtConclusão;
        private System.Windows.Forms.PictureBox picImgSit;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbllblRPS;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblNFe;
        private System.Windows.Forms.Label lblRPS;
        private System.Windows.Forms.ToolStripDropDownButton tbrEstornar;
        private System.Windows.Forms.ToolStripMenuItem tbrNfs;
        private System.Windows.Forms.ToolStripMenuItem tbrNFe;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblTotProdutos;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblTotServicos;
        private System.Windows.Forms.CheckBox ckSeparar;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox ckCampo10;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel19;
        public Meus_Controles.TextBox_global txt_endereco_internet;
        private System.Windows.Forms.Label label40;
        public Meus_Controles.TextBox_global txtAssinaturaNome1;
        public Meus_Controles.TextBox_global txtAssinaturaNome2;
        private System.Windows.Forms.CheckBox ckData;
        private System.Windows.Forms.CheckBox ckAss2;
        private System.Windows.Forms.CheckBox ckAss1;
        private System.Windows.Forms.TextBox txtCampo9;
        private System.Windows.Forms.CheckBox ckCampo9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCampo8;
        private System.Windows.Forms.CheckBox ckCampo8;
        private System.Windows.Forms.Label lele;
        private System.Windows.Forms.TextBox txtCampo7;
        private System.Windows.Forms.CheckBox ckCampo7;
        private System.Windows.Forms.Label lalala;
        private System.Windows.Forms.TextBox txtCampo6;
        private System.Windows.Forms.CheckBox ckCampo6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCampo5;
        private System.Windows.Forms.CheckBox ckCampo5;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtCampo4;
        private System.Windows.Forms.CheckBox ckCampo4;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtCampo3;
        private System.Windows.Forms.CheckBox ckCampo3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtCampo2;
        private System.Windows.Forms.CheckBox ckCampo2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtCampo1;
        private System.Windows.Forms.CheckBox ckCampo1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label36;
        public Meus_Controles.TextBox_global txtCampo10;
        public Meus_Controles.TextBox_global txtMsgOS;
        private System.Data.DataTable dtPlanos;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.Panel pnOutras;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cbPlano;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.ComboBox cbFrete;
        private Meus_Controles.Button_2 btnCancelaTransp;
        private Meus_Controles.Button_2 btnLocTransp;
        public System.Windows.Forms.Label lblTransportadora;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.ToolStripSplitButton tbrImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnEmail;
        private System.Data.DataTable dtSenha;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Windows.Forms.BindingSource bsUsuario;
        private System.Windows.Forms.CheckBox ckLiberarUnitario;
        private System.Windows.Forms.Panel pnSenha;
        private Meus_Controles.Button_2 btnCancelar;
        private Meus_Controles.Button_2 btnOKpnSenha;
        private Meus_Controles.TextBox_global txtSenha;
        private System.Windows.Forms.ComboBox cbUsuario;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private Meus_Controles.Button_2 btnLiberarUnitario;
        private System.Windows.Forms.ToolStripButton tbrCertificacao;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDefeito;
        private System.Windows.Forms.TabPage tabProblemas;
        private Meus_Controles.TextBox_global txtProblemasIdentificados;
        private System.Windows.Forms.TabPage tabPossiveis;
        private Meus_Controles.TextBox_global txtPossiveisCausas;
        private System.Windows.Forms.TabPage tabLaudo;
        private System.Windows.Forms.TabPage tabServicos;
        private Meus_Controles.TextBox_global txtServicosExecutados;
        private System.Windows.Forms.CheckBox ckOutroPlano;
        private System.Windows.Forms.ComboBox cbOutraTransp;
        private System.Windows.Forms.CheckBox ckColaborador;
        private System.Windows.Forms.TabPage tabMsgOS;
        private Meus_Controles.TextBox_global txtMsgOSPrincipal;
        private System.Windows.Forms.CheckBox ckImpostos;
        private System.Windows.Forms.Label lblOutros;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label lblSubtotal;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ToolStripMenuItem tbrOSSimplificada;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private Meus_Controles.GroupBoxCustom groupBoxCustom5;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        private Meus_Controles.GroupBoxCustom groupBoxCustom3;
        private Meus_Controles.GroupBoxCustom groupBoxCustom4;
        private Meus_Controles.GroupBoxCustom groupBoxCustom6;
        private Meus_Controles.GroupBoxCustom groupBoxCustom7;
        private System.Windows.Forms.DataGridViewImageColumn colExcluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtde;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo_produto;
        private System.Windows.Forms.DataGridViewCheckBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstoque;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPAtualizar;
        private System.Windows.Forms.DataGridViewTextBoxColumn pis;
        private System.Windows.Forms.DataGridViewTextBoxColumn cofins;
        private System.Windows.Forms.DataGridViewTextBoxColumn ipi;
        private System.Windows.Forms.DataGridViewCheckBoxColumn atualizou_estoque;
        private Meus_Controles.Button_2 btnCliente;
        /// <summary>
        /// Company id read once from application settings; every query below filters on empresa_id
        /// with this value, so changing it after construction changes what later loads return.
        /// </summary>
        public int Empresa = Settings.Default.SettingEmpresa;
        

        int pedido = 0;
        public int cliente_id = 0;
        public int pedidoAnterior = 0;
        public int NumeroOS = 0;
        public int pedido_nfe = 0;
        public int pedido_nfs = 0;
        int largura = 0;
        bool nova_os = false;
        public bool autoriza_estoque_zero = false;
        public bool ja_possui_pedido = true;
        public bool pedido_nfe_estornado = false;
        public bool pedido_nfs_estornado = false;
        comandos_sql Consulta = new comandos_sql();
        comandos_sql sql_ = new comandos_sql();
        System.Data.DataTable dsCampos = new System.Data.DataTable();
        dataset.dts3.empresa_parametroDataTable dtLogotipo = new dataset.dts3.empresa_parametroDataTable();
        dataset.dts4.pedidoDataTable dtPedidoNCancelada = new dataset.dts4.pedidoDataTable();
        public string mensagemRodape = "";
        public bool mensagemRodapeVisivel = false;
        public bool pedido_final_gerado = false;
        public bool assinatura1 = false;
        public bool assinatura2 = false;
        public bool dataMostrar = false;
        public bool nfe_cancelada = false;
        public bool nfs_cancelada = false;
        public bool autorizado = false;
        /// <summary>
        /// Holds the empresa_parametro rows for item 65. It is filled in the Shown handler from the
        /// rows already loaded, and CarregaCampos reloads it straight from the database.
        /// </summary>
        dataset.dts3.empresa_parametroDataTable dtCampos = new dataset.dts3.empresa_parametroDataTable();
        System.Collections.Generic.List<string> campos_visiveis = new System.Collections.Generic.List<string>();
        string cfop_cliente = "";
        Calculos_Nota calc_nota = new Calculos_Nota();
        sql_padrao1 sqlPadrao_ = new sql_padrao1();
        int record_id_ped_anterior = 0;
        Ge_04_00 ge_04_00 = null;
        string valor_km_rodado = "0";
        string cod_produto_km_rodado = "";
        string valor_hora_trabalhada = "0";
        string cod_produto_hora_trabalhada = "";

        private comandos_sql ConsultaSQL = new comandos_sql();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the designer controls, then runs Novo before the static handle is set. The form
        /// is then sized to the main window less fixed margins, and the products tab is detached,
        /// so it starts hidden.
        /// </summary>
        public OS_01_00()
        {
            InitializeComponent();
            this.Novo();
            this.Left = 30;
            // From here on frmOs_01_00 points to this instance, replacing any earlier one.
            frmOs_01_00 = this;
            this.Left = 15;
            this.Top = 0;
            // Size follows the main window: a main window 1280 by 900 gives a form 1255 by 770.
            this.Size = new Size(Ge_00_00.mestre.Width - 25, Ge_00_00.mestre.Height - 130);
            // The tab page object still exists after removal, so other code can add it back to
            // tabPedido later.
            this.tabPedido.TabPages.Remove(this.tabProdutos);
            // Index 0 is the first designer item; setting it here means the combo never starts
            // with no selection.
            this.cbOutraTransp.SelectedIndex = 0;
        }
        /// <summary>
        /// Selects the salesperson whose number matches parameter 9. Items are added as
        /// "numero-nome", so the text before the first '-' is the number. If parameter 9 is
        /// missing, nothing is selected and the combo keeps its current state.
        /// </summary>
        void ColocaVendedorPadrao()
        {
            DataRow[] dr1 = dts3.empresa_parametro.Select("item = 9");
            if (dr1.Length > 0)
            {
                for (int x = 0; x < combo_vendedor.Items.Count; x++)
                {
                    // Splitting on '-' still leaves the number in itens[0] even when the name
                    // itself contains dashes; only items with no dash are skipped.
                    string[] itens = this.combo_vendedor.Items[x].ToString().Split('-');
                    if (itens.Length > 1)
                    {
                        // With campo_valor 7, an item whose text starts with "7-" is selected. The
                        // loop keeps going, so if several items match, the last one wins.
                        if (Convert.ToInt32(dr1[0]["campo_valor"]) == Convert.ToInt32(itens[0]))
                            combo_vendedor.SelectedIndex = x;
                    }
                }
            }
        }
        /// <summary>
        /// Shown runs once per form display. It extends the item table, loads reference data,
        /// validates parameters 32 and 65, then fills the combos. An exception at any step jumps to
        /// the message box and skips the rest of the setup, except the txtCampo10 rule at the end.
        /// </summary>
        private void OS_01_00_Shown(object sender, EventArgs e)
        {
            this.txt_numeroOS.Focus();
            this.desbloqueia_campos(false);
            txt_numeroOS.Focus();
            // These extra columns have to exist in pedido_item before the grid alignment loop
            // below, which looks each bound column up by name in this table.
            dts4.pedido_item.Columns.Add("icmsv", typeof(Double));
            dts4.pedido_item.Columns.Add("aliquota", typeof(Double));
            dts4.pedido_item.Columns.Add("estoque", typeof(Double));
            dts4.pedido_item.Columns.Add("pode_alterar", typeof(Boolean));
            dts4.pedido_item.Columns.Add("ncm", typeof(string));
            // Makes total a computed column: quantity 2 and unit price 12.5 give 25. It
            // recalculates whenever either value changes and cannot be written directly.
            dts4.pedido_item.Columns["total"].Expression = "(quantidade*unitario)";

            try
            {
                ParallelOptions opcoes = new ParallelOptions();
                opcoes.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
                // The four loaders are scheduled on the UI synchronization context, so they can
                // touch the form's datasets. Parallel.Invoke returns only after all of them
                // finish, so the parameter and client rows read below are already loaded.
                Parallel.Invoke(opcoes,
                    new Action(CarregarParametros),
                    new Action(CarregarVendedores),
                    new Action(CarregaGrade),
                    new Action(CriarPlanos));

                // Only items 9, 32 and 65 are loaded by CarregarParametros, so these selects look
                // up the rows fetched just above.
                DataRow[] dr = dts3.empresa_parametro.Select("item = 32");
                DataRow[] dr1 = dts3.empresa_parametro.Select("item = 65");
                // Missing parameter 32 or 65 aborts the setup with a message; the combos then stay
                // empty and the default salesperson is not chosen.
                if (dr.Length == 0)
                    throw new Exception("Empresa não possui parâmetro Vende estoque zero(Parâmetro 32)");
                if (dr1.Length == 0)
                    throw new Exception("Empresa não possui parâmetro Sequência da O.S(Parâmetro 65)");

                // The status flag of parameter 32 decides whether items can be sold with zero
                // stock; it is copied into autoriza_estoque_zero for later checks.
                if ((bool)dr[0]["status"])
                    autoriza_estoque_zero = true;
                else
                    autoriza_estoque_zero = false;


                // OverwriteChanges replaces any matching rows already in dtCampos with the loaded
                // values and marks them unchanged.
                dr1.CopyToDataTable(dtCampos, LoadOption.OverwriteChanges);
                // Right-aligns every grid column bound to a Double or Decimal field of
                // pedido_item. Unbound columns, whose DataPropertyName is blank, are skipped.
                for (int x = 0; x < grid31.Columns.Count; x++)
                {
                    if (!string.IsNullOrEmpty(grid31.Columns[x].DataPropertyName.Trim()))
                    {
                        // The type name is compared as text, so a column of any other numeric
                        // type, such as Int32, keeps the default alignment.
                        string tipo = dts4.pedido_item.Columns[grid31.Columns[x].DataPropertyName].DataType.ToString();
                        if (tipo == "System.Double" || tipo == "System.Decimal")
                            grid31.Columns[x].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }
                // BeginInvoke queues BuscaCamposOS on the message loop, so it runs only after this
                // handler has returned.
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    this.BuscaCamposOS();
                });

                // Value 0 matches the "Nenhum" row that CriarPlanos always appends, so no payment
                // plan is chosen at start.
                cbPlano.SelectedValue = 0;
                // CarregarVendedores loads registrations of types 3 and 4. Type 4 rows go into
                // both the salesperson and technician combos; all other rows go only into the
                // technician combo.
                for (int i = 0; i < dts2.empresa_clientes.Rows.Count; i++)
                {
                    if (dts2.empresa_clientes.Rows[i]["tipo_cadastro"].ToString() == "4")
                    {
                        // The "numero-nome" format built here is what ColocaVendedorPadrao splits
                        // on '-' to find the number.
                        combo_vendedor.Items.Add(dts2.empresa_clientes.Rows[i]["numero"].ToString() + "-" + dts2.empresa_clientes.Rows[i]["nome"].ToString());
                        cbTecnico.Items.Add(dts2.empresa_clientes.Rows[i]["nome"].ToString());
                    }
                    else
                        cbTecnico.Items.Add(dts2.empresa_clientes.Rows[i]["nome"].ToString());
                }

                // Must run after the loop above, because it searches items that only exist once
                // the combo has been filled.
                this.ColocaVendedorPadrao();

                // User type 2 unlocks the message, web address and save-configuration controls;
                // every other type keeps their designer state.
                if (Ge_00_00.mestre.TipoUsuario == 2)
                {
                    txtMsgOS.Enabled = true;
                    txt_endereco_internet.Enabled = true;
                    btnSalvarConfig.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Placed outside the try block, so txtCampo10 gets its read-only rule even when
            // parameter validation fails.
            txtCampo10.ReadOnly = !(Ge_00_00.mestre.TipoUsuario == 2);
        }
        /// <summary>
        /// Snaps the form back to the same position and main-window-based size on every resize, so
        /// the user cannot move or resize it away from that layout.
        /// </summary>
        private void OS_01_00_Resize(object sender, EventArgs e)
        {
            this.Left = 15;
            this.Top = 0;
            this.Size = new Size(Ge_00_00.mestre.Width - 25, Ge_00_00.mestre.Height - 130);

            //centraliza o botão add produtos
            this.btnAddProduto.Left = this.tabProdutos.Width / 2 - this.btnAddProduto.Width / 2;
            //posiciona o label "!" na borda direita da aba de produtos
            lblAtivoPV.Left = tabProdutos.Width + tabProdutos.Left - lblAtivoPV.Width / 2;
        }

        /// <summary>
        /// Rebuilds dtPlanos with one row per payment plan. Each row holds the plan id and its
        /// installment days joined by '/', followed by a fixed "Nenhum" row with id 0.
        /// </summary>
        void CriarPlanos()
        {
            // Clearing first keeps repeated calls from duplicating plans.
            this.dtPlanos.Rows.Clear();

            System.Data.DataTable dtAux = new System.Data.DataTable();
            System.Data.DataView dv = new System.Data.DataView(dtAux);
            string condicoes = "";
            var consulta = new Mestre.classes.comandos_sql();
            // The join yields one row per plan condition, so a plan with three conditions appears
            // three times in dtAux.
            dtAux.Merge(consulta
                .RetornaDataSet("SELECT * FROM planos_condicoes pc, planos_pagamento pp WHERE pp.record_id = pc.plano_id AND pp.empresa_id = " + Empresa.ToString())
                .Tables[0], true, MissingSchemaAction.Add);

            // Collects each plan id once; the order is the order of first appearance in the query
            // result.
            var distinct = (from pl in dtAux.AsEnumerable() select pl["plano_id"]).Distinct().AsQueryable();
            
            foreach (var item in distinct.Distinct().AsQueryable())
            {
                // dv is bound to dtAux, so each filter narrows the view to the condition rows of a
                // single plan.
                dv.RowFilter = "plano_id = " + item;
                condicoes = "";
                // ToTable builds a new table from the filtered view. With days 30, 60 and 90,
                // condicoes becomes "30/60/90/".
                for (int x = 0; x < dv.ToTable().Rows.Count; x++)
                {
                    condicoes += dv.ToTable().Rows[x]["dias"] + "/";
                }
                var row = dtPlanos.NewRow();
                row["idplano"] = item;
                // Drops the trailing '/', turning "30/60/90/" into "30/60/90". Each id comes from
                // an existing row, so condicoes always has at least one entry here.
                row["condicao"] = condicoes.Remove(condicoes.Length - 1);
                dtPlanos.Rows.Add(row);
            }
            // Added last, so "Nenhum" comes after the real plans and gives the combo a 0 value to
            // select for no plan.
            var rw = dtPlanos.NewRow();
            rw["idplano"] = 0;
            rw["condicao"] = "Nenhum";
            dtPlanos.Rows.Add(rw);
        }

        /// <summary>
        /// Loads the order numbered in txt_numeroOS, with its client's name and document, primary
        /// address (tipo_endereco 1), state registration, RG, phone and email, into
        /// dts3.ordem_servico.
        /// </summary>
        private void CarregaOrdem()
        {
            var consulta = new Mestre.classes.comandos_sql();
            long numeroOS;
            // Trims the mask's '_' placeholders before parsing, so "123__" becomes 123. Text that
            // still does not parse leaves numeroOS at 0, and the query then asks for order 0.
            long.TryParse(txt_numeroOS.Text.Trim(new char[] { '_' }).Trim(), out numeroOS);
            // The phone comes from contacts of tipo 1 and the email from tipo 3, both with local
            // 1. An order whose client has no primary address row is not returned, because of the
            // inner join.
            string sql = " " +
                        "SELECT DISTINCT o.*, d.record_id, d.nome, d.cgc_cic, de.endereco, de.numero_imovel, de.cep, de.cidade, de.bairro, de.estado, de.complemento, " +
                        " (Select dj.inscricao_estadual from diversos_juridica dj WHERE dj.empresa_id = d.record_id " +
                        " ) as inscricao_estadual, " +
                        " (Select df.rg from diversos_fisica df WHERE df.empresa_id = d.record_id " +
                        " ) as rg, " +
                        " (Select dc.descricao from diversos_contatos dc WHERE dc.empresa_id = d.record_id AND dc.tipo = 1 and dc.local =1" +
                        " ) as fone, " +
                        " (Select dc.descricao from diversos_contatos dc WHERE dc.empresa_id = d.record_id AND dc.tipo = 3 and dc.local =1" +
                        " ) as email " +
                        " FROM diversos d " +
                        " inner join diversos_enderecos de " +
                        " on d.record_id = de.empresa_id " +
                        " AND  de.tipo_endereco=1 " +
                        " INNER JOIN ordem_servico o on d.record_id = o.cliente_id " +
                        " WHERE o.empresa_id = " + Empresa.ToString() +
                        " AND o.n_os = " + numeroOS.ToString() +
                        " AND d.record_id = o.cliente_id AND de.empresa_id = o.cliente_id " +
                        " AND de.tipo_endereco = 1 " +
                        " ORDER BY d.nome";
            // Merge with preserveChanges true keeps local edits to rows already in the table, and
            // columns the table lacks are added from the result.
            dts3.ordem_servico.Merge(consulta.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Loads only parameters 9, 32 and 65: the default salesperson, the zero-stock rule and the
        /// service-order fields read in the Shown handler.
        /// </summary>
        public void CarregarParametros()
        {
            var consulta = new Mestre.classes.comandos_sql();
            // Run during Shown; the existence checks for 32 and 65 right after it depend on these
            // rows.
            dts3.empresa_parametro.Merge(consulta.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id=" + Empresa.ToString() + " AND item in (9,32,65)").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Replaces the grid items with the company's tipo '1' entries ordered by numero.
        /// </summary>
        public void CarregaGrade()
        {
            var consulta = new comandos_sql();
            // Cleared before merging, so calling it again leaves only the current database rows.
            dts2.empresa_grade_itens.Rows.Clear();
            dts2.empresa_grade_itens.Merge(consulta.RetornaDataSet("SELECT * FROM empresa_grade_itens WHERE empresa_id= " + this.Empresa.ToString() + " AND tipo= '1' ORDER BY numero").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Loads registrations of types 3 and 4 joined to their entries in diversos. Unlike
        /// CarregaGrade, it does not clear the table first.
        /// </summary>
        public void CarregarVendedores()
        {
            var consulta = new Mestre.classes.comandos_sql();
            // Ordering by numero sets the order in which the Shown handler fills the salesperson
            // and technician combos.
            string sql = "SELECT * FROM empresa_clientes c, diversos d WHERE c.cliente_id = d.record_id AND c.empresa_id = " + this.Empresa.ToString() + "  AND c.tipo_cadastro in (3,4) ORDER BY c.numero";
            dts2.empresa_clientes.Merge(consulta.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Reloads dtCampos with parameter 65 directly from the database, unlike the Shown handler,
        /// which copies it from the rows already in dts3.
        /// </summary>
        public void CarregaCampos()
        {
            var consulta = new Mestre.classes.comandos_sql();
            // Cleared first so the reload holds only the current rows of parameter 65.
            this.dtCampos.Rows.Clear();
            dtCampos.Merge(consulta.RetornaDataSet("Select * from empresa_parametro where item = 65 and empresa_id = " + this.Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);
        }
    }
}
