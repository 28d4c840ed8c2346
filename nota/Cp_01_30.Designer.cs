using System;
using System.Windows.Forms;

namespace nota
{
    public class Cp_01_30 : Meus_Controles.Form_pai2
    {
        private padrao.Ge_63_00 ge_63_00;

        private System.Windows.Forms.BindingSource bsVeiculo;
        private System.Windows.Forms.BindingSource bsMotorista;
        private System.Windows.Forms.TabControl tabModal;
        private System.Windows.Forms.TabPage tabVeic;
        private System.Windows.Forms.Panel pnFerroviario;
        private System.Windows.Forms.TabPage tabMotorista;
        private System.Windows.Forms.Panel pnDutoviario;
        private System.Windows.Forms.ImageList imageList1;
        public Meus_Controles.Grid3 gridVeiculos;
        public Meus_Controles.Grid3 gridMotorista;
        private System.Windows.Forms.DataGridViewImageColumn colRemMotorista;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPFDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xNomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn colExcluirVeic;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIntDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rENAVAMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn placa;
        private System.Windows.Forms.DataGridViewTextBoxColumn taraDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn capKGDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn capM3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn tpPropDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn tpVeicDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn tpRodDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn tpCarDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn cbUFVeic;
        private System.Data.DataSet ds;
        public System.Data.DataTable dtVeicPrincipal;
        private System.Data.DataColumn dataColumn79;
        private System.Data.DataColumn dataColumn80;
        private System.Data.DataColumn dataColumn81;
        private System.Data.DataColumn dataColumn82;
        private System.Data.DataColumn dataColumn83;
        private System.Data.DataColumn dataColumn84;
        private System.Data.DataColumn dataColumn85;
        private System.Data.DataColumn dataColumn86;
        private System.Data.DataColumn dataColumn87;
        private System.Data.DataColumn dataColumn88;
        private System.Data.DataColumn dataColumn89;
        public System.Data.DataTable dtMotorista;
        private System.Data.DataColumn dataColumn90;
        private System.Data.DataColumn dataColumn91;
        public Meus_Controles.BotaoGrad2 btnAddVeiculo;
        public Meus_Controles.BotaoGrad2 btnAddMotorista;

        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Cp_01_30()
        {
            InitializeComponent();
            for (int x = 0; x < Cp_01_00.cp_01_00.cbUFInicioPrest.Items.Count; x++)
            {
                //Preenche o combo com as UF.
                cbUFVeic.Items.Add(Cp_01_00.cp_01_00.cbUFInicioPrest.Items[x]);
            }
        }

        private void btnAddMotorista_Click(object sender, EventArgs e)
        {
            ge_63_00 = new padrao.Ge_63_00(Name);
            ge_63_00.TipoFiltro = 3;
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {
                System.Data.DataRow linha = dtMotorista.NewRow();
                linha["CPF"] = ge_63_00.drRetorno["cgc_cic"].ToString();
                linha["xnome"] = ge_63_00.drRetorno["nome"].ToString();
                dtMotorista.Rows.Add(linha);
            }
        }

        private void btnAddVeiculo_Click(object sender, EventArgs e)
        {
            System.Data.DataRow linha = dtVeicPrincipal.NewRow();
            linha["tara"] = 0;
            linha["capKG"] = 0;
            linha["capM3"] = 0;
            linha["tpProp"] = "P- Próprio";
            linha["tpVeic"] = "0-Tração";
            linha["tpRod"] = "00 - não aplicável";
            linha["tpCar"] = "00 - não aplicável";
            linha["UF"] = Cp_01_00.cp_01_00.cbUFInicioPrest.Text;
            dtVeicPrincipal.Rows.Add(linha);
        }

        private void Cp_01_30_FormClosed(object sender, FormClosedEventArgs e)
        {
            gridVeiculos.EndEdit();
            bsVeiculo.EndEdit();
            gridMotorista.EndEdit();
            bsMotorista.EndEdit();
            dtVeicPrincipal.AcceptChanges();

            Cp_01_00.cp_01_00.dtVeicPrincipal.Clear();
            Cp_01_00.cp_01_00.dtVeicPrincipal.Merge(dtVeicPrincipal, true, System.Data.MissingSchemaAction.Add);
            Cp_01_00.cp_01_00.dtMotorista.Clear();
            Cp_01_00.cp_01_00.dtMotorista.Merge(dtMotorista, true, System.Data.MissingSchemaAction.Add);
            Cp_01_00.cp_01_00.ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }

