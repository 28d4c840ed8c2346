/*
 * Sets layout, styles, resource images, data bindings, context menus and in-memory lookup tables
 * for the form's controls, and attaches their event handlers.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Meus_Controles;
using Npgsql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO.Ports;
using System.Media;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace financeiro
{
  public partial class Ge_23_23 : Form_pai2
  {
    /// <summary>
    /// Every field used here must already hold an instance, since each one is dereferenced without
    /// a null check.
    /// </summary>
    private void InitializeComponentPart3()
    {
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (Ge_23_23));
      DataGridViewCellStyle gridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle3 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle4 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle5 = new DataGridViewCellStyle();
      this.btnMudaIntCod.BackgroundImage = (Image) componentResourceManager.GetObject("btnMudaIntCod.BackgroundImage");
      this.btnMudaIntCod.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnMudaIntCod.CorClique = Color.Gold;
      this.btnMudaIntCod.CorFim = Color.DodgerBlue;
      this.btnMudaIntCod.CorFocus = Color.Bisque;
      this.btnMudaIntCod.CorHover = Color.FromArgb(128, 255, 128);
      this.btnMudaIntCod.CorInicio = Color.DodgerBlue;
      this.btnMudaIntCod.CorPadrao = Color.DodgerBlue;
      this.btnMudaIntCod.Cursor = Cursors.Hand;
      this.btnMudaIntCod.Degrade = true;
      this.btnMudaIntCod.FlatAppearance.BorderColor = Color.White;
      this.btnMudaIntCod.FlatStyle = FlatStyle.Flat;
      this.btnMudaIntCod.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.btnMudaIntCod.ForeColor = Color.White;
      this.btnMudaIntCod.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnMudaIntCod.Location = new Point(3, 16);
      this.btnMudaIntCod.Name = "btnMudaIntCod";
      this.btnMudaIntCod.Size = new Size(19, 19);
      this.btnMudaIntCod.TabIndex = 518;
      this.btnMudaIntCod.Text = "▼";
      this.btnMudaIntCod.TextAlign = ContentAlignment.TopCenter;
      this.toolTip1.SetToolTip((Control) this.btnMudaIntCod, "Pedido em Inglês");
      this.btnMudaIntCod.UseVisualStyleBackColor = true;
      this.btnMudaIntCod.MouseClick += new MouseEventHandler(this.btnMudaIntCod_MouseClick);
      this.ckMostrarDescImpPedido.AutoSize = true;
      this.ckMostrarDescImpPedido.BackColor = Color.Transparent;
      this.ckMostrarDescImpPedido.Font = new Font("Verdana", 7.5f);
      this.ckMostrarDescImpPedido.ForeColor = Color.RoyalBlue;
      this.ckMostrarDescImpPedido.Location = new Point(3, 72);
      this.ckMostrarDescImpPedido.Name = "ckMostrarDescImpPedido";
      this.ckMostrarDescImpPedido.Size = new Size(164, 16);
      this.ckMostrarDescImpPedido.TabIndex = 327;
      this.ckMostrarDescImpPedido.TabStop = false;
      this.ckMostrarDescImpPedido.Text = "Mostar Desc Imp. Pedido";
      this.ckMostrarDescImpPedido.TextAlign = ContentAlignment.MiddleCenter;
      this.toolTip1.SetToolTip((Control) this.ckMostrarDescImpPedido, "Mostra o desconto no impresso do pedido");
      this.ckMostrarDescImpPedido.UseVisualStyleBackColor = false;
      this.btnDesbloquearConfig.BackColor = Color.DodgerBlue;
      this.btnDesbloquearConfig.BackgroundImage = (Image) componentResourceManager.GetObject("btnDesbloquearConfig.BackgroundImage");
      this.btnDesbloquearConfig.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnDesbloquearConfig.CorClique = Color.LightYellow;
      this.btnDesbloquearConfig.CorFim = Color.White;
      this.btnDesbloquearConfig.CorFocus = Color.FromArgb(224, 224, 224);
      this.btnDesbloquearConfig.CorHover = Color.DodgerBlue;
      this.btnDesbloquearConfig.CorInicio = Color.White;
      this.btnDesbloquearConfig.CorPadrao = Color.White;
      this.btnDesbloquearConfig.Degrade = true;
      this.btnDesbloquearConfig.FlatAppearance.BorderColor = Color.DodgerBlue;
      this.btnDesbloquearConfig.FlatStyle = FlatStyle.Flat;
      this.btnDesbloquearConfig.Font = new Font("Verdana", 8.25f);
      this.btnDesbloquearConfig.ForeColor = Color.RoyalBlue;
      this.btnDesbloquearConfig.Image = (Image) componentResourceManager.GetObject("btnDesbloquearConfig.Image");
      this.btnDesbloquearConfig.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnDesbloquearConfig.Location = new Point(80, -1);
      this.btnDesbloquearConfig.Name = "btnDesbloquearConfig";
      this.btnDesbloquearConfig.Size = new Size(26, 22);
      this.btnDesbloquearConfig.TabIndex = 325;
      this.btnDesbloquearConfig.TextAlign = ContentAlignment.MiddleRight;
      this.toolTip1.SetToolTip((Control) this.btnDesbloquearConfig, "Salva o texto do rodapé como padrão");
      this.btnDesbloquearConfig.UseVisualStyleBackColor = false;
      this.btnDesbloquearConfig.Click += new EventHandler(this.btnDesbloquearConfig_Click);
      this.pedidoBindingSource.DataMember = "pedido";
      this.pedidoBindingSource.DataSource = (object) this.dts4;
      this.dts4.DataSetName = "dts4";
      this.dts4.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
      this.dadosNotaBindingSource.DataMember = "nota";
      this.dadosNotaBindingSource.DataSource = (object) this.dts3;
      this.dts3.DataSetName = "dts3";
      this.dts3.EnforceConstraints = false;
      this.dts3.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
      this.chequeBindingSource.DataMember = "caixa_movimento";
      this.chequeBindingSource.DataSource = (object) this.dts1;
      this.dts1.DataSetName = "dts1";
      this.dts1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
      this.FormaPagtoBindingSource.DataMember = "caixa_movimento";
      this.FormaPagtoBindingSource.DataSource = (object) this.dts1;
      this.imageList2.ImageStream = (ImageListStreamer) componentResourceManager.GetObject("imageList2.ImageStream");
      this.imageList2.TransparentColor = Color.Transparent;
      this.imageList2.Images.SetKeyName(0, "Excel-48.png");
      this.imageList2.Images.SetKeyName(1, "Emblem-Print-48.PNG");
      this.imageList2.Images.SetKeyName(2, "Mail-48.png");
      this.imageList2.Images.SetKeyName(3, "20130813082018938_easyicon_net_48.png");
      this.imageList2.Images.SetKeyName(4, "printer-icon.png");
      this.imageList2.Images.SetKeyName(5, "Email-Download-icon.png");
      this.imageList2.Images.SetKeyName(6, "invoice-icon.png");
      this.imageList2.Images.SetKeyName(7, "20130822121542864_easyicon_net_48.png");
      this.imageList2.Images.SetKeyName(8, "20130927032650347_easyicon_net_48.png");
      this.imageList2.Images.SetKeyName(9, "20130927032826563_easyicon_net_48.png");
      this.imageList2.Images.SetKeyName(10, "20140526084916367_easyicon_net_32.png");
      this.imageList2.Images.SetKeyName(11, "pdf.png");
      this.label_online.AutoSize = true;
      this.label_online.BackColor = Color.Transparent;
      this.label_online.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label_online.ForeColor = Color.FromArgb(byte.MaxValue, 128, 0);
      this.label_online.Location = new Point(1026, 74);
      this.label_online.Name = "label_online";
      this.label_online.Size = new Size(55, 13);
      this.label_online.TabIndex = 1;
      this.label_online.Text = "ONLINE";
      this.label_online.Visible = false;
      this.contextMenuStrip1.Font = new Font("Verdana", 8.25f);
      this.contextMenuStrip1.Items.AddRange(new ToolStripItem[8]
      {
        (ToolStripItem) this.btn_retrato,
        (ToolStripItem) this.btn_paisagem,
        (ToolStripItem) this.btn_duas_vias,
        (ToolStripItem) this.btn_bematechMP4200TH,
        (ToolStripItem) this.compactoToolStripMenuItem,
        (ToolStripItem) this.compactoTrocaToolStripMenuItem,
        (ToolStripItem) this.consignaçãoDeMateriaisPermanenteToolStripMenuItem,
        (ToolStripItem) this.pedidoComImpostoToolStripMenuItem
      });
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new Size(294, 180);
      this.btn_retrato.ForeColor = Color.Navy;
      this.btn_retrato.Image = (Image) componentResourceManager.GetObject("btn_retrato.Image");
      this.btn_retrato.Name = "btn_retrato";
      this.btn_retrato.Size = new Size(293, 22);
      this.btn_retrato.Text = "Retrato";
      this.btn_retrato.Click += new EventHandler(this.btn_retrato_Click);
      this.btn_paisagem.ForeColor = Color.Navy;
      this.btn_paisagem.Image = (Image) componentResourceManager.GetObject("btn_paisagem.Image");
      this.btn_paisagem.Name = "btn_paisagem";
      this.btn_paisagem.Size = new Size(293, 22);
      this.btn_paisagem.Text = "Paisagem";
      this.btn_paisagem.Click += new EventHandler(this.btn_paisagem_Click);
      this.btn_duas_vias.ForeColor = Color.Navy;
      this.btn_duas_vias.Image = (Image) componentResourceManager.GetObject("btn_duas_vias.Image");
      this.btn_duas_vias.Name = "btn_duas_vias";
      this.btn_duas_vias.Size = new Size(293, 22);
      this.btn_duas_vias.Text = "Duas Vias";
      this.btn_duas_vias.Visible = false;
      this.btn_bematechMP4200TH.ForeColor = Color.Navy;
      this.btn_bematechMP4200TH.Image = (Image) componentResourceManager.GetObject("btn_bematechMP4200TH.Image");
      this.btn_bematechMP4200TH.Name = "btn_bematechMP4200TH";
      this.btn_bematechMP4200TH.Size = new Size(293, 22);
      this.btn_bematechMP4200TH.Text = "Bematech MP-4200 TH";
      this.compactoToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[3]
      {
        (ToolStripItem) this.toolStripMenuItem1,
        (ToolStripItem) this.toolStripMenuItem2,
        (ToolStripItem) this.imprimirIngredientesToolStripMenuItem
      });
      this.compactoToolStripMenuItem.ForeColor = Color.Navy;
      this.compactoToolStripMenuItem.Image = (Image) componentResourceManager.GetObject("compactoToolStripMenuItem.Image");
      this.compactoToolStripMenuItem.Name = "compactoToolStripMenuItem";
      this.compactoToolStripMenuItem.Size = new Size(293, 22);
      this.compactoToolStripMenuItem.Text = "Compacto";
      this.toolStripMenuItem1.ForeColor = Color.Navy;
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new Size(198, 22);
      this.toolStripMenuItem1.Text = "Elgin";
      this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
      this.toolStripMenuItem2.ForeColor = Color.Navy;
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new Size(198, 22);
      this.toolStripMenuItem2.Text = "Bematech";
      this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
      this.imprimirIngredientesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[1]
      {
        (ToolStripItem) this.bematechToolStripMenuItem1
      });
      this.imprimirIngredientesToolStripMenuItem.ForeColor = Color.Navy;
      this.imprimirIngredientesToolStripMenuItem.Name = "imprimirIngredientesToolStripMenuItem";
      this.imprimirIngredientesToolStripMenuItem.Size = new Size(198, 22);
      this.imprimirIngredientesToolStripMenuItem.Text = "Imprimir ingredientes";
      this.bematechToolStripMenuItem1.ForeColor = Color.Navy;
      this.bematechToolStripMenuItem1.Name = "bematechToolStripMenuItem1";
      this.bematechToolStripMenuItem1.Size = new Size(131, 22);
      this.bematechToolStripMenuItem1.Text = "Bematech";
      this.bematechToolStripMenuItem1.Click += new EventHandler(this.bematechToolStripMenuItem1_Click);
      this.compactoTrocaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[2]
      {
        (ToolStripItem) this.elginToolStripMenuItem,
        (ToolStripItem) this.bematechToolStripMenuItem
      });
      this.compactoTrocaToolStripMenuItem.ForeColor = Color.Navy;
      this.compactoTrocaToolStripMenuItem.Image = (Image) componentResourceManager.GetObject("compactoTrocaToolStripMenuItem.Image");
      this.compactoTrocaToolStripMenuItem.Name = "compactoTrocaToolStripMenuItem";
      this.compactoTrocaToolStripMenuItem.Size = new Size(293, 22);
      this.compactoTrocaToolStripMenuItem.Text = "Compacto Presente";
      this.elginToolStripMenuItem.ForeColor = Color.Navy;
      this.elginToolStripMenuItem.Name = "elginToolStripMenuItem";
      this.elginToolStripMenuItem.Size = new Size(131, 22);
      this.elginToolStripMenuItem.Text = "Elgin";
      this.elginToolStripMenuItem.Click += new EventHandler(this.elginToolStripMenuItem_Click);
      this.bematechToolStripMenuItem.ForeColor = Color.Navy;
      this.bematechToolStripMenuItem.Name = "bematechToolStripMenuItem";
      this.bematechToolStripMenuItem.Size = new Size(131, 22);
      this.bematechToolStripMenuItem.Text = "Bematech";
      this.bematechToolStripMenuItem.Click += new EventHandler(this.bematechToolStripMenuItem_Click);
      this.consignaçãoDeMateriaisPermanenteToolStripMenuItem.ForeColor = Color.Navy;
      this.consignaçãoDeMateriaisPermanenteToolStripMenuItem.Image = (Image) componentResourceManager.GetObject("consignaçãoDeMateriaisPermanenteToolStripMenuItem.Image");
      this.consignaçãoDeMateriaisPermanenteToolStripMenuItem.Name = "consignaçãoDeMateriaisPermanenteToolStripMenuItem";
      this.consignaçãoDeMateriaisPermanenteToolStripMenuItem.Size = new Size(293, 22);
      this.consignaçãoDeMateriaisPermanenteToolStripMenuItem.Text = "Consignação de Materiais Permanente";
      this.consignaçãoDeMateriaisPermanenteToolStripMenuItem.Click += new EventHandler(this.consignaçãoDeMateriaisPermanenteToolStripMenuItem_Click);
      this.pedidoComImpostoToolStripMenuItem.Image = (Image) componentResourceManager.GetObject("pedidoComImpostoToolStripMenuItem.Image");
      this.pedidoComImpostoToolStripMenuItem.Name = "pedidoComImpostoToolStripMenuItem";
      this.pedidoComImpostoToolStripMenuItem.Size = new Size(293, 22);
      this.pedidoComImpostoToolStripMenuItem.Text = "Pedido Com Imposto";
      this.pedidoComImpostoToolStripMenuItem.Visible = false;
      this.pedidoComImpostoToolStripMenuItem.Click += new EventHandler(this.pedidoComImpostoToolStripMenuItem_Click);
      this.lblUso.AutoSize = true;
      this.lblUso.BackColor = Color.Transparent;
      this.lblUso.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblUso.ForeColor = Color.White;
      this.lblUso.Location = new Point(282, 2);
      this.lblUso.Name = "lblUso";
      this.lblUso.Size = new Size(385, 18);
      this.lblUso.TabIndex = 263;
      this.lblUso.Text = "PEDIDO EM USO !        Apenas visualização.";
      this.lblUso.Visible = false;
      this.dts5.DataSetName = "dts5";
      this.dts5.EnforceConstraints = false;
      this.dts5.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
      this.ds.DataSetName = "NewDataSet";
      this.ds.Tables.AddRange(new DataTable[11]
      {
        this.TipoTela,
        this.TipoProduto,
        this.TipoPedido,
        this.dsUnidade,
        this.dsProdutosReceita,
        this.dtProdutosLote,
        this.dtTipoEndereco,
        this.dtEndEntrega,
        this.dtListaMoedas,
        this.dtMoedas,
        this.dtIngrediente
      });
      this.TipoTela.Columns.AddRange(new DataColumn[2]
      {
        this.dataColumn7,
        this.dataColumn8
      });
      this.TipoTela.TableName = "TipoTela";
      this.dataColumn7.ColumnName = "item";
      this.dataColumn7.DataType = typeof (int);
      this.dataColumn8.ColumnName = "Descricao";
      this.TipoProduto.Columns.AddRange(new DataColumn[2]
      {
        this.dataColumn9,
        this.dataColumn10
      });
      this.TipoProduto.TableName = "TipoProduto";
      this.dataColumn9.ColumnName = "item";
      this.dataColumn9.DataType = typeof (int);
      this.dataColumn10.ColumnName = "descricao";
      this.TipoPedido.Columns.AddRange(new DataColumn[2]
      {
        this.dataColumn11,
        this.dataColumn12
      });
      this.TipoPedido.TableName = "TipoPedido";
      this.dataColumn11.ColumnName = "item";
      this.dataColumn11.DataType = typeof (int);
      this.dataColumn12.ColumnName = "descricao";
      this.dsUnidade.Columns.AddRange(new DataColumn[2]
      {
        this.dataColumn13,
        this.dataColumn14
      });
      this.dsUnidade.TableName = "dsUnidade";
      this.dataColumn13.ColumnName = "abreviado";
      this.dataColumn14.ColumnName = "record_id";
      this.dataColumn14.DataType = typeof (int);
      this.dsProdutosReceita.Columns.AddRange(new DataColumn[8]
      {
        this.dataColumn1,
        this.dataColumn2,
        this.dataColumn3,
        this.dataColumn4,
        this.dataColumn5,
        this.dataColumn6,
        this.dataColumn15,
        this.dataColumn16
      });
      this.dsProdutosReceita.TableName = "dsProdutosReceita";
      this.dataColumn1.ColumnName = "componente";
      this.dataColumn2.ColumnName = "unidade";
      this.dataColumn2.DataType = typeof (int);
      this.dataColumn3.ColumnName = "quantidade";
      this.dataColumn3.DataType = typeof (double);
      this.dataColumn4.ColumnName = "custo";
      this.dataColumn4.DataType = typeof (double);
      this.dataColumn5.ColumnName = "venda";
      this.dataColumn5.DataType = typeof (Decimal);
      this.dataColumn6.ColumnName = "ordem";
      this.dataColumn15.ColumnName = "abreviado";
      this.dataColumn16.ColumnName = "tabela";
      this.dtProdutosLote.Columns.AddRange(new DataColumn[10]
      {
        this.dataColumn17,
        this.dataColumn18,
        this.dataColumn19,
        this.dataColumn20,
        this.dataColumn21,
        this.dataColumn22,
        this.dataColumn23,
        this.dataColumn24,
        this.dataColumn25,
        this.dataColumn31
      });
      this.dtProdutosLote.TableName = "dtProdutosLote";
      this.dataColumn17.ColumnName = "record_id";
      this.dataColumn17.DataType = typeof (long);
      this.dataColumn18.ColumnName = "empresa_id";
      this.dataColumn18.DataType = typeof (int);
      this.dataColumn19.ColumnName = "codigo";
      this.dataColumn19.MaxLength = 24;
      this.dataColumn20.ColumnName = "lote";
      this.dataColumn20.MaxLength = 30;
      this.dataColumn21.ColumnName = "fornecedor";
      this.dataColumn21.DataType = typeof (int);
      this.dataColumn22.ColumnName = "validade";
      this.dataColumn22.DataType = typeof (DateTime);
      this.dataColumn23.ColumnName = "quantidade";
      this.dataColumn23.DataType = typeof (double);
      this.dataColumn24.ColumnName = "item";
      this.dataColumn24.DataType = typeof (int);
      this.dataColumn25.ColumnName = "nome";
      this.dataColumn31.ColumnName = "tipo";
      this.dataColumn31.DataType = typeof (int);
      this.dtTipoEndereco.Columns.AddRange(new DataColumn[2]
      {
        this.dataColumn26,
        this.dataColumn27
      });
      this.dtTipoEndereco.TableName = "dtTipoEndereco";
      this.dataColumn26.ColumnName = "item";
      this.dataColumn26.DataType = typeof (int);
      this.dataColumn27.ColumnName = "descricao";
      this.dtEndEntrega.Columns.AddRange(new DataColumn[3]
      {
        this.dataColumn28,
        this.dataColumn29,
        this.dataColumn30
      });
      this.dtEndEntrega.TableName = "dtEndEntrega";
      this.dataColumn28.ColumnName = "record_id";
      this.dataColumn28.DataType = typeof (int);
      this.dataColumn29.ColumnName = "descricao";
      this.dataColumn30.ColumnName = "endereco";
      this.dtListaMoedas.Columns.AddRange(new DataColumn[2]
      {
        this.dataColumn32,
        this.dataColumn33
      });
      this.dtListaMoedas.TableName = "dtListaMoedas";
      this.dataColumn32.ColumnName = "numero";
      this.dataColumn32.DataType = typeof (int);
      this.dataColumn33.ColumnName = "descricao";
      this.dtMoedas.Columns.AddRange(new DataColumn[5]
      {
        this.dataColumn34,
        this.dataColumn35,
        this.dataColumn36,
        this.dataColumn37,
        this.dataColumn38
      });
      this.dtMoedas.TableName = "dtMoedas";
      this.dataColumn34.ColumnName = "data";
      this.dataColumn34.DataType = typeof (DateTime);
      this.dataColumn35.ColumnName = "de";
      this.dataColumn36.ColumnName = "para";
      this.dataColumn37.ColumnName = "valor";
      this.dataColumn37.DataType = typeof (double);
      this.dataColumn38.ColumnName = "record_id";
      this.dataColumn38.DataType = typeof (int);
      this.dtIngrediente.Columns.AddRange(new DataColumn[9]
      {
        this.dataColumn39,
        this.dataColumn40,
        this.dataColumn41,
        this.dataColumn42,
        this.dataColumn44,
        this.dataColumn43,
        this.dataColumn45,
        this.dataColumn46,
        this.dataColumn47
      });
      this.dtIngrediente.TableName = "dtIngrediente";
      this.dataColumn39.ColumnName = "pedido";
      this.dataColumn39.DataType = typeof (int);
      this.dataColumn40.ColumnName = "item";
      this.dataColumn40.DataType = typeof (short);
      this.dataColumn41.ColumnName = "codigo";
      this.dataColumn42.ColumnName = "produto";
      this.dataColumn44.ColumnName = "quantidade";
      this.dataColumn44.DataType = typeof (double);
      this.dataColumn43.ColumnName = "uso";
      this.dataColumn43.DataType = typeof (int);
      this.dataColumn45.ColumnName = "abc";
      this.dataColumn46.ColumnName = "unidade";
      this.dataColumn47.ColumnName = "codigo_pai";
      this.pedido_itemBindingSource.DataMember = "pedido_item";
      this.pedido_itemBindingSource.DataSource = (object) this.dts4;
      this.contextMenuStrip2.Font = new Font("Verdana", 8.25f);
      this.contextMenuStrip2.Items.AddRange(new ToolStripItem[2]
      {
        (ToolStripItem) this.btn_colunas,
        (ToolStripItem) this.btn_ordem
      });
      this.contextMenuStrip2.Name = "contextMenuStrip1";
      this.contextMenuStrip2.Size = new Size(181, 48);
      this.btn_colunas.ForeColor = Color.Navy;
      this.btn_colunas.Image = (Image) componentResourceManager.GetObject("btn_colunas.Image");
      this.btn_colunas.Name = "btn_colunas";
      this.btn_colunas.Size = new Size(180, 22);
      this.btn_colunas.Text = "Colunas do pedido";
      this.btn_ordem.ForeColor = Color.Navy;
      this.btn_ordem.Image = (Image) componentResourceManager.GetObject("btn_ordem.Image");
      this.btn_ordem.Name = "btn_ordem";
      this.btn_ordem.Size = new Size(180, 22);
      this.btn_ordem.Text = "Ordem dos itens";
      this.empresa_parametroBindingSource.DataMember = "empresa_parametro";
      this.empresa_parametroBindingSource.DataSource = (object) this.dts3;
      this.dts2.DataSetName = "dts2";
      this.dts2.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
      this.cfoBindingSource.DataMember = "cfo";
      this.cfoBindingSource.DataSource = (object) this.dts1;
      this.comissaoBindingSource.DataMember = "comissao";
      this.comissaoBindingSource.DataSource = (object) this.dts1;
      this.diversosBindingSource.DataMember = "diversos";
      this.diversosBindingSource.DataSource = (object) this.dts2;
      this.caixa_movimentoBindingSource.DataSource = (object) this.dts2;
      this.caixa_movimentoBindingSource.Position = 0;
      this.produtos_receitaBindingSource.DataMember = "produtos_receita";
      this.produtos_receitaBindingSource.DataSource = (object) this.dts4;
      this.empresa_clientesBindingSource.DataMember = "empresa_clientes";
      this.empresa_clientesBindingSource.DataSource = (object) this.dts2;
      this.painelGradiente1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.painelGradiente1.BackgroundImage = (Image) componentResourceManager.GetObject("painelGradiente1.BackgroundImage");
      this.painelGradiente1.BackgroundImageLayout = ImageLayout.Stretch;
      this.painelGradiente1.BorderStyle = BorderStyle.FixedSingle;
      this.painelGradiente1.CorFim = Color.LightSalmon;
      this.painelGradiente1.CorInicio = Color.LightSalmon;
      this.painelGradiente1.Enabled = false;
      this.painelGradiente1.Location = new Point(7, 7);
      this.painelGradiente1.Name = "painelGradiente1";
      this.painelGradiente1.Size = new Size(19, 15);
      this.painelGradiente1.TabIndex = 284;
      this.label23.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.label23.AutoSize = true;
      this.label23.BackColor = Color.Transparent;
      this.label23.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label23.ForeColor = Color.RoyalBlue;
      this.label23.Location = new Point(30, 9);
      this.label23.Name = "label23";
      this.label23.Size = new Size(131, 13);
      this.label23.TabIndex = 285;
      this.label23.Text = "Produtos na lixeira";
      this.panel_lixeira.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.panel_lixeira.BackColor = Color.Gainsboro;
      this.panel_lixeira.BackgroundImage = (Image) componentResourceManager.GetObject("panel_lixeira.BackgroundImage");
      this.panel_lixeira.BackgroundImageLayout = ImageLayout.Stretch;
      this.panel_lixeira.Controls.Add((Control) this.painelGradiente1);
      this.panel_lixeira.Controls.Add((Control) this.label23);
      this.panel_lixeira.CorFim = Color.Empty;
      this.panel_lixeira.CorInicio = Color.Transparent;
      this.panel_lixeira.Enabled = false;
      this.panel_lixeira.Location = new Point(571, 416);
      this.panel_lixeira.Name = "panel_lixeira";
      this.panel_lixeira.Size = new Size(190, 26);
      this.panel_lixeira.TabIndex = 286;
      this.panel_lixeira.Visible = false;
      this.panelUserSenha.Arredondamento_borda = 10;
      this.panelUserSenha.BackColor = Color.Transparent;
      this.panelUserSenha.Controls.Add((Control) this.comboUsuario);
      this.panelUserSenha.Controls.Add((Control) this.txtSenha);
      this.panelUserSenha.Controls.Add((Control) this.btnFecharGerente);
      this.panelUserSenha.Controls.Add((Control) this.label1);
      this.panelUserSenha.Controls.Add((Control) this.pictureBox2);
      this.panelUserSenha.Controls.Add((Control) this.label52);
      this.panelUserSenha.Controls.Add((Control) this.btnOk);
      this.panelUserSenha.Controls.Add((Control) this.label51);
      this.panelUserSenha.Controls.Add((Control) this.txtcomissaoVendedor);
      this.panelUserSenha.Controls.Add((Control) this.label53);
      this.panelUserSenha.Controls.Add((Control) this.pictureBox12);
      this.panelUserSenha.Cor_borda = Color.DodgerBlue;
      this.panelUserSenha.Cor_fundo = Color.Gainsboro;
      this.panelUserSenha.Font = new Font("Verdana", 8.25f);
      this.panelUserSenha.ForeColor = Color.Navy;
      this.panelUserSenha.largura_borda = 1;
      this.panelUserSenha.Location = new Point(865, 37);
      this.panelUserSenha.Name = "panelUserSenha";
      this.panelUserSenha.Size = new Size(52, 13);
      this.panelUserSenha.TabIndex = 355;
      this.panelUserSenha.Visible = false;
      this.panelUserSenha.Click += new EventHandler(this.btn_comissao_Click);
      this.comboUsuario.DataSource = (object) this.dts3;
      this.comboUsuario.DisplayMember = "empresa_senhas.usuario";
      this.comboUsuario.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboUsuario.FormattingEnabled = true;
      this.comboUsuario.Location = new Point(18, 124);
      this.comboUsuario.Name = "comboUsuario";
      this.comboUsuario.Size = new Size(181, 21);
      this.comboUsuario.TabIndex = 0;
      this.comboUsuario.ValueMember = "empresa_senhas.record_id";
      this.txtSenha.BorderStyle = BorderStyle.FixedSingle;
      this.txtSenha.CharacterCasing = CharacterCasing.Upper;
      this.txtSenha.Cor_padrao = SystemColors.Window;
      this.txtSenha.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.txtSenha.ForeColor = Color.Navy;
      this.txtSenha.Location = new Point(18, 168);
      this.txtSenha.Name = "txtSenha";
      this.txtSenha.PasswordChar = '*';
      this.txtSenha.Size = new Size(180, 21);
      this.txtSenha.TabIndex = 5;
      this.txtSenha.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtSenha_PreviewKeyDown);
      this.txtSenha.Validating += new CancelEventHandler(this.txtSenha_Validating);
      this.btnFecharGerente.AutoSize = true;
      this.btnFecharGerente.BackColor = Color.DodgerBlue;
      this.btnFecharGerente.Cursor = Cursors.Hand;
      this.btnFecharGerente.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.btnFecharGerente.ForeColor = Color.White;
      this.btnFecharGerente.Location = new Point(199, 1);
      this.btnFecharGerente.Name = "btnFecharGerente";
      this.btnFecharGerente.Size = new Size(15, 13);
      this.btnFecharGerente.TabIndex = 276;
      this.btnFecharGerente.Text = "X";
      this.btnFecharGerente.Click += new EventHandler(this.btnFecharGerente_Click);
      this.label1.AutoSize = true;
      this.label1.BackColor = Color.DodgerBlue;
      this.label1.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label1.ForeColor = Color.White;
      this.label1.Location = new Point(23, 7);
      this.label1.Name = "label1";
      this.label1.Size = new Size(155, 13);
      this.label1.TabIndex = 275;
      this.label1.Text = "Comissão do Vendedor";
      this.pictureBox2.BackColor = Color.DodgerBlue;
      this.pictureBox2.BorderStyle = BorderStyle.FixedSingle;
      this.pictureBox2.Dock = DockStyle.Top;
      this.pictureBox2.Location = new Point(0, 0);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new Size(52, 26);
      this.pictureBox2.TabIndex = 274;
      this.pictureBox2.TabStop = false;
      this.label52.AutoSize = true;
      this.label52.BackColor = Color.Gainsboro;
      this.label52.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label52.ForeColor = Color.RoyalBlue;
      this.label52.Location = new Point(15, 103);
      this.label52.Name = "label52";
      this.label52.Size = new Size(57, 13);
      this.label52.TabIndex = 3;
      this.label52.Text = "Usuário";
      this.label51.AutoSize = true;
      this.label51.BackColor = Color.Gainsboro;
      this.label51.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label51.ForeColor = Color.RoyalBlue;
      this.label51.Location = new Point(15, 152);
      this.label51.Name = "label51";
      this.label51.Size = new Size(47, 13);
      this.label51.TabIndex = 4;
      this.label51.Text = "Senha";
      this.txtcomissaoVendedor.ForeColor = Color.Navy;
      this.txtcomissaoVendedor.Location = new Point(70, 53);
      this.txtcomissaoVendedor.Name = "txtcomissaoVendedor";
      this.txtcomissaoVendedor.Size = new Size(68, 21);
      this.txtcomissaoVendedor.TabIndex = 253;
      this.txtcomissaoVendedor.TextAlign = HorizontalAlignment.Center;
      this.label53.AutoSize = true;
      this.label53.BackColor = Color.AliceBlue;
      this.label53.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label53.ForeColor = Color.RoyalBlue;
      this.label53.Location = new Point(63, 35);
      this.label53.Name = "label53";
      this.label53.Size = new Size(87, 13);
      this.label53.TabIndex = 251;
      this.label53.Text = "% Comissão";
      this.pictureBox12.BackColor = Color.AliceBlue;
      this.pictureBox12.BorderStyle = BorderStyle.FixedSingle;
      this.pictureBox12.Location = new Point(0, 2);
      this.pictureBox12.Name = "pictureBox12";
      this.pictureBox12.Size = new Size(214, 12);
      this.pictureBox12.TabIndex = 277;
      this.pictureBox12.TabStop = false;
      this.panel_botoes_grid.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.panel_botoes_grid.BackColor = Color.Gainsboro;
      this.panel_botoes_grid.Controls.Add((Control) this.btn_cupom);
      this.panel_botoes_grid.Controls.Add((Control) this.btnNovoPedido);
      this.panel_botoes_grid.Controls.Add((Control) this.btnAddItem);
      this.panel_botoes_grid.Location = new Point(3, 423);
      this.panel_botoes_grid.Name = "panel_botoes_grid";
      this.panel_botoes_grid.Size = new Size(368, 59);
      this.panel_botoes_grid.TabIndex = 353;
      this.panelDesconto.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.panelDesconto.Arredondamento_borda = 1;
      this.panelDesconto.BackColor = Color.Gainsboro;
      this.panelDesconto.Controls.Add((Control) this.txtDescPerc);
      this.panelDesconto.Controls.Add((Control) this.txtDesconto);
      this.panelDesconto.Controls.Add((Control) this.radioPorcento);
      this.panelDesconto.Controls.Add((Control) this.radioValor);
      this.panelDesconto.Controls.Add((Control) this.label25);
      this.panelDesconto.Cor_borda = Color.DodgerBlue;
      this.panelDesconto.Cor_fundo = Color.Gainsboro;
      this.panelDesconto.Enabled = false;
      this.panelDesconto.Font = new Font("Verdana", 8.25f);
      this.panelDesconto.ForeColor = Color.Navy;
      this.panelDesconto.largura_borda = 1;
      this.panelDesconto.Location = new Point(373, 444);
      this.panelDesconto.Name = "panelDesconto";
      this.panelDesconto.Size = new Size(194, 38);
      this.panelDesconto.TabIndex = 352;
      this.txtDescPerc.casas_decimais_manual = false;
      this.txtDescPerc.Enabled = false;
      this.txtDescPerc.Font = new Font("Verdana", 6.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.txtDescPerc.ForeColor = Color.RoyalBlue;
      this.txtDescPerc.Location = new Point(144, 16);
      this.txtDescPerc.Name = "txtDescPerc";
      this.txtDescPerc.numero_casas_decimais_manual = 2;
      this.txtDescPerc.Size = new Size(40, 18);
      this.txtDescPerc.TabIndex = 193;
      this.txtDescPerc.Text = "0,00";
      this.txtDescPerc.TextAlign = HorizontalAlignment.Right;
      this.txtDescPerc.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtDescPerc_PreviewKeyDown);
      this.txtDescPerc.Validating += new CancelEventHandler(this.txtDescPerc_Validating);
      this.txtDesconto.casas_decimais_manual = false;
      this.txtDesconto.Font = new Font("Verdana", 6.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.txtDesconto.ForeColor = Color.RoyalBlue;
      this.txtDesconto.Location = new Point(37, 16);
      this.txtDesconto.Name = "txtDesconto";
      this.txtDesconto.numero_casas_decimais_manual = 2;
      this.txtDesconto.Size = new Size(57, 18);
      this.txtDesconto.TabIndex = 192;
      this.txtDesconto.Text = "0,00";
      this.txtDesconto.TextAlign = HorizontalAlignment.Right;
      this.txtDesconto.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtDesconto_PreviewKeyDown);
      this.txtDesconto.Validating += new CancelEventHandler(this.txtDesconto_Validating);
      this.radioPorcento.AutoSize = true;
      this.radioPorcento.BackColor = Color.Transparent;
      this.radioPorcento.Font = new Font("Verdana", 6.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.radioPorcento.ForeColor = Color.Navy;
      this.radioPorcento.Location = new Point(112, 17);
      this.radioPorcento.Name = "radioPorcento";
      this.radioPorcento.Size = new Size(34, 16);
      this.radioPorcento.TabIndex = 192;
      this.radioPorcento.Text = "%";
      this.radioPorcento.UseVisualStyleBackColor = false;
      this.radioValor.AutoSize = true;
      this.radioValor.BackColor = Color.Transparent;
      this.radioValor.Checked = true;
      this.radioValor.Font = new Font("Verdana", 6.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.radioValor.ForeColor = Color.Navy;
      this.radioValor.Location = new Point(3, 18);
      this.radioValor.Name = "radioValor";
      this.radioValor.Size = new Size(36, 16);
      this.radioValor.TabIndex = 191;
      this.radioValor.TabStop = true;
      this.radioValor.Text = "R$";
      this.radioValor.UseVisualStyleBackColor = false;
      this.label25.BackColor = Color.DodgerBlue;
      this.label25.Dock = DockStyle.Top;
      this.label25.Font = new Font("Verdana", 7.55f, FontStyle.Bold);
      this.label25.ForeColor = Color.White;
      this.label25.Location = new Point(0, 0);
      this.label25.Name = "label25";
      this.label25.Size = new Size(194, 13);
      this.label25.TabIndex = 233;
      this.label25.Text = "Desconto";
      this.label25.TextAlign = ContentAlignment.TopCenter;
      this.pnRegras.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.pnRegras.Arredondamento_borda = 1;
      this.pnRegras.BackColor = Color.Transparent;
      this.pnRegras.Controls.Add((Control) this.panel2);
      this.pnRegras.Controls.Add((Control) this.btnGeraPrecos);
      this.pnRegras.Controls.Add((Control) this.cbRegras);
      this.pnRegras.Cor_borda = Color.DodgerBlue;
      this.pnRegras.Cor_fundo = Color.White;
      this.pnRegras.Font = new Font("Verdana", 8.25f);
      this.pnRegras.ForeColor = Color.Navy;
      this.pnRegras.largura_borda = 1;
      this.pnRegras.Location = new Point(571, 389);
      this.pnRegras.Name = "pnRegras";
      this.pnRegras.Size = new Size(245, 61);
      this.pnRegras.TabIndex = 349;
      this.pnRegras.Visible = false;
      this.panel2.BackColor = Color.DodgerBlue;
      this.panel2.Controls.Add((Control) this.picFecharRegras);
      this.panel2.Controls.Add((Control) this.label22);
      this.panel2.Dock = DockStyle.Top;
      this.panel2.Location = new Point(0, 0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new Size(245, 18);
      this.panel2.TabIndex = 2;
      this.picFecharRegras.AutoSize = true;
      this.picFecharRegras.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.picFecharRegras.ForeColor = Color.White;
      this.picFecharRegras.Location = new Point(226, 0);
      this.picFecharRegras.Name = "picFecharRegras";
      this.picFecharRegras.Size = new Size(15, 13);
      this.picFecharRegras.TabIndex = 4;
      this.picFecharRegras.Text = "X";
      this.picFecharRegras.Click += new EventHandler(this.picFecharRegras_Click);
      this.label22.AutoSize = true;
      this.label22.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label22.ForeColor = Color.White;
      this.label22.Location = new Point(57, 2);
      this.label22.Name = "label22";
      this.label22.Size = new Size(106, 13);
      this.label22.TabIndex = 2;
      this.label22.Text = "Regras da Nota";
      this.cbRegras.BackColor = Color.White;
      this.cbRegras.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbRegras.FlatStyle = FlatStyle.Flat;
      this.cbRegras.Font = new Font("Verdana", 6.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.cbRegras.ForeColor = Color.Navy;
      this.cbRegras.FormattingEnabled = true;
      this.cbRegras.Items.AddRange(new object[1]
      {
        (object) "0 - NORMAL"
      });
      this.cbRegras.Location = new Point(11, 30);
      this.cbRegras.Name = "cbRegras";
      this.cbRegras.Size = new Size(188, 20);
      this.cbRegras.TabIndex = 202;
      this.panel_notas_ref.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.panel_notas_ref.Arredondamento_borda = 5;
      this.panel_notas_ref.BackColor = Color.Transparent;
      this.panel_notas_ref.Controls.Add((Control) this.grid_notas_ref);
      this.panel_notas_ref.Controls.Add((Control) this.panel1);
      this.panel_notas_ref.Cor_borda = Color.DodgerBlue;
      this.panel_notas_ref.Cor_fundo = Color.White;
      this.panel_notas_ref.Font = new Font("Verdana", 8.25f);
      this.panel_notas_ref.ForeColor = Color.Navy;
      this.panel_notas_ref.largura_borda = 1;
      this.panel_notas_ref.Location = new Point(391, 260);
      this.panel_notas_ref.Name = "panel_notas_ref";
      this.panel_notas_ref.Size = new Size(317, 160);
      this.panel_notas_ref.TabIndex = 351;
      this.panel_notas_ref.Visible = false;
      this.grid_notas_ref.AllowUserToAddRows = false;
      this.grid_notas_ref.AllowUserToDeleteRows = false;
      this.grid_notas_ref.AlternateRowColor = Color.AliceBlue;
      gridViewCellStyle1.BackColor = Color.AliceBlue;
      this.grid_notas_ref.AlternatingRowsDefaultCellStyle = gridViewCellStyle1;
      this.grid_notas_ref.BackgroundColor = Color.White;
      this.grid_notas_ref.BorderStyle = BorderStyle.None;
      this.grid_notas_ref.ColumnHeaderCor_Final = Color.Lavender;
      this.grid_notas_ref.ColumnHeaderCor_Inicial = Color.DodgerBlue;
      this.grid_notas_ref.ColumnHeaderForeColor = Color.White;
      gridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
      gridViewCellStyle2.BackColor = Color.DeepSkyBlue;
      gridViewCellStyle2.Font = new Font("Verdana", 8.25f);
      gridViewCellStyle2.ForeColor = Color.White;
      gridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
      gridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
      gridViewCellStyle2.WrapMode = DataGridViewTriState.True;
      this.grid_notas_ref.ColumnHeadersDefaultCellStyle = gridViewCellStyle2;
      this.grid_notas_ref.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grid_notas_ref.Columns.AddRange(new DataGridViewColumn[2]
      {
        (DataGridViewColumn) this.nota_ref,
        (DataGridViewColumn) this.quantidade_ref
      });
      this.grid_notas_ref.colunas_decimais = (List<string>) null;
      this.grid_notas_ref.colunas_numerico = (List<string>) null;
      gridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
      gridViewCellStyle3.BackColor = Color.White;
      gridViewCellStyle3.Font = new Font("Verdana", 8.25f);
      gridViewCellStyle3.ForeColor = Color.Navy;
      gridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
      gridViewCellStyle3.SelectionForeColor = Color.White;
      gridViewCellStyle3.WrapMode = DataGridViewTriState.False;
      this.grid_notas_ref.DefaultCellStyle = gridViewCellStyle3;
      this.grid_notas_ref.EnableHeadersVisualStyles = false;
      this.grid_notas_ref.GridColor = Color.DodgerBlue;
      this.grid_notas_ref.Location = new Point(11, 30);
      this.grid_notas_ref.Name = "grid_notas_ref";
      this.grid_notas_ref.ReadOnly = true;
      this.grid_notas_ref.RowHeaderCor_Final = Color.DodgerBlue;
      this.grid_notas_ref.RowHeaderCor_Inicial = Color.Lavender;
      gridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
      gridViewCellStyle4.BackColor = Color.DeepSkyBlue;
      gridViewCellStyle4.Font = new Font("Verdana", 8.25f);
      gridViewCellStyle4.ForeColor = Color.White;
      gridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
      gridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
      gridViewCellStyle4.WrapMode = DataGridViewTriState.True;
      this.grid_notas_ref.RowHeadersDefaultCellStyle = gridViewCellStyle4;
      this.grid_notas_ref.RowHeadersWidth = 23;
      this.grid_notas_ref.Size = new Size(294, 120);
      this.grid_notas_ref.TabIndex = 3;
      this.grid_notas_ref.texto_maiusculo = true;
      this.nota_ref.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.nota_ref.DataPropertyName = "nota";
      this.nota_ref.HeaderText = "Notas";
      this.nota_ref.Name = "nota_ref";
      this.nota_ref.ReadOnly = true;
      this.nota_ref.SortMode = DataGridViewColumnSortMode.Programmatic;
      this.quantidade_ref.DataPropertyName = "quantidade";
      gridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
      gridViewCellStyle5.Format = "N2";
      gridViewCellStyle5.NullValue = (object) "0";
      this.quantidade_ref.DefaultCellStyle = gridViewCellStyle5;
      this.quantidade_ref.HeaderText = "Qtde";
      this.quantidade_ref.Name = "quantidade_ref";
      this.quantidade_ref.ReadOnly = true;
      this.panel1.BackColor = Color.DodgerBlue;
      this.panel1.Controls.Add((Control) this.picNtEntradaFechar);
      this.panel1.Controls.Add((Control) this.label21);
      this.panel1.Controls.Add((Control) this.pictureBox3);
      this.panel1.Dock = DockStyle.Top;
      this.panel1.Location = new Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(317, 18);
      this.panel1.TabIndex = 2;
      this.picNtEntradaFechar.AutoSize = true;
      this.picNtEntradaFechar.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.picNtEntradaFechar.ForeColor = Color.White;
      this.picNtEntradaFechar.Location = new Point(297, 2);
      this.picNtEntradaFechar.Name = "picNtEntradaFechar";
      this.picNtEntradaFechar.Size = new Size(15, 13);
      this.picNtEntradaFechar.TabIndex = 4;
      this.picNtEntradaFechar.Text = "X";
      this.picNtEntradaFechar.Click += new EventHandler(this.picNtEntradaFechar_Click);
      this.label21.AutoSize = true;
      this.label21.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label21.ForeColor = Color.White;
      this.label21.Location = new Point(102, 2);
      this.label21.Name = "label21";
      this.label21.Size = new Size(119, 13);
      this.label21.TabIndex = 2;
      this.label21.Text = "Notas de entrada";
      this.pictureBox3.Image = (Image) componentResourceManager.GetObject("pictureBox3.Image");
      this.pictureBox3.Location = new Point(497, 0);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new Size(14, 13);
      this.pictureBox3.TabIndex = 1;
      this.pictureBox3.TabStop = false;
      this.panelCpfCupom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.panelCpfCupom.Arredondamento_borda = 5;
      this.panelCpfCupom.BackColor = Color.Transparent;
      this.panelCpfCupom.Controls.Add((Control) this.btnCpf);
      this.panelCpfCupom.Controls.Add((Control) this.btnCancelar);
      this.panelCpfCupom.Controls.Add((Control) this.btnNaoEnvia);
      this.panelCpfCupom.Controls.Add((Control) this.btnEnvia);
      this.panelCpfCupom.Controls.Add((Control) this.txtCupomCpf);
      this.panelCpfCupom.Controls.Add((Control) this.panel3);
      this.panelCpfCupom.Cor_borda = Color.DodgerBlue;
      this.panelCpfCupom.Cor_fundo = Color.White;
      this.panelCpfCupom.Font = new Font("Verdana", 8.25f);
      this.panelCpfCupom.ForeColor = Color.Navy;
      this.panelCpfCupom.largura_borda = 1;
      this.panelCpfCupom.Location = new Point(355, 280);
      this.panelCpfCupom.Name = "panelCpfCupom";
      this.panelCpfCupom.Size = new Size(376, 123);
      this.panelCpfCupom.TabIndex = 350;
      this.panelCpfCupom.Visible = false;
      this.txtCupomCpf.BorderStyle = BorderStyle.FixedSingle;
      this.txtCupomCpf.Culture = new CultureInfo("en-US");
      this.txtCupomCpf.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.txtCupomCpf.ForeColor = Color.Navy;
      this.txtCupomCpf.Location = new Point(125, 40);
      this.txtCupomCpf.Name = "txtCupomCpf";
      this.txtCupomCpf.Prench_obrigatorio = false;
      this.txtCupomCpf.Size = new Size(148, 21);
      this.txtCupomCpf.TabIndex = 12;
      this.txtCupomCpf.Text = "99999";
      this.txtCupomCpf.Tipo = mascara_validar_campos.TipoValida.CPF;
      this.txtCupomCpf.Valor = "A";
      this.panel3.BackColor = Color.DodgerBlue;
      this.panel3.Controls.Add((Control) this.btnXCupom);
      this.panel3.Controls.Add((Control) this.label19);
      this.panel3.Dock = DockStyle.Top;
      this.panel3.Location = new Point(0, 0);
      this.panel3.Name = "panel3";
      this.panel3.Size = new Size(376, 21);
      this.panel3.TabIndex = 2;
      this.btnXCupom.AutoSize = true;
      this.btnXCupom.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.btnXCupom.ForeColor = Color.White;
      this.btnXCupom.Location = new Point(358, 3);
      this.btnXCupom.Name = "btnXCupom";
      this.btnXCupom.Size = new Size(15, 13);
      this.btnXCupom.TabIndex = 4;
      this.btnXCupom.Text = "X";
      this.label19.AutoSize = true;
      this.label19.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label19.ForeColor = Color.White;
      this.label19.Location = new Point(32, 5);
      this.label19.Name = "label19";
      this.label19.Size = new Size(283, 13);
      this.label19.TabIndex = 4;
      this.label19.Text = "Deseja inserir CNPJ/CPF no cupom fiscal ?";
      this.panel_botoes.Arredondamento_borda = 2;
      this.panel_botoes.BackColor = Color.White;
      this.panel_botoes.Controls.Add((Control) this.btnDevolver);
      this.panel_botoes.Controls.Add((Control) this.label42);
      this.panel_botoes.Controls.Add((Control) this.btnTrocar);
      this.panel_botoes.Controls.Add((Control) this.label28);
      this.panel_botoes.Controls.Add((Control) this.btnImportarXML);
      this.panel_botoes.Controls.Add((Control) this.painel_com_bordas4);
      this.panel_botoes.Controls.Add((Control) this.btn_financeiro_pedido);
      this.panel_botoes.Controls.Add((Control) this.ck_entregue);
      this.panel_botoes.Controls.Add((Control) this.label24);
      this.panel_botoes.Controls.Add((Control) this.ckAtualizaEstoque);
      this.panel_botoes.Controls.Add((Control) this.btn_comissao);
      this.panel_botoes.Controls.Add((Control) this.btn_estornar);
      this.panel_botoes.Controls.Add((Control) this.painel_com_bordas5);
      this.panel_botoes.Controls.Add((Control) this.btnPDF);
    }
  }
}
