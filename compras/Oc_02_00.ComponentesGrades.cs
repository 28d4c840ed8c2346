/*
 * Lays out the note, payment-method and financial tabs, binding each grid to its dataset table.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace compras
{
    public partial class Oc_02_00 : Meus_Controles.Form_pai2
    {
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Oc_02_00));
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
            // 
            // label21
            // 
            this.label21.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = Color.DodgerBlue;
            this.label21.Location = new Point(33, 16);
            this.label21.Name = "label21";
            this.label21.Size = new Size(70, 13);
            this.label21.TabIndex = 228;
            this.label21.Text = "CPF/CNPJ";
            // 
            // tabPageNota
            // 
            this.tabPageNota.BackgroundImageLayout = ImageLayout.Stretch;
            this.tabPageNota.Controls.Add(this.panel7);
            this.tabPageNota.Controls.Add(this.splitter1);
            this.tabPageNota.Controls.Add(this.panel1);
            this.tabPageNota.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabPageNota.ForeColor = Color.Navy;
            this.tabPageNota.ImageIndex = 0;
            this.tabPageNota.Location = new Point(4, 23);
            this.tabPageNota.Name = "tabPageNota";
            this.tabPageNota.Padding = new Padding(3);
            this.tabPageNota.Size = new Size(1219, 155);
            this.tabPageNota.TabIndex = 1;
            this.tabPageNota.Text = "Notas";
            this.tabPageNota.UseVisualStyleBackColor = true;
            this.tabPageNota.Paint += new PaintEventHandler(this.tabPageNota_Paint);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.gridItens);
            this.panel7.Controls.Add(this.label12);
            this.panel7.Dock = DockStyle.Fill;
            this.panel7.Location = new Point(695, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(521, 149);
            this.panel7.TabIndex = 475;
            // 
            // gridItens
            // 
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.AllowUserToDeleteRows = false;
            this.gridItens.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            this.gridItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridItens.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gridItens.AutoGenerateColumns = false;
            this.gridItens.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItens.BackgroundColor = Color.White;
            this.gridItens.BorderStyle = BorderStyle.None;
            this.gridItens.ColumnHeaderCor_Final = Color.Lavender;
            this.gridItens.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridItens.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.gridItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItens.Columns.AddRange(new DataGridViewColumn[] {
            this.recordidDataGridViewTextBoxColumn1,
            this.itemDataGridViewTextBoxColumn,
            this.codigo,
            this.produtoDataGridViewTextBoxColumn,
            this.quantidadeDataGridViewTextBoxColumn,
            this.unitarioDataGridViewTextBoxColumn,
            this.totalDataGridViewTextBoxColumn,
            this.atualizou_estoque,
            this.unidadeDataGridViewTextBoxColumn,
            this.statusDataGridViewCheckBoxColumn1,
            this.estoqueidDataGridViewTextBoxColumn});
            this.gridItens.colunas_decimais = null;
            this.gridItens.colunas_numerico = null;
            this.gridItens.DataSource = this.bsItensNota;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.gridItens.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridItens.EnableHeadersVisualStyles = false;
            this.gridItens.GridColor = Color.DodgerBlue;
            this.gridItens.Location = new Point(23, 23);
            this.gridItens.Max_de_linhas = 4;
            this.gridItens.Name = "gridItens";
            this.gridItens.ReadOnly = true;
            this.gridItens.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridItens.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.gridItens.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridItens.RowHeadersWidth = 23;
            this.gridItens.Size = new Size(478, 121);
            this.gridItens.TabIndex = 472;
            this.gridItens.texto_maiusculo = true;
            // 
            // recordidDataGridViewTextBoxColumn1
            // 
            this.recordidDataGridViewTextBoxColumn1.DataPropertyName = "record_id";
            this.recordidDataGridViewTextBoxColumn1.HeaderText = "record_id";
            this.recordidDataGridViewTextBoxColumn1.Name = "recordidDataGridViewTextBoxColumn1";
            this.recordidDataGridViewTextBoxColumn1.ReadOnly = true;
            this.recordidDataGridViewTextBoxColumn1.Visible = false;
            // 
            // itemDataGridViewTextBoxColumn
            // 
            this.itemDataGridViewTextBoxColumn.DataPropertyName = "item";
            this.itemDataGridViewTextBoxColumn.FillWeight = 90.42301F;
            this.itemDataGridViewTextBoxColumn.HeaderText = "Item";
            this.itemDataGridViewTextBoxColumn.Name = "itemDataGridViewTextBoxColumn";
            this.itemDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.FillWeight = 90.42301F;
            this.codigo.HeaderText = "Código";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            // 
            // produtoDataGridViewTextBoxColumn
            // 
            this.produtoDataGridViewTextBoxColumn.DataPropertyName = "produto";
            this.produtoDataGridViewTextBoxColumn.FillWeight = 90.42301F;
            this.produtoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.produtoDataGridViewTextBoxColumn.Name = "produtoDataGridViewTextBoxColumn";
            this.produtoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // quantidadeDataGridViewTextBoxColumn
            // 
            this.quantidadeDataGridViewTextBoxColumn.DataPropertyName = "quantidade";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.quantidadeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.quantidadeDataGridViewTextBoxColumn.FillWeight = 90.42301F;
            this.quantidadeDataGridViewTextBoxColumn.HeaderText = "Qtde.";
            this.quantidadeDataGridViewTextBoxColumn.Name = "quantidadeDataGridViewTextBoxColumn";
            this.quantidadeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // unitarioDataGridViewTextBoxColumn
            // 
            this.unitarioDataGridViewTextBoxColumn.DataPropertyName = "unitario";
            dataGridViewCellStyle6.Format = "N4";
            dataGridViewCellStyle6.NullValue = "0";
            this.unitarioDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.unitarioDataGridViewTextBoxColumn.FillWeight = 90.42301F;
            this.unitarioDataGridViewTextBoxColumn.HeaderText = "Unitário";
            this.unitarioDataGridViewTextBoxColumn.Name = "unitarioDataGridViewTextBoxColumn";
            this.unitarioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // totalDataGridViewTextBoxColumn
            // 
            this.totalDataGridViewTextBoxColumn.DataPropertyName = "total";
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.totalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.totalDataGridViewTextBoxColumn.FillWeight = 90.42301F;
            this.totalDataGridViewTextBoxColumn.HeaderText = "Total";
            this.totalDataGridViewTextBoxColumn.Name = "totalDataGridViewTextBoxColumn";
            this.totalDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // atualizou_estoque
            // 
            this.atualizou_estoque.DataPropertyName = "atualizou_estoque";
            this.atualizou_estoque.FalseValue = "";
            this.atualizou_estoque.FillWeight = 30F;
            this.atualizou_estoque.HeaderText = "E";
            this.atualizou_estoque.Name = "atualizou_estoque";
            this.atualizou_estoque.ReadOnly = true;
            this.atualizou_estoque.TrueValue = "";
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "unidade";
            this.unidadeDataGridViewTextBoxColumn.HeaderText = "unidade";
            this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            this.unidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeDataGridViewTextBoxColumn.Visible = false;
            // 
            // statusDataGridViewCheckBoxColumn1
            // 
            this.statusDataGridViewCheckBoxColumn1.DataPropertyName = "status";
            this.statusDataGridViewCheckBoxColumn1.HeaderText = "status";
            this.statusDataGridViewCheckBoxColumn1.Name = "statusDataGridViewCheckBoxColumn1";
            this.statusDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.statusDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // estoqueidDataGridViewTextBoxColumn
            // 
            this.estoqueidDataGridViewTextBoxColumn.DataPropertyName = "estoque_id";
            this.estoqueidDataGridViewTextBoxColumn.HeaderText = "estoque_id";
            this.estoqueidDataGridViewTextBoxColumn.Name = "estoqueidDataGridViewTextBoxColumn";
            this.estoqueidDataGridViewTextBoxColumn.ReadOnly = true;
            this.estoqueidDataGridViewTextBoxColumn.Visible = false;
            // 
            // bsItensNota
            // 
            this.bsItensNota.DataSource = this.dts3;
            this.bsItensNota.DataMember = "nota_item";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.DodgerBlue;
            this.label12.Location = new Point(28, 7);
            this.label12.Name = "label12";
            this.label12.Size = new Size(94, 13);
            this.label12.TabIndex = 5;
            this.label12.Text = "Itens da nota";
            // 
            // splitter1
            // 
            this.splitter1.Location = new Point(685, 3);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(10, 149);
            this.splitter1.TabIndex = 474;
            this.splitter1.TabStop = false;
            this.splitter1.SplitterMoving += new SplitterEventHandler(this.splitter1_SplitterMoving);
            this.splitter1.SplitterMoved += new SplitterEventHandler(this.splitter1_SplitterMoved);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridNotas);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel20);
            this.panel1.Controls.Add(this.panel16);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.panel15);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(682, 149);
            this.panel1.TabIndex = 473;
            // 
            // gridNotas
            // 
            this.gridNotas.AllowUserToAddRows = false;
            this.gridNotas.AllowUserToDeleteRows = false;
            this.gridNotas.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle8.BackColor = Color.AliceBlue;
            this.gridNotas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.gridNotas.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gridNotas.AutoGenerateColumns = false;
            this.gridNotas.BackgroundColor = Color.White;
            this.gridNotas.BorderStyle = BorderStyle.None;
            this.gridNotas.ColumnHeaderCor_Final = Color.Lavender;
            this.gridNotas.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridNotas.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = Color.White;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.gridNotas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridNotas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNotas.Columns.AddRange(new DataGridViewColumn[] {
            this.colNID,
            this.colSefaz,
            this.colDanfe,
            this.colNota,
            this.colCliente_id,
            this.colNNota,
            this.colNEmissao,
            this.colNSaida,
            this.colHSSaida,
            this.colItens,
            this.colModeloNome,
            this.colTotal,
            this.colStatus,
            this.colMotivo,
            this.Colnfechaveacesso,
            this.colEstornada,
            this.colModelo,
            this.status,
            this.motivo_cancelamento,
            this.coltiponota});
            this.gridNotas.colunas_decimais = null;
            this.gridNotas.colunas_numerico = null;
            this.gridNotas.DataSource = this.bsNotas;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = Color.White;
            dataGridViewCellStyle10.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = Color.Navy;
            dataGridViewCellStyle10.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = Color.White;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.gridNotas.DefaultCellStyle = dataGridViewCellStyle10;
            this.gridNotas.EnableHeadersVisualStyles = false;
            this.gridNotas.GridColor = Color.DodgerBlue;
            this.gridNotas.Location = new Point(17, 23);
            this.gridNotas.Max_de_linhas = 4;
            this.gridNotas.Name = "gridNotas";
            this.gridNotas.ReadOnly = true;
            this.gridNotas.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridNotas.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle11.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = Color.White;
            dataGridViewCellStyle11.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.gridNotas.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridNotas.RowHeadersWidth = 23;
            this.gridNotas.Size = new Size(647, 121);
            this.gridNotas.TabIndex = 1;
            this.gridNotas.texto_maiusculo = true;
            this.gridNotas.CellClick += new DataGridViewCellEventHandler(this.gridNotas_CellClick);
            this.gridNotas.CellDoubleClick += new DataGridViewCellEventHandler(this.gridNotas_CellDoubleClick);
            this.gridNotas.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.gridNotas_ColumnHeaderMouseClick);
            // 
            // colNID
            // 
            this.colNID.DataPropertyName = "record_id";
            this.colNID.HeaderText = "record_id";
            this.colNID.Name = "colNID";
            this.colNID.ReadOnly = true;
            this.colNID.Visible = false;
            // 
            // colSefaz
            // 
            this.colSefaz.FillWeight = 30.30956F;
            this.colSefaz.HeaderText = "";
            this.colSefaz.Image = ((Image)(resources.GetObject("colSefaz.Image")));
            this.colSefaz.Name = "colSefaz";
            this.colSefaz.ReadOnly = true;
            this.colSefaz.ToolTipText = "Vai para o site do SEFAZ.";
            this.colSefaz.Width = 23;
            // 
            // colDanfe
            // 
            this.colDanfe.FillWeight = 30F;
            this.colDanfe.HeaderText = "";
            this.colDanfe.Image = ((Image)(resources.GetObject("colDanfe.Image")));
            this.colDanfe.Name = "colDanfe";
            this.colDanfe.ReadOnly = true;
            this.colDanfe.ToolTipText = "Abre a nota em relatório";
            this.colDanfe.Width = 23;
            // 
            // colNota
            // 
            this.colNota.FillWeight = 30.30956F;
            this.colNota.HeaderText = "";
            this.colNota.Image = ((Image)(resources.GetObject("colNota.Image")));
            this.colNota.Name = "colNota";
            this.colNota.ReadOnly = true;
            this.colNota.ToolTipText = "Abre o cadastro da nota";
            this.colNota.Width = 24;
            // 
            // colCliente_id
            // 
            this.colCliente_id.DataPropertyName = "cliente_id";
            this.colCliente_id.HeaderText = "cliente_id";
            this.colCliente_id.Name = "colCliente_id";
            this.colCliente_id.ReadOnly = true;
            this.colCliente_id.Visible = false;
            // 
            // colNNota
            // 
            this.colNNota.DataPropertyName = "nota";
            this.colNNota.FillWeight = 80.8255F;
            this.colNNota.HeaderText = "Nota";
            this.colNNota.Name = "colNNota";
            this.colNNota.ReadOnly = true;
            this.colNNota.Width = 62;
            // 
            // colNEmissao
            // 
            this.colNEmissao.DataPropertyName = "data_emissao";
            this.colNEmissao.FillWeight = 90F;
            this.colNEmissao.HeaderText = "Emissão";
            this.colNEmissao.Name = "colNEmissao";
            this.colNEmissao.ReadOnly = true;
            this.colNEmissao.Width = 69;
            // 
            // colNSaida
            // 
            this.colNSaida.DataPropertyName = "data_saida";
            this.colNSaida.FillWeight = 101.0319F;
            this.colNSaida.HeaderText = "Saída";
            this.colNSaida.Name = "colNSaida";
            this.colNSaida.ReadOnly = true;
            this.colNSaida.Width = 77;
            // 
            // colHSSaida
            // 
            this.colHSSaida.DataPropertyName = "hora_saida";
            dataGridViewCellStyle12.Format = "t";
            dataGridViewCellStyle12.NullValue = null;
            this.colHSSaida.DefaultCellStyle = dataGridViewCellStyle12;
            this.colHSSaida.FillWeight = 80F;
            this.colHSSaida.HeaderText = "Hora";
            this.colHSSaida.Name = "colHSSaida";
            this.colHSSaida.ReadOnly = true;
            this.colHSSaida.Width = 61;
            // 
            // colItens
            // 
            this.colItens.DataPropertyName = "itens";
            this.colItens.FillWeight = 50F;
            this.colItens.HeaderText = "Itens";
            this.colItens.Name = "colItens";
            this.colItens.ReadOnly = true;
            this.colItens.Width = 39;
            // 
            // colModeloNome
            // 
            this.colModeloNome.DataPropertyName = "modelo_nome";
            this.colModeloNome.FillWeight = 120F;
            this.colModeloNome.HeaderText = "Modelo";
            this.colModeloNome.Name = "colModeloNome";
            this.colModeloNome.ReadOnly = true;
            this.colModeloNome.Width = 92;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "total";
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = "0";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle13;
            this.colTotal.FillWeight = 101.0319F;
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.Width = 77;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "status";
            this.colStatus.HeaderText = "status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Visible = false;
            // 
            // colMotivo
            // 
            this.colMotivo.DataPropertyName = "motivo_cancelamento";
            this.colMotivo.HeaderText = "motivo_cancelamento";
            this.colMotivo.Name = "colMotivo";
            this.colMotivo.ReadOnly = true;
            this.colMotivo.Visible = false;
            // 
            // Colnfechaveacesso
            // 
            this.Colnfechaveacesso.DataPropertyName = "nfe_chave_acesso";
            this.Colnfechaveacesso.HeaderText = "nfe_chave_acesso";
            this.Colnfechaveacesso.Name = "Colnfechaveacesso";
            this.Colnfechaveacesso.ReadOnly = true;
            this.Colnfechaveacesso.Visible = false;
            // 
            // colEstornada
            // 
            this.colEstornada.DataPropertyName = "estornada";
            this.colEstornada.HeaderText = "estornada";
            this.colEstornada.Name = "colEstornada";
            this.colEstornada.ReadOnly = true;
            this.colEstornada.Visible = false;
            // 
            // colModelo
            // 
            this.colModelo.DataPropertyName = "modelo_nota";
            this.colModelo.HeaderText = "modelo_nota";
            this.colModelo.Name = "colModelo";
            this.colModelo.ReadOnly = true;
            this.colModelo.Visible = false;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Visible = false;
            // 
            // motivo_cancelamento
            // 
            this.motivo_cancelamento.DataPropertyName = "motivo_cancelamento";
            this.motivo_cancelamento.HeaderText = "motivo_cancelamento";
            this.motivo_cancelamento.Name = "motivo_cancelamento";
            this.motivo_cancelamento.ReadOnly = true;
            this.motivo_cancelamento.Visible = false;
            // 
            // coltiponota
            // 
            this.coltiponota.DataPropertyName = "tipo_nota";
            this.coltiponota.HeaderText = "Tipo NF";
            this.coltiponota.Name = "coltiponota";
            this.coltiponota.ReadOnly = true;
            this.coltiponota.Width = 77;
            // 
            // bsNotas
            // 
            this.bsNotas.DataSource = this.dts3;
            this.bsNotas.DataMember = "nota";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.DodgerBlue;
            this.label1.Location = new Point(361, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 13);
            this.label1.TabIndex = 473;
            this.label1.Text = "Cancelada";
            // 
            // panel20
            // 
            this.panel20.BackColor = Color.SandyBrown;
            this.panel20.BorderStyle = BorderStyle.FixedSingle;
            this.panel20.Location = new Point(336, 3);
            this.panel20.Name = "panel20";
            this.panel20.Size = new Size(19, 16);
            this.panel20.TabIndex = 474;
            // 
            // panel16
            // 
            this.panel16.BackColor = Color.White;
            this.panel16.BorderStyle = BorderStyle.FixedSingle;
            this.panel16.Location = new Point(442, 4);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(19, 16);
            this.panel16.TabIndex = 475;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = Color.Transparent;
            this.label27.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = Color.DodgerBlue;
            this.label27.Location = new Point(467, 5);
            this.label27.Name = "label27";
            this.label27.Size = new Size(54, 13);
            this.label27.TabIndex = 474;
            this.label27.Text = "Fechada";
            // 
            // panel15
            // 
            this.panel15.BackColor = Color.Red;
            this.panel15.BorderStyle = BorderStyle.FixedSingle;
            this.panel15.Location = new Point(220, 4);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(19, 16);
            this.panel15.TabIndex = 473;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = Color.Transparent;
            this.label26.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = Color.DodgerBlue;
            this.label26.Location = new Point(245, 5);
            this.label26.Name = "label26";
            this.label26.Size = new Size(64, 13);
            this.label26.TabIndex = 472;
            this.label26.Text = "Estornada";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.DodgerBlue;
            this.label8.Location = new Point(14, 7);
            this.label8.Name = "label8";
            this.label8.Size = new Size(124, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Nota(s) do pedido";
            // 
            // tabForma
            // 
            this.tabForma.BackgroundImageLayout = ImageLayout.Stretch;
            this.tabForma.Controls.Add(this.label36);
            this.tabForma.Controls.Add(this.panel19);
            this.tabForma.Controls.Add(this.panel18);
            this.tabForma.Controls.Add(this.grid33);
            this.tabForma.Controls.Add(this.panel17);
            this.tabForma.Controls.Add(this.label28);
            this.tabForma.Controls.Add(this.label29);
            this.tabForma.Controls.Add(this.panel14);
            this.tabForma.Controls.Add(this.label5);
            this.tabForma.Controls.Add(this.btnEstornar);
            this.tabForma.Controls.Add(this.label60);
            this.tabForma.ForeColor = Color.Navy;
            this.tabForma.ImageIndex = 4;
            this.tabForma.Location = new Point(4, 23);
            this.tabForma.Name = "tabForma";
            this.tabForma.Size = new Size(1219, 155);
            this.tabForma.TabIndex = 2;
            this.tabForma.Text = "Forma de Pagto";
            this.tabForma.UseVisualStyleBackColor = true;
            this.tabForma.Paint += new PaintEventHandler(this.tabForma_Paint);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = Color.Transparent;
            this.label36.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = Color.RoyalBlue;
            this.label36.Location = new Point(471, 4);
            this.label36.Name = "label36";
            this.label36.Size = new Size(45, 13);
            this.label36.TabIndex = 488;
            this.label36.Text = "Parcial";
            // 
            // panel19
            // 
            this.panel19.BackColor = Color.LightBlue;
            this.panel19.BorderStyle = BorderStyle.FixedSingle;
            this.panel19.Location = new Point(446, 3);
            this.panel19.Name = "panel19";
            this.panel19.Size = new Size(19, 16);
            this.panel19.TabIndex = 489;
            // 
            // panel18
            // 
            this.panel18.BackColor = Color.Salmon;
            this.panel18.BorderStyle = BorderStyle.FixedSingle;
            this.panel18.Location = new Point(297, 3);
            this.panel18.Name = "panel18";
            this.panel18.Size = new Size(19, 16);
            this.panel18.TabIndex = 486;
            // 
            // grid33
            // 
            this.grid33.AllowUserToAddRows = false;
            this.grid33.AllowUserToDeleteRows = false;
            this.grid33.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle14.BackColor = Color.AliceBlue;
            this.grid33.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.grid33.AutoGenerateColumns = false;
            this.grid33.BackgroundColor = Color.White;
            this.grid33.BorderStyle = BorderStyle.None;
            this.grid33.ColumnHeaderCor_Final = Color.Lavender;
            this.grid33.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.grid33.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle15.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = Color.White;
            dataGridViewCellStyle15.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
            this.grid33.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.grid33.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid33.Columns.AddRange(new DataGridViewColumn[] {
            this.notaDataGridViewTextBoxColumn,
            this.parcelaDataGridViewTextBoxColumn,
            this.vencimentoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.colVParcial,
            this.descricao,
            this.colBx,
            this.recordidDataGridViewTextBoxColumn,
            this.caixaidDataGridViewTextBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.bancoDataGridViewTextBoxColumn,
            this.agenciaDataGridViewTextBoxColumn,
            this.contaDataGridViewTextBoxColumn,
            this.chequeDataGridViewTextBoxColumn,
            this.parcelasDataGridViewTextBoxColumn,
            this.nossonumeroDataGridViewTextBoxColumn,
            this.auxiliarDataGridViewTextBoxColumn,
            this.diversosidDataGridViewTextBoxColumn,
            this.nomecontaDataGridViewTextBoxColumn,
            this.horaDataGridViewTextBoxColumn,
            this.cupomDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.statusDataGridViewCheckBoxColumn,
            this.numeroDataGridViewTextBoxColumn,
            this.nrocomumDataGridViewTextBoxColumn,
            this.tituloDataGridViewTextBoxColumn,
            this.nomeredeDataGridViewTextBoxColumn});
            this.grid33.colunas_decimais = null;
            this.grid33.colunas_numerico = null;
            this.grid33.DataSource = this.bsCaixa;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = Color.White;
            dataGridViewCellStyle16.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = Color.Navy;
            dataGridViewCellStyle16.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle16.SelectionForeColor = Color.White;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.False;
            this.grid33.DefaultCellStyle = dataGridViewCellStyle16;
            this.grid33.EnableHeadersVisualStyles = false;
            this.grid33.GridColor = Color.DodgerBlue;
            this.grid33.Location = new Point(83, 21);
            this.grid33.Max_de_linhas = 5;
            this.grid33.Name = "grid33";
            this.grid33.ReadOnly = true;
            this.grid33.RowHeaderCor_Final = Color.DodgerBlue;
            this.grid33.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle17.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = Color.White;
            dataGridViewCellStyle17.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            this.grid33.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.grid33.RowHeadersWidth = 23;
            this.grid33.Size = new Size(574, 122);
            this.grid33.TabIndex = 0;
            this.grid33.texto_maiusculo = true;
            this.grid33.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grid33_ColumnHeaderMouseClick);
            // 
            // notaDataGridViewTextBoxColumn
            // 
            this.notaDataGridViewTextBoxColumn.DataPropertyName = "nota";
            this.notaDataGridViewTextBoxColumn.HeaderText = "Nota";
            this.notaDataGridViewTextBoxColumn.Name = "notaDataGridViewTextBoxColumn";
            this.notaDataGridViewTextBoxColumn.ReadOnly = true;
            this.notaDataGridViewTextBoxColumn.Width = 70;
            // 
            // parcelaDataGridViewTextBoxColumn
            // 
            this.parcelaDataGridViewTextBoxColumn.DataPropertyName = "parcela";
            this.parcelaDataGridViewTextBoxColumn.FillWeight = 90F;
            this.parcelaDataGridViewTextBoxColumn.HeaderText = "Parcela";
            this.parcelaDataGridViewTextBoxColumn.Name = "parcelaDataGridViewTextBoxColumn";
            this.parcelaDataGridViewTextBoxColumn.ReadOnly = true;
            this.parcelaDataGridViewTextBoxColumn.Width = 70;
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn.FillWeight = 90F;
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = "0";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.valorDataGridViewTextBoxColumn.FillWeight = 90F;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // colVParcial
            // 
            this.colVParcial.DataPropertyName = "saldo";
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = "0";
            this.colVParcial.DefaultCellStyle = dataGridViewCellStyle19;
            this.colVParcial.FillWeight = 90F;
            this.colVParcial.HeaderText = "Pago";
            this.colVParcial.Name = "colVParcial";
            this.colVParcial.ReadOnly = true;
            // 
            // descricao
            // 
            this.descricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.descricao.DataPropertyName = "forma";
            this.descricao.FillWeight = 120F;
            this.descricao.HeaderText = "Forma de Pagto";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colBx
            // 
            this.colBx.DataPropertyName = "baixado";
            this.colBx.FalseValue = "";
            this.colBx.FillWeight = 30F;
            this.colBx.HeaderText = "Bx";
            this.colBx.Name = "colBx";
            this.colBx.ReadOnly = true;
            this.colBx.Resizable = DataGridViewTriState.True;
            this.colBx.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colBx.TrueValue = "";
            this.colBx.Visible = false;
            this.colBx.Width = 30;
            // 
            // recordidDataGridViewTextBoxColumn
            // 
            this.recordidDataGridViewTextBoxColumn.DataPropertyName = "record_id";
            this.recordidDataGridViewTextBoxColumn.HeaderText = "record_id";
            this.recordidDataGridViewTextBoxColumn.Name = "recordidDataGridViewTextBoxColumn";
            this.recordidDataGridViewTextBoxColumn.ReadOnly = true;
            this.recordidDataGridViewTextBoxColumn.Visible = false;
            // 
            // caixaidDataGridViewTextBoxColumn
            // 
            this.caixaidDataGridViewTextBoxColumn.DataPropertyName = "caixa_id";
            this.caixaidDataGridViewTextBoxColumn.HeaderText = "caixa_id";
            this.caixaidDataGridViewTextBoxColumn.Name = "caixaidDataGridViewTextBoxColumn";
            this.caixaidDataGridViewTextBoxColumn.ReadOnly = true;
            this.caixaidDataGridViewTextBoxColumn.Visible = false;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoDataGridViewTextBoxColumn.Visible = false;
            // 
            // bancoDataGridViewTextBoxColumn
            // 
            this.bancoDataGridViewTextBoxColumn.DataPropertyName = "banco";
            this.bancoDataGridViewTextBoxColumn.HeaderText = "banco";
            this.bancoDataGridViewTextBoxColumn.Name = "bancoDataGridViewTextBoxColumn";
            this.bancoDataGridViewTextBoxColumn.ReadOnly = true;
            this.bancoDataGridViewTextBoxColumn.Visible = false;
            // 
            // agenciaDataGridViewTextBoxColumn
            // 
            this.agenciaDataGridViewTextBoxColumn.DataPropertyName = "agencia";
            this.agenciaDataGridViewTextBoxColumn.HeaderText = "agencia";
            this.agenciaDataGridViewTextBoxColumn.Name = "agenciaDataGridViewTextBoxColumn";
            this.agenciaDataGridViewTextBoxColumn.ReadOnly = true;
            this.agenciaDataGridViewTextBoxColumn.Visible = false;
            // 
            // contaDataGridViewTextBoxColumn
            // 
            this.contaDataGridViewTextBoxColumn.DataPropertyName = "conta";
            this.contaDataGridViewTextBoxColumn.HeaderText = "conta";
            this.contaDataGridViewTextBoxColumn.Name = "contaDataGridViewTextBoxColumn";
            this.contaDataGridViewTextBoxColumn.ReadOnly = true;
            this.contaDataGridViewTextBoxColumn.Visible = false;
            // 
            // chequeDataGridViewTextBoxColumn
            // 
            this.chequeDataGridViewTextBoxColumn.DataPropertyName = "cheque";
            this.chequeDataGridViewTextBoxColumn.HeaderText = "cheque";
            this.chequeDataGridViewTextBoxColumn.Name = "chequeDataGridViewTextBoxColumn";
            this.chequeDataGridViewTextBoxColumn.ReadOnly = true;
            this.chequeDataGridViewTextBoxColumn.Visible = false;
            // 
            // parcelasDataGridViewTextBoxColumn
            // 
            this.parcelasDataGridViewTextBoxColumn.DataPropertyName = "parcelas";
            this.parcelasDataGridViewTextBoxColumn.HeaderText = "parcelas";
            this.parcelasDataGridViewTextBoxColumn.Name = "parcelasDataGridViewTextBoxColumn";
            this.parcelasDataGridViewTextBoxColumn.ReadOnly = true;
            this.parcelasDataGridViewTextBoxColumn.Visible = false;
            // 
            // nossonumeroDataGridViewTextBoxColumn
            // 
            this.nossonumeroDataGridViewTextBoxColumn.DataPropertyName = "nosso_numero";
            this.nossonumeroDataGridViewTextBoxColumn.HeaderText = "nosso_numero";
            this.nossonumeroDataGridViewTextBoxColumn.Name = "nossonumeroDataGridViewTextBoxColumn";
            this.nossonumeroDataGridViewTextBoxColumn.ReadOnly = true;
            this.nossonumeroDataGridViewTextBoxColumn.Visible = false;
            // 
            // auxiliarDataGridViewTextBoxColumn
            // 
            this.auxiliarDataGridViewTextBoxColumn.DataPropertyName = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn.HeaderText = "auxiliar";
            this.auxiliarDataGridViewTextBoxColumn.Name = "auxiliarDataGridViewTextBoxColumn";
            this.auxiliarDataGridViewTextBoxColumn.ReadOnly = true;
            this.auxiliarDataGridViewTextBoxColumn.Visible = false;
            // 
            // diversosidDataGridViewTextBoxColumn
            // 
            this.diversosidDataGridViewTextBoxColumn.DataPropertyName = "diversos_id";
            this.diversosidDataGridViewTextBoxColumn.HeaderText = "diversos_id";
            this.diversosidDataGridViewTextBoxColumn.Name = "diversosidDataGridViewTextBoxColumn";
            this.diversosidDataGridViewTextBoxColumn.ReadOnly = true;
            this.diversosidDataGridViewTextBoxColumn.Visible = false;
            // 
            // nomecontaDataGridViewTextBoxColumn
            // 
            this.nomecontaDataGridViewTextBoxColumn.DataPropertyName = "nome_conta";
            this.nomecontaDataGridViewTextBoxColumn.HeaderText = "nome_conta";
            this.nomecontaDataGridViewTextBoxColumn.Name = "nomecontaDataGridViewTextBoxColumn";
            this.nomecontaDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomecontaDataGridViewTextBoxColumn.Visible = false;
            // 
            // horaDataGridViewTextBoxColumn
            // 
            this.horaDataGridViewTextBoxColumn.DataPropertyName = "hora";
            this.horaDataGridViewTextBoxColumn.HeaderText = "hora";
            this.horaDataGridViewTextBoxColumn.Name = "horaDataGridViewTextBoxColumn";
            this.horaDataGridViewTextBoxColumn.ReadOnly = true;
            this.horaDataGridViewTextBoxColumn.Visible = false;
            // 
            // cupomDataGridViewTextBoxColumn
            // 
            this.cupomDataGridViewTextBoxColumn.DataPropertyName = "cupom";
            this.cupomDataGridViewTextBoxColumn.HeaderText = "cupom";
            this.cupomDataGridViewTextBoxColumn.Name = "cupomDataGridViewTextBoxColumn";
            this.cupomDataGridViewTextBoxColumn.ReadOnly = true;
            this.cupomDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "data";
            this.dataDataGridViewTextBoxColumn.HeaderText = "data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn.Visible = false;
            // 
            // statusDataGridViewCheckBoxColumn
            // 
            this.statusDataGridViewCheckBoxColumn.DataPropertyName = "status";
            this.statusDataGridViewCheckBoxColumn.HeaderText = "status";
            this.statusDataGridViewCheckBoxColumn.Name = "statusDataGridViewCheckBoxColumn";
            this.statusDataGridViewCheckBoxColumn.ReadOnly = true;
            this.statusDataGridViewCheckBoxColumn.Visible = false;
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            this.numeroDataGridViewTextBoxColumn.DataPropertyName = "numero";
            this.numeroDataGridViewTextBoxColumn.HeaderText = "numero";
            this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            this.numeroDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDataGridViewTextBoxColumn.Visible = false;
            // 
            // nrocomumDataGridViewTextBoxColumn
            // 
            this.nrocomumDataGridViewTextBoxColumn.DataPropertyName = "nrocomum";
            this.nrocomumDataGridViewTextBoxColumn.HeaderText = "nrocomum";
            this.nrocomumDataGridViewTextBoxColumn.Name = "nrocomumDataGridViewTextBoxColumn";
            this.nrocomumDataGridViewTextBoxColumn.ReadOnly = true;
            this.nrocomumDataGridViewTextBoxColumn.Visible = false;
            // 
            // tituloDataGridViewTextBoxColumn
            // 
            this.tituloDataGridViewTextBoxColumn.DataPropertyName = "titulo";
            this.tituloDataGridViewTextBoxColumn.HeaderText = "titulo";
            this.tituloDataGridViewTextBoxColumn.Name = "tituloDataGridViewTextBoxColumn";
            this.tituloDataGridViewTextBoxColumn.ReadOnly = true;
            this.tituloDataGridViewTextBoxColumn.Visible = false;
            // 
            // nomeredeDataGridViewTextBoxColumn
            // 
            this.nomeredeDataGridViewTextBoxColumn.DataPropertyName = "nome_rede";
            this.nomeredeDataGridViewTextBoxColumn.HeaderText = "nome_rede";
            this.nomeredeDataGridViewTextBoxColumn.Name = "nomeredeDataGridViewTextBoxColumn";
            this.nomeredeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeredeDataGridViewTextBoxColumn.Visible = false;
            // 
            // bsCaixa
            // 
            this.bsCaixa.DataSource = this.dts1;
            this.bsCaixa.DataMember = "caixa_movimento";
            // 
            // panel17
            // 
            this.panel17.BackColor = Color.White;
            this.panel17.BorderStyle = BorderStyle.FixedSingle;
            this.panel17.Location = new Point(363, 3);
            this.panel17.Name = "panel17";
            this.panel17.Size = new Size(19, 16);
            this.panel17.TabIndex = 488;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = Color.RoyalBlue;
            this.label28.Location = new Point(388, 4);
            this.label28.Name = "label28";
            this.label28.Size = new Size(52, 13);
            this.label28.TabIndex = 487;
            this.label28.Text = "A Pagar";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = Color.Transparent;
            this.label29.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = Color.RoyalBlue;
            this.label29.Location = new Point(322, 4);
            this.label29.Name = "label29";
            this.label29.Size = new Size(35, 13);
            this.label29.TabIndex = 485;
            this.label29.Text = "Pago";
            // 
            // panel14
            // 
            this.panel14.BackColor = Color.Transparent;
            this.panel14.Controls.Add(this.lblVNP);
            this.panel14.Controls.Add(this.label23);
            this.panel14.Controls.Add(this.label17);
            this.panel14.Controls.Add(this.lblValorPago);
            this.panel14.Controls.Add(this.label25);
            this.panel14.Controls.Add(this.label22);
            this.panel14.Controls.Add(this.lblVP);
            this.panel14.Controls.Add(this.lblVDup);
            this.panel14.Controls.Add(this.label24);
            this.panel14.Controls.Add(this.lblDif);
            this.panel14.Location = new Point(663, 1);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(269, 142);
            this.panel14.TabIndex = 484;
            // 
            // lblVNP
            // 
            this.lblVNP.BackColor = Color.Transparent;
            this.lblVNP.ForeColor = Color.Green;
            this.lblVNP.Location = new Point(179, 122);
            this.lblVNP.Name = "lblVNP";
            this.lblVNP.Size = new Size(78, 13);
            this.lblVNP.TabIndex = 486;
            this.lblVNP.Text = "0,00";
            this.lblVNP.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = Color.Transparent;
            this.label23.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = Color.DodgerBlue;
            this.label23.Location = new Point(16, 122);
            this.label23.Name = "label23";
            this.label23.Size = new Size(160, 13);
            this.label23.TabIndex = 487;
            this.label23.Text = "VALOR A PAGAR............:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = Color.DodgerBlue;
            this.label17.Location = new Point(16, 95);
            this.label17.Name = "label17";
            this.label17.Size = new Size(159, 13);
            this.label17.TabIndex = 486;
            this.label17.Text = "VALOR PAGO.................:";
            // 
            // lblValorPago
            // 
            this.lblValorPago.BackColor = Color.Transparent;
            this.lblValorPago.ForeColor = Color.Green;
            this.lblValorPago.Location = new Point(179, 95);
            this.lblValorPago.Name = "lblValorPago";
            this.lblValorPago.Size = new Size(78, 13);
            this.lblValorPago.TabIndex = 485;
            this.lblValorPago.Text = "0,00";
            this.lblValorPago.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = Color.Transparent;
            this.label25.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = Color.DodgerBlue;
            this.label25.Location = new Point(16, 68);
            this.label25.Name = "label25";
            this.label25.Size = new Size(158, 13);
            this.label25.TabIndex = 177;
            this.label25.Text = "VALOR RESTANTE.........:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = Color.Transparent;
            this.label22.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = Color.DodgerBlue;
            this.label22.Location = new Point(16, 14);
            this.label22.Name = "label22";
            this.label22.Size = new Size(157, 13);
            this.label22.TabIndex = 481;
            this.label22.Text = "VALOR PEDIDO.............:";
            // 
            // lblVP
            // 
            this.lblVP.BackColor = Color.Transparent;
            this.lblVP.ForeColor = Color.Green;
            this.lblVP.Location = new Point(179, 14);
            this.lblVP.Name = "lblVP";
            this.lblVP.Size = new Size(78, 13);
            this.lblVP.TabIndex = 480;
            this.lblVP.Text = "0,00";
            this.lblVP.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblVDup
            // 
            this.lblVDup.BackColor = Color.Transparent;
            this.lblVDup.ForeColor = Color.Green;
            this.lblVDup.Location = new Point(179, 41);
            this.lblVDup.Name = "lblVDup";
            this.lblVDup.Size = new Size(78, 13);
            this.lblVDup.TabIndex = 482;
            this.lblVDup.Text = "0,00";
            this.lblVDup.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = Color.Transparent;
            this.label24.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = Color.DodgerBlue;
            this.label24.Location = new Point(16, 41);
            this.label24.Name = "label24";
            this.label24.Size = new Size(159, 13);
            this.label24.TabIndex = 483;
            this.label24.Text = "VALOR FORMAS PAGTO.:";
            // 
            // lblDif
            // 
            this.lblDif.BackColor = Color.Transparent;
            this.lblDif.ForeColor = Color.Green;
            this.lblDif.Location = new Point(179, 68);
            this.lblDif.Name = "lblDif";
            this.lblDif.Size = new Size(78, 13);
            this.lblDif.TabIndex = 172;
            this.lblDif.Text = "0,00";
            this.lblDif.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.DodgerBlue;
            this.label5.Location = new Point(12, 74);
            this.label5.Name = "label5";
            this.label5.Size = new Size(55, 13);
            this.label5.TabIndex = 479;
            this.label5.Text = "Estornar";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = Color.DodgerBlue;
            this.label60.Location = new Point(80, 5);
            this.label60.Name = "label60";
            this.label60.Size = new Size(161, 13);
            this.label60.TabIndex = 3;
            this.label60.Text = "Formas de pagamento :";
            // 
            // tabFinanceiro
            // 
            this.tabFinanceiro.BackColor = Color.White;
            this.tabFinanceiro.BackgroundImageLayout = ImageLayout.Stretch;
            this.tabFinanceiro.Controls.Add(this.grid34);
            this.tabFinanceiro.Controls.Add(this.label7);
            this.tabFinanceiro.Controls.Add(this.btnLimpar);
            this.tabFinanceiro.Controls.Add(this.panel13);
            this.tabFinanceiro.Controls.Add(this.label53);
            this.tabFinanceiro.Controls.Add(this.btnGerarFinanceiro);
            this.tabFinanceiro.ForeColor = Color.Navy;
            this.tabFinanceiro.ImageIndex = 4;
            this.tabFinanceiro.Location = new Point(4, 23);
            this.tabFinanceiro.Name = "tabFinanceiro";
            this.tabFinanceiro.Size = new Size(1219, 155);
            this.tabFinanceiro.TabIndex = 4;
            this.tabFinanceiro.Text = "Financeiro";
            this.tabFinanceiro.Paint += new PaintEventHandler(this.tabFinanceiro_Paint);
            // 
            // grid34
            // 
            this.grid34.AllowUserToAddRows = false;
            this.grid34.AllowUserToDeleteRows = false;
            this.grid34.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle20.BackColor = Color.AliceBlue;
            this.grid34.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle20;
            this.grid34.AutoGenerateColumns = false;
            this.grid34.BackgroundColor = Color.White;
            this.grid34.BorderStyle = BorderStyle.None;
            this.grid34.ColumnHeaderCor_Final = Color.Lavender;
            this.grid34.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.grid34.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle21.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = Color.White;
            dataGridViewCellStyle21.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.True;
            this.grid34.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.grid34.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid34.Columns.AddRange(new DataGridViewColumn[] {
            this.tipo,
            this.valor,
            this.saldo_,
            this.auxiliar,
            this.lanca,
            this.nome_conta});
            this.grid34.colunas_decimais = null;
            this.grid34.colunas_numerico = null;
            this.grid34.DataSource = this.ds;
            this.grid34.DataMember = "dsPagamentos";
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = Color.White;
            dataGridViewCellStyle22.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = Color.Navy;
            dataGridViewCellStyle22.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle22.SelectionForeColor = Color.White;
            dataGridViewCellStyle22.WrapMode = DataGridViewTriState.False;
            this.grid34.DefaultCellStyle = dataGridViewCellStyle22;
            this.grid34.EnableHeadersVisualStyles = false;
            this.grid34.GridColor = Color.DodgerBlue;
            this.grid34.Location = new Point(76, 62);
            this.grid34.Max_de_linhas = 3;
            this.grid34.Name = "grid34";
            this.grid34.RowHeaderCor_Final = Color.DodgerBlue;
            this.grid34.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle23.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = Color.White;
            dataGridViewCellStyle23.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle23.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = DataGridViewTriState.True;
            this.grid34.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.grid34.RowHeadersWidth = 23;
            this.grid34.Size = new Size(457, 85);
            this.grid34.TabIndex = 479;
            this.grid34.texto_maiusculo = true;
            this.grid34.CellContentClick += new DataGridViewCellEventHandler(this.grid34_CellContentClick);
            this.grid34.DataError += new DataGridViewDataErrorEventHandler(this.grid34_DataError);
            // 
            // tipo
            // 
            this.tipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.tipo.DataPropertyName = "tipo";
            this.tipo.DataSource = this.TipoPagamentos;
            this.tipo.DisplayMember = "descricao";
            this.tipo.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.tipo.HeaderText = "Descrição";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            this.tipo.Resizable = DataGridViewTriState.True;
            this.tipo.SortMode = DataGridViewColumnSortMode.Automatic;
        }
    }
}
