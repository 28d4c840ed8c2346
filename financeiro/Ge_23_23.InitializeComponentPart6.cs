/*
 * Sets layout, styles, data bindings and event handlers for the form's grids, tabs, totals and
 * buttons.
 */
namespace financeiro
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Meus_Controles;

    public partial class Ge_23_23 : Form_pai2
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_23_23));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            this.label45.Text = "Dados do cheque :";
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipo,
            this.vencimentoDataGridViewTextBoxColumn,
            this.parcelaDataGridViewTextBoxColumn,
            this.parcelasDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.descricao});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.FormaPagtoBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(7, 5);
            this.grid31.Name = "grid31";
            this.grid31.ReadOnly = true;
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(513, 97);
            this.grid31.TabIndex = 0;
            this.grid31.texto_maiusculo = true;
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "tipo";
            this.tipo.HeaderText = "tipo";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            this.tipo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tipo.Visible = false;
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.vencimentoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.vencimentoDataGridViewTextBoxColumn.Width = 80;
            // 
            // parcelaDataGridViewTextBoxColumn
            // 
            this.parcelaDataGridViewTextBoxColumn.DataPropertyName = "parcela";
            this.parcelaDataGridViewTextBoxColumn.HeaderText = "Parcela";
            this.parcelaDataGridViewTextBoxColumn.Name = "parcelaDataGridViewTextBoxColumn";
            this.parcelaDataGridViewTextBoxColumn.ReadOnly = true;
            this.parcelaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.parcelaDataGridViewTextBoxColumn.Width = 70;
            // 
            // parcelasDataGridViewTextBoxColumn
            // 
            this.parcelasDataGridViewTextBoxColumn.DataPropertyName = "parcelas";
            this.parcelasDataGridViewTextBoxColumn.HeaderText = "Parcelas";
            this.parcelasDataGridViewTextBoxColumn.Name = "parcelasDataGridViewTextBoxColumn";
            this.parcelasDataGridViewTextBoxColumn.ReadOnly = true;
            this.parcelasDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.parcelasDataGridViewTextBoxColumn.Width = 70;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // descricao
            // 
            this.descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricao.DataPropertyName = "descricao";
            this.descricao.HeaderText = "Forma de Pagto";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnPagSeguro
            // 
            this.pnPagSeguro.BackColor = System.Drawing.Color.Gainsboro;
            this.pnPagSeguro.Controls.Add(this.lblStatusPagSeguro);
            this.pnPagSeguro.Controls.Add(this.label33);
            this.pnPagSeguro.Location = new System.Drawing.Point(547, 28);
            this.pnPagSeguro.Name = "pnPagSeguro";
            this.pnPagSeguro.Size = new System.Drawing.Size(302, 68);
            this.pnPagSeguro.TabIndex = 6;
            // 
            // lblStatusPagSeguro
            // 
            this.lblStatusPagSeguro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblStatusPagSeguro.Location = new System.Drawing.Point(16, 28);
            this.lblStatusPagSeguro.Name = "lblStatusPagSeguro";
            this.lblStatusPagSeguro.Size = new System.Drawing.Size(276, 31);
            this.lblStatusPagSeguro.TabIndex = 3;
            this.lblStatusPagSeguro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label33.Location = new System.Drawing.Point(14, 8);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(146, 13);
            this.label33.TabIndex = 2;
            this.label33.Text = "Status do PagSeguro:";
            // 
            // tabEnderecos
            // 
            this.tabEnderecos.BackColor = System.Drawing.Color.Gainsboro;
            this.tabEnderecos.Controls.Add(this.btnSalvarRastreio);
            this.tabEnderecos.Controls.Add(this.txtRastreio);
            this.tabEnderecos.Controls.Add(this.label32);
            this.tabEnderecos.Controls.Add(this.cbEnderecos);
            this.tabEnderecos.Controls.Add(this.label16);
            this.tabEnderecos.Controls.Add(this.lblEnderecoEntrega);
            this.tabEnderecos.Controls.Add(this.cbTipoEndereco);
            this.tabEnderecos.Controls.Add(this.label14);
            this.tabEnderecos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabEnderecos.Location = new System.Drawing.Point(4, 25);
            this.tabEnderecos.Name = "tabEnderecos";
            this.tabEnderecos.Padding = new System.Windows.Forms.Padding(3);
            this.tabEnderecos.Size = new System.Drawing.Size(1088, 109);
            this.tabEnderecos.TabIndex = 4;
            this.tabEnderecos.Text = "Entrega";
            // 
            // txtRastreio
            // 
            this.txtRastreio.Location = new System.Drawing.Point(802, 65);
            this.txtRastreio.Name = "txtRastreio";
            this.txtRastreio.Size = new System.Drawing.Size(226, 21);
            this.txtRastreio.TabIndex = 10;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label32.Location = new System.Drawing.Point(797, 45);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(281, 52);
            this.label32.TabIndex = 9;
            this.label32.Text = "Código de Rastreio";
            // 
            // cbEnderecos
            // 
            this.cbEnderecos.BackColor = System.Drawing.Color.Gainsboro;
            this.cbEnderecos.DataSource = this.ds;
            this.cbEnderecos.DisplayMember = "dtEndEntrega.endereco";
            this.cbEnderecos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEnderecos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEnderecos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbEnderecos.FormattingEnabled = true;
            this.cbEnderecos.Location = new System.Drawing.Point(390, 6);
            this.cbEnderecos.Name = "cbEnderecos";
            this.cbEnderecos.Size = new System.Drawing.Size(417, 21);
            this.cbEnderecos.TabIndex = 7;
            this.cbEnderecos.ValueMember = "dtEndEntrega.record_id";
            this.cbEnderecos.SelectedIndexChanged += new System.EventHandler(this.cbEnderecos_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label16.Location = new System.Drawing.Point(317, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Endereço:";
            // 
            // lblEnderecoEntrega
            // 
            this.lblEnderecoEntrega.BackColor = System.Drawing.Color.Transparent;
            this.lblEnderecoEntrega.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEnderecoEntrega.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEnderecoEntrega.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblEnderecoEntrega.Location = new System.Drawing.Point(7, 36);
            this.lblEnderecoEntrega.Name = "lblEnderecoEntrega";
            this.lblEnderecoEntrega.Size = new System.Drawing.Size(776, 70);
            this.lblEnderecoEntrega.TabIndex = 6;
            this.lblEnderecoEntrega.Text = "Dados de Entrega";
            // 
            // cbTipoEndereco
            // 
            this.cbTipoEndereco.BackColor = System.Drawing.Color.Gainsboro;
            this.cbTipoEndereco.DataSource = this.ds;
            this.cbTipoEndereco.DisplayMember = "dtTipoEndereco.descricao";
            this.cbTipoEndereco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoEndereco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoEndereco.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTipoEndereco.FormattingEnabled = true;
            this.cbTipoEndereco.Location = new System.Drawing.Point(130, 6);
            this.cbTipoEndereco.Name = "cbTipoEndereco";
            this.cbTipoEndereco.Size = new System.Drawing.Size(181, 21);
            this.cbTipoEndereco.TabIndex = 4;
            this.cbTipoEndereco.ValueMember = "dtTipoEndereco.item";
            this.cbTipoEndereco.SelectedIndexChanged += new System.EventHandler(this.cbTipoEndereco_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label14.Location = new System.Drawing.Point(4, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(124, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "Tipo de Endereço:";
            // 
            // tabCambio
            // 
            this.tabCambio.BackColor = System.Drawing.Color.Gainsboro;
            this.tabCambio.Controls.Add(this.btnAtualizarPrecoProduto);
            this.tabCambio.Controls.Add(this.btnAtualizarCotacao);
            this.tabCambio.Controls.Add(this.txtCotacaoDia);
            this.tabCambio.Controls.Add(this.cbCambio);
            this.tabCambio.Controls.Add(this.label43);
            this.tabCambio.Controls.Add(this.label44);
            this.tabCambio.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabCambio.Location = new System.Drawing.Point(4, 25);
            this.tabCambio.Name = "tabCambio";
            this.tabCambio.Size = new System.Drawing.Size(1088, 109);
            this.tabCambio.TabIndex = 5;
            this.tabCambio.Text = "Câmbio";
            // 
            // txtCotacaoDia
            // 
            this.txtCotacaoDia.BackColor = System.Drawing.Color.White;
            this.txtCotacaoDia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCotacaoDia.casas_decimais_manual = false;
            this.txtCotacaoDia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtCotacaoDia.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCotacaoDia.Location = new System.Drawing.Point(218, 24);
            this.txtCotacaoDia.Name = "txtCotacaoDia";
            this.txtCotacaoDia.numero_casas_decimais_manual = 2;
            this.txtCotacaoDia.ReadOnly = true;
            this.txtCotacaoDia.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCotacaoDia.Size = new System.Drawing.Size(133, 21);
            this.txtCotacaoDia.TabIndex = 4029;
            this.txtCotacaoDia.Text = "1,00";
            // 
            // cbCambio
            // 
            this.cbCambio.BackColor = System.Drawing.Color.Gainsboro;
            this.cbCambio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCambio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCambio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cbCambio.ForeColor = System.Drawing.Color.Firebrick;
            this.cbCambio.FormattingEnabled = true;
            this.cbCambio.Items.AddRange(new object[] {
            "1 - REAL(R$)",
            "2 - DÓLAR(US$)",
            "3 - EURO(€)",
            "4 - GUARANI(₲)",
            "5 - PESO ARGENTINA($)",
            "6 - PESO CHILE($)",
            "7 - LIBRA REINO UNIDO(£)"});
            this.cbCambio.Location = new System.Drawing.Point(7, 24);
            this.cbCambio.Name = "cbCambio";
            this.cbCambio.Size = new System.Drawing.Size(191, 21);
            this.cbCambio.TabIndex = 4030;
            this.cbCambio.SelectionChangeCommitted += new System.EventHandler(this.cbCambio_SelectionChangeCommitted);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label43.Location = new System.Drawing.Point(215, 8);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(104, 13);
            this.label43.TabIndex = 4028;
            this.label43.Text = "Cotação do Dia";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label44.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label44.Location = new System.Drawing.Point(7, 9);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(55, 13);
            this.label44.TabIndex = 4031;
            this.label44.Text = "Câmbio";
            this.label44.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // btnRegras
            // 
            this.btnRegras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRegras.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRegras.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRegras.BackgroundImage")));
            this.btnRegras.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRegras.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btnRegras.CorFim = System.Drawing.Color.Gainsboro;
            this.btnRegras.CorFocus = System.Drawing.Color.Gainsboro;
            this.btnRegras.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnRegras.CorInicio = System.Drawing.Color.Gainsboro;
            this.btnRegras.CorPadrao = System.Drawing.Color.Gainsboro;
            this.btnRegras.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegras.Degrade = false;
            this.btnRegras.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnRegras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegras.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.btnRegras.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnRegras.Image = ((System.Drawing.Image)(resources.GetObject("btnRegras.Image")));
            this.btnRegras.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegras.Location = new System.Drawing.Point(373, 423);
            this.btnRegras.Name = "btnRegras";
            this.btnRegras.Size = new System.Drawing.Size(194, 22);
            this.btnRegras.TabIndex = 346;
            this.btnRegras.Text = "Regra: Nenhuma";
            this.btnRegras.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRegras.UseVisualStyleBackColor = false;
            this.btnRegras.Click += new System.EventHandler(this.btnRegras_Click);
            // 
            // pnAtualizacao
            // 
            this.pnAtualizacao.BackColor = System.Drawing.Color.White;
            this.pnAtualizacao.Controls.Add(this.label13);
            this.pnAtualizacao.Controls.Add(this.label20);
            this.pnAtualizacao.Controls.Add(this.pictureBox10);
            this.pnAtualizacao.Location = new System.Drawing.Point(452, 267);
            this.pnAtualizacao.Name = "pnAtualizacao";
            this.pnAtualizacao.Size = new System.Drawing.Size(220, 77);
            this.pnAtualizacao.TabIndex = 345;
            this.pnAtualizacao.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(73, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 9;
            this.label13.Text = "Aguarde...";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(39, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(143, 13);
            this.label20.TabIndex = 8;
            this.label20.Text = "Calculando Impostos";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new System.Drawing.Point(14, 28);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(192, 18);
            this.pictureBox10.TabIndex = 7;
            this.pictureBox10.TabStop = false;
            // 
            // txtFrete
            // 
            this.txtFrete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFrete.BackColor = System.Drawing.Color.Gainsboro;
            this.txtFrete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFrete.casas_decimais_manual = false;
            this.txtFrete.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtFrete.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtFrete.Location = new System.Drawing.Point(791, 459);
            this.txtFrete.Name = "txtFrete";
            this.txtFrete.numero_casas_decimais_manual = 2;
            this.txtFrete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFrete.Size = new System.Drawing.Size(83, 22);
            this.txtFrete.TabIndex = 342;
            this.txtFrete.Text = "0,00";
            this.txtFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFrete.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtFrete_PreviewKeyDown);
            this.txtFrete.Validating += new System.ComponentModel.CancelEventHandler(this.txtFrete_Validating);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grid1.AutoGenerateColumns = false;
            this.grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid1.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid1.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.excluir_item,
            this.item,
            this.codigo,
            this.produto,
            this.unidade1,
            this.unidade,
            this.marca,
            this.tipo_produto,
            this.tipo1,
            this.quantidade,
            this.unitario,
            this.desconto,
            this.dataGridViewComboBoxColumn1,
            this.operacao,
            this.custo,
            this.despesa,
            this.grade,
            this.cfo,
            this.imp_vii,
            this.icms_percentual,
            this.pis,
            this.cofins,
            this.ipi,
            this.observacao,
            this.frete,
            this.estrutura,
            this.estrutura_filho,
            this.nova_quantidade,
            this.custo_mercadoria,
            this.local,
            this.total,
            this.colEstrutura,
            this.centro_de_custo,
            this.cf_codigo,
            this.icmsv,
            this.aliquota,
            this.notas_ref,
            this.colRegras,
            this.lixeira,
            this.ColLotes,
            this.lote_troca,
            this.impostos,
            this.qtd_estoque,
            this.conta_despesa,
            this.colTetoDesconto});
            this.grid1.colunas_decimais = null;
            this.grid1.colunas_numerico = null;
            this.grid1.DataSource = this.pedido_itemBindingSource;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle8;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid1.Location = new System.Drawing.Point(3, 3);
            this.grid1.Name = "grid1";
            this.grid1.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid1.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grid1.RowHeadersWidth = 23;
            this.grid1.Size = new System.Drawing.Size(1078, 104);
            this.grid1.TabIndex = 344;
            this.grid1.texto_maiusculo = true;
            this.grid1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid1_DataError);
            // 
            // excluir_item
            // 
            this.excluir_item.HeaderText = "Excluir";
            this.excluir_item.Image = ((System.Drawing.Image)(resources.GetObject("excluir_item.Image")));
            this.excluir_item.Name = "excluir_item";
            this.excluir_item.Width = 50;
            // 
            // item
            // 
            this.item.DataPropertyName = "item";
            this.item.HeaderText = "Item";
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
            this.unidade.DataSource = this.dts5;
            this.unidade.DisplayMember = "unidade.abreviado";
            this.unidade.HeaderText = "Unid";
            this.unidade.Name = "unidade";
            this.unidade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.unidade.ValueMember = "unidade.abreviado";
            // 
            // marca
            // 
            this.marca.DataPropertyName = "marca";
            this.marca.HeaderText = "Marca";
            this.marca.Name = "marca";
            this.marca.ReadOnly = true;
            this.marca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tipo_produto
            // 
            this.tipo_produto.DataPropertyName = "tipo_produto";
            this.tipo_produto.DataSource = this.ds;
            this.tipo_produto.DisplayMember = "TipoProduto.descricao";
            this.tipo_produto.HeaderText = "Tipo";
            this.tipo_produto.Name = "tipo_produto";
            this.tipo_produto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tipo_produto.ValueMember = "TipoProduto.item";
            // 
            // tipo1
            // 
            this.tipo1.DataPropertyName = "tipo";
            this.tipo1.HeaderText = "tipo";
            this.tipo1.Name = "tipo1";
            this.tipo1.ReadOnly = true;
            this.tipo1.Visible = false;
            // 
            // quantidade
            // 
            this.quantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.quantidade.DefaultCellStyle = dataGridViewCellStyle10;
            this.quantidade.HeaderText = "Quantidade";
            this.quantidade.Name = "quantidade";
            this.quantidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.quantidade.Width = 80;
            // 
            // unitario
            // 
            this.unitario.DataPropertyName = "unitario";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N4";
            this.unitario.DefaultCellStyle = dataGridViewCellStyle11;
            this.unitario.HeaderText = "Unitário";
            this.unitario.Name = "unitario";
            this.unitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.unitario.Width = 75;
            // 
            // desconto
            // 
            this.desconto.DataPropertyName = "desconto";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "n2";
            this.desconto.DefaultCellStyle = dataGridViewCellStyle12;
            this.desconto.HeaderText = "Desconto";
            this.desconto.Name = "desconto";
            this.desconto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.desconto.Width = 70;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.DataPropertyName = "tipo";
            this.dataGridViewComboBoxColumn1.DataSource = this.ds;
            this.dataGridViewComboBoxColumn1.DisplayMember = "TipoPedido.descricao";
            this.dataGridViewComboBoxColumn1.HeaderText = "Operação";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewComboBoxColumn1.ValueMember = "TipoProduto.item";
            this.dataGridViewComboBoxColumn1.Visible = false;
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
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.imp_vii.DefaultCellStyle = dataGridViewCellStyle13;
            this.imp_vii.HeaderText = "Imp. Import.(II)";
            this.imp_vii.Name = "imp_vii";
            this.imp_vii.Visible = false;
            // 
            // icms_percentual
            // 
            this.icms_percentual.DataPropertyName = "icms_percentual";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.icms_percentual.DefaultCellStyle = dataGridViewCellStyle14;
            this.icms_percentual.HeaderText = "%ICMS";
            this.icms_percentual.Name = "icms_percentual";
            this.icms_percentual.Width = 70;
            // 
            // pis
            // 
            this.pis.DataPropertyName = "pis";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.pis.DefaultCellStyle = dataGridViewCellStyle15;
            this.pis.HeaderText = "%PIS";
            this.pis.Name = "pis";
            this.pis.Visible = false;
            this.pis.Width = 70;
            // 
            // cofins
            // 
            this.cofins.DataPropertyName = "cofins";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.cofins.DefaultCellStyle = dataGridViewCellStyle16;
            this.cofins.HeaderText = "%COFINS";
            this.cofins.Name = "cofins";
            this.cofins.Visible = false;
            this.cofins.Width = 70;
            // 
            // ipi
            // 
            this.ipi.DataPropertyName = "ipi";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Format = "N2";
            this.ipi.DefaultCellStyle = dataGridViewCellStyle17;
            this.ipi.HeaderText = "%IPI";
            this.ipi.Name = "ipi";
            this.ipi.Visible = false;
            this.ipi.Width = 70;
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
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.frete.DefaultCellStyle = dataGridViewCellStyle18;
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
            // nova_quantidade
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = "0";
            this.nova_quantidade.DefaultCellStyle = dataGridViewCellStyle19;
            this.nova_quantidade.HeaderText = "+ Quant.";
            this.nova_quantidade.Name = "nova_quantidade";
            this.nova_quantidade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nova_quantidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nova_quantidade.Visible = false;
            // 
            // custo_mercadoria
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = "0";
            this.custo_mercadoria.DefaultCellStyle = dataGridViewCellStyle20;
            this.custo_mercadoria.HeaderText = "Custo";
            this.custo_mercadoria.Name = "custo_mercadoria";
            this.custo_mercadoria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.custo_mercadoria.Visible = false;
            this.custo_mercadoria.Width = 90;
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
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N4";
            dataGridViewCellStyle21.NullValue = null;
            this.total.DefaultCellStyle = dataGridViewCellStyle21;
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colEstrutura
            // 
            this.colEstrutura.DataPropertyName = "colEstrutura";
            this.colEstrutura.HeaderText = "Ingredientes";
            this.colEstrutura.Image = ((System.Drawing.Image)(resources.GetObject("colEstrutura.Image")));
            this.colEstrutura.Name = "colEstrutura";
            this.colEstrutura.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEstrutura.ToolTipText = "Estrutura";
            // 
            // centro_de_custo
            // 
            this.centro_de_custo.HeaderText = "Centro Custo";
            this.centro_de_custo.Image = ((System.Drawing.Image)(resources.GetObject("centro_de_custo.Image")));
            this.centro_de_custo.Name = "centro_de_custo";
            // 
            // cf_codigo
            // 
            this.cf_codigo.DataPropertyName = "cf_codigo";
            this.cf_codigo.HeaderText = "NCM";
            this.cf_codigo.Name = "cf_codigo";
            this.cf_codigo.ReadOnly = true;
            this.cf_codigo.Width = 80;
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
            // notas_ref
            // 
            this.notas_ref.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.notas_ref.HeaderText = "Notas Ref.";
            this.notas_ref.Name = "notas_ref";
            this.notas_ref.Visible = false;
            // 
            // colRegras
            // 
            this.colRegras.HeaderText = "Regra";
            this.colRegras.Image = ((System.Drawing.Image)(resources.GetObject("colRegras.Image")));
            this.colRegras.Name = "colRegras";
            // 
            // lixeira
            // 
            this.lixeira.DataPropertyName = "situacao";
            this.lixeira.HeaderText = "lixeira";
            this.lixeira.Name = "lixeira";
            this.lixeira.ReadOnly = true;
            this.lixeira.Visible = false;
            // 
            // ColLotes
            // 
            this.ColLotes.HeaderText = "Lotes";
            this.ColLotes.Image = ((System.Drawing.Image)(resources.GetObject("ColLotes.Image")));
            this.ColLotes.Name = "ColLotes";
            // 
            // lote_troca
            // 
            this.lote_troca.DataPropertyName = "lote_troca";
            this.lote_troca.HeaderText = "lote_troca";
            this.lote_troca.Name = "lote_troca";
            this.lote_troca.ReadOnly = true;
            this.lote_troca.Visible = false;
            // 
            // impostos
            // 
            this.impostos.DataPropertyName = "impostos";
            this.impostos.HeaderText = "impostos";
            this.impostos.Name = "impostos";
            this.impostos.Visible = false;
            // 
            // qtd_estoque
            // 
            this.qtd_estoque.DataPropertyName = "qtd_estoque";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.qtd_estoque.DefaultCellStyle = dataGridViewCellStyle22;
            this.qtd_estoque.HeaderText = "Qtde Estoque";
            this.qtd_estoque.Name = "qtd_estoque";
            // 
            // conta_despesa
            // 
            this.conta_despesa.DataPropertyName = "conta_despesa";
            this.conta_despesa.HeaderText = "conta_despesa";
            this.conta_despesa.Name = "conta_despesa";
            this.conta_despesa.ReadOnly = true;
            this.conta_despesa.Visible = false;
            // 
            // colTetoDesconto
            // 
            this.colTetoDesconto.DataPropertyName = "teto_produto";
            this.colTetoDesconto.HeaderText = "Teto";
            this.colTetoDesconto.Name = "colTetoDesconto";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.BackColor = System.Drawing.Color.Gainsboro;
            this.label7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(997, 461);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(94, 20);
            this.label7.TabIndex = 335;
            this.label7.Text = "0,00";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Gainsboro;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label15.Location = new System.Drawing.Point(1047, 444);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 13);
            this.label15.TabIndex = 339;
            this.label15.Text = "Total:";
            // 
            // lblProdutos
            // 
            this.lblProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProdutos.BackColor = System.Drawing.Color.Gainsboro;
            this.lblProdutos.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblProdutos.ForeColor = System.Drawing.Color.Red;
            this.lblProdutos.Location = new System.Drawing.Point(888, 461);
            this.lblProdutos.Name = "lblProdutos";
            this.lblProdutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProdutos.Size = new System.Drawing.Size(94, 20);
            this.lblProdutos.TabIndex = 334;
            this.lblProdutos.Text = "0,00";
            this.lblProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Gainsboro;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label17.Location = new System.Drawing.Point(880, 444);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(106, 13);
            this.label17.TabIndex = 338;
            this.label17.Text = "Total Produtos:";
            // 
            // lblTotalQtde
            // 
            this.lblTotalQtde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalQtde.BackColor = System.Drawing.Color.Gainsboro;
            this.lblTotalQtde.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTotalQtde.ForeColor = System.Drawing.Color.Red;
            this.lblTotalQtde.Location = new System.Drawing.Point(685, 461);
            this.lblTotalQtde.Name = "lblTotalQtde";
            this.lblTotalQtde.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTotalQtde.Size = new System.Drawing.Size(94, 20);
            this.lblTotalQtde.TabIndex = 333;
            this.lblTotalQtde.Text = "0,00";
            this.lblTotalQtde.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Gainsboro;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label18.Location = new System.Drawing.Point(695, 444);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(78, 13);
            this.label18.TabIndex = 337;
            this.label18.Text = "Total Qtde:";
            // 
            // lblPeso
            // 
            this.lblPeso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPeso.BackColor = System.Drawing.Color.Gainsboro;
            this.lblPeso.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPeso.ForeColor = System.Drawing.Color.Red;
            this.lblPeso.Location = new System.Drawing.Point(576, 461);
            this.lblPeso.Name = "lblPeso";
            this.lblPeso.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPeso.Size = new System.Drawing.Size(94, 20);
            this.lblPeso.TabIndex = 336;
            this.lblPeso.Text = "0,00";
            this.lblPeso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Gainsboro;
            this.label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label26.Location = new System.Drawing.Point(586, 444);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(79, 13);
            this.label26.TabIndex = 341;
            this.label26.Text = "Total Peso:";
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Gainsboro;
            this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label27.Location = new System.Drawing.Point(788, 423);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(84, 13);
            this.label27.TabIndex = 340;
            this.label27.Text = "Valor Frete:";
            // 
            // cb_frete
            // 
            this.cb_frete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_frete.BackColor = System.Drawing.Color.Gainsboro;
            this.cb_frete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_frete.DropDownWidth = 200;
            this.cb_frete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_frete.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cb_frete.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cb_frete.FormattingEnabled = true;
            this.cb_frete.Items.AddRange(new object[] {
            "0- Emitente(CIF)",
            "1- Destinatário/remetente(FOB)",
            "2- Terceiros",
            "9- Sem frete",
            "3- Transporte Próprio por conta do Remetente; ",
            "4- Transporte Próprio por conta do Destinatário; "});
            this.cb_frete.Location = new System.Drawing.Point(791, 439);
            this.cb_frete.Name = "cb_frete";
            this.cb_frete.Size = new System.Drawing.Size(83, 20);
            this.cb_frete.TabIndex = 356;
            // 
            // btnLibUnitario
            // 
            this.btnLibUnitario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLibUnitario.BackColor = System.Drawing.Color.Silver;
            this.btnLibUnitario.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLibUnitario.BackgroundImage")));
            this.btnLibUnitario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLibUnitario.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btnLibUnitario.CorFim = System.Drawing.Color.White;
            this.btnLibUnitario.CorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnLibUnitario.CorHover = System.Drawing.Color.DodgerBlue;
            this.btnLibUnitario.CorInicio = System.Drawing.Color.White;
            this.btnLibUnitario.CorPadrao = System.Drawing.Color.White;
            this.btnLibUnitario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLibUnitario.Degrade = true;
            this.btnLibUnitario.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnLibUnitario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLibUnitario.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.btnLibUnitario.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnLibUnitario.Image = ((System.Drawing.Image)(resources.GetObject("btnLibUnitario.Image")));
            this.btnLibUnitario.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLibUnitario.Location = new System.Drawing.Point(937, 419);
            this.btnLibUnitario.Name = "btnLibUnitario";
            this.btnLibUnitario.Size = new System.Drawing.Size(129, 22);
            this.btnLibUnitario.TabIndex = 357;
            this.btnLibUnitario.Text = "Liberar Unitário";
            this.btnLibUnitario.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnLibUnitario.UseVisualStyleBackColor = false;
            this.btnLibUnitario.Click += new System.EventHandler(this.btnLibUnitario_Click);
            // 
            // tabMae
            // 
            this.tabMae.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMae.Controls.Add(this.tabItens);
            this.tabMae.Controls.Add(this.tabLotes);
            this.tabMae.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tabMae.Location = new System.Drawing.Point(3, 278);
            this.tabMae.Name = "tabMae";
            this.tabMae.PageCor_Final = System.Drawing.Color.Empty;
            this.tabMae.PageCor_Inicial = System.Drawing.Color.Empty;
            this.tabMae.SelectedIndex = 0;
            this.tabMae.Size = new System.Drawing.Size(1092, 136);
            this.tabMae.TabIndex = 358;
            // 
            // tabItens
            // 
            this.tabItens.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabItens.BackgroundImage")));
            this.tabItens.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabItens.Controls.Add(this.grid1);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabItens.Size = new System.Drawing.Size(1084, 110);
            this.tabItens.TabIndex = 0;
            this.tabItens.Text = "Itens do Pedido";
            this.tabItens.UseVisualStyleBackColor = true;
            // 
            // tabLotes
            // 
            this.tabLotes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabLotes.BackgroundImage")));
            this.tabLotes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabLotes.Controls.Add(this.gridLotes);
            this.tabLotes.Location = new System.Drawing.Point(4, 22);
            this.tabLotes.Name = "tabLotes";
            this.tabLotes.Padding = new System.Windows.Forms.Padding(3);
            this.tabLotes.Size = new System.Drawing.Size(1084, 110);
            this.tabLotes.TabIndex = 1;
            this.tabLotes.Text = "Lotes do Produto";
            this.tabLotes.UseVisualStyleBackColor = true;
            // 
            // gridLotes
            // 
            this.gridLotes.AllowUserToAddRows = false;
            this.gridLotes.AllowUserToDeleteRows = false;
            this.gridLotes.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.AliceBlue;
            this.gridLotes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle23;
            this.gridLotes.AutoGenerateColumns = false;
            this.gridLotes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridLotes.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridLotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridLotes.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridLotes.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridLotes.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridLotes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.gridLotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDel,
            this.pedItem,
            this.codigoDataGridViewTextBoxColumn,
            this.nome,
            this.loteDataGridViewTextBoxColumn,
            this.quantidadeDataGridViewTextBoxColumn,
            this.validadeDataGridViewTextBoxColumn,
            this.recordidDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1});
            this.gridLotes.colunas_decimais = null;
            this.gridLotes.colunas_numerico = null;
            this.gridLotes.DataSource = this.bsProdutosLote;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridLotes.DefaultCellStyle = dataGridViewCellStyle25;
            this.gridLotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLotes.EnableHeadersVisualStyles = false;
            this.gridLotes.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridLotes.Location = new System.Drawing.Point(3, 3);
            this.gridLotes.Name = "gridLotes";
            this.gridLotes.ReadOnly = true;
            this.gridLotes.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
        }
    }
}