        private void gridNotas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            //Evento que não faz nada para que a mensagem padrão do DataGridView não apareça
        }

        private void gridNotas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && gridVeiculos.Columns[e.ColumnIndex].Name == "colExcluirVeic")
            {
                if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Deseja remover este veículo?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                    ((System.Data.DataRowView)bsVeiculo.Current).Delete();
            }
        }

        private void gridMotorista_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && gridMotorista.Columns[e.ColumnIndex].Name == "colRemMotorista")
            {
                if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Deseja remover este motorista?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                    ((System.Data.DataRowView)bsMotorista.Current).Delete();
            }
        }

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cp_01_30));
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
            this.bsVeiculo = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtVeicPrincipal = new System.Data.DataTable();
            this.dataColumn79 = new System.Data.DataColumn();
            this.dataColumn80 = new System.Data.DataColumn();
            this.dataColumn81 = new System.Data.DataColumn();
            this.dataColumn82 = new System.Data.DataColumn();
            this.dataColumn83 = new System.Data.DataColumn();
            this.dataColumn84 = new System.Data.DataColumn();
            this.dataColumn85 = new System.Data.DataColumn();
            this.dataColumn86 = new System.Data.DataColumn();
            this.dataColumn87 = new System.Data.DataColumn();
            this.dataColumn88 = new System.Data.DataColumn();
            this.dataColumn89 = new System.Data.DataColumn();
            this.dtMotorista = new System.Data.DataTable();
            this.dataColumn90 = new System.Data.DataColumn();
            this.dataColumn91 = new System.Data.DataColumn();
            this.bsMotorista = new System.Windows.Forms.BindingSource(this.components);
            this.tabModal = new System.Windows.Forms.TabControl();
            this.tabVeic = new System.Windows.Forms.TabPage();
            this.pnFerroviario = new System.Windows.Forms.Panel();
            this.gridVeiculos = new Meus_Controles.Grid3();
            this.colExcluirVeic = new System.Windows.Forms.DataGridViewImageColumn();
            this.cIntDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rENAVAMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.placa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.capKGDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.capM3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpPropDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tpVeicDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tpRodDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tpCarDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cbUFVeic = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tabMotorista = new System.Windows.Forms.TabPage();
            this.pnDutoviario = new System.Windows.Forms.Panel();
            this.gridMotorista = new Meus_Controles.Grid3();
            this.colRemMotorista = new System.Windows.Forms.DataGridViewImageColumn();
            this.cPFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xNomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnAddVeiculo = new Meus_Controles.BotaoGrad2(this.components);
            this.btnAddMotorista = new Meus_Controles.BotaoGrad2(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVeicPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMotorista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMotorista)).BeginInit();
            this.tabModal.SuspendLayout();
            this.tabVeic.SuspendLayout();
            this.pnFerroviario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVeiculos)).BeginInit();
            this.tabMotorista.SuspendLayout();
            this.pnDutoviario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotorista)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(883, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(863, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(113, 18);
            this.label_Controles.Text = "OUTROS DADOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(808, 10);
            this.checkBox_controles.Visible = false;
            // 
            // bsVeiculo
            // 
            this.bsVeiculo.DataMember = "dtVeicPrincipal";
            this.bsVeiculo.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtVeicPrincipal,
            this.dtMotorista});
            // 
            // dtVeicPrincipal
            // 
            this.dtVeicPrincipal.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn79,
            this.dataColumn80,
            this.dataColumn81,
            this.dataColumn82,
            this.dataColumn83,
            this.dataColumn84,
            this.dataColumn85,
            this.dataColumn86,
            this.dataColumn87,
            this.dataColumn88,
            this.dataColumn89});
            this.dtVeicPrincipal.TableName = "dtVeicPrincipal";
            // 
            // dataColumn79
            // 
            this.dataColumn79.ColumnName = "cInt";
            // 
            // dataColumn80
            // 
            this.dataColumn80.ColumnName = "RENAVAM";
            // 
            // dataColumn81
            // 
            this.dataColumn81.ColumnName = "tara";
            // 
            // dataColumn82
            // 
            this.dataColumn82.ColumnName = "capKG";
            // 
            // dataColumn83
            // 
            this.dataColumn83.ColumnName = "capM3";
            // 
            // dataColumn84
            // 
            this.dataColumn84.ColumnName = "tpProp";
            // 
            // dataColumn85
            // 
            this.dataColumn85.ColumnName = "tpVeic";
            // 
            // dataColumn86
            // 
            this.dataColumn86.ColumnName = "tpRod";
            // 
            // dataColumn87
            // 
            this.dataColumn87.ColumnName = "tpCar";
            // 
            // dataColumn88
            // 
            this.dataColumn88.ColumnName = "UF";
            // 
            // dataColumn89
            // 
            this.dataColumn89.ColumnName = "placa";
            // 
            // dtMotorista
            // 
            this.dtMotorista.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn90,
            this.dataColumn91});
            this.dtMotorista.TableName = "dtMotorista";
            // 
            // dataColumn90
            // 
            this.dataColumn90.ColumnName = "xNome";
            // 
            // dataColumn91
            // 
            this.dataColumn91.ColumnName = "CPF";
            // 
            // bsMotorista
            // 
            this.bsMotorista.DataMember = "dtMotorista";
            this.bsMotorista.DataSource = this.ds;
            // 
            // tabModal
            // 
            this.tabModal.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabModal.Controls.Add(this.tabVeic);
            this.tabModal.Controls.Add(this.tabMotorista);
            this.tabModal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabModal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabModal.ImageList = this.imageList1;
            this.tabModal.Location = new System.Drawing.Point(0, 38);
            this.tabModal.Name = "tabModal";
            this.tabModal.SelectedIndex = 0;
            this.tabModal.Size = new System.Drawing.Size(883, 342);
            this.tabModal.TabIndex = 501;
            // 
            // tabVeic
            // 
            this.tabVeic.Controls.Add(this.pnFerroviario);
            this.tabVeic.ImageIndex = 0;
            this.tabVeic.Location = new System.Drawing.Point(4, 26);
            this.tabVeic.Name = "tabVeic";
            this.tabVeic.Size = new System.Drawing.Size(875, 312);
            this.tabVeic.TabIndex = 4;
            this.tabVeic.Text = "Veículos";
            this.tabVeic.UseVisualStyleBackColor = true;
            // 
            // pnFerroviario
            // 
            this.pnFerroviario.BackColor = System.Drawing.Color.White;
            this.pnFerroviario.Controls.Add(this.btnAddVeiculo);
            this.pnFerroviario.Controls.Add(this.gridVeiculos);
            this.pnFerroviario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFerroviario.Location = new System.Drawing.Point(0, 0);
            this.pnFerroviario.Name = "pnFerroviario";
            this.pnFerroviario.Size = new System.Drawing.Size(875, 312);
            this.pnFerroviario.TabIndex = 467;
            // 
            // gridVeiculos
            // 
            this.gridVeiculos.AllowUserToAddRows = false;
            this.gridVeiculos.AllowUserToDeleteRows = false;
            this.gridVeiculos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridVeiculos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridVeiculos.AutoGenerateColumns = false;
            this.gridVeiculos.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridVeiculos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridVeiculos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridVeiculos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridVeiculos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVeiculos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridVeiculos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridVeiculos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExcluirVeic,
            this.cIntDataGridViewTextBoxColumn,
            this.rENAVAMDataGridViewTextBoxColumn,
            this.placa,
            this.taraDataGridViewTextBoxColumn,
            this.capKGDataGridViewTextBoxColumn,
            this.capM3DataGridViewTextBoxColumn,
            this.tpPropDataGridViewTextBoxColumn,
            this.tpVeicDataGridViewTextBoxColumn,
            this.tpRodDataGridViewTextBoxColumn,
            this.tpCarDataGridViewTextBoxColumn,
            this.cbUFVeic});
            this.gridVeiculos.colunas_decimais = null;
            this.gridVeiculos.colunas_numerico = null;
            this.gridVeiculos.DataSource = this.bsVeiculo;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridVeiculos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridVeiculos.EnableHeadersVisualStyles = false;
            this.gridVeiculos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridVeiculos.Location = new System.Drawing.Point(7, 48);
            this.gridVeiculos.Max_de_linhas = 10;
            this.gridVeiculos.Name = "gridVeiculos";
            this.gridVeiculos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridVeiculos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVeiculos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridVeiculos.RowHeadersWidth = 23;
            this.gridVeiculos.Size = new System.Drawing.Size(860, 250);
            this.gridVeiculos.TabIndex = 486;
            this.gridVeiculos.texto_maiusculo = true;
            this.gridVeiculos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNotas_CellClick);
            this.gridVeiculos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridNotas_DataError);
            // 
            // colExcluirVeic
            // 
            this.colExcluirVeic.FillWeight = 20F;
            this.colExcluirVeic.HeaderText = "";
            this.colExcluirVeic.Image = ((System.Drawing.Image)(resources.GetObject("colExcluirVeic.Image")));
            this.colExcluirVeic.Name = "colExcluirVeic";
            this.colExcluirVeic.Width = 15;
            // 
            // cIntDataGridViewTextBoxColumn
            // 
            this.cIntDataGridViewTextBoxColumn.DataPropertyName = "cInt";
            this.cIntDataGridViewTextBoxColumn.HeaderText = "Cód. Int";
            this.cIntDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.cIntDataGridViewTextBoxColumn.Name = "cIntDataGridViewTextBoxColumn";
            // 
            // rENAVAMDataGridViewTextBoxColumn
            // 
            this.rENAVAMDataGridViewTextBoxColumn.DataPropertyName = "RENAVAM";
            this.rENAVAMDataGridViewTextBoxColumn.HeaderText = "Renavam";
            this.rENAVAMDataGridViewTextBoxColumn.MaxInputLength = 11;
            this.rENAVAMDataGridViewTextBoxColumn.Name = "rENAVAMDataGridViewTextBoxColumn";
            // 
            // placa
            // 
            this.placa.DataPropertyName = "placa";
            this.placa.HeaderText = "Placa";
            this.placa.MaxInputLength = 7;
            this.placa.Name = "placa";
            this.placa.Width = 80;
            // 
            // taraDataGridViewTextBoxColumn
            // 
            this.taraDataGridViewTextBoxColumn.DataPropertyName = "tara";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.NullValue = "0";
            this.taraDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.taraDataGridViewTextBoxColumn.HeaderText = "Tara";
            this.taraDataGridViewTextBoxColumn.MaxInputLength = 6;
            this.taraDataGridViewTextBoxColumn.Name = "taraDataGridViewTextBoxColumn";
            this.taraDataGridViewTextBoxColumn.Width = 75;
            // 
            // capKGDataGridViewTextBoxColumn
            // 
            this.capKGDataGridViewTextBoxColumn.DataPropertyName = "capKG";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.NullValue = "0";
            this.capKGDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.capKGDataGridViewTextBoxColumn.HeaderText = "Cap Kg";
            this.capKGDataGridViewTextBoxColumn.MaxInputLength = 6;
            this.capKGDataGridViewTextBoxColumn.Name = "capKGDataGridViewTextBoxColumn";
            this.capKGDataGridViewTextBoxColumn.Width = 75;
            // 
            // capM3DataGridViewTextBoxColumn
            // 
            this.capM3DataGridViewTextBoxColumn.DataPropertyName = "capM3";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = "0";
            this.capM3DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.capM3DataGridViewTextBoxColumn.HeaderText = "Cap m³";
            this.capM3DataGridViewTextBoxColumn.MaxInputLength = 3;
            this.capM3DataGridViewTextBoxColumn.Name = "capM3DataGridViewTextBoxColumn";
            this.capM3DataGridViewTextBoxColumn.Width = 74;
            // 
            // tpPropDataGridViewTextBoxColumn
            // 
            this.tpPropDataGridViewTextBoxColumn.DataPropertyName = "tpProp";
            this.tpPropDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tpPropDataGridViewTextBoxColumn.HeaderText = "Proprietário";
            this.tpPropDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "P- Próprio",
            "T- Terceiro"});
            this.tpPropDataGridViewTextBoxColumn.Name = "tpPropDataGridViewTextBoxColumn";
            this.tpPropDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tpPropDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tpPropDataGridViewTextBoxColumn.Width = 150;
            // 
            // tpVeicDataGridViewTextBoxColumn
            // 
            this.tpVeicDataGridViewTextBoxColumn.DataPropertyName = "tpVeic";
            this.tpVeicDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tpVeicDataGridViewTextBoxColumn.HeaderText = "Tipo Veic.";
            this.tpVeicDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "0-Tração",
            "1-Reboque"});
            this.tpVeicDataGridViewTextBoxColumn.Name = "tpVeicDataGridViewTextBoxColumn";
            this.tpVeicDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tpVeicDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tpVeicDataGridViewTextBoxColumn.Width = 150;
            // 
            // tpRodDataGridViewTextBoxColumn
            // 
            this.tpRodDataGridViewTextBoxColumn.DataPropertyName = "tpRod";
            this.tpRodDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tpRodDataGridViewTextBoxColumn.HeaderText = "Tipo Rodado";
            this.tpRodDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "00 - não aplicável",
            "01 - Truck",
            "02 - Toco",
            "03 - Cavalo Mecânico",
            "04 - VAN",
            "05 - Utilitário",
            "06 - Outros"});
            this.tpRodDataGridViewTextBoxColumn.Name = "tpRodDataGridViewTextBoxColumn";
            this.tpRodDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tpRodDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tpRodDataGridViewTextBoxColumn.Width = 150;
            // 
            // tpCarDataGridViewTextBoxColumn
            // 
            this.tpCarDataGridViewTextBoxColumn.DataPropertyName = "tpCar";
            this.tpCarDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tpCarDataGridViewTextBoxColumn.HeaderText = "Tipo Carroceria";
            this.tpCarDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "00 - não aplicável",
            "01 - Aberta",
            "02 - Fechada/Baú",
            "03 - Granelera",
            "04 - Porta Container",
            "05 - Sider"});
            this.tpCarDataGridViewTextBoxColumn.Name = "tpCarDataGridViewTextBoxColumn";
            this.tpCarDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tpCarDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tpCarDataGridViewTextBoxColumn.Width = 150;
            // 
            // cbUFVeic
            // 
            this.cbUFVeic.DataPropertyName = "UF";
            this.cbUFVeic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUFVeic.HeaderText = "UF";
            this.cbUFVeic.Name = "cbUFVeic";
            this.cbUFVeic.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cbUFVeic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cbUFVeic.Width = 75;
            // 
            // tabMotorista
            // 
            this.tabMotorista.Controls.Add(this.pnDutoviario);
            this.tabMotorista.ImageIndex = 1;
            this.tabMotorista.Location = new System.Drawing.Point(4, 26);
            this.tabMotorista.Name = "tabMotorista";
            this.tabMotorista.Size = new System.Drawing.Size(875, 312);
            this.tabMotorista.TabIndex = 5;
            this.tabMotorista.Text = "Motoristas";
            this.tabMotorista.UseVisualStyleBackColor = true;
            // 
            // pnDutoviario
            // 
            this.pnDutoviario.BackColor = System.Drawing.Color.White;
            this.pnDutoviario.Controls.Add(this.btnAddMotorista);
            this.pnDutoviario.Controls.Add(this.gridMotorista);
            this.pnDutoviario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDutoviario.Location = new System.Drawing.Point(0, 0);
            this.pnDutoviario.Name = "pnDutoviario";
            this.pnDutoviario.Size = new System.Drawing.Size(875, 312);
            this.pnDutoviario.TabIndex = 474;
            // 
            // gridMotorista
            // 
            this.gridMotorista.AllowUserToAddRows = false;
            this.gridMotorista.AllowUserToDeleteRows = false;
            this.gridMotorista.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.gridMotorista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.gridMotorista.AutoGenerateColumns = false;
            this.gridMotorista.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMotorista.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridMotorista.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridMotorista.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridMotorista.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridMotorista.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotorista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridMotorista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMotorista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRemMotorista,
            this.cPFDataGridViewTextBoxColumn,
            this.xNomeDataGridViewTextBoxColumn});
            this.gridMotorista.colunas_decimais = null;
            this.gridMotorista.colunas_numerico = null;
            this.gridMotorista.DataSource = this.bsMotorista;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMotorista.DefaultCellStyle = dataGridViewCellStyle10;
            this.gridMotorista.EnableHeadersVisualStyles = false;
            this.gridMotorista.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridMotorista.Location = new System.Drawing.Point(7, 50);
            this.gridMotorista.Max_de_linhas = 10;
            this.gridMotorista.Name = "gridMotorista";
            this.gridMotorista.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridMotorista.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotorista.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridMotorista.RowHeadersWidth = 23;
            this.gridMotorista.Size = new System.Drawing.Size(860, 250);
            this.gridMotorista.TabIndex = 517;
            this.gridMotorista.texto_maiusculo = true;
            this.gridMotorista.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotorista_CellClick);
            this.gridMotorista.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridNotas_DataError);
            // 
            // colRemMotorista
            // 
            this.colRemMotorista.FillWeight = 20F;
            this.colRemMotorista.HeaderText = "";
            this.colRemMotorista.Image = ((System.Drawing.Image)(resources.GetObject("colRemMotorista.Image")));
            this.colRemMotorista.Name = "colRemMotorista";
            // 
            // cPFDataGridViewTextBoxColumn
            // 
            this.cPFDataGridViewTextBoxColumn.DataPropertyName = "CPF";
            this.cPFDataGridViewTextBoxColumn.HeaderText = "CPF";
            this.cPFDataGridViewTextBoxColumn.MaxInputLength = 11;
            this.cPFDataGridViewTextBoxColumn.Name = "cPFDataGridViewTextBoxColumn";
            // 
            // xNomeDataGridViewTextBoxColumn
            // 
            this.xNomeDataGridViewTextBoxColumn.DataPropertyName = "xNome";
            this.xNomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.xNomeDataGridViewTextBoxColumn.MaxInputLength = 60;
            this.xNomeDataGridViewTextBoxColumn.Name = "xNomeDataGridViewTextBoxColumn";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "veiculo.png");
            this.imageList1.Images.SetKeyName(1, "motorista.png");
            // 
            // btnAddVeiculo
            // 
            this.btnAddVeiculo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddVeiculo.BackgroundImage")));
            this.btnAddVeiculo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddVeiculo.CorClique = System.Drawing.Color.Gold;
            this.btnAddVeiculo.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAddVeiculo.CorFocus = System.Drawing.Color.Bisque;
            this.btnAddVeiculo.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnAddVeiculo.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAddVeiculo.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAddVeiculo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddVeiculo.Degrade = true;
            this.btnAddVeiculo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddVeiculo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddVeiculo.ForeColor = System.Drawing.Color.White;
            this.btnAddVeiculo.Image = ((System.Drawing.Image)(resources.GetObject("btnAddVeiculo.Image")));
            this.btnAddVeiculo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddVeiculo.Location = new System.Drawing.Point(772, 17);
            this.btnAddVeiculo.Name = "btnAddVeiculo";
            this.btnAddVeiculo.Size = new System.Drawing.Size(91, 25);
            this.btnAddVeiculo.TabIndex = 517;
            this.btnAddVeiculo.Text = "Adicionar";
            this.btnAddVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddVeiculo.UseVisualStyleBackColor = true;
            this.btnAddVeiculo.Click += new System.EventHandler(this.btnAddVeiculo_Click);
            // 
            // btnAddMotorista
            // 
            this.btnAddMotorista.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddMotorista.BackgroundImage")));
            this.btnAddMotorista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddMotorista.CorClique = System.Drawing.Color.Gold;
            this.btnAddMotorista.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAddMotorista.CorFocus = System.Drawing.Color.Bisque;
            this.btnAddMotorista.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnAddMotorista.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAddMotorista.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAddMotorista.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddMotorista.Degrade = true;
            this.btnAddMotorista.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddMotorista.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddMotorista.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddMotorista.ForeColor = System.Drawing.Color.White;
            this.btnAddMotorista.Image = ((System.Drawing.Image)(resources.GetObject("btnAddMotorista.Image")));
            this.btnAddMotorista.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddMotorista.Location = new System.Drawing.Point(776, 19);
            this.btnAddMotorista.Name = "btnAddMotorista";
            this.btnAddMotorista.Size = new System.Drawing.Size(91, 25);
            this.btnAddMotorista.TabIndex = 519;
            this.btnAddMotorista.Text = "Adicionar";
            this.btnAddMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddMotorista.UseVisualStyleBackColor = true;
            this.btnAddMotorista.Click += new System.EventHandler(this.btnAddMotorista_Click);
            // 
            // Cp_01_30
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 380);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.tabModal);
            this.MaximizeBox = false;
            this.Name = "Cp_01_30";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Cp_01_30_FormClosed);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.tabModal, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVeicPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMotorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMotorista)).EndInit();
            this.tabModal.ResumeLayout(false);
            this.tabVeic.ResumeLayout(false);
            this.pnFerroviario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVeiculos)).EndInit();
            this.tabMotorista.ResumeLayout(false);
            this.pnDutoviario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMotorista)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
