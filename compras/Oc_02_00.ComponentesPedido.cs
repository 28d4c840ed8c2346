/*
 * Sets layout, colors, images and tooltips for the form's buttons, text boxes, panels and data
 * bindings, and attaches their click, key and validation handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;
using Mestre;
using System.Globalization;
using Meus_Controles;
using CrystalDecisions;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.OleDb;
using System.Security.Cryptography;

namespace compras
{
    public partial class Oc_02_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Images are looked up by control name, so renaming a control needs a matching resource
        /// entry.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Oc_02_00));


            this.btnLocOC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocOC.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocOC.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocOC.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocOC.CorHover = System.Drawing.Color.LightGreen;
            this.btnLocOC.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocOC.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocOC.Degrade = true;
            this.btnLocOC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocOC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnLocOC.ForeColor = System.Drawing.Color.White;
            this.btnLocOC.Image = ((System.Drawing.Image)(resources.GetObject("btnLocOC.Image")));
            this.btnLocOC.Location = new System.Drawing.Point(3, 17);
            this.btnLocOC.Name = "btnLocOC";
            this.btnLocOC.Size = new System.Drawing.Size(27, 26);
            this.btnLocOC.TabIndex = 273;
            this.btnLocOC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnLocOC, "Pesquisa pedido");
            this.btnLocOC.UseVisualStyleBackColor = false;
            this.btnLocOC.Click += new System.EventHandler(this.btnLocOC_Click);
            // 
            // btnVoltarP
            // 
            this.btnVoltarP.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnVoltarP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVoltarP.Enabled = false;
            this.btnVoltarP.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltarP.Image")));
            this.btnVoltarP.Location = new System.Drawing.Point(36, 20);
            this.btnVoltarP.Name = "btnVoltarP";
            this.btnVoltarP.Size = new System.Drawing.Size(13, 23);
            this.btnVoltarP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnVoltarP.TabIndex = 271;
            this.btnVoltarP.TabStop = false;
            this.toolTip1.SetToolTip(this.btnVoltarP, "Pedido anterior ");
            this.btnVoltarP.Click += new System.EventHandler(this.btnVoltarP_Click);
            // 
            // btnAvancarP
            // 
            this.btnAvancarP.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnAvancarP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAvancarP.Enabled = false;
            this.btnAvancarP.Image = ((System.Drawing.Image)(resources.GetObject("btnAvancarP.Image")));
            this.btnAvancarP.Location = new System.Drawing.Point(121, 21);
            this.btnAvancarP.Name = "btnAvancarP";
            this.btnAvancarP.Size = new System.Drawing.Size(13, 23);
            this.btnAvancarP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnAvancarP.TabIndex = 272;
            this.btnAvancarP.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAvancarP, "Próximo pedido");
            this.btnAvancarP.Click += new System.EventHandler(this.btnAvancarP_Click);
            // 
            // btnNota
            // 
            this.btnNota.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnNota.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNota.BackgroundImage")));
            this.btnNota.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNota.CorClique = System.Drawing.Color.LightYellow;
            this.btnNota.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnNota.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnNota.CorHover = System.Drawing.Color.LightGreen;
            this.btnNota.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnNota.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnNota.Degrade = true;
            this.btnNota.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNota.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnNota.ForeColor = System.Drawing.Color.White;
            this.btnNota.Image = ((System.Drawing.Image)(resources.GetObject("btnNota.Image")));
            this.btnNota.Location = new System.Drawing.Point(3, 17);
            this.btnNota.Name = "btnNota";
            this.btnNota.Size = new System.Drawing.Size(27, 26);
            this.btnNota.TabIndex = 273;
            this.btnNota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnNota, "Pesquisa pedido");
            this.btnNota.UseVisualStyleBackColor = false;
            this.btnNota.Click += new System.EventHandler(this.btnNota_Click);
            // 
            // btnVoltarN
            // 
            this.btnVoltarN.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnVoltarN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVoltarN.Enabled = false;
            this.btnVoltarN.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltarN.Image")));
            this.btnVoltarN.Location = new System.Drawing.Point(36, 20);
            this.btnVoltarN.Name = "btnVoltarN";
            this.btnVoltarN.Size = new System.Drawing.Size(13, 23);
            this.btnVoltarN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnVoltarN.TabIndex = 271;
            this.btnVoltarN.TabStop = false;
            this.toolTip1.SetToolTip(this.btnVoltarN, "Pedido anterior ");
            this.btnVoltarN.Click += new System.EventHandler(this.btnVoltarN_Click);
            // 
            // btnAvancarN
            // 
            this.btnAvancarN.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnAvancarN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAvancarN.Enabled = false;
            this.btnAvancarN.Image = ((System.Drawing.Image)(resources.GetObject("btnAvancarN.Image")));
            this.btnAvancarN.Location = new System.Drawing.Point(121, 21);
            this.btnAvancarN.Name = "btnAvancarN";
            this.btnAvancarN.Size = new System.Drawing.Size(13, 23);
            this.btnAvancarN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnAvancarN.TabIndex = 272;
            this.btnAvancarN.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAvancarN, "Próximo pedido");
            this.btnAvancarN.Click += new System.EventHandler(this.btnAvancarN_Click);
            // 
            // btnFornecedor
            // 
            this.btnFornecedor.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnFornecedor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFornecedor.BackgroundImage")));
            this.btnFornecedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFornecedor.CorClique = System.Drawing.Color.LightYellow;
            this.btnFornecedor.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFornecedor.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnFornecedor.CorHover = System.Drawing.Color.LightGreen;
            this.btnFornecedor.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFornecedor.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFornecedor.Degrade = true;
            this.btnFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFornecedor.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnFornecedor.ForeColor = System.Drawing.Color.White;
            this.btnFornecedor.Image = ((System.Drawing.Image)(resources.GetObject("btnFornecedor.Image")));
            this.btnFornecedor.Location = new System.Drawing.Point(3, 28);
            this.btnFornecedor.Name = "btnFornecedor";
            this.btnFornecedor.Size = new System.Drawing.Size(27, 26);
            this.btnFornecedor.TabIndex = 462;
            this.btnFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnFornecedor, "Pesquisa pedido");
            this.btnFornecedor.UseVisualStyleBackColor = false;
            this.btnFornecedor.Click += new System.EventHandler(this.btnFornecedor_Click);
            // 
            // btnComprador
            // 
            this.btnComprador.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnComprador.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnComprador.BackgroundImage")));
            this.btnComprador.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnComprador.CorClique = System.Drawing.Color.LightYellow;
            this.btnComprador.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnComprador.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnComprador.CorHover = System.Drawing.Color.LightGreen;
            this.btnComprador.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnComprador.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnComprador.Degrade = true;
            this.btnComprador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComprador.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnComprador.ForeColor = System.Drawing.Color.White;
            this.btnComprador.Image = ((System.Drawing.Image)(resources.GetObject("btnComprador.Image")));
            this.btnComprador.Location = new System.Drawing.Point(525, 27);
            this.btnComprador.Name = "btnComprador";
            this.btnComprador.Size = new System.Drawing.Size(27, 26);
            this.btnComprador.TabIndex = 463;
            this.btnComprador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnComprador, "Pesquisa pedido");
            this.btnComprador.UseVisualStyleBackColor = false;
            this.btnComprador.Click += new System.EventHandler(this.btnComprador_Click);
            // 
            // gerarPDFToolStripMenuItem
            // 
            this.gerarPDFToolStripMenuItem.BackColor = System.Drawing.Color.DodgerBlue;
            this.gerarPDFToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gerarPDFToolStripMenuItem.BackgroundImage")));
            this.gerarPDFToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gerarPDFToolStripMenuItem.CorClique = System.Drawing.Color.LightYellow;
            this.gerarPDFToolStripMenuItem.CorFim = System.Drawing.Color.DodgerBlue;
            this.gerarPDFToolStripMenuItem.CorFocus = System.Drawing.Color.DodgerBlue;
            this.gerarPDFToolStripMenuItem.CorHover = System.Drawing.Color.LightGreen;
            this.gerarPDFToolStripMenuItem.CorInicio = System.Drawing.Color.DodgerBlue;
            this.gerarPDFToolStripMenuItem.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.gerarPDFToolStripMenuItem.Degrade = true;
            this.gerarPDFToolStripMenuItem.Enabled = false;
            this.gerarPDFToolStripMenuItem.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.gerarPDFToolStripMenuItem.FlatAppearance.BorderSize = 0;
            this.gerarPDFToolStripMenuItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gerarPDFToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.gerarPDFToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.gerarPDFToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("gerarPDFToolStripMenuItem.Image")));
            this.gerarPDFToolStripMenuItem.Location = new System.Drawing.Point(395, 242);
            this.gerarPDFToolStripMenuItem.Name = "gerarPDFToolStripMenuItem";
            this.gerarPDFToolStripMenuItem.Size = new System.Drawing.Size(50, 32);
            this.gerarPDFToolStripMenuItem.TabIndex = 483;
            this.gerarPDFToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.gerarPDFToolStripMenuItem, "Cria PDF com o pedido");
            this.gerarPDFToolStripMenuItem.UseVisualStyleBackColor = false;
            this.gerarPDFToolStripMenuItem.Click += new System.EventHandler(this.gerarPDFToolStripMenuItem_Click);
            // 
            // enviarEMailToolStripMenuItem
            // 
            this.enviarEMailToolStripMenuItem.BackColor = System.Drawing.Color.DodgerBlue;
            this.enviarEMailToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("enviarEMailToolStripMenuItem.BackgroundImage")));
            this.enviarEMailToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.enviarEMailToolStripMenuItem.CorClique = System.Drawing.Color.LightYellow;
            this.enviarEMailToolStripMenuItem.CorFim = System.Drawing.Color.DodgerBlue;
            this.enviarEMailToolStripMenuItem.CorFocus = System.Drawing.Color.DodgerBlue;
            this.enviarEMailToolStripMenuItem.CorHover = System.Drawing.Color.LightGreen;
            this.enviarEMailToolStripMenuItem.CorInicio = System.Drawing.Color.DodgerBlue;
            this.enviarEMailToolStripMenuItem.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.enviarEMailToolStripMenuItem.Degrade = true;
            this.enviarEMailToolStripMenuItem.Enabled = false;
            this.enviarEMailToolStripMenuItem.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.enviarEMailToolStripMenuItem.FlatAppearance.BorderSize = 0;
            this.enviarEMailToolStripMenuItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.enviarEMailToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.enviarEMailToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.enviarEMailToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("enviarEMailToolStripMenuItem.Image")));
            this.enviarEMailToolStripMenuItem.Location = new System.Drawing.Point(344, 242);
            this.enviarEMailToolStripMenuItem.Name = "enviarEMailToolStripMenuItem";
            this.enviarEMailToolStripMenuItem.Size = new System.Drawing.Size(50, 32);
            this.enviarEMailToolStripMenuItem.TabIndex = 482;
            this.enviarEMailToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.enviarEMailToolStripMenuItem, "Envia pedido por e-mail");
            this.enviarEMailToolStripMenuItem.UseVisualStyleBackColor = false;
            this.enviarEMailToolStripMenuItem.Click += new System.EventHandler(this.enviarEMailToolStripMenuItem_Click);
            // 
            // posiçãoDoPedidoToolStripMenuItem
            // 
            this.posiçãoDoPedidoToolStripMenuItem.BackColor = System.Drawing.Color.DodgerBlue;
            this.posiçãoDoPedidoToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posiçãoDoPedidoToolStripMenuItem.BackgroundImage")));
            this.posiçãoDoPedidoToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posiçãoDoPedidoToolStripMenuItem.CorClique = System.Drawing.Color.LightYellow;
            this.posiçãoDoPedidoToolStripMenuItem.CorFim = System.Drawing.Color.DodgerBlue;
            this.posiçãoDoPedidoToolStripMenuItem.CorFocus = System.Drawing.Color.DodgerBlue;
            this.posiçãoDoPedidoToolStripMenuItem.CorHover = System.Drawing.Color.LightGreen;
            this.posiçãoDoPedidoToolStripMenuItem.CorInicio = System.Drawing.Color.DodgerBlue;
            this.posiçãoDoPedidoToolStripMenuItem.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.posiçãoDoPedidoToolStripMenuItem.Degrade = true;
            this.posiçãoDoPedidoToolStripMenuItem.Enabled = false;
            this.posiçãoDoPedidoToolStripMenuItem.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.posiçãoDoPedidoToolStripMenuItem.FlatAppearance.BorderSize = 0;
            this.posiçãoDoPedidoToolStripMenuItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.posiçãoDoPedidoToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.posiçãoDoPedidoToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.posiçãoDoPedidoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("posiçãoDoPedidoToolStripMenuItem.Image")));
            this.posiçãoDoPedidoToolStripMenuItem.Location = new System.Drawing.Point(282, 242);
            this.posiçãoDoPedidoToolStripMenuItem.Name = "posiçãoDoPedidoToolStripMenuItem";
            this.posiçãoDoPedidoToolStripMenuItem.Size = new System.Drawing.Size(61, 32);
            this.posiçãoDoPedidoToolStripMenuItem.TabIndex = 481;
            this.posiçãoDoPedidoToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.posiçãoDoPedidoToolStripMenuItem, "Imprime o Danfe");
            this.posiçãoDoPedidoToolStripMenuItem.UseVisualStyleBackColor = false;
            this.posiçãoDoPedidoToolStripMenuItem.Click += new System.EventHandler(this.posiçãoDoPedidoToolStripMenuItem_Click);
            // 
            // tbrRelatorio
            // 
            this.tbrRelatorio.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrRelatorio.BackgroundImage")));
            this.tbrRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbrRelatorio.CorClique = System.Drawing.Color.LightYellow;
            this.tbrRelatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.tbrRelatorio.CorFocus = System.Drawing.Color.DodgerBlue;
            this.tbrRelatorio.CorHover = System.Drawing.Color.LightGreen;
            this.tbrRelatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.tbrRelatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.tbrRelatorio.Degrade = true;
            this.tbrRelatorio.Enabled = false;
            this.tbrRelatorio.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.tbrRelatorio.FlatAppearance.BorderSize = 0;
            this.tbrRelatorio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbrRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbrRelatorio.ForeColor = System.Drawing.Color.White;
            this.tbrRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("tbrRelatorio.Image")));
            this.tbrRelatorio.Location = new System.Drawing.Point(171, 242);
            this.tbrRelatorio.Name = "tbrRelatorio";
            this.tbrRelatorio.Size = new System.Drawing.Size(86, 32);
            this.tbrRelatorio.TabIndex = 480;
            this.tbrRelatorio.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.tbrRelatorio, "Seleciona a impressão do pedido");
            this.tbrRelatorio.UseVisualStyleBackColor = false;
            this.tbrRelatorio.Click += new System.EventHandler(this.tbrRelatorio_ButtonClick);
            // 
            // tbrFechar
            // 
            this.tbrFechar.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrFechar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrFechar.BackgroundImage")));
            this.tbrFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbrFechar.CorClique = System.Drawing.Color.LightYellow;
            this.tbrFechar.CorFim = System.Drawing.Color.DodgerBlue;
            this.tbrFechar.CorFocus = System.Drawing.Color.DodgerBlue;
            this.tbrFechar.CorHover = System.Drawing.Color.LightGreen;
            this.tbrFechar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.tbrFechar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.tbrFechar.Degrade = true;
            this.tbrFechar.Enabled = false;
            this.tbrFechar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.tbrFechar.FlatAppearance.BorderSize = 0;
            this.tbrFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbrFechar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbrFechar.ForeColor = System.Drawing.Color.White;
            this.tbrFechar.Image = ((System.Drawing.Image)(resources.GetObject("tbrFechar.Image")));
            this.tbrFechar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbrFechar.Location = new System.Drawing.Point(4, 242);
            this.tbrFechar.Name = "tbrFechar";
            this.tbrFechar.Size = new System.Drawing.Size(94, 32);
            this.tbrFechar.TabIndex = 479;
            this.tbrFechar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.tbrFechar, "Fecha o pedido");
            this.tbrFechar.UseVisualStyleBackColor = false;
            this.tbrFechar.Click += new System.EventHandler(this.tbrFechar_Click);
            // 
            // btnLocalizaReq
            // 
            this.btnLocalizaReq.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaReq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocalizaReq.BackgroundImage")));
            this.btnLocalizaReq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocalizaReq.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocalizaReq.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaReq.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaReq.CorHover = System.Drawing.Color.LightGreen;
            this.btnLocalizaReq.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaReq.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocalizaReq.Degrade = true;
            this.btnLocalizaReq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalizaReq.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnLocalizaReq.ForeColor = System.Drawing.Color.White;
            this.btnLocalizaReq.Image = ((System.Drawing.Image)(resources.GetObject("btnLocalizaReq.Image")));
            this.btnLocalizaReq.Location = new System.Drawing.Point(3, 17);
            this.btnLocalizaReq.Name = "btnLocalizaReq";
            this.btnLocalizaReq.Size = new System.Drawing.Size(27, 26);
            this.btnLocalizaReq.TabIndex = 463;
            this.btnLocalizaReq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnLocalizaReq, "Pesquisa pedido");
            this.btnLocalizaReq.UseVisualStyleBackColor = false;
            this.btnLocalizaReq.Click += new System.EventHandler(this.btnLocalizaReq_Click);
            // 
            // btnEstornarPedido
            // 
            this.btnEstornarPedido.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnEstornarPedido.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEstornarPedido.BackgroundImage")));
            this.btnEstornarPedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEstornarPedido.CorClique = System.Drawing.Color.LightYellow;
            this.btnEstornarPedido.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnEstornarPedido.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnEstornarPedido.CorHover = System.Drawing.Color.LightGreen;
            this.btnEstornarPedido.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnEstornarPedido.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnEstornarPedido.Degrade = true;
            this.btnEstornarPedido.Enabled = false;
            this.btnEstornarPedido.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnEstornarPedido.FlatAppearance.BorderSize = 0;
            this.btnEstornarPedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEstornarPedido.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnEstornarPedido.ForeColor = System.Drawing.Color.White;
            this.btnEstornarPedido.Image = ((System.Drawing.Image)(resources.GetObject("btnEstornarPedido.Image")));
            this.btnEstornarPedido.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnEstornarPedido.Location = new System.Drawing.Point(102, 242);
            this.btnEstornarPedido.Name = "btnEstornarPedido";
            this.btnEstornarPedido.Size = new System.Drawing.Size(63, 32);
            this.btnEstornarPedido.TabIndex = 488;
            this.btnEstornarPedido.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnEstornarPedido, "Estorna pedido atual");
            this.btnEstornarPedido.UseVisualStyleBackColor = false;
            this.btnEstornarPedido.Click += new System.EventHandler(this.btnEstornarPedido_Click);
            // 
            // btnImprimir2
            // 
            this.btnImprimir2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImprimir2.BackgroundImage")));
            this.btnImprimir2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir2.CorClique = System.Drawing.Color.Gold;
            this.btnImprimir2.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnImprimir2.CorFocus = System.Drawing.Color.Bisque;
            this.btnImprimir2.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnImprimir2.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnImprimir2.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnImprimir2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir2.Degrade = true;
            this.btnImprimir2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnImprimir2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir2.ForeColor = System.Drawing.Color.White;
            this.btnImprimir2.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir2.Image")));
            this.btnImprimir2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir2.Location = new System.Drawing.Point(258, 245);
            this.btnImprimir2.Name = "btnImprimir2";
            this.btnImprimir2.Size = new System.Drawing.Size(23, 30);
            this.btnImprimir2.TabIndex = 517;
            this.toolTip1.SetToolTip(this.btnImprimir2, "Pedido em Inglês");
            this.btnImprimir2.UseVisualStyleBackColor = true;
            this.btnImprimir2.Click += new System.EventHandler(this.btnImprimir2_Click);
            // 
            // txtEmailAutorizante
            // 
            this.txtEmailAutorizante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmailAutorizante.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtEmailAutorizante.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmailAutorizante.ForeColor = System.Drawing.Color.Navy;
            this.txtEmailAutorizante.Location = new System.Drawing.Point(150, 47);
            this.txtEmailAutorizante.Name = "txtEmailAutorizante";
            this.txtEmailAutorizante.Size = new System.Drawing.Size(382, 21);
            this.txtEmailAutorizante.TabIndex = 473;
            this.toolTip1.SetToolTip(this.txtEmailAutorizante, "E-mail utilizado para enviar e-mail ao fornecedor");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(169, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 431;
            this.label3.Text = "Fornecedor";
            // 
            // txtNumero
            // 
            this.txtNumero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumero.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNumero.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumero.ForeColor = System.Drawing.Color.Navy;
            this.txtNumero.Location = new System.Drawing.Point(50, 22);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(72, 21);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Tipo = Meus_Controles.TextBox_global.TipoValida.Numero;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            this.txtNumero.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtNumero_PreviewKeyDown);
            this.txtNumero.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumero_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(689, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 436;
            this.label6.Text = "Comprador";
            // 
            // painelRodapePedido
            // 
            this.painelRodapePedido.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelRodapePedido.BackgroundImage")));
            this.painelRodapePedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelRodapePedido.Controls.Add(this.txtRodapePedido);
            this.painelRodapePedido.Controls.Add(this.painelGradiente4);
            this.painelRodapePedido.Controls.Add(this.painelGradiente1);
            this.painelRodapePedido.CorFim = System.Drawing.Color.White;
            this.painelRodapePedido.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.painelRodapePedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.painelRodapePedido.Location = new System.Drawing.Point(0, 0);
            this.painelRodapePedido.Name = "painelRodapePedido";
            this.painelRodapePedido.Size = new System.Drawing.Size(547, 155);
            this.painelRodapePedido.TabIndex = 439;
            // 
            // painelGradiente4
            // 
            this.painelGradiente4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente4.BackgroundImage")));
            this.painelGradiente4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente4.Controls.Add(this.txtEmailAutorizante);
            this.painelGradiente4.Controls.Add(this.label54);
            this.painelGradiente4.Controls.Add(this.txtAprovador);
            this.painelGradiente4.Controls.Add(this.txtAutorizante);
            this.painelGradiente4.Controls.Add(this.label46);
            this.painelGradiente4.Controls.Add(this.label45);
            this.painelGradiente4.CorFim = System.Drawing.Color.White;
            this.painelGradiente4.CorInicio = System.Drawing.Color.White;
            this.painelGradiente4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.painelGradiente4.Location = new System.Drawing.Point(0, 84);
            this.painelGradiente4.Name = "painelGradiente4";
            this.painelGradiente4.Size = new System.Drawing.Size(547, 71);
            this.painelGradiente4.TabIndex = 55;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label54.Location = new System.Drawing.Point(13, 47);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(131, 13);
            this.label54.TabIndex = 474;
            this.label54.Text = "E-Mail Autorizante:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label46.Location = new System.Drawing.Point(276, 3);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(137, 13);
            this.label46.TabIndex = 55;
            this.label46.Text = "Nome do Aprovador";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label45.Location = new System.Drawing.Point(12, 3);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(144, 13);
            this.label45.TabIndex = 21;
            this.label45.Text = "Nome do Autorizante";
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
            this.painelGradiente1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente1.Controls.Add(this.label10);
            this.painelGradiente1.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente1.CorInicio = System.Drawing.Color.DodgerBlue;
            this.painelGradiente1.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente1.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(547, 21);
            this.painelGradiente1.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(12, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(398, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Texto Padrão do Rodapé do Relatório do Pedido de Compras";
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.BackColor = System.Drawing.Color.White;
            this.txtFornecedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFornecedor.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtFornecedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFornecedor.ForeColor = System.Drawing.Color.Navy;
            this.txtFornecedor.Location = new System.Drawing.Point(172, 32);
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.ReadOnly = true;
            this.txtFornecedor.Size = new System.Drawing.Size(330, 21);
            this.txtFornecedor.TabIndex = 333;
            this.txtFornecedor.TabStop = false;
            // 
            // txtComprador
            // 
            this.txtComprador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComprador.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtComprador.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComprador.ForeColor = System.Drawing.Color.Navy;
            this.txtComprador.Location = new System.Drawing.Point(692, 32);
            this.txtComprador.Name = "txtComprador";
            this.txtComprador.ReadOnly = true;
            this.txtComprador.Size = new System.Drawing.Size(254, 21);
            this.txtComprador.TabIndex = 5;
            this.txtComprador.TabStop = false;
            // 
            // txtCgcComp
            // 
            this.txtCgcComp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcComp.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcComp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcComp.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcComp.Location = new System.Drawing.Point(556, 32);
            this.txtCgcComp.Name = "txtCgcComp";
            this.txtCgcComp.Prench_obrigatorio = false;
            this.txtCgcComp.Size = new System.Drawing.Size(130, 21);
            this.txtCgcComp.TabIndex = 8;
            this.txtCgcComp.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.CPNJ;
            this.txtCgcComp.Valor = "A";
            this.txtCgcComp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCgcComp_PreviewKeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(553, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 461;
            this.label11.Text = "CPF/CNPJ";
            // 
            // contasBindingSource
            // 
            this.contasBindingSource.DataSource = this.dts1;
            this.contasBindingSource.DataMember = "contas";
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // centro_custoBindingSource
            // 
            this.centro_custoBindingSource.DataSource = this.dts1;
            this.centro_custoBindingSource.DataMember = "centro_custo";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.Locale = new System.Globalization.CultureInfo("");
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BackColor = System.Drawing.Color.White;
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(36, 32);
            this.txtCgcCic.MaxLength = 14;
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Size = new System.Drawing.Size(130, 21);
            this.txtCgcCic.TabIndex = 6;
            this.txtCgcCic.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCgcCic_PreviewKeyDown);
            this.txtCgcCic.Validating += new System.ComponentModel.CancelEventHandler(this.txtCgcCic_Validating);
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pedidoBindingSource
            // 
            this.pedidoBindingSource.DataSource = this.dts4;
            this.pedidoBindingSource.DataMember = "pedido";
            // 
            // tabPagePedido
            // 
            this.tabPagePedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPagePedido.Controls.Add(this.painel_com_bordas2);
            this.tabPagePedido.Controls.Add(this.painel_com_bordas1);
            this.tabPagePedido.Controls.Add(this.painel_com_bordas3);
            this.tabPagePedido.Controls.Add(this.panel12);
            this.tabPagePedido.Controls.Add(this.painel_com_bordas4);
            this.tabPagePedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPagePedido.ForeColor = System.Drawing.Color.Navy;
            this.tabPagePedido.ImageIndex = 3;
            this.tabPagePedido.Location = new System.Drawing.Point(4, 23);
            this.tabPagePedido.Name = "tabPagePedido";
            this.tabPagePedido.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePedido.Size = new System.Drawing.Size(1219, 155);
            this.tabPagePedido.TabIndex = 0;
            this.tabPagePedido.Text = "Pedido";
            this.tabPagePedido.UseVisualStyleBackColor = true;
            this.tabPagePedido.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPagePedido_Paint);
            // 
            // painel_com_bordas2
            // 
            this.painel_com_bordas2.Arredondamento_borda = 5;
            this.painel_com_bordas2.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas2.Controls.Add(this.btnAbreNota);
            this.painel_com_bordas2.Controls.Add(this.txtNota);
            this.painel_com_bordas2.Controls.Add(this.pictureBox1);
            this.painel_com_bordas2.Controls.Add(this.btnNota);
            this.painel_com_bordas2.Controls.Add(this.btnVoltarN);
            this.painel_com_bordas2.Controls.Add(this.label14);
            this.painel_com_bordas2.Controls.Add(this.btnAvancarN);
            this.painel_com_bordas2.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas2.Cor_fundo = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas2.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas2.largura_borda = 1;
            this.painel_com_bordas2.Location = new System.Drawing.Point(804, 6);
            this.painel_com_bordas2.Name = "painel_com_bordas2";
            this.painel_com_bordas2.Size = new System.Drawing.Size(190, 55);
            this.painel_com_bordas2.TabIndex = 4009;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox1.Location = new System.Drawing.Point(0, 410);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(252, 22);
            this.pictureBox1.TabIndex = 1064;
            this.pictureBox1.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.DodgerBlue;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(37, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Nota Fiscal";
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Arredondamento_borda = 5;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Controls.Add(this.txtNumero);
            this.painel_com_bordas1.Controls.Add(this.pictureBox6);
            this.painel_com_bordas1.Controls.Add(this.btnLocOC);
            this.painel_com_bordas1.Controls.Add(this.btnVoltarP);
            this.painel_com_bordas1.Controls.Add(this.label52);
            this.painel_com_bordas1.Controls.Add(this.btnAvancarP);
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point(8, 3);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size(164, 55);
            this.painel_com_bordas1.TabIndex = 4008;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox6.Location = new System.Drawing.Point(0, 410);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(252, 22);
            this.pictureBox6.TabIndex = 1064;
            this.pictureBox6.TabStop = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.DodgerBlue;
            this.label52.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.White;
            this.label52.Location = new System.Drawing.Point(37, 4);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(91, 13);
            this.label52.TabIndex = 0;
            this.label52.Text = "Nº do pedido";
            // 
            // painel_com_bordas3
            // 
            this.painel_com_bordas3.Arredondamento_borda = 1;
            this.painel_com_bordas3.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas3.Controls.Add(this.lblDataFechamento);
            this.painel_com_bordas3.Controls.Add(this.labelTopDataFecha);
            this.painel_com_bordas3.Controls.Add(this.txtRequisicao);
            this.painel_com_bordas3.Controls.Add(this.dtEmissao);
            this.painel_com_bordas3.Controls.Add(this.txtCotação);
            this.painel_com_bordas3.Controls.Add(this.pedido_originalTextBox);
            this.painel_com_bordas3.Controls.Add(this.dtEntrega);
            this.painel_com_bordas3.Controls.Add(this.label18);
            this.painel_com_bordas3.Controls.Add(this.label19);
            this.painel_com_bordas3.Controls.Add(this.label20);
            this.painel_com_bordas3.Controls.Add(this.label37);
            this.painel_com_bordas3.Controls.Add(this.label49);
            this.painel_com_bordas3.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas3.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas3.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas3.largura_borda = 1;
            this.painel_com_bordas3.Location = new System.Drawing.Point(148, 10);
            this.painel_com_bordas3.Name = "painel_com_bordas3";
            this.painel_com_bordas3.Size = new System.Drawing.Size(663, 44);
            this.painel_com_bordas3.TabIndex = 4010;
            // 
            // lblDataFechamento
            // 
            this.lblDataFechamento.AutoSize = true;
            this.lblDataFechamento.BackColor = System.Drawing.Color.Transparent;
            this.lblDataFechamento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataFechamento.ForeColor = System.Drawing.Color.Red;
            this.lblDataFechamento.Location = new System.Drawing.Point(567, 23);
            this.lblDataFechamento.Name = "lblDataFechamento";
            this.lblDataFechamento.Size = new System.Drawing.Size(87, 13);
            this.lblDataFechamento.TabIndex = 474;
            this.lblDataFechamento.Text = "01/01/1900";
            // 
            // labelTopDataFecha
            // 
            this.labelTopDataFecha.AutoSize = true;
            this.labelTopDataFecha.BackColor = System.Drawing.Color.Transparent;
            this.labelTopDataFecha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTopDataFecha.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelTopDataFecha.Location = new System.Drawing.Point(567, 4);
            this.labelTopDataFecha.Name = "labelTopDataFecha";
            this.labelTopDataFecha.Size = new System.Drawing.Size(80, 13);
            this.labelTopDataFecha.TabIndex = 473;
            this.labelTopDataFecha.Text = "Data Fecha";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label18.Location = new System.Drawing.Point(30, 4);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(115, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Data de Emissão";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label19.Location = new System.Drawing.Point(148, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(112, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "Data de Entrega";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label20.Location = new System.Drawing.Point(268, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(106, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Pedido Original";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label37.Location = new System.Drawing.Point(395, 4);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(59, 13);
            this.label37.TabIndex = 472;
            this.label37.Text = "Cotação";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label49.Location = new System.Drawing.Point(470, 4);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(96, 13);
            this.label49.TabIndex = 472;
            this.label49.Text = "Req. Compras";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Gainsboro;
            this.panel12.Controls.Add(this.ckSitPedido);
            this.panel12.Controls.Add(this.ckTransito);
            this.panel12.Controls.Add(this.ckAtualizaEstoque);
            this.panel12.Controls.Add(this.ckSitCaixa);
            this.panel12.Location = new System.Drawing.Point(212, 112);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(699, 26);
            this.panel12.TabIndex = 0;
            // 
            // painel_com_bordas4
            // 
            this.painel_com_bordas4.Arredondamento_borda = 1;
            this.painel_com_bordas4.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas4.Controls.Add(this.txtCgcCic);
            this.painel_com_bordas4.Controls.Add(this.txtFornecedor);
            this.painel_com_bordas4.Controls.Add(this.txtCgcComp);
            this.painel_com_bordas4.Controls.Add(this.txtComprador);
            this.painel_com_bordas4.Controls.Add(this.btnComprador);
            this.painel_com_bordas4.Controls.Add(this.btnFornecedor);
            this.painel_com_bordas4.Controls.Add(this.label21);
            this.painel_com_bordas4.Controls.Add(this.label3);
            this.painel_com_bordas4.Controls.Add(this.label11);
            this.painel_com_bordas4.Controls.Add(this.label6);
            this.painel_com_bordas4.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas4.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas4.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas4.largura_borda = 1;
            this.painel_com_bordas4.Location = new System.Drawing.Point(21, 46);
            this.painel_com_bordas4.Name = "painel_com_bordas4";
            this.painel_com_bordas4.Size = new System.Drawing.Size(962, 60);
            this.painel_com_bordas4.TabIndex = 4011;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
