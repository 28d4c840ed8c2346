namespace nota
{
    partial class Nt_02_30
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nt_02_30));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopoImport = new System.Windows.Forms.Panel();
            this.ckImportacao = new System.Windows.Forms.CheckBox();
            this.label115 = new System.Windows.Forms.Label();
            this.pnImportacao = new System.Windows.Forms.Panel();
            this.gpDI = new Meus_Controles.GroupBoxCustom();
            this.gridImportProd = new Meus_Controles.Grid3();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produtoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsImpProd = new System.Windows.Forms.BindingSource(this.components);
            this.dsManual = new System.Data.DataSet();
            this.dtImportacao = new System.Data.DataTable();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn57 = new System.Data.DataColumn();
            this.dataColumn58 = new System.Data.DataColumn();
            this.dataColumn59 = new System.Data.DataColumn();
            this.dataColumn60 = new System.Data.DataColumn();
            this.dataColumn65 = new System.Data.DataColumn();
            this.dataColumn66 = new System.Data.DataColumn();
            this.dataColumn67 = new System.Data.DataColumn();
            this.dataColumn69 = new System.Data.DataColumn();
            this.dataColumn71 = new System.Data.DataColumn();
            this.dtAdicoesImp = new System.Data.DataTable();
            this.dataColumn68 = new System.Data.DataColumn();
            this.dataColumn77 = new System.Data.DataColumn();
            this.dataColumn78 = new System.Data.DataColumn();
            this.dataColumn79 = new System.Data.DataColumn();
            this.dataColumn80 = new System.Data.DataColumn();
            this.dataColumn70 = new System.Data.DataColumn();
            this.dtExportacao = new System.Data.DataTable();
            this.dataColumn180 = new System.Data.DataColumn();
            this.dataColumn182 = new System.Data.DataColumn();
            this.dataColumn183 = new System.Data.DataColumn();
            this.dataColumn184 = new System.Data.DataColumn();
            this.dataColumn86 = new System.Data.DataColumn();
            this.dtVeiculoTransp = new System.Data.DataTable();
            this.dataColumn195 = new System.Data.DataColumn();
            this.dataColumn196 = new System.Data.DataColumn();
            this.dataColumn197 = new System.Data.DataColumn();
            this.dtReboqueTransp = new System.Data.DataTable();
            this.dataColumn198 = new System.Data.DataColumn();
            this.dataColumn199 = new System.Data.DataColumn();
            this.dataColumn200 = new System.Data.DataColumn();
            this.dataColumn201 = new System.Data.DataColumn();
            this.dataColumn202 = new System.Data.DataColumn();
            this.dtVolumes = new System.Data.DataTable();
            this.dataColumn203 = new System.Data.DataColumn();
            this.dataColumn204 = new System.Data.DataColumn();
            this.dataColumn205 = new System.Data.DataColumn();
            this.dataColumn206 = new System.Data.DataColumn();
            this.dataColumn207 = new System.Data.DataColumn();
            this.dataColumn208 = new System.Data.DataColumn();
            this.dtLacre = new System.Data.DataTable();
            this.dataColumn209 = new System.Data.DataColumn();
            this.dtImportProdutos = new System.Data.DataTable();
            this.dataColumn72 = new System.Data.DataColumn();
            this.dataColumn81 = new System.Data.DataColumn();
            this.dataColumn85 = new System.Data.DataColumn();
            this.gridImportacao = new Meus_Controles.Grid3();
            this.colExcImp = new System.Windows.Forms.DataGridViewImageColumn();
            this.colAdd = new System.Windows.Forms.DataGridViewImageColumn();
            this.nDIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xLocDesembDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uFDesembDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dDesembDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpViaTranspDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.vAFRMMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpIntermedioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cNPJDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uFTerceiroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cExportadorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsImportacao = new System.Windows.Forms.BindingSource(this.components);
            this.ckPorProdImport = new System.Windows.Forms.CheckBox();
            this.btnAddImportacao = new Meus_Controles.Button_2();
            this.gpValoresImportacao = new Meus_Controles.GroupBoxCustom();
            this.btnCalcularII = new Meus_Controles.Button_2();
            this.txtPercII = new Meus_Controles.TextBox_Monetario();
            this.label3 = new System.Windows.Forms.Label();
            this.txtValorTotalII = new Meus_Controles.TextBox_Monetario();
            this.label81 = new System.Windows.Forms.Label();
            this.txtValBaseImp = new Meus_Controles.TextBox_Monetario();
            this.txtValIOF = new Meus_Controles.TextBox_Monetario();
            this.txtDespAduaneiras = new Meus_Controles.TextBox_Monetario();
            this.label120 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.pnExportacao = new System.Windows.Forms.Panel();
            this.gpExportacao = new Meus_Controles.GroupBoxCustom();
            this.gridExportProd = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridExportacao = new Meus_Controles.Grid3();
            this.colRemExp = new System.Windows.Forms.DataGridViewImageColumn();
            this.nDrawDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chNFeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qExportDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsExportacao = new System.Windows.Forms.BindingSource(this.components);
            this.txtExpLocalDespacho = new Meus_Controles.TextBox_global();
            this.label1 = new System.Windows.Forms.Label();
            this.ckPorProdExp = new System.Windows.Forms.CheckBox();
            this.btnAddExp = new Meus_Controles.Button_2();
            this.txtLocalEmbarqueExp = new Meus_Controles.TextBox_global();
            this.label83 = new System.Windows.Forms.Label();
            this.cbUfEmbarqueExp = new System.Windows.Forms.ComboBox();
            this.label94 = new System.Windows.Forms.Label();
            this.pnExportTopo = new System.Windows.Forms.Panel();
            this.ckExportacao = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnTopoImport.SuspendLayout();
            this.pnImportacao.SuspendLayout();
            this.gpDI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridImportProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImportacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAdicoesImp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExportacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVeiculoTransp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReboqueTransp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVolumes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLacre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImportProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridImportacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportacao)).BeginInit();
            this.gpValoresImportacao.SuspendLayout();
            this.pnExportacao.SuspendLayout();
            this.gpExportacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExportProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExportacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsExportacao)).BeginInit();
            this.pnExportTopo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopoImport
            // 
            this.pnTopoImport.BackColor = System.Drawing.Color.Chocolate;
            this.pnTopoImport.Controls.Add(this.ckImportacao);
            this.pnTopoImport.Controls.Add(this.label115);
            this.pnTopoImport.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopoImport.Location = new System.Drawing.Point(0, 0);
            this.pnTopoImport.Name = "pnTopoImport";
            this.pnTopoImport.Size = new System.Drawing.Size(980, 30);
            this.pnTopoImport.TabIndex = 1;
            // 
            // ckImportacao
            // 
            this.ckImportacao.AutoSize = true;
            this.ckImportacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckImportacao.ForeColor = System.Drawing.Color.White;
            this.ckImportacao.Location = new System.Drawing.Point(8, 9);
            this.ckImportacao.Name = "ckImportacao";
            this.ckImportacao.Size = new System.Drawing.Size(199, 17);
            this.ckImportacao.TabIndex = 189;
            this.ckImportacao.Text = "Emitir Nota de Importação";
            this.ckImportacao.UseVisualStyleBackColor = true;
            this.ckImportacao.Click += new System.EventHandler(this.ckImportacao_Click);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.ForeColor = System.Drawing.Color.White;
            this.label115.Location = new System.Drawing.Point(430, 4);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(124, 18);
            this.label115.TabIndex = 0;
            this.label115.Text = "IMPORTAÇÃO";
            // 
            // pnImportacao
            // 
            this.pnImportacao.BackColor = System.Drawing.Color.White;
            this.pnImportacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnImportacao.Controls.Add(this.gpDI);
            this.pnImportacao.Controls.Add(this.gpValoresImportacao);
            this.pnImportacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnImportacao.ForeColor = System.Drawing.Color.Navy;
            this.pnImportacao.Location = new System.Drawing.Point(0, 30);
            this.pnImportacao.Name = "pnImportacao";
            this.pnImportacao.Size = new System.Drawing.Size(980, 309);
            this.pnImportacao.TabIndex = 190;
            this.pnImportacao.Visible = false;
            // 
            // gpDI
            // 
            this.gpDI.BackgroundColor = System.Drawing.Color.White;
            this.gpDI.BackgroundGradientColor = System.Drawing.Color.White;
            this.gpDI.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Horizontal;
            this.gpDI.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpDI.BorderThickness = 1F;
            this.gpDI.Controls.Add(this.gridImportProd);
            this.gpDI.Controls.Add(this.gridImportacao);
            this.gpDI.Controls.Add(this.ckPorProdImport);
            this.gpDI.Controls.Add(this.btnAddImportacao);
            this.gpDI.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpDI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpDI.GroupImage = null;
            this.gpDI.GroupTitle = "Declaração de Importação (DI)";
            this.gpDI.Location = new System.Drawing.Point(2, 1);
            this.gpDI.Name = "gpDI";
            this.gpDI.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gpDI.PaintGroupBox = false;
            this.gpDI.RoundCorners = 10;
            this.gpDI.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpDI.ShadowControl = true;
            this.gpDI.ShadowThickness = 3;
            this.gpDI.Size = new System.Drawing.Size(961, 212);
            this.gpDI.TabIndex = 225;
            // 
            // gridImportProd
            // 
            this.gridImportProd.AllowUserToAddRows = false;
            this.gridImportProd.AllowUserToDeleteRows = false;
            this.gridImportProd.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridImportProd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridImportProd.AutoGenerateColumns = false;
            this.gridImportProd.BackgroundColor = System.Drawing.Color.White;
            this.gridImportProd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridImportProd.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridImportProd.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridImportProd.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridImportProd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridImportProd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridImportProd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.itemDataGridViewTextBoxColumn,
            this.codigoDataGridViewTextBoxColumn,
            this.produtoDataGridViewTextBoxColumn});
            this.gridImportProd.DataSource = this.bsImpProd;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridImportProd.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridImportProd.EnableHeadersVisualStyles = false;
            this.gridImportProd.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridImportProd.Location = new System.Drawing.Point(15, 35);
            this.gridImportProd.Name = "gridImportProd";
            this.gridImportProd.ReadOnly = true;
            this.gridImportProd.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridImportProd.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridImportProd.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridImportProd.RowHeadersWidth = 23;
            this.gridImportProd.Size = new System.Drawing.Size(330, 160);
            this.gridImportProd.TabIndex = 248;
            this.gridImportProd.texto_maiusculo = true;
            this.gridImportProd.Visible = false;
            this.gridImportProd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridImportProd_CellClick);
            this.gridImportProd.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridDataError);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "item";
            this.Column1.HeaderText = "Item";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "codigo";
            this.dataGridViewTextBoxColumn11.HeaderText = "Código";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "produto";
            this.dataGridViewTextBoxColumn12.HeaderText = "Produto";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 200;
            // 
            // itemDataGridViewTextBoxColumn
            // 
            this.itemDataGridViewTextBoxColumn.DataPropertyName = "item";
            this.itemDataGridViewTextBoxColumn.HeaderText = "item";
            this.itemDataGridViewTextBoxColumn.Name = "itemDataGridViewTextBoxColumn";
            this.itemDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "codigo";
            this.codigoDataGridViewTextBoxColumn.HeaderText = "codigo";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // produtoDataGridViewTextBoxColumn
            // 
            this.produtoDataGridViewTextBoxColumn.DataPropertyName = "produto";
            this.produtoDataGridViewTextBoxColumn.HeaderText = "produto";
            this.produtoDataGridViewTextBoxColumn.Name = "produtoDataGridViewTextBoxColumn";
            this.produtoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsImpProd
            // 
            this.bsImpProd.DataMember = "dtImportProdutos";
            this.bsImpProd.DataSource = this.dsManual;
            // 
            // dsManual
            // 
            this.dsManual.DataSetName = "NewDataSet";
            this.dsManual.Tables.AddRange(new System.Data.DataTable[] {
            this.dtImportacao,
            this.dtAdicoesImp,
            this.dtExportacao,
            this.dtVeiculoTransp,
            this.dtReboqueTransp,
            this.dtVolumes,
            this.dtLacre,
            this.dtImportProdutos});
            // 
            // dtImportacao
            // 
            this.dtImportacao.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn25,
            this.dataColumn27,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn57,
            this.dataColumn58,
            this.dataColumn59,
            this.dataColumn60,
            this.dataColumn65,
            this.dataColumn66,
            this.dataColumn67,
            this.dataColumn69,
            this.dataColumn71});
            this.dtImportacao.TableName = "dtImportacao";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "nDI";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "dDI";
            this.dataColumn27.DataType = typeof(System.DateTime);
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "xLocDesemb";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "UFDesemb";
            // 
            // dataColumn57
            // 
            this.dataColumn57.ColumnName = "dDesemb";
            this.dataColumn57.DataType = typeof(System.DateTime);
            // 
            // dataColumn58
            // 
            this.dataColumn58.ColumnName = "tpViaTransp";
            // 
            // dataColumn59
            // 
            this.dataColumn59.ColumnName = "vAFRMM";
            // 
            // dataColumn60
            // 
            this.dataColumn60.ColumnName = "tpIntermedio";
            // 
            // dataColumn65
            // 
            this.dataColumn65.ColumnName = "CNPJ";
            // 
            // dataColumn66
            // 
            this.dataColumn66.ColumnName = "UFTerceiro";
            // 
            // dataColumn67
            // 
            this.dataColumn67.ColumnName = "cExportador";
            // 
            // dataColumn69
            // 
            this.dataColumn69.ColumnName = "item";
            this.dataColumn69.DataType = typeof(int);
            // 
            // dataColumn71
            // 
            this.dataColumn71.ColumnName = "item_produto";
            this.dataColumn71.DataType = typeof(int);
            // 
            // dtAdicoesImp
            // 
            this.dtAdicoesImp.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn68,
            this.dataColumn77,
            this.dataColumn78,
            this.dataColumn79,
            this.dataColumn80,
            this.dataColumn70});
            this.dtAdicoesImp.TableName = "dtAdicoesImp";
            // 
            // dataColumn68
            // 
            this.dataColumn68.ColumnName = "nAdicao";
            this.dataColumn68.DataType = typeof(int);
            // 
            // dataColumn77
            // 
            this.dataColumn77.ColumnName = "nSeqAdicC";
            this.dataColumn77.DataType = typeof(int);
            // 
            // dataColumn78
            // 
            this.dataColumn78.ColumnName = "cFabricante";
            // 
            // dataColumn79
            // 
            this.dataColumn79.ColumnName = "vDescDI";
            this.dataColumn79.DataType = typeof(double);
            // 
            // dataColumn80
            // 
            this.dataColumn80.ColumnName = "nDraw";
            this.dataColumn80.DataType = typeof(int);
            // 
            // dataColumn70
            // 
            this.dataColumn70.ColumnName = "item";
            this.dataColumn70.DataType = typeof(int);
            // 
            // dtExportacao
            // 
            this.dtExportacao.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn180,
            this.dataColumn182,
            this.dataColumn183,
            this.dataColumn184,
            this.dataColumn86});
            this.dtExportacao.TableName = "dtExportacao";
            // 
            // dataColumn180
            // 
            this.dataColumn180.ColumnName = "nDraw";
            // 
            // dataColumn182
            // 
            this.dataColumn182.ColumnName = "nRE";
            // 
            // dataColumn183
            // 
            this.dataColumn183.ColumnName = "chNFe";
            // 
            // dataColumn184
            // 
            this.dataColumn184.ColumnName = "qExport";
            this.dataColumn184.DataType = typeof(double);
            // 
            // dataColumn86
            // 
            this.dataColumn86.ColumnName = "item_produto";
            this.dataColumn86.DataType = typeof(int);
            // 
            // dtVeiculoTransp
            // 
            this.dtVeiculoTransp.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn195,
            this.dataColumn196,
            this.dataColumn197});
            this.dtVeiculoTransp.TableName = "dtVeiculoTransp";
            // 
            // dataColumn195
            // 
            this.dataColumn195.ColumnName = "placa";
            // 
            // dataColumn196
            // 
            this.dataColumn196.ColumnName = "UF";
            // 
            // dataColumn197
            // 
            this.dataColumn197.ColumnName = "RNTC";
            // 
            // dtReboqueTransp
            // 
            this.dtReboqueTransp.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn198,
            this.dataColumn199,
            this.dataColumn200,
            this.dataColumn201,
            this.dataColumn202});
            this.dtReboqueTransp.TableName = "dtReboqueTransp";
            // 
            // dataColumn198
            // 
            this.dataColumn198.ColumnName = "placa";
            // 
            // dataColumn199
            // 
            this.dataColumn199.ColumnName = "UF";
            // 
            // dataColumn200
            // 
            this.dataColumn200.ColumnName = "RNTC";
            // 
            // dataColumn201
            // 
            this.dataColumn201.ColumnName = "vagao";
            // 
            // dataColumn202
            // 
            this.dataColumn202.ColumnName = "balsa";
            // 
            // dtVolumes
            // 
            this.dtVolumes.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn203,
            this.dataColumn204,
            this.dataColumn205,
            this.dataColumn206,
            this.dataColumn207,
            this.dataColumn208});
            this.dtVolumes.TableName = "dtVolumes";
            // 
            // dataColumn203
            // 
            this.dataColumn203.ColumnName = "qVol";
            this.dataColumn203.DataType = typeof(double);
            // 
            // dataColumn204
            // 
            this.dataColumn204.ColumnName = "esp";
            // 
            // dataColumn205
            // 
            this.dataColumn205.ColumnName = "marca";
            // 
            // dataColumn206
            // 
            this.dataColumn206.ColumnName = "nVol";
            // 
            // dataColumn207
            // 
            this.dataColumn207.ColumnName = "pesoL";
            this.dataColumn207.DataType = typeof(double);
            // 
            // dataColumn208
            // 
            this.dataColumn208.ColumnName = "pesoB";
            this.dataColumn208.DataType = typeof(double);
            // 
            // dtLacre
            // 
            this.dtLacre.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn209});
            this.dtLacre.TableName = "dtLacre";
            // 
            // dataColumn209
            // 
            this.dataColumn209.ColumnName = "nLacre";
            // 
            // dtImportProdutos
            // 
            this.dtImportProdutos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn72,
            this.dataColumn81,
            this.dataColumn85});
            this.dtImportProdutos.TableName = "dtImportProdutos";
            // 
            // dataColumn72
            // 
            this.dataColumn72.ColumnName = "item";
            this.dataColumn72.DataType = typeof(int);
            // 
            // dataColumn81
            // 
            this.dataColumn81.ColumnName = "codigo";
            // 
            // dataColumn85
            // 
            this.dataColumn85.ColumnName = "produto";
            // 
            // gridImportacao
            // 
            this.gridImportacao.AllowUserToAddRows = false;
            this.gridImportacao.AllowUserToDeleteRows = false;
            this.gridImportacao.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.gridImportacao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridImportacao.AutoGenerateColumns = false;
            this.gridImportacao.BackgroundColor = System.Drawing.Color.White;
            this.gridImportacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridImportacao.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridImportacao.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridImportacao.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridImportacao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridImportacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridImportacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExcImp,
            this.colAdd,
            this.nDIDataGridViewTextBoxColumn,
            this.dDIDataGridViewTextBoxColumn,
            this.xLocDesembDataGridViewTextBoxColumn,
            this.uFDesembDataGridViewTextBoxColumn,
            this.dDesembDataGridViewTextBoxColumn,
            this.tpViaTranspDataGridViewTextBoxColumn,
            this.vAFRMMDataGridViewTextBoxColumn,
            this.tpIntermedioDataGridViewTextBoxColumn,
            this.cNPJDataGridViewTextBoxColumn2,
            this.uFTerceiroDataGridViewTextBoxColumn,
            this.cExportadorDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1,
            this.item_produto});
            this.gridImportacao.DataSource = this.bsImportacao;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridImportacao.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridImportacao.EnableHeadersVisualStyles = false;
            this.gridImportacao.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridImportacao.Location = new System.Drawing.Point(351, 35);
            this.gridImportacao.Name = "gridImportacao";
            this.gridImportacao.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridImportacao.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridImportacao.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridImportacao.RowHeadersWidth = 23;
            this.gridImportacao.Size = new System.Drawing.Size(602, 160);
            this.gridImportacao.TabIndex = 247;
            this.gridImportacao.texto_maiusculo = true;
            this.gridImportacao.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridImportacao_CellClick);
            this.gridImportacao.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridImportacao_CellValidating);
            this.gridImportacao.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridDataError);
            this.gridImportacao.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridImportacao_EditingControlShowing);
            // 
            // colExcImp
            // 
            this.colExcImp.FillWeight = 20F;
            this.colExcImp.HeaderText = "E";
            this.colExcImp.Image = ((System.Drawing.Image)(resources.GetObject("colExcImp.Image")));
            this.colExcImp.Name = "colExcImp";
            this.colExcImp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colExcImp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colExcImp.Width = 20;
            // 
            // colAdd
            // 
            this.colAdd.HeaderText = "A";
            this.colAdd.Image = ((System.Drawing.Image)(resources.GetObject("colAdd.Image")));
            this.colAdd.Name = "colAdd";
            this.colAdd.Width = 20;
            // 
            // nDIDataGridViewTextBoxColumn
            // 
            this.nDIDataGridViewTextBoxColumn.DataPropertyName = "nDI";
            this.nDIDataGridViewTextBoxColumn.HeaderText = "DI";
            this.nDIDataGridViewTextBoxColumn.MaxInputLength = 12;
            this.nDIDataGridViewTextBoxColumn.Name = "nDIDataGridViewTextBoxColumn";
            // 
            // dDIDataGridViewTextBoxColumn
            // 
            this.dDIDataGridViewTextBoxColumn.DataPropertyName = "dDI";
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.dDIDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.dDIDataGridViewTextBoxColumn.HeaderText = "Data Reg";
            this.dDIDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.dDIDataGridViewTextBoxColumn.Name = "dDIDataGridViewTextBoxColumn";
            // 
            // xLocDesembDataGridViewTextBoxColumn
            // 
            this.xLocDesembDataGridViewTextBoxColumn.DataPropertyName = "xLocDesemb";
            this.xLocDesembDataGridViewTextBoxColumn.FillWeight = 130F;
            this.xLocDesembDataGridViewTextBoxColumn.HeaderText = "Loc Desemb";
            this.xLocDesembDataGridViewTextBoxColumn.MaxInputLength = 60;
            this.xLocDesembDataGridViewTextBoxColumn.Name = "xLocDesembDataGridViewTextBoxColumn";
            this.xLocDesembDataGridViewTextBoxColumn.Width = 120;
            // 
            // uFDesembDataGridViewTextBoxColumn
            // 
            this.uFDesembDataGridViewTextBoxColumn.DataPropertyName = "UFDesemb";
            this.uFDesembDataGridViewTextBoxColumn.DropDownWidth = 50;
            this.uFDesembDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uFDesembDataGridViewTextBoxColumn.HeaderText = "UF Desemb";
            this.uFDesembDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.uFDesembDataGridViewTextBoxColumn.Name = "uFDesembDataGridViewTextBoxColumn";
            this.uFDesembDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.uFDesembDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dDesembDataGridViewTextBoxColumn
            // 
            this.dDesembDataGridViewTextBoxColumn.DataPropertyName = "dDesemb";
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = null;
            this.dDesembDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.dDesembDataGridViewTextBoxColumn.FillWeight = 120F;
            this.dDesembDataGridViewTextBoxColumn.HeaderText = "Data Desemb";
            this.dDesembDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.dDesembDataGridViewTextBoxColumn.Name = "dDesembDataGridViewTextBoxColumn";
            // 
            // tpViaTranspDataGridViewTextBoxColumn
            // 
            this.tpViaTranspDataGridViewTextBoxColumn.DataPropertyName = "tpViaTransp";
            this.tpViaTranspDataGridViewTextBoxColumn.DropDownWidth = 200;
            this.tpViaTranspDataGridViewTextBoxColumn.FillWeight = 150F;
            this.tpViaTranspDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tpViaTranspDataGridViewTextBoxColumn.HeaderText = "Transporte";
            this.tpViaTranspDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "1=Marítima",
            "2=Fluvial",
            "3=Lacustre",
            "4=Aérea",
            "5=Postal",
            "6=Ferroviária",
            "7=Rodoviária",
            "8=Conduto / Rede Transmissão",
            "9=Meios Próprios",
            "10=Entrada / Saída ficta."});
            this.tpViaTranspDataGridViewTextBoxColumn.Name = "tpViaTranspDataGridViewTextBoxColumn";
            this.tpViaTranspDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tpViaTranspDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tpViaTranspDataGridViewTextBoxColumn.Width = 130;
            // 
            // vAFRMMDataGridViewTextBoxColumn
            // 
            this.vAFRMMDataGridViewTextBoxColumn.DataPropertyName = "vAFRMM";
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = "0";
            this.vAFRMMDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.vAFRMMDataGridViewTextBoxColumn.FillWeight = 130F;
            this.vAFRMMDataGridViewTextBoxColumn.HeaderText = "valor AFRMM";
            this.vAFRMMDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.vAFRMMDataGridViewTextBoxColumn.Name = "vAFRMMDataGridViewTextBoxColumn";
            // 
            // tpIntermedioDataGridViewTextBoxColumn
            // 
            this.tpIntermedioDataGridViewTextBoxColumn.DataPropertyName = "tpIntermedio";
            this.tpIntermedioDataGridViewTextBoxColumn.DropDownWidth = 200;
            this.tpIntermedioDataGridViewTextBoxColumn.FillWeight = 150F;
            this.tpIntermedioDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tpIntermedioDataGridViewTextBoxColumn.HeaderText = "Intermedio";
            this.tpIntermedioDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "1=Importação por conta própria",
            "2=Importação por conta e ordem",
            "3=Importação por encomenda"});
            this.tpIntermedioDataGridViewTextBoxColumn.Name = "tpIntermedioDataGridViewTextBoxColumn";
            this.tpIntermedioDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tpIntermedioDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tpIntermedioDataGridViewTextBoxColumn.Width = 120;
            // 
            // cNPJDataGridViewTextBoxColumn2
            // 
            this.cNPJDataGridViewTextBoxColumn2.DataPropertyName = "CNPJ";
            this.cNPJDataGridViewTextBoxColumn2.HeaderText = "CNPJ";
            this.cNPJDataGridViewTextBoxColumn2.MaxInputLength = 14;
            this.cNPJDataGridViewTextBoxColumn2.Name = "cNPJDataGridViewTextBoxColumn2";
            // 
            // uFTerceiroDataGridViewTextBoxColumn
            // 
            this.uFTerceiroDataGridViewTextBoxColumn.DataPropertyName = "UFTerceiro";
            this.uFTerceiroDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uFTerceiroDataGridViewTextBoxColumn.HeaderText = "UF Terceiro";
            this.uFTerceiroDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.uFTerceiroDataGridViewTextBoxColumn.Name = "uFTerceiroDataGridViewTextBoxColumn";
            this.uFTerceiroDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.uFTerceiroDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cExportadorDataGridViewTextBoxColumn
            // 
            this.cExportadorDataGridViewTextBoxColumn.DataPropertyName = "cExportador";
            this.cExportadorDataGridViewTextBoxColumn.HeaderText = "Exportador";
            this.cExportadorDataGridViewTextBoxColumn.MaxInputLength = 60;
            this.cExportadorDataGridViewTextBoxColumn.Name = "cExportadorDataGridViewTextBoxColumn";
            this.cExportadorDataGridViewTextBoxColumn.Visible = false;
            this.cExportadorDataGridViewTextBoxColumn.Width = 120;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "item";
            this.dataGridViewTextBoxColumn1.HeaderText = "item";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // item_produto
            // 
            this.item_produto.DataPropertyName = "item_produto";
            this.item_produto.HeaderText = "item_produto";
            this.item_produto.Name = "item_produto";
            this.item_produto.Visible = false;
            // 
            // bsImportacao
            // 
            this.bsImportacao.DataMember = "dtImportacao";
            this.bsImportacao.DataSource = this.dsManual;
            // 
            // ckPorProdImport
            // 
            this.ckPorProdImport.AutoSize = true;
            this.ckPorProdImport.BackColor = System.Drawing.Color.Transparent;
            this.ckPorProdImport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckPorProdImport.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckPorProdImport.Location = new System.Drawing.Point(727, 14);
            this.ckPorProdImport.Name = "ckPorProdImport";
            this.ckPorProdImport.Size = new System.Drawing.Size(103, 17);
            this.ckPorProdImport.TabIndex = 199;
            this.ckPorProdImport.Text = "Por Produto";
            this.ckPorProdImport.UseVisualStyleBackColor = false;
            this.ckPorProdImport.Click += new System.EventHandler(this.ckPorProdImport_Click);
            // 
            // btnAddImportacao
            // 
            this.btnAddImportacao.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAddImportacao.BackColor = System.Drawing.Color.Transparent;
            this.btnAddImportacao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddImportacao.Image = ((System.Drawing.Image)(resources.GetObject("btnAddImportacao.Image")));
            this.btnAddImportacao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddImportacao.Location = new System.Drawing.Point(858, 14);
            this.btnAddImportacao.Name = "btnAddImportacao";
            this.btnAddImportacao.PressedButton = false;
            this.btnAddImportacao.Size = new System.Drawing.Size(95, 18);
            this.btnAddImportacao.TabIndex = 245;
            this.btnAddImportacao.Text = "Adicionar";
            this.btnAddImportacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddImportacao.Click += new System.EventHandler(this.btnAddImportacao_Click);
            // 
            // gpValoresImportacao
            // 
            this.gpValoresImportacao.BackgroundColor = System.Drawing.Color.White;
            this.gpValoresImportacao.BackgroundGradientColor = System.Drawing.Color.White;
            this.gpValoresImportacao.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpValoresImportacao.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpValoresImportacao.BorderThickness = 1F;
            this.gpValoresImportacao.Controls.Add(this.btnCalcularII);
            this.gpValoresImportacao.Controls.Add(this.txtPercII);
            this.gpValoresImportacao.Controls.Add(this.label3);
            this.gpValoresImportacao.Controls.Add(this.txtValorTotalII);
            this.gpValoresImportacao.Controls.Add(this.label81);
            this.gpValoresImportacao.Controls.Add(this.txtValBaseImp);
            this.gpValoresImportacao.Controls.Add(this.txtValIOF);
            this.gpValoresImportacao.Controls.Add(this.txtDespAduaneiras);
            this.gpValoresImportacao.Controls.Add(this.label120);
            this.gpValoresImportacao.Controls.Add(this.label119);
            this.gpValoresImportacao.Controls.Add(this.label118);
            this.gpValoresImportacao.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpValoresImportacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpValoresImportacao.GroupImage = null;
            this.gpValoresImportacao.GroupTitle = "Valores Importação";
            this.gpValoresImportacao.Location = new System.Drawing.Point(3, 216);
            this.gpValoresImportacao.Name = "gpValoresImportacao";
            this.gpValoresImportacao.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gpValoresImportacao.PaintGroupBox = false;
            this.gpValoresImportacao.RoundCorners = 10;
            this.gpValoresImportacao.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpValoresImportacao.ShadowControl = true;
            this.gpValoresImportacao.ShadowThickness = 3;
            this.gpValoresImportacao.Size = new System.Drawing.Size(943, 81);
            this.gpValoresImportacao.TabIndex = 224;
            // 
            // btnCalcularII
            // 
            this.btnCalcularII.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCalcularII.BackColor = System.Drawing.Color.Transparent;
            this.btnCalcularII.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalcularII.Image = ((System.Drawing.Image)(resources.GetObject("btnCalcularII.Image")));
            this.btnCalcularII.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalcularII.Location = new System.Drawing.Point(132, 32);
            this.btnCalcularII.Name = "btnCalcularII";
            this.btnCalcularII.PressedButton = false;
            this.btnCalcularII.Size = new System.Drawing.Size(30, 37);
            this.btnCalcularII.TabIndex = 246;
            this.btnCalcularII.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.btnCalcularII, "Calcular Imposto de Importação para todos os Itens");
            this.btnCalcularII.Click += new System.EventHandler(this.btnCalcularII_Click);
            // 
            // txtPercII
            // 
            this.txtPercII.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercII.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercII.ForeColor = System.Drawing.Color.Navy;
            this.txtPercII.Location = new System.Drawing.Point(26, 48);
            this.txtPercII.Name = "txtPercII";
            this.txtPercII.Size = new System.Drawing.Size(100, 21);
            this.txtPercII.TabIndex = 212;
            this.txtPercII.Text = "0,00";
            this.txtPercII.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(23, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 213;
            this.label3.Text = "Percentual II";
            // 
            // txtValorTotalII
            // 
            this.txtValorTotalII.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorTotalII.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotalII.ForeColor = System.Drawing.Color.Navy;
            this.txtValorTotalII.Location = new System.Drawing.Point(817, 48);
            this.txtValorTotalII.Name = "txtValorTotalII";
            this.txtValorTotalII.Size = new System.Drawing.Size(100, 21);
            this.txtValorTotalII.TabIndex = 210;
            this.txtValorTotalII.Text = "0,00";
            this.txtValorTotalII.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorTotalII.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label81.Location = new System.Drawing.Point(815, 32);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(114, 13);
            this.label81.TabIndex = 211;
            this.label81.Text = "Valor Total do II";
            // 
            // txtValBaseImp
            // 
            this.txtValBaseImp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValBaseImp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValBaseImp.ForeColor = System.Drawing.Color.Navy;
            this.txtValBaseImp.Location = new System.Drawing.Point(700, 48);
            this.txtValBaseImp.Name = "txtValBaseImp";
            this.txtValBaseImp.Size = new System.Drawing.Size(100, 21);
            this.txtValBaseImp.TabIndex = 196;
            this.txtValBaseImp.Text = "0,00";
            this.txtValBaseImp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValBaseImp.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtValIOF
            // 
            this.txtValIOF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValIOF.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValIOF.ForeColor = System.Drawing.Color.Navy;
            this.txtValIOF.Location = new System.Drawing.Point(583, 48);
            this.txtValIOF.Name = "txtValIOF";
            this.txtValIOF.Size = new System.Drawing.Size(100, 21);
            this.txtValIOF.TabIndex = 198;
            this.txtValIOF.Text = "0,00";
            this.txtValIOF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValIOF.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // txtDespAduaneiras
            // 
            this.txtDespAduaneiras.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDespAduaneiras.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDespAduaneiras.ForeColor = System.Drawing.Color.Navy;
            this.txtDespAduaneiras.Location = new System.Drawing.Point(466, 48);
            this.txtDespAduaneiras.Name = "txtDespAduaneiras";
            this.txtDespAduaneiras.Size = new System.Drawing.Size(100, 21);
            this.txtDespAduaneiras.TabIndex = 197;
            this.txtDespAduaneiras.Text = "0,00";
            this.txtDespAduaneiras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDespAduaneiras.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label120.Location = new System.Drawing.Point(695, 32);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(117, 13);
            this.label120.TabIndex = 200;
            this.label120.Text = "Valor da BC do II";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label119.Location = new System.Drawing.Point(454, 32);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(121, 13);
            this.label119.TabIndex = 202;
            this.label119.Text = "Desp. Aduaneiras";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label118.Location = new System.Drawing.Point(583, 32);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(88, 13);
            this.label118.TabIndex = 204;
            this.label118.Text = "Valor do IOF";
            // 
            // pnExportacao
            // 
            this.pnExportacao.BackColor = System.Drawing.Color.White;
            this.pnExportacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExportacao.Controls.Add(this.gpExportacao);
            this.pnExportacao.Controls.Add(this.pnExportTopo);
            this.pnExportacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnExportacao.ForeColor = System.Drawing.Color.Navy;
            this.pnExportacao.Location = new System.Drawing.Point(0, 339);
            this.pnExportacao.Name = "pnExportacao";
            this.pnExportacao.Size = new System.Drawing.Size(980, 300);
            this.pnExportacao.TabIndex = 196;
            // 
            // gpExportacao
            // 
            this.gpExportacao.BackgroundColor = System.Drawing.Color.White;
            this.gpExportacao.BackgroundGradientColor = System.Drawing.Color.White;
            this.gpExportacao.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Horizontal;
            this.gpExportacao.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpExportacao.BorderThickness = 1F;
            this.gpExportacao.Controls.Add(this.gridExportProd);
            this.gpExportacao.Controls.Add(this.gridExportacao);
            this.gpExportacao.Controls.Add(this.txtExpLocalDespacho);
            this.gpExportacao.Controls.Add(this.label1);
            this.gpExportacao.Controls.Add(this.ckPorProdExp);
            this.gpExportacao.Controls.Add(this.btnAddExp);
            this.gpExportacao.Controls.Add(this.txtLocalEmbarqueExp);
            this.gpExportacao.Controls.Add(this.label83);
            this.gpExportacao.Controls.Add(this.cbUfEmbarqueExp);
            this.gpExportacao.Controls.Add(this.label94);
            this.gpExportacao.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpExportacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpExportacao.GroupImage = null;
            this.gpExportacao.GroupTitle = "Dados sobre Exportação";
            this.gpExportacao.Location = new System.Drawing.Point(7, 32);
            this.gpExportacao.Name = "gpExportacao";
            this.gpExportacao.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gpExportacao.PaintGroupBox = false;
            this.gpExportacao.RoundCorners = 10;
            this.gpExportacao.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpExportacao.ShadowControl = true;
            this.gpExportacao.ShadowThickness = 3;
            this.gpExportacao.Size = new System.Drawing.Size(964, 267);
            this.gpExportacao.TabIndex = 226;
            // 
            // gridExportProd
            // 
            this.gridExportProd.AllowUserToAddRows = false;
            this.gridExportProd.AllowUserToDeleteRows = false;
            this.gridExportProd.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.AliceBlue;
            this.gridExportProd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.gridExportProd.AutoGenerateColumns = false;
            this.gridExportProd.BackgroundColor = System.Drawing.Color.White;
            this.gridExportProd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridExportProd.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridExportProd.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridExportProd.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridExportProd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.gridExportProd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridExportProd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18});
            this.gridExportProd.DataSource = this.bsImpProd;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridExportProd.DefaultCellStyle = dataGridViewCellStyle14;
            this.gridExportProd.EnableHeadersVisualStyles = false;
            this.gridExportProd.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridExportProd.Location = new System.Drawing.Point(8, 36);
            this.gridExportProd.Name = "gridExportProd";
            this.gridExportProd.ReadOnly = true;
            this.gridExportProd.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridExportProd.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridExportProd.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.gridExportProd.RowHeadersWidth = 23;
            this.gridExportProd.Size = new System.Drawing.Size(330, 160);
            this.gridExportProd.TabIndex = 252;
            this.gridExportProd.texto_maiusculo = true;
            this.gridExportProd.Visible = false;
            this.gridExportProd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridExportProd_CellClick);
            this.gridExportProd.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridDataError);
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "item";
            this.dataGridViewTextBoxColumn13.HeaderText = "Item";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Visible = false;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "codigo";
            this.dataGridViewTextBoxColumn14.HeaderText = "Código";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "produto";
            this.dataGridViewTextBoxColumn15.HeaderText = "Produto";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 200;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "item";
            this.dataGridViewTextBoxColumn16.HeaderText = "item";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "codigo";
            this.dataGridViewTextBoxColumn17.HeaderText = "codigo";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "produto";
            this.dataGridViewTextBoxColumn18.HeaderText = "produto";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // gridExportacao
            // 
            this.gridExportacao.AllowUserToAddRows = false;
            this.gridExportacao.AllowUserToDeleteRows = false;
            this.gridExportacao.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.AliceBlue;
            this.gridExportacao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.gridExportacao.AutoGenerateColumns = false;
            this.gridExportacao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridExportacao.BackgroundColor = System.Drawing.Color.White;
            this.gridExportacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridExportacao.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridExportacao.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridExportacao.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridExportacao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.gridExportacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridExportacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRemExp,
            this.nDrawDataGridViewTextBoxColumn,
            this.nREDataGridViewTextBoxColumn,
            this.chNFeDataGridViewTextBoxColumn,
            this.qExportDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn19});
            this.gridExportacao.DataSource = this.bsExportacao;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridExportacao.DefaultCellStyle = dataGridViewCellStyle18;
            this.gridExportacao.EnableHeadersVisualStyles = false;
            this.gridExportacao.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridExportacao.Location = new System.Drawing.Point(346, 36);
            this.gridExportacao.Name = "gridExportacao";
            this.gridExportacao.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridExportacao.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridExportacao.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.gridExportacao.RowHeadersWidth = 23;
            this.gridExportacao.Size = new System.Drawing.Size(608, 165);
            this.gridExportacao.TabIndex = 251;
            this.gridExportacao.texto_maiusculo = true;
            this.gridExportacao.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridExportacao_CellClick);
            this.gridExportacao.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridExportacao_CellValidating);
            this.gridExportacao.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridDataError);
            this.gridExportacao.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridExportacao_EditingControlShowing);
            // 
            // colRemExp
            // 
            this.colRemExp.FillWeight = 20F;
            this.colRemExp.HeaderText = "";
            this.colRemExp.Image = ((System.Drawing.Image)(resources.GetObject("colRemExp.Image")));
            this.colRemExp.Name = "colRemExp";
            this.colRemExp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRemExp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // nDrawDataGridViewTextBoxColumn
            // 
            this.nDrawDataGridViewTextBoxColumn.DataPropertyName = "nDraw";
            this.nDrawDataGridViewTextBoxColumn.HeaderText = "Nº Drawback";
            this.nDrawDataGridViewTextBoxColumn.MaxInputLength = 11;
            this.nDrawDataGridViewTextBoxColumn.Name = "nDrawDataGridViewTextBoxColumn";
            // 
            // nREDataGridViewTextBoxColumn
            // 
            this.nREDataGridViewTextBoxColumn.DataPropertyName = "nRE";
            this.nREDataGridViewTextBoxColumn.HeaderText = "Nº Reg Exp.";
            this.nREDataGridViewTextBoxColumn.MaxInputLength = 12;
            this.nREDataGridViewTextBoxColumn.Name = "nREDataGridViewTextBoxColumn";
            // 
            // chNFeDataGridViewTextBoxColumn
            // 
            this.chNFeDataGridViewTextBoxColumn.DataPropertyName = "chNFe";
            this.chNFeDataGridViewTextBoxColumn.FillWeight = 200F;
            this.chNFeDataGridViewTextBoxColumn.HeaderText = "Chave Acesso Exp.";
            this.chNFeDataGridViewTextBoxColumn.MaxInputLength = 44;
            this.chNFeDataGridViewTextBoxColumn.Name = "chNFeDataGridViewTextBoxColumn";
            // 
            // qExportDataGridViewTextBoxColumn
            // 
            this.qExportDataGridViewTextBoxColumn.DataPropertyName = "qExport";
            dataGridViewCellStyle20.Format = "N4";
            dataGridViewCellStyle20.NullValue = "0";
            this.qExportDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle20;
            this.qExportDataGridViewTextBoxColumn.HeaderText = "Qtde Itens";
            this.qExportDataGridViewTextBoxColumn.MaxInputLength = 16;
            this.qExportDataGridViewTextBoxColumn.Name = "qExportDataGridViewTextBoxColumn";
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "item_produto";
            this.dataGridViewTextBoxColumn19.HeaderText = "item_produto";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.Visible = false;
            // 
            // bsExportacao
            // 
            this.bsExportacao.DataMember = "dtExportacao";
            this.bsExportacao.DataSource = this.dsManual;
            // 
            // txtExpLocalDespacho
            // 
            this.txtExpLocalDespacho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpLocalDespacho.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExpLocalDespacho.ForeColor = System.Drawing.Color.Navy;
            this.txtExpLocalDespacho.Location = new System.Drawing.Point(673, 215);
            this.txtExpLocalDespacho.MaxLength = 60;
            this.txtExpLocalDespacho.Multiline = true;
            this.txtExpLocalDespacho.Name = "txtExpLocalDespacho";
            this.txtExpLocalDespacho.Size = new System.Drawing.Size(282, 41);
            this.txtExpLocalDespacho.TabIndex = 249;
            this.txtExpLocalDespacho.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(673, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 250;
            this.label1.Text = "Local de Despacho";
            // 
            // ckPorProdExp
            // 
            this.ckPorProdExp.AutoSize = true;
            this.ckPorProdExp.BackColor = System.Drawing.Color.Transparent;
            this.ckPorProdExp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckPorProdExp.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckPorProdExp.Location = new System.Drawing.Point(751, 15);
            this.ckPorProdExp.Name = "ckPorProdExp";
            this.ckPorProdExp.Size = new System.Drawing.Size(103, 17);
            this.ckPorProdExp.TabIndex = 248;
            this.ckPorProdExp.Text = "Por Produto";
            this.ckPorProdExp.UseVisualStyleBackColor = false;
            this.ckPorProdExp.Click += new System.EventHandler(this.ckPorProdExp_Click);
            // 
            // btnAddExp
            // 
            this.btnAddExp.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAddExp.BackColor = System.Drawing.Color.Transparent;
            this.btnAddExp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddExp.Image = ((System.Drawing.Image)(resources.GetObject("btnAddExp.Image")));
            this.btnAddExp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddExp.Location = new System.Drawing.Point(860, 15);
            this.btnAddExp.Name = "btnAddExp";
            this.btnAddExp.PressedButton = false;
            this.btnAddExp.Size = new System.Drawing.Size(95, 18);
            this.btnAddExp.TabIndex = 246;
            this.btnAddExp.Text = "Adicionar";
            this.btnAddExp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddExp.Click += new System.EventHandler(this.btnAddExp_Click);
            // 
            // txtLocalEmbarqueExp
            // 
            this.txtLocalEmbarqueExp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLocalEmbarqueExp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalEmbarqueExp.ForeColor = System.Drawing.Color.Navy;
            this.txtLocalEmbarqueExp.Location = new System.Drawing.Point(339, 215);
            this.txtLocalEmbarqueExp.MaxLength = 60;
            this.txtLocalEmbarqueExp.Multiline = true;
            this.txtLocalEmbarqueExp.Name = "txtLocalEmbarqueExp";
            this.txtLocalEmbarqueExp.Size = new System.Drawing.Size(282, 41);
            this.txtLocalEmbarqueExp.TabIndex = 229;
            this.txtLocalEmbarqueExp.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.BackColor = System.Drawing.Color.Transparent;
            this.label83.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label83.Location = new System.Drawing.Point(339, 199);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(279, 13);
            this.label83.TabIndex = 230;
            this.label83.Text = "*Local onde ocorrerá o Embarque dos produtos";
            // 
            // cbUfEmbarqueExp
            // 
            this.cbUfEmbarqueExp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cbUfEmbarqueExp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUfEmbarqueExp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUfEmbarqueExp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUfEmbarqueExp.ForeColor = System.Drawing.Color.Navy;
            this.cbUfEmbarqueExp.FormattingEnabled = true;
            this.cbUfEmbarqueExp.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbUfEmbarqueExp.Location = new System.Drawing.Point(273, 214);
            this.cbUfEmbarqueExp.Name = "cbUfEmbarqueExp";
            this.cbUfEmbarqueExp.Size = new System.Drawing.Size(45, 21);
            this.cbUfEmbarqueExp.TabIndex = 227;
            this.cbUfEmbarqueExp.Click += new System.EventHandler(this.cbUfEmbarqueExp_Click);
            this.cbUfEmbarqueExp.Validating += new System.ComponentModel.CancelEventHandler(this.ChamandoValidacao_Validating);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.BackColor = System.Drawing.Color.Transparent;
            this.label94.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label94.Location = new System.Drawing.Point(10, 217);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(262, 13);
            this.label94.TabIndex = 228;
            this.label94.Text = "UF onde ocorrerá o Embarque dos produtos:";
            // 
            // pnExportTopo
            // 
            this.pnExportTopo.BackColor = System.Drawing.Color.SaddleBrown;
            this.pnExportTopo.Controls.Add(this.ckExportacao);
            this.pnExportTopo.Controls.Add(this.label2);
            this.pnExportTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnExportTopo.Location = new System.Drawing.Point(0, 0);
            this.pnExportTopo.Name = "pnExportTopo";
            this.pnExportTopo.Size = new System.Drawing.Size(978, 30);
            this.pnExportTopo.TabIndex = 194;
            // 
            // ckExportacao
            // 
            this.ckExportacao.AutoSize = true;
            this.ckExportacao.BackColor = System.Drawing.Color.Transparent;
            this.ckExportacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckExportacao.ForeColor = System.Drawing.Color.White;
            this.ckExportacao.Location = new System.Drawing.Point(7, 7);
            this.ckExportacao.Name = "ckExportacao";
            this.ckExportacao.Size = new System.Drawing.Size(197, 17);
            this.ckExportacao.TabIndex = 187;
            this.ckExportacao.Text = "Emitir Nota de Exportação";
            this.ckExportacao.UseVisualStyleBackColor = false;
            this.ckExportacao.Click += new System.EventHandler(this.ckExportacao_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(430, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "EXPORTAÇÃO";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Informação";
            // 
            // Nt_02_30
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 645);
            this.Controls.Add(this.pnExportacao);
            this.Controls.Add(this.pnImportacao);
            this.Controls.Add(this.pnTopoImport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Nt_02_30";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.pnTopoImport.ResumeLayout(false);
            this.pnTopoImport.PerformLayout();
            this.pnImportacao.ResumeLayout(false);
            this.gpDI.ResumeLayout(false);
            this.gpDI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridImportProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImportacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAdicoesImp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExportacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVeiculoTransp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReboqueTransp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVolumes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLacre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImportProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridImportacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportacao)).EndInit();
            this.gpValoresImportacao.ResumeLayout(false);
            this.gpValoresImportacao.PerformLayout();
            this.pnExportacao.ResumeLayout(false);
            this.gpExportacao.ResumeLayout(false);
            this.gpExportacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExportProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExportacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsExportacao)).EndInit();
            this.pnExportTopo.ResumeLayout(false);
            this.pnExportTopo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.CheckBox ckImportacao;
        private System.Windows.Forms.Label label115;
        public System.Windows.Forms.CheckBox ckPorProdImport;
        public Meus_Controles.Button_2 btnAddImportacao;
        public Meus_Controles.TextBox_Monetario txtValorTotalII;
        private System.Windows.Forms.Label label81;
        public Meus_Controles.TextBox_Monetario txtValBaseImp;
        public Meus_Controles.TextBox_Monetario txtValIOF;
        public Meus_Controles.TextBox_Monetario txtDespAduaneiras;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label118;
        public Meus_Controles.TextBox_global txtExpLocalDespacho;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.CheckBox ckPorProdExp;
        public Meus_Controles.Button_2 btnAddExp;
        public Meus_Controles.TextBox_global txtLocalEmbarqueExp;
        private System.Windows.Forms.Label label83;
        public System.Windows.Forms.ComboBox cbUfEmbarqueExp;
        private System.Windows.Forms.Label label94;
        public System.Windows.Forms.CheckBox ckExportacao;
        private System.Windows.Forms.Label label2;
        public System.Data.DataSet dsManual;
        public System.Data.DataTable dtImportacao;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn57;
        private System.Data.DataColumn dataColumn58;
        private System.Data.DataColumn dataColumn59;
        private System.Data.DataColumn dataColumn60;
        private System.Data.DataColumn dataColumn65;
        private System.Data.DataColumn dataColumn66;
        private System.Data.DataColumn dataColumn67;
        private System.Data.DataColumn dataColumn69;
        private System.Data.DataColumn dataColumn71;
        public System.Data.DataTable dtAdicoesImp;
        private System.Data.DataColumn dataColumn68;
        private System.Data.DataColumn dataColumn77;
        private System.Data.DataColumn dataColumn78;
        private System.Data.DataColumn dataColumn79;
        private System.Data.DataColumn dataColumn80;
        private System.Data.DataColumn dataColumn70;
        public System.Data.DataTable dtExportacao;
        private System.Data.DataColumn dataColumn180;
        private System.Data.DataColumn dataColumn182;
        private System.Data.DataColumn dataColumn183;
        private System.Data.DataColumn dataColumn184;
        private System.Data.DataColumn dataColumn86;
        public System.Data.DataTable dtVeiculoTransp;
        private System.Data.DataColumn dataColumn195;
        private System.Data.DataColumn dataColumn196;
        private System.Data.DataColumn dataColumn197;
        public System.Data.DataTable dtReboqueTransp;
        private System.Data.DataColumn dataColumn198;
        private System.Data.DataColumn dataColumn199;
        private System.Data.DataColumn dataColumn200;
        private System.Data.DataColumn dataColumn201;
        private System.Data.DataColumn dataColumn202;
        public System.Data.DataTable dtVolumes;
        private System.Data.DataColumn dataColumn203;
        private System.Data.DataColumn dataColumn204;
        private System.Data.DataColumn dataColumn205;
        private System.Data.DataColumn dataColumn206;
        private System.Data.DataColumn dataColumn207;
        private System.Data.DataColumn dataColumn208;
        public System.Data.DataTable dtLacre;
        private System.Data.DataColumn dataColumn209;
        public System.Data.DataTable dtImportProdutos;
        private System.Data.DataColumn dataColumn72;
        private System.Data.DataColumn dataColumn81;
        private System.Data.DataColumn dataColumn85;
        public Meus_Controles.Grid3 gridImportProd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn produtoDataGridViewTextBoxColumn;
        public Meus_Controles.Grid3 gridImportacao;
        private System.Windows.Forms.DataGridViewImageColumn colExcImp;
        private System.Windows.Forms.DataGridViewImageColumn colAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn nDIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dDIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xLocDesembDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn uFDesembDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dDesembDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn tpViaTranspDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vAFRMMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn tpIntermedioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNPJDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn uFTerceiroDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cExportadorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_produto;
        public Meus_Controles.Grid3 gridExportProd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        public Meus_Controles.Grid3 gridExportacao;
        private System.Windows.Forms.DataGridViewImageColumn colRemExp;
        private System.Windows.Forms.DataGridViewTextBoxColumn nDrawDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nREDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chNFeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qExportDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        public System.Windows.Forms.Panel pnTopoImport;
        public System.Windows.Forms.Panel pnImportacao;
        public System.Windows.Forms.Panel pnExportacao;
        public System.Windows.Forms.Panel pnExportTopo;
        public System.Windows.Forms.BindingSource bsImpProd;
        public System.Windows.Forms.BindingSource bsExportacao;
        public System.Windows.Forms.BindingSource bsImportacao;
        public Meus_Controles.GroupBoxCustom gpDI;
        public Meus_Controles.GroupBoxCustom gpValoresImportacao;
        private System.Windows.Forms.ToolTip toolTip1;
        public Meus_Controles.TextBox_Monetario txtPercII;
        private System.Windows.Forms.Label label3;
        public Meus_Controles.Button_2 btnCalcularII;
        public Meus_Controles.GroupBoxCustom gpExportacao;
    }
}
