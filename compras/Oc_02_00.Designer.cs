namespace compras
{
    public partial class Oc_02_00
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Oc_02_00));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tipo.ValueMember = "item";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dsPagamento,
            this.TipoPagamentos,
            this.dsConta,
            this.dsPlano,
            this.dtLocPedido,
            this.dtSaldo,
            this.dtCustos});
            // 
            // dsPagamento
            // 
            this.dsPagamento.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn11});
            this.dsPagamento.TableName = "dsPagamentos";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "tipo";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "valor";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "saldo";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "auxiliar";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "lanca";
            this.dataColumn7.DataType = typeof(bool);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "nome_conta";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "atalho";
            // 
            // TipoPagamentos
            // 
            this.TipoPagamentos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10});
            this.TipoPagamentos.TableName = "TipoPagamentos";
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
            // dsConta
            // 
            this.dsConta.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn12,
            this.dataColumn13});
            this.dsConta.TableName = "dsConta";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "item";
            this.dataColumn12.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "descricao";
            // 
            // dsPlano
            // 
            this.dsPlano.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dsPlano.TableName = "dsPlano";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "idPlano";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "condicao";
            // 
            // dtLocPedido
            // 
            this.dtLocPedido.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22});
            this.dtLocPedido.TableName = "dtLocPedido";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "idPedido";
            this.dataColumn14.DataType = typeof(int);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "pedido";
            this.dataColumn15.DataType = typeof(int);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "emissao";
            this.dataColumn16.DataType = typeof(System.DateTime);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "pedido_original";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "uso";
            this.dataColumn18.DataType = typeof(int);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "cupom";
            this.dataColumn19.DataType = typeof(int);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "nome";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "cgc_cic";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "Modelo";
            // 
            // dtSaldo
            // 
            this.dtSaldo.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28});
            this.dtSaldo.TableName = "dtSaldo";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "codigo";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "descricao";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "quantidade";
            this.dataColumn25.DataType = typeof(double);
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "saldo";
            this.dataColumn26.DataType = typeof(double);
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "valor";
            this.dataColumn27.DataType = typeof(double);
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "qtdNotas";
            this.dataColumn28.DataType = typeof(double);
            // 
            // dtCustos
            // 
            this.dtCustos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn30,
            this.dataColumn29,
            this.dataColumn31});
            this.dtCustos.TableName = "dtCustos";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "id";
            this.dataColumn30.DataType = typeof(int);
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "custo";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "valor";
            this.dataColumn31.DataType = typeof(double);
            // 
            // valor
            // 
            this.valor.DataPropertyName = "valor";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.valor.DefaultCellStyle = dataGridViewCellStyle10;
            this.valor.HeaderText = "valor";
            this.valor.Name = "valor";
            this.valor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.valor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // saldo_
            // 
            this.saldo_.DataPropertyName = "saldo";
            this.saldo_.HeaderText = "saldo";
            this.saldo_.Name = "saldo_";
            this.saldo_.Visible = false;
            // 
            // auxiliar
            // 
            this.auxiliar.DataPropertyName = "auxiliar";
            this.auxiliar.HeaderText = "auxiliar";
            this.auxiliar.Name = "auxiliar";
            this.auxiliar.Visible = false;
            // 
            // lanca
            // 
            this.lanca.DataPropertyName = "lanca";
            this.lanca.HeaderText = "lanca";
            this.lanca.Name = "lanca";
            this.lanca.Visible = false;
            // 
            // nome_conta
            // 
            this.nome_conta.DataPropertyName = "nome_conta";
            this.nome_conta.HeaderText = "nome_conta";
            this.nome_conta.Name = "nome_conta";
            this.nome_conta.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(12, 129);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 478;
            this.label7.Text = "Limpar";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Gainsboro;
            this.panel13.Controls.Add(this.label9);
            this.panel13.Controls.Add(this.lblValorTotal);
            this.panel13.Controls.Add(this.lblTotal);
            this.panel13.Controls.Add(this.label2);
            this.panel13.Controls.Add(this.lblValorDiferenca);
            this.panel13.Controls.Add(this.lblValorLancado);
            this.panel13.Location = new System.Drawing.Point(76, 5);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(457, 51);
            this.panel13.TabIndex = 476;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label9.Location = new System.Drawing.Point(248, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(93, 13);
            this.label9.TabIndex = 177;
            this.label9.Text = "DIFERENÇA =";
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.AutoSize = true;
            this.lblValorTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblValorTotal.ForeColor = System.Drawing.Color.Green;
            this.lblValorTotal.Location = new System.Drawing.Point(122, 10);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Size = new System.Drawing.Size(32, 13);
            this.lblValorTotal.TabIndex = 170;
            this.lblValorTotal.Text = "0,00";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblTotal.Location = new System.Drawing.Point(11, 10);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(106, 13);
            this.lblTotal.TabIndex = 174;
            this.lblTotal.Text = "VALOR TOTAL =";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(248, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 176;
            this.label2.Text = "LANÇADO =";
            // 
            // lblValorDiferenca
            // 
            this.lblValorDiferenca.AutoSize = true;
            this.lblValorDiferenca.BackColor = System.Drawing.Color.Transparent;
            this.lblValorDiferenca.ForeColor = System.Drawing.Color.Green;
            this.lblValorDiferenca.Location = new System.Drawing.Point(347, 26);
            this.lblValorDiferenca.Name = "lblValorDiferenca";
            this.lblValorDiferenca.Size = new System.Drawing.Size(32, 13);
            this.lblValorDiferenca.TabIndex = 172;
            this.lblValorDiferenca.Text = "0,00";
            // 
            // lblValorLancado
            // 
            this.lblValorLancado.AutoSize = true;
            this.lblValorLancado.BackColor = System.Drawing.Color.Transparent;
            this.lblValorLancado.ForeColor = System.Drawing.Color.Green;
            this.lblValorLancado.Location = new System.Drawing.Point(347, 10);
            this.lblValorLancado.Name = "lblValorLancado";
            this.lblValorLancado.Size = new System.Drawing.Size(32, 13);
            this.lblValorLancado.TabIndex = 171;
            this.lblValorLancado.Text = "0,00";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label53.Location = new System.Drawing.Point(12, 52);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(45, 13);
            this.label53.TabIndex = 474;
            this.label53.Text = "Fechar";
            // 
            // tabConfig
            // 
            this.tabConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabConfig.BackgroundImage")));
            this.tabConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabConfig.Controls.Add(this.pnEmail);
            this.tabConfig.Controls.Add(this.painelRodapePedido);
            this.tabConfig.ForeColor = System.Drawing.Color.Navy;
            this.tabConfig.ImageIndex = 9;
            this.tabConfig.Location = new System.Drawing.Point(4, 23);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Size = new System.Drawing.Size(1219, 155);
            this.tabConfig.TabIndex = 3;
            this.tabConfig.Text = "Configurações";
            this.tabConfig.UseVisualStyleBackColor = true;
            // 
            // pnEmail
            // 
            this.pnEmail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnEmail.BackgroundImage")));
            this.pnEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnEmail.Controls.Add(this.ckAtCustoPVenda);
            this.pnEmail.Controls.Add(this.ckValorUnitarioProduto);
            this.pnEmail.Controls.Add(this.txtLimiteMaximo);
            this.pnEmail.Controls.Add(this.txtPorta);
            this.pnEmail.Controls.Add(this.txtEmail);
            this.pnEmail.Controls.Add(this.txtSmtp);
            this.pnEmail.Controls.Add(this.txtSenha);
            this.pnEmail.Controls.Add(this.txtUsuario);
            this.pnEmail.Controls.Add(this.ckDadosTecnicos);
            this.pnEmail.Controls.Add(this.label51);
            this.pnEmail.Controls.Add(this.label50);
            this.pnEmail.Controls.Add(this.label43);
            this.pnEmail.Controls.Add(this.label39);
            this.pnEmail.Controls.Add(this.label40);
            this.pnEmail.Controls.Add(this.ckSSL);
            this.pnEmail.Controls.Add(this.label41);
            this.pnEmail.Controls.Add(this.label42);
            this.pnEmail.Controls.Add(this.painelGradiente6);
            this.pnEmail.CorFim = System.Drawing.Color.White;
            this.pnEmail.CorInicio = System.Drawing.Color.White;
            this.pnEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnEmail.Location = new System.Drawing.Point(547, 0);
            this.pnEmail.Name = "pnEmail";
            this.pnEmail.Size = new System.Drawing.Size(672, 155);
            this.pnEmail.TabIndex = 440;
            // 
            // ckValorUnitarioProduto
            // 
            this.ckValorUnitarioProduto.AutoSize = true;
            this.ckValorUnitarioProduto.BackColor = System.Drawing.Color.Transparent;
            this.ckValorUnitarioProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckValorUnitarioProduto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckValorUnitarioProduto.Location = new System.Drawing.Point(305, 126);
            this.ckValorUnitarioProduto.Name = "ckValorUnitarioProduto";
            this.ckValorUnitarioProduto.Size = new System.Drawing.Size(343, 17);
            this.ckValorUnitarioProduto.TabIndex = 478;
            this.ckValorUnitarioProduto.Text = "Ao pesquisar produto, valor unitário igual a 0,00";
            this.ckValorUnitarioProduto.UseVisualStyleBackColor = false;
            // 
            // ckDadosTecnicos
            // 
            this.ckDadosTecnicos.AutoSize = true;
            this.ckDadosTecnicos.BackColor = System.Drawing.Color.Transparent;
            this.ckDadosTecnicos.Checked = true;
            this.ckDadosTecnicos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckDadosTecnicos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDadosTecnicos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckDadosTecnicos.Location = new System.Drawing.Point(15, 126);
            this.ckDadosTecnicos.Name = "ckDadosTecnicos";
            this.ckDadosTecnicos.Size = new System.Drawing.Size(289, 17);
            this.ckDadosTecnicos.TabIndex = 477;
            this.ckDadosTecnicos.Text = "Dados Técnicos na descrição do produto";
            this.ckDadosTecnicos.UseVisualStyleBackColor = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label51.Location = new System.Drawing.Point(228, 112);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(167, 12);
            this.label51.TabIndex = 476;
            this.label51.Text = "*Valor Zero(0,00), não há limite.";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label50.Location = new System.Drawing.Point(228, 69);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(169, 13);
            this.label50.TabIndex = 473;
            this.label50.Text = "Valor Máximo de Compra";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label43.Location = new System.Drawing.Point(6, 48);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(51, 13);
            this.label43.TabIndex = 472;
            this.label43.Text = "E-Mail:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label39.Location = new System.Drawing.Point(6, 101);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(51, 13);
            this.label39.TabIndex = 54;
            this.label39.Text = "Senha:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label40.Location = new System.Drawing.Point(6, 75);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(61, 13);
            this.label40.TabIndex = 52;
            this.label40.Text = "Usuário:";
            // 
            // ckSSL
            // 
            this.ckSSL.AutoSize = true;
            this.ckSSL.BackColor = System.Drawing.Color.Transparent;
            this.ckSSL.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSSL.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckSSL.Location = new System.Drawing.Point(326, 50);
            this.ckSSL.Name = "ckSSL";
            this.ckSSL.Size = new System.Drawing.Size(49, 17);
            this.ckSSL.TabIndex = 56;
            this.ckSSL.Text = "SSL";
            this.ckSSL.UseVisualStyleBackColor = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label41.Location = new System.Drawing.Point(6, 24);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(45, 13);
            this.label41.TabIndex = 53;
            this.label41.Text = "SMTP:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label42.Location = new System.Drawing.Point(323, 24);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(42, 13);
            this.label42.TabIndex = 54;
            this.label42.Text = "Porta";
            // 
            // painelGradiente6
            // 
            this.painelGradiente6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente6.BackgroundImage")));
            this.painelGradiente6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente6.Controls.Add(this.label38);
            this.painelGradiente6.Controls.Add(this.btnSalvar);
            this.painelGradiente6.Controls.Add(this.btnFecha);
            this.painelGradiente6.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente6.CorInicio = System.Drawing.Color.DodgerBlue;
            this.painelGradiente6.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente6.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente6.Name = "painelGradiente6";
            this.painelGradiente6.Size = new System.Drawing.Size(672, 21);
            this.painelGradiente6.TabIndex = 3;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(12, 4);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(128, 13);
            this.label38.TabIndex = 21;
            this.label38.Text = "E-Mail de Compras";
            // 
            // tabLocNota
            // 
            this.tabLocNota.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabLocNota.Controls.Add(this.txtNota2);
            this.tabLocNota.Controls.Add(this.label16);
            this.tabLocNota.Controls.Add(this.grid31);
            this.tabLocNota.Controls.Add(this.label13);
            this.tabLocNota.ForeColor = System.Drawing.Color.Navy;
            this.tabLocNota.ImageIndex = 6;
            this.tabLocNota.Location = new System.Drawing.Point(4, 23);
            this.tabLocNota.Name = "tabLocNota";
            this.tabLocNota.Padding = new System.Windows.Forms.Padding(3);
            this.tabLocNota.Size = new System.Drawing.Size(1219, 155);
            this.tabLocNota.TabIndex = 5;
            this.tabLocNota.Text = "Localizar nota";
            this.tabLocNota.UseVisualStyleBackColor = true;
            this.tabLocNota.Paint += new System.Windows.Forms.PaintEventHandler(this.tabLocNota_Paint);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(188, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(503, 13);
            this.label16.TabIndex = 474;
            this.label16.Text = "Foram encontrados vários pedidos para esse número de nota, escolha uma:";
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.grid31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidLocPedido,
            this.colLocPedido,
            this.cupomDataGridViewTextBoxColumn1,
            this.emissaoDataGridViewTextBoxColumn,
            this.pedidooriginalDataGridViewTextBoxColumn,
            this.usoDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.cgccicDataGridViewTextBoxColumn,
            this.modeloDataGridViewTextBoxColumn});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.bsLocNota;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle13;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(26, 44);
            this.grid31.Max_de_linhas = 4;
            this.grid31.Name = "grid31";
            this.grid31.ReadOnly = true;
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(1167, 98);
            this.grid31.TabIndex = 472;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellDoubleClick);
            // 
            // colidLocPedido
            // 
            this.colidLocPedido.DataPropertyName = "idPedido";
            this.colidLocPedido.HeaderText = "idPedido";
            this.colidLocPedido.Name = "colidLocPedido";
            this.colidLocPedido.ReadOnly = true;
            this.colidLocPedido.Visible = false;
            // 
            // colLocPedido
            // 
            this.colLocPedido.DataPropertyName = "pedido";
            this.colLocPedido.FillWeight = 60F;
            this.colLocPedido.HeaderText = "Pedido";
            this.colLocPedido.Name = "colLocPedido";
            this.colLocPedido.ReadOnly = true;
            // 
            // cupomDataGridViewTextBoxColumn1
            // 
            this.cupomDataGridViewTextBoxColumn1.DataPropertyName = "cupom";
            this.cupomDataGridViewTextBoxColumn1.FillWeight = 60F;
            this.cupomDataGridViewTextBoxColumn1.HeaderText = "Nota";
            this.cupomDataGridViewTextBoxColumn1.Name = "cupomDataGridViewTextBoxColumn1";
            this.cupomDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // emissaoDataGridViewTextBoxColumn
            // 
            this.emissaoDataGridViewTextBoxColumn.DataPropertyName = "emissao";
            this.emissaoDataGridViewTextBoxColumn.FillWeight = 80F;
            this.emissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.emissaoDataGridViewTextBoxColumn.Name = "emissaoDataGridViewTextBoxColumn";
            this.emissaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pedidooriginalDataGridViewTextBoxColumn
            // 
            this.pedidooriginalDataGridViewTextBoxColumn.DataPropertyName = "pedido_original";
            this.pedidooriginalDataGridViewTextBoxColumn.HeaderText = "pedido_original";
            this.pedidooriginalDataGridViewTextBoxColumn.Name = "pedidooriginalDataGridViewTextBoxColumn";
            this.pedidooriginalDataGridViewTextBoxColumn.ReadOnly = true;
            this.pedidooriginalDataGridViewTextBoxColumn.Visible = false;
            // 
            // usoDataGridViewTextBoxColumn
            // 
            this.usoDataGridViewTextBoxColumn.DataPropertyName = "uso";
            this.usoDataGridViewTextBoxColumn.HeaderText = "uso";
            this.usoDataGridViewTextBoxColumn.Name = "usoDataGridViewTextBoxColumn";
            this.usoDataGridViewTextBoxColumn.ReadOnly = true;
            this.usoDataGridViewTextBoxColumn.Visible = false;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.FillWeight = 250F;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cgccicDataGridViewTextBoxColumn
            // 
            this.cgccicDataGridViewTextBoxColumn.DataPropertyName = "cgc_cic";
            this.cgccicDataGridViewTextBoxColumn.HeaderText = "CNPJ/CPF";
            this.cgccicDataGridViewTextBoxColumn.Name = "cgccicDataGridViewTextBoxColumn";
            this.cgccicDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // modeloDataGridViewTextBoxColumn
            // 
            this.modeloDataGridViewTextBoxColumn.DataPropertyName = "Modelo";
            this.modeloDataGridViewTextBoxColumn.HeaderText = "Modelo";
            this.modeloDataGridViewTextBoxColumn.Name = "modeloDataGridViewTextBoxColumn";
            this.modeloDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsLocNota
            // 
            this.bsLocNota.DataSource = this.ds;
            this.bsLocNota.DataMember = "dtLocPedido";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label13.Location = new System.Drawing.Point(23, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 13);
            this.label13.TabIndex = 473;
            this.label13.Text = "Nota Fiscal";
            // 
            // tabSaldo
            // 
            this.tabSaldo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabSaldo.Controls.Add(this.grid32);
            this.tabSaldo.ForeColor = System.Drawing.Color.Navy;
            this.tabSaldo.ImageIndex = 7;
            this.tabSaldo.Location = new System.Drawing.Point(4, 23);
            this.tabSaldo.Name = "tabSaldo";
            this.tabSaldo.Padding = new System.Windows.Forms.Padding(3);
            this.tabSaldo.Size = new System.Drawing.Size(1219, 155);
            this.tabSaldo.TabIndex = 6;
            this.tabSaldo.Text = "Posição do Pedido";
            this.tabSaldo.UseVisualStyleBackColor = true;
            this.tabSaldo.Paint += new System.Windows.Forms.PaintEventHandler(this.tabSaldo_Paint);
            // 
            // grid32
            // 
            this.grid32.AllowUserToAddRows = false;
            this.grid32.AllowUserToDeleteRows = false;
            this.grid32.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.AliceBlue;
            this.grid32.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.grid32.AutoGenerateColumns = false;
            this.grid32.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid32.BackgroundColor = System.Drawing.Color.White;
            this.grid32.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid32.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid32.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid32.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid32.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.grid32.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid32.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.quantidadeDataGridViewTextBoxColumn1,
            this.qtdNotas,
            this.total,
            this.dataGridViewTextBoxColumn1});
            this.grid32.colunas_decimais = null;
            this.grid32.colunas_numerico = null;
            this.grid32.DataSource = this.bsSaldo;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid32.DefaultCellStyle = dataGridViewCellStyle17;
            this.grid32.EnableHeadersVisualStyles = false;
            this.grid32.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid32.Location = new System.Drawing.Point(29, 16);
            this.grid32.Max_de_linhas = 5;
            this.grid32.Name = "grid32";
            this.grid32.ReadOnly = true;
            this.grid32.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid32.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid32.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.grid32.RowHeadersWidth = 23;
            this.grid32.Size = new System.Drawing.Size(861, 118);
            this.grid32.TabIndex = 473;
            this.grid32.texto_maiusculo = true;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "codigo";
            this.codigoDataGridViewTextBoxColumn.FillWeight = 90F;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "descricao";
            this.descricaoDataGridViewTextBoxColumn.FillWeight = 150F;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // quantidadeDataGridViewTextBoxColumn1
            // 
            this.quantidadeDataGridViewTextBoxColumn1.DataPropertyName = "quantidade";
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = "0";
            this.quantidadeDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle19;
            this.quantidadeDataGridViewTextBoxColumn1.FillWeight = 80F;
            this.quantidadeDataGridViewTextBoxColumn1.HeaderText = "Qtde Pedido";
            this.quantidadeDataGridViewTextBoxColumn1.Name = "quantidadeDataGridViewTextBoxColumn1";
            this.quantidadeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // qtdNotas
            // 
            this.qtdNotas.DataPropertyName = "qtdNotas";
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = "0";
            this.qtdNotas.DefaultCellStyle = dataGridViewCellStyle20;
            this.qtdNotas.HeaderText = "Qtde Notas";
            this.qtdNotas.Name = "qtdNotas";
            this.qtdNotas.ReadOnly = true;
            // 
            // total
            // 
            this.total.DataPropertyName = "saldo";
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = "0";
            this.total.DefaultCellStyle = dataGridViewCellStyle21;
            this.total.FillWeight = 80F;
            this.total.HeaderText = "Qtde Restante";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "valor";
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = "0";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewTextBoxColumn1.FillWeight = 80F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Valor";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // bsSaldo
            // 
            this.bsSaldo.DataSource = this.ds;
            this.bsSaldo.DataMember = "dtSaldo";
            // 
            // tabCusto
            // 
            this.tabCusto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabCusto.Controls.Add(this.label35);
            this.tabCusto.Controls.Add(this.label34);
            this.tabCusto.Controls.Add(this.label33);
            this.tabCusto.Controls.Add(this.label32);
            this.tabCusto.Controls.Add(this.label31);
            this.tabCusto.Controls.Add(this.label30);
            this.tabCusto.Controls.Add(this.btnExcluirCusto);
            this.tabCusto.Controls.Add(this.btnIncluirCusto);
            this.tabCusto.Controls.Add(this.grid35);
            this.tabCusto.ForeColor = System.Drawing.Color.Navy;
            this.tabCusto.ImageIndex = 8;
            this.tabCusto.Location = new System.Drawing.Point(4, 23);
            this.tabCusto.Name = "tabCusto";
            this.tabCusto.Padding = new System.Windows.Forms.Padding(3);
            this.tabCusto.Size = new System.Drawing.Size(1219, 155);
            this.tabCusto.TabIndex = 7;
            this.tabCusto.Text = "Custos";
            this.tabCusto.UseVisualStyleBackColor = true;
            this.tabCusto.Paint += new System.Windows.Forms.PaintEventHandler(this.tabCusto_Paint);
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Olive;
            this.label35.Location = new System.Drawing.Point(565, 77);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(202, 35);
            this.label35.TabIndex = 489;
            this.label35.Text = "* Demais serão considerados como Outros Custos";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.Red;
            this.label34.Location = new System.Drawing.Point(586, 48);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(67, 13);
            this.label34.TabIndex = 488;
            this.label34.Text = "* SEGURO";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Red;
            this.label33.Location = new System.Drawing.Point(586, 32);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 13);
            this.label33.TabIndex = 487;
            this.label33.Text = "* FRETE";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label32.Location = new System.Drawing.Point(565, 15);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(177, 13);
            this.label32.TabIndex = 486;
            this.label32.Text = "Campos para importar a nota";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label31.Location = new System.Drawing.Point(15, 127);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(45, 13);
            this.label31.TabIndex = 485;
            this.label31.Text = "Excluir";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label30.Location = new System.Drawing.Point(15, 66);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(43, 13);
            this.label30.TabIndex = 484;
            this.label30.Text = "Incluir";
            // 
            // grid35
            // 
            this.grid35.AllowUserToAddRows = false;
            this.grid35.AllowUserToDeleteRows = false;
            this.grid35.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.AliceBlue;
            this.grid35.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle23;
            this.grid35.AutoGenerateColumns = false;
            this.grid35.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid35.BackgroundColor = System.Drawing.Color.White;
            this.grid35.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid35.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid35.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid35.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid35.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.grid35.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid35.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.ColCusto,
            this.valorDataGridViewTextBoxColumn1});
            this.grid35.colunas_decimais = null;
            this.grid35.colunas_numerico = null;
            this.grid35.DataSource = this.bsCustos;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid35.DefaultCellStyle = dataGridViewCellStyle25;
            this.grid35.EnableHeadersVisualStyles = false;
            this.grid35.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid35.Location = new System.Drawing.Point(87, 15);
            this.grid35.Max_de_linhas = 5;
            this.grid35.Name = "grid35";
            this.grid35.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid35.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid35.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.grid35.RowHeadersWidth = 23;
            this.grid35.Size = new System.Drawing.Size(457, 125);
            this.grid35.TabIndex = 480;
            this.grid35.texto_maiusculo = true;
            this.grid35.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid35_CellClick);
            this.grid35.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid35_CellEnter);
            this.grid35.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid35_CellValidating);
            this.grid35.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid35_DataError);
            this.grid35.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grid35_EditingControlShowing);
            this.grid35.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid35_KeyPress);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // ColCusto
            // 
            this.ColCusto.DataPropertyName = "custo";
            this.ColCusto.FillWeight = 150F;
            this.ColCusto.HeaderText = "Custo";
            this.ColCusto.Name = "ColCusto";
            // 
            // valorDataGridViewTextBoxColumn1
            // 
            this.valorDataGridViewTextBoxColumn1.DataPropertyName = "valor";
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = "0";
            this.valorDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle27;
            this.valorDataGridViewTextBoxColumn1.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn1.Name = "valorDataGridViewTextBoxColumn1";
            // 
            // bsCustos
            // 
            this.bsCustos.DataSource = this.ds;
            this.bsCustos.DataMember = "dtCustos";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "relatorio.gif");
            this.imageList1.Images.SetKeyName(1, "agrupar.png");
            this.imageList1.Images.SetKeyName(2, "Cheque.png");
            this.imageList1.Images.SetKeyName(3, "easymoblog.png");
            this.imageList1.Images.SetKeyName(4, "money8.gif");
            this.imageList1.Images.SetKeyName(5, "seta_baixo.jpg");
            this.imageList1.Images.SetKeyName(6, "search.ico");
            this.imageList1.Images.SetKeyName(7, "settings_16.png");
            this.imageList1.Images.SetKeyName(8, "6.gif");
            this.imageList1.Images.SetKeyName(9, "configuracoes.gif");
            this.imageList1.Images.SetKeyName(10, "005_Task_24x24_72.png");
            this.imageList1.Images.SetKeyName(11, "transportadora.gif");
            // 
            // toolTip2
            // 
            this.toolTip2.ForeColor = System.Drawing.Color.Red;
            // 
            // tabPedido
            // 
            this.tabPedido.Controls.Add(this.tabPagePedido);
            this.tabPedido.Controls.Add(this.tabPageNota);
            this.tabPedido.Controls.Add(this.tabForma);
            this.tabPedido.Controls.Add(this.tabFinanceiro);
            this.tabPedido.Controls.Add(this.tabLocNota);
            this.tabPedido.Controls.Add(this.tabSaldo);
            this.tabPedido.Controls.Add(this.tabCusto);
            this.tabPedido.Controls.Add(this.tabRodape);
            this.tabPedido.Controls.Add(this.tabConfig);
            this.tabPedido.Controls.Add(this.tabTransp);
            this.tabPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPedido.ImageList = this.imageList1;
            this.tabPedido.Location = new System.Drawing.Point(0, 43);
            this.tabPedido.Name = "tabPedido";
            this.tabPedido.SelectedIndex = 0;
            this.tabPedido.Size = new System.Drawing.Size(1227, 182);
            this.tabPedido.TabIndex = 472;
            this.tabPedido.TabIndexChanged += new System.EventHandler(this.tabPedido_TabIndexChanged);
            // 
            // tabRodape
            // 
            this.tabRodape.Controls.Add(this.painelGradiente2);
            this.tabRodape.ImageIndex = 10;
            this.tabRodape.Location = new System.Drawing.Point(4, 23);
            this.tabRodape.Name = "tabRodape";
            this.tabRodape.Size = new System.Drawing.Size(1219, 155);
            this.tabRodape.TabIndex = 8;
            this.tabRodape.Text = "Rodapé do pedido";
            this.tabRodape.UseVisualStyleBackColor = true;
            // 
            // painelGradiente2
            // 
            this.painelGradiente2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente2.BackgroundImage")));
            this.painelGradiente2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente2.Controls.Add(this.txtRodapePorPedido);
            this.painelGradiente2.Controls.Add(this.painelGradiente3);
            this.painelGradiente2.CorFim = System.Drawing.Color.White;
            this.painelGradiente2.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.painelGradiente2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.painelGradiente2.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente2.Name = "painelGradiente2";
            this.painelGradiente2.Size = new System.Drawing.Size(1219, 155);
            this.painelGradiente2.TabIndex = 440;
            // 
            // painelGradiente3
            // 
            this.painelGradiente3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente3.BackgroundImage")));
            this.painelGradiente3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente3.Controls.Add(this.label44);
            this.painelGradiente3.CorFim = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.painelGradiente3.CorInicio = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.painelGradiente3.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente3.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente3.Name = "painelGradiente3";
            this.painelGradiente3.Size = new System.Drawing.Size(1219, 21);
            this.painelGradiente3.TabIndex = 3;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(12, 4);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(287, 13);
            this.label44.TabIndex = 21;
            this.label44.Text = "Rodapé do Relatório do Pedido de Compras";
            // 
            // tabTransp
            // 
            this.tabTransp.Controls.Add(this.btnRemTransp);
            this.tabTransp.Controls.Add(this.lblDadosTransp);
            this.tabTransp.Controls.Add(this.txtCNPJTransp);
            this.tabTransp.Controls.Add(this.txtRazaoTransp);
            this.tabTransp.Controls.Add(this.btnLocTransp);
            this.tabTransp.Controls.Add(this.label47);
            this.tabTransp.Controls.Add(this.label48);
            this.tabTransp.ImageKey = "transportadora.gif";
            this.tabTransp.Location = new System.Drawing.Point(4, 23);
            this.tabTransp.Name = "tabTransp";
            this.tabTransp.Size = new System.Drawing.Size(1219, 155);
            this.tabTransp.TabIndex = 9;
            this.tabTransp.Text = "Transportadora";
            this.tabTransp.UseVisualStyleBackColor = true;
            // 
            // lblDadosTransp
            // 
            this.lblDadosTransp.AutoSize = true;
            this.lblDadosTransp.BackColor = System.Drawing.Color.Transparent;
            this.lblDadosTransp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDadosTransp.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblDadosTransp.Location = new System.Drawing.Point(45, 68);
            this.lblDadosTransp.Name = "lblDadosTransp";
            this.lblDadosTransp.Size = new System.Drawing.Size(157, 13);
            this.lblDadosTransp.TabIndex = 437;
            this.lblDadosTransp.Text = "Dados Transportadora:";
            // 
            // txtCNPJTransp
            // 
            this.txtCNPJTransp.BackColor = System.Drawing.SystemColors.Window;
            this.txtCNPJTransp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCNPJTransp.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCNPJTransp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCNPJTransp.ForeColor = System.Drawing.Color.Navy;
            this.txtCNPJTransp.Location = new System.Drawing.Point(48, 34);
            this.txtCNPJTransp.MaxLength = 14;
            this.txtCNPJTransp.Name = "txtCNPJTransp";
            this.txtCNPJTransp.ReadOnly = true;
            this.txtCNPJTransp.Size = new System.Drawing.Size(130, 21);
            this.txtCNPJTransp.TabIndex = 433;
            // 
            // txtRazaoTransp
            // 
            this.txtRazaoTransp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRazaoTransp.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtRazaoTransp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRazaoTransp.ForeColor = System.Drawing.Color.Navy;
            this.txtRazaoTransp.Location = new System.Drawing.Point(184, 34);
            this.txtRazaoTransp.Name = "txtRazaoTransp";
            this.txtRazaoTransp.ReadOnly = true;
            this.txtRazaoTransp.Size = new System.Drawing.Size(330, 21);
            this.txtRazaoTransp.TabIndex = 435;
            this.txtRazaoTransp.TabStop = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label47.Location = new System.Drawing.Point(181, 18);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(109, 13);
            this.label47.TabIndex = 436;
            this.label47.Text = "Transportadora";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label48.Location = new System.Drawing.Point(45, 18);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(70, 13);
            this.label48.TabIndex = 434;
            this.label48.Text = "CPF/CNPJ";
            // 
            // pnRequisicao
            // 
            this.pnRequisicao.BackColor = System.Drawing.Color.Gainsboro;
            this.pnRequisicao.Controls.Add(this.label15);
        }
    }
}
