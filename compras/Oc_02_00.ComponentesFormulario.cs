/*
 * Finishes this form's designer setup: it places the remaining controls, wires their events, then
 * resumes the suspended layouts.
 */
using Meus_Controles;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace compras
{
    public partial class Oc_02_00 : Meus_Controles.Form_pai2
    {
        #region Inicializar componentes

        /// <summary>
        /// Each SetChildIndex call moves its control to index 0, so btnImportarPedidoFilial ends up
        /// frontmost in z-order.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Oc_02_00));
            this.pnRequisicao.Controls.Add(this.btnLocalizaReq);
            this.pnRequisicao.Controls.Add(this.txtPesqReq);
            this.pnRequisicao.Location = new System.Drawing.Point(820, 228);
            this.pnRequisicao.Name = "pnRequisicao";
            this.pnRequisicao.Size = new System.Drawing.Size(167, 46);
            this.pnRequisicao.TabIndex = 34;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.DodgerBlue;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("Verdana", 7.55F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(167, 13);
            this.label15.TabIndex = 478;
            this.label15.Text = "Requisição de Compras";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPesqReq
            // 
            this.txtPesqReq.BackColor = System.Drawing.Color.White;
            this.txtPesqReq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPesqReq.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPesqReq.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtPesqReq.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesqReq.ForeColor = System.Drawing.Color.Navy;
            this.txtPesqReq.Location = new System.Drawing.Point(36, 23);
            this.txtPesqReq.MaxLength = 10;
            this.txtPesqReq.Name = "txtPesqReq";
            this.txtPesqReq.Size = new System.Drawing.Size(119, 18);
            this.txtPesqReq.TabIndex = 0;
            this.txtPesqReq.Tipo = TextBox_global.TipoValida.Letras;
            this.txtPesqReq.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPesqReq_PreviewKeyDown);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Font = new System.Drawing.Font("Verdana", 7.55F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(4, 228);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 13);
            this.label4.TabIndex = 484;
            this.label4.Text = "Fecha pedido";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPosPedido
            // 
            this.lblPosPedido.AutoSize = true;
            this.lblPosPedido.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblPosPedido.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.lblPosPedido.ForeColor = System.Drawing.Color.White;
            this.lblPosPedido.Location = new System.Drawing.Point(282, 228);
            this.lblPosPedido.Name = "lblPosPedido";
            this.lblPosPedido.Size = new System.Drawing.Size(66, 13);
            this.lblPosPedido.TabIndex = 473;
            this.lblPosPedido.Text = "Pos. Ped.";
            this.lblPosPedido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.BackColor = System.Drawing.Color.DodgerBlue;
            this.label59.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.label59.ForeColor = System.Drawing.Color.White;
            this.label59.Location = new System.Drawing.Point(171, 228);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(86, 13);
            this.label59.TabIndex = 476;
            this.label59.Text = "Imp. pedido";
            // 
            // label63
            // 
            this.label63.BackColor = System.Drawing.Color.DodgerBlue;
            this.label63.Font = new System.Drawing.Font("Verdana", 7.55F, System.Drawing.FontStyle.Bold);
            this.label63.ForeColor = System.Drawing.Color.White;
            this.label63.Location = new System.Drawing.Point(344, 228);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(50, 13);
            this.label63.TabIndex = 475;
            this.label63.Text = "E-Mail";
            this.label63.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label64
            // 
            this.label64.BackColor = System.Drawing.Color.DodgerBlue;
            this.label64.Font = new System.Drawing.Font("Verdana", 7.55F, System.Drawing.FontStyle.Bold);
            this.label64.ForeColor = System.Drawing.Color.White;
            this.label64.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label64.Location = new System.Drawing.Point(395, 228);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(50, 13);
            this.label64.TabIndex = 477;
            this.label64.Text = "PDF";
            this.label64.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbrAgrupar
            // 
            this.tbrAgrupar.BackColor = System.Drawing.Color.Silver;
            this.tbrAgrupar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrAgrupar.BackgroundImage")));
            this.tbrAgrupar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbrAgrupar.CorClique = System.Drawing.Color.LightSkyBlue;
            this.tbrAgrupar.CorFim = System.Drawing.Color.White;
            this.tbrAgrupar.CorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbrAgrupar.CorHover = System.Drawing.Color.DodgerBlue;
            this.tbrAgrupar.CorInicio = System.Drawing.Color.White;
            this.tbrAgrupar.CorPadrao = System.Drawing.Color.White;
            this.tbrAgrupar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbrAgrupar.Degrade = true;
            this.tbrAgrupar.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.tbrAgrupar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbrAgrupar.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.tbrAgrupar.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tbrAgrupar.Image = ((System.Drawing.Image)(resources.GetObject("tbrAgrupar.Image")));
            this.tbrAgrupar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbrAgrupar.Location = new System.Drawing.Point(464, 231);
            this.tbrAgrupar.Name = "tbrAgrupar";
            this.tbrAgrupar.Size = new System.Drawing.Size(175, 22);
            this.tbrAgrupar.TabIndex = 485;
            this.tbrAgrupar.Text = "Agrupamento de pedidos";
            this.tbrAgrupar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.tbrAgrupar.UseVisualStyleBackColor = false;
            this.tbrAgrupar.Click += new System.EventHandler(this.tbrAgrupar_Click);
            // 
            // tbrExportar
            // 
            this.tbrExportar.BackColor = System.Drawing.Color.Silver;
            this.tbrExportar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrExportar.BackgroundImage")));
            this.tbrExportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbrExportar.CorClique = System.Drawing.Color.LightSkyBlue;
            this.tbrExportar.CorFim = System.Drawing.Color.White;
            this.tbrExportar.CorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbrExportar.CorHover = System.Drawing.Color.DodgerBlue;
            this.tbrExportar.CorInicio = System.Drawing.Color.White;
            this.tbrExportar.CorPadrao = System.Drawing.Color.White;
            this.tbrExportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbrExportar.Degrade = true;
            this.tbrExportar.Enabled = false;
            this.tbrExportar.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.tbrExportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbrExportar.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.tbrExportar.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tbrExportar.Image = ((System.Drawing.Image)(resources.GetObject("tbrExportar.Image")));
            this.tbrExportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbrExportar.Location = new System.Drawing.Point(645, 231);
            this.tbrExportar.Name = "tbrExportar";
            this.tbrExportar.Size = new System.Drawing.Size(160, 22);
            this.tbrExportar.TabIndex = 486;
            this.tbrExportar.Text = "Exportar para a Nota";
            this.tbrExportar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.tbrExportar.UseVisualStyleBackColor = false;
            this.tbrExportar.Click += new System.EventHandler(this.tbrExportar_Click);
            this.tbrExportar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbrExportar_MouseClick);
            // 
            // lbl_estornar
            // 
            this.lbl_estornar.BackColor = System.Drawing.Color.DodgerBlue;
            this.lbl_estornar.Font = new System.Drawing.Font("Verdana", 7.55F, System.Drawing.FontStyle.Bold);
            this.lbl_estornar.ForeColor = System.Drawing.Color.White;
            this.lbl_estornar.Location = new System.Drawing.Point(102, 228);
            this.lbl_estornar.Name = "lbl_estornar";
            this.lbl_estornar.Size = new System.Drawing.Size(63, 13);
            this.lbl_estornar.TabIndex = 487;
            this.lbl_estornar.Text = "Estornar";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.entradaDeNFeComprasToolStripMenuItem,
            this.entradaDeNFeServiçoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(211, 48);
            // 
            // entradaDeNFeComprasToolStripMenuItem
            // 
            this.entradaDeNFeComprasToolStripMenuItem.Name = "entradaDeNFeComprasToolStripMenuItem";
            this.entradaDeNFeComprasToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.entradaDeNFeComprasToolStripMenuItem.Text = "Entrada de NF-e Compras";
            this.entradaDeNFeComprasToolStripMenuItem.Click += new System.EventHandler(this.entradaDeNFeComprasToolStripMenuItem_Click);
            // 
            // entradaDeNFeServiçoToolStripMenuItem
            // 
            this.entradaDeNFeServiçoToolStripMenuItem.Name = "entradaDeNFeServiçoToolStripMenuItem";
            this.entradaDeNFeServiçoToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.entradaDeNFeServiçoToolStripMenuItem.Text = "Entrada de NF-e Serviço";
            this.entradaDeNFeServiçoToolStripMenuItem.Click += new System.EventHandler(this.entradaDeNFeServiçoToolStripMenuItem_Click);
            // 
            // btnImportarPedidoFilial
            // 
            this.btnImportarPedidoFilial.BackColor = System.Drawing.Color.Silver;
            this.btnImportarPedidoFilial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImportarPedidoFilial.BackgroundImage")));
            this.btnImportarPedidoFilial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImportarPedidoFilial.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btnImportarPedidoFilial.CorFim = System.Drawing.Color.White;
            this.btnImportarPedidoFilial.CorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnImportarPedidoFilial.CorHover = System.Drawing.Color.DodgerBlue;
            this.btnImportarPedidoFilial.CorInicio = System.Drawing.Color.White;
            this.btnImportarPedidoFilial.CorPadrao = System.Drawing.Color.White;
            this.btnImportarPedidoFilial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImportarPedidoFilial.Degrade = true;
            this.btnImportarPedidoFilial.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnImportarPedidoFilial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImportarPedidoFilial.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.btnImportarPedidoFilial.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnImportarPedidoFilial.Image = ((System.Drawing.Image)(resources.GetObject("btnImportarPedidoFilial.Image")));
            this.btnImportarPedidoFilial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportarPedidoFilial.Location = new System.Drawing.Point(464, 259);
            this.btnImportarPedidoFilial.Name = "btnImportarPedidoFilial";
            this.btnImportarPedidoFilial.Size = new System.Drawing.Size(175, 22);
            this.btnImportarPedidoFilial.TabIndex = 518;
            this.btnImportarPedidoFilial.Text = "Importar Pedido Filial";
            this.btnImportarPedidoFilial.UseVisualStyleBackColor = false;
            this.btnImportarPedidoFilial.Visible = false;
            this.btnImportarPedidoFilial.Click += new System.EventHandler(this.btnImportarPedidoFilial_Click);
            // 
            // ckAtCustoPVenda
            // 
            this.ckAtCustoPVenda.AutoSize = true;
            this.ckAtCustoPVenda.BackColor = System.Drawing.Color.Transparent;
            this.ckAtCustoPVenda.Checked = true;
            this.ckAtCustoPVenda.CheckState = CheckState.Checked;
            this.ckAtCustoPVenda.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAtCustoPVenda.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckAtCustoPVenda.Location = new System.Drawing.Point(402, 92);
            this.ckAtCustoPVenda.Name = "ckAtCustoPVenda";
            this.ckAtCustoPVenda.Size = new System.Drawing.Size(184, 17);
            this.ckAtCustoPVenda.TabIndex = 479;
            this.ckAtCustoPVenda.Text = "At Custos e Preço Venda";
            this.ckAtCustoPVenda.UseVisualStyleBackColor = false;
            // 
            // Oc_02_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1228, 298);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnImportarPedidoFilial);
            this.Controls.Add(this.btnImprimir2);
            this.Controls.Add(this.btnEstornarPedido);
            this.Controls.Add(this.lbl_estornar);
            this.Controls.Add(this.pnRequisicao);
            this.Controls.Add(this.tbrExportar);
            this.Controls.Add(this.tbrAgrupar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.gerarPDFToolStripMenuItem);
            this.Controls.Add(this.enviarEMailToolStripMenuItem);
            this.Controls.Add(this.lblPosPedido);
            this.Controls.Add(this.posiçãoDoPedidoToolStripMenuItem);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.tbrRelatorio);
            this.Controls.Add(this.tbrFechar);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.label64);
            this.Controls.Add(this.tabPedido);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Oc_02_00";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Oc_02_00_FormClosing);
            this.Shown += new System.EventHandler(this.Oc_02_00_Shown);
            this.Resize += new System.EventHandler(this.Oc_02_00_Resize);
            this.Controls.SetChildIndex(this.tabPedido, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.label64, 0);
            this.Controls.SetChildIndex(this.label63, 0);
            this.Controls.SetChildIndex(this.tbrFechar, 0);
            this.Controls.SetChildIndex(this.tbrRelatorio, 0);
            this.Controls.SetChildIndex(this.label59, 0);
            this.Controls.SetChildIndex(this.posiçãoDoPedidoToolStripMenuItem, 0);
            this.Controls.SetChildIndex(this.lblPosPedido, 0);
            this.Controls.SetChildIndex(this.enviarEMailToolStripMenuItem, 0);
            this.Controls.SetChildIndex(this.gerarPDFToolStripMenuItem, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.tbrAgrupar, 0);
            this.Controls.SetChildIndex(this.tbrExportar, 0);
            this.Controls.SetChildIndex(this.pnRequisicao, 0);
            this.Controls.SetChildIndex(this.lbl_estornar, 0);
            this.Controls.SetChildIndex(this.btnEstornarPedido, 0);
            this.Controls.SetChildIndex(this.btnImprimir2, 0);
            this.Controls.SetChildIndex(this.btnImportarPedidoFilial, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEstornar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLimpar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGerarFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIncluirCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcluirCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAtalhos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVoltarP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAvancarP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVoltarN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAvancarN)).EndInit();
            this.painelRodapePedido.ResumeLayout(false);
            this.painelRodapePedido.PerformLayout();
            this.painelGradiente4.ResumeLayout(false);
            this.painelGradiente4.PerformLayout();
            this.painelGradiente1.ResumeLayout(false);
            this.painelGradiente1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).EndInit();
            this.tabPagePedido.ResumeLayout(false);
            this.painel_com_bordas2.ResumeLayout(false);
            this.painel_com_bordas2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.painel_com_bordas1.ResumeLayout(false);
            this.painel_com_bordas1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.painel_com_bordas3.ResumeLayout(false);
            this.painel_com_bordas3.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.painel_com_bordas4.ResumeLayout(false);
            this.painel_com_bordas4.PerformLayout();
            this.tabPageNota.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensNota)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).EndInit();
            this.tabForma.ResumeLayout(false);
            this.tabForma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCaixa)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.tabFinanceiro.ResumeLayout(false);
            this.tabFinanceiro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLocPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustos)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.tabConfig.ResumeLayout(false);
            this.pnEmail.ResumeLayout(false);
            this.pnEmail.PerformLayout();
            this.painelGradiente6.ResumeLayout(false);
            this.painelGradiente6.PerformLayout();
            this.tabLocNota.ResumeLayout(false);
            this.tabLocNota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLocNota)).EndInit();
            this.tabSaldo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSaldo)).EndInit();
            this.tabCusto.ResumeLayout(false);
            this.tabCusto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustos)).EndInit();
            this.tabPedido.ResumeLayout(false);
            this.tabRodape.ResumeLayout(false);
            this.painelGradiente2.ResumeLayout(false);
            this.painelGradiente2.PerformLayout();
            this.painelGradiente3.ResumeLayout(false);
            this.painelGradiente3.PerformLayout();
            this.tabTransp.ResumeLayout(false);
            this.tabTransp.PerformLayout();
            this.pnRequisicao.ResumeLayout(false);
            this.pnRequisicao.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
