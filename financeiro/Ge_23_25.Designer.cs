using System.ComponentModel;
using System.Windows.Forms;

namespace financeiro
{
    partial class Ge_23_25
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_23_25));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.centro_custoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.CentroCusto = new System.Data.DataTable();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dsProvisorio = new System.Data.DataTable();
            this.dtCentroFechado = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.tvCentro = new System.Windows.Forms.TreeView();
            this.pnLocalizar = new Meus_Controles.PainelGradiente(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtLoc = new Meus_Controles.TextBox_global();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picFechaLocalizar = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dts1 = new dataset.dts1();
            this.dts4 = new dataset.dts4();
            this.pedido_itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grid_produtos = new Meus_Controles.Grid3();
            this.item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_receita = new System.Windows.Forms.DataGridViewButtonColumn();
            this.conta_despesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grid_centro = new Meus_Controles.Grid3();
            this.excluir = new System.Windows.Forms.DataGridViewImageColumn();
            this.centro_custo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.centro_finalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbl_qntd = new System.Windows.Forms.Label();
            this.lbl_qtde_produtos = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lbl_lancado = new System.Windows.Forms.Label();
            this.lbl_codigo = new System.Windows.Forms.Label();
            this.pic_pesquisa = new System.Windows.Forms.PictureBox();
            this.btnSalvar = new Meus_Controles.Button_2();
            this.pnCentroFechado = new System.Windows.Forms.Panel();
            this.gridCentroFechado = new Meus_Controles.Grid3();
            this.bsCentroFechado = new System.Windows.Forms.BindingSource(this.components);
            this.rbCentros = new System.Windows.Forms.RadioButton();
            this.rbProdutos = new System.Windows.Forms.RadioButton();
            this.cbOrderCentro = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dataColumn6 = new System.Data.DataColumn();
            this.ColFinalProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFinalCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFinalVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFinalValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CentroCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProvisorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCentroFechado)).BeginInit();
            this.pnLocalizar.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFechaLocalizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_produtos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_centro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_finalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pesquisa)).BeginInit();
            this.pnCentroFechado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCentroFechado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCentroFechado)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.Controls.Add(this.cbOrderCentro);
            this.painelGradiente_Controles.Controls.Add(this.label5);
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(824, 38);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label_Controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.checkBox_controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.pictureBox_helpControles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label5, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.cbOrderCentro, 0);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(193, 5);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(129, 18);
            this.label_Controles.Text = "CENTRO DE CUSTO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(231, 8);
            this.checkBox_controles.Visible = false;
            // 
            // centro_custoBindingSource
            // 
            this.centro_custoBindingSource.DataMember = "CentroCusto";
            this.centro_custoBindingSource.DataSource = this.ds;
            this.centro_custoBindingSource.Filter = "";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.CentroCusto,
            this.dsProvisorio,
            this.dtCentroFechado});
            // 
            // CentroCusto
            // 
            this.CentroCusto.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10});
            this.CentroCusto.TableName = "CentroCusto";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "numero";
            this.dataColumn7.DataType = typeof(short);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "valor";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "NumerpDespesa";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "linha";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dsProvisorio
            // 
            this.dsProvisorio.TableName = "dsProvisorio";
            // 
            // dtCentroFechado
            // 
            this.dtCentroFechado.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6});
            this.dtCentroFechado.TableName = "dtCentroFechado";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "produto";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "centro";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "vencimento";
            this.dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "valor";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "quantidade";
            this.dataColumn5.DataType = typeof(double);
            // 
            // tvCentro
            // 
            this.tvCentro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvCentro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tvCentro.HotTracking = true;
            this.tvCentro.Location = new System.Drawing.Point(8, 229);
            this.tvCentro.Name = "tvCentro";
            this.tvCentro.Size = new System.Drawing.Size(369, 183);
            this.tvCentro.TabIndex = 150;
            this.tvCentro.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvCentro_NodeMouseDoubleClick);
            // 
            // pnLocalizar
            // 
            this.pnLocalizar.BackColor = System.Drawing.Color.White;
            this.pnLocalizar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnLocalizar.BackgroundImage")));
            this.pnLocalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnLocalizar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnLocalizar.Controls.Add(this.label3);
            this.pnLocalizar.Controls.Add(this.txtLoc);
            this.pnLocalizar.Controls.Add(this.panel2);
            this.pnLocalizar.CorFim = System.Drawing.Color.White;
            this.pnLocalizar.CorInicio = System.Drawing.Color.White;
            this.pnLocalizar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnLocalizar.ForeColor = System.Drawing.Color.Navy;
            this.pnLocalizar.Location = new System.Drawing.Point(312, 149);
            this.pnLocalizar.Name = "pnLocalizar";
            this.pnLocalizar.Size = new System.Drawing.Size(172, 74);
            this.pnLocalizar.TabIndex = 1024;
            this.pnLocalizar.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(14, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 12);
            this.label3.TabIndex = 1027;
            this.label3.Text = "Digite o texto para localizar";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtLoc
            // 
            this.txtLoc.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtLoc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoc.ForeColor = System.Drawing.Color.Firebrick;
            this.txtLoc.Location = new System.Drawing.Point(16, 42);
            this.txtLoc.Name = "txtLoc";
            this.txtLoc.Size = new System.Drawing.Size(142, 21);
            this.txtLoc.TabIndex = 193;
            this.txtLoc.TextChanged += new System.EventHandler(this.txtLoc_TextChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.picFechaLocalizar);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(170, 23);
            this.panel2.TabIndex = 190;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(2, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 23);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 203;
            this.pictureBox2.TabStop = false;
            // 
            // picFechaLocalizar
            // 
            this.picFechaLocalizar.BackColor = System.Drawing.Color.Transparent;
            this.picFechaLocalizar.Image = ((System.Drawing.Image)(resources.GetObject("picFechaLocalizar.Image")));
            this.picFechaLocalizar.Location = new System.Drawing.Point(153, 3);
            this.picFechaLocalizar.Name = "picFechaLocalizar";
            this.picFechaLocalizar.Size = new System.Drawing.Size(14, 15);
            this.picFechaLocalizar.TabIndex = 200;
            this.picFechaLocalizar.TabStop = false;
            this.picFechaLocalizar.Click += new System.EventHandler(this.picFechaLocalizar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(27, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Localizar";
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pedido_itemBindingSource
            // 
            this.pedido_itemBindingSource.DataMember = "pedido_item";
            this.pedido_itemBindingSource.DataSource = this.dts4;
            // 
            // grid_produtos
            // 
            this.grid_produtos.AllowUserToAddRows = false;
            this.grid_produtos.AllowUserToDeleteRows = false;
            this.grid_produtos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_produtos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_produtos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grid_produtos.AutoGenerateColumns = false;
            this.grid_produtos.BackgroundColor = System.Drawing.Color.White;
            this.grid_produtos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_produtos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_produtos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_produtos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_produtos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid_produtos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_produtos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item,
            this.codigo,
            this.produto,
            this.quantidade,
            this.col_receita,
            this.conta_despesa});
            this.grid_produtos.colunas_decimais = null;
            this.grid_produtos.colunas_numerico = null;
            this.grid_produtos.DataSource = this.pedido_itemBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_produtos.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid_produtos.EnableHeadersVisualStyles = false;
            this.grid_produtos.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_produtos.Location = new System.Drawing.Point(5, 44);
            this.grid_produtos.Name = "grid_produtos";
            this.grid_produtos.ReadOnly = true;
            this.grid_produtos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_produtos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_produtos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid_produtos.RowHeadersWidth = 23;
            this.grid_produtos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_produtos.Size = new System.Drawing.Size(807, 148);
            this.grid_produtos.TabIndex = 1025;
            this.grid_produtos.texto_maiusculo = true;
            this.grid_produtos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_produtos_CellClick);
            this.grid_produtos.Click += new System.EventHandler(this.grid_produtos_Click);
            // 
            // item
            // 
            this.item.DataPropertyName = "item";
            this.item.HeaderText = "Itens";
            this.item.Name = "item";
            this.item.ReadOnly = true;
            this.item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item.Width = 45;
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.HeaderText = "Código";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            this.codigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // produto
            // 
            this.produto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.produto.DataPropertyName = "produto";
            this.produto.HeaderText = "Produto";
            this.produto.MaxInputLength = 1024;
            this.produto.Name = "produto";
            this.produto.ReadOnly = true;
            this.produto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // quantidade
            // 
            this.quantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle5.Format = "N2";
            this.quantidade.DefaultCellStyle = dataGridViewCellStyle5;
            this.quantidade.HeaderText = "Quantidade";
            this.quantidade.Name = "quantidade";
            this.quantidade.ReadOnly = true;
            this.quantidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.quantidade.Width = 80;
            // 
            // col_receita
            // 
            this.col_receita.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_receita.DataPropertyName = "col_receita";
            this.col_receita.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.col_receita.HeaderText = "Receita";
            this.col_receita.Name = "col_receita";
            this.col_receita.ReadOnly = true;
            this.col_receita.Width = 61;
            // 
            // conta_despesa
            // 
            this.conta_despesa.DataPropertyName = "conta_despesa";
            this.conta_despesa.HeaderText = "conta_despesa";
            this.conta_despesa.Name = "conta_despesa";
            this.conta_despesa.ReadOnly = true;
            this.conta_despesa.Visible = false;
            // 
            // grid_centro
            // 
            this.grid_centro.AllowUserToAddRows = false;
            this.grid_centro.AllowUserToDeleteRows = false;
            this.grid_centro.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_centro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grid_centro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_centro.AutoGenerateColumns = false;
            this.grid_centro.BackgroundColor = System.Drawing.Color.White;
            this.grid_centro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_centro.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_centro.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_centro.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_centro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid_centro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_centro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.excluir,
            this.centro_custo,
            this.qtde});
            this.grid_centro.colunas_decimais = null;
            this.grid_centro.colunas_numerico = null;
            this.grid_centro.DataSource = this.centro_finalBindingSource;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_centro.DefaultCellStyle = dataGridViewCellStyle8;
            this.grid_centro.EnableHeadersVisualStyles = false;
            this.grid_centro.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_centro.Location = new System.Drawing.Point(387, 243);
            this.grid_centro.Name = "grid_centro";
            this.grid_centro.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_centro.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_centro.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grid_centro.RowHeadersWidth = 23;
            this.grid_centro.Size = new System.Drawing.Size(425, 119);
            this.grid_centro.TabIndex = 1026;
            this.grid_centro.texto_maiusculo = true;
            this.grid_centro.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_centro_CellContentClick);
            this.grid_centro.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid_centro_CellValidating);
            // 
            // excluir
            // 
            this.excluir.HeaderText = "Remover";
            this.excluir.Image = ((System.Drawing.Image)(resources.GetObject("excluir.Image")));
            this.excluir.Name = "excluir";
            // 
            // centro_custo
            // 
            this.centro_custo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.centro_custo.DataPropertyName = "descricao";
            this.centro_custo.HeaderText = "Centro de custo";
            this.centro_custo.Name = "centro_custo";
            this.centro_custo.ReadOnly = true;
            // 
            // qtde
            // 
            this.qtde.DataPropertyName = "quantidade";
            this.qtde.HeaderText = "quantidade";
            this.qtde.Name = "qtde";
            // 
            // lbl_qntd
            // 
            this.lbl_qntd.BackColor = System.Drawing.Color.Transparent;
            this.lbl_qntd.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbl_qntd.ForeColor = System.Drawing.Color.Navy;
            this.lbl_qntd.Location = new System.Drawing.Point(724, 369);
            this.lbl_qntd.Name = "lbl_qntd";
            this.lbl_qntd.Size = new System.Drawing.Size(77, 13);
            this.lbl_qntd.TabIndex = 1027;
            this.lbl_qntd.Text = "0";
            // 
            // lbl_qtde_produtos
            // 
            this.lbl_qtde_produtos.AutoSize = true;
            this.lbl_qtde_produtos.BackColor = System.Drawing.Color.Transparent;
            this.lbl_qtde_produtos.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbl_qtde_produtos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_qtde_produtos.Location = new System.Drawing.Point(387, 369);
            this.lbl_qtde_produtos.Name = "lbl_qtde_produtos";
            this.lbl_qtde_produtos.Size = new System.Drawing.Size(137, 13);
            this.lbl_qtde_produtos.TabIndex = 1028;
            this.lbl_qtde_produtos.Text = "Quantidade do pedido:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(600, 369);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 13);
            this.label4.TabIndex = 1029;
            this.label4.Text = "Quantidade Lançada:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(119, 208);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 16);
            this.label1.TabIndex = 1030;
            this.label1.Text = "Centros de custo";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox1.Location = new System.Drawing.Point(8, 202);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(369, 50);
            this.pictureBox1.TabIndex = 1031;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox3.Location = new System.Drawing.Point(387, 201);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(425, 50);
            this.pictureBox3.TabIndex = 1032;
            this.pictureBox3.TabStop = false;
            // 
            // lbl_lancado
            // 
            this.lbl_lancado.AutoSize = true;
            this.lbl_lancado.BackColor = System.Drawing.Color.DodgerBlue;
            this.lbl_lancado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_lancado.ForeColor = System.Drawing.Color.White;
            this.lbl_lancado.Location = new System.Drawing.Point(459, 204);
            this.lbl_lancado.Name = "lbl_lancado";
            this.lbl_lancado.Size = new System.Drawing.Size(342, 13);
            this.lbl_lancado.TabIndex = 1033;
            this.lbl_lancado.Text = "Centro(s) de custo selecionado(s) para o produto(código):";
            // 
            // lbl_codigo
            // 
            this.lbl_codigo.BackColor = System.Drawing.Color.DodgerBlue;
            this.lbl_codigo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_codigo.ForeColor = System.Drawing.Color.White;
            this.lbl_codigo.Location = new System.Drawing.Point(387, 226);
            this.lbl_codigo.Name = "lbl_codigo";
            this.lbl_codigo.Size = new System.Drawing.Size(425, 13);
            this.lbl_codigo.TabIndex = 1034;
            this.lbl_codigo.Text = "0000";
            this.lbl_codigo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pic_pesquisa
            // 
            this.pic_pesquisa.BackColor = System.Drawing.Color.DodgerBlue;
            this.pic_pesquisa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_pesquisa.Image = ((System.Drawing.Image)(resources.GetObject("pic_pesquisa.Image")));
            this.pic_pesquisa.Location = new System.Drawing.Point(90, 204);
            this.pic_pesquisa.Name = "pic_pesquisa";
            this.pic_pesquisa.Size = new System.Drawing.Size(23, 23);
            this.pic_pesquisa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_pesquisa.TabIndex = 1035;
            this.pic_pesquisa.TabStop = false;
            this.pic_pesquisa.Click += new System.EventHandler(this.pic_pesquisa_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSalvar.BackColor = System.Drawing.Color.Transparent;
            this.btnSalvar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSalvar.ForeColor = System.Drawing.Color.Navy;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvar.Location = new System.Drawing.Point(552, 408);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.PressedButton = false;
            this.btnSalvar.Size = new System.Drawing.Size(93, 23);
            this.btnSalvar.TabIndex = 1036;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalvar.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // pnCentroFechado
            // 
            this.pnCentroFechado.BackColor = System.Drawing.Color.Transparent;
            this.pnCentroFechado.Controls.Add(this.gridCentroFechado);
            this.pnCentroFechado.Controls.Add(this.rbCentros);
            this.pnCentroFechado.Controls.Add(this.rbProdutos);
            this.pnCentroFechado.Location = new System.Drawing.Point(5, 176);
            this.pnCentroFechado.Name = "pnCentroFechado";
            this.pnCentroFechado.Size = new System.Drawing.Size(13, 181);
            this.pnCentroFechado.TabIndex = 1037;
            this.pnCentroFechado.Visible = false;
            // 
            // gridCentroFechado
            // 
            this.gridCentroFechado.AllowUserToAddRows = false;
            this.gridCentroFechado.AllowUserToDeleteRows = false;
            this.gridCentroFechado.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            this.gridCentroFechado.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.gridCentroFechado.AutoGenerateColumns = false;
            this.gridCentroFechado.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCentroFechado.BackgroundColor = System.Drawing.Color.White;
            this.gridCentroFechado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCentroFechado.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.gridCentroFechado.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridCentroFechado.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridCentroFechado.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCentroFechado.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridCentroFechado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCentroFechado.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFinalProduto,
            this.conta,
            this.ColFinalCentro,
            this.ColFinalVencimento,
            this.dataGridViewTextBoxColumn1,
            this.ColFinalValor});
            this.gridCentroFechado.colunas_decimais = null;
            this.gridCentroFechado.colunas_numerico = null;
            this.gridCentroFechado.DataSource = this.bsCentroFechado;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCentroFechado.DefaultCellStyle = dataGridViewCellStyle12;
            this.gridCentroFechado.EnableHeadersVisualStyles = false;
            this.gridCentroFechado.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridCentroFechado.Location = new System.Drawing.Point(7, 32);
            this.gridCentroFechado.Max_de_linhas = 5;
            this.gridCentroFechado.Name = "gridCentroFechado";
            this.gridCentroFechado.ReadOnly = true;
            this.gridCentroFechado.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridCentroFechado.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCentroFechado.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.gridCentroFechado.RowHeadersWidth = 23;
            this.gridCentroFechado.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridCentroFechado.Size = new System.Drawing.Size(712, 146);
            this.gridCentroFechado.TabIndex = 13;
            this.gridCentroFechado.texto_maiusculo = true;
            // 
            // bsCentroFechado
            // 
            this.bsCentroFechado.DataMember = "dtCentroFechado";
            this.bsCentroFechado.DataSource = this.ds;
            // 
            // rbCentros
            // 
            this.rbCentros.AutoSize = true;
            this.rbCentros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCentros.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCentros.Location = new System.Drawing.Point(385, 7);
            this.rbCentros.Name = "rbCentros";
            this.rbCentros.Size = new System.Drawing.Size(70, 17);
            this.rbCentros.TabIndex = 11;
            this.rbCentros.Text = "Centros";
            this.rbCentros.UseVisualStyleBackColor = true;
            this.rbCentros.Click += new System.EventHandler(this.rbProdutos_Click);
            // 
            // rbProdutos
            // 
            this.rbProdutos.AutoSize = true;
            this.rbProdutos.Checked = true;
            this.rbProdutos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbProdutos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbProdutos.Location = new System.Drawing.Point(304, 7);
            this.rbProdutos.Name = "rbProdutos";
            this.rbProdutos.Size = new System.Drawing.Size(75, 17);
            this.rbProdutos.TabIndex = 9;
            this.rbProdutos.TabStop = true;
            this.rbProdutos.Text = "Produtos";
            this.rbProdutos.UseVisualStyleBackColor = true;
            this.rbProdutos.Click += new System.EventHandler(this.rbProdutos_Click);
            // 
            // cbOrderCentro
            // 
            this.cbOrderCentro.BackColor = System.Drawing.Color.Gainsboro;
            this.cbOrderCentro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderCentro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOrderCentro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOrderCentro.ForeColor = System.Drawing.Color.Firebrick;
            this.cbOrderCentro.FormattingEnabled = true;
            this.cbOrderCentro.Items.AddRange(new object[] {
            "Sequência",
            "Descrição"});
            this.cbOrderCentro.Location = new System.Drawing.Point(617, 16);
            this.cbOrderCentro.Name = "cbOrderCentro";
            this.cbOrderCentro.Size = new System.Drawing.Size(111, 21);
            this.cbOrderCentro.TabIndex = 1027;
            this.cbOrderCentro.SelectedIndexChanged += new System.EventHandler(this.cbOrderCentro_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(614, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 13);
            this.label5.TabIndex = 1028;
            this.label5.Text = "Ordem do Centro";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "conta";
            // 
            // ColFinalProduto
            // 
            this.ColFinalProduto.DataPropertyName = "produto";
            this.ColFinalProduto.HeaderText = "Produto";
            this.ColFinalProduto.Name = "ColFinalProduto";
            this.ColFinalProduto.ReadOnly = true;
            // 
            // conta
            // 
            this.conta.DataPropertyName = "conta";
            this.conta.HeaderText = "Conta";
            this.conta.Name = "conta";
            this.conta.ReadOnly = true;
            // 
            // ColFinalCentro
            // 
            this.ColFinalCentro.DataPropertyName = "centro";
            this.ColFinalCentro.HeaderText = "Centro";
            this.ColFinalCentro.Name = "ColFinalCentro";
            this.ColFinalCentro.ReadOnly = true;
            // 
            // ColFinalVencimento
            // 
            this.ColFinalVencimento.DataPropertyName = "vencimento";
            dataGridViewCellStyle14.Format = "d";
            dataGridViewCellStyle14.NullValue = null;
            this.ColFinalVencimento.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColFinalVencimento.FillWeight = 80F;
            this.ColFinalVencimento.HeaderText = "Emissão";
            this.ColFinalVencimento.Name = "ColFinalVencimento";
            this.ColFinalVencimento.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "quantidade";
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn1.HeaderText = "Qtde";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ColFinalValor
            // 
            this.ColFinalValor.DataPropertyName = "valor";
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0";
            this.ColFinalValor.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColFinalValor.FillWeight = 70F;
            this.ColFinalValor.HeaderText = "Valor(R$)";
            this.ColFinalValor.Name = "ColFinalValor";
            this.ColFinalValor.ReadOnly = true;
            // 
            // Ge_23_25
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(824, 440);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.pnCentroFechado);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.pic_pesquisa);
            this.Controls.Add(this.pnLocalizar);
            this.Controls.Add(this.lbl_codigo);
            this.Controls.Add(this.lbl_lancado);
            this.Controls.Add(this.grid_centro);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.tvCentro);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_qtde_produtos);
            this.Controls.Add(this.lbl_qntd);
            this.Controls.Add(this.grid_produtos);
            this.Name = "Ge_23_25";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Ge_23_25_FormClosed);
            this.Load += new System.EventHandler(this.Ge_23_25_Load);
            this.Controls.SetChildIndex(this.grid_produtos, 0);
            this.Controls.SetChildIndex(this.lbl_qntd, 0);
            this.Controls.SetChildIndex(this.lbl_qtde_produtos, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tvCentro, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.pictureBox3, 0);
            this.Controls.SetChildIndex(this.grid_centro, 0);
            this.Controls.SetChildIndex(this.lbl_lancado, 0);
            this.Controls.SetChildIndex(this.lbl_codigo, 0);
            this.Controls.SetChildIndex(this.pnLocalizar, 0);
            this.Controls.SetChildIndex(this.pic_pesquisa, 0);
            this.Controls.SetChildIndex(this.btnSalvar, 0);
            this.Controls.SetChildIndex(this.pnCentroFechado, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CentroCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProvisorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCentroFechado)).EndInit();
            this.pnLocalizar.ResumeLayout(false);
            this.pnLocalizar.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFechaLocalizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_produtos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_centro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_finalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pesquisa)).EndInit();
            this.pnCentroFechado.ResumeLayout(false);
            this.pnCentroFechado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCentroFechado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCentroFechado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.bsCentroFechado.DataMember = "dtCentroFechado";
            this.centro_custoBindingSource.DataMember = "CentroCusto";
        }

        #endregion

        private dataset.dts1 dts1;
        private BindingSource centro_custoBindingSource;
        private System.Data.DataSet ds;
        private System.Data.DataTable CentroCusto;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataTable dsProvisorio;
        private TreeView tvCentro;
        private Meus_Controles.PainelGradiente pnLocalizar;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.TextBox_global txtLoc;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox picFechaLocalizar;
        private System.Windows.Forms.Label label2;
        public dataset.dts4 dts4;
        public BindingSource pedido_itemBindingSource;
        public Meus_Controles.Grid3 grid_produtos;
        public Meus_Controles.Grid3 grid_centro;
        public BindingSource centro_finalBindingSource;
        private System.Windows.Forms.Label lbl_qntd;
        private System.Windows.Forms.Label lbl_qtde_produtos;

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lbl_lancado;
        private System.Windows.Forms.Label lbl_codigo;
        private System.Windows.Forms.PictureBox pic_pesquisa;
        private Meus_Controles.Button_2 btnSalvar;
        private DataGridViewImageColumn excluir;
        private DataGridViewTextBoxColumn centro_custo;
        private DataGridViewTextBoxColumn qtde;
        private Panel pnCentroFechado;
        private RadioButton rbCentros;
        private RadioButton rbProdutos;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private BindingSource bsCentroFechado;
        public Meus_Controles.Grid3 gridCentroFechado;
        public System.Data.DataTable dtCentroFechado;
        private ComboBox cbOrderCentro;
        private Label label5;
        private DataGridViewTextBoxColumn item;
        private DataGridViewTextBoxColumn codigo;
        private DataGridViewTextBoxColumn produto;
        private DataGridViewTextBoxColumn quantidade;
        private DataGridViewButtonColumn col_receita;
        private DataGridViewTextBoxColumn conta_despesa;
        private System.Data.DataColumn dataColumn6;
        private DataGridViewTextBoxColumn ColFinalProduto;
        private DataGridViewTextBoxColumn conta;
        private DataGridViewTextBoxColumn ColFinalCentro;
        private DataGridViewTextBoxColumn ColFinalVencimento;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn ColFinalValor;
    }
}
