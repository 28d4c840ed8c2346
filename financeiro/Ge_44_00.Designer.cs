namespace financeiro
{
    partial class Ge_44_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_44_00));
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
            this.grid_lanc_padrao = new Meus_Controles.Grid3();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debitar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creditar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas(this.components);
            this.lbl_fecha_panel_padrao = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lanc_padraoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.combo_aux_debitar = new System.Windows.Forms.ComboBox();
            this.sub_debtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.TipoHistorico = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.ContaDebito = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.SubContaDebito = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.ContaCredito = new System.Data.DataTable();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.SubContaCredito = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dsCentroCusto = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dsGrupos = new System.Data.DataTable();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_debitar = new System.Windows.Forms.ComboBox();
            this.ContaDebitoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbFiltraDeb = new System.Windows.Forms.ComboBox();
            this.grupos1bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.combo_aux_creditar = new System.Windows.Forms.ComboBox();
            this.subCreditoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.combo_creditar = new System.Windows.Forms.ComboBox();
            this.ContaCreditoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbFiltraCred = new System.Windows.Forms.ComboBox();
            this.grupos2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.painel_com_bordas2 = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.painel_com_bordas3 = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel_part_dupla = new System.Windows.Forms.Panel();
            this.btn_importar = new Meus_Controles.BotaoGrad2(this.components);
            this.cb_planilha = new System.Windows.Forms.ComboBox();
            this.lbl_planilha = new System.Windows.Forms.Label();
            this.btn_importar_excel = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_lancar = new Meus_Controles.BotaoGrad2(this.components);
            this.Txt_Complemento = new System.Windows.Forms.TextBox();
            this.txtLancamentoPadrao = new System.Windows.Forms.MaskedTextBox();
            this.btnPesquisaPadrao = new Meus_Controles.Button_2();
            this.Txt_Valor = new Meus_Controles.TextBox_Monetario();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.date_inicio = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_lanc_padrao = new System.Windows.Forms.Panel();
            this.dts3 = new dataset.dts3();
            this.dts1 = new dataset.dts1();
            this.grid31 = new Meus_Controles.Grid3();
            this.remover = new System.Windows.Forms.DataGridViewImageColumn();
            this.data_lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coluna_debitar = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.coluna_creditar = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.coluna_valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complemento_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.centro_custo = new System.Windows.Forms.DataGridViewButtonColumn();
            this.erro = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.id_lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mensagem_erro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lancamentosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btn_finalizar = new Meus_Controles.BotaoGrad2(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lanc_padrao)).BeginInit();
            this.painel_com_bordas1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lanc_padraoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sub_debtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoHistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContaDebito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubContaDebito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContaCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubContaCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCentroCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContaDebitoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupos1bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCreditoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContaCreditoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupos2BindingSource)).BeginInit();
            this.painel_com_bordas2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.painel_com_bordas3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel_part_dupla.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel_lanc_padrao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lancamentosBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(1025, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(734, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(236, 18);
            this.label_Controles.Text = "LANÇAMENTOS DE PARTIDA DUPLA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(679, 10);
            this.checkBox_controles.Visible = false;
            // 
            // grid_lanc_padrao
            // 
            this.grid_lanc_padrao.AllowUserToAddRows = false;
            this.grid_lanc_padrao.AllowUserToDeleteRows = false;
            this.grid_lanc_padrao.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_lanc_padrao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_lanc_padrao.BackgroundColor = System.Drawing.Color.White;
            this.grid_lanc_padrao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_lanc_padrao.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_lanc_padrao.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_lanc_padrao.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_lanc_padrao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid_lanc_padrao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_lanc_padrao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.descricao,
            this.Debitar,
            this.Creditar});
            this.grid_lanc_padrao.colunas_decimais = null;
            this.grid_lanc_padrao.colunas_numerico = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_lanc_padrao.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid_lanc_padrao.EnableHeadersVisualStyles = false;
            this.grid_lanc_padrao.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_lanc_padrao.Location = new System.Drawing.Point(12, 25);
            this.grid_lanc_padrao.Name = "grid_lanc_padrao";
            this.grid_lanc_padrao.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_lanc_padrao.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_lanc_padrao.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid_lanc_padrao.RowHeadersWidth = 23;
            this.grid_lanc_padrao.Size = new System.Drawing.Size(996, 72);
            this.grid_lanc_padrao.TabIndex = 1;
            this.grid_lanc_padrao.texto_maiusculo = true;
            this.grid_lanc_padrao.Click += new System.EventHandler(this.grid_lanc_padrao_Click);
            // 
            // id
            // 
            this.id.DataPropertyName = "modelo_nota";
            this.id.HeaderText = "ID";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Width = 50;
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            this.descricao.HeaderText = "Descrição";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.Width = 150;
            // 
            // Debitar
            // 
            this.Debitar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Debitar.DataPropertyName = "debitar";
            this.Debitar.HeaderText = "Debitar(+)";
            this.Debitar.Name = "Debitar";
            this.Debitar.ReadOnly = true;
            // 
            // Creditar
            // 
            this.Creditar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Creditar.DataPropertyName = "creditar";
            this.Creditar.HeaderText = "Creditar(-)";
            this.Creditar.Name = "Creditar";
            this.Creditar.ReadOnly = true;
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Arredondamento_borda = 2;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Controls.Add(this.lbl_fecha_panel_padrao);
            this.painel_com_bordas1.Controls.Add(this.label9);
            this.painel_com_bordas1.Controls.Add(this.grid_lanc_padrao);
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point(5, 3);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size(1013, 102);
            this.painel_com_bordas1.TabIndex = 2;
            // 
            // lbl_fecha_panel_padrao
            // 
            this.lbl_fecha_panel_padrao.AutoSize = true;
            this.lbl_fecha_panel_padrao.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fecha_panel_padrao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_fecha_panel_padrao.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fecha_panel_padrao.ForeColor = System.Drawing.Color.Navy;
            this.lbl_fecha_panel_padrao.Location = new System.Drawing.Point(992, 4);
            this.lbl_fecha_panel_padrao.Name = "lbl_fecha_panel_padrao";
            this.lbl_fecha_panel_padrao.Size = new System.Drawing.Size(16, 14);
            this.lbl_fecha_panel_padrao.TabIndex = 477;
            this.lbl_fecha_panel_padrao.Text = "X";
            this.lbl_fecha_panel_padrao.Click += new System.EventHandler(this.lbl_fecha_panel_padrao_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(402, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(157, 13);
            this.label9.TabIndex = 476;
            this.label9.Text = "LANÇAMENTOS PADRÃO";
            // 
            // combo_aux_debitar
            // 
            this.combo_aux_debitar.BackColor = System.Drawing.Color.Gainsboro;
            this.combo_aux_debitar.DataSource = this.sub_debtoBindingSource;
            this.combo_aux_debitar.DisplayMember = "nome";
            this.combo_aux_debitar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_aux_debitar.Enabled = false;
            this.combo_aux_debitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_aux_debitar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_aux_debitar.ForeColor = System.Drawing.Color.DodgerBlue;
            this.combo_aux_debitar.FormattingEnabled = true;
            this.combo_aux_debitar.Location = new System.Drawing.Point(4, 68);
            this.combo_aux_debitar.Name = "combo_aux_debitar";
            this.combo_aux_debitar.Size = new System.Drawing.Size(489, 21);
            this.combo_aux_debitar.TabIndex = 43;
            this.combo_aux_debitar.ValueMember = "cliente_id";
            // 
            // sub_debtoBindingSource
            // 
            this.sub_debtoBindingSource.DataMember = "SubContaDebito";
            this.sub_debtoBindingSource.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.TipoHistorico,
            this.ContaDebito,
            this.SubContaDebito,
            this.ContaCredito,
            this.SubContaCredito,
            this.dsCentroCusto,
            this.dsGrupos});
            // 
            // TipoHistorico
            // 
            this.TipoHistorico.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.TipoHistorico.TableName = "TipoHistorico";
            this.dataColumn1.ColumnName = "item";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn2.ColumnName = "descricao";
            // 
            // ContaDebito
            // 
            this.ContaDebito.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn11,
            this.dataColumn16});
            this.ContaDebito.TableName = "ContaDebito";
            this.dataColumn3.ColumnName = "auxiliar";
            this.dataColumn3.DataType = typeof(long);
            this.dataColumn4.ColumnName = "descricao";
            this.dataColumn11.ColumnName = "sub_conta";
            this.dataColumn11.DataType = typeof(bool);
            this.dataColumn16.ColumnName = "grupo";
            this.dataColumn16.DataType = typeof(int);
            // 
            // SubContaDebito
            // 
            this.SubContaDebito.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn18});
            this.SubContaDebito.TableName = "SubContaDebito";
            this.dataColumn5.ColumnName = "record_id";
            this.dataColumn5.DataType = typeof(int);
            this.dataColumn6.ColumnName = "nome";
            this.dataColumn18.ColumnName = "cliente_id";
            this.dataColumn18.DataType = typeof(int);
            // 
            // ContaCredito
            // 
            this.ContaCredito.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn12,
            this.dataColumn17});
            this.ContaCredito.TableName = "ContaCredito";
            this.dataColumn7.ColumnName = "auxiliar";
            this.dataColumn7.DataType = typeof(long);
            this.dataColumn8.ColumnName = "descricao";
            this.dataColumn12.ColumnName = "sub_conta";
            this.dataColumn12.DataType = typeof(bool);
            this.dataColumn17.ColumnName = "grupo";
            this.dataColumn17.DataType = typeof(int);
            // 
            // SubContaCredito
            // 
            this.SubContaCredito.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn19});
            this.SubContaCredito.TableName = "SubContaCredito";
            this.dataColumn9.ColumnName = "record_id";
            this.dataColumn9.DataType = typeof(int);
            this.dataColumn10.ColumnName = "nome";
            this.dataColumn19.ColumnName = "cliente_id";
            this.dataColumn19.DataType = typeof(int);
            // 
            // dsCentroCusto
            // 
            this.dsCentroCusto.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23});
            this.dsCentroCusto.TableName = "dsCentroCusto";
            this.dataColumn13.ColumnName = "numero";
            this.dataColumn13.DataType = typeof(long);
            this.dataColumn14.ColumnName = "valor";
            this.dataColumn14.DataType = typeof(double);
            this.dataColumn15.ColumnName = "NumeroDespesa";
            this.dataColumn15.DataType = typeof(long);
            this.dataColumn20.ColumnName = "linha";
            this.dataColumn20.DataType = typeof(int);
            this.dataColumn21.ColumnName = "tipo_conta";
            this.dataColumn21.DataType = typeof(int);
            this.dataColumn22.Caption = "debito";
            this.dataColumn22.ColumnName = "debito";
            this.dataColumn22.DataType = typeof(bool);
            this.dataColumn22.DefaultValue = true;
            this.dataColumn23.ColumnName = "id";
            this.dataColumn23.DataType = typeof(int);
            // 
            // dsGrupos
            // 
            this.dsGrupos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn27,
            this.dataColumn28});
            this.dsGrupos.TableName = "dsGrupos";
            this.dataColumn27.ColumnName = "item";
            this.dataColumn27.DataType = typeof(int);
            this.dataColumn28.ColumnName = "descricao";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(5, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(168, 13);
            this.label7.TabIndex = 44;
            this.label7.Text = "Conta Auxiliar a Debitar (+)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(125, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Conta a Debitar (+)";
            // 
            // combo_debitar
            // 
            this.combo_debitar.BackColor = System.Drawing.Color.Gainsboro;
            this.combo_debitar.DataSource = this.ContaDebitoBindingSource;
            this.combo_debitar.DisplayMember = "descricao";
            this.combo_debitar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_debitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_debitar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_debitar.ForeColor = System.Drawing.Color.DodgerBlue;
            this.combo_debitar.FormattingEnabled = true;
            this.combo_debitar.Location = new System.Drawing.Point(106, 25);
            this.combo_debitar.Name = "combo_debitar";
            this.combo_debitar.Size = new System.Drawing.Size(387, 21);
            this.combo_debitar.TabIndex = 41;
            this.combo_debitar.ValueMember = "auxiliar";
            this.combo_debitar.SelectedIndexChanged += new System.EventHandler(this.combo_debitar_SelectedIndexChanged);
            // 
            // ContaDebitoBindingSource
            // 
            this.ContaDebitoBindingSource.DataMember = "ContaDebito";
            this.ContaDebitoBindingSource.DataSource = this.ds;
            // 
            // cbFiltraDeb
            // 
            this.cbFiltraDeb.BackColor = System.Drawing.Color.Gainsboro;
            this.cbFiltraDeb.DataSource = this.grupos1bindingSource;
            this.cbFiltraDeb.DisplayMember = "descricao";
            this.cbFiltraDeb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFiltraDeb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFiltraDeb.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFiltraDeb.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cbFiltraDeb.FormattingEnabled = true;
            this.cbFiltraDeb.Location = new System.Drawing.Point(4, 25);
            this.cbFiltraDeb.Name = "cbFiltraDeb";
            this.cbFiltraDeb.Size = new System.Drawing.Size(92, 21);
            this.cbFiltraDeb.TabIndex = 40;
            this.cbFiltraDeb.ValueMember = "item";
            this.cbFiltraDeb.SelectedIndexChanged += new System.EventHandler(this.cbFiltraDeb_SelectedIndexChanged);
            // 
            // grupos1bindingSource
            // 
            this.grupos1bindingSource.DataMember = "dsGrupos";
            this.grupos1bindingSource.DataSource = this.ds;
            // 
            // combo_aux_creditar
            // 
            this.combo_aux_creditar.BackColor = System.Drawing.Color.Gainsboro;
            this.combo_aux_creditar.DataSource = this.subCreditoBindingSource;
            this.combo_aux_creditar.DisplayMember = "nome";
            this.combo_aux_creditar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_aux_creditar.Enabled = false;
            this.combo_aux_creditar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_aux_creditar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_aux_creditar.ForeColor = System.Drawing.Color.DodgerBlue;
            this.combo_aux_creditar.FormattingEnabled = true;
            this.combo_aux_creditar.Location = new System.Drawing.Point(3, 68);
            this.combo_aux_creditar.Name = "combo_aux_creditar";
            this.combo_aux_creditar.Size = new System.Drawing.Size(490, 21);
            this.combo_aux_creditar.TabIndex = 465;
            this.combo_aux_creditar.ValueMember = "cliente_id";
            // 
            // subCreditoBindingSource
            // 
            this.subCreditoBindingSource.DataMember = "SubContaCredito";
            this.subCreditoBindingSource.DataSource = this.ds;
            // 
            // combo_creditar
            // 
            this.combo_creditar.BackColor = System.Drawing.Color.Gainsboro;
            this.combo_creditar.DataSource = this.ContaCreditoBindingSource;
            this.combo_creditar.DisplayMember = "descricao";
            this.combo_creditar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_creditar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_creditar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_creditar.ForeColor = System.Drawing.Color.DodgerBlue;
            this.combo_creditar.FormattingEnabled = true;
            this.combo_creditar.Location = new System.Drawing.Point(105, 25);
            this.combo_creditar.Name = "combo_creditar";
            this.combo_creditar.Size = new System.Drawing.Size(388, 21);
            this.combo_creditar.TabIndex = 463;
            this.combo_creditar.ValueMember = "auxiliar";
            this.combo_creditar.SelectedIndexChanged += new System.EventHandler(this.combo_creditar_SelectedIndexChanged);
            // 
            // ContaCreditoBindingSource
            // 
            this.ContaCreditoBindingSource.DataMember = "ContaCredito";
            this.ContaCreditoBindingSource.DataSource = this.ds;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(123, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 13);
            this.label2.TabIndex = 464;
            this.label2.Text = "Conta a Creditar (-)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(0, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(169, 13);
            this.label8.TabIndex = 466;
            this.label8.Text = "Conta Auxiliar a Creditar (-)";
            // 
            // cbFiltraCred
            // 
            this.cbFiltraCred.BackColor = System.Drawing.Color.Gainsboro;
            this.cbFiltraCred.DataSource = this.grupos2BindingSource;
            this.cbFiltraCred.DisplayMember = "descricao";
            this.cbFiltraCred.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFiltraCred.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFiltraCred.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFiltraCred.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cbFiltraCred.FormattingEnabled = true;
            this.cbFiltraCred.Location = new System.Drawing.Point(3, 25);
            this.cbFiltraCred.Name = "cbFiltraCred";
            this.cbFiltraCred.Size = new System.Drawing.Size(92, 21);
            this.cbFiltraCred.TabIndex = 467;
            this.cbFiltraCred.ValueMember = "item";
            this.cbFiltraCred.SelectedIndexChanged += new System.EventHandler(this.cbFiltraCred_SelectedIndexChanged);
            // 
            // grupos2BindingSource
            // 
            this.grupos2BindingSource.DataMember = "dsGrupos";
            this.grupos2BindingSource.DataSource = this.ds;
            // 
            // painel_com_bordas2
            // 
            this.painel_com_bordas2.Arredondamento_borda = 2;
            this.painel_com_bordas2.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas2.Controls.Add(this.combo_aux_debitar);
            this.painel_com_bordas2.Controls.Add(this.label1);
            this.painel_com_bordas2.Controls.Add(this.pictureBox1);
            this.painel_com_bordas2.Controls.Add(this.cbFiltraDeb);
            this.painel_com_bordas2.Controls.Add(this.combo_debitar);
            this.painel_com_bordas2.Controls.Add(this.label7);
            this.painel_com_bordas2.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas2.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas2.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas2.largura_borda = 1;
            this.painel_com_bordas2.Location = new System.Drawing.Point(12, 50);
            this.painel_com_bordas2.Name = "painel_com_bordas2";
            this.painel_com_bordas2.Size = new System.Drawing.Size(496, 97);
            this.painel_com_bordas2.TabIndex = 468;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(496, 19);
            this.pictureBox1.TabIndex = 45;
            this.pictureBox1.TabStop = false;
            // 
            // painel_com_bordas3
            // 
            this.painel_com_bordas3.Arredondamento_borda = 5;
            this.painel_com_bordas3.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas3.Controls.Add(this.combo_aux_creditar);
            this.painel_com_bordas3.Controls.Add(this.label2);
            this.painel_com_bordas3.Controls.Add(this.pictureBox2);
            this.painel_com_bordas3.Controls.Add(this.cbFiltraCred);
            this.painel_com_bordas3.Controls.Add(this.label8);
            this.painel_com_bordas3.Controls.Add(this.combo_creditar);
            this.painel_com_bordas3.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas3.Cor_fundo = System.Drawing.Color.White;
            this.painel_com_bordas3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas3.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas3.largura_borda = 1;
            this.painel_com_bordas3.Location = new System.Drawing.Point(517, 50);
            this.painel_com_bordas3.Name = "painel_com_bordas3";
            this.painel_com_bordas3.Size = new System.Drawing.Size(496, 97);
            this.painel_com_bordas3.TabIndex = 469;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(496, 19);
            this.pictureBox2.TabIndex = 468;
            this.pictureBox2.TabStop = false;
            // 
            // panel_part_dupla
            // 
            this.panel_part_dupla.BackColor = System.Drawing.Color.White;
            this.panel_part_dupla.Controls.Add(this.btn_importar);
            this.panel_part_dupla.Controls.Add(this.cb_planilha);
            this.panel_part_dupla.Controls.Add(this.lbl_planilha);
            this.panel_part_dupla.Controls.Add(this.btn_importar_excel);
            this.panel_part_dupla.Controls.Add(this.btn_lancar);
            this.panel_part_dupla.Controls.Add(this.Txt_Complemento);
            this.panel_part_dupla.Controls.Add(this.txtLancamentoPadrao);
            this.panel_part_dupla.Controls.Add(this.btnPesquisaPadrao);
            this.panel_part_dupla.Controls.Add(this.Txt_Valor);
            this.panel_part_dupla.Controls.Add(this.label5);
            this.panel_part_dupla.Controls.Add(this.label10);
            this.panel_part_dupla.Controls.Add(this.label6);
            this.panel_part_dupla.Controls.Add(this.panel3);
            this.panel_part_dupla.Controls.Add(this.painel_com_bordas2);
            this.panel_part_dupla.Controls.Add(this.painel_com_bordas3);
            this.panel_part_dupla.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_part_dupla.Location = new System.Drawing.Point(0, 145);
            this.panel_part_dupla.Name = "panel_part_dupla";
            this.panel_part_dupla.Size = new System.Drawing.Size(1025, 202);
            this.panel_part_dupla.TabIndex = 470;
            // 
            // btn_importar
            // 
            this.btn_importar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_importar.BackgroundImage")));
            this.btn_importar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_importar.CorClique = System.Drawing.Color.LightYellow;
            this.btn_importar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_importar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_importar.CorHover = System.Drawing.Color.LightGreen;
            this.btn_importar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_importar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_importar.Degrade = true;
            this.btn_importar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_importar.ForeColor = System.Drawing.Color.White;
            this.btn_importar.Image = ((System.Drawing.Image)(resources.GetObject("btn_importar.Image")));
            this.btn_importar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_importar.Location = new System.Drawing.Point(801, 162);
            this.btn_importar.Name = "btn_importar";
            this.btn_importar.Size = new System.Drawing.Size(93, 29);
            this.btn_importar.TabIndex = 489;
            this.btn_importar.Text = "Importar";
            this.btn_importar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_importar.UseVisualStyleBackColor = true;
            this.btn_importar.Visible = false;
            this.btn_importar.Click += new System.EventHandler(this.btn_importar_Click);
            // 
            // cb_planilha
            // 
            this.cb_planilha.BackColor = System.Drawing.Color.Gainsboro;
            this.cb_planilha.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_planilha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_planilha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_planilha.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cb_planilha.FormattingEnabled = true;
            this.cb_planilha.Location = new System.Drawing.Point(520, 168);
            this.cb_planilha.Name = "cb_planilha";
            this.cb_planilha.Size = new System.Drawing.Size(272, 21);
            this.cb_planilha.TabIndex = 488;
            this.cb_planilha.Visible = false;
            // 
            // lbl_planilha
            // 
            this.lbl_planilha.AutoSize = true;
            this.lbl_planilha.BackColor = System.Drawing.Color.Transparent;
            this.lbl_planilha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_planilha.ForeColor = System.Drawing.Color.Navy;
            this.lbl_planilha.Location = new System.Drawing.Point(517, 151);
            this.lbl_planilha.Name = "lbl_planilha";
            this.lbl_planilha.Size = new System.Drawing.Size(106, 13);
            this.lbl_planilha.TabIndex = 487;
            this.lbl_planilha.Text = "Noma da planilha";
            this.lbl_planilha.Visible = false;
            // 
            // btn_importar_excel
            // 
            this.btn_importar_excel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_importar_excel.BackgroundImage")));
            this.btn_importar_excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_importar_excel.CorClique = System.Drawing.Color.LightYellow;
            this.btn_importar_excel.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_importar_excel.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_importar_excel.CorHover = System.Drawing.Color.LightGreen;
            this.btn_importar_excel.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_importar_excel.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_importar_excel.Degrade = true;
            this.btn_importar_excel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_importar_excel.ForeColor = System.Drawing.Color.White;
            this.btn_importar_excel.Image = ((System.Drawing.Image)(resources.GetObject("btn_importar_excel.Image")));
            this.btn_importar_excel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_importar_excel.Location = new System.Drawing.Point(382, 163);
            this.btn_importar_excel.Name = "btn_importar_excel";
            this.btn_importar_excel.Size = new System.Drawing.Size(126, 29);
            this.btn_importar_excel.TabIndex = 485;
            this.btn_importar_excel.Text = "Importar Excel";
            this.btn_importar_excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_importar_excel.UseVisualStyleBackColor = true;
            this.btn_importar_excel.Click += new System.EventHandler(this.btn_importar_excel_Click);
            // 
            // btn_lancar
            // 
            this.btn_lancar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_lancar.BackgroundImage")));
            this.btn_lancar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_lancar.CorClique = System.Drawing.Color.LightYellow;
            this.btn_lancar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_lancar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_lancar.CorHover = System.Drawing.Color.LightGreen;
            this.btn_lancar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_lancar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_lancar.Degrade = true;
            this.btn_lancar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_lancar.ForeColor = System.Drawing.Color.White;
            this.btn_lancar.Image = ((System.Drawing.Image)(resources.GetObject("btn_lancar.Image")));
            this.btn_lancar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_lancar.Location = new System.Drawing.Point(125, 163);
            this.btn_lancar.Name = "btn_lancar";
            this.btn_lancar.Size = new System.Drawing.Size(77, 29);
            this.btn_lancar.TabIndex = 484;
            this.btn_lancar.Text = "Incluir";
            this.btn_lancar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_lancar.UseVisualStyleBackColor = true;
            this.btn_lancar.Click += new System.EventHandler(this.btn_salvar_Click);
            // 
            // Txt_Complemento
            // 
            this.Txt_Complemento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Complemento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_Complemento.ForeColor = System.Drawing.Color.Navy;
            this.Txt_Complemento.Location = new System.Drawing.Point(517, 21);
            this.Txt_Complemento.Name = "Txt_Complemento";
            this.Txt_Complemento.Size = new System.Drawing.Size(477, 20);
            this.Txt_Complemento.TabIndex = 482;
            // 
            // txtLancamentoPadrao
            // 
            this.txtLancamentoPadrao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLancamentoPadrao.ForeColor = System.Drawing.Color.Navy;
            this.txtLancamentoPadrao.Location = new System.Drawing.Point(165, 21);
            this.txtLancamentoPadrao.Mask = "000000000";
            this.txtLancamentoPadrao.Name = "txtLancamentoPadrao";
            this.txtLancamentoPadrao.Size = new System.Drawing.Size(95, 20);
            this.txtLancamentoPadrao.TabIndex = 473;
            this.txtLancamentoPadrao.Enter += new System.EventHandler(this.txtLancamentoPadrao_Enter);
            this.txtLancamentoPadrao.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtLancamentoPadrao_PreviewKeyDown);
            this.txtLancamentoPadrao.Validating += new System.ComponentModel.CancelEventHandler(this.txtLancamentoPadrao_Validating);
            // 
            // btnPesquisaPadrao
            // 
            this.btnPesquisaPadrao.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnPesquisaPadrao.BackColor = System.Drawing.Color.Transparent;
            this.btnPesquisaPadrao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisaPadrao.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaPadrao.Image")));
            this.btnPesquisaPadrao.Location = new System.Drawing.Point(126, 19);
            this.btnPesquisaPadrao.Name = "btnPesquisaPadrao";
            this.btnPesquisaPadrao.PressedButton = false;
            this.btnPesquisaPadrao.Size = new System.Drawing.Size(33, 21);
            this.btnPesquisaPadrao.TabIndex = 474;
            this.btnPesquisaPadrao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPesquisaPadrao.Click += new System.EventHandler(this.btnPesquisaPadrao_Click);
            // 
            // Txt_Valor
            // 
            this.Txt_Valor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Valor.casas_decimais_manual = false;
            this.Txt_Valor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Valor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Txt_Valor.Location = new System.Drawing.Point(401, 20);
            this.Txt_Valor.Name = "Txt_Valor";
            this.Txt_Valor.numero_casas_decimais_manual = 2;
            this.Txt_Valor.Size = new System.Drawing.Size(107, 21);
            this.Txt_Valor.TabIndex = 472;
            this.Txt_Valor.Text = "0,00";
            this.Txt_Valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(533, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 483;
            this.label5.Text = "Complemento";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(124, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(136, 13);
            this.label10.TabIndex = 475;
            this.label10.Text = "Lançamento padrão";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(398, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 471;
            this.label6.Text = "Valor";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.Controls.Add(this.date_inicio);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(269, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(122, 36);
            this.panel3.TabIndex = 470;
            // 
            // date_inicio
            // 
            this.date_inicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_inicio.Location = new System.Drawing.Point(0, 16);
            this.date_inicio.Name = "date_inicio";
            this.date_inicio.Size = new System.Drawing.Size(122, 20);
            this.date_inicio.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(1, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = "Data Lançamento";
            // 
            // panel_lanc_padrao
            // 
            this.panel_lanc_padrao.BackColor = System.Drawing.Color.White;
            this.panel_lanc_padrao.Controls.Add(this.painel_com_bordas1);
            this.panel_lanc_padrao.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lanc_padrao.Location = new System.Drawing.Point(0, 38);
            this.panel_lanc_padrao.Name = "panel_lanc_padrao";
            this.panel_lanc_padrao.Size = new System.Drawing.Size(1025, 107);
            this.panel_lanc_padrao.TabIndex = 470;
            this.panel_lanc_padrao.Visible = false;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.remover,
            this.data_lancamento,
            this.coluna_debitar,
            this.coluna_creditar,
            this.coluna_valor,
            this.complemento_,
            this.centro_custo,
            this.erro,
            this.id_lancamento,
            this.mensagem_erro});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle7;
            this.grid31.Dock = System.Windows.Forms.DockStyle.Top;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(0, 347);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid31.RowHeadersVisible = false;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(1025, 119);
            this.grid31.TabIndex = 471;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            this.grid31.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellEnter);
            this.grid31.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid31_CellValidating);
            this.grid31.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid31_DataError);
            // 
            // remover
            // 
            this.remover.HeaderText = "Remover";
            this.remover.Image = ((System.Drawing.Image)(resources.GetObject("remover.Image")));
            this.remover.Name = "remover";
            this.remover.ReadOnly = true;
            this.remover.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.remover.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.remover.Width = 65;
            // 
            // data_lancamento
            // 
            this.data_lancamento.DataPropertyName = "lancamento";
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.data_lancamento.DefaultCellStyle = dataGridViewCellStyle9;
            this.data_lancamento.HeaderText = "Data";
            this.data_lancamento.Name = "data_lancamento";
            this.data_lancamento.Width = 75;
            // 
            // coluna_debitar
            // 
            this.coluna_debitar.DataPropertyName = "conta_debito";
            this.coluna_debitar.DataSource = this.ds;
            this.coluna_debitar.DisplayMember = "ContaDebito.descricao";
            this.coluna_debitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.coluna_debitar.HeaderText = "Conta Debitar(+)";
            this.coluna_debitar.Name = "coluna_debitar";
            this.coluna_debitar.ReadOnly = true;
            this.coluna_debitar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.coluna_debitar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.coluna_debitar.ValueMember = "ContaDebito.auxiliar";
            this.coluna_debitar.Width = 200;
            // 
            // coluna_creditar
            // 
            this.coluna_creditar.DataPropertyName = "conta_credito";
            this.coluna_creditar.DataSource = this.ds;
            this.coluna_creditar.DisplayMember = "ContaCredito.descricao";
            this.coluna_creditar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.coluna_creditar.HeaderText = "Conta Creditar(-)";
            this.coluna_creditar.Name = "coluna_creditar";
            this.coluna_creditar.ReadOnly = true;
            this.coluna_creditar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.coluna_creditar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.coluna_creditar.ValueMember = "ContaCredito.auxiliar";
            this.coluna_creditar.Width = 200;
            // 
            // coluna_valor
            // 
            this.coluna_valor.DataPropertyName = "valor";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.coluna_valor.DefaultCellStyle = dataGridViewCellStyle10;
            this.coluna_valor.HeaderText = "Valor";
            this.coluna_valor.Name = "coluna_valor";
            this.coluna_valor.Width = 80;
            // 
            // complemento_
            // 
            this.complemento_.DataPropertyName = "complemento";
            this.complemento_.HeaderText = "Complemento";
            this.complemento_.Name = "complemento_";
            this.complemento_.Width = 200;
            // 
            // centro_custo
            // 
            this.centro_custo.DataPropertyName = "centro_custo";
            this.centro_custo.HeaderText = "Centro de custo";
            this.centro_custo.Name = "centro_custo";
            this.centro_custo.ReadOnly = true;
            this.centro_custo.Width = 200;
            // 
            // erro
            // 
            this.erro.DataPropertyName = "erro";
            this.erro.HeaderText = "erro";
            this.erro.Name = "erro";
            this.erro.Visible = false;
            // 
            // id_lancamento
            // 
            this.id_lancamento.DataPropertyName = "id";
            this.id_lancamento.HeaderText = "id";
            this.id_lancamento.Name = "id_lancamento";
            this.id_lancamento.Visible = false;
            // 
            // mensagem_erro
            // 
            this.mensagem_erro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.mensagem_erro.DataPropertyName = "mensagem_erro";
            this.mensagem_erro.HeaderText = "Erro";
            this.mensagem_erro.Name = "mensagem_erro";
            this.mensagem_erro.ReadOnly = true;
            this.mensagem_erro.Width = 60;
            // 
            // btn_finalizar
            // 
            this.btn_finalizar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_finalizar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_finalizar.BackgroundImage")));
            this.btn_finalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_finalizar.CorClique = System.Drawing.Color.LightYellow;
            this.btn_finalizar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_finalizar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_finalizar.CorHover = System.Drawing.Color.LightGreen;
            this.btn_finalizar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_finalizar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_finalizar.Degrade = true;
            this.btn_finalizar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_finalizar.ForeColor = System.Drawing.Color.White;
            this.btn_finalizar.Image = ((System.Drawing.Image)(resources.GetObject("btn_finalizar.Image")));
            this.btn_finalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_finalizar.Location = new System.Drawing.Point(462, 472);
            this.btn_finalizar.Name = "btn_finalizar";
            this.btn_finalizar.Size = new System.Drawing.Size(101, 29);
            this.btn_finalizar.TabIndex = 485;
            this.btn_finalizar.Text = "Finalizar";
            this.btn_finalizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_finalizar.UseVisualStyleBackColor = true;
            this.btn_finalizar.Click += new System.EventHandler(this.btn_finalizar_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // Ge_44_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 507);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btn_finalizar);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.panel_part_dupla);
            this.Controls.Add(this.panel_lanc_padrao);
            this.Name = "Ge_44_00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Ge_44_00_FormClosing);
            this.Shown += new System.EventHandler(this.Ge_44_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.panel_lanc_padrao, 0);
            this.Controls.SetChildIndex(this.panel_part_dupla, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.btn_finalizar, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lanc_padrao)).EndInit();
            this.painel_com_bordas1.ResumeLayout(false);
            this.painel_com_bordas1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lanc_padraoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sub_debtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoHistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContaDebito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubContaDebito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContaCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubContaCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCentroCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContaDebitoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupos1bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCreditoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContaCreditoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupos2BindingSource)).EndInit();
            this.painel_com_bordas2.ResumeLayout(false);
            this.painel_com_bordas2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.painel_com_bordas3.ResumeLayout(false);
            this.painel_com_bordas3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel_part_dupla.ResumeLayout(false);
            this.panel_part_dupla.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel_lanc_padrao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lancamentosBindingSource)).EndInit();
            this.ResumeLayout(false);

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.ContaCreditoBindingSource.DataMember = "ContaCredito";
            this.ContaDebitoBindingSource.DataMember = "ContaDebito";
            this.grupos1bindingSource.DataMember = "dsGrupos";
            this.grupos2BindingSource.DataMember = "dsGrupos";
            this.subCreditoBindingSource.DataMember = "SubContaCredito";
            this.sub_debtoBindingSource.DataMember = "SubContaDebito";
        }

        private Meus_Controles.Grid3 grid_lanc_padrao;
        private Meus_Controles.painel_com_bordas painel_com_bordas1;
        private System.Windows.Forms.BindingSource lanc_padraoBindingSource;
        private System.Windows.Forms.ComboBox combo_aux_debitar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox combo_debitar;
        public System.Windows.Forms.ComboBox cbFiltraDeb;
        private System.Windows.Forms.ComboBox combo_aux_creditar;
        public System.Windows.Forms.ComboBox combo_creditar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox cbFiltraCred;
        private Meus_Controles.painel_com_bordas painel_com_bordas2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Meus_Controles.painel_com_bordas painel_com_bordas3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel_part_dupla;
        private System.Windows.Forms.Panel panel_lanc_padrao;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.MaskedTextBox txtLancamentoPadrao;
        private Meus_Controles.Button_2 btnPesquisaPadrao;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbl_fecha_panel_padrao;
        public System.Data.DataSet ds;
        private System.Data.DataTable TipoHistorico;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        public System.Data.DataTable ContaDebito;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataTable SubContaDebito;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn18;
        public System.Data.DataTable ContaCredito;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataTable SubContaCredito;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn19;
        public System.Data.DataTable dsCentroCusto;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataTable dsGrupos;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private dataset.dts3 dts3;
        private System.Windows.Forms.BindingSource grupos1bindingSource;
        private System.Windows.Forms.BindingSource ContaDebitoBindingSource;
        private System.Windows.Forms.BindingSource ContaCreditoBindingSource;
        private System.Windows.Forms.BindingSource grupos2BindingSource;
        private System.Windows.Forms.BindingSource sub_debtoBindingSource;
        private System.Windows.Forms.BindingSource subCreditoBindingSource;
        private dataset.dts1 dts1;
        private Meus_Controles.BotaoGrad2 btn_lancar;
        private System.Windows.Forms.BindingSource lancamentosBindingSource;
        private Meus_Controles.BotaoGrad2 btn_importar_excel;
        private Meus_Controles.BotaoGrad2 btn_finalizar;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label lbl_planilha;
        private System.Windows.Forms.ComboBox cb_planilha;
        private Meus_Controles.BotaoGrad2 btn_importar;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        public Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.DataGridViewImageColumn remover;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_lancamento;
        private System.Windows.Forms.DataGridViewComboBoxColumn coluna_debitar;
        private System.Windows.Forms.DataGridViewComboBoxColumn coluna_creditar;
        private System.Windows.Forms.DataGridViewTextBoxColumn coluna_valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn complemento_;
        private System.Windows.Forms.DataGridViewButtonColumn centro_custo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn erro;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_lancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn mensagem_erro;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debitar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Creditar;
        public System.Windows.Forms.DateTimePicker date_inicio;
        public System.Windows.Forms.TextBox Txt_Complemento;
        public Meus_Controles.TextBox_Monetario Txt_Valor;
    }
}
