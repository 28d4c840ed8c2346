/*
 * Lays out the formula, search, clone and account tabs, binds grids and combo boxes to `dsManual`
 * tables, wires events, then resumes layout.
 */
using CrystalDecisions.CrystalReports.Engine;
using Meus_Controles;
using Mestre;
using Npgsql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml.Serialization;
using padrao;
using compras;

namespace nota
{
    public partial class Nt_02_10 : Form_pai2
    {
       
        /// <summary>
        /// Every control used here must already exist, or the first property set throws
        /// `NullReferenceException`.
        /// </summary>
        void InitializeComponentPart4()
        {
            ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Nt_02_10));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();

            this.txtNomeFormula.Size = new System.Drawing.Size(261, 21);
            this.txtNomeFormula.TabIndex = 484;
            // 
            // btnLimpar
            // 	
            this.btnLimpar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnLimpar.BackColor = System.Drawing.Color.Transparent;
            this.btnLimpar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLimpar.ForeColor = System.Drawing.Color.Navy;
            this.btnLimpar.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnLimpar.Image")));
            this.btnLimpar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpar.Location = new System.Drawing.Point(505, 52);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.PressedButton = false;
            this.btnLimpar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnLimpar.Size = new System.Drawing.Size(98, 24);
            this.btnLimpar.TabIndex = 481;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnParenteses
            // 	
            this.btnParenteses.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnParenteses.BackColor = System.Drawing.Color.Transparent;
            this.btnParenteses.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnParenteses.ForeColor = System.Drawing.Color.Navy;
            this.btnParenteses.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnParenteses.Location = new System.Drawing.Point(463, 53);
            this.btnParenteses.Name = "btnParenteses";
            this.btnParenteses.PressedButton = false;
            this.btnParenteses.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnParenteses.Size = new System.Drawing.Size(36, 24);
            this.btnParenteses.TabIndex = 483;
            this.btnParenteses.Text = "( )";
            this.btnParenteses.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnParenteses.Click += new System.EventHandler(this.btnParenteses_Click);
            //
            // cbFoperador
            //
            this.cbFoperador.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.cbFoperador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFoperador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFoperador.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbFoperador.ForeColor = System.Drawing.Color.Navy;
            this.cbFoperador.FormattingEnabled = true;
            this.cbFoperador.Items.AddRange(new object[] {
            "+ SOMAR",
            "- SUBTRAIR",
            "* MULTIPLICAR",
            "/ DIVIDIR"});
            this.cbFoperador.Location = new System.Drawing.Point(304, 55);
            this.cbFoperador.Name = "cbFoperador";
            this.cbFoperador.Size = new System.Drawing.Size(144, 21);
            this.cbFoperador.TabIndex = 479;
            // 
            // gbCondicoesFormula
            // 
            this.gbCondicoesFormula.BackgroundColor = System.Drawing.Color.White;
            this.gbCondicoesFormula.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbCondicoesFormula.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gbCondicoesFormula.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gbCondicoesFormula.BorderThickness = 1F;
            this.gbCondicoesFormula.Controls.Add(this.cbCampo2Condicao);
            this.gbCondicoesFormula.Controls.Add(this.cbCondicao);
            this.gbCondicoesFormula.Controls.Add(this.cbCampoCondicao);
            this.gbCondicoesFormula.Controls.Add(this.txtValorCondicao);
            this.gbCondicoesFormula.Controls.Add(this.ckValCondicao);
            this.gbCondicoesFormula.Controls.Add(this.label36);
            this.gbCondicoesFormula.Controls.Add(this.label35);
            this.gbCondicoesFormula.Controls.Add(this.label34);
            this.gbCondicoesFormula.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbCondicoesFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbCondicoesFormula.GroupImage = null;
            this.gbCondicoesFormula.GroupTitle = "Condições da Fórmula";
            this.gbCondicoesFormula.Location = new System.Drawing.Point(187, 242);
            this.gbCondicoesFormula.Name = "gbCondicoesFormula";
            this.gbCondicoesFormula.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gbCondicoesFormula.PaintGroupBox = false;
            this.gbCondicoesFormula.RoundCorners = 10;
            this.gbCondicoesFormula.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbCondicoesFormula.ShadowControl = false;
            this.gbCondicoesFormula.ShadowThickness = 3;
            this.gbCondicoesFormula.Size = new System.Drawing.Size(631, 77);
            this.gbCondicoesFormula.TabIndex = 492;
            // 
            // cbCampo2Condicao
            // 
            this.cbCampo2Condicao.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.cbCampo2Condicao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCampo2Condicao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCampo2Condicao.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbCampo2Condicao.ForeColor = System.Drawing.Color.Navy;
            this.cbCampo2Condicao.FormattingEnabled = true;
            this.cbCampo2Condicao.Location = new System.Drawing.Point(292, 46);
            this.cbCampo2Condicao.Name = "cbCampo2Condicao";
            this.cbCampo2Condicao.Size = new System.Drawing.Size(144, 21);
            this.cbCampo2Condicao.TabIndex = 488;
            // 
            // cbCondicao
            // 
            this.cbCondicao.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.cbCondicao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCondicao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCondicao.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbCondicao.ForeColor = System.Drawing.Color.Navy;
            this.cbCondicao.FormattingEnabled = true;
            this.cbCondicao.Items.AddRange(new object[] {
            "=",
            "<>",
            ">",
            ">=",
            "<",
            "<="});
            this.cbCondicao.Location = new System.Drawing.Point(175, 47);
            this.cbCondicao.Name = "cbCondicao";
            this.cbCondicao.Size = new System.Drawing.Size(100, 21);
            this.cbCondicao.TabIndex = 480;
            // 
            // cbCampoCondicao
            // 
            this.cbCampoCondicao.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.cbCampoCondicao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCampoCondicao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCampoCondicao.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbCampoCondicao.ForeColor = System.Drawing.Color.Navy;
            this.cbCampoCondicao.FormattingEnabled = true;
            this.cbCampoCondicao.Location = new System.Drawing.Point(14, 47);
            this.cbCampoCondicao.Name = "cbCampoCondicao";
            this.cbCampoCondicao.Size = new System.Drawing.Size(144, 21);
            this.cbCampoCondicao.TabIndex = 482;
            // 
            // txtValorCondicao
            // 
            this.txtValorCondicao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorCondicao.Casas_Decimais = Meus_Controles.TextBox_Monetario.NDecimais.Duas;
            this.txtValorCondicao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtValorCondicao.ForeColor = System.Drawing.Color.Navy;
            this.txtValorCondicao.Location = new System.Drawing.Point(292, 47);
            this.txtValorCondicao.MaxLength = 9;
            this.txtValorCondicao.Name = "txtValorCondicao";
            this.txtValorCondicao.Size = new System.Drawing.Size(99, 21);
            this.txtValorCondicao.TabIndex = 481;
            this.txtValorCondicao.Text = "0";
            this.txtValorCondicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorCondicao.Visible = false;
            // 
            // ckValCondicao
            // 
            this.ckValCondicao.AutoSize = true;
            this.ckValCondicao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckValCondicao.ForeColor = System.Drawing.Color.Navy;
            this.ckValCondicao.Location = new System.Drawing.Point(353, 23);
            this.ckValCondicao.Name = "ckValCondicao";
            this.ckValCondicao.Size = new System.Drawing.Size(108, 17);
            this.ckValCondicao.TabIndex = 490;
            this.ckValCondicao.Text = "Definir Valor";
            this.ckValCondicao.UseVisualStyleBackColor = true;
            this.ckValCondicao.Click += new System.EventHandler(this.ckValCondicao_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label36.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label36.Location = new System.Drawing.Point(289, 30);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(48, 13);
            this.label36.TabIndex = 489;
            this.label36.Text = "Campo";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label35.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label35.Location = new System.Drawing.Point(172, 31);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 487;
            this.label35.Text = "Condição";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label34.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label34.Location = new System.Drawing.Point(14, 31);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(48, 13);
            this.label34.TabIndex = 486;
            this.label34.Text = "Campo";
            // 
            // groupBoxCustom3
            // 
            this.groupBoxCustom3.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom3.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.BorderThickness = 1F;
            this.groupBoxCustom3.Controls.Add(this.tvFormulas);
            this.groupBoxCustom3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBoxCustom3.GroupImage = null;
            this.groupBoxCustom3.GroupTitle = "Escolha um campo";
            this.groupBoxCustom3.Location = new System.Drawing.Point(6, 6);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 10;
            this.groupBoxCustom3.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom3.ShadowControl = false;
            this.groupBoxCustom3.ShadowThickness = 3;
            this.groupBoxCustom3.Size = new System.Drawing.Size(172, 313);
            this.groupBoxCustom3.TabIndex = 488;
            this.groupBoxCustom3.Load += new System.EventHandler(this.groupBoxCustom3_Load);
            // 
            // tvFormulas
            // 
            this.tvFormulas.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.tvFormulas.ForeColor = System.Drawing.Color.Red;
            this.tvFormulas.Location = new System.Drawing.Point(12, 35);
            this.tvFormulas.Name = "tvFormulas";
            this.tvFormulas.Size = new System.Drawing.Size(148, 268);
            this.tvFormulas.TabIndex = 487;
            this.tvFormulas.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvFormulas_NodeMouseDoubleClick);
            // 
            // tabDados
            // 
            this.tabDados.BackColor = System.Drawing.Color.White;
            this.tabDados.Controls.Add(this.btnLocalizar);
            this.tabDados.Controls.Add(this.txtDado);
            this.tabDados.Controls.Add(this.groupBoxCustom2);
            this.tabDados.Controls.Add(this.lblDado);
            this.tabDados.Location = new System.Drawing.Point(4, 26);
            this.tabDados.Name = "tabDados";
            this.tabDados.Padding = new System.Windows.Forms.Padding(3);
            this.tabDados.Size = new System.Drawing.Size(837, 366);
            this.tabDados.TabIndex = 7;
            this.tabDados.Text = "Dados";
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnLocalizar.BackColor = System.Drawing.Color.Transparent;
            this.btnLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLocalizar.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnLocalizar.Image")));
            this.btnLocalizar.Location = new System.Drawing.Point(14, 90);
            this.btnLocalizar.Name = "btnLocalizar";
            this.btnLocalizar.PressedButton = false;
            this.btnLocalizar.Size = new System.Drawing.Size(30, 26);
            this.btnLocalizar.TabIndex = 4001;
            this.btnLocalizar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLocalizar.Click += new System.EventHandler(this.btnLocalizar_Click);
            // 
            // txtDado
            // 
            this.txtDado.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDado.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDado.BackColor = System.Drawing.Color.White;
            this.txtDado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDado.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtDado.ForeColor = System.Drawing.Color.Navy;
            this.txtDado.Location = new System.Drawing.Point(50, 95);
            this.txtDado.MaxLength = 21;
            this.txtDado.Name = "txtDado";
            this.txtDado.Size = new System.Drawing.Size(252, 21);
            this.txtDado.TabIndex = 273;
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.rbDiferente);
            this.groupBoxCustom2.Controls.Add(this.rbExatamente);
            this.groupBoxCustom2.Controls.Add(this.rbContem);
            this.groupBoxCustom2.Controls.Add(this.rbComecaCom);
            this.groupBoxCustom2.Controls.Add(this.tbTerminaCom);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "Tipo";
            this.groupBoxCustom2.Location = new System.Drawing.Point(4, 6);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 10;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 3;
            this.groupBoxCustom2.Size = new System.Drawing.Size(475, 62);
            this.groupBoxCustom2.TabIndex = 279;
            // 
            // rbDiferente
            // 
            this.rbDiferente.AutoSize = true;
            this.rbDiferente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rbDiferente.ForeColor = System.Drawing.Color.Navy;
            this.rbDiferente.Location = new System.Drawing.Point(390, 34);
            this.rbDiferente.Name = "rbDiferente";
            this.rbDiferente.Size = new System.Drawing.Size(78, 17);
            this.rbDiferente.TabIndex = 279;
            this.rbDiferente.Text = "Diferente";
            this.rbDiferente.UseVisualStyleBackColor = true;
            // 
            // rbExatamente
            // 
            this.rbExatamente.AutoSize = true;
            this.rbExatamente.Checked = true;
            this.rbExatamente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rbExatamente.ForeColor = System.Drawing.Color.Navy;
            this.rbExatamente.Location = new System.Drawing.Point(289, 34);
            this.rbExatamente.Name = "rbExatamente";
            this.rbExatamente.Size = new System.Drawing.Size(93, 17);
            this.rbExatamente.TabIndex = 278;
            this.rbExatamente.TabStop = true;
            this.rbExatamente.Text = "Exatamente";
            this.rbExatamente.UseVisualStyleBackColor = true;
            // 
            // rbContem
            // 
            this.rbContem.AutoSize = true;
            this.rbContem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rbContem.ForeColor = System.Drawing.Color.Navy;
            this.rbContem.Location = new System.Drawing.Point(213, 34);
            this.rbContem.Name = "rbContem";
            this.rbContem.Size = new System.Drawing.Size(70, 17);
            this.rbContem.TabIndex = 277;
            this.rbContem.Text = "Contém";
            this.rbContem.UseVisualStyleBackColor = true;
            // 
            // rbComecaCom
            // 
            this.rbComecaCom.AutoSize = true;
            this.rbComecaCom.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rbComecaCom.ForeColor = System.Drawing.Color.Navy;
            this.rbComecaCom.Location = new System.Drawing.Point(2, 34);
            this.rbComecaCom.Name = "rbComecaCom";
            this.rbComecaCom.Size = new System.Drawing.Size(100, 17);
            this.rbComecaCom.TabIndex = 275;
            this.rbComecaCom.Text = "Começa com";
            this.rbComecaCom.UseVisualStyleBackColor = true;
            // 
            // tbTerminaCom
            // 
            this.tbTerminaCom.AutoSize = true;
            this.tbTerminaCom.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbTerminaCom.ForeColor = System.Drawing.Color.Navy;
            this.tbTerminaCom.Location = new System.Drawing.Point(108, 34);
            this.tbTerminaCom.Name = "tbTerminaCom";
            this.tbTerminaCom.Size = new System.Drawing.Size(99, 17);
            this.tbTerminaCom.TabIndex = 276;
            this.tbTerminaCom.Text = "Termina com";
            this.tbTerminaCom.UseVisualStyleBackColor = true;
            // 
            // lblDado
            // 
            this.lblDado.AutoSize = true;
            this.lblDado.BackColor = System.Drawing.Color.Transparent;
            this.lblDado.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblDado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblDado.Location = new System.Drawing.Point(50, 76);
            this.lblDado.Name = "lblDado";
            this.lblDado.Size = new System.Drawing.Size(33, 13);
            this.lblDado.TabIndex = 274;
            this.lblDado.Text = "NCM";
            // 
            // tabClonar
            // 
            this.tabClonar.BackColor = System.Drawing.Color.White;
            this.tabClonar.Controls.Add(this.groupBoxCustom5);
            this.tabClonar.Location = new System.Drawing.Point(4, 26);
            this.tabClonar.Name = "tabClonar";
            this.tabClonar.Padding = new System.Windows.Forms.Padding(3);
            this.tabClonar.Size = new System.Drawing.Size(837, 366);
            this.tabClonar.TabIndex = 8;
            this.tabClonar.Text = "Clonar";
            // 
            // groupBoxCustom5
            // 
            this.groupBoxCustom5.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom5.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom5.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom5.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom5.BorderThickness = 1F;
            this.groupBoxCustom5.Controls.Add(this.cbCampoClonar);
            this.groupBoxCustom5.Controls.Add(this.cbNCMOrigem);
            this.groupBoxCustom5.Controls.Add(this.cbOperadorDestino);
            this.groupBoxCustom5.Controls.Add(this.lstDestino);
            this.groupBoxCustom5.Controls.Add(this.btnAddNCMDest);
            this.groupBoxCustom5.Controls.Add(this.txtNCMDestino);
            this.groupBoxCustom5.Controls.Add(this.label25);
            this.groupBoxCustom5.Controls.Add(this.ckClonePadroes);
            this.groupBoxCustom5.Controls.Add(this.gridCloneValores);
            this.groupBoxCustom5.Controls.Add(this.label37);
            this.groupBoxCustom5.Controls.Add(this.btnClonar);
            this.groupBoxCustom5.Controls.Add(this.lblNCMOrigem);
            this.groupBoxCustom5.Controls.Add(this.lblNCMDestino);
            this.groupBoxCustom5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBoxCustom5.GroupImage = null;
            this.groupBoxCustom5.GroupTitle = "Clonar";
            this.groupBoxCustom5.Location = new System.Drawing.Point(8, 17);
            this.groupBoxCustom5.Name = "groupBoxCustom5";
            this.groupBoxCustom5.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom5.PaintGroupBox = false;
            this.groupBoxCustom5.RoundCorners = 10;
            this.groupBoxCustom5.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom5.ShadowControl = false;
            this.groupBoxCustom5.ShadowThickness = 3;
            this.groupBoxCustom5.Size = new System.Drawing.Size(325, 330);
            this.groupBoxCustom5.TabIndex = 282;
            // 
            // cbCampoClonar
            // 
            this.cbCampoClonar.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.cbCampoClonar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCampoClonar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCampoClonar.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbCampoClonar.ForeColor = System.Drawing.Color.Navy;
            this.cbCampoClonar.FormattingEnabled = true;
            this.cbCampoClonar.Location = new System.Drawing.Point(108, 42);
            this.cbCampoClonar.Name = "cbCampoClonar";
            this.cbCampoClonar.Size = new System.Drawing.Size(109, 21);
            this.cbCampoClonar.TabIndex = 287;
            this.cbCampoClonar.SelectedIndexChanged += new System.EventHandler(this.cbCampoClonar_SelectedIndexChanged);
            this.cbCampoClonar.SelectionChangeCommitted += new System.EventHandler(this.cbCampoClonar_SelectionChangeCommitted);
            // 
            // cbNCMOrigem
            // 
            this.cbNCMOrigem.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.cbNCMOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNCMOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNCMOrigem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbNCMOrigem.ForeColor = System.Drawing.Color.Navy;
            this.cbNCMOrigem.FormattingEnabled = true;
            this.cbNCMOrigem.Location = new System.Drawing.Point(11, 91);
            this.cbNCMOrigem.Name = "cbNCMOrigem";
            this.cbNCMOrigem.Size = new System.Drawing.Size(109, 21);
            this.cbNCMOrigem.TabIndex = 285;
            // 
            // cbOperadorDestino
            // 
            this.cbOperadorDestino.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.cbOperadorDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOperadorDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOperadorDestino.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbOperadorDestino.ForeColor = System.Drawing.Color.Navy;
            this.cbOperadorDestino.FormattingEnabled = true;
            this.cbOperadorDestino.Items.AddRange(new object[] {
            "=",
            "!",
            "#",
            "[",
            "]"});
            this.cbOperadorDestino.Location = new System.Drawing.Point(126, 92);
            this.cbOperadorDestino.Name = "cbOperadorDestino";
            this.cbOperadorDestino.Size = new System.Drawing.Size(57, 21);
            this.cbOperadorDestino.TabIndex = 284;
            // 
            // lstDestino
            // 
            this.lstDestino.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lstDestino.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lstDestino.FormattingEnabled = true;
            this.lstDestino.Location = new System.Drawing.Point(189, 113);
            this.lstDestino.Name = "lstDestino";
            this.lstDestino.Size = new System.Drawing.Size(97, 56);
            this.lstDestino.TabIndex = 279;
            this.lstDestino.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.lstDestino_PreviewKeyDown);
            // 
            // btnAddNCMDest
            // 
            this.btnAddNCMDest.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAddNCMDest.BackColor = System.Drawing.Color.Transparent;
            this.btnAddNCMDest.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddNCMDest.ForeColor = System.Drawing.Color.Navy;
            this.btnAddNCMDest.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnAddNCMDest.Image")));
            this.btnAddNCMDest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddNCMDest.Location = new System.Drawing.Point(287, 91);
            this.btnAddNCMDest.Name = "btnAddNCMDest";
            this.btnAddNCMDest.PressedButton = false;
            this.btnAddNCMDest.Size = new System.Drawing.Size(29, 18);
            this.btnAddNCMDest.TabIndex = 281;
            this.btnAddNCMDest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddNCMDest.Click += new System.EventHandler(this.btnAddNCMDest_Click);
            // 
            // txtNCMDestino
            // 
            this.txtNCMDestino.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtNCMDestino.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtNCMDestino.BackColor = System.Drawing.Color.White;
            this.txtNCMDestino.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNCMDestino.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNCMDestino.ForeColor = System.Drawing.Color.Navy;
            this.txtNCMDestino.Location = new System.Drawing.Point(189, 91);
            this.txtNCMDestino.MaxLength = 8;
            this.txtNCMDestino.Name = "txtNCMDestino";
            this.txtNCMDestino.Size = new System.Drawing.Size(97, 21);
            this.txtNCMDestino.TabIndex = 280;
            this.txtNCMDestino.Click += new System.EventHandler(this.txtNCMDestino_Click);
            this.txtNCMDestino.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtNCMDestino_PreviewKeyDown);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label25.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label25.Location = new System.Drawing.Point(123, 73);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 13);
            this.label25.TabIndex = 290;
            this.label25.Text = "Operador";
            // 
            // ckClonePadroes
            // 
            this.ckClonePadroes.AutoSize = true;
            this.ckClonePadroes.Checked = true;
            this.ckClonePadroes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckClonePadroes.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckClonePadroes.ForeColor = System.Drawing.Color.Navy;
            this.ckClonePadroes.Location = new System.Drawing.Point(15, 152);
            this.ckClonePadroes.Name = "ckClonePadroes";
            this.ckClonePadroes.Size = new System.Drawing.Size(161, 17);
            this.ckClonePadroes.TabIndex = 289;
            this.ckClonePadroes.Text = "Utilizar valores padrões";
            this.ckClonePadroes.UseVisualStyleBackColor = true;
            this.ckClonePadroes.Click += new System.EventHandler(this.ckClonePadroes_Click);
            // 
            // gridCloneValores
            // 
            this.gridCloneValores.AllowUserToAddRows = false;
            this.gridCloneValores.AllowUserToDeleteRows = false;
            this.gridCloneValores.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.AliceBlue;
            this.gridCloneValores.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.gridCloneValores.AutoGenerateColumns = false;
            this.gridCloneValores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCloneValores.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridCloneValores.BackgroundColor = System.Drawing.Color.White;
            this.gridCloneValores.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCloneValores.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridCloneValores.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridCloneValores.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCloneValores.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.gridCloneValores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCloneValores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.campoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.originalDataGridViewTextBoxColumn});
            this.gridCloneValores.DataSource = this.bsClone;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCloneValores.DefaultCellStyle = dataGridViewCellStyle22;
            this.gridCloneValores.Enabled = false;
            this.gridCloneValores.EnableHeadersVisualStyles = false;
            this.gridCloneValores.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridCloneValores.Location = new System.Drawing.Point(13, 175);
            this.gridCloneValores.Name = "gridCloneValores";
            this.gridCloneValores.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridCloneValores.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCloneValores.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.gridCloneValores.RowHeadersWidth = 23;
            this.gridCloneValores.Size = new System.Drawing.Size(302, 104);
            this.gridCloneValores.TabIndex = 288;
            this.gridCloneValores.texto_maiusculo = true;
            this.gridCloneValores.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            this.gridCloneValores.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridControlShowing_EditingControlShowing);
            // 
            // campoDataGridViewTextBoxColumn
            // 
            this.campoDataGridViewTextBoxColumn.DataPropertyName = "campo";
            this.campoDataGridViewTextBoxColumn.HeaderText = "Campo";
            this.campoDataGridViewTextBoxColumn.Name = "campoDataGridViewTextBoxColumn";
            this.campoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = "0";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle21;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            // 
            // originalDataGridViewTextBoxColumn
            // 
            this.originalDataGridViewTextBoxColumn.DataPropertyName = "original";
            this.originalDataGridViewTextBoxColumn.HeaderText = "original";
            this.originalDataGridViewTextBoxColumn.Name = "originalDataGridViewTextBoxColumn";
            this.originalDataGridViewTextBoxColumn.Visible = false;
            // 
            // bsClone
            // 
            this.bsClone.DataMember = "dtCloneValor";
            this.bsClone.DataSource = this.dsManual;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label37.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label37.Location = new System.Drawing.Point(109, 24);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(101, 13);
            this.label37.TabIndex = 286;
            this.label37.Text = "Campo a Clonar";
            // 
            // btnClonar
            // 
            this.btnClonar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnClonar.BackColor = System.Drawing.Color.Transparent;
            this.btnClonar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnClonar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btnClonar.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnClonar.Image")));
            this.btnClonar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClonar.Location = new System.Drawing.Point(105, 282);
            this.btnClonar.Name = "btnClonar";
            this.btnClonar.PressedButton = false;
            this.btnClonar.Size = new System.Drawing.Size(124, 43);
            this.btnClonar.TabIndex = 282;
            this.btnClonar.Text = "Clonar";
            this.btnClonar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClonar.Click += new System.EventHandler(this.btnClonar_Click);
            // 
            // lblNCMOrigem
            // 
            this.lblNCMOrigem.AutoSize = true;
            this.lblNCMOrigem.BackColor = System.Drawing.Color.Transparent;
            this.lblNCMOrigem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblNCMOrigem.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblNCMOrigem.Location = new System.Drawing.Point(12, 73);
            this.lblNCMOrigem.Name = "lblNCMOrigem";
            this.lblNCMOrigem.Size = new System.Drawing.Size(79, 13);
            this.lblNCMOrigem.TabIndex = 276;
            this.lblNCMOrigem.Text = "NCM Origem";
            // 
            // lblNCMDestino
            // 
            this.lblNCMDestino.AutoSize = true;
            this.lblNCMDestino.BackColor = System.Drawing.Color.Transparent;
            this.lblNCMDestino.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblNCMDestino.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblNCMDestino.Location = new System.Drawing.Point(186, 73);
            this.lblNCMDestino.Name = "lblNCMDestino";
            this.lblNCMDestino.Size = new System.Drawing.Size(86, 13);
            this.lblNCMDestino.TabIndex = 278;
            this.lblNCMDestino.Text = "NCMs Destino";
            // 
            // tabContas
            // 
            this.tabContas.BackColor = System.Drawing.Color.White;
            this.tabContas.Controls.Add(this.cbTipoConta);
            this.tabContas.Controls.Add(this.label39);
            this.tabContas.Location = new System.Drawing.Point(4, 26);
            this.tabContas.Name = "tabContas";
            this.tabContas.Padding = new System.Windows.Forms.Padding(3);
            this.tabContas.Size = new System.Drawing.Size(837, 366);
            this.tabContas.TabIndex = 9;
            this.tabContas.Text = "Contas";
            this.tabContas.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage_Paint);
            // 
            // cbTipoConta
            // 
            this.cbTipoConta.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.cbTipoConta.DataSource = this.dsManual;
            this.cbTipoConta.DisplayMember = "dtContas.conta";
            this.cbTipoConta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoConta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoConta.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbTipoConta.ForeColor = System.Drawing.Color.Navy;
            this.cbTipoConta.FormattingEnabled = true;
            this.cbTipoConta.Location = new System.Drawing.Point(18, 37);
            this.cbTipoConta.Name = "cbTipoConta";
            this.cbTipoConta.Size = new System.Drawing.Size(329, 21);
            this.cbTipoConta.TabIndex = 205;
            this.cbTipoConta.ValueMember = "dtContas.auxiliar";
            this.cbTipoConta.SelectedIndexChanged += new System.EventHandler(this.cbTipoConta_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(componentResourceManager.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "adicionar_item_3_16x16.png");
            this.imageList1.Images.SetKeyName(1, "transportadora.gif");
            this.imageList1.Images.SetKeyName(2, "salvar.png");
            this.imageList1.Images.SetKeyName(3, "formula.png");
            // 
            // bsVeicTransp
            // 
            this.bsVeicTransp.DataMember = "dtVeiculoTransp";
            this.bsVeicTransp.DataSource = this.dsManual;
            //
            // btnSalvaDados
            // 
            this.btnSalvaDados.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSalvaDados.BackColor = System.Drawing.Color.Transparent;
            this.btnSalvaDados.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvaDados.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSalvaDados.ForeColor = System.Drawing.Color.Navy;
            this.btnSalvaDados.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnSalvaDados.Image")));
            this.btnSalvaDados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvaDados.Location = new System.Drawing.Point(706, 0);
            this.btnSalvaDados.Name = "btnSalvaDados";
            this.btnSalvaDados.PressedButton = false;
            this.btnSalvaDados.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSalvaDados.Size = new System.Drawing.Size(137, 36);
            this.btnSalvaDados.TabIndex = 476;
            this.btnSalvaDados.Text = "Salvar Dados";
            this.btnSalvaDados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalvaDados.Click += new System.EventHandler(this.btnSalvaDados_Click);
            //
            // toolTip1
            //
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            //
            // label39
            //
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label39.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label39.Location = new System.Drawing.Point(15, 21);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(92, 13);
            this.label39.TabIndex = 287;
            this.label39.Text = "Conta Contábil";
            // 
            // Nt_02_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 434);
            this.Controls.Add(this.tabGeral);
            this.MaximizeBox = false;
            this.Name = "Nt_02_10";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Nt_02_10_FormClosing);
            this.Load += new System.EventHandler(this.Nt_02_10_Load);
            this.Shown += new System.EventHandler(this.Nt_02_10_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.tabGeral, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.tabGeral.ResumeLayout(false);
            this.tabAdicionaisImp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridImportacaoAdicioanis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAdicionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAdicoesImp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVeiculoTransp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReboqueTransp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVolumes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLacre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSomaCFOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSomaNCM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSomaUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCloneValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridErros)).EndInit();
            this.tabVeiculos.ResumeLayout(false);
            this.tabVeiculos.PerformLayout();
            this.tabVeicTransporte.ResumeLayout(false);
            this.gbLacres.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLacres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLacres)).EndInit();
            this.gpReboques.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReboques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReboque)).EndInit();
            this.gbVolumes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVolumes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVolumes)).EndInit();
            this.gbVeicTransp.ResumeLayout(false);
            this.gbVeicTransp.PerformLayout();
            this.tabCriaNota.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDanfe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSefaz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSalvar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pixXML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picValida)).EndInit();
            this.tabSomatoria.ResumeLayout(false);
            this.tabSomatoria.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSomaCFOPs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSomaCFOPs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSomaNCM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSomaNCM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSomaUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSomaUF)).EndInit();
            this.tabFormulas.ResumeLayout(false);
            this.groupBoxCustom4.ResumeLayout(false);
            this.groupBoxCustom4.PerformLayout();
            this.gbCondicoesFormula.ResumeLayout(false);
            this.gbCondicoesFormula.PerformLayout();
            this.groupBoxCustom3.ResumeLayout(false);
            this.tabDados.ResumeLayout(false);
            this.tabDados.PerformLayout();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.tabClonar.ResumeLayout(false);
            this.groupBoxCustom5.ResumeLayout(false);
            this.groupBoxCustom5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCloneValores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClone)).EndInit();
            this.tabContas.ResumeLayout(false);
            this.tabContas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeicTransp)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
