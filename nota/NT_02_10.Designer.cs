using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using Mestre;
using Meus_Controles;
using Ionic.Zip;
using nota;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace nota
{
    public partial class Nt_02_10:Form_pai2
    {

        private void InitializeComponentPart2()
        {
              var resources = new System.ComponentModel.ComponentResourceManager(typeof(Nt_02_10));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // cbCorDenatran
            // 
            this.cbCorDenatran.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCorDenatran.ForeColor = System.Drawing.Color.Navy;
            this.cbCorDenatran.FormattingEnabled = true;
            this.cbCorDenatran.Items.AddRange(new object[] {
            "01-AMARELO",
            "02-AZUL",
            "03-BEGE",
            "04-BRANCA",
            "05-CINZA",
            "06-DOURADA",
            "07-GRENA",
            "08-LARANJA",
            "09-MARROM",
            "10-PRATA",
            "11-PRETA",
            "12-ROSA",
            "13-ROXA",
            "14-VERDE",
            "15-VERMELHA",
            "16-FANTASIA"});
            this.cbCorDenatran.Location = new System.Drawing.Point(567, 132);
            this.cbCorDenatran.Name = "cbCorDenatran";
            this.cbCorDenatran.Size = new System.Drawing.Size(252, 21);
            this.cbCorDenatran.TabIndex = 258;
            // 
            // txtDescCorDenatram
            // 
            this.txtDescCorDenatram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescCorDenatram.CharacterCasing = CharacterCasing.Upper;
            this.txtDescCorDenatram.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDescCorDenatram.ForeColor = System.Drawing.Color.Navy;
            this.txtDescCorDenatram.Location = new System.Drawing.Point(109, 133);
            this.txtDescCorDenatram.MaxLength = 40;
            this.txtDescCorDenatram.Name = "txtDescCorDenatram";
            this.txtDescCorDenatram.Size = new System.Drawing.Size(164, 20);
            this.txtDescCorDenatram.TabIndex = 244;
            // 
            // txtCodCor
            // 
            this.txtCodCor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodCor.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCodCor.ForeColor = System.Drawing.Color.Navy;
            this.txtCodCor.Location = new System.Drawing.Point(19, 133);
            this.txtCodCor.MaxLength = 4;
            this.txtCodCor.Name = "txtCodCor";
            this.txtCodCor.Size = new System.Drawing.Size(79, 20);
            this.txtCodCor.TabIndex = 243;
            // 
            // cbEspecie
            // 
            this.cbEspecie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cbEspecie.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEspecie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEspecie.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbEspecie.ForeColor = System.Drawing.Color.Navy;
            this.cbEspecie.FormattingEnabled = true;
            this.cbEspecie.Items.AddRange(new object[] {
            "1-PASSAGEIRO",
            "2-CARGA",
            "3-MISTO",
            "4-CORRIDA",
            "5-TRAÇÃO",
            "6-ESPECIAL"});
            this.cbEspecie.Location = new System.Drawing.Point(567, 31);
            this.cbEspecie.Name = "cbEspecie";
            this.cbEspecie.Size = new System.Drawing.Size(252, 21);
            this.cbEspecie.TabIndex = 256;
            // 
            // cbTipoCombustivel
            // 
            this.cbTipoCombustivel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cbTipoCombustivel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTipoCombustivel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoCombustivel.ForeColor = System.Drawing.Color.Navy;
            this.cbTipoCombustivel.FormattingEnabled = true;
            this.cbTipoCombustivel.Items.AddRange(new object[] {
            "01-ÁLCOOL",
            "02-GASOLINA",
            "03-DIESEL",
            "16-ÁLCOOL/GASOLINA",
            "17-GASOLINA/ÁLCOOL/GNV",
            "18-GASOLINA/ELÉTRICO"});
            this.cbTipoCombustivel.Location = new System.Drawing.Point(292, 31);
            this.cbTipoCombustivel.Name = "cbTipoCombustivel";
            this.cbTipoCombustivel.Size = new System.Drawing.Size(252, 21);
            this.cbTipoCombustivel.TabIndex = 250;
            // 
            // cbTipoOperacao
            // 
            this.cbTipoOperacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cbTipoOperacao.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTipoOperacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoOperacao.ForeColor = System.Drawing.Color.Navy;
            this.cbTipoOperacao.FormattingEnabled = true;
            this.cbTipoOperacao.Items.AddRange(new object[] {
            "1 – VENDA CONCESSIONÁRIA",
            "2 – FATURAMENTO PARA CONSUMIDOR FINAL",
            "3 – VENDA DIRETA PARA GRANDES CONSUMIDORES (frotista, governo,...)",
            "0 – OUTROS"});
            this.cbTipoOperacao.Location = new System.Drawing.Point(19, 31);
            this.cbTipoOperacao.Name = "cbTipoOperacao";
            this.cbTipoOperacao.Size = new System.Drawing.Size(252, 21);
            this.cbTipoOperacao.TabIndex = 241;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label22.Location = new System.Drawing.Point(567, 316);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(136, 13);
            this.label22.TabIndex = 287;
            this.label22.Text = "Código Marca Modelo*";
            // 
            // txtMarcaModelo
            // 
            this.txtMarcaModelo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMarcaModelo.Font = new System.Drawing.Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMarcaModelo.ForeColor = System.Drawing.Color.Navy;
            this.txtMarcaModelo.Location = new System.Drawing.Point(567, 337);
            this.txtMarcaModelo.MaxLength = 6;
            this.txtMarcaModelo.Name = "txtMarcaModelo";
            this.txtMarcaModelo.Size = new System.Drawing.Size(136, 20);
            this.txtMarcaModelo.TabIndex = 286;
            this.txtMarcaModelo.Tipo = TextBox_global.TipoValida.Texto;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label21.Location = new System.Drawing.Point(567, 268);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(67, 13);
            this.label21.TabIndex = 284;
            this.label21.Text = "Restrição*";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label20.Location = new System.Drawing.Point(567, 217);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(194, 13);
            this.label20.TabIndex = 283;
            this.label20.Text = "Capacidade máxima de lotação*";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label19.Location = new System.Drawing.Point(567, 117);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(101, 13);
            this.label19.TabIndex = 282;
            this.label19.Text = "Cor DENATRAN*";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label18.Location = new System.Drawing.Point(567, 167);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(129, 13);
            this.label18.TabIndex = 281;
            this.label18.Text = "Condição do Veículo*";
            // 
            // cbCondicaoVIN
            // 
            this.cbCondicaoVIN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cbCondicaoVIN.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCondicaoVIN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCondicaoVIN.ForeColor = System.Drawing.Color.Navy;
            this.cbCondicaoVIN.FormattingEnabled = true;
            this.cbCondicaoVIN.Items.AddRange(new object[] {
            "R-REMARCADO",
            "N-NORMAL"});
            this.cbCondicaoVIN.Location = new System.Drawing.Point(567, 84);
            this.cbCondicaoVIN.Name = "cbCondicaoVIN";
            this.cbCondicaoVIN.Size = new System.Drawing.Size(252, 21);
            this.cbCondicaoVIN.TabIndex = 257;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label17.Location = new System.Drawing.Point(567, 65);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 13);
            this.label17.TabIndex = 280;
            this.label17.Text = "Condição do VIN*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label16.Location = new System.Drawing.Point(567, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(119, 13);
            this.label16.TabIndex = 279;
            this.label16.Text = "Espécie de Veículo*";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label15.Location = new System.Drawing.Point(292, 268);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 13);
            this.label15.TabIndex = 278;
            this.label15.Text = "Tipo de Veículo*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label14.Location = new System.Drawing.Point(450, 167);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.TabIndex = 277;
            this.label14.Text = "Tipo de Pintura*";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label13.Location = new System.Drawing.Point(441, 217);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 13);
            this.label13.TabIndex = 276;
            this.label13.Text = "Ano Fabricação*";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label12.Location = new System.Drawing.Point(292, 217);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(144, 13);
            this.label12.TabIndex = 275;
            this.label12.Text = "Ano Modelo Fabricação*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label11.Location = new System.Drawing.Point(292, 167);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(155, 13);
            this.label11.TabIndex = 274;
            this.label11.Text = "Distância entre Eixos(m)*";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(292, 117);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(203, 13);
            this.label10.TabIndex = 273;
            this.label10.Text = "Capacidade Máxima de Tração(t)*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(292, 65);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 13);
            this.label9.TabIndex = 272;
            this.label9.Text = "Número do Motor*";
            // 
            // txtNumeroMotor
            // 
            this.txtNumeroMotor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumeroMotor.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroMotor.ForeColor = System.Drawing.Color.Navy;
            this.txtNumeroMotor.Location = new System.Drawing.Point(292, 84);
            this.txtNumeroMotor.MaxLength = 21;
            this.txtNumeroMotor.Name = "txtNumeroMotor";
            this.txtNumeroMotor.Size = new System.Drawing.Size(252, 21);
            this.txtNumeroMotor.TabIndex = 251;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(19, 268);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 13);
            this.label8.TabIndex = 271;
            this.label8.Text = "Serial (série)*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(292, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 13);
            this.label7.TabIndex = 270;
            this.label7.Text = "Tipo de Combustível*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(157, 217);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 269;
            this.label6.Text = "Peso Bruto(t)*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(19, 217);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 13);
            this.label5.TabIndex = 268;
            this.label5.Text = "Peso Líquido(t)*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(157, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 267;
            this.label4.Text = "Cilindradas cm3*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(109, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 266;
            this.label3.Text = "Desc. Cor*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(19, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 13);
            this.label2.TabIndex = 265;
            this.label2.Text = "Potência Motor (CV)*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(19, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 264;
            this.label1.Text = "Cód Cor*";
            // 
            // Chassi
            // 
            this.Chassi.AutoSize = true;
            this.Chassi.BackColor = System.Drawing.Color.Transparent;
            this.Chassi.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Chassi.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Chassi.Location = new System.Drawing.Point(19, 65);
            this.Chassi.Name = "Chassi";
            this.Chassi.Size = new System.Drawing.Size(114, 13);
            this.Chassi.TabIndex = 263;
            this.Chassi.Text = "Chassi do Veículo*";
            // 
            // label_X
            // 
            this.label_X.AutoSize = true;
            this.label_X.BackColor = System.Drawing.Color.Transparent;
            this.label_X.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_X.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_X.Location = new System.Drawing.Point(19, 15);
            this.label_X.Name = "label_X";
            this.label_X.Size = new System.Drawing.Size(115, 13);
            this.label_X.TabIndex = 262;
            this.label_X.Text = "Tipo da Operação*";
            // 
            // txtChassi
            // 
            this.txtChassi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChassi.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtChassi.ForeColor = System.Drawing.Color.Navy;
            this.txtChassi.Location = new System.Drawing.Point(19, 84);
            this.txtChassi.MaxLength = 17;
            this.txtChassi.Name = "txtChassi";
            this.txtChassi.Size = new System.Drawing.Size(252, 21);
            this.txtChassi.TabIndex = 242;
            // 
            // tabVeicTransporte
            // 
            this.tabVeicTransporte.BackColor = System.Drawing.Color.White;
            this.tabVeicTransporte.Controls.Add(this.gbLacres);
            this.tabVeicTransporte.Controls.Add(this.gpReboques);
            this.tabVeicTransporte.Controls.Add(this.gbVolumes);
            this.tabVeicTransporte.Controls.Add(this.gbVeicTransp);
            this.tabVeicTransporte.ImageIndex = 1;
            this.tabVeicTransporte.Location = new System.Drawing.Point(4, 26);
            this.tabVeicTransporte.Name = "tabVeicTransporte";
            this.tabVeicTransporte.Size = new System.Drawing.Size(837, 366);
            this.tabVeicTransporte.TabIndex = 3;
            this.tabVeicTransporte.Text = "Veículo Transporte";
            this.tabVeicTransporte.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage_Paint);
            // 
            // gbLacres
            // 
            this.gbLacres.BackgroundColor = System.Drawing.Color.White;
            this.gbLacres.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbLacres.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.gbLacres.BorderColor = System.Drawing.Color.Black;
            this.gbLacres.BorderThickness = 1F;
            this.gbLacres.Controls.Add(this.gridLacres);
            this.gbLacres.Controls.Add(this.btnAddLacre);
            this.gbLacres.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLacres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbLacres.GroupImage = null;
            this.gbLacres.GroupTitle = "Lacres";
            this.gbLacres.Location = new System.Drawing.Point(639, 183);
            this.gbLacres.Name = "gbLacres";
            this.gbLacres.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gbLacres.PaintGroupBox = false;
            this.gbLacres.RoundCorners = 10;
            this.gbLacres.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbLacres.ShadowControl = false;
            this.gbLacres.ShadowThickness = 3;
            this.gbLacres.Size = new System.Drawing.Size(195, 163);
            this.gbLacres.TabIndex = 250;
            // 
            // gridLacres
            // 
            this.gridLacres.AllowUserToAddRows = false;
            this.gridLacres.AllowUserToDeleteRows = false;
            this.gridLacres.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.AliceBlue;
            this.gridLacres.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            this.gridLacres.AutoGenerateColumns = false;
            this.gridLacres.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridLacres.BackgroundColor = System.Drawing.Color.White;
            this.gridLacres.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridLacres.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridLacres.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridLacres.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridLacres.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.gridLacres.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLacres.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn4,
            this.itemDataGridViewTextBoxColumn3,
            this.nLacreDataGridViewTextBoxColumn});
            this.gridLacres.DataSource = this.bsLacres;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridLacres.DefaultCellStyle = dataGridViewCellStyle20;
            this.gridLacres.EnableHeadersVisualStyles = false;
            this.gridLacres.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridLacres.Location = new System.Drawing.Point(11, 32);
            this.gridLacres.Name = "gridLacres";
            this.gridLacres.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridLacres.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridLacres.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.gridLacres.RowHeadersWidth = 23;
            this.gridLacres.Size = new System.Drawing.Size(179, 120);
            this.gridLacres.TabIndex = 246;
            this.gridLacres.texto_maiusculo = true;
            this.gridLacres.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLacres_CellClick);
            this.gridLacres.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.FillWeight = 20F;
            this.dataGridViewImageColumn4.HeaderText = "";
            this.dataGridViewImageColumn4.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn4.Image")));
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // itemDataGridViewTextBoxColumn3
            // 
            this.itemDataGridViewTextBoxColumn3.DataPropertyName = "item";
            this.itemDataGridViewTextBoxColumn3.HeaderText = "item";
            this.itemDataGridViewTextBoxColumn3.Name = "itemDataGridViewTextBoxColumn3";
            this.itemDataGridViewTextBoxColumn3.Visible = false;
            // 
            // nLacreDataGridViewTextBoxColumn
            // 
            this.nLacreDataGridViewTextBoxColumn.DataPropertyName = "nLacre";
            this.nLacreDataGridViewTextBoxColumn.HeaderText = "Lacre";
            this.nLacreDataGridViewTextBoxColumn.MaxInputLength = 60;
            this.nLacreDataGridViewTextBoxColumn.Name = "nLacreDataGridViewTextBoxColumn";
            // 
            // bsLacres
            // 
            this.bsLacres.DataMember = "dtLacre";
            this.bsLacres.DataSource = this.dsManual;
            // 
            // btnAddLacre
            // 
            this.btnAddLacre.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAddLacre.BackColor = System.Drawing.Color.Transparent;
            this.btnAddLacre.Enabled = false;
            this.btnAddLacre.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAddLacre.ForeColor = System.Drawing.Color.Navy;
            this.btnAddLacre.Image = ((System.Drawing.Image)(resources.GetObject("btnAddLacre.Image")));
            this.btnAddLacre.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddLacre.Location = new System.Drawing.Point(76, 11);
            this.btnAddLacre.Name = "btnAddLacre";
            this.btnAddLacre.PressedButton = false;
            this.btnAddLacre.Size = new System.Drawing.Size(114, 18);
            this.btnAddLacre.TabIndex = 245;
            this.btnAddLacre.Text = "Adicionar";
            this.btnAddLacre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddLacre.Click += new System.EventHandler(this.btnAddLacre_Click);
            // 
            // gpReboques
            // 
            this.gpReboques.BackgroundColor = System.Drawing.Color.White;
            this.gpReboques.BackgroundGradientColor = System.Drawing.Color.White;
            this.gpReboques.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.gpReboques.BorderColor = System.Drawing.Color.Black;
            this.gpReboques.BorderThickness = 1F;
            this.gpReboques.Controls.Add(this.btnAddReboque);
            this.gpReboques.Controls.Add(this.gridReboques);
            this.gpReboques.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpReboques.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gpReboques.GroupImage = null;
            this.gpReboques.GroupTitle = "Reboques";
            this.gpReboques.Location = new System.Drawing.Point(362, 3);
            this.gpReboques.Name = "gpReboques";
            this.gpReboques.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gpReboques.PaintGroupBox = false;
            this.gpReboques.RoundCorners = 10;
            this.gpReboques.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpReboques.ShadowControl = false;
            this.gpReboques.ShadowThickness = 3;
            this.gpReboques.Size = new System.Drawing.Size(472, 174);
            this.gpReboques.TabIndex = 249;
            // 
            // btnAddReboque
            // 
            this.btnAddReboque.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAddReboque.BackColor = System.Drawing.Color.Transparent;
            this.btnAddReboque.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAddReboque.ForeColor = System.Drawing.Color.Navy;
            this.btnAddReboque.Image = ((System.Drawing.Image)(resources.GetObject("btnAddReboque.Image")));
            this.btnAddReboque.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddReboque.Location = new System.Drawing.Point(353, 12);
            this.btnAddReboque.Name = "btnAddReboque";
            this.btnAddReboque.PressedButton = false;
            this.btnAddReboque.Size = new System.Drawing.Size(114, 18);
            this.btnAddReboque.TabIndex = 246;
            this.btnAddReboque.Text = "Adicionar";
            this.btnAddReboque.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddReboque.Click += new System.EventHandler(this.btnAddReboque_Click);
            // 
            // gridReboques
            // 
            this.gridReboques.AllowUserToAddRows = false;
            this.gridReboques.AllowUserToDeleteRows = false;
            this.gridReboques.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.AliceBlue;
            this.gridReboques.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle22;
            this.gridReboques.AutoGenerateColumns = false;
            this.gridReboques.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridReboques.BackgroundColor = System.Drawing.Color.White;
            this.gridReboques.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridReboques.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridReboques.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridReboques.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridReboques.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.gridReboques.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridReboques.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn2,
            this.itemDataGridViewTextBoxColumn1,
            this.placaDataGridViewTextBoxColumn1,
            this.uFDataGridViewTextBoxColumn1,
            this.rNTCDataGridViewTextBoxColumn1,
            this.vagaoDataGridViewTextBoxColumn,
            this.balsaDataGridViewTextBoxColumn});
            this.gridReboques.DataSource = this.bsReboque;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridReboques.DefaultCellStyle = dataGridViewCellStyle24;
            this.gridReboques.EnableHeadersVisualStyles = false;
            this.gridReboques.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridReboques.Location = new System.Drawing.Point(4, 32);
            this.gridReboques.Name = "gridReboques";
            this.gridReboques.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridReboques.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridReboques.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.gridReboques.RowHeadersWidth = 23;
            this.gridReboques.Size = new System.Drawing.Size(463, 135);
            this.gridReboques.TabIndex = 245;
            this.gridReboques.texto_maiusculo = true;
            this.gridReboques.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridReboques_CellClick);
            this.gridReboques.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.FillWeight = 23F;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // itemDataGridViewTextBoxColumn1
            // 
            this.itemDataGridViewTextBoxColumn1.DataPropertyName = "item";
            this.itemDataGridViewTextBoxColumn1.HeaderText = "item";
            this.itemDataGridViewTextBoxColumn1.Name = "itemDataGridViewTextBoxColumn1";
            this.itemDataGridViewTextBoxColumn1.Visible = false;
            // 
            // placaDataGridViewTextBoxColumn1
            // 
            this.placaDataGridViewTextBoxColumn1.DataPropertyName = "placa";
            this.placaDataGridViewTextBoxColumn1.HeaderText = "Placa";
            this.placaDataGridViewTextBoxColumn1.MaxInputLength = 7;
            this.placaDataGridViewTextBoxColumn1.Name = "placaDataGridViewTextBoxColumn1";
            // 
            // uFDataGridViewTextBoxColumn1
            // 
            this.uFDataGridViewTextBoxColumn1.DataPropertyName = "UF";
            this.uFDataGridViewTextBoxColumn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uFDataGridViewTextBoxColumn1.HeaderText = "UF";
            this.uFDataGridViewTextBoxColumn1.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO",
            "EX"});
            this.uFDataGridViewTextBoxColumn1.Name = "uFDataGridViewTextBoxColumn1";
            this.uFDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.uFDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // rNTCDataGridViewTextBoxColumn1
            // 
            this.rNTCDataGridViewTextBoxColumn1.DataPropertyName = "RNTC";
            this.rNTCDataGridViewTextBoxColumn1.HeaderText = "RNTC";
            this.rNTCDataGridViewTextBoxColumn1.MaxInputLength = 20;
            this.rNTCDataGridViewTextBoxColumn1.Name = "rNTCDataGridViewTextBoxColumn1";
            // 
            // vagaoDataGridViewTextBoxColumn
            // 
            this.vagaoDataGridViewTextBoxColumn.DataPropertyName = "vagao";
            this.vagaoDataGridViewTextBoxColumn.HeaderText = "Vagão";
            this.vagaoDataGridViewTextBoxColumn.MaxInputLength = 20;
            this.vagaoDataGridViewTextBoxColumn.Name = "vagaoDataGridViewTextBoxColumn";
            // 
            // balsaDataGridViewTextBoxColumn
            // 
            this.balsaDataGridViewTextBoxColumn.DataPropertyName = "balsa";
            this.balsaDataGridViewTextBoxColumn.HeaderText = "Balsa";
            this.balsaDataGridViewTextBoxColumn.MaxInputLength = 20;
            this.balsaDataGridViewTextBoxColumn.Name = "balsaDataGridViewTextBoxColumn";
            // 
            // bsReboque
            // 
            this.bsReboque.DataMember = "dtReboqueTransp";
            this.bsReboque.DataSource = this.dsManual;
            // 
            // gbVolumes
            // 
            this.gbVolumes.BackgroundColor = System.Drawing.Color.White;
            this.gbVolumes.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbVolumes.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.gbVolumes.BorderColor = System.Drawing.Color.Black;
            this.gbVolumes.BorderThickness = 1F;
            this.gbVolumes.Controls.Add(this.gridVolumes);
            this.gbVolumes.Controls.Add(this.btnAddVolume);
            this.gbVolumes.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbVolumes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbVolumes.GroupImage = null;
            this.gbVolumes.GroupTitle = "Volumes";
            this.gbVolumes.Location = new System.Drawing.Point(4, 183);
            this.gbVolumes.Name = "gbVolumes";
            this.gbVolumes.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gbVolumes.PaintGroupBox = false;
            this.gbVolumes.RoundCorners = 10;
            this.gbVolumes.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbVolumes.ShadowControl = false;
            this.gbVolumes.ShadowThickness = 3;
            this.gbVolumes.Size = new System.Drawing.Size(629, 163);
            this.gbVolumes.TabIndex = 248;
            // 
            // gridVolumes
            // 
            this.gridVolumes.AllowUserToAddRows = false;
            this.gridVolumes.AllowUserToDeleteRows = false;
            this.gridVolumes.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.AliceBlue;
            this.gridVolumes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.gridVolumes.AutoGenerateColumns = false;
            this.gridVolumes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridVolumes.BackgroundColor = System.Drawing.Color.White;
            this.gridVolumes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridVolumes.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridVolumes.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridVolumes.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVolumes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.gridVolumes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridVolumes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn3,
            this.qVolDataGridViewTextBoxColumn,
            this.espDataGridViewTextBoxColumn,
            this.marcaDataGridViewTextBoxColumn,
            this.nVolDataGridViewTextBoxColumn,
            this.pesoLDataGridViewTextBoxColumn,
            this.pesoBDataGridViewTextBoxColumn,
            this.itemDataGridViewTextBoxColumn2});
            this.gridVolumes.DataSource = this.bsVolumes;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridVolumes.DefaultCellStyle = dataGridViewCellStyle28;
            this.gridVolumes.EnableHeadersVisualStyles = false;
            this.gridVolumes.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridVolumes.Location = new System.Drawing.Point(4, 32);
            this.gridVolumes.Name = "gridVolumes";
            this.gridVolumes.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridVolumes.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVolumes.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.gridVolumes.RowHeadersWidth = 23;
            this.gridVolumes.Size = new System.Drawing.Size(615, 120);
            this.gridVolumes.TabIndex = 246;
            this.gridVolumes.texto_maiusculo = true;
            this.gridVolumes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridVolumes_CellClick);
            this.gridVolumes.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            this.gridVolumes.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridControlShowing_EditingControlShowing);
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.FillWeight = 23F;
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn3.Image")));
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // qVolDataGridViewTextBoxColumn
            // 
            this.qVolDataGridViewTextBoxColumn.DataPropertyName = "qVol";
            dataGridViewCellStyle30.Format = "N2";
            dataGridViewCellStyle30.NullValue = "0";
            this.qVolDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle30;
            this.qVolDataGridViewTextBoxColumn.HeaderText = "Qtde Vol";
            this.qVolDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.qVolDataGridViewTextBoxColumn.Name = "qVolDataGridViewTextBoxColumn";
            // 
            // espDataGridViewTextBoxColumn
            // 
            this.espDataGridViewTextBoxColumn.DataPropertyName = "esp";
            this.espDataGridViewTextBoxColumn.HeaderText = "Espécie";
            this.espDataGridViewTextBoxColumn.MaxInputLength = 60;
            this.espDataGridViewTextBoxColumn.Name = "espDataGridViewTextBoxColumn";
            // 
            // marcaDataGridViewTextBoxColumn
            // 
            this.marcaDataGridViewTextBoxColumn.DataPropertyName = "marca";
            this.marcaDataGridViewTextBoxColumn.HeaderText = "Marca";
            this.marcaDataGridViewTextBoxColumn.MaxInputLength = 60;
            this.marcaDataGridViewTextBoxColumn.Name = "marcaDataGridViewTextBoxColumn";
            // 
            // nVolDataGridViewTextBoxColumn
            // 
            this.nVolDataGridViewTextBoxColumn.DataPropertyName = "nVol";
            dataGridViewCellStyle31.Format = "N0";
            dataGridViewCellStyle31.NullValue = "0";
            this.nVolDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle31;
            this.nVolDataGridViewTextBoxColumn.HeaderText = "Número";
            this.nVolDataGridViewTextBoxColumn.MaxInputLength = 60;
            this.nVolDataGridViewTextBoxColumn.Name = "nVolDataGridViewTextBoxColumn";
            // 
            // pesoLDataGridViewTextBoxColumn
            // 
            this.pesoLDataGridViewTextBoxColumn.DataPropertyName = "pesoL";
            dataGridViewCellStyle32.Format = "N3";
            dataGridViewCellStyle32.NullValue = "0";
            this.pesoLDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle32;
            this.pesoLDataGridViewTextBoxColumn.HeaderText = "Peso Líquido";
            this.pesoLDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.pesoLDataGridViewTextBoxColumn.Name = "pesoLDataGridViewTextBoxColumn";
            // 
            // pesoBDataGridViewTextBoxColumn
            // 
            this.pesoBDataGridViewTextBoxColumn.DataPropertyName = "pesoB";
            dataGridViewCellStyle33.Format = "N3";
            dataGridViewCellStyle33.NullValue = "0";
            this.pesoBDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle33;
            this.pesoBDataGridViewTextBoxColumn.HeaderText = "Peso Bruto";
            this.pesoBDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.pesoBDataGridViewTextBoxColumn.Name = "pesoBDataGridViewTextBoxColumn";
            // 
            // itemDataGridViewTextBoxColumn2
            // 
            this.itemDataGridViewTextBoxColumn2.DataPropertyName = "item";
            this.itemDataGridViewTextBoxColumn2.HeaderText = "item";
            this.itemDataGridViewTextBoxColumn2.Name = "itemDataGridViewTextBoxColumn2";
            this.itemDataGridViewTextBoxColumn2.Visible = false;
            // 
            // bsVolumes
            // 
            this.bsVolumes.DataMember = "dtVolumes";
            this.bsVolumes.DataSource = this.dsManual;
            // 
            // btnAddVolume
            // 
            this.btnAddVolume.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAddVolume.BackColor = System.Drawing.Color.Transparent;
            this.btnAddVolume.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAddVolume.ForeColor = System.Drawing.Color.Navy;
            this.btnAddVolume.Image = ((System.Drawing.Image)(resources.GetObject("btnAddVolume.Image")));
            this.btnAddVolume.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddVolume.Location = new System.Drawing.Point(505, 11);
            this.btnAddVolume.Name = "btnAddVolume";
            this.btnAddVolume.PressedButton = false;
            this.btnAddVolume.Size = new System.Drawing.Size(114, 18);
            this.btnAddVolume.TabIndex = 245;
            this.btnAddVolume.Text = "Adicionar";
            this.btnAddVolume.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddVolume.Click += new System.EventHandler(this.btnAddVolume_Click);
            // 
            // gbVeicTransp
            // 
            this.gbVeicTransp.BackgroundColor = System.Drawing.Color.White;
            this.gbVeicTransp.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbVeicTransp.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.gbVeicTransp.BorderColor = System.Drawing.Color.Black;
            this.gbVeicTransp.BorderThickness = 1F;
            this.gbVeicTransp.Controls.Add(this.label38);
            this.gbVeicTransp.Controls.Add(this.txtRNTCVeiculo);
            this.gbVeicTransp.Controls.Add(this.cbUFVeicTransp);
            this.gbVeicTransp.Controls.Add(this.label33);
            this.gbVeicTransp.Controls.Add(this.label26);
            this.gbVeicTransp.Controls.Add(this.txtPlacaVeiculo);
            this.gbVeicTransp.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbVeicTransp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbVeicTransp.GroupImage = null;
            this.gbVeicTransp.GroupTitle = "Veículo de Transporte";
            this.gbVeicTransp.Location = new System.Drawing.Point(4, 4);
            this.gbVeicTransp.Name = "gbVeicTransp";
            this.gbVeicTransp.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.gbVeicTransp.PaintGroupBox = false;
            this.gbVeicTransp.RoundCorners = 10;
            this.gbVeicTransp.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbVeicTransp.ShadowControl = false;
            this.gbVeicTransp.ShadowThickness = 3;
            this.gbVeicTransp.Size = new System.Drawing.Size(352, 173);
            this.gbVeicTransp.TabIndex = 247;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label38.Location = new System.Drawing.Point(26, 91);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(39, 13);
            this.label38.TabIndex = 269;
            this.label38.Text = "RNTC";
            // 
            // txtRNTCVeiculo
            // 
            this.txtRNTCVeiculo.BackColor = System.Drawing.Color.White;
            this.txtRNTCVeiculo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRNTCVeiculo.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRNTCVeiculo.ForeColor = System.Drawing.Color.Navy;
            this.txtRNTCVeiculo.Location = new System.Drawing.Point(26, 110);
            this.txtRNTCVeiculo.MaxLength = 20;
            this.txtRNTCVeiculo.Name = "txtRNTCVeiculo";
            this.txtRNTCVeiculo.Size = new System.Drawing.Size(317, 21);
            this.txtRNTCVeiculo.TabIndex = 268;
            this.toolTip1.SetToolTip(this.txtRNTCVeiculo, "Informar o RNTC(Registro Nacional de Transportador de Carga)");
            // 
            // cbUFVeicTransp
            // 
            this.cbUFVeicTransp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cbUFVeicTransp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUFVeicTransp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUFVeicTransp.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbUFVeicTransp.ForeColor = System.Drawing.Color.Navy;
            this.cbUFVeicTransp.FormattingEnabled = true;
            this.cbUFVeicTransp.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbUFVeicTransp.Location = new System.Drawing.Point(145, 57);
            this.cbUFVeicTransp.Name = "cbUFVeicTransp";
            this.cbUFVeicTransp.Size = new System.Drawing.Size(101, 21);
            this.cbUFVeicTransp.TabIndex = 266;
            this.toolTip1.SetToolTip(this.cbUFVeicTransp, "Informar o estado");
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label33.Location = new System.Drawing.Point(145, 41);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(21, 13);
            this.label33.TabIndex = 267;
            this.label33.Text = "UF";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
