using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Meus_Controles;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Net.Mail;
using Npgsql;
using Ionic.Zip;
using System.Drawing.Printing;
using Mestre;
using dataset;
using financeiro;
using System.Xml.XPath;

namespace nota
{
    public partial class Nt_02_10 : Form_pai2
    {
        #region InicialisaçdoFormulário_Windows



        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nt_02_10));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label26.ForeColor = System.Drawing.Color.RoyalBlue;
            label26.Location = new System.Drawing.Point(26, 39);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(37, 13);
            label26.TabIndex = 265;
            label26.Text = "Placa";
            // 
            // txtPlacaVeiculo
            // 
            this.txtPlacaVeiculo.BackColor = System.Drawing.Color.White;
            this.txtPlacaVeiculo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlacaVeiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlacaVeiculo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlacaVeiculo.ForeColor = System.Drawing.Color.Navy;
            this.txtPlacaVeiculo.Location = new System.Drawing.Point(26, 58);
            this.txtPlacaVeiculo.MaxLength = 7;
            this.txtPlacaVeiculo.Name = "txtPlacaVeiculo";
            this.txtPlacaVeiculo.Size = new System.Drawing.Size(104, 21);
            this.txtPlacaVeiculo.TabIndex = 264;
            this.toolTip1.SetToolTip(this.txtPlacaVeiculo, "Informar a placa de veículo de transporte.");
            // 
            // tabCriaNota
            // 
            this.tabCriaNota.BackColor = System.Drawing.Color.White;
            this.tabCriaNota.Controls.Add(this.panel1);
            this.tabCriaNota.ImageIndex = 2;
            this.tabCriaNota.Location = new System.Drawing.Point(4, 26);
            this.tabCriaNota.Name = "tabCriaNota";
            this.tabCriaNota.Padding = new System.Windows.Forms.Padding(3);
            this.tabCriaNota.Size = new System.Drawing.Size(837, 366);
            this.tabCriaNota.TabIndex = 4;
            this.tabCriaNota.Text = "Criando Nota";
            this.tabCriaNota.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage_Paint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblOcorrencia);
            this.panel1.Controls.Add(this.lblDanfe);
            this.panel1.Controls.Add(this.lblEmail);
            this.panel1.Controls.Add(this.lblSefaz);
            this.panel1.Controls.Add(this.lblSalvar);
            this.panel1.Controls.Add(this.lblXML);
            this.panel1.Controls.Add(this.lblValida);
            this.panel1.Controls.Add(this.picDanfe);
            this.panel1.Controls.Add(this.picEmail);
            this.panel1.Controls.Add(this.picSefaz);
            this.panel1.Controls.Add(this.picSalvar);
            this.panel1.Controls.Add(this.pixXML);
            this.panel1.Controls.Add(this.picValida);
            this.panel1.Location = new System.Drawing.Point(8, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(821, 200);
            this.panel1.TabIndex = 0;
            // 
            // lblOcorrencia
            // 
            this.lblOcorrencia.BackColor = System.Drawing.Color.Maroon;
            this.lblOcorrencia.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOcorrencia.ForeColor = System.Drawing.Color.White;
            this.lblOcorrencia.Location = new System.Drawing.Point(3, 172);
            this.lblOcorrencia.Name = "lblOcorrencia";
            this.lblOcorrencia.Size = new System.Drawing.Size(543, 28);
            this.lblOcorrencia.TabIndex = 12;
            this.lblOcorrencia.Text = "Validando...";
            this.lblOcorrencia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDanfe
            // 
            this.lblDanfe.BackColor = System.Drawing.Color.Red;
            this.lblDanfe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDanfe.ForeColor = System.Drawing.Color.White;
            this.lblDanfe.Location = new System.Drawing.Point(374, 103);
            this.lblDanfe.Name = "lblDanfe";
            this.lblDanfe.Size = new System.Drawing.Size(83, 42);
            this.lblDanfe.TabIndex = 11;
            this.lblDanfe.Text = "Gerando DANFE";
            this.lblDanfe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEmail
            // 
            this.lblEmail.BackColor = System.Drawing.Color.Red;
            this.lblEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.ForeColor = System.Drawing.Color.White;
            this.lblEmail.Location = new System.Drawing.Point(463, 103);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(83, 42);
            this.lblEmail.TabIndex = 10;
            this.lblEmail.Text = "Enviando E-Mail";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSefaz
            // 
            this.lblSefaz.BackColor = System.Drawing.Color.Red;
            this.lblSefaz.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSefaz.ForeColor = System.Drawing.Color.White;
            this.lblSefaz.Location = new System.Drawing.Point(285, 103);
            this.lblSefaz.Name = "lblSefaz";
            this.lblSefaz.Size = new System.Drawing.Size(83, 42);
            this.lblSefaz.TabIndex = 9;
            this.lblSefaz.Text = "Enviando para SEFAZ";
            this.lblSefaz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSalvar
            // 
            this.lblSalvar.BackColor = System.Drawing.Color.Red;
            this.lblSalvar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalvar.ForeColor = System.Drawing.Color.White;
            this.lblSalvar.Location = new System.Drawing.Point(196, 103);
            this.lblSalvar.Name = "lblSalvar";
            this.lblSalvar.Size = new System.Drawing.Size(83, 42);
            this.lblSalvar.TabIndex = 8;
            this.lblSalvar.Text = "Salvando Dados";
            this.lblSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblXML
            // 
            this.lblXML.BackColor = System.Drawing.Color.Red;
            this.lblXML.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXML.ForeColor = System.Drawing.Color.White;
            this.lblXML.Location = new System.Drawing.Point(107, 103);
            this.lblXML.Name = "lblXML";
            this.lblXML.Size = new System.Drawing.Size(83, 42);
            this.lblXML.TabIndex = 7;
            this.lblXML.Text = "Gerando XML";
            this.lblXML.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValida
            // 
            this.lblValida.BackColor = System.Drawing.Color.Red;
            this.lblValida.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValida.ForeColor = System.Drawing.Color.White;
            this.lblValida.Location = new System.Drawing.Point(18, 103);
            this.lblValida.Name = "lblValida";
            this.lblValida.Size = new System.Drawing.Size(83, 42);
            this.lblValida.TabIndex = 6;
            this.lblValida.Text = "Validando...";
            this.lblValida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picDanfe
            // 
            this.picDanfe.Image = ((System.Drawing.Image)(resources.GetObject("picDanfe.Image")));
            this.picDanfe.Location = new System.Drawing.Point(374, 15);
            this.picDanfe.Name = "picDanfe";
            this.picDanfe.Size = new System.Drawing.Size(83, 85);
            this.picDanfe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDanfe.TabIndex = 5;
            this.picDanfe.TabStop = false;
            // 
            // picEmail
            // 
            this.picEmail.Image = ((System.Drawing.Image)(resources.GetObject("picEmail.Image")));
            this.picEmail.Location = new System.Drawing.Point(463, 15);
            this.picEmail.Name = "picEmail";
            this.picEmail.Size = new System.Drawing.Size(83, 85);
            this.picEmail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picEmail.TabIndex = 4;
            this.picEmail.TabStop = false;
            // 
            // picSefaz
            // 
            this.picSefaz.Image = ((System.Drawing.Image)(resources.GetObject("picSefaz.Image")));
            this.picSefaz.Location = new System.Drawing.Point(285, 15);
            this.picSefaz.Name = "picSefaz";
            this.picSefaz.Size = new System.Drawing.Size(83, 85);
            this.picSefaz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSefaz.TabIndex = 3;
            this.picSefaz.TabStop = false;
            // 
            // picSalvar
            // 
            this.picSalvar.Image = ((System.Drawing.Image)(resources.GetObject("picSalvar.Image")));
            this.picSalvar.Location = new System.Drawing.Point(196, 15);
            this.picSalvar.Name = "picSalvar";
            this.picSalvar.Size = new System.Drawing.Size(83, 85);
            this.picSalvar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSalvar.TabIndex = 2;
            this.picSalvar.TabStop = false;
            // 
            // pixXML
            // 
            this.pixXML.Image = ((System.Drawing.Image)(resources.GetObject("pixXML.Image")));
            this.pixXML.Location = new System.Drawing.Point(107, 15);
            this.pixXML.Name = "pixXML";
            this.pixXML.Size = new System.Drawing.Size(83, 85);
            this.pixXML.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pixXML.TabIndex = 1;
            this.pixXML.TabStop = false;
            // 
            // picValida
            // 
            this.picValida.Image = ((System.Drawing.Image)(resources.GetObject("picValida.Image")));
            this.picValida.Location = new System.Drawing.Point(18, 15);
            this.picValida.Name = "picValida";
            this.picValida.Size = new System.Drawing.Size(83, 85);
            this.picValida.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picValida.TabIndex = 0;
            this.picValida.TabStop = false;
            // 
            // tabSomatoria
            // 
            this.tabSomatoria.BackColor = System.Drawing.Color.White;
            this.tabSomatoria.Controls.Add(this.groupBoxCustom1);
            this.tabSomatoria.Controls.Add(this.cbRegimeTribSoma);
            this.tabSomatoria.Controls.Add(this.label32);
            this.tabSomatoria.Controls.Add(this.txtNomeSomatoria);
            this.tabSomatoria.Controls.Add(this.label31);
            this.tabSomatoria.ImageIndex = 0;
            this.tabSomatoria.Location = new System.Drawing.Point(4, 26);
            this.tabSomatoria.Name = "tabSomatoria";
            this.tabSomatoria.Padding = new System.Windows.Forms.Padding(3);
            this.tabSomatoria.Size = new System.Drawing.Size(837, 366);
            this.tabSomatoria.TabIndex = 5;
            this.tabSomatoria.Text = "Somatórias";
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.txtCFOPs);
            this.groupBoxCustom1.Controls.Add(this.txtSomaNCM);
            this.groupBoxCustom1.Controls.Add(this.cbUFSoma);
            this.groupBoxCustom1.Controls.Add(this.label24);
            this.groupBoxCustom1.Controls.Add(this.gridSomaCFOPs);
            this.groupBoxCustom1.Controls.Add(this.btnAddCFOP);
            this.groupBoxCustom1.Controls.Add(this.gridSomaNCM);
            this.groupBoxCustom1.Controls.Add(this.btnAddNCM);
            this.groupBoxCustom1.Controls.Add(this.label29);
            this.groupBoxCustom1.Controls.Add(this.gridSomaUF);
            this.groupBoxCustom1.Controls.Add(this.btnAddUF);
            this.groupBoxCustom1.Controls.Add(this.label30);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "Condições";
            this.groupBoxCustom1.Location = new System.Drawing.Point(6, 53);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(823, 285);
            this.groupBoxCustom1.TabIndex = 277;
            // 
            // txtCFOPs
            // 
            this.txtCFOPs.AutoCompleteCustomSource.AddRange(new string[] {
            "1000",
            "1100",
            "1101",
            "1102",
            "1111",
            "1113",
            "1116",
            "1117",
            "1118",
            "1120",
            "1121",
            "1122",
            "1124",
            "1125",
            "1126",
            "1150",
            "1151",
            "1152",
            "1153",
            "1154",
            "1200",
            "1201",
            "1202",
            "1203",
            "1204",
            "1205",
            "1206",
            "1207",
            "1208",
            "1209",
            "1250",
            "1251",
            "1252",
            "1253",
            "1254",
            "1255",
            "1256",
            "1257",
            "1300",
            "1301",
            "1302",
            "1303",
            "1304",
            "1305",
            "1306",
            "1350",
            "1351",
            "1352",
            "1353",
            "1354",
            "1355",
            "1356",
            "1360",
            "1400",
            "1401",
            "1403",
            "1406",
            "1407",
            "1408",
            "1409",
            "1410",
            "1411",
            "1414",
            "1415",
            "1450",
            "1451",
            "1452",
            "1500",
            "1501",
            "1503",
            "1504",
            "1505",
            "1506",
            "1550",
            "1551",
            "1552",
            "1553",
            "1554",
            "1555",
            "1556",
            "1557",
            "1600",
            "1601",
            "1602",
            "1603",
            "1604",
            "1605",
            "1650",
            "1651",
            "1652",
            "1653",
            "1658",
            "1659",
            "1660",
            "1661",
            "1662",
            "1663",
            "1664",
            "1900",
            "1901",
            "1902",
            "1903",
            "1904",
            "1905",
            "1906",
            "1907",
            "1908",
            "1909",
            "1910",
            "1911",
            "1912",
            "1913",
            "1914",
            "1915",
            "1916",
            "1917",
            "1918",
            "1919",
            "1920",
            "1921",
            "1922",
            "1923",
            "1924",
            "1925",
            "1926",
            "1931",
            "1932",
            "1933",
            "1949",
            "2000",
            "2100",
            "2101",
            "2102",
            "2105",
            "2111",
            "2113",
            "2116",
            "2117",
            "2118",
            "2120",
            "2121",
            "2122",
            "2123",
            "2124",
            "2125",
            "2126",
            "2150",
            "2151",
            "2154",
            "2200",
            "2201",
            "2202",
            "2203",
            "2204",
            "2206",
            "2207",
            "2208",
            "2209",
            "2250",
            "2251",
            "2252",
            "2253",
            "2254",
            "2255",
            "2256",
            "2257",
            "2300",
            "2301",
            "2302",
            "2303",
            "2304",
            "2305",
            "2306",
            "2350",
            "2351",
            "2352",
            "2353",
            "2354",
            "2355",
            "2356",
            "2400",
            "2401",
            "2403",
            "2406",
            "2407",
            "2408",
            "2409",
            "2410",
            "2411",
            "2414",
            "2415",
            "2500",
            "2501",
            "2503",
            "2504",
            "2505",
            "2506",
            "2550",
            "2551",
            "2552",
            "2553",
            "2554",
            "2555",
            "2556",
            "2557",
            "2600",
            "2603",
            "2650",
            "2651",
            "2652",
            "2653",
            "2658",
            "2659",
            "2660",
            "2661",
            "2662",
            "2663",
            "2664",
            "2900",
            "2901",
            "2902",
            "2903",
            "2904",
            "2905",
            "2906",
            "2907",
            "2908",
            "2909",
            "2910",
            "2911",
            "2912",
            "2913",
            "2914",
            "2915",
            "2916",
            "2917",
            "2918",
            "2919",
            "2920",
            "2921",
            "2922",
            "2923",
            "2924",
            "2925",
            "2931",
            "2932",
            "2933",
            "2949",
            "3000",
            "3100",
            "3101",
            "3102",
            "3126",
            "3127",
            "3200",
            "3201",
            "3202",
            "3205",
            "3206",
            "3207",
            "3211",
            "3250",
            "3251",
            "3300",
            "3301",
            "3350",
            "3351",
            "3352",
            "3353",
            "3354",
            "3355",
            "3356",
            "3500",
            "3503",
            "3550",
            "3551",
            "3553",
            "3556",
            "3650",
            "3651",
            "3652",
            "3653",
            "3900",
            "3930",
            "3949",
            "5000",
            "5100",
            "5101",
            "5102",
            "5103",
            "5104",
            "5105",
            "5106",
            "5109",
            "5110",
            "5111",
            "5112",
            "5113",
            "5114",
            "5115",
            "5116",
            "5117",
            "5118",
            "5119",
            "5120",
            "5122",
            "5123",
            "5124",
            "5125",
            "5150",
            "5151",
            "5152",
            "5153",
            "5155",
            "5156",
            "5200",
            "5201",
            "5202",
            "5205",
            "5206",
            "5207",
            "5208",
            "5209",
            "5210",
            "5250",
            "5251",
            "5252",
            "5253",
            "5254",
            "5255",
            "5256",
            "5257",
            "5258",
            "5300",
            "5301",
            "5302",
            "5303",
            "5304",
            "5305",
            "5306",
            "5307",
            "5350",
            "5351",
            "5352",
            "5353",
            "5354",
            "5355",
            "5356",
            "5357",
            "5359",
            "5360",
            "5400",
            "5401",
            "5402",
            "5403",
            "5405",
            "5408",
            "5409",
            "5410",
            "5411",
            "5412",
            "5413",
            "5414",
            "5415",
            "5450",
            "5451",
            "5500",
            "5501",
            "5502",
            "5503",
            "5504",
            "5505",
            "5550",
            "5551",
            "5552",
            "5553",
            "5554",
            "5555",
            "5556",
            "5557",
            "5600",
            "5601",
            "5602",
            "5603",
            "5605",
            "5606",
            "5650",
            "5651",
            "5652",
            "5653",
            "5654",
            "5655",
            "5656",
            "5657",
            "5658",
            "5659",
            "5660",
            "5661",
            "5662",
            "5663",
            "5664",
            "5665",
            "5666",
            "5900",
            "5901",
            "5902",
            "5903",
            "5904",
            "5905",
            "5906",
            "5907",
            "5908",
            "5909",
            "5910",
            "5911",
            "5912",
            "5913",
            "5914",
            "5915",
            "5916",
            "5917",
            "5918",
            "5919",
            "5920",
            "5921",
            "5922",
            "5923",
            "5924",
            "5925",
            "5926",
            "5927",
            "5928",
            "5929",
            "5931",
            "5932",
            "5933",
            "5949",
            "6000",
            "6100",
            "6101",
            "6102",
            "6103",
            "6104",
            "6105",
            "6106",
            "6107",
            "6108",
            "6109",
            "6110",
            "6111",
            "6112",
            "6113",
            "6114",
            "6115",
            "6116",
            "6117",
            "6118",
            "6119",
            "6120",
            "6122",
            "6123",
            "6124",
            "6125",
            "6150",
            "6151",
            "6152",
            "6153",
            "6155",
            "6156",
            "6200",
            "6201",
            "6202",
            "6205",
            "6206",
            "6207",
            "6208",
            "6209",
            "6210",
            "6250",
            "6251",
            "6252",
            "6253",
            "6254",
            "6255",
            "6256",
            "6257",
            "6258",
            "6300",
            "6301",
            "6302",
            "6303",
            "6304",
            "6305",
            "6306",
            "6307",
            "6350",
            "6351",
            "6352",
            "6353",
            "6354",
            "6355",
            "6356",
            "6357",
            "6359",
            "6360",
            "6400",
            "6401",
            "6402",
            "6403",
            "6404",
            "6408",
            "6409",
            "6410",
            "6411",
            "6412",
            "6413",
            "6414",
            "6415",
            "6500",
            "6501",
            "6502",
            "6503",
            "6504",
            "6505",
            "6550",
            "6551",
            "6552",
            "6553",
            "6554",
            "6555",
            "6556",
            "6557",
            "6600",
            "6603",
            "6650",
            "6651",
            "6652",
            "6653",
            "6654",
            "6655",
            "6656",
            "6657",
            "6658",
            "6659",
            "6660",
            "6661",
            "6662",
            "6663",
            "6664",
            "6665",
            "6666",
            "6900",
            "6901",
            "6902",
            "6903",
            "6904",
            "6905",
            "6906",
            "6907",
            "6908",
            "6909",
            "6910",
            "6911",
            "6912",
            "6913",
            "6914",
            "6915",
            "6916",
            "6917",
            "6918",
            "6919",
            "6920",
            "6921",
            "6922",
            "6923",
            "6924",
            "6925",
            "6929",
            "6931",
            "6932",
            "6933",
            "6949",
            "7000",
            "7100",
            "7101",
            "7102",
            "7105",
            "7106",
            "7127",
            "7200",
            "7201",
            "7202",
            "7205",
            "7206",
            "7207",
            "7210",
            "7211",
            "7250",
            "7251",
            "7300",
            "7301",
            "7350",
            "7358",
            "7500",
            "7501",
            "7550",
            "7551",
            "7553",
            "7556",
            "7650",
            "7651",
            "7654",
            "7900",
            "7930",
            "7933",
            "7949"});
            this.txtCFOPs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtCFOPs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtCFOPs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCFOPs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCFOPs.ForeColor = System.Drawing.Color.Navy;
            this.txtCFOPs.Location = new System.Drawing.Point(17, 47);
            this.txtCFOPs.MaxLength = 4;
            this.txtCFOPs.Name = "txtCFOPs";
            this.txtCFOPs.Size = new System.Drawing.Size(131, 21);
            this.txtCFOPs.TabIndex = 252;
            this.txtCFOPs.Tipo = Meus_Controles.TextBox_global.TipoValida.SOMENTEINTEIROS;
            this.txtCFOPs.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCFOPs_PreviewKeyDown);
            // 
            // txtSomaNCM
            // 
            this.txtSomaNCM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtSomaNCM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtSomaNCM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSomaNCM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSomaNCM.ForeColor = System.Drawing.Color.Navy;
            this.txtSomaNCM.Location = new System.Drawing.Point(286, 47);
            this.txtSomaNCM.MaxLength = 8;
            this.txtSomaNCM.Name = "txtSomaNCM";
            this.txtSomaNCM.Size = new System.Drawing.Size(131, 21);
            this.txtSomaNCM.TabIndex = 265;
            this.txtSomaNCM.Tipo = Meus_Controles.TextBox_global.TipoValida.SOMENTEINTEIROS;
            this.txtSomaNCM.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSomaNCM_PreviewKeyDown);
            // 
            // cbUFSoma
            // 
            this.cbUFSoma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cbUFSoma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUFSoma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUFSoma.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUFSoma.ForeColor = System.Drawing.Color.Navy;
            this.cbUFSoma.FormattingEnabled = true;
            this.cbUFSoma.Items.AddRange(new object[] 
 {
      "AC", 
      "AL", 
      "AP", 
      "AM", 
      "BA", 
      "CE", 
      "DF", 
      "GO", 
      "ES", 
      "MA", 
      "MT", 
      "MS", 
      "MG", 
      "PA", 
      "PB", 
      "PR", 
      "PE", 
      "PI", 
      "RJ", 
      "RN", 
      "RS", 
      "RO", 
      "RR", 
      "SC", 
      "SP", 
      "SE", 
      "TO", 
      "EX-I", 
      "EX-E"});
            this.cbUFSoma.Location = new System.Drawing.Point(556, 47);
            this.cbUFSoma.Name = "cbUFSoma";
            this.cbUFSoma.Size = new System.Drawing.Size(121, 21);
            this.cbUFSoma.TabIndex = 272;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label24.Location = new System.Drawing.Point(14, 31);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(94, 13);
            this.label24.TabIndex = 263;
            this.label24.Text = "Digite a CFOP";
            // 
            // gridSomaCFOPs
            // 
            this.gridSomaCFOPs.AllowUserToAddRows = false;
            this.gridSomaCFOPs.AllowUserToDeleteRows = false;
            this.gridSomaCFOPs.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridSomaCFOPs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridSomaCFOPs.AutoGenerateColumns = false;
            this.gridSomaCFOPs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSomaCFOPs.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridSomaCFOPs.BackgroundColor = System.Drawing.Color.White;
            this.gridSomaCFOPs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridSomaCFOPs.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridSomaCFOPs.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridSomaCFOPs.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSomaCFOPs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridSomaCFOPs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSomaCFOPs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn7,
            this.cFOPDataGridViewTextBoxColumn});
            this.gridSomaCFOPs.DataSource = this.bsSomaCFOPs;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSomaCFOPs.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridSomaCFOPs.EnableHeadersVisualStyles = false;
            this.gridSomaCFOPs.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridSomaCFOPs.Location = new System.Drawing.Point(17, 84);
            this.gridSomaCFOPs.Name = "gridSomaCFOPs";
            this.gridSomaCFOPs.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridSomaCFOPs.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSomaCFOPs.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridSomaCFOPs.RowHeadersWidth = 23;
            this.gridSomaCFOPs.Size = new System.Drawing.Size(252, 177);
            this.gridSomaCFOPs.TabIndex = 251;
            this.gridSomaCFOPs.texto_maiusculo = true;
            this.gridSomaCFOPs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSomaCFOPs_CellClick);
            this.gridSomaCFOPs.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            // 
            // dataGridViewImageColumn7
            // 
            this.dataGridViewImageColumn7.FillWeight = 18.47716F;
            this.dataGridViewImageColumn7.HeaderText = "";
            this.dataGridViewImageColumn7.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn7.Image")));
            this.dataGridViewImageColumn7.Name = "dataGridViewImageColumn7";
            // 
            // cFOPDataGridViewTextBoxColumn
            // 
            this.cFOPDataGridViewTextBoxColumn.DataPropertyName = "CFOP";
            this.cFOPDataGridViewTextBoxColumn.HeaderText = "CFOP";
            this.cFOPDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.cFOPDataGridViewTextBoxColumn.Name = "cFOPDataGridViewTextBoxColumn";
            // 
            // bsSomaCFOPs
            // 
            this.bsSomaCFOPs.DataMember = "dtSomaCFOP";
            this.bsSomaCFOPs.DataSource = this.dsManual;
            // 
            // btnAddCFOP
            // 
            this.btnAddCFOP.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAddCFOP.BackColor = System.Drawing.Color.Transparent;
            this.btnAddCFOP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddCFOP.ForeColor = System.Drawing.Color.Navy;
            this.btnAddCFOP.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCFOP.Image")));
            this.btnAddCFOP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddCFOP.Location = new System.Drawing.Point(155, 47);
            this.btnAddCFOP.Name = "btnAddCFOP";
            this.btnAddCFOP.PressedButton = false;
            this.btnAddCFOP.Size = new System.Drawing.Size(114, 18);
            this.btnAddCFOP.TabIndex = 253;
            this.btnAddCFOP.Text = "Adicionar";
            this.btnAddCFOP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddCFOP.Click += new System.EventHandler(this.btnAddCFOP_Click);
            // 
            // gridSomaNCM
            // 
            this.gridSomaNCM.AllowUserToAddRows = false;
            this.gridSomaNCM.AllowUserToDeleteRows = false;
            this.gridSomaNCM.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.gridSomaNCM.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridSomaNCM.AutoGenerateColumns = false;
            this.gridSomaNCM.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSomaNCM.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridSomaNCM.BackgroundColor = System.Drawing.Color.White;
            this.gridSomaNCM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridSomaNCM.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridSomaNCM.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridSomaNCM.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSomaNCM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridSomaNCM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSomaNCM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn5,
            this.ncmDataGridViewTextBoxColumn});
            this.gridSomaNCM.DataSource = this.bsSomaNCM;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSomaNCM.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridSomaNCM.EnableHeadersVisualStyles = false;
            this.gridSomaNCM.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridSomaNCM.Location = new System.Drawing.Point(286, 84);
            this.gridSomaNCM.Name = "gridSomaNCM";
            this.gridSomaNCM.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridSomaNCM.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSomaNCM.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridSomaNCM.RowHeadersWidth = 23;
            this.gridSomaNCM.Size = new System.Drawing.Size(252, 177);
            this.gridSomaNCM.TabIndex = 264;
            this.gridSomaNCM.texto_maiusculo = true;
            this.gridSomaNCM.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSomaCFOPs_CellClick);
            this.gridSomaNCM.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            // 
            // dataGridViewImageColumn5
            // 
            this.dataGridViewImageColumn5.FillWeight = 18.47716F;
            this.dataGridViewImageColumn5.HeaderText = "";
            this.dataGridViewImageColumn5.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn5.Image")));
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            // 
            // ncmDataGridViewTextBoxColumn
            // 
            this.ncmDataGridViewTextBoxColumn.DataPropertyName = "ncm";
            this.ncmDataGridViewTextBoxColumn.HeaderText = "NCM";
            this.ncmDataGridViewTextBoxColumn.Name = "ncmDataGridViewTextBoxColumn";
            // 
            // bsSomaNCM
            // 
            this.bsSomaNCM.DataMember = "dtSomaNCM";
            this.bsSomaNCM.DataSource = this.dsManual;
            // 
            // btnAddNCM
            // 
            this.btnAddNCM.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAddNCM.BackColor = System.Drawing.Color.Transparent;
            this.btnAddNCM.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddNCM.ForeColor = System.Drawing.Color.Navy;
            this.btnAddNCM.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNCM.Image")));
            this.btnAddNCM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddNCM.Location = new System.Drawing.Point(424, 47);
            this.btnAddNCM.Name = "btnAddNCM";
            this.btnAddNCM.PressedButton = false;
            this.btnAddNCM.Size = new System.Drawing.Size(114, 18);
            this.btnAddNCM.TabIndex = 266;
            this.btnAddNCM.Text = "Adicionar";
            this.btnAddNCM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddNCM.Click += new System.EventHandler(this.btnAddNCM_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label29.Location = new System.Drawing.Point(283, 31);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(88, 13);
            this.label29.TabIndex = 267;
            this.label29.Text = "Digite a NCM";
            // 
            // gridSomaUF
            // 
            this.gridSomaUF.AllowUserToAddRows = false;
            this.gridSomaUF.AllowUserToDeleteRows = false;
            this.gridSomaUF.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            this.gridSomaUF.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.gridSomaUF.AutoGenerateColumns = false;
            this.gridSomaUF.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSomaUF.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridSomaUF.BackgroundColor = System.Drawing.Color.White;
            this.gridSomaUF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridSomaUF.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridSomaUF.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridSomaUF.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSomaUF.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridSomaUF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSomaUF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn6,
            this.ufDataGridViewTextBoxColumn2});
            this.gridSomaUF.DataSource = this.bsSomaUF;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSomaUF.DefaultCellStyle = dataGridViewCellStyle11;
            this.gridSomaUF.EnableHeadersVisualStyles = false;
            this.gridSomaUF.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridSomaUF.Location = new System.Drawing.Point(556, 84);
            this.gridSomaUF.Name = "gridSomaUF";
            this.gridSomaUF.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridSomaUF.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSomaUF.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridSomaUF.RowHeadersWidth = 23;
            this.gridSomaUF.Size = new System.Drawing.Size(252, 177);
            this.gridSomaUF.TabIndex = 268;
            this.gridSomaUF.texto_maiusculo = true;
            this.gridSomaUF.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSomaCFOPs_CellClick);
            this.gridSomaUF.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            // 
            // dataGridViewImageColumn6
            // 
            this.dataGridViewImageColumn6.FillWeight = 18.47716F;
            this.dataGridViewImageColumn6.HeaderText = "";
            this.dataGridViewImageColumn6.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn6.Image")));
            this.dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            // 
            // ufDataGridViewTextBoxColumn2
            // 
            this.ufDataGridViewTextBoxColumn2.DataPropertyName = "uf";
            this.ufDataGridViewTextBoxColumn2.HeaderText = "UF";
            this.ufDataGridViewTextBoxColumn2.Name = "ufDataGridViewTextBoxColumn2";
            // 
            // bsSomaUF
            // 
            this.bsSomaUF.DataMember = "dtSomaUF";
            this.bsSomaUF.DataSource = this.dsManual;
            // 
            // btnAddUF
            // 
            this.btnAddUF.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAddUF.BackColor = System.Drawing.Color.Transparent;
            this.btnAddUF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddUF.ForeColor = System.Drawing.Color.Navy;
            this.btnAddUF.Image = ((System.Drawing.Image)(resources.GetObject("btnAddUF.Image")));
            this.btnAddUF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddUF.Location = new System.Drawing.Point(694, 47);
            this.btnAddUF.Name = "btnAddUF";
            this.btnAddUF.PressedButton = false;
            this.btnAddUF.Size = new System.Drawing.Size(114, 18);
            this.btnAddUF.TabIndex = 270;
            this.btnAddUF.Text = "Adicionar";
            this.btnAddUF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddUF.Click += new System.EventHandler(this.btnAddUF_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label30.Location = new System.Drawing.Point(553, 31);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(51, 13);
            this.label30.TabIndex = 271;
            this.label30.Text = "Estado";
            // 
            // cbRegimeTribSoma
            // 
            this.cbRegimeTribSoma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cbRegimeTribSoma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegimeTribSoma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRegimeTribSoma.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRegimeTribSoma.ForeColor = System.Drawing.Color.Navy;
            this.cbRegimeTribSoma.FormattingEnabled = true;
            this.cbRegimeTribSoma.Items.AddRange(new object[] {
            "0-Todos",
            "1-Simples Nacional",
            "2-Simples Nacional – excesso de sublimite de receita bruta",
            "3-Lucro Presumido/Real"});
            this.cbRegimeTribSoma.Location = new System.Drawing.Point(562, 14);
            this.cbRegimeTribSoma.Name = "cbRegimeTribSoma";
            this.cbRegimeTribSoma.Size = new System.Drawing.Size(252, 21);
            this.cbRegimeTribSoma.TabIndex = 276;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label32.Location = new System.Drawing.Point(428, 17);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(128, 13);
            this.label32.TabIndex = 275;
            this.label32.Text = "Regime Tributário:";
            // 
            // txtNomeSomatoria
            // 
            this.txtNomeSomatoria.AutoCompleteCustomSource.AddRange(new string[] {
            "1000",
            "1100",
            "1101",
            "1102",
            "1111",
            "1113",
            "1116",
            "1117",
            "1118",
            "1120",
            "1121",
            "1122",
            "1124",
            "1125",
            "1126",
            "1150",
            "1151",
            "1152",
            "1153",
            "1154",
            "1200",
            "1201",
            "1202",
            "1203",
            "1204",
            "1205",
            "1206",
            "1207",
            "1208",
            "1209",
            "1250",
            "1251",
            "1252",
            "1253",
            "1254",
            "1255",
            "1256",
            "1257",
            "1300",
            "1301",
            "1302",
            "1303",
            "1304",
            "1305",
            "1306",
            "1350",
            "1351",
            "1352",
            "1353",
            "1354",
            "1355",
            "1356",
            "1360",
            "1400",
            "1401",
            "1403",
            "1406",
            "1407",
            "1408",
            "1409",
            "1410",
            "1411",
            "1414",
            "1415",
            "1450",
            "1451",
            "1452",
            "1500",
            "1501",
            "1503",
            "1504",
            "1505",
            "1506",
            "1550",
            "1551",
            "1552",
            "1553",
            "1554",
            "1555",
            "1556",
            "1557",
            "1600",
            "1601",
            "1602",
            "1603",
            "1604",
            "1605",
            "1650",
            "1651",
            "1652",
            "1653",
            "1658",
            "1659",
            "1660",
            "1661",
            "1662",
            "1663",
            "1664",
            "1900",
            "1901",
            "1902",
            "1903",
            "1904",
            "1905",
            "1906",
            "1907",
            "1908",
            "1909",
            "1910",
            "1911",
            "1912",
            "1913",
            "1914",
            "1915",
            "1916",
            "1917",
            "1918",
            "1919",
            "1920",
            "1921",
            "1922",
            "1923",
            "1924",
            "1925",
            "1926",
            "1931",
            "1932",
            "1933",
            "1949",
            "2000",
            "2100",
            "2101",
            "2102",
            "2105",
            "2111",
            "2113",
            "2116",
            "2117",
            "2118",
            "2120",
            "2121",
            "2122",
            "2123",
            "2124",
            "2125",
            "2126",
            "2150",
            "2151",
            "2154",
            "2200",
            "2201",
            "2202",
            "2203",
            "2204",
            "2206",
            "2207",
            "2208",
            "2209",
            "2250",
            "2251",
            "2252",
            "2253",
            "2254",
            "2255",
            "2256",
            "2257",
            "2300",
            "2301",
            "2302",
            "2303",
            "2304",
            "2305",
            "2306",
            "2350",
            "2351",
            "2352",
            "2353",
            "2354",
            "2355",
            "2356",
            "2400",
            "2401",
            "2403",
            "2406",
            "2407",
            "2408",
            "2409",
            "2410",
            "2411",
            "2414",
            "2415",
            "2500",
            "2501",
            "2503",
            "2504",
            "2505",
            "2506",
            "2550",
            "2551",
            "2552",
            "2553",
            "2554",
            "2555",
            "2556",
            "2557",
            "2600",
            "2603",
            "2650",
            "2651",
            "2652",
            "2653",
            "2658",
            "2659",
            "2660",
            "2661",
            "2662",
            "2663",
            "2664",
            "2900",
            "2901",
            "2902",
            "2903",
            "2904",
            "2905",
            "2906",
            "2907",
            "2908",
            "2909",
            "2910",
            "2911",
            "2912",
            "2913",
            "2914",
            "2915",
            "2916",
            "2917",
            "2918",
            "2919",
            "2920",
            "2921",
            "2922",
            "2923",
            "2924",
            "2925",
            "2931",
            "2932",
            "2933",
            "2949",
            "3000",
            "3100",
            "3101",
            "3102",
            "3126",
            "3127",
            "3200",
            "3201",
            "3202",
            "3205",
            "3206",
            "3207",
            "3211",
            "3250",
            "3251",
            "3300",
            "3301",
            "3350",
            "3351",
            "3352",
            "3353",
            "3354",
            "3355",
            "3356",
            "3500",
            "3503",
            "3550",
            "3551",
            "3553",
            "3556",
            "3650",
            "3651",
            "3652",
            "3653",
            "3900",
            "3930",
            "3949",
            "5000",
            "5100",
            "5101",
            "5102",
            "5103",
            "5104",
            "5105",
            "5106",
            "5109",
            "5110",
            "5111",
            "5112",
            "5113",
            "5114",
            "5115",
            "5116",
            "5117",
            "5118",
            "5119",
            "5120",
            "5122",
            "5123",
            "5124",
            "5125",
            "5150",
            "5151",
            "5152",
            "5153",
            "5155",
            "5156",
            "5200",
            "5201",
            "5202",
            "5205",
            "5206",
            "5207",
            "5208",
            "5209",
            "5210",
            "5250",
            "5251",
            "5252",
            "5253",
            "5254",
            "5255",
            "5256",
            "5257",
            "5258",
            "5300",
            "5301",
            "5302",
            "5303",
            "5304",
            "5305",
            "5306",
            "5307",
            "5350",
            "5351",
            "5352",
            "5353",
            "5354",
            "5355",
            "5356",
            "5357",
            "5359",
            "5360",
            "5400",
            "5401",
            "5402",
            "5403",
            "5405",
            "5408",
            "5409",
            "5410",
            "5411",
            "5412",
            "5413",
            "5414",
            "5415",
            "5450",
            "5451",
            "5500",
            "5501",
            "5502",
            "5503",
            "5504",
            "5505",
            "5550",
            "5551",
            "5552",
            "5553",
            "5554",
            "5555",
            "5556",
            "5557",
            "5600",
            "5601",
            "5602",
            "5603",
            "5605",
            "5606",
            "5650",
            "5651",
            "5652",
            "5653",
            "5654",
            "5655",
            "5656",
            "5657",
            "5658",
            "5659",
            "5660",
            "5661",
            "5662",
            "5663",
            "5664",
            "5665",
            "5666",
            "5900",
            "5901",
            "5902",
            "5903",
            "5904",
            "5905",
            "5906",
            "5907",
            "5908",
            "5909",
            "5910",
            "5911",
            "5912",
            "5913",
            "5914",
            "5915",
            "5916",
            "5917",
            "5918",
            "5919",
            "5920",
            "5921",
            "5922",
            "5923",
            "5924",
            "5925",
            "5926",
            "5927",
            "5928",
            "5929",
            "5931",
            "5932",
            "5933",
            "5949",
            "6000",
            "6100",
            "6101",
            "6102",
            "6103",
            "6104",
            "6105",
            "6106",
            "6107",
            "6108",
            "6109",
            "6110",
            "6111",
            "6112",
            "6113",
            "6114",
            "6115",
            "6116",
            "6117",
            "6118",
            "6119",
            "6120",
            "6122",
            "6123",
            "6124",
            "6125",
            "6150",
            "6151",
            "6152",
            "6153",
            "6155",
            "6156",
            "6200",
            "6201",
            "6202",
            "6205",
            "6206",
            "6207",
            "6208",
            "6209",
            "6210",
            "6250",
            "6251",
            "6252",
            "6253",
            "6254",
            "6255",
            "6256",
            "6257",
            "6258",
            "6300",
            "6301",
            "6302",
            "6303",
            "6304",
            "6305",
            "6306",
            "6307",
            "6350",
            "6351",
            "6352",
            "6353",
            "6354",
            "6355",
            "6356",
            "6357",
            "6359",
            "6360",
            "6400",
            "6401",
            "6402",
            "6403",
            "6404",
            "6408",
            "6409",
            "6410",
            "6411",
            "6412",
            "6413",
            "6414",
            "6415",
            "6500",
            "6501",
            "6502",
            "6503",
            "6504",
            "6505",
            "6550",
            "6551",
            "6552",
            "6553",
            "6554",
            "6555",
            "6556",
            "6557",
            "6600",
            "6603",
            "6650",
            "6651",
            "6652",
            "6653",
            "6654",
            "6655",
            "6656",
            "6657",
            "6658",
            "6659",
            "6660",
            "6661",
            "6662",
            "6663",
            "6664",
            "6665",
            "6666",
            "6900",
            "6901",
            "6902",
            "6903",
            "6904",
            "6905",
            "6906",
            "6907",
            "6908",
            "6909",
            "6910",
            "6911",
            "6912",
            "6913",
            "6914",
            "6915",
            "6916",
            "6917",
            "6918",
            "6919",
            "6920",
            "6921",
            "6922",
            "6923",
            "6924",
            "6925",
            "6929",
            "6931",
            "6932",
            "6933",
            "6949",
            "7000",
            "7100",
            "7101",
            "7102",
            "7105",
            "7106",
            "7127",
            "7200",
            "7201",
            "7202",
            "7205",
            "7206",
            "7207",
            "7210",
            "7211",
            "7250",
            "7251",
            "7300",
            "7301",
            "7350",
            "7358",
            "7500",
            "7501",
            "7550",
            "7551",
            "7553",
            "7556",
            "7650",
            "7651",
            "7654",
            "7900",
            "7930",
            "7933",
            "7949"});
            this.txtNomeSomatoria.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtNomeSomatoria.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtNomeSomatoria.BackColor = System.Drawing.Color.White;
            this.txtNomeSomatoria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNomeSomatoria.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeSomatoria.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeSomatoria.ForeColor = System.Drawing.Color.Navy;
            this.txtNomeSomatoria.Location = new System.Drawing.Point(164, 12);
            this.txtNomeSomatoria.MaxLength = 15;
            this.txtNomeSomatoria.Name = "txtNomeSomatoria";
            this.txtNomeSomatoria.Size = new System.Drawing.Size(259, 21);
            this.txtNomeSomatoria.TabIndex = 273;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label31.Location = new System.Drawing.Point(20, 14);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(139, 13);
            this.label31.TabIndex = 274;
            this.label31.Text = "Nome da Somatória:";
            // 
            // tabFormulas
            // 
            this.tabFormulas.BackColor = System.Drawing.Color.White;
            this.tabFormulas.Controls.Add(this.groupBoxCustom4);
            this.tabFormulas.Controls.Add(this.gbCondicoesFormula);
            this.tabFormulas.Controls.Add(this.groupBoxCustom3);
            this.tabFormulas.ForeColor = System.Drawing.Color.Red;
            this.tabFormulas.ImageIndex = 3;
            this.tabFormulas.Location = new System.Drawing.Point(4, 26);
            this.tabFormulas.Name = "tabFormulas";
            this.tabFormulas.Padding = new System.Windows.Forms.Padding(3);
            this.tabFormulas.Size = new System.Drawing.Size(837, 366);
            this.tabFormulas.TabIndex = 6;
            this.tabFormulas.Text = "Fórmulas";
            // 
            // groupBoxCustom4
            // 
            this.groupBoxCustom4.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom4.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom4.BorderThickness = 1F;
            this.groupBoxCustom4.Controls.Add(this.label28);
            this.groupBoxCustom4.Controls.Add(this.txtFormula);
            this.groupBoxCustom4.Controls.Add(this.lblCalculo);
            this.groupBoxCustom4.Controls.Add(this.label27);
            this.groupBoxCustom4.Controls.Add(this.txtNomeFormula);
            this.groupBoxCustom4.Controls.Add(this.btnLimpar);
            this.groupBoxCustom4.Controls.Add(this.btnParenteses);
            this.groupBoxCustom4.Controls.Add(this.cbFoperador);
            this.groupBoxCustom4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCustom4.GroupImage = null;
            this.groupBoxCustom4.GroupTitle = "Descrição da Fórmula";
            this.groupBoxCustom4.Location = new System.Drawing.Point(187, 6);
            this.groupBoxCustom4.Name = "groupBoxCustom4";
            this.groupBoxCustom4.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom4.PaintGroupBox = false;
            this.groupBoxCustom4.RoundCorners = 10;
            this.groupBoxCustom4.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom4.ShadowControl = false;
            this.groupBoxCustom4.ShadowThickness = 3;
            this.groupBoxCustom4.Size = new System.Drawing.Size(631, 230);
            this.groupBoxCustom4.TabIndex = 489;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label28.Location = new System.Drawing.Point(26, 37);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(108, 13);
            this.label28.TabIndex = 485;
            this.label28.Text = "Nome da Fórmula";
            // 
            // txtFormula
            // 
            this.txtFormula.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFormula.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFormula.ForeColor = System.Drawing.Color.Red;
            this.txtFormula.Location = new System.Drawing.Point(14, 83);
            this.txtFormula.Multiline = true;
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFormula.Size = new System.Drawing.Size(605, 110);
            this.txtFormula.TabIndex = 267;
            this.txtFormula.TextChanged += new System.EventHandler(this.txtFormula_TextChanged);
            // 
            // lblCalculo
            // 
            this.lblCalculo.AutoSize = true;
            this.lblCalculo.BackColor = System.Drawing.Color.Transparent;
            this.lblCalculo.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalculo.ForeColor = System.Drawing.Color.Red;
            this.lblCalculo.Location = new System.Drawing.Point(11, 202);
            this.lblCalculo.Name = "lblCalculo";
            this.lblCalculo.Size = new System.Drawing.Size(107, 18);
            this.lblCalculo.TabIndex = 482;
            this.lblCalculo.Text = "Somatórias";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label27.Location = new System.Drawing.Point(301, 39);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(61, 13);
            this.label27.TabIndex = 478;
            this.label27.Text = "Operador";
            // 
            // txtNomeFormula
            // 
            this.txtNomeFormula.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNomeFormula.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeFormula.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeFormula.ForeColor = System.Drawing.Color.Navy;
            this.txtNomeFormula.Location = new System.Drawing.Point(26, 56);
            this.txtNomeFormula.MaxLength = 15;
            this.txtNomeFormula.Name = "txtNomeFormula";
        }
        #endregion
    }
}
