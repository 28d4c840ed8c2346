using Meus_Controles;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Web;
using System.Windows.Forms;
using System.Drawing;

namespace padrao
{
    public partial class Ge_04_00 : Form_pai2
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(Ge_04_00));
            this.txtNomeResponsavel.TabIndex = 4019;
            this.toolTip1.SetToolTip(this.txtNomeResponsavel, "Nome ou Razão Social");
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label52.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label52.Location = new System.Drawing.Point(382, 204);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(81, 13);
            this.label52.TabIndex = 4021;
            this.label52.Text = "Resposável";
            this.label52.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.BackColor = System.Drawing.Color.Transparent;
            this.lblSenha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenha.ForeColor = System.Drawing.Color.Red;
            this.lblSenha.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSenha.Location = new System.Drawing.Point(307, 251);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(47, 13);
            this.lblSenha.TabIndex = 4017;
            this.lblSenha.Text = "Senha";
            this.lblSenha.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label50.Location = new System.Drawing.Point(171, 251);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(130, 13);
            this.label50.TabIndex = 4016;
            this.label50.Text = "Senha Loja Virtual:";
            this.label50.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtHorarioEntrega
            // 
            this.txtHorarioEntrega.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHorarioEntrega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHorarioEntrega.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtHorarioEntrega.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHorarioEntrega.ForeColor = System.Drawing.Color.Navy;
            this.txtHorarioEntrega.Location = new System.Drawing.Point(512, 186);
            this.txtHorarioEntrega.MaxLength = 200;
            this.txtHorarioEntrega.Name = "txtHorarioEntrega";
            this.txtHorarioEntrega.Size = new System.Drawing.Size(118, 21);
            this.txtHorarioEntrega.TabIndex = 4011;
            this.toolTip1.SetToolTip(this.txtHorarioEntrega, "Horário de entrega padrão");
            // 
            // txtRntrc
            // 
            this.txtRntrc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRntrc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRntrc.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtRntrc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRntrc.ForeColor = System.Drawing.Color.Navy;
            this.txtRntrc.Location = new System.Drawing.Point(683, 186);
            this.txtRntrc.MaxLength = 12;
            this.txtRntrc.Name = "txtRntrc";
            this.txtRntrc.Size = new System.Drawing.Size(117, 21);
            this.txtRntrc.TabIndex = 4014;
            this.toolTip1.SetToolTip(this.txtRntrc, "RNTRC Padrão");
            // 
            // ckCooperado
            // 
            this.ckCooperado.AutoSize = true;
            this.ckCooperado.BackColor = System.Drawing.Color.Transparent;
            this.ckCooperado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCooperado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckCooperado.Location = new System.Drawing.Point(174, 213);
            this.ckCooperado.Name = "ckCooperado";
            this.ckCooperado.Size = new System.Drawing.Size(96, 17);
            this.ckCooperado.TabIndex = 4013;
            this.ckCooperado.Text = "Cooperado";
            this.toolTip1.SetToolTip(this.ckCooperado, "Marca de é um Cooperado");
            this.ckCooperado.UseVisualStyleBackColor = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(382, 187);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(135, 13);
            this.label35.TabIndex = 4012;
            this.label35.Text = "Horário de entrega:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ckBloqueioWeb
            // 
            this.ckBloqueioWeb.AutoSize = true;
            this.ckBloqueioWeb.BackColor = System.Drawing.Color.Transparent;
            this.ckBloqueioWeb.Checked = true;
            this.ckBloqueioWeb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckBloqueioWeb.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckBloqueioWeb.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckBloqueioWeb.Location = new System.Drawing.Point(174, 233);
            this.ckBloqueioWeb.Name = "ckBloqueioWeb";
            this.ckBloqueioWeb.Size = new System.Drawing.Size(173, 17);
            this.ckBloqueioWeb.TabIndex = 4010;
            this.ckBloqueioWeb.Text = "Bloqueado Loja Virtual";
            this.toolTip1.SetToolTip(this.ckBloqueioWeb, "Bloqueio da Loja Virtual");
            this.ckBloqueioWeb.UseVisualStyleBackColor = false;
            // 
            // txtIEST
            // 
            this.txtIEST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIEST.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIEST.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtIEST.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIEST.ForeColor = System.Drawing.Color.Navy;
            this.txtIEST.Location = new System.Drawing.Point(17, 229);
            this.txtIEST.MaxLength = 18;
            this.txtIEST.Name = "txtIEST";
            this.txtIEST.Size = new System.Drawing.Size(145, 21);
            this.txtIEST.TabIndex = 4008;
            this.toolTip1.SetToolTip(this.txtIEST, "Inscrição Estadual da Situação Tributária");
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(14, 213);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(148, 13);
            this.label29.TabIndex = 4009;
            this.label29.Text = "Inscrição Estadual ST";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAuxiliarContabil
            // 
            this.txtAuxiliarContabil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuxiliarContabil.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtAuxiliarContabil.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuxiliarContabil.ForeColor = System.Drawing.Color.Navy;
            this.txtAuxiliarContabil.Location = new System.Drawing.Point(12, 146);
            this.txtAuxiliarContabil.MaxLength = 12;
            this.txtAuxiliarContabil.Name = "txtAuxiliarContabil";
            this.txtAuxiliarContabil.Size = new System.Drawing.Size(115, 21);
            this.txtAuxiliarContabil.TabIndex = 42;
            this.txtAuxiliarContabil.Tipo = Meus_Controles.TextBox_global.TipoValida.tiposoNumeros;
            this.toolTip1.SetToolTip(this.txtAuxiliarContabil, "Auxiliar utilizado para integração com a Welnozo Contábil");
            // 
            // txtLimiteCredito
            // 
            this.txtLimiteCredito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLimiteCredito.casas_decimais_manual = false;
            this.txtLimiteCredito.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLimiteCredito.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtLimiteCredito.Location = new System.Drawing.Point(147, 146);
            this.txtLimiteCredito.Name = "txtLimiteCredito";
            this.txtLimiteCredito.numero_casas_decimais_manual = 2;
            this.txtLimiteCredito.Size = new System.Drawing.Size(115, 21);
            this.txtLimiteCredito.TabIndex = 39;
            this.txtLimiteCredito.Text = "99.999,99";
            this.txtLimiteCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtLimiteCredito, "Limite máximo de crédio que um cliente poderá ter");
            // 
            // cbTabelaPreco
            // 
            this.cbTabelaPreco.BackColor = System.Drawing.Color.Gainsboro;
            this.cbTabelaPreco.DataSource = this.dtTabelaVenda;
            this.cbTabelaPreco.DisplayMember = "tabela";
            this.cbTabelaPreco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTabelaPreco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTabelaPreco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTabelaPreco.ForeColor = System.Drawing.Color.Navy;
            this.cbTabelaPreco.FormattingEnabled = true;
            this.cbTabelaPreco.Location = new System.Drawing.Point(282, 146);
            this.cbTabelaPreco.Name = "cbTabelaPreco";
            this.cbTabelaPreco.Size = new System.Drawing.Size(89, 21);
            this.cbTabelaPreco.TabIndex = 34;
            this.toolTip1.SetToolTip(this.cbTabelaPreco, "Selecione a tabela de preço padrão de um cliente");
            this.cbTabelaPreco.ValueMember = "tabela";
            // 
            // btnLocCFOEntrada
            // 
            this.btnLocCFOEntrada.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnLocCFOEntrada.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocCFOEntrada.BackgroundImage")));
            this.btnLocCFOEntrada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocCFOEntrada.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocCFOEntrada.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocCFOEntrada.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocCFOEntrada.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnLocCFOEntrada.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocCFOEntrada.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocCFOEntrada.Degrade = true;
            this.btnLocCFOEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocCFOEntrada.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnLocCFOEntrada.ForeColor = System.Drawing.Color.White;
            this.btnLocCFOEntrada.Image = ((System.Drawing.Image)(resources.GetObject("btnLocCFOEntrada.Image")));
            this.btnLocCFOEntrada.Location = new System.Drawing.Point(302, 182);
            this.btnLocCFOEntrada.Name = "btnLocCFOEntrada";
            this.btnLocCFOEntrada.Size = new System.Drawing.Size(28, 27);
            this.btnLocCFOEntrada.TabIndex = 4007;
            this.btnLocCFOEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnLocCFOEntrada, "Pesquisar CFOP");
            this.btnLocCFOEntrada.UseVisualStyleBackColor = false;
            this.btnLocCFOEntrada.Click += new System.EventHandler(this.btnLocCFOEntrada_Click);
            // 
            // painel_com_bordas3
            // 
            this.painel_com_bordas3.Arredondamento_borda = 10;
            this.painel_com_bordas3.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas3.Controls.Add(this.pictureBox4);
            this.painel_com_bordas3.Controls.Add(this.txtMotivoBloqueio);
            this.painel_com_bordas3.Controls.Add(this.ckBloqueio);
            this.painel_com_bordas3.Controls.Add(this.label42);
            this.painel_com_bordas3.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas3.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas3.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas3.largura_borda = 1;
            this.painel_com_bordas3.Location = new System.Drawing.Point(381, 47);
            this.painel_com_bordas3.Name = "painel_com_bordas3";
            this.painel_com_bordas3.Size = new System.Drawing.Size(419, 137);
            this.painel_com_bordas3.TabIndex = 4006;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox4.Location = new System.Drawing.Point(0, 410);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(252, 22);
            this.pictureBox4.TabIndex = 1064;
            this.pictureBox4.TabStop = false;
            // 
            // txtMotivoBloqueio
            // 
            this.txtMotivoBloqueio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMotivoBloqueio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMotivoBloqueio.ForeColor = System.Drawing.Color.Navy;
            this.txtMotivoBloqueio.Location = new System.Drawing.Point(4, 25);
            this.txtMotivoBloqueio.MaxLength = 1000;
            this.txtMotivoBloqueio.Multiline = true;
            this.txtMotivoBloqueio.Name = "txtMotivoBloqueio";
            this.txtMotivoBloqueio.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMotivoBloqueio.Size = new System.Drawing.Size(409, 107);
            this.txtMotivoBloqueio.TabIndex = 41;
            this.toolTip1.SetToolTip(this.txtMotivoBloqueio, "Motivo pelo qual o cliente foi bloqueado");
            // 
            // ckBloqueio
            // 
            this.ckBloqueio.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckBloqueio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckBloqueio.ForeColor = System.Drawing.Color.White;
            this.ckBloqueio.Location = new System.Drawing.Point(10, 2);
            this.ckBloqueio.Name = "ckBloqueio";
            this.ckBloqueio.Size = new System.Drawing.Size(101, 17);
            this.ckBloqueio.TabIndex = 40;
            this.ckBloqueio.Text = "Bloqueado";
            this.toolTip1.SetToolTip(this.ckBloqueio, "Se o cliente estiver bloqueado, ele não poderá fazer mais fazer pedidos.");
            this.ckBloqueio.UseVisualStyleBackColor = false;
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.DodgerBlue;
            this.label42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label42.Location = new System.Drawing.Point(0, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(419, 21);
            this.label42.TabIndex = 194;
            this.label42.Text = "Motivo do Bloqueio";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // painel_com_bordas2
            // 
            this.painel_com_bordas2.Arredondamento_borda = 10;
            this.painel_com_bordas2.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas2.Controls.Add(this.pictureBox3);
            this.painel_com_bordas2.Controls.Add(this.label45);
            this.painel_com_bordas2.Controls.Add(this.label21);
            this.painel_com_bordas2.Controls.Add(this.txtObservacao);
            this.painel_com_bordas2.Controls.Add(this.txtObservacao2);
            this.painel_com_bordas2.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas2.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas2.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas2.largura_borda = 1;
            this.painel_com_bordas2.Location = new System.Drawing.Point(1, 267);
            this.painel_com_bordas2.Name = "painel_com_bordas2";
            this.painel_com_bordas2.Size = new System.Drawing.Size(801, 124);
            this.painel_com_bordas2.TabIndex = 4005;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox3.Location = new System.Drawing.Point(0, 410);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(252, 22);
            this.pictureBox3.TabIndex = 1064;
            this.pictureBox3.TabStop = false;
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.DodgerBlue;
            this.label45.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.White;
            this.label45.Location = new System.Drawing.Point(-1, 5);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(402, 16);
            this.label45.TabIndex = 204;
            this.label45.Text = "Observações";
            this.label45.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.DodgerBlue;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(402, 5);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(399, 16);
            this.label21.TabIndex = 20;
            this.label21.Text = "Observações 2";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtObservacao
            // 
            this.txtObservacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtObservacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObservacao.ForeColor = System.Drawing.Color.Navy;
            this.txtObservacao.Location = new System.Drawing.Point(4, 20);
            this.txtObservacao.MaxLength = 500;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(397, 98);
            this.txtObservacao.TabIndex = 43;
            this.toolTip1.SetToolTip(this.txtObservacao, "Observações Principais");
            // 
            // txtObservacao2
            // 
            this.txtObservacao2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtObservacao2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObservacao2.ForeColor = System.Drawing.Color.Navy;
            this.txtObservacao2.Location = new System.Drawing.Point(402, 20);
            this.txtObservacao2.MaxLength = 500;
            this.txtObservacao2.Multiline = true;
            this.txtObservacao2.Name = "txtObservacao2";
            this.txtObservacao2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao2.Size = new System.Drawing.Size(396, 98);
            this.txtObservacao2.TabIndex = 44;
            this.toolTip1.SetToolTip(this.txtObservacao2, "Outras Observações");
            // 
            // cbContribuinteICMS
            // 
            this.cbContribuinteICMS.BackColor = System.Drawing.Color.Gainsboro;
            this.cbContribuinteICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContribuinteICMS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbContribuinteICMS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbContribuinteICMS.ForeColor = System.Drawing.Color.Navy;
            this.cbContribuinteICMS.FormattingEnabled = true;
            this.cbContribuinteICMS.Items.AddRange(new object[] {
            "1 - Contribuinte",
            "2 -  Isento",
            "9 - Não Contribuinte"});
            this.cbContribuinteICMS.Location = new System.Drawing.Point(15, 188);
            this.cbContribuinteICMS.Name = "cbContribuinteICMS";
            this.cbContribuinteICMS.Size = new System.Drawing.Size(260, 21);
            this.cbContribuinteICMS.TabIndex = 1007;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label47.Location = new System.Drawing.Point(12, 172);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(87, 13);
            this.label47.TabIndex = 1008;
            this.label47.Text = "Contribuinte";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbRegras
            // 
            this.cbRegras.BackColor = System.Drawing.Color.Gainsboro;
            this.cbRegras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRegras.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRegras.ForeColor = System.Drawing.Color.Navy;
            this.cbRegras.FormattingEnabled = true;
            this.cbRegras.Location = new System.Drawing.Point(658, 20);
            this.cbRegras.Name = "cbRegras";
            this.cbRegras.Size = new System.Drawing.Size(135, 21);
            this.cbRegras.TabIndex = 1005;
            this.toolTip1.SetToolTip(this.cbRegras, "Regra padrão da Nota");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(658, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 13);
            this.label9.TabIndex = 1006;
            this.label9.Text = "Regra da Nota";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cbPlanoPadrao
            // 
            this.cbPlanoPadrao.BackColor = System.Drawing.Color.Gainsboro;
            this.cbPlanoPadrao.DataSource = this.dtPlano;
            this.cbPlanoPadrao.DisplayMember = "dias";
            this.cbPlanoPadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlanoPadrao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPlanoPadrao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPlanoPadrao.ForeColor = System.Drawing.Color.Navy;
            this.cbPlanoPadrao.FormattingEnabled = true;
            this.cbPlanoPadrao.Location = new System.Drawing.Point(499, 20);
            this.cbPlanoPadrao.Name = "cbPlanoPadrao";
            this.cbPlanoPadrao.Size = new System.Drawing.Size(144, 21);
            this.cbPlanoPadrao.TabIndex = 38;
            this.toolTip1.SetToolTip(this.cbPlanoPadrao, "Plano de Pagamento padrão vinculado no financeiro");
            this.cbPlanoPadrao.ValueMember = "record_id";
            // 
            // txtCfo
            // 
            this.txtCfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCfo.ForeColor = System.Drawing.Color.Navy;
            this.txtCfo.Location = new System.Drawing.Point(333, 188);
            this.txtCfo.Mask = "0000";
            this.txtCfo.Name = "txtCfo";
            this.txtCfo.Size = new System.Drawing.Size(41, 21);
            this.txtCfo.TabIndex = 33;
            this.toolTip1.SetToolTip(this.txtCfo, "Quando houver um CFOP selecionado, ao emitir um pedido, o cliente selecionado ser" +
        "á atribuído este CFOP para todos os produtos do pedido.");
            // 
            // txtPercComissao
            // 
            this.txtPercComissao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercComissao.casas_decimais_manual = false;
            this.txtPercComissao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercComissao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPercComissao.Location = new System.Drawing.Point(383, 20);
            this.txtPercComissao.MaxLength = 6;
            this.txtPercComissao.Name = "txtPercComissao";
            this.txtPercComissao.numero_casas_decimais_manual = 2;
            this.txtPercComissao.Size = new System.Drawing.Size(101, 21);
            this.txtPercComissao.TabIndex = 37;
            this.txtPercComissao.Text = "0,00";
            this.txtPercComissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtPercComissao, "Se for um vendedor, selecione o percentual de comissão.");
            // 
            // cbTransportadoraPadrao
            // 
            this.cbTransportadoraPadrao.BackColor = System.Drawing.Color.Gainsboro;
            this.cbTransportadoraPadrao.DataSource = this.dtTransportadora;
            this.cbTransportadoraPadrao.DisplayMember = "nome";
            this.cbTransportadoraPadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTransportadoraPadrao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTransportadoraPadrao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTransportadoraPadrao.ForeColor = System.Drawing.Color.Navy;
            this.cbTransportadoraPadrao.FormattingEnabled = true;
            this.cbTransportadoraPadrao.Location = new System.Drawing.Point(9, 65);
            this.cbTransportadoraPadrao.Name = "cbTransportadoraPadrao";
            this.cbTransportadoraPadrao.Size = new System.Drawing.Size(359, 21);
            this.cbTransportadoraPadrao.TabIndex = 35;
            this.toolTip1.SetToolTip(this.cbTransportadoraPadrao, "Selecione a Transportadora padrão que será utilizada para emitir a nota.");
            this.cbTransportadoraPadrao.ValueMember = "record_id";
            // 
            // cbVendedor
            // 
            this.cbVendedor.BackColor = System.Drawing.Color.Gainsboro;
            this.cbVendedor.DataSource = this.dtVendedor;
            this.cbVendedor.DisplayMember = "nome";
            this.cbVendedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVendedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVendedor.ForeColor = System.Drawing.Color.Navy;
            this.cbVendedor.FormattingEnabled = true;
            this.cbVendedor.Location = new System.Drawing.Point(9, 20);
            this.cbVendedor.Name = "cbVendedor";
            this.cbVendedor.Size = new System.Drawing.Size(359, 21);
            this.cbVendedor.TabIndex = 36;
            this.toolTip1.SetToolTip(this.cbVendedor, "Vendedor padrão da Empresa");
            this.cbVendedor.ValueMember = "numero";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label38.Location = new System.Drawing.Point(277, 130);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(92, 13);
            this.label38.TabIndex = 82;
            this.label38.Text = "Tabela Preço";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label37.Location = new System.Drawing.Point(333, 173);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(40, 13);
            this.label37.TabIndex = 81;
            this.label37.Text = "CFOP";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label41.Location = new System.Drawing.Point(9, 4);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(119, 13);
            this.label41.TabIndex = 88;
            this.label41.Text = "Vendedor padrão";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label41.Click += new System.EventHandler(this.label41_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label40.Location = new System.Drawing.Point(500, 4);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(134, 13);
            this.label40.TabIndex = 86;
            this.label40.Text = "Plano pagto padrão";
            this.label40.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label39.Location = new System.Drawing.Point(9, 48);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(159, 13);
            this.label39.TabIndex = 87;
            this.label39.Text = "Transportadora padrão";
            this.label39.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label43.Location = new System.Drawing.Point(143, 131);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(118, 13);
            this.label43.TabIndex = 196;
            this.label43.Text = "Limite de Crédito";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(12, 130);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(115, 13);
            this.label31.TabIndex = 198;
            this.label31.Text = "Auxiliar Contábil";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label44.Location = new System.Drawing.Point(384, 4);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(87, 13);
            this.label44.TabIndex = 200;
            this.label44.Text = "% Comissão";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label49.Location = new System.Drawing.Point(627, 187);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(52, 13);
            this.label49.TabIndex = 4015;
            this.label49.Text = "RNTRC:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnCPF
            // 
            this.pnCPF.Controls.Add(this.txtCnh);
            this.pnCPF.Controls.Add(this.label48);
            this.pnCPF.Controls.Add(this.label3);
            this.pnCPF.Controls.Add(this.txtCRC);
            this.pnCPF.Controls.Add(this.label46);
            this.pnCPF.Controls.Add(this.txtRg);
            this.pnCPF.Controls.Add(this.txtNascimento);
            this.pnCPF.Controls.Add(this.txtInsricaoProdRural);
            this.pnCPF.Controls.Add(this.txtCarteira);
            this.pnCPF.Controls.Add(this.label33);
            this.pnCPF.Controls.Add(this.lblIProdRual);
            this.pnCPF.Controls.Add(this.label28);
            this.pnCPF.Controls.Add(this.label30);
            this.pnCPF.Location = new System.Drawing.Point(1, 6);
            this.pnCPF.Name = "pnCPF";
            this.pnCPF.Size = new System.Drawing.Size(802, 67);
            this.pnCPF.TabIndex = 1;
            this.pnCPF.Visible = false;
            this.pnCPF.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
            // 
            // txtCnh
            // 
            this.txtCnh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCnh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCnh.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCnh.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCnh.ForeColor = System.Drawing.Color.Navy;
            this.txtCnh.Location = new System.Drawing.Point(683, 41);
            this.txtCnh.MaxLength = 11;
            this.txtCnh.Name = "txtCnh";
            this.txtCnh.Size = new System.Drawing.Size(107, 21);
            this.txtCnh.TabIndex = 270;
            this.toolTip1.SetToolTip(this.txtCnh, "Nº de Registro da Carteira Nacional de Habilitação");
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label48.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label48.Location = new System.Drawing.Point(680, 25);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(111, 13);
            this.label48.TabIndex = 269;
            this.label48.Text = "Nº Registro CNH";
            this.label48.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(802, 16);
            this.label3.TabIndex = 20;
            this.label3.Text = "Outros Dados -Pessoa Física";
            // 
            // txtCRC
            // 
            this.txtCRC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCRC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCRC.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCRC.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCRC.ForeColor = System.Drawing.Color.Navy;
            this.txtCRC.Location = new System.Drawing.Point(557, 41);
            this.txtCRC.MaxLength = 50;
            this.txtCRC.Name = "txtCRC";
            this.txtCRC.Size = new System.Drawing.Size(120, 21);
            this.txtCRC.TabIndex = 268;
            this.toolTip1.SetToolTip(this.txtCRC, "CRC do Contador da Empresa");
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label46.Location = new System.Drawing.Point(557, 25);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(102, 13);
            this.label46.TabIndex = 267;
            this.label46.Text = "CRC(Contador)";
            this.label46.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRg
            // 
            this.txtRg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRg.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRg.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtRg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRg.ForeColor = System.Drawing.Color.Navy;
            this.txtRg.Location = new System.Drawing.Point(157, 39);
            this.txtRg.MaxLength = 15;
            this.txtRg.Name = "txtRg";
            this.txtRg.Size = new System.Drawing.Size(144, 21);
            this.txtRg.TabIndex = 51;
            this.toolTip1.SetToolTip(this.txtRg, "Número do Registro Geral");
            // 
            // txtNascimento
            // 
            this.txtNascimento.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtNascimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNascimento.ForeColor = System.Drawing.Color.Navy;
            this.txtNascimento.Location = new System.Drawing.Point(308, 39);
            this.txtNascimento.Mask = "00/00/0000";
            this.txtNascimento.Name = "txtNascimento";
            this.txtNascimento.Prench_obrigatorio = false;
            this.txtNascimento.Size = new System.Drawing.Size(100, 21);
            this.txtNascimento.TabIndex = 59;
            this.toolTip1.SetToolTip(this.txtNascimento, "Data de Nascimento");
            this.txtNascimento.Valor = "A";
            this.txtNascimento.TextChanged += new System.EventHandler(this.txtNascimento_TextChanged);
            // 
            // txtInsricaoProdRural
            // 
            this.txtInsricaoProdRural.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsricaoProdRural.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtInsricaoProdRural.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInsricaoProdRural.ForeColor = System.Drawing.Color.Navy;
            this.txtInsricaoProdRural.Location = new System.Drawing.Point(414, 40);
            this.txtInsricaoProdRural.Mask = "0000000000000";
            this.txtInsricaoProdRural.Name = "txtInsricaoProdRural";
            this.txtInsricaoProdRural.Prench_obrigatorio = false;
            this.txtInsricaoProdRural.Size = new System.Drawing.Size(137, 21);
            this.txtInsricaoProdRural.TabIndex = 60;
            this.toolTip1.SetToolTip(this.txtInsricaoProdRural, "Inscrição Estadual do Produtor Rural");
            this.txtInsricaoProdRural.Valor = "A";
            // 
            // txtCarteira
            // 
            this.txtCarteira.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCarteira.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCarteira.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarteira.ForeColor = System.Drawing.Color.Navy;
            this.txtCarteira.Location = new System.Drawing.Point(7, 39);
            this.txtCarteira.MaxLength = 20;
            this.txtCarteira.Name = "txtCarteira";
            this.txtCarteira.Size = new System.Drawing.Size(144, 21);
            this.txtCarteira.TabIndex = 48;
            this.toolTip1.SetToolTip(this.txtCarteira, "Número da Carteira Profissional");
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label33.Location = new System.Drawing.Point(307, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(83, 13);
            this.label33.TabIndex = 61;
            this.label33.Text = "Nascimento";
            this.label33.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblIProdRual
            // 
            this.lblIProdRual.AutoSize = true;
            this.lblIProdRual.BackColor = System.Drawing.Color.Transparent;
            this.lblIProdRual.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIProdRual.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblIProdRual.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblIProdRual.Location = new System.Drawing.Point(411, 24);
            this.lblIProdRual.Name = "lblIProdRual";
            this.lblIProdRual.Size = new System.Drawing.Size(140, 13);
            this.lblIProdRual.TabIndex = 62;
            this.lblIProdRual.Text = "I. E.(Produtor Rural)";
            this.lblIProdRual.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label28.Location = new System.Drawing.Point(157, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(99, 13);
            this.label28.TabIndex = 53;
            this.label28.Text = "Número do RG";
            this.label28.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label30.Location = new System.Drawing.Point(6, 24);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(141, 13);
            this.label30.TabIndex = 50;
            this.label30.Text = "Carteira Profissional";
            this.label30.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cbPorteEmpresa
            // 
            this.cbPorteEmpresa.DataSource = this.bsPorteEmpresa;
            this.cbPorteEmpresa.DisplayMember = "descricao";
            this.cbPorteEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPorteEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPorteEmpresa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPorteEmpresa.ForeColor = System.Drawing.Color.Navy;
            this.cbPorteEmpresa.FormattingEnabled = true;
            this.cbPorteEmpresa.Location = new System.Drawing.Point(672, 38);
            this.cbPorteEmpresa.Name = "cbPorteEmpresa";
            this.cbPorteEmpresa.Size = new System.Drawing.Size(130, 21);
            this.cbPorteEmpresa.TabIndex = 10;
            this.toolTip1.SetToolTip(this.cbPorteEmpresa, "Selecionar o Porte da Empresa");
            this.cbPorteEmpresa.ValueMember = "item";
            this.bsPorteEmpresa.DataSource = this.ds;
            this.bsPorteEmpresa.DataMember = "dtPorteEmpresa";
            // 
            // pnCNPJ
            // 
            this.pnCNPJ.Controls.Add(this.label34);
            this.pnCNPJ.Controls.Add(this.txtSuframa);
            this.pnCNPJ.Controls.Add(this.txtCnaeFiscal);
            this.pnCNPJ.Controls.Add(this.btnLocalizaCNAE);
            this.pnCNPJ.Controls.Add(this.txtFantasia);
            this.pnCNPJ.Controls.Add(this.txtInscricaoEstadual);
            this.pnCNPJ.Controls.Add(this.txtInscricaoMunicipal);
            this.pnCNPJ.Controls.Add(this.cbPorteEmpresa);
            this.pnCNPJ.Controls.Add(this.label22);
            this.pnCNPJ.Controls.Add(this.label23);
            this.pnCNPJ.Controls.Add(this.label25);
            this.pnCNPJ.Controls.Add(this.lblFantasia);
            this.pnCNPJ.Controls.Add(this.label26);
            this.pnCNPJ.Controls.Add(this.label27);
            this.pnCNPJ.Controls.Add(this.btnPesquisaSuframa);
            this.pnCNPJ.Location = new System.Drawing.Point(3, 6);
            this.pnCNPJ.Name = "pnCNPJ";
            this.pnCNPJ.Size = new System.Drawing.Size(816, 67);
            this.pnCNPJ.TabIndex = 4;
            this.pnCNPJ.TabStop = true;
            this.pnCNPJ.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.DodgerBlue;
            this.label34.Dock = System.Windows.Forms.DockStyle.Top;
            this.label34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(0, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(816, 16);
            this.label34.TabIndex = 20;
            this.label34.Text = "Outros Dados - Pessoa Jurídica";
            // 
            // txtSuframa
            // 
            this.txtSuframa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSuframa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuframa.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtSuframa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSuframa.ForeColor = System.Drawing.Color.Navy;
            this.txtSuframa.Location = new System.Drawing.Point(550, 38);
            this.txtSuframa.MaxLength = 9;
            this.txtSuframa.Name = "txtSuframa";
            this.txtSuframa.Size = new System.Drawing.Size(83, 21);
            this.txtSuframa.TabIndex = 9;
            this.txtSuframa.Tipo = Meus_Controles.TextBox_global.TipoValida.tiposoNumeros;
            this.toolTip1.SetToolTip(this.txtSuframa, "Inserir o SUFRAMA(Superintendência da Zona Franca de Manaus)");
            // 
            // txtCnaeFiscal
            // 
            this.txtCnaeFiscal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCnaeFiscal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCnaeFiscal.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCnaeFiscal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCnaeFiscal.ForeColor = System.Drawing.Color.Navy;
            this.txtCnaeFiscal.Location = new System.Drawing.Point(449, 38);
            this.txtCnaeFiscal.MaxLength = 7;
            this.txtCnaeFiscal.Name = "txtCnaeFiscal";
            this.txtCnaeFiscal.Size = new System.Drawing.Size(62, 21);
            this.txtCnaeFiscal.TabIndex = 8;
            this.txtCnaeFiscal.Tipo = Meus_Controles.TextBox_global.TipoValida.tiposoNumeros;
            this.toolTip1.SetToolTip(this.txtCnaeFiscal, "CNAE Fiscal - Classificação Nacional de Atividades Econômicas");
            // 
            // btnLocalizaCNAE
            // 
            this.btnLocalizaCNAE.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnLocalizaCNAE.BackColor = System.Drawing.Color.Transparent;
            this.btnLocalizaCNAE.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocalizaCNAE.Image = ((System.Drawing.Image)(resources.GetObject("btnLocalizaCNAE.Image")));
            this.btnLocalizaCNAE.Location = new System.Drawing.Point(517, 35);
            this.btnLocalizaCNAE.Name = "btnLocalizaCNAE";
            this.btnLocalizaCNAE.PressedButton = false;
            this.btnLocalizaCNAE.Size = new System.Drawing.Size(30, 25);
            this.btnLocalizaCNAE.TabIndex = 1001;
            this.btnLocalizaCNAE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.btnLocalizaCNAE, "Abre o Site do IBGE para pesquisar o CNAE");
            this.btnLocalizaCNAE.Click += new System.EventHandler(this.btnLocalizaCNAE_Click);
            // 
            // txtInscricaoEstadual
            // 
            this.txtInscricaoEstadual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInscricaoEstadual.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInscricaoEstadual.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtInscricaoEstadual.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInscricaoEstadual.ForeColor = System.Drawing.Color.Navy;
            this.txtInscricaoEstadual.Location = new System.Drawing.Point(181, 39);
            this.txtInscricaoEstadual.MaxLength = 18;
            this.txtInscricaoEstadual.Name = "txtInscricaoEstadual";
            this.txtInscricaoEstadual.Size = new System.Drawing.Size(128, 21);
            this.txtInscricaoEstadual.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtInscricaoEstadual, "Inscrição Estadual");
            this.txtInscricaoEstadual.Enter += new System.EventHandler(this.txtInscricaoEstadual_Enter);
            this.txtInscricaoEstadual.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInscricaoEstadual_KeyUp);
            // 
            // txtInscricaoMunicipal
            // 
            this.txtInscricaoMunicipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInscricaoMunicipal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInscricaoMunicipal.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtInscricaoMunicipal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInscricaoMunicipal.ForeColor = System.Drawing.Color.Navy;
            this.txtInscricaoMunicipal.Location = new System.Drawing.Point(315, 39);
            this.txtInscricaoMunicipal.MaxLength = 15;
            this.txtInscricaoMunicipal.Name = "txtInscricaoMunicipal";
            this.txtInscricaoMunicipal.Size = new System.Drawing.Size(128, 21);
            this.txtInscricaoMunicipal.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtInscricaoMunicipal, "Inscrição Municipal");
            this.txtInscricaoMunicipal.Enter += new System.EventHandler(this.txtInscricaoEstadual_Enter);
            this.txtInscricaoMunicipal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInscricaoMunicipal_KeyUp);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(178, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(128, 13);
            this.label22.TabIndex = 256;
            this.label22.Text = "Inscrição Estadual";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(312, 23);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(133, 13);
            this.label23.TabIndex = 257;
            this.label23.Text = "Inscrição Municipal";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(550, 23);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(68, 13);
            this.label25.TabIndex = 263;
            this.label25.Text = "SUFRAMA";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
