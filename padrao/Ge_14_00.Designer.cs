namespace padrao
{
    partial class Ge_14_00
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_14_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.TipoTela = new System.Data.DataTable();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.TipoProduto = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.TipoPedido = new System.Data.DataTable();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dsUnidade = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dsProdutosReceita = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.cfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pedido_itemBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.btnDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnNovoPedido = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCupom = new System.Windows.Forms.ToolStripButton();
            this.Espacador = new System.Windows.Forms.ToolStripSeparator();
            this.btnAtualiza = new System.Windows.Forms.ToolStripButton();
            this.btnCampos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOrdem = new System.Windows.Forms.ToolStripButton();
            this.caixaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grid1 = new Meus_Controles.Grid3();
            this.dts5 = new dataset.dts5();
            this.pedido_itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.panel3 = new Meus_Controles.PainelGradiente(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.produtos_receitaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente1 = new Meus_Controles.PainelGradiente(this.components);
            this.lblFrete = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.painelGradiente2 = new Meus_Controles.PainelGradiente(this.components);
            this.lblProdutos = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.painelGradiente3 = new Meus_Controles.PainelGradiente(this.components);
            this.lblTotalQtde = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.painelGradiente4 = new Meus_Controles.PainelGradiente(this.components);
            this.lblPeso = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panelDesconto = new Meus_Controles.PainelGradiente(this.components);
            this.txtDescPerc = new Meus_Controles.TextBox_Monetario();
            this.txtDesconto = new Meus_Controles.TextBox_Monetario();
            this.radioPorcento = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.radioValor = new System.Windows.Forms.RadioButton();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.empresa_grade_itensBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts2 = new dataset.dts2();
            this.tabelasitensBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.empresa_parametroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.estoqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pedidoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.diversosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pedido_item_entregaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.empresa_clientesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidade1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.unidade = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.marca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo_produto = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nova_quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custo_mercadoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.operacao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.custo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.despesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imp_vii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cf_codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icms_percentual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cofins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icmsv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aliquota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.frete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estrutura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estrutura_filho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notas_ref = new System.Windows.Forms.DataGridViewButtonColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoTela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsUnidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProdutosReceita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingNavigator)).BeginInit();
            this.pedido_itemBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.caixaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.produtos_receitaBindingSource)).BeginInit();
            this.painelGradiente1.SuspendLayout();
            this.painelGradiente2.SuspendLayout();
            this.painelGradiente3.SuspendLayout();
            this.painelGradiente4.SuspendLayout();
            this.panelDesconto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_grade_itensBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelasitensBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_parametroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estoqueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_item_entregaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_clientesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.Controls.Add(this.panel1);
            this.painelGradiente_Controles.Controls.Add(this.label3);
            this.painelGradiente_Controles.Controls.Add(this.panel6);
            this.painelGradiente_Controles.Controls.Add(this.panel5);
            this.painelGradiente_Controles.Controls.Add(this.label8);
            this.painelGradiente_Controles.Controls.Add(this.label4);
            this.painelGradiente_Controles.Controls.Add(this.label2);
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.SkyBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(998, 48);
            this.painelGradiente_Controles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Ge_14_00_MouseDown);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.pictureBox_helpControles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.checkBox_controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label_Controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label2, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label4, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label8, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.panel5, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.panel6, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label3, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.panel1, 0);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(1332, -1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(1212, 8);
            this.label_Controles.Visible = false;
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(1277, 8);
            this.checkBox_controles.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(46, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(125, 13);
            this.label8.TabIndex = 192;
            this.label8.Text = "Estrutura de produto";
            this.label8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Ge_14_00_MouseDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(356, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 189;
            this.label4.Text = "Serviço";
            this.label4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Ge_14_00_MouseDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(215, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 188;
            this.label3.Text = "Produto normal";
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Ge_14_00_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(23, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 187;
            this.label2.Text = "Legenda";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.TipoTela,
            this.TipoProduto,
            this.TipoPedido,
            this.dsUnidade,
            this.dsProdutosReceita});
            // 
            // TipoTela
            // 
            this.TipoTela.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn8});
            this.TipoTela.TableName = "TipoTela";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "item";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "Descricao";
            // 
            // TipoProduto
            // 
            this.TipoProduto.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10});
            this.TipoProduto.TableName = "TipoProduto";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "item";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "descricao";
            // 
            // TipoPedido
            // 
            this.TipoPedido.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn11,
            this.dataColumn12});
            this.TipoPedido.TableName = "TipoPedido";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "item";
            this.dataColumn11.DataType = typeof(int);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "descricao";
            // 
            // dsUnidade
            // 
            this.dsUnidade.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14});
            this.dsUnidade.TableName = "dsUnidade";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "abreviado";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "record_id";
            this.dataColumn14.DataType = typeof(int);
            // 
            // dsProdutosReceita
            // 
            this.dsProdutosReceita.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn15,
            this.dataColumn16});
            this.dsProdutosReceita.TableName = "dsProdutosReceita";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "componente";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "unidade";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "quantidade";
            this.dataColumn3.DataType = typeof(double);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "custo";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "venda";
            this.dataColumn5.DataType = typeof(decimal);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "ordem";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "abreviado";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "tabela";
            // 
            // cfoBindingSource
            // 
            this.cfoBindingSource.DataMember = "cfo";
            // 
            // pedido_itemBindingNavigator
            // 
            this.pedido_itemBindingNavigator.AddNewItem = null;
            this.pedido_itemBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.pedido_itemBindingNavigator.DeleteItem = this.btnDeleteItem;
            this.pedido_itemBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pedido_itemBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator2,
            this.btnAdd,
            this.btnDeleteItem,
            this.toolStripSeparator1,
            this.BtnNovoPedido,
            this.toolStripSeparator2,
            this.btnCupom,
            this.Espacador,
            this.btnAtualiza,
            this.btnCampos,
            this.toolStripSeparator3,
            this.btnOrdem});
            this.pedido_itemBindingNavigator.Location = new System.Drawing.Point(0, 395);
            this.pedido_itemBindingNavigator.MoveFirstItem = null;
            this.pedido_itemBindingNavigator.MoveLastItem = null;
            this.pedido_itemBindingNavigator.MoveNextItem = null;
            this.pedido_itemBindingNavigator.MovePreviousItem = null;
            this.pedido_itemBindingNavigator.Name = "pedido_itemBindingNavigator";
            this.pedido_itemBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.pedido_itemBindingNavigator.Size = new System.Drawing.Size(998, 25);
            this.pedido_itemBindingNavigator.TabIndex = 181;
            this.pedido_itemBindingNavigator.Text = "bindingNavigator1";
            this.pedido_itemBindingNavigator.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Ge_14_00_MouseDown);
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de itens";
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteItem.Image")));
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.RightToLeftAutoMirrorImage = true;
            this.btnDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteItem.Text = "Exclusão";
            this.btnDeleteItem.ToolTipText = "Exclusão(-)";
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Enabled = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posição atual";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.Navy;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(104, 22);
            this.btnAdd.Text = "Novo Produto";
            this.btnAdd.ToolTipText = "Adiciona novo produto (+)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // BtnNovoPedido
            // 
            this.BtnNovoPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnNovoPedido.ForeColor = System.Drawing.Color.Navy;
            this.BtnNovoPedido.Image = ((System.Drawing.Image)(resources.GetObject("BtnNovoPedido.Image")));
            this.BtnNovoPedido.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnNovoPedido.Name = "BtnNovoPedido";
            this.BtnNovoPedido.Size = new System.Drawing.Size(98, 22);
            this.BtnNovoPedido.Text = "Novo pedido";
            this.BtnNovoPedido.Click += new System.EventHandler(this.BtnNovoPedido_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCupom
            // 
            this.btnCupom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCupom.ForeColor = System.Drawing.Color.Navy;
            this.btnCupom.Image = ((System.Drawing.Image)(resources.GetObject("btnCupom.Image")));
            this.btnCupom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCupom.Name = "btnCupom";
            this.btnCupom.Size = new System.Drawing.Size(161, 22);
            this.btnCupom.Text = "(F1)Pedido com Cupom";
            this.btnCupom.Visible = false;
            // 
            // Espacador
            // 
            this.Espacador.Name = "Espacador";
            this.Espacador.Size = new System.Drawing.Size(6, 25);
            this.Espacador.Visible = false;
            // 
            // btnAtualiza
            // 
            this.btnAtualiza.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualiza.ForeColor = System.Drawing.Color.Navy;
            this.btnAtualiza.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualiza.Image")));
            this.btnAtualiza.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAtualiza.Name = "btnAtualiza";
            this.btnAtualiza.Size = new System.Drawing.Size(113, 22);
            this.btnAtualiza.Text = "Salvar estoque";
            this.btnAtualiza.ToolTipText = "Salvar estoque (Ctrl + S)";
            this.btnAtualiza.Visible = false;
            this.btnAtualiza.Click += new System.EventHandler(this.btnAtualiza_Click);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnOrdem
            // 
            this.btnOrdem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnOrdem.ForeColor = System.Drawing.Color.Navy;
            this.btnOrdem.Image = ((System.Drawing.Image)(resources.GetObject("btnOrdem.Image")));
            this.btnOrdem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOrdem.Name = "btnOrdem";
            this.btnOrdem.Size = new System.Drawing.Size(114, 22);
            this.btnOrdem.Text = "Ordem dos itens";
            this.btnOrdem.Click += new System.EventHandler(this.btnOrdem_Click);
            // 
            // caixaBindingSource
            // 
            this.caixaBindingSource.DataMember = "caixa";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item,
            this.codigo,
            this.produto,
            this.unidade1,
            this.unidade,
            this.marca,
            this.tipo_produto,
            this.quantidade,
            this.nova_quantidade,
            this.unitario,
            this.custo_mercadoria,
            this.desconto,
            this.tipo,
            this.operacao,
            this.custo,
            this.despesa,
            this.grade,
            this.cfo,
            this.imp_vii,
            this.local,
            this.total,
            this.cf_codigo,
            this.icms_percentual,
            this.pis,
            this.cofins,
            this.ipi,
            this.icmsv,
            this.aliquota,
            this.observacao,
            this.frete,
            this.estrutura,
            this.estrutura_filho,
            this.notas_ref});
            this.grid1.DataSource = this.pedido_itemBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid1.Location = new System.Drawing.Point(11, 56);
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
            this.grid1.Size = new System.Drawing.Size(973, 296);
            this.grid1.TabIndex = 183;
            this.grid1.texto_maiusculo = true;
            this.grid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellDoubleClick);
            this.grid1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellEnter);
            this.grid1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid1_CellValidating);
            this.grid1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid1_ColumnHeaderMouseClick);
            this.grid1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid1_DataError);
            this.grid1.Enter += new System.EventHandler(this.grid1_Enter);
            this.grid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Ge_14_00_MouseDown);
            // 
            // dts5
            // 
            this.dts5.DataSetName = "dts5";
            this.dts5.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pedido_itemBindingSource
            // 
            this.pedido_itemBindingSource.DataSource = this.dts4;
            this.pedido_itemBindingSource.DataMember = "pedido_item";
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label11);
            this.panel3.CorFim = System.Drawing.Color.Empty;
            this.panel3.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.panel3.Location = new System.Drawing.Point(876, 358);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(107, 34);
            this.panel3.TabIndex = 184;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(8, 12);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(94, 15);
            this.label7.TabIndex = 1;
            this.label7.Text = "0,00";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(58, -1);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 188;
            this.label11.Text = "Total:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(194, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(19, 18);
            this.panel1.TabIndex = 186;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Green;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(26, 17);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(19, 18);
            this.panel5.TabIndex = 189;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Yellow;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(335, 17);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(19, 18);
            this.panel6.TabIndex = 190;
            // 
            // produtos_receitaBindingSource
            // 
            this.produtos_receitaBindingSource.DataSource = this.ds;
            this.produtos_receitaBindingSource.DataMember = "dsProdutosReceita";
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.painelGradiente1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
            this.painelGradiente1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.painelGradiente1.Controls.Add(this.lblFrete);
            this.painelGradiente1.Controls.Add(this.label12);
            this.painelGradiente1.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente1.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.painelGradiente1.Location = new System.Drawing.Point(650, 358);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(107, 34);
            this.painelGradiente1.TabIndex = 189;
            // 
            // lblFrete
            // 
            this.lblFrete.BackColor = System.Drawing.Color.Transparent;
            this.lblFrete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrete.ForeColor = System.Drawing.Color.Red;
            this.lblFrete.Location = new System.Drawing.Point(7, 12);
            this.lblFrete.Name = "lblFrete";
            this.lblFrete.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFrete.Size = new System.Drawing.Size(94, 15);
            this.lblFrete.TabIndex = 1;
            this.lblFrete.Text = "0,00";
            this.lblFrete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(17, -1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 13);
            this.label12.TabIndex = 188;
            this.label12.Text = "Valor Frete:";
            // 
            // painelGradiente2
            // 
            this.painelGradiente2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.painelGradiente2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente2.BackgroundImage")));
            this.painelGradiente2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.painelGradiente2.Controls.Add(this.lblProdutos);
            this.painelGradiente2.Controls.Add(this.label14);
            this.painelGradiente2.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente2.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.painelGradiente2.Location = new System.Drawing.Point(763, 358);
            this.painelGradiente2.Name = "painelGradiente2";
            this.painelGradiente2.Size = new System.Drawing.Size(107, 34);
            this.painelGradiente2.TabIndex = 189;
            // 
            // lblProdutos
            // 
            this.lblProdutos.BackColor = System.Drawing.Color.Transparent;
            this.lblProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProdutos.ForeColor = System.Drawing.Color.Red;
            this.lblProdutos.Location = new System.Drawing.Point(8, 12);
            this.lblProdutos.Name = "lblProdutos";
            this.lblProdutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProdutos.Size = new System.Drawing.Size(94, 15);
            this.lblProdutos.TabIndex = 1;
            this.lblProdutos.Text = "0,00";
            this.lblProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(0, -1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(106, 13);
            this.label14.TabIndex = 188;
            this.label14.Text = "Total Produtos:";
            // 
            // painelGradiente3
            // 
            this.painelGradiente3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.painelGradiente3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente3.BackgroundImage")));
            this.painelGradiente3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.painelGradiente3.Controls.Add(this.lblTotalQtde);
            this.painelGradiente3.Controls.Add(this.label15);
            this.painelGradiente3.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente3.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.painelGradiente3.Location = new System.Drawing.Point(537, 358);
            this.painelGradiente3.Name = "painelGradiente3";
            this.painelGradiente3.Size = new System.Drawing.Size(107, 34);
            this.painelGradiente3.TabIndex = 190;
            // 
            // lblTotalQtde
            // 
            this.lblTotalQtde.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalQtde.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalQtde.ForeColor = System.Drawing.Color.Red;
            this.lblTotalQtde.Location = new System.Drawing.Point(7, 12);
            this.lblTotalQtde.Name = "lblTotalQtde";
            this.lblTotalQtde.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTotalQtde.Size = new System.Drawing.Size(94, 15);
            this.lblTotalQtde.TabIndex = 1;
            this.lblTotalQtde.Text = "0,00";
            this.lblTotalQtde.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(17, -1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(78, 13);
            this.label15.TabIndex = 188;
            this.label15.Text = "Total Qtde:";
            // 
            // painelGradiente4
            // 
            this.painelGradiente4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.painelGradiente4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente4.BackgroundImage")));
            this.painelGradiente4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.painelGradiente4.Controls.Add(this.lblPeso);
            this.painelGradiente4.Controls.Add(this.label17);
            this.painelGradiente4.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente4.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.painelGradiente4.Location = new System.Drawing.Point(424, 358);
            this.painelGradiente4.Name = "painelGradiente4";
            this.painelGradiente4.Size = new System.Drawing.Size(107, 34);
            this.painelGradiente4.TabIndex = 190;
            // 
            // lblPeso
            // 
            this.lblPeso.BackColor = System.Drawing.Color.Transparent;
            this.lblPeso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeso.ForeColor = System.Drawing.Color.Red;
            this.lblPeso.Location = new System.Drawing.Point(7, 12);
            this.lblPeso.Name = "lblPeso";
            this.lblPeso.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPeso.Size = new System.Drawing.Size(94, 15);
            this.lblPeso.TabIndex = 1;
            this.lblPeso.Text = "0,00";
            this.lblPeso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(17, -1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 13);
            this.label17.TabIndex = 188;
            this.label17.Text = "Total Peso:";
            // 
            // panelDesconto
            // 
            this.panelDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDesconto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelDesconto.BackgroundImage")));
            this.panelDesconto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelDesconto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDesconto.Controls.Add(this.txtDescPerc);
            this.panelDesconto.Controls.Add(this.txtDesconto);
            this.panelDesconto.Controls.Add(this.radioPorcento);
            this.panelDesconto.Controls.Add(this.label18);
            this.panelDesconto.Controls.Add(this.radioValor);
            this.panelDesconto.CorFim = System.Drawing.Color.Empty;
            this.panelDesconto.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.panelDesconto.Enabled = false;
            this.panelDesconto.Location = new System.Drawing.Point(205, 358);
            this.panelDesconto.Name = "panelDesconto";
            this.panelDesconto.Size = new System.Drawing.Size(211, 34);
            this.panelDesconto.TabIndex = 190;
            // 
            // txtDescPerc
            // 
            this.txtDescPerc.Enabled = false;
            this.txtDescPerc.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescPerc.ForeColor = System.Drawing.Color.Navy;
            this.txtDescPerc.Location = new System.Drawing.Point(159, 11);
            this.txtDescPerc.Name = "txtDescPerc";
            this.txtDescPerc.Size = new System.Drawing.Size(40, 18);
            this.txtDescPerc.TabIndex = 193;
            this.txtDescPerc.Text = "0,00";
            this.txtDescPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDesconto
            // 
            this.txtDesconto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesconto.ForeColor = System.Drawing.Color.Navy;
            this.txtDesconto.Location = new System.Drawing.Point(39, 11);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Size = new System.Drawing.Size(57, 18);
            this.txtDesconto.TabIndex = 192;
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radioPorcento
            // 
            this.radioPorcento.AutoSize = true;
            this.radioPorcento.BackColor = System.Drawing.Color.Transparent;
            this.radioPorcento.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPorcento.ForeColor = System.Drawing.Color.Navy;
            this.radioPorcento.Location = new System.Drawing.Point(127, 12);
            this.radioPorcento.Name = "radioPorcento";
            this.radioPorcento.Size = new System.Drawing.Size(34, 16);
            this.radioPorcento.TabIndex = 192;
            this.radioPorcento.Text = "%";
            this.radioPorcento.UseVisualStyleBackColor = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(74, -2);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(71, 13);
            this.label18.TabIndex = 193;
            this.label18.Text = "Desconto:";
            // 
            // radioValor
            // 
            this.radioValor.AutoSize = true;
            this.radioValor.BackColor = System.Drawing.Color.Transparent;
            this.radioValor.Checked = true;
            this.radioValor.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioValor.ForeColor = System.Drawing.Color.Navy;
            this.radioValor.Location = new System.Drawing.Point(5, 13);
            this.radioValor.Name = "radioValor";
            this.radioValor.Size = new System.Drawing.Size(36, 16);
            this.radioValor.TabIndex = 191;
            this.radioValor.TabStop = true;
            this.radioValor.Text = "R$";
            this.radioValor.UseVisualStyleBackColor = false;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.DataPropertyName = "unidade";
            this.dataGridViewComboBoxColumn1.HeaderText = "Unid";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewComboBoxColumn2
            // 
            this.dataGridViewComboBoxColumn2.DataPropertyName = "unidade";
            this.dataGridViewComboBoxColumn2.HeaderText = "Unid";
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
            this.dataGridViewComboBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewComboBoxColumn3
            // 
            this.dataGridViewComboBoxColumn3.DataPropertyName = "unidade";
            this.dataGridViewComboBoxColumn3.HeaderText = "Unid";
            this.dataGridViewComboBoxColumn3.Name = "dataGridViewComboBoxColumn3";
            this.dataGridViewComboBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // empresa_grade_itensBindingSource
            // 
            this.empresa_grade_itensBindingSource.DataSource = this.dts2;
            this.empresa_grade_itensBindingSource.DataMember = "empresa_grade_itens";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabelasitensBindingSource
            // 
            this.tabelasitensBindingSource.DataSource = this.dts4;
            this.tabelasitensBindingSource.DataMember = "tabelasitens";
            // 
            // empresa_parametroBindingSource
            // 
            this.empresa_parametroBindingSource.DataSource = this.dts3;
            this.empresa_parametroBindingSource.DataMember = "empresa_parametro";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // estoqueBindingSource
            // 
            this.estoqueBindingSource.DataSource = this.dts3;
            this.estoqueBindingSource.DataMember = "estoque";
            // 
            // pedidoBindingSource
            // 
            this.pedidoBindingSource.DataSource = this.dts4;
            this.pedidoBindingSource.DataMember = "pedido";
            // 
            // diversosBindingSource
            // 
            this.diversosBindingSource.DataSource = this.dts2;
            this.diversosBindingSource.DataMember = "diversos";
            // 
            // pedido_item_entregaBindingSource
            // 
            this.pedido_item_entregaBindingSource.DataSource = this.dts4;
            this.pedido_item_entregaBindingSource.DataMember = "pedido_item_entrega";
            // 
            // empresa_clientesBindingSource
            // 
            this.empresa_clientesBindingSource.DataSource = this.dts2;
            this.empresa_clientesBindingSource.DataMember = "empresa_clientes";
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // item
            // 
            this.item.DataPropertyName = "item";
            this.item.HeaderText = "Itens";
            this.item.Name = "item";
            this.item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item.Width = 35;
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.HeaderText = "Código";
            this.codigo.Name = "codigo";
            this.codigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // produto
            // 
            this.produto.DataPropertyName = "produto";
            this.produto.HeaderText = "Produto";
            this.produto.MaxInputLength = 1024;
            this.produto.Name = "produto";
            this.produto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.produto.Width = 550;
            // 
            // unidade1
            // 
            this.unidade1.DataPropertyName = "unidade";
            this.unidade1.HeaderText = "Unid";
            this.unidade1.Name = "unidade1";
            this.unidade1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unidade1.Visible = false;
            // 
            // unidade
            // 
            this.unidade.DataPropertyName = "unidade";
            this.unidade.DataSource = this.dts5.unidade;
            this.unidade.DisplayMember = "abreviado";
            this.unidade.HeaderText = "Unid";
            this.unidade.Name = "unidade";
            this.unidade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.unidade.ValueMember = "abreviado";
            // 
            // marca
            // 
            this.marca.DataPropertyName = "marca";
            this.marca.HeaderText = "Marca";
            this.marca.Name = "marca";
            this.marca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tipo_produto
            // 
            this.tipo_produto.DataPropertyName = "tipo_produto";
            this.tipo_produto.DataSource = this.TipoProduto;
            this.tipo_produto.DisplayMember = "descricao";
            this.tipo_produto.HeaderText = "Tipo";
            this.tipo_produto.Name = "tipo_produto";
            this.tipo_produto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tipo_produto.ValueMember = "item";
            // 
            // quantidade
            // 
            this.quantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle5.Format = "N2";
            this.quantidade.DefaultCellStyle = dataGridViewCellStyle5;
            this.quantidade.HeaderText = "Quantidade";
            this.quantidade.Name = "quantidade";
            this.quantidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.quantidade.Width = 80;
            // 
            // nova_quantidade
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0";
            this.nova_quantidade.DefaultCellStyle = dataGridViewCellStyle6;
            this.nova_quantidade.HeaderText = "+ Quant.";
            this.nova_quantidade.Name = "nova_quantidade";
            this.nova_quantidade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nova_quantidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nova_quantidade.Visible = false;
            // 
            // unitario
            // 
            this.unitario.DataPropertyName = "unitario";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N4";
            this.unitario.DefaultCellStyle = dataGridViewCellStyle7;
            this.unitario.HeaderText = "Unitário";
            this.unitario.Name = "unitario";
            this.unitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.unitario.Width = 75;
            // 
            // custo_mercadoria
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N4";
            dataGridViewCellStyle8.NullValue = "0";
            this.custo_mercadoria.DefaultCellStyle = dataGridViewCellStyle8;
            this.custo_mercadoria.HeaderText = "Custo";
            this.custo_mercadoria.Name = "custo_mercadoria";
            this.custo_mercadoria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.custo_mercadoria.Visible = false;
            this.custo_mercadoria.Width = 90;
            // 
            // desconto
            // 
            this.desconto.DataPropertyName = "desconto";
            this.desconto.HeaderText = "Desconto";
            this.desconto.Name = "desconto";
            this.desconto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.desconto.Width = 70;
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "tipo";
            this.tipo.DataSource = this.TipoPedido;
            this.tipo.DisplayMember = "descricao";
            this.tipo.HeaderText = "Operação";
            this.tipo.Name = "tipo";
            this.tipo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tipo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tipo.ValueMember = "item";
            // 
            // operacao
            // 
            this.operacao.DataPropertyName = "operacao";
            this.operacao.HeaderText = "e/s";
            this.operacao.Name = "operacao";
            this.operacao.Width = 30;
            // 
            // custo
            // 
            this.custo.DataPropertyName = "custo";
            this.custo.HeaderText = "Nacional";
            this.custo.Name = "custo";
            this.custo.Width = 70;
            // 
            // despesa
            // 
            this.despesa.DataPropertyName = "despesa";
            this.despesa.HeaderText = "Despesa";
            this.despesa.Name = "despesa";
            this.despesa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.despesa.Width = 60;
            // 
            // grade
            // 
            this.grade.DataPropertyName = "grade";
            this.grade.HeaderText = "Grade";
            this.grade.Name = "grade";
            this.grade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cfo
            // 
            this.cfo.DataPropertyName = "cfo";
            this.cfo.HeaderText = "Cfo";
            this.cfo.MaxInputLength = 4;
            this.cfo.Name = "cfo";
            // 
            // imp_vii
            // 
            this.imp_vii.DataPropertyName = "imp_vii";
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.imp_vii.DefaultCellStyle = dataGridViewCellStyle9;
            this.imp_vii.HeaderText = "Imp. Import.(II)";
            this.imp_vii.Name = "imp_vii";
            this.imp_vii.Visible = false;
            // 
            // local
            // 
            this.local.DataPropertyName = "local";
            this.local.HeaderText = "localizacao";
            this.local.Name = "local";
            // 
            // total
            // 
            this.total.DataPropertyName = "total";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N4";
            dataGridViewCellStyle10.NullValue = null;
            this.total.DefaultCellStyle = dataGridViewCellStyle10;
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cf_codigo
            // 
            this.cf_codigo.DataPropertyName = "cf_codigo";
            this.cf_codigo.HeaderText = "NCM";
            this.cf_codigo.Name = "cf_codigo";
            this.cf_codigo.ReadOnly = true;
            this.cf_codigo.Width = 80;
            // 
            // icms_percentual
            // 
            this.icms_percentual.DataPropertyName = "icms_percentual";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.icms_percentual.DefaultCellStyle = dataGridViewCellStyle11;
            this.icms_percentual.HeaderText = "%ICMS";
            this.icms_percentual.Name = "icms_percentual";
            this.icms_percentual.Width = 70;
            // 
            // pis
            // 
            this.pis.DataPropertyName = "pis";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.pis.DefaultCellStyle = dataGridViewCellStyle12;
            this.pis.HeaderText = "%PIS";
            this.pis.Name = "pis";
            this.pis.Visible = false;
            this.pis.Width = 70;
            // 
            // cofins
            // 
            this.cofins.DataPropertyName = "cofins";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.cofins.DefaultCellStyle = dataGridViewCellStyle13;
            this.cofins.HeaderText = "%COFINS";
            this.cofins.Name = "cofins";
            this.cofins.Visible = false;
            this.cofins.Width = 70;
            // 
            // ipi
            // 
            this.ipi.DataPropertyName = "ipi";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "N2";
            this.ipi.DefaultCellStyle = dataGridViewCellStyle14;
            this.ipi.HeaderText = "%IPI";
            this.ipi.Name = "ipi";
            this.ipi.Visible = false;
            this.ipi.Width = 70;
            // 
            // icmsv
            // 
            this.icmsv.DataPropertyName = "icmsv";
            this.icmsv.HeaderText = "Aliquota";
            this.icmsv.Name = "icmsv";
            this.icmsv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.icmsv.Visible = false;
            // 
            // aliquota
            // 
            this.aliquota.DataPropertyName = "aliquota";
            this.aliquota.HeaderText = "Tipo_Aliquota";
            this.aliquota.Name = "aliquota";
            this.aliquota.ReadOnly = true;
            this.aliquota.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.aliquota.Visible = false;
            // 
            // observacao
            // 
            this.observacao.DataPropertyName = "observacao";
            this.observacao.HeaderText = "Observação";
            this.observacao.MaxInputLength = 500;
            this.observacao.Name = "observacao";
            // 
            // frete
            // 
            this.frete.DataPropertyName = "frete";
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.frete.DefaultCellStyle = dataGridViewCellStyle15;
            this.frete.HeaderText = "Frete";
            this.frete.Name = "frete";
            this.frete.Visible = false;
            // 
            // estrutura
            // 
            this.estrutura.DataPropertyName = "decimaisu";
            this.estrutura.HeaderText = "estrutura";
            this.estrutura.Name = "estrutura";
            this.estrutura.Visible = false;
            // 
            // estrutura_filho
            // 
            this.estrutura_filho.DataPropertyName = "decimaisq";
            this.estrutura_filho.HeaderText = "estrutura_filho";
            this.estrutura_filho.Name = "estrutura_filho";
            this.estrutura_filho.Visible = false;
            // 
            // notas_ref
            // 
            this.notas_ref.HeaderText = "notas_ref";
            this.notas_ref.Name = "notas_ref";
            this.notas_ref.Visible = false;
            // 
            // Ge_14_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 420);
            this.Controls.Add(this.panelDesconto);
            this.Controls.Add(this.painelGradiente4);
            this.Controls.Add(this.painelGradiente3);
            this.Controls.Add(this.painelGradiente2);
            this.Controls.Add(this.painelGradiente1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.pedido_itemBindingNavigator);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(18, 285);
            this.MaximizeBox = false;
            this.Name = "Ge_14_00";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ITENS DO PEDIDO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Ge_14_00_FormClosing);
            this.Load += new System.EventHandler(this.Ge_14_00_Load);
            this.Shown += new System.EventHandler(this.Ge_14_00_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Ge_14_00_MouseDown);
            this.Controls.SetChildIndex(this.pedido_itemBindingNavigator, 0);
            this.Controls.SetChildIndex(this.grid1, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.painelGradiente1, 0);
            this.Controls.SetChildIndex(this.painelGradiente2, 0);
            this.Controls.SetChildIndex(this.painelGradiente3, 0);
            this.Controls.SetChildIndex(this.painelGradiente4, 0);
            this.Controls.SetChildIndex(this.panelDesconto, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoTela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsUnidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProdutosReceita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingNavigator)).EndInit();
            this.pedido_itemBindingNavigator.ResumeLayout(false);
            this.pedido_itemBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.caixaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.produtos_receitaBindingSource)).EndInit();
            this.painelGradiente1.ResumeLayout(false);
            this.painelGradiente1.PerformLayout();
            this.painelGradiente2.ResumeLayout(false);
            this.painelGradiente2.PerformLayout();
            this.painelGradiente3.ResumeLayout(false);
            this.painelGradiente3.PerformLayout();
            this.painelGradiente4.ResumeLayout(false);
            this.painelGradiente4.PerformLayout();
            this.panelDesconto.ResumeLayout(false);
            this.panelDesconto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_grade_itensBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelasitensBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_parametroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estoqueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_item_entregaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_clientesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        public System.Data.DataSet ds;
        private System.Data.DataTable TipoTela;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataTable TipoProduto;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataTable TipoPedido;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataTable dsUnidade;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        public System.Windows.Forms.BindingSource empresa_grade_itensBindingSource;
        public dataset.dts2 dts2;
        private System.Windows.Forms.BindingSource cfoBindingSource;
        public System.Windows.Forms.BindingSource tabelasitensBindingSource;
        public dataset.dts4 dts4;
        public System.Windows.Forms.BindingSource empresa_parametroBindingSource;
        public dataset.dts3 dts3;
        public dataset.dts5 dts5;
        public System.Windows.Forms.BindingSource pedido_itemBindingSource;
        public System.Windows.Forms.BindingNavigator pedido_itemBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        public System.Windows.Forms.ToolStripButton btnDeleteItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        public System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton BtnNovoPedido;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton btnCupom;
        private System.Windows.Forms.ToolStripSeparator Espacador;
        private System.Windows.Forms.ToolStripButton btnAtualiza;
        public System.Windows.Forms.BindingSource estoqueBindingSource;
        public System.Windows.Forms.BindingSource pedidoBindingSource;
        public System.Windows.Forms.BindingSource diversosBindingSource;
        public System.Windows.Forms.BindingSource caixaBindingSource;
        public System.Windows.Forms.BindingSource pedido_item_entregaBindingSource;
        public System.Windows.Forms.BindingSource empresa_clientesBindingSource;
        public Meus_Controles.Grid3 grid1;
        public dataset.dts1 dts1;
        private Meus_Controles.PainelGradiente panel3;
        public System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripButton btnCampos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnOrdem;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Windows.Forms.BindingSource produtos_receitaBindingSource;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        public System.Data.DataTable dsProdutosReceita;
        private System.Windows.Forms.Label label11;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label lblFrete;
        private Meus_Controles.PainelGradiente painelGradiente2;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label lblProdutos;
        private Meus_Controles.PainelGradiente painelGradiente3;
        public System.Windows.Forms.Label lblTotalQtde;
        private System.Windows.Forms.Label label15;
        private Meus_Controles.PainelGradiente painelGradiente4;
        public System.Windows.Forms.Label lblPeso;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton radioValor;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RadioButton radioPorcento;
        public Meus_Controles.PainelGradiente panelDesconto;
        public Meus_Controles.TextBox_Monetario txtDesconto;
        public Meus_Controles.TextBox_Monetario txtDescPerc;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn item;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn produto;
        private System.Windows.Forms.DataGridViewButtonColumn unidade1;
        private System.Windows.Forms.DataGridViewComboBoxColumn unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn marca;
        private System.Windows.Forms.DataGridViewComboBoxColumn tipo_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn nova_quantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn custo_mercadoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn desconto;
        private System.Windows.Forms.DataGridViewComboBoxColumn tipo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn operacao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn custo;
        private System.Windows.Forms.DataGridViewTextBoxColumn despesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn grade;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn imp_vii;
        private System.Windows.Forms.DataGridViewTextBoxColumn local;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewTextBoxColumn cf_codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn icms_percentual;
        private System.Windows.Forms.DataGridViewTextBoxColumn pis;
        private System.Windows.Forms.DataGridViewTextBoxColumn cofins;
        private System.Windows.Forms.DataGridViewTextBoxColumn ipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn icmsv;
        private System.Windows.Forms.DataGridViewTextBoxColumn aliquota;
        private System.Windows.Forms.DataGridViewTextBoxColumn observacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn frete;
        private System.Windows.Forms.DataGridViewTextBoxColumn estrutura;
        private System.Windows.Forms.DataGridViewTextBoxColumn estrutura_filho;
        private System.Windows.Forms.DataGridViewButtonColumn notas_ref;
    }
}
