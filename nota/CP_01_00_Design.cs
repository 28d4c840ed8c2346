/*
 * Configures the remaining controls and their event handlers, then ends initialization and resumes
 * layout.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace nota
{
    public partial class Cp_01_00 : Form
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cp_01_00));
            label65.BackColor = System.Drawing.Color.Transparent;
            label65.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            label65.ForeColor = System.Drawing.Color.DodgerBlue;
            label65.Location = new System.Drawing.Point(733, 80);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(126, 13);
            label65.TabIndex = 450;
            label65.Text = "Nome do Tomador";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(129, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 13);
            this.label2.TabIndex = 445;
            this.label2.Text = "Chave de Acesso";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(9, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 443;
            this.label1.Text = "CT-e";
            //
            // label70
            //
            this.label70.AutoSize = true;
            this.label70.BackColor = System.Drawing.Color.Transparent;
            this.label70.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label70.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label70.Location = new System.Drawing.Point(83, 33);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(49, 13);
            this.label70.TabIndex = 432;
            this.label70.Text = "Série*";
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label23.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label23.Location = new System.Drawing.Point(485, 33);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(118, 13);
            this.label23.TabIndex = 439;
            this.label23.Text = "Tomador Serviço";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(12, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 441;
            this.label3.Text = "Forma Pagto";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label17.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label17.Location = new System.Drawing.Point(301, 33);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 13);
            this.label17.TabIndex = 435;
            this.label17.Text = "Tipo Serviço";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(136, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(153, 13);
            this.label4.TabIndex = 436;
            this.label4.Text = "Finalidade de Emissão";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.BackColor = System.Drawing.Color.Transparent;
            this.label69.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label69.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label69.Location = new System.Drawing.Point(906, 33);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(115, 13);
            this.label69.TabIndex = 2;
            this.label69.Text = "Data de Emissão";
            // 
            // pnTopoEmitente
            // 
            this.pnTopoEmitente.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnTopoEmitente.Controls.Add(this.lblDadosEmitente);
            this.pnTopoEmitente.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopoEmitente.Location = new System.Drawing.Point(0, 0);
            this.pnTopoEmitente.Name = "pnTopoEmitente";
            this.pnTopoEmitente.Size = new System.Drawing.Size(1032, 25);
            this.pnTopoEmitente.TabIndex = 1;
            // 
            // lblDadosEmitente
            // 
            this.lblDadosEmitente.AutoSize = true;
            this.lblDadosEmitente.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDadosEmitente.ForeColor = System.Drawing.Color.White;
            this.lblDadosEmitente.Location = new System.Drawing.Point(3, 6);
            this.lblDadosEmitente.Name = "lblDadosEmitente";
            this.lblDadosEmitente.Size = new System.Drawing.Size(93, 13);
            this.lblDadosEmitente.TabIndex = 0;
            this.lblDadosEmitente.Text = "Dados Gerais";
            // 
            // tabPreview
            // 
            this.tabPreview.Controls.Add(this.crPre);
            this.tabPreview.Controls.Add(this.pnFundoPredanfe);
            this.tabPreview.ImageIndex = 2;
            this.tabPreview.Location = new System.Drawing.Point(4, 26);
            this.tabPreview.Name = "tabPreview";
            this.tabPreview.Size = new System.Drawing.Size(1055, 499);
            this.tabPreview.TabIndex = 4;
            this.tabPreview.Text = "Pré Dacte";
            this.tabPreview.UseVisualStyleBackColor = true;
            // 
            // crPre
            // 
            this.crPre.ActiveViewIndex = -1;
            this.crPre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crPre.Cursor = System.Windows.Forms.Cursors.Default;
            this.crPre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crPre.Location = new System.Drawing.Point(0, 27);
            this.crPre.Name = "crPre";
            this.crPre.SelectionFormula = "";
            this.crPre.ShowExportButton = false;
            this.crPre.ShowPrintButton = false;
            this.crPre.Size = new System.Drawing.Size(1055, 472);
            this.crPre.TabIndex = 2;
            this.crPre.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crPre.ViewTimeSelectionFormula = "";
            // 
            // pnFundoPredanfe
            // 
            this.pnFundoPredanfe.Controls.Add(this.toolStrip2);
            this.pnFundoPredanfe.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFundoPredanfe.Location = new System.Drawing.Point(0, 0);
            this.pnFundoPredanfe.Name = "pnFundoPredanfe";
            this.pnFundoPredanfe.Size = new System.Drawing.Size(1055, 27);
            this.pnFundoPredanfe.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.rbRetrato, this.rbPaisagem, this.tbrNFCeA4, this.tbrNFCeContinuo });
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1055, 25);
            this.toolStrip2.TabIndex = 3;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // rbRetrato
            // 
            this.rbRetrato.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.rbRetrato.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbRetrato.Image = ((System.Drawing.Image)(resources.GetObject("rbRetrato.Image")));
            this.rbRetrato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rbRetrato.Name = "rbRetrato";
            this.rbRetrato.Size = new System.Drawing.Size(75, 22);
            this.rbRetrato.Text = "Retrato";
            // 
            // rbPaisagem
            // 
            this.rbPaisagem.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.rbPaisagem.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbPaisagem.Image = ((System.Drawing.Image)(resources.GetObject("rbPaisagem.Image")));
            this.rbPaisagem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rbPaisagem.Name = "rbPaisagem";
            this.rbPaisagem.Size = new System.Drawing.Size(90, 22);
            this.rbPaisagem.Text = "Paisagem";
            // 
            // tbrNFCeA4
            // 
            this.tbrNFCeA4.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold);
            this.tbrNFCeA4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tbrNFCeA4.Image = ((System.Drawing.Image)(resources.GetObject("tbrNFCeA4.Image")));
            this.tbrNFCeA4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrNFCeA4.Name = "tbrNFCeA4";
            this.tbrNFCeA4.Size = new System.Drawing.Size(84, 22);
            this.tbrNFCeA4.Text = "Folha A4";
            this.tbrNFCeA4.Visible = false;
            // 
            // tbrNFCeContinuo
            // 
            this.tbrNFCeContinuo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold);
            this.tbrNFCeContinuo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tbrNFCeContinuo.Image = ((System.Drawing.Image)(resources.GetObject("tbrNFCeContinuo.Image")));
            this.tbrNFCeContinuo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrNFCeContinuo.Name = "tbrNFCeContinuo";
            this.tbrNFCeContinuo.Size = new System.Drawing.Size(84, 22);
            this.tbrNFCeContinuo.Text = "Contínuo";
            this.tbrNFCeContinuo.Visible = false;
            // 
            // tabXML
            // 
            this.tabXML.Controls.Add(this.wbXML);
            this.tabXML.Controls.Add(this.toolStrip3);
            this.tabXML.ImageIndex = 4;
            this.tabXML.Location = new System.Drawing.Point(4, 26);
            this.tabXML.Name = "tabXML";
            this.tabXML.Size = new System.Drawing.Size(1055, 499);
            this.tabXML.TabIndex = 3;
            this.tabXML.Text = "XML";
            this.tabXML.UseVisualStyleBackColor = true;
            // 
            // wbXML
            // 
            this.wbXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbXML.Location = new System.Drawing.Point(0, 25);
            this.wbXML.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbXML.Name = "wbXML";
            this.wbXML.ScriptErrorsSuppressed = true;
            this.wbXML.Size = new System.Drawing.Size(1055, 474);
            this.wbXML.TabIndex = 8;
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tbrCopiar, this.tbrLocalizar, this.tbrbxArq });
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(1055, 25);
            this.toolStrip3.TabIndex = 7;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tbrCopiar
            // 
            this.tbrCopiar.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrCopiar.ForeColor = System.Drawing.Color.White;
            this.tbrCopiar.Image = ((System.Drawing.Image)(resources.GetObject("tbrCopiar.Image")));
            this.tbrCopiar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrCopiar.Name = "tbrCopiar";
            this.tbrCopiar.Size = new System.Drawing.Size(69, 22);
            this.tbrCopiar.Text = "Copiar";
            this.tbrCopiar.Click += new System.EventHandler(this.tbrCopiar_Click);
            // 
            // tbrLocalizar
            // 
            this.tbrLocalizar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbrLocalizar.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrLocalizar.ForeColor = System.Drawing.Color.White;
            this.tbrLocalizar.Image = ((System.Drawing.Image)(resources.GetObject("tbrLocalizar.Image")));
            this.tbrLocalizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrLocalizar.Name = "tbrLocalizar";
            this.tbrLocalizar.Size = new System.Drawing.Size(86, 22);
            this.tbrLocalizar.Text = "Localizar";
            this.tbrLocalizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbrLocalizar.Click += new System.EventHandler(this.tbrLocalizar_Click);
            // 
            // tbrbxArq
            // 
            this.tbrbxArq.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrbxArq.ForeColor = System.Drawing.Color.White;
            this.tbrbxArq.Image = ((System.Drawing.Image)(resources.GetObject("tbrbxArq.Image")));
            this.tbrbxArq.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrbxArq.Name = "tbrbxArq";
            this.tbrbxArq.Size = new System.Drawing.Size(71, 22);
            this.tbrbxArq.Text = "Arquivo";
            this.tbrbxArq.Click += new System.EventHandler(this.tbrbxArq_Click);
            // 
            // tabMonitoracao
            // 
            this.tabMonitoracao.ImageIndex = 9;
            this.tabMonitoracao.Location = new System.Drawing.Point(4, 26);
            this.tabMonitoracao.Name = "tabMonitoracao";
            this.tabMonitoracao.Size = new System.Drawing.Size(1055, 499);
            this.tabMonitoracao.TabIndex = 7;
            this.tabMonitoracao.Text = "Monitoração";
            this.tabMonitoracao.UseVisualStyleBackColor = true;
            // 
            // tabConfig
            // 
            this.tabConfig.BackColor = System.Drawing.Color.Gainsboro;
            this.tabConfig.Controls.Add(this.txtRNTRCPadrao);
            this.tabConfig.Controls.Add(this.label121);
            this.tabConfig.Controls.Add(this.txtPercINSSSobNota);
            this.tabConfig.Controls.Add(this.label120);
            this.tabConfig.Controls.Add(this.txtApoliceSeguro);
            this.tabConfig.Controls.Add(this.label115);
            this.tabConfig.Controls.Add(this.btnAtSchemas);
            this.tabConfig.Controls.Add(this.ckEmailCte);
            this.tabConfig.Controls.Add(this.cbVersaoCte);
            this.tabConfig.Controls.Add(this.label62);
            this.tabConfig.Controls.Add(this.cbModeloCTePadrao);
            this.tabConfig.Controls.Add(this.label61);
            this.tabConfig.Controls.Add(this.txtPercPadraoTrib);
            this.tabConfig.Controls.Add(this.cbCodSitTribPadrao);
            this.tabConfig.Controls.Add(this.cbFormaPagtoPadrao);
            this.tabConfig.Controls.Add(this.cbTomadorPadrao);
            this.tabConfig.Controls.Add(this.label58);
            this.tabConfig.Controls.Add(this.label56);
            this.tabConfig.Controls.Add(this.label53);
            this.tabConfig.Controls.Add(this.btnSalvarConfig);
            this.tabConfig.Controls.Add(this.txtEmailContador);
            this.tabConfig.Controls.Add(this.cbFormaEmissao);
            this.tabConfig.Controls.Add(this.label89);
            this.tabConfig.Controls.Add(this.label47);
            this.tabConfig.Controls.Add(this.label46);
            this.tabConfig.Controls.Add(this.cbTipoTranspPadrao);
            this.tabConfig.Controls.Add(this.label45);
            this.tabConfig.Controls.Add(this.txtSeriePadrao);
            this.tabConfig.Controls.Add(this.label44);
            this.tabConfig.Controls.Add(this.txtContaAuxConh);
            this.tabConfig.Controls.Add(this.label66);
            this.tabConfig.Controls.Add(this.cbOrientacao);
            this.tabConfig.Controls.Add(this.label64);
            this.tabConfig.Controls.Add(this.txtCFOPadrao);
            this.tabConfig.Controls.Add(this.label55);
            this.tabConfig.Controls.Add(this.gpCTe);
            this.tabConfig.ImageIndex = 3;
            this.tabConfig.Location = new System.Drawing.Point(4, 26);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Size = new System.Drawing.Size(1055, 499);
            this.tabConfig.TabIndex = 2;
            this.tabConfig.Text = "Configurações";
            this.tabConfig.Click += new System.EventHandler(this.tabConfig_Click);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label121.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label121.Location = new System.Drawing.Point(147, 164);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(110, 13);
            this.label121.TabIndex = 4022;
            this.label121.Text = "RNTRC Emitente";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.BackColor = System.Drawing.Color.Transparent;
            this.label120.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label120.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label120.Location = new System.Drawing.Point(15, 163);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(128, 13);
            this.label120.TabIndex = 1091;
            this.label120.Text = "% INSS sob a nota";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.BackColor = System.Drawing.Color.Transparent;
            this.label115.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label115.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label115.Location = new System.Drawing.Point(413, 122);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(105, 13);
            this.label115.TabIndex = 1088;
            this.label115.Text = "Apólice Seguro";
            // 
            // ckEmailCte
            // 
            this.ckEmailCte.AutoSize = true;
            this.ckEmailCte.BackColor = System.Drawing.Color.Transparent;
            this.ckEmailCte.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckEmailCte.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckEmailCte.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckEmailCte.Location = new System.Drawing.Point(19, 247);
            this.ckEmailCte.Name = "ckEmailCte";
            this.ckEmailCte.Size = new System.Drawing.Size(151, 17);
            this.ckEmailCte.TabIndex = 1086;
            this.ckEmailCte.Text = "Enviar e-mail do CT-e";
            this.ckEmailCte.UseVisualStyleBackColor = false;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label62.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label62.Location = new System.Drawing.Point(666, 121);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(106, 13);
            this.label62.TabIndex = 1084;
            this.label62.Text = "Versão do CT-e";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label61.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label61.Location = new System.Drawing.Point(666, 78);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(87, 13);
            this.label61.TabIndex = 1082;
            this.label61.Text = "Modelo CT-e";
            // 
            // txtPercPadraoTrib
            // 
            this.txtPercPadraoTrib.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercPadraoTrib.casas_decimais_manual = false;
            this.txtPercPadraoTrib.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.txtPercPadraoTrib.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPercPadraoTrib.Location = new System.Drawing.Point(173, 94);
            this.txtPercPadraoTrib.MaxLength = 16;
            this.txtPercPadraoTrib.Name = "txtPercPadraoTrib";
            this.txtPercPadraoTrib.numero_casas_decimais_manual = 2;
            this.txtPercPadraoTrib.Size = new System.Drawing.Size(119, 21);
            this.txtPercPadraoTrib.TabIndex = 514;
            this.txtPercPadraoTrib.Text = "0,00";
            this.txtPercPadraoTrib.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label58.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label58.Location = new System.Drawing.Point(412, 78);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(145, 13);
            this.label58.TabIndex = 519;
            this.label58.Text = "Código Sit. Tributária";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label56.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label56.Location = new System.Drawing.Point(302, 78);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(90, 13);
            this.label56.TabIndex = 517;
            this.label56.Text = "Forma Pagto";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label53.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label53.Location = new System.Drawing.Point(173, 78);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(103, 13);
            this.label53.TabIndex = 515;
            this.label53.Text = "% dos tributos";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.BackColor = System.Drawing.Color.Transparent;
            this.label89.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label89.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label89.Location = new System.Drawing.Point(634, 20);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(127, 13);
            this.label89.TabIndex = 466;
            this.label89.Text = "Forma de Emissão";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label47.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label47.Location = new System.Drawing.Point(16, 123);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(130, 13);
            this.label47.TabIndex = 463;
            this.label47.Text = "E-Mail do Contador";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label46.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label46.Location = new System.Drawing.Point(15, 78);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(118, 13);
            this.label46.TabIndex = 462;
            this.label46.Text = "Tomador Serviço";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label45.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label45.Location = new System.Drawing.Point(447, 21);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(111, 13);
            this.label45.TabIndex = 459;
            this.label45.Text = "Tipo Transporte";
            // 
            // txtSeriePadrao
            // 
            this.txtSeriePadrao.BackColor = System.Drawing.Color.White;
            this.txtSeriePadrao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSeriePadrao.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtSeriePadrao.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.txtSeriePadrao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtSeriePadrao.Location = new System.Drawing.Point(17, 37);
            this.txtSeriePadrao.MaxLength = 4;
            this.txtSeriePadrao.Name = "txtSeriePadrao";
            this.txtSeriePadrao.Size = new System.Drawing.Size(77, 21);
            this.txtSeriePadrao.TabIndex = 458;
            this.txtSeriePadrao.Text = "0";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label44.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label44.Location = new System.Drawing.Point(14, 21);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(91, 13);
            this.label44.TabIndex = 457;
            this.label44.Text = "Série Padrão";
            // 
            // txtContaAuxConh
            // 
            this.txtContaAuxConh.BackColor = System.Drawing.Color.White;
            this.txtContaAuxConh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContaAuxConh.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtContaAuxConh.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.txtContaAuxConh.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtContaAuxConh.Location = new System.Drawing.Point(215, 37);
            this.txtContaAuxConh.MaxLength = 4;
            this.txtContaAuxConh.Name = "txtContaAuxConh";
            this.txtContaAuxConh.Size = new System.Drawing.Size(77, 21);
            this.txtContaAuxConh.TabIndex = 454;
            this.txtContaAuxConh.Text = "0";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label66.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label66.Location = new System.Drawing.Point(215, 21);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(77, 13);
            this.label66.TabIndex = 453;
            this.label66.Text = "Aux. Conta";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label64.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label64.Location = new System.Drawing.Point(332, 20);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(77, 13);
            this.label64.TabIndex = 452;
            this.label64.Text = "Impressão";
            // 
            // txtCFOPadrao
            // 
            this.txtCFOPadrao.BackColor = System.Drawing.Color.White;
            this.txtCFOPadrao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCFOPadrao.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCFOPadrao.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.txtCFOPadrao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCFOPadrao.Location = new System.Drawing.Point(116, 37);
            this.txtCFOPadrao.MaxLength = 4;
            this.txtCFOPadrao.Name = "txtCFOPadrao";
            this.txtCFOPadrao.Size = new System.Drawing.Size(77, 21);
            this.txtCFOPadrao.TabIndex = 450;
            this.txtCFOPadrao.Text = "5949";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label55.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label55.Location = new System.Drawing.Point(116, 21);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(90, 13);
            this.label55.TabIndex = 449;
            this.label55.Text = "CFOP Padrão";
            // 
            // gpCTe
            // 
            this.gpCTe.BackgroundColor = System.Drawing.Color.White;
            this.gpCTe.BackgroundGradientColor = System.Drawing.Color.White;
            this.gpCTe.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpCTe.BorderColor = System.Drawing.Color.Black;
            this.gpCTe.BorderThickness = 1F;
            this.gpCTe.Controls.Add(this.label52);
            this.gpCTe.Controls.Add(this.rbHomo);
            this.gpCTe.Controls.Add(this.rbProducao);
            this.gpCTe.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpCTe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpCTe.GroupImage = null;
            this.gpCTe.GroupTitle = "";
            this.gpCTe.Location = new System.Drawing.Point(867, 12);
            this.gpCTe.Name = "gpCTe";
            this.gpCTe.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.gpCTe.PaintGroupBox = false;
            this.gpCTe.RoundCorners = 1;
            this.gpCTe.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpCTe.ShadowControl = false;
            this.gpCTe.ShadowThickness = 3;
            this.gpCTe.Size = new System.Drawing.Size(180, 77);
            this.gpCTe.TabIndex = 447;
            // 
            // label52
            // 
            this.label52.BackColor = System.Drawing.Color.DodgerBlue;
            this.label52.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label52.ForeColor = System.Drawing.Color.White;
            this.label52.Location = new System.Drawing.Point(0, 8);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(180, 13);
            this.label52.TabIndex = 467;
            this.label52.Text = "Ambiente CT-e";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbProducao
            // 
            this.rbProducao.AutoSize = true;
            this.rbProducao.BackColor = System.Drawing.Color.Transparent;
            this.rbProducao.Checked = true;
            this.rbProducao.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.rbProducao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbProducao.Location = new System.Drawing.Point(23, 29);
            this.rbProducao.Name = "rbProducao";
            this.rbProducao.Size = new System.Drawing.Size(86, 17);
            this.rbProducao.TabIndex = 444;
            this.rbProducao.TabStop = true;
            this.rbProducao.Text = "Produção";
            this.rbProducao.UseVisualStyleBackColor = false;
            // 
            // bsImpostos
            // 
            this.bsImpostos.DataMember = "dtImpostos";
            this.bsImpostos.DataSource = this.ds;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gainsboro;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tbrNovo, this.tbrImportaXML, this.tbrImportarCTe, this.tbrSalvarCTe, this.tbrEnviarCTe, this.tbrEstornarCTe, this.tbrCancelarCTe, this.tbrCiot });
            this.toolStrip1.Location = new System.Drawing.Point(0, 684);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1063, 25);
            this.toolStrip1.TabIndex = 253;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked_1);
            // 
            // tbrNovo
            // 
            this.tbrNovo.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrNovo.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.tbrNovo.ForeColor = System.Drawing.Color.White;
            this.tbrNovo.Image = ((System.Drawing.Image)(resources.GetObject("tbrNovo.Image")));
            this.tbrNovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrNovo.Name = "tbrNovo";
            this.tbrNovo.Size = new System.Drawing.Size(94, 22);
            this.tbrNovo.Text = "Novo CT-e";
            this.tbrNovo.Click += new System.EventHandler(this.tbrNovo_Click);
            // 
            // tbrImportaXML
            // 
            this.tbrImportaXML.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrImportaXML.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrImportaXML.ForeColor = System.Drawing.Color.White;
            this.tbrImportaXML.Image = ((System.Drawing.Image)(resources.GetObject("tbrImportaXML.Image")));
            this.tbrImportaXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrImportaXML.Name = "tbrImportaXML";
            this.tbrImportaXML.Size = new System.Drawing.Size(97, 22);
            this.tbrImportaXML.Text = "Novo(XML)";
            this.tbrImportaXML.Click += new System.EventHandler(this.tbrImportaXML_Click);
            // 
            // tbrImportarCTe
            // 
            this.tbrImportarCTe.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrImportarCTe.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.tbrImportarCTe.ForeColor = System.Drawing.Color.White;
            this.tbrImportarCTe.Image = ((System.Drawing.Image)(resources.GetObject("tbrImportarCTe.Image")));
            this.tbrImportarCTe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrImportarCTe.Name = "tbrImportarCTe";
            this.tbrImportarCTe.Size = new System.Drawing.Size(120, 22);
            this.tbrImportarCTe.Text = "Importar CT-e";
            this.tbrImportarCTe.Click += new System.EventHandler(this.tbrImportarCTe_Click);
            // 
            // tbrSalvarCTe
            // 
            this.tbrSalvarCTe.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrSalvarCTe.Enabled = false;
            this.tbrSalvarCTe.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.tbrSalvarCTe.ForeColor = System.Drawing.Color.White;
            this.tbrSalvarCTe.Image = ((System.Drawing.Image)(resources.GetObject("tbrSalvarCTe.Image")));
            this.tbrSalvarCTe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrSalvarCTe.Name = "tbrSalvarCTe";
            this.tbrSalvarCTe.Size = new System.Drawing.Size(103, 22);
            this.tbrSalvarCTe.Text = "Salvar CT-e";
            this.tbrSalvarCTe.Click += new System.EventHandler(this.tbrSalvarCTe_Click);
            // 
            // tbrEnviarCTe
            // 
            this.tbrEnviarCTe.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrEnviarCTe.Enabled = false;
            this.tbrEnviarCTe.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.tbrEnviarCTe.ForeColor = System.Drawing.Color.White;
            this.tbrEnviarCTe.Image = ((System.Drawing.Image)(resources.GetObject("tbrEnviarCTe.Image")));
            this.tbrEnviarCTe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrEnviarCTe.Name = "tbrEnviarCTe";
            this.tbrEnviarCTe.Size = new System.Drawing.Size(103, 22);
            this.tbrEnviarCTe.Text = "Enviar CT-e";
            this.tbrEnviarCTe.Click += new System.EventHandler(this.tbrEnviarCTe_Click);
            // 
            // tbrEstornarCTe
            // 
            this.tbrEstornarCTe.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrEstornarCTe.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbrEstornarCTe.ForeColor = System.Drawing.Color.White;
            this.tbrEstornarCTe.Image = ((System.Drawing.Image)(resources.GetObject("tbrEstornarCTe.Image")));
            this.tbrEstornarCTe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrEstornarCTe.Name = "tbrEstornarCTe";
            this.tbrEstornarCTe.Size = new System.Drawing.Size(117, 22);
            this.tbrEstornarCTe.Text = "Estornar CT-e";
            this.tbrEstornarCTe.Visible = false;
            this.tbrEstornarCTe.Click += new System.EventHandler(this.tbrEstornarCTe_Click);
            // 
            // tbrCancelarCTe
            // 
            this.tbrCancelarCTe.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrCancelarCTe.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.tbrCancelarCTe.ForeColor = System.Drawing.Color.White;
            this.tbrCancelarCTe.Image = ((System.Drawing.Image)(resources.GetObject("tbrCancelarCTe.Image")));
            this.tbrCancelarCTe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrCancelarCTe.Name = "tbrCancelarCTe";
            this.tbrCancelarCTe.Size = new System.Drawing.Size(118, 22);
            this.tbrCancelarCTe.Text = "Cancelar CT-e";
            this.tbrCancelarCTe.Visible = false;
            this.tbrCancelarCTe.Click += new System.EventHandler(this.tbrCancelarCTe_Click);
            // 
            // tbrCiot
            // 
            this.tbrCiot.BackColor = System.Drawing.Color.DodgerBlue;
            this.tbrCiot.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbrCiot.ForeColor = System.Drawing.Color.White;
            this.tbrCiot.Image = ((System.Drawing.Image)(resources.GetObject("tbrCiot.Image")));
            this.tbrCiot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrCiot.Name = "tbrCiot";
            this.tbrCiot.Size = new System.Drawing.Size(61, 22);
            this.tbrCiot.Text = "CIOT";
            this.tbrCiot.Visible = false;
            this.tbrCiot.Click += new System.EventHandler(this.tbrCiot_Click);
            // 
            // bsCaixa
            // 
            this.bsCaixa.DataMember = "caixa_movimento";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.BackColor = System.Drawing.Color.Transparent;
            this.label122.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.label122.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label122.Location = new System.Drawing.Point(708, 126);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(152, 13);
            this.label122.TabIndex = 1086;
            this.label122.Text = "Endereço Destinatário";
            // 
            // cbEndDest
            // 
            this.cbEndDest.BackColor = System.Drawing.Color.White;
            this.cbEndDest.DataSource = this.ds;
            this.cbEndDest.DisplayMember = "dtTipoEndereco.descricao";
            this.cbEndDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEndDest.DropDownWidth = 150;
            this.cbEndDest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEndDest.Font = new System.Drawing.Font("Verdana", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.cbEndDest.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbEndDest.FormattingEnabled = true;
            this.cbEndDest.Location = new System.Drawing.Point(710, 142);
            this.cbEndDest.Name = "cbEndDest";
            this.cbEndDest.Size = new System.Drawing.Size(314, 21);
            this.cbEndDest.TabIndex = 1087;
            this.toolTip1.SetToolTip(this.cbEndDest, "Cidade de descarregamento");
            this.cbEndDest.ValueMember = "dtTipoEndereco.item";
            this.cbEndDest.SelectedIndexChanged += new System.EventHandler(this.cbEndDest_SelectedIndexChanged);
            // 
            // dtTipoEndereco
            // 
            this.dtTipoEndereco.Columns.AddRange(new System.Data.DataColumn[] { this.dataColumn105, this.dataColumn106 });
            this.dtTipoEndereco.TableName = "dtTipoEndereco";
            // 
            // dataColumn105
            // 
            this.dataColumn105.Caption = "item";
            this.dataColumn105.ColumnName = "item";
            this.dataColumn105.DataType = typeof(int);
            // 
            // dataColumn106
            // 
            this.dataColumn106.ColumnName = "descricao";
            // 
            // Cp_01_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1063, 709);
            this.Controls.Add(this.tabMae);
            this.Controls.Add(this.pnInferior);
            this.Controls.Add(this.painelGradiente_Controles);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Cp_01_00";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.Cp_01_00_Shown);
            this.Resize += new System.EventHandler(this.Cp_01_00_Resize);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            this.pnCTe.ResumeLayout(false);
            this.pnCTe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnVoltarP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAvancarP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgStatusSefaz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAtalhos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCertificado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQtdCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImpostos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSeguro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVagao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtErros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAvisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVeicPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMotorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNotasFiscais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.pnInferior.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabErros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridErros)).EndInit();
            this.tabAvisos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAvisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAvisos)).EndInit();
            this.tabMae.ResumeLayout(false);
            this.tabCTe.ResumeLayout(false);
            this.pnFundo.ResumeLayout(false);
            this.pnDadosAdicionais.ResumeLayout(false);
            this.pnDadosAdicionais.PerformLayout();
            this.pnTopoDadosAdicionais.ResumeLayout(false);
            this.pnTopoDadosAdicionais.PerformLayout();
            this.pnImpostos.ResumeLayout(false);
            this.tabsSegMCVN.ResumeLayout(false);
            this.tabSeguros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSeguro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSeguradora)).EndInit();
            this.tabMedidasCarga.ResumeLayout(false);
            this.tabMedidasCarga.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCarga)).EndInit();
            this.tabVeiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculos)).EndInit();
            this.tabICMSDest.ResumeLayout(false);
            this.tabICMSDest.PerformLayout();
            this.pnTopoImpostos.ResumeLayout(false);
            this.pnTopoImpostos.PerformLayout();
            this.pnDocumentos.ResumeLayout(false);
            this.pnDocumentos.PerformLayout();
            this.tbNotas.ResumeLayout(false);
            this.tbNotas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).EndInit();
            this.pnTopoItensNota.ResumeLayout(false);
            this.pnTopoItensNota.PerformLayout();
            this.pnTransportadora.ResumeLayout(false);
            this.tabModal.ResumeLayout(false);
            this.tabRodoviario.ResumeLayout(false);
            this.pnRodoviario.ResumeLayout(false);
            this.pnRodoviario.PerformLayout();
            this.tabAereo.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.pnAereo.ResumeLayout(false);
            this.pnAereo.PerformLayout();
            this.tabAquaviario.ResumeLayout(false);
            this.pnAquaviario.ResumeLayout(false);
            this.pnAquaviario.PerformLayout();
            this.tabFerroviario.ResumeLayout(false);
            this.pnFerroviario.ResumeLayout(false);
            this.pnFerroviario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVagao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVagao)).EndInit();
            this.tabDutoviario.ResumeLayout(false);
            this.pnDutoviario.ResumeLayout(false);
            this.pnDutoviario.PerformLayout();
            this.tabRodoviarioOS.ResumeLayout(false);
            this.pnRodoOS.ResumeLayout(false);
            this.pnRodoOS.PerformLayout();
            this.pnTopoTransportadora.ResumeLayout(false);
            this.pnTopoTransportadora.PerformLayout();
            this.pnFaturamento.ResumeLayout(false);
            this.pnFaturamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaturamento)).EndInit();
            this.pnTopoFinanceiro.ResumeLayout(false);
            this.pnTopoFinanceiro.PerformLayout();
            this.pnParticipantes.ResumeLayout(false);
            this.pnParticipantes.PerformLayout();
            this.pnTopoDestinatario.ResumeLayout(false);
            this.pnTopoDestinatario.PerformLayout();
            this.pnCidades.ResumeLayout(false);
            this.pnCidades.PerformLayout();
            this.pnTopoCfop.ResumeLayout(false);
            this.pnTopoCfop.PerformLayout();
            this.pnDadosGerais.ResumeLayout(false);
            this.pnDadosGerais.PerformLayout();
            this.tabOutrasEmissoes.ResumeLayout(false);
            this.tabComplemento.ResumeLayout(false);
            this.pnCteComplemento.ResumeLayout(false);
            this.pnCteComplemento.PerformLayout();
            this.tabAnulacao.ResumeLayout(false);
            this.pnCTeAnulacao.ResumeLayout(false);
            this.pnCTeAnulacao.PerformLayout();
            this.pnTopoEmitente.ResumeLayout(false);
            this.pnTopoEmitente.PerformLayout();
            this.tabPreview.ResumeLayout(false);
            this.pnFundoPredanfe.ResumeLayout(false);
            this.pnFundoPredanfe.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabXML.ResumeLayout(false);
            this.tabXML.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.tabConfig.ResumeLayout(false);
            this.tabConfig.PerformLayout();
            this.gpCTe.ResumeLayout(false);
            this.gpCTe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpostos)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCaixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTipoEndereco)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
