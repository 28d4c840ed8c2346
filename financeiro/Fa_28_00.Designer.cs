namespace financeiro
{
    partial class Fa_28_00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa_28_00));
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
            this.comissaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dsVendedor = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dsComissao = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.painelGradiente1 = new Meus_Controles.PainelGradiente(this.components);
            this.txtNumero = new Meus_Controles.TextBox_global();
            this.label7 = new System.Windows.Forms.Label();
            this.lblTetoSupervisor = new System.Windows.Forms.Label();
            this.lblTetoVendedor = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPedido = new Meus_Controles.TextBox_global();
            this.lblPedido = new System.Windows.Forms.Label();
            this.diversosGrid3 = new Meus_Controles.Grid3();
            this.cgccicDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diversosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BtnPesquisa = new Meus_Controles.BotaoGrad2(this.components);
            this.btnRemover = new Meus_Controles.BotaoGrad2(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pedido_itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.empresa_parametroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente2 = new Meus_Controles.PainelGradiente(this.components);
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grid32 = new Meus_Controles.Grid3();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produtos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrocomum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSalvar = new Meus_Controles.BotaoGrad2(this.components);
            this.painelGradiente3 = new Meus_Controles.PainelGradiente(this.components);
            this.lblTotal = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dts1 = new dataset.dts1();
            this.dts4 = new dataset.dts4();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comissaoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsComissao)).BeginInit();
            this.painelGradiente1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diversosGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_parametroBindingSource)).BeginInit();
            this.painelGradiente2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid32)).BeginInit();
            this.painelGradiente3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(933, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(591, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(279, 18);
            this.label_Controles.Text = "COMISSÃO DE VENDEDORES/SUPERVISOR";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(536, 10);
            this.checkBox_controles.Visible = false;
            // 
            // comissaoBindingSource
            // 
            this.comissaoBindingSource.DataMember = "dsComissao";
            this.comissaoBindingSource.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dsVendedor,
            this.dsComissao});
            // 
            // dsVendedor
            // 
            this.dsVendedor.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dsVendedor.TableName = "dsVendedor";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "nome";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "record_id";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "cgc_cic";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "estado";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "tipo";
            this.dataColumn5.DataType = typeof(short);
            // 
            // dsComissao
            // 
            this.dsComissao.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16});
            this.dsComissao.TableName = "dsComissao";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "empresa_id";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "pedido";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "produtos";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "vendedor";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "comissao";
            this.dataColumn10.DataType = typeof(float);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "valor";
            this.dataColumn11.DataType = typeof(double);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "total";
            this.dataColumn12.DataType = typeof(double);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "nrocomum";
            this.dataColumn13.DataType = typeof(long);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "codigo";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "tipo";
            this.dataColumn15.DataType = typeof(short);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "produto";
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
            this.painelGradiente1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente1.Controls.Add(this.txtNumero);
            this.painelGradiente1.Controls.Add(this.label7);
            this.painelGradiente1.Controls.Add(this.lblTetoSupervisor);
            this.painelGradiente1.Controls.Add(this.lblTetoVendedor);
            this.painelGradiente1.Controls.Add(this.label6);
            this.painelGradiente1.Controls.Add(this.label5);
            this.painelGradiente1.Controls.Add(this.txtPedido);
            this.painelGradiente1.Controls.Add(this.lblPedido);
            this.painelGradiente1.Controls.Add(this.diversosGrid3);
            this.painelGradiente1.Controls.Add(this.BtnPesquisa);
            this.painelGradiente1.Controls.Add(this.btnRemover);
            this.painelGradiente1.Controls.Add(this.label2);
            this.painelGradiente1.Controls.Add(this.label1);
            this.painelGradiente1.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente1.CorInicio = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.painelGradiente1.Location = new System.Drawing.Point(28, 43);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(871, 146);
            this.painelGradiente1.TabIndex = 6;
            // 
            // txtNumero
            // 
            this.txtNumero.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumero.ForeColor = System.Drawing.Color.Navy;
            this.txtNumero.Location = new System.Drawing.Point(166, 22);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(90, 21);
            this.txtNumero.TabIndex = 172;
            this.txtNumero.Enter += new System.EventHandler(this.txtNumero_Enter);
            this.txtNumero.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumero_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Maroon;
            this.label7.Location = new System.Drawing.Point(163, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 13);
            this.label7.TabIndex = 173;
            this.label7.Text = "Nº Vendedor";
            // 
            // lblTetoSupervisor
            // 
            this.lblTetoSupervisor.BackColor = System.Drawing.Color.Transparent;
            this.lblTetoSupervisor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTetoSupervisor.ForeColor = System.Drawing.Color.Navy;
            this.lblTetoSupervisor.Location = new System.Drawing.Point(438, 22);
            this.lblTetoSupervisor.Name = "lblTetoSupervisor";
            this.lblTetoSupervisor.Size = new System.Drawing.Size(109, 13);
            this.lblTetoSupervisor.TabIndex = 175;
            this.lblTetoSupervisor.Text = "0";
            this.lblTetoSupervisor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTetoVendedor
            // 
            this.lblTetoVendedor.BackColor = System.Drawing.Color.Transparent;
            this.lblTetoVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTetoVendedor.ForeColor = System.Drawing.Color.Navy;
            this.lblTetoVendedor.Location = new System.Drawing.Point(286, 22);
            this.lblTetoVendedor.Name = "lblTetoVendedor";
            this.lblTetoVendedor.Size = new System.Drawing.Size(98, 13);
            this.lblTetoVendedor.TabIndex = 174;
            this.lblTetoVendedor.Text = "0";
            this.lblTetoVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(436, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 12);
            this.label6.TabIndex = 173;
            this.label6.Text = "TETO SUPERVISOR%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(284, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 12);
            this.label5.TabIndex = 172;
            this.label5.Text = "TETO VENDEDOR%";
            // 
            // txtPedido
            // 
            this.txtPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedido.ForeColor = System.Drawing.Color.Navy;
            this.txtPedido.Location = new System.Drawing.Point(17, 22);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(90, 21);
            this.txtPedido.TabIndex = 10;
            this.txtPedido.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPedido_PreviewKeyDown);
            this.txtPedido.Validating += new System.ComponentModel.CancelEventHandler(this.txtPedido_Validating);
            // 
            // lblPedido
            // 
            this.lblPedido.AutoSize = true;
            this.lblPedido.BackColor = System.Drawing.Color.Transparent;
            this.lblPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPedido.ForeColor = System.Drawing.Color.Maroon;
            this.lblPedido.Location = new System.Drawing.Point(14, 7);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(71, 13);
            this.lblPedido.TabIndex = 11;
            this.lblPedido.Text = "Nº Pedido";
            // 
            // diversosGrid3
            // 
            this.diversosGrid3.AllowUserToAddRows = false;
            this.diversosGrid3.AllowUserToDeleteRows = false;
            this.diversosGrid3.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.diversosGrid3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.diversosGrid3.AutoGenerateColumns = false;
            this.diversosGrid3.BackgroundColor = System.Drawing.Color.White;
            this.diversosGrid3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.diversosGrid3.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.diversosGrid3.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.diversosGrid3.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.diversosGrid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.diversosGrid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.diversosGrid3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cgccicDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.estadoDataGridViewTextBoxColumn,
            this.record_id,
            this.tipo});
            this.diversosGrid3.DataSource = this.diversosBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.diversosGrid3.DefaultCellStyle = dataGridViewCellStyle3;
            this.diversosGrid3.EnableHeadersVisualStyles = false;
            this.diversosGrid3.GridColor = System.Drawing.Color.DodgerBlue;
            this.diversosGrid3.Location = new System.Drawing.Point(95, 51);
            this.diversosGrid3.Name = "diversosGrid3";
            this.diversosGrid3.ReadOnly = true;
            this.diversosGrid3.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.diversosGrid3.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.diversosGrid3.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.diversosGrid3.RowHeadersWidth = 23;
            this.diversosGrid3.Size = new System.Drawing.Size(762, 75);
            this.diversosGrid3.TabIndex = 9;
            this.diversosGrid3.texto_maiusculo = true;
            this.diversosGrid3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.diversosGrid3_MouseClick);
            // 
            // cgccicDataGridViewTextBoxColumn
            // 
            this.cgccicDataGridViewTextBoxColumn.DataPropertyName = "cgc_cic";
            this.cgccicDataGridViewTextBoxColumn.HeaderText = "CNPJ/CPF";
            this.cgccicDataGridViewTextBoxColumn.Name = "cgccicDataGridViewTextBoxColumn";
            this.cgccicDataGridViewTextBoxColumn.ReadOnly = true;
            this.cgccicDataGridViewTextBoxColumn.Width = 120;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Descrição vendedor/representante";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // estadoDataGridViewTextBoxColumn
            // 
            this.estadoDataGridViewTextBoxColumn.DataPropertyName = "estado";
            this.estadoDataGridViewTextBoxColumn.HeaderText = "estado";
            this.estadoDataGridViewTextBoxColumn.Name = "estadoDataGridViewTextBoxColumn";
            this.estadoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // record_id
            // 
            this.record_id.DataPropertyName = "record_id";
            this.record_id.HeaderText = "record_id";
            this.record_id.Name = "record_id";
            this.record_id.ReadOnly = true;
            this.record_id.Visible = false;
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "tipo";
            this.tipo.HeaderText = "tipo";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            this.tipo.Visible = false;
            // 
            // diversosBindingSource
            // 
            this.diversosBindingSource.DataMember = "dsVendedor";
            this.diversosBindingSource.DataSource = this.ds;
            // 
            // BtnPesquisa
            // 
            this.BtnPesquisa.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnPesquisa.BackgroundImage")));
            this.BtnPesquisa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnPesquisa.CorClique = System.Drawing.Color.LightYellow;
            this.BtnPesquisa.CorFim = System.Drawing.Color.White;
            this.BtnPesquisa.CorFocus = System.Drawing.Color.Bisque;
            this.BtnPesquisa.CorHover = System.Drawing.Color.LightCoral;
            this.BtnPesquisa.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.BtnPesquisa.CorPadrao = System.Drawing.Color.LightSkyBlue;
            this.BtnPesquisa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnPesquisa.ForeColor = System.Drawing.Color.Navy;
            this.BtnPesquisa.Image = ((System.Drawing.Image)(resources.GetObject("BtnPesquisa.Image")));
            this.BtnPesquisa.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BtnPesquisa.Location = new System.Drawing.Point(600, 5);
            this.BtnPesquisa.Name = "BtnPesquisa";
            this.BtnPesquisa.Size = new System.Drawing.Size(128, 42);
            this.BtnPesquisa.TabIndex = 8;
            this.BtnPesquisa.Text = "Pesquisar vendedor";
            this.BtnPesquisa.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnPesquisa.UseVisualStyleBackColor = true;
            this.BtnPesquisa.Click += new System.EventHandler(this.BtnPesquisa_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemover.BackgroundImage")));
            this.btnRemover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemover.CorClique = System.Drawing.Color.LightYellow;
            this.btnRemover.CorFim = System.Drawing.Color.White;
            this.btnRemover.CorFocus = System.Drawing.Color.Bisque;
            this.btnRemover.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnRemover.CorInicio = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnRemover.CorPadrao = System.Drawing.Color.LightSkyBlue;
            this.btnRemover.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemover.ForeColor = System.Drawing.Color.Maroon;
            this.btnRemover.Image = ((System.Drawing.Image)(resources.GetObject("btnRemover.Image")));
            this.btnRemover.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRemover.Location = new System.Drawing.Point(734, 5);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(125, 42);
            this.btnRemover.TabIndex = 7;
            this.btnRemover.Text = "Remover vendedor";
            this.btnRemover.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.label2.Location = new System.Drawing.Point(3, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "SUPERVISOR";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(3, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "VENDEDOR";
            // 
            // pedido_itemBindingSource
            // 
            this.pedido_itemBindingSource.DataMember = "pedido_item";
            // 
            // empresa_parametroBindingSource
            // 
            this.empresa_parametroBindingSource.DataMember = "empresa_parametro";
            // 
            // painelGradiente2
            // 
            this.painelGradiente2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente2.BackgroundImage")));
            this.painelGradiente2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente2.Controls.Add(this.maskedTextBox1);
            this.painelGradiente2.Controls.Add(this.label4);
            this.painelGradiente2.Controls.Add(this.grid32);
            this.painelGradiente2.CorFim = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.painelGradiente2.CorInicio = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.painelGradiente2.Location = new System.Drawing.Point(12, 175);
            this.painelGradiente2.Name = "painelGradiente2";
            this.painelGradiente2.Size = new System.Drawing.Size(905, 175);
            this.painelGradiente2.TabIndex = 7;
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox1.ForeColor = System.Drawing.Color.Navy;
            this.maskedTextBox1.Location = new System.Drawing.Point(721, 5);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(44, 21);
            this.maskedTextBox1.TabIndex = 15;
            this.maskedTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBox1.Enter += new System.EventHandler(this.maskedTextBox1_Enter);
            this.maskedTextBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maskedTextBox1_PreviewKeyDown);
            this.maskedTextBox1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedTextBox1_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(572, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Espelhar comissão%";
            // 
            // grid32
            // 
            this.grid32.AllowUserToAddRows = false;
            this.grid32.AllowUserToDeleteRows = false;
            this.grid32.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.grid32.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid32.AutoGenerateColumns = false;
            this.grid32.BackgroundColor = System.Drawing.Color.White;
            this.grid32.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid32.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid32.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid32.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid32.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid32.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid32.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigo,
            this.produtos,
            this.vendedor,
            this.valor,
            this.comissao,
            this.total,
            this.nrocomum});
            this.grid32.DataSource = this.comissaoBindingSource;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid32.DefaultCellStyle = dataGridViewCellStyle7;
            this.grid32.EnableHeadersVisualStyles = false;
            this.grid32.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid32.Location = new System.Drawing.Point(3, 29);
            this.grid32.Name = "grid32";
            this.grid32.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid32.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid32.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid32.RowHeadersWidth = 23;
            this.grid32.Size = new System.Drawing.Size(898, 132);
            this.grid32.TabIndex = 0;
            this.grid32.texto_maiusculo = true;
            this.grid32.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid32_CellValidating);
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.HeaderText = "Código";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            this.codigo.Width = 280;
            // 
            // produtos
            // 
            this.produtos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.produtos.DataPropertyName = "produtos";
            this.produtos.HeaderText = "Produto";
            this.produtos.Name = "produtos";
            this.produtos.ReadOnly = true;
            // 
            // vendedor
            // 
            this.vendedor.DataPropertyName = "vendedor";
            this.vendedor.HeaderText = "vendedor";
            this.vendedor.Name = "vendedor";
            this.vendedor.ReadOnly = true;
            this.vendedor.Visible = false;
            // 
            // valor
            // 
            this.valor.DataPropertyName = "valor";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.valor.DefaultCellStyle = dataGridViewCellStyle9;
            this.valor.HeaderText = "Valor";
            this.valor.Name = "valor";
            this.valor.ReadOnly = true;
            this.valor.Width = 80;
            // 
            // comissao
            // 
            this.comissao.DataPropertyName = "comissao";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.comissao.DefaultCellStyle = dataGridViewCellStyle10;
            this.comissao.HeaderText = "Comissão";
            this.comissao.Name = "comissao";
            this.comissao.Width = 70;
            // 
            // total
            // 
            this.total.DataPropertyName = "total";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.total.DefaultCellStyle = dataGridViewCellStyle11;
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.Width = 120;
            // 
            // nrocomum
            // 
            this.nrocomum.DataPropertyName = "nrocomum";
            this.nrocomum.HeaderText = "nrocomum";
            this.nrocomum.Name = "nrocomum";
            this.nrocomum.ReadOnly = true;
            this.nrocomum.Visible = false;
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvar.BackgroundImage")));
            this.btnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvar.CorClique = System.Drawing.Color.LightYellow;
            this.btnSalvar.CorFim = System.Drawing.Color.White;
            this.btnSalvar.CorFocus = System.Drawing.Color.Bisque;
            this.btnSalvar.CorHover = System.Drawing.Color.LightCoral;
            this.btnSalvar.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.btnSalvar.CorPadrao = System.Drawing.Color.LightSkyBlue;
            this.btnSalvar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.Navy;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSalvar.Location = new System.Drawing.Point(428, 356);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(58, 44);
            this.btnSalvar.TabIndex = 10;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // painelGradiente3
            // 
            this.painelGradiente3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente3.BackgroundImage")));
            this.painelGradiente3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente3.Controls.Add(this.lblTotal);
            this.painelGradiente3.Controls.Add(this.label3);
            this.painelGradiente3.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente3.CorInicio = System.Drawing.Color.Empty;
            this.painelGradiente3.Location = new System.Drawing.Point(727, 336);
            this.painelGradiente3.Name = "painelGradiente3";
            this.painelGradiente3.Size = new System.Drawing.Size(184, 28);
            this.painelGradiente3.TabIndex = 171;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(74, 5);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTotal.Size = new System.Drawing.Size(101, 20);
            this.lblTotal.TabIndex = 165;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(8, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 19);
            this.label3.TabIndex = 164;
            this.label3.Text = "Total Geral";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // Fa_28_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 412);
            this.Controls.Add(this.painelGradiente3);
            this.Controls.Add(this.painelGradiente2);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.painelGradiente1);
            this.Name = "Fa_28_00";
            this.Shown += new System.EventHandler(this.Fa_28_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.painelGradiente1, 0);
            this.Controls.SetChildIndex(this.btnSalvar, 0);
            this.Controls.SetChildIndex(this.painelGradiente2, 0);
            this.Controls.SetChildIndex(this.painelGradiente3, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comissaoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsComissao)).EndInit();
            this.painelGradiente1.ResumeLayout(false);
            this.painelGradiente1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diversosGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_parametroBindingSource)).EndInit();
            this.painelGradiente2.ResumeLayout(false);
            this.painelGradiente2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid32)).EndInit();
            this.painelGradiente3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);

            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.comissaoBindingSource.DataMember = "dsComissao";
            this.diversosBindingSource.DataMember = "dsVendedor";
        }

        private System.Windows.Forms.BindingSource comissaoBindingSource;
        private System.Windows.Forms.BindingSource diversosBindingSource;
        private System.Windows.Forms.BindingSource pedido_itemBindingSource;
        private System.Windows.Forms.BindingSource empresa_parametroBindingSource;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.BotaoGrad2 BtnPesquisa;
        private Meus_Controles.BotaoGrad2 btnRemover;
        private System.Data.DataSet ds;
        private System.Data.DataTable dsVendedor;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private Meus_Controles.PainelGradiente painelGradiente2;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private Meus_Controles.Grid3 diversosGrid3;
        private System.Data.DataTable dsComissao;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private Meus_Controles.BotaoGrad2 btnSalvar;
        private Meus_Controles.PainelGradiente painelGradiente3;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.Grid3 grid32;
        private Meus_Controles.TextBox_global txtPedido;
        private System.Windows.Forms.Label lblPedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn produtos;
        private System.Windows.Forms.DataGridViewTextBoxColumn vendedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn comissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrocomum;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTetoSupervisor;
        private System.Windows.Forms.Label lblTetoVendedor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn cgccicDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn estadoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo;
        private Meus_Controles.TextBox_global txtNumero;
        private System.Windows.Forms.Label label7;
        private dataset.dts1 dts1;
        private dataset.dts4 dts4;
    }
}
