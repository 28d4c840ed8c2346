namespace financeiro
{
    partial class Fi_02_04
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_02_04));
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
            this.pnDesconto = new System.Windows.Forms.Panel();
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.cbContaContabilDesconto = new System.Windows.Forms.ComboBox();
            this.ds = new System.Data.DataSet();
            this.dtContaContabilDesconto = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dtContaContabilJuros = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dtOperadora = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dtContaContabilDescontoOperadora = new System.Data.DataTable();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dtOperadora1 = new System.Data.DataTable();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.txt_percentual_desconto = new Meus_Controles.TextBox_global();
            this.label1 = new System.Windows.Forms.Label();
            this.pnJuros = new System.Windows.Forms.Panel();
            this.groupBoxCustom3 = new Meus_Controles.GroupBoxCustom();
            this.cbContaContabilJuros = new System.Windows.Forms.ComboBox();
            this.groupBoxCustom4 = new Meus_Controles.GroupBoxCustom();
            this.txt_percentual_juros = new Meus_Controles.TextBox_global();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSalvarConfiguracoes = new System.Windows.Forms.ToolStripButton();
            this.rbAtivar = new System.Windows.Forms.RadioButton();
            this.rbDesativar = new System.Windows.Forms.RadioButton();
            this.pnOperadora = new System.Windows.Forms.Panel();
            this.groupBoxCustom5 = new Meus_Controles.GroupBoxCustom();
            this.cbContaContabilDescontoOperadora = new System.Windows.Forms.ComboBox();
            this.grid_desconto_operadora_cartao = new Meus_Controles.Grid3();
            this.bsOperadora = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btn_add_operadora = new System.Windows.Forms.ToolStripButton();
            this.dataColumn18 = new System.Data.DataColumn();
            this.excluir = new System.Windows.Forms.DataGridViewImageColumn();
            this.cgc_cic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.combo_nome = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.percentual_debito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.percentual_credito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.percentual_credito_avista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnDesconto.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContaContabilDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContaContabilJuros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOperadora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContaContabilDescontoOperadora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOperadora1)).BeginInit();
            this.groupBoxCustom1.SuspendLayout();
            this.pnJuros.SuspendLayout();
            this.groupBoxCustom3.SuspendLayout();
            this.groupBoxCustom4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnOperadora.SuspendLayout();
            this.groupBoxCustom5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_desconto_operadora_cartao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperadora)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(118, 18);
            this.label_Controles.Text = "CONFIGURAÇÕES";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(645, 45);
            // 
            // pnDesconto
            // 
            this.pnDesconto.BackColor = System.Drawing.Color.Gainsboro;
            this.pnDesconto.Controls.Add(this.groupBoxCustom2);
            this.pnDesconto.Controls.Add(this.groupBoxCustom1);
            this.pnDesconto.Controls.Add(this.label1);
            this.pnDesconto.Location = new System.Drawing.Point(0, 78);
            this.pnDesconto.Name = "pnDesconto";
            this.pnDesconto.Size = new System.Drawing.Size(645, 109);
            this.pnDesconto.TabIndex = 3;
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.cbContaContabilDesconto);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "Conta Contábil de Desconto";
            this.groupBoxCustom2.Location = new System.Drawing.Point(179, 49);
            this.groupBoxCustom2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 10;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 3;
            this.groupBoxCustom2.Size = new System.Drawing.Size(453, 56);
            this.groupBoxCustom2.TabIndex = 4028;
            // 
            // cbContaContabilDesconto
            // 
            this.cbContaContabilDesconto.BackColor = System.Drawing.Color.Gainsboro;
            this.cbContaContabilDesconto.DataSource = this.ds;
            this.cbContaContabilDesconto.DisplayMember = "dtContaContabilDesconto.descricao";
            this.cbContaContabilDesconto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContaContabilDesconto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbContaContabilDesconto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbContaContabilDesconto.ForeColor = System.Drawing.Color.Firebrick;
            this.cbContaContabilDesconto.FormattingEnabled = true;
            this.cbContaContabilDesconto.Location = new System.Drawing.Point(20, 28);
            this.cbContaContabilDesconto.Margin = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.cbContaContabilDesconto.Name = "cbContaContabilDesconto";
            this.cbContaContabilDesconto.Size = new System.Drawing.Size(410, 21);
            this.cbContaContabilDesconto.TabIndex = 217;
            this.cbContaContabilDesconto.ValueMember = "dtContaContabilDesconto.auxiliar";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtContaContabilDesconto,
            this.dtContaContabilJuros,
            this.dtOperadora,
            this.dtContaContabilDescontoOperadora,
            this.dtOperadora1});
            // 
            // dtContaContabilDesconto
            // 
            this.dtContaContabilDesconto.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4,
            this.dataColumn5});
            this.dtContaContabilDesconto.TableName = "dtContaContabilDesconto";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "auxiliar";
            this.dataColumn4.DataType = typeof(long);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "descricao";
            // 
            // dtContaContabilJuros
            // 
            this.dtContaContabilJuros.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7});
            this.dtContaContabilJuros.TableName = "dtContaContabilJuros";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "auxiliar";
            this.dataColumn6.DataType = typeof(long);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "descricao";
            // 
            // dtOperadora
            // 
            this.dtOperadora.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn17,
            this.dataColumn18});
            this.dtOperadora.TableName = "dtOperadora";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "record_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "cgc_cic";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "nome";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "percentual_debito";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "percentual_credito";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "combo_nome";
            // 
            // dtContaContabilDescontoOperadora
            // 
            this.dtContaContabilDescontoOperadora.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn10,
            this.dataColumn11});
            this.dtContaContabilDescontoOperadora.TableName = "dtContaContabilDescontoOperadora";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "auxiliar";
            this.dataColumn10.DataType = typeof(long);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "descricao";
            // 
            // dtOperadora1
            // 
            this.dtOperadora1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16});
            this.dtOperadora1.TableName = "dtOperadora1";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "record_id";
            this.dataColumn12.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "cgc_cic";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "nome";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "percentual_debito";
            this.dataColumn15.DataType = typeof(double);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "percentual_credito";
            this.dataColumn16.DataType = typeof(double);
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.txt_percentual_desconto);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "% Desconto";
            this.groupBoxCustom1.Location = new System.Drawing.Point(13, 49);
            this.groupBoxCustom1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(158, 56);
            this.groupBoxCustom1.TabIndex = 4027;
            // 
            // txt_percentual_desconto
            // 
            this.txt_percentual_desconto.BackColor = System.Drawing.Color.SkyBlue;
            this.txt_percentual_desconto.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_percentual_desconto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_percentual_desconto.ForeColor = System.Drawing.Color.Firebrick;
            this.txt_percentual_desconto.Location = new System.Drawing.Point(23, 28);
            this.txt_percentual_desconto.Name = "txt_percentual_desconto";
            this.txt_percentual_desconto.Size = new System.Drawing.Size(109, 21);
            this.txt_percentual_desconto.TabIndex = 4029;
            this.txt_percentual_desconto.Text = "0,00";
            this.txt_percentual_desconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_percentual_desconto.Tipo = Meus_Controles.TextBox_global.TipoValida.Decimal;
            this.txt_percentual_desconto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_percentual_desconto_KeyPress);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(645, 46);
            this.label1.TabIndex = 3;
            this.label1.Text = "Aplicação de percentual de desconto para título lançado à receber ,até a data de vencimento  Essa aplicação será válida apenas para título à receber não lançado como cartão de débito e/ou crédito";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnJuros
            // 
            this.pnJuros.BackColor = System.Drawing.Color.Gainsboro;
            this.pnJuros.Controls.Add(this.groupBoxCustom3);
            this.pnJuros.Controls.Add(this.groupBoxCustom4);
            this.pnJuros.Controls.Add(this.label2);
            this.pnJuros.Location = new System.Drawing.Point(0, 191);
            this.pnJuros.Name = "pnJuros";
            this.pnJuros.Size = new System.Drawing.Size(645, 109);
            this.pnJuros.TabIndex = 4;
            // 
            // groupBoxCustom3
            // 
            this.groupBoxCustom3.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom3.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.BorderThickness = 1F;
            this.groupBoxCustom3.Controls.Add(this.cbContaContabilJuros);
            this.groupBoxCustom3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.GroupImage = null;
            this.groupBoxCustom3.GroupTitle = "Conta Contábil de Juros";
            this.groupBoxCustom3.Location = new System.Drawing.Point(179, 49);
            this.groupBoxCustom3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 10;
            this.groupBoxCustom3.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom3.ShadowControl = false;
            this.groupBoxCustom3.ShadowThickness = 3;
            this.groupBoxCustom3.Size = new System.Drawing.Size(453, 56);
            this.groupBoxCustom3.TabIndex = 4028;
            // 
            // cbContaContabilJuros
            // 
            this.cbContaContabilJuros.BackColor = System.Drawing.Color.Gainsboro;
            this.cbContaContabilJuros.DataSource = this.ds;
            this.cbContaContabilJuros.DisplayMember = "dtContaContabilJuros.descricao";
            this.cbContaContabilJuros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContaContabilJuros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbContaContabilJuros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbContaContabilJuros.ForeColor = System.Drawing.Color.Firebrick;
            this.cbContaContabilJuros.FormattingEnabled = true;
            this.cbContaContabilJuros.Location = new System.Drawing.Point(20, 28);
            this.cbContaContabilJuros.Margin = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.cbContaContabilJuros.Name = "cbContaContabilJuros";
            this.cbContaContabilJuros.Size = new System.Drawing.Size(410, 21);
            this.cbContaContabilJuros.TabIndex = 217;
            this.cbContaContabilJuros.ValueMember = "dtContaContabilJuros.auxiliar";
            // 
            // groupBoxCustom4
            // 
            this.groupBoxCustom4.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom4.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom4.BorderThickness = 1F;
            this.groupBoxCustom4.Controls.Add(this.txt_percentual_juros);
            this.groupBoxCustom4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom4.GroupImage = null;
            this.groupBoxCustom4.GroupTitle = "% Juros";
            this.groupBoxCustom4.Location = new System.Drawing.Point(13, 49);
            this.groupBoxCustom4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxCustom4.Name = "groupBoxCustom4";
            this.groupBoxCustom4.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom4.PaintGroupBox = false;
            this.groupBoxCustom4.RoundCorners = 10;
            this.groupBoxCustom4.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom4.ShadowControl = false;
            this.groupBoxCustom4.ShadowThickness = 3;
            this.groupBoxCustom4.Size = new System.Drawing.Size(158, 56);
            this.groupBoxCustom4.TabIndex = 4027;
            // 
            // txt_percentual_juros
            // 
            this.txt_percentual_juros.BackColor = System.Drawing.Color.White;
            this.txt_percentual_juros.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txt_percentual_juros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_percentual_juros.ForeColor = System.Drawing.Color.Firebrick;
            this.txt_percentual_juros.Location = new System.Drawing.Point(23, 28);
            this.txt_percentual_juros.Name = "txt_percentual_juros";
            this.txt_percentual_juros.Size = new System.Drawing.Size(109, 21);
            this.txt_percentual_juros.TabIndex = 4030;
            this.txt_percentual_juros.Text = "0,00";
            this.txt_percentual_juros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_percentual_juros.Tipo = Meus_Controles.TextBox_global.TipoValida.Decimal;
            this.txt_percentual_juros.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_percentual_desconto_KeyPress);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(645, 46);
            this.label2.TabIndex = 3;
            this.label2.Text = "Aplicação de percentual de juros para título lançado à receber, após a data de vencimento     Essa aplicação será válida apenas para título à receber não lançado como cartão de débito e/ou crédito";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSalvarConfiguracoes});
            this.toolStrip1.Location = new System.Drawing.Point(0, 549);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(645, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSalvarConfiguracoes
            // 
            this.btnSalvarConfiguracoes.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvarConfiguracoes.ForeColor = System.Drawing.Color.White;
            this.btnSalvarConfiguracoes.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarConfiguracoes.Image")));
            this.btnSalvarConfiguracoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSalvarConfiguracoes.Name = "btnSalvarConfiguracoes";
            this.btnSalvarConfiguracoes.Size = new System.Drawing.Size(168, 22);
            this.btnSalvarConfiguracoes.Text = "Salvar Configurações";
            this.btnSalvarConfiguracoes.Click += new System.EventHandler(this.btnSalvarConfiguracoes_Click);
            // 
            // rbAtivar
            // 
            this.rbAtivar.AutoSize = true;
            this.rbAtivar.BackColor = System.Drawing.Color.DodgerBlue;
            this.rbAtivar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAtivar.ForeColor = System.Drawing.Color.White;
            this.rbAtivar.Location = new System.Drawing.Point(240, 53);
            this.rbAtivar.Name = "rbAtivar";
            this.rbAtivar.Size = new System.Drawing.Size(65, 17);
            this.rbAtivar.TabIndex = 6;
            this.rbAtivar.TabStop = true;
            this.rbAtivar.Text = "Ativar";
            this.rbAtivar.UseVisualStyleBackColor = false;
            this.rbAtivar.CheckedChanged += new System.EventHandler(this.rbAtivar_CheckedChanged);
            // 
            // rbDesativar
            // 
            this.rbDesativar.AutoSize = true;
            this.rbDesativar.BackColor = System.Drawing.Color.DodgerBlue;
            this.rbDesativar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDesativar.ForeColor = System.Drawing.Color.White;
            this.rbDesativar.Location = new System.Drawing.Point(323, 53);
            this.rbDesativar.Name = "rbDesativar";
            this.rbDesativar.Size = new System.Drawing.Size(88, 17);
            this.rbDesativar.TabIndex = 7;
            this.rbDesativar.TabStop = true;
            this.rbDesativar.Text = "Desativar";
            this.rbDesativar.UseVisualStyleBackColor = false;
            this.rbDesativar.CheckedChanged += new System.EventHandler(this.rbDesativar_CheckedChanged);
            // 
            // pnOperadora
            // 
            this.pnOperadora.BackColor = System.Drawing.Color.Gainsboro;
            this.pnOperadora.Controls.Add(this.groupBoxCustom5);
            this.pnOperadora.Controls.Add(this.grid_desconto_operadora_cartao);
            this.pnOperadora.Controls.Add(this.label3);
            this.pnOperadora.Controls.Add(this.toolStrip2);
            this.pnOperadora.Location = new System.Drawing.Point(0, 302);
            this.pnOperadora.Name = "pnOperadora";
            this.pnOperadora.Size = new System.Drawing.Size(645, 244);
            this.pnOperadora.TabIndex = 8;
            // 
            // groupBoxCustom5
            // 
            this.groupBoxCustom5.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom5.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom5.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom5.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom5.BorderThickness = 1F;
            this.groupBoxCustom5.Controls.Add(this.cbContaContabilDescontoOperadora);
            this.groupBoxCustom5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom5.GroupImage = null;
            this.groupBoxCustom5.GroupTitle = "Conta Contábil de Desconto";
            this.groupBoxCustom5.Location = new System.Drawing.Point(6, 184);
            this.groupBoxCustom5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxCustom5.Name = "groupBoxCustom5";
            this.groupBoxCustom5.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom5.PaintGroupBox = false;
            this.groupBoxCustom5.RoundCorners = 10;
            this.groupBoxCustom5.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom5.ShadowControl = false;
            this.groupBoxCustom5.ShadowThickness = 3;
            this.groupBoxCustom5.Size = new System.Drawing.Size(636, 56);
            this.groupBoxCustom5.TabIndex = 4029;
            // 
            // cbContaContabilDescontoOperadora
            // 
            this.cbContaContabilDescontoOperadora.BackColor = System.Drawing.Color.Gainsboro;
            this.cbContaContabilDescontoOperadora.DataSource = this.ds;
            this.cbContaContabilDescontoOperadora.DisplayMember = "dtContaContabilDescontoOperadora.descricao";
            this.cbContaContabilDescontoOperadora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContaContabilDescontoOperadora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbContaContabilDescontoOperadora.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbContaContabilDescontoOperadora.ForeColor = System.Drawing.Color.Firebrick;
            this.cbContaContabilDescontoOperadora.FormattingEnabled = true;
            this.cbContaContabilDescontoOperadora.Location = new System.Drawing.Point(20, 28);
            this.cbContaContabilDescontoOperadora.Margin = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.cbContaContabilDescontoOperadora.Name = "cbContaContabilDescontoOperadora";
            this.cbContaContabilDescontoOperadora.Size = new System.Drawing.Size(583, 21);
            this.cbContaContabilDescontoOperadora.TabIndex = 217;
            this.cbContaContabilDescontoOperadora.ValueMember = "dtContaContabilDescontoOperadora.auxiliar";
            // 
            // grid_desconto_operadora_cartao
            // 
            this.grid_desconto_operadora_cartao.AllowUserToAddRows = false;
            this.grid_desconto_operadora_cartao.AllowUserToDeleteRows = false;
            this.grid_desconto_operadora_cartao.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_desconto_operadora_cartao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_desconto_operadora_cartao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grid_desconto_operadora_cartao.AutoGenerateColumns = false;
            this.grid_desconto_operadora_cartao.BackgroundColor = System.Drawing.Color.White;
            this.grid_desconto_operadora_cartao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_desconto_operadora_cartao.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_desconto_operadora_cartao.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_desconto_operadora_cartao.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_desconto_operadora_cartao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid_desconto_operadora_cartao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_desconto_operadora_cartao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.excluir,
            this.cgc_cic,
            this.nome,
            this.combo_nome,
            this.percentual_debito,
            this.percentual_credito,
            this.percentual_credito_avista,
            this.record_id});
            this.grid_desconto_operadora_cartao.colunas_decimais = null;
            this.grid_desconto_operadora_cartao.colunas_numerico = null;
            this.grid_desconto_operadora_cartao.DataSource = this.bsOperadora;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_desconto_operadora_cartao.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid_desconto_operadora_cartao.EnableHeadersVisualStyles = false;
            this.grid_desconto_operadora_cartao.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_desconto_operadora_cartao.Location = new System.Drawing.Point(4, 75);
            this.grid_desconto_operadora_cartao.Name = "grid_desconto_operadora_cartao";
            this.grid_desconto_operadora_cartao.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_desconto_operadora_cartao.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_desconto_operadora_cartao.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid_desconto_operadora_cartao.RowHeadersVisible = false;
            this.grid_desconto_operadora_cartao.RowHeadersWidth = 23;
            this.grid_desconto_operadora_cartao.Size = new System.Drawing.Size(638, 103);
            this.grid_desconto_operadora_cartao.TabIndex = 257;
            this.grid_desconto_operadora_cartao.texto_maiusculo = true;
            this.grid_desconto_operadora_cartao.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_desconto_operadora_cartao_CellClick);
            this.grid_desconto_operadora_cartao.CurrentCellDirtyStateChanged += new System.EventHandler(this.grid_desconto_operadora_cartao_CurrentCellDirtyStateChanged);
            this.grid_desconto_operadora_cartao.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_desconto_operadora_cartao_DataError);
            // 
            // bsOperadora
            // 
            this.bsOperadora.DataMember = "dtOperadora";
            this.bsOperadora.DataSource = this.ds;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(645, 38);
            this.label3.TabIndex = 3;
            this.label3.Text = "Aplicação de percentual de desconto da operadora do cartão de débito/crédito sobre o título proveniente de venda ou não";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_add_operadora});
            this.toolStrip2.Location = new System.Drawing.Point(2, 51);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(641, 25);
            this.toolStrip2.TabIndex = 9;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btn_add_operadora
            // 
            this.btn_add_operadora.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_add_operadora.ForeColor = System.Drawing.Color.White;
            this.btn_add_operadora.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_operadora.Image")));
            this.btn_add_operadora.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_add_operadora.Name = "btn_add_operadora";
            this.btn_add_operadora.Size = new System.Drawing.Size(232, 22);
            this.btn_add_operadora.Text = "Adicionar Operadora de Cartão";
            this.btn_add_operadora.ToolTipText = "Clique aqui para adicionar uma ou mais operadoras";
            this.btn_add_operadora.Click += new System.EventHandler(this.btn_add_operadora_Click);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "percentual_credito_avista";
            // 
            // excluir
            // 
            this.excluir.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.excluir.DataPropertyName = "excluir";
            this.excluir.HeaderText = "";
            this.excluir.Image = ((System.Drawing.Image)(resources.GetObject("excluir.Image")));
            this.excluir.Name = "excluir";
            this.excluir.Width = 5;
            // 
            // cgc_cic
            // 
            this.cgc_cic.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cgc_cic.DataPropertyName = "cgc_cic";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Firebrick;
            this.cgc_cic.DefaultCellStyle = dataGridViewCellStyle5;
            this.cgc_cic.HeaderText = "CNPJ / CPF";
            this.cgc_cic.Name = "cgc_cic";
            this.cgc_cic.ReadOnly = true;
            // 
            // nome
            // 
            this.nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nome.DataPropertyName = "nome";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Firebrick;
            this.nome.DefaultCellStyle = dataGridViewCellStyle6;
            this.nome.HeaderText = "Razão Social / Nome da Operadora";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // combo_nome
            // 
            this.combo_nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.combo_nome.DataPropertyName = "combo_nome";
            this.combo_nome.DataSource = this.ds;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Firebrick;
            this.combo_nome.DefaultCellStyle = dataGridViewCellStyle7;
            this.combo_nome.DisplayMember = "dtOperadora1.nome";
            this.combo_nome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_nome.HeaderText = "Selecione a Operadora";
            this.combo_nome.Name = "combo_nome";
            // 
            // percentual_debito
            // 
            this.percentual_debito.DataPropertyName = "percentual_debito";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Firebrick;
            this.percentual_debito.DefaultCellStyle = dataGridViewCellStyle8;
            this.percentual_debito.HeaderText = "% Débito";
            this.percentual_debito.Name = "percentual_debito";
            // 
            // percentual_credito
            // 
            this.percentual_credito.DataPropertyName = "percentual_credito";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Firebrick;
            this.percentual_credito.DefaultCellStyle = dataGridViewCellStyle9;
            this.percentual_credito.HeaderText = "% Crédito";
            this.percentual_credito.Name = "percentual_credito";
            // 
            // percentual_credito_avista
            // 
            this.percentual_credito_avista.DataPropertyName = "percentual_credito_avista";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Firebrick;
            this.percentual_credito_avista.DefaultCellStyle = dataGridViewCellStyle10;
            this.percentual_credito_avista.HeaderText = "% Crédito à Vista";
            this.percentual_credito_avista.Name = "percentual_credito_avista";
            this.percentual_credito_avista.Width = 108;
            // 
            // record_id
            // 
            this.record_id.DataPropertyName = "record_id";
            this.record_id.HeaderText = "record_id";
            this.record_id.Name = "record_id";
            this.record_id.Visible = false;
            // 
            // Fi_02_04
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 574);
            this.Controls.Add(this.pnOperadora);
            this.Controls.Add(this.rbDesativar);
            this.Controls.Add(this.rbAtivar);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pnJuros);
            this.Controls.Add(this.pnDesconto);
            this.Name = "Fi_02_04";
            this.Shown += new System.EventHandler(this.Fi_02_04_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.pnDesconto, 0);
            this.Controls.SetChildIndex(this.pnJuros, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.rbAtivar, 0);
            this.Controls.SetChildIndex(this.rbDesativar, 0);
            this.Controls.SetChildIndex(this.pnOperadora, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnDesconto.ResumeLayout(false);
            this.groupBoxCustom2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContaContabilDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContaContabilJuros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOperadora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContaContabilDescontoOperadora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOperadora1)).EndInit();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.pnJuros.ResumeLayout(false);
            this.groupBoxCustom3.ResumeLayout(false);
            this.groupBoxCustom4.ResumeLayout(false);
            this.groupBoxCustom4.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnOperadora.ResumeLayout(false);
            this.groupBoxCustom5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_desconto_operadora_cartao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperadora)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.bsOperadora.DataMember = "dtOperadora";
            // Combos bound to the table itself (Mono lists a DataSet itself for a "table.column" member)
            this.cbContaContabilDesconto.DataSource = this.ds.Tables["dtContaContabilDesconto"];
            this.cbContaContabilDesconto.DisplayMember = "descricao";
            this.cbContaContabilDesconto.ValueMember = "auxiliar";
            this.cbContaContabilDescontoOperadora.DataSource = this.ds.Tables["dtContaContabilDescontoOperadora"];
            this.cbContaContabilDescontoOperadora.DisplayMember = "descricao";
            this.cbContaContabilDescontoOperadora.ValueMember = "auxiliar";
            this.cbContaContabilJuros.DataSource = this.ds.Tables["dtContaContabilJuros"];
            this.cbContaContabilJuros.DisplayMember = "descricao";
            this.cbContaContabilJuros.ValueMember = "auxiliar";
        }

        private System.Windows.Forms.Panel pnDesconto;
        public System.Windows.Forms.Label label1;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        public System.Windows.Forms.ComboBox cbContaContabilDesconto;
        private System.Windows.Forms.Panel pnJuros;
        private Meus_Controles.GroupBoxCustom groupBoxCustom3;
        public System.Windows.Forms.ComboBox cbContaContabilJuros;
        private Meus_Controles.GroupBoxCustom groupBoxCustom4;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSalvarConfiguracoes;
        private System.Data.DataSet ds;
        public System.Data.DataTable dtContaContabilDesconto;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        public System.Data.DataTable dtContaContabilJuros;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        public System.Windows.Forms.RadioButton rbAtivar;
        public System.Windows.Forms.RadioButton rbDesativar;
        private System.Windows.Forms.Panel pnOperadora;
        public System.Windows.Forms.Label label3;
        public Meus_Controles.Grid3 grid_desconto_operadora_cartao;
        private Meus_Controles.GroupBoxCustom groupBoxCustom5;
        public System.Windows.Forms.ComboBox cbContaContabilDescontoOperadora;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        public System.Data.DataTable dtOperadora;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        public System.Data.DataTable dtContaContabilDescontoOperadora;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btn_add_operadora;
        private System.Windows.Forms.BindingSource bsOperadora;
        private System.Data.DataTable dtOperadora1;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        public Meus_Controles.TextBox_global txt_percentual_desconto;
        public Meus_Controles.TextBox_global txt_percentual_juros;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Windows.Forms.DataGridViewImageColumn excluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn cgc_cic;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome;
        private System.Windows.Forms.DataGridViewComboBoxColumn combo_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn percentual_debito;
        private System.Windows.Forms.DataGridViewTextBoxColumn percentual_credito;
        private System.Windows.Forms.DataGridViewTextBoxColumn percentual_credito_avista;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_id;
    }
}
