using System.Data;
using System.Windows.Forms;
namespace padrao
{
partial class Pa_09_00
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_09_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.btnImprimir = new Meus_Controles.Button_2();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNotaTransp = new Meus_Controles.TextBox_global();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.lblEspecie = new System.Windows.Forms.Label();
            this.lblVolume = new System.Windows.Forms.Label();
            this.lblRep = new System.Windows.Forms.Label();
            this.lblTransp = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.btnRemove = new Meus_Controles.Button_2();
            this.btnAdd = new Meus_Controles.Button_2();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPesquisar = new Meus_Controles.Button_2();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnLimpaGrid = new Meus_Controles.Button_2();
            this.rbMinuta = new System.Windows.Forms.RadioButton();
            this.rbNotas = new System.Windows.Forms.RadioButton();
            this.rbNota = new System.Windows.Forms.RadioButton();
            this.rbPeriodo = new System.Windows.Forms.RadioButton();
            this.bsNotas = new System.Windows.Forms.BindingSource(this.components);
            this.grid31 = new Meus_Controles.Grid3();
            this.colNota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblQtde = new System.Windows.Forms.Label();
            this.grid32 = new Meus_Controles.Grid3();
            this.colNotaM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClienteM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsMinuta = new System.Windows.Forms.BindingSource(this.components);
            this.pnControles = new Meus_Controles.PainelGradiente(this.components);
            this.pnLocaliza = new Meus_Controles.PainelGradiente(this.components);
            this.lblLCliente = new System.Windows.Forms.Label();
            this.btnLocaNota = new Meus_Controles.Button_2();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBNota = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnFechar = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNota = new Meus_Controles.TextBox_global();
            this.lblPedido = new System.Windows.Forms.Label();
            this.painelGradiente2 = new Meus_Controles.PainelGradiente(this.components);
            this.painelGradiente3 = new Meus_Controles.PainelGradiente(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.dts3 = new dataset.dts3();
            this.dts2 = new dataset.dts2();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMinuta)).BeginInit();
            this.pnControles.SuspendLayout();
            this.pnLocaliza.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
            this.painelGradiente2.SuspendLayout();
            this.painelGradiente3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(829, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(792, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(241, 18);
            this.label_Controles.Text = "MINUTA DE DESPACHO ELETRÔNICA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(572, 8);
            this.checkBox_controles.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(516, 90);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(98, 13);
            this.panel3.TabIndex = 213;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(28, -1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Inicial";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label5);
            this.panel5.Location = new System.Drawing.Point(620, 90);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(96, 13);
            this.panel5.TabIndex = 212;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(30, -2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Final";
            // 
            // dtInicio
            // 
            this.dtInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(517, 102);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(98, 20);
            this.dtInicio.TabIndex = 0;
            this.toolTip1.SetToolTip(this.dtInicio, "Data Inicial");
            // 
            // dtFim
            // 
            this.dtFim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(621, 102);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(95, 20);
            this.dtFim.TabIndex = 1;
            this.toolTip1.SetToolTip(this.dtFim, "Data Final");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(566, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Período da Emissão";
            // 
            // btnImprimir
            // 
            this.btnImprimir.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnImprimir.BackColor = System.Drawing.Color.Transparent;
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.Navy;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnImprimir.Location = new System.Drawing.Point(345, 464);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.PressedButton = false;
            this.btnImprimir.Size = new System.Drawing.Size(139, 58);
            this.btnImprimir.TabIndex = 237;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.btnImprimir, "Imprime a minuta na tela");
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(10, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(157, 14);
            this.label2.TabIndex = 249;
            this.label2.Text = "Nota da Tranportadora";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(10, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 250;
            this.label6.Text = "Número";
            // 
            // txtNotaTransp
            // 
            this.txtNotaTransp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNotaTransp.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNotaTransp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotaTransp.ForeColor = System.Drawing.Color.Navy;
            this.txtNotaTransp.Location = new System.Drawing.Point(13, 52);
            this.txtNotaTransp.Name = "txtNotaTransp";
            this.txtNotaTransp.Size = new System.Drawing.Size(69, 21);
            this.txtNotaTransp.TabIndex = 9;
            this.txtNotaTransp.Tipo = Meus_Controles.TextBox_global.TipoValida.numeroint;
            this.txtNotaTransp.Enter += new System.EventHandler(this.txtNotaTransp_Enter);
            this.txtNotaTransp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNotaTransp_KeyDown);
            this.txtNotaTransp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtNotaTransp_PreviewKeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(93, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 252;
            this.label7.Text = "Data:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(10, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 13);
            this.label8.TabIndex = 253;
            this.label8.Text = "Representante";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(10, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(109, 13);
            this.label11.TabIndex = 254;
            this.label11.Text = "Transportadora";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label12.Location = new System.Drawing.Point(235, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 255;
            this.label12.Text = "Espécie:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label13.Location = new System.Drawing.Point(374, 36);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 256;
            this.label13.Text = "Volume:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label15.Location = new System.Drawing.Point(93, 60);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 258;
            this.label15.Text = "Valor:";
            // 
            // lblData
            // 
            this.lblData.BackColor = System.Drawing.Color.Transparent;
            this.lblData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblData.ForeColor = System.Drawing.Color.Red;
            this.lblData.Location = new System.Drawing.Point(140, 36);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(96, 13);
            this.lblData.TabIndex = 259;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.ForeColor = System.Drawing.Color.Red;
            this.lblValor.Location = new System.Drawing.Point(149, 60);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(0, 13);
            this.lblValor.TabIndex = 260;
            // 
            // lblEspecie
            // 
            this.lblEspecie.BackColor = System.Drawing.Color.Transparent;
            this.lblEspecie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEspecie.ForeColor = System.Drawing.Color.Red;
            this.lblEspecie.Location = new System.Drawing.Point(293, 36);
            this.lblEspecie.Name = "lblEspecie";
            this.lblEspecie.Size = new System.Drawing.Size(75, 13);
            this.lblEspecie.TabIndex = 261;
            // 
            // lblVolume
            // 
            this.lblVolume.BackColor = System.Drawing.Color.Transparent;
            this.lblVolume.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolume.ForeColor = System.Drawing.Color.Red;
            this.lblVolume.Location = new System.Drawing.Point(429, 36);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(43, 13);
            this.lblVolume.TabIndex = 262;
            // 
            // lblRep
            // 
            this.lblRep.BackColor = System.Drawing.Color.Transparent;
            this.lblRep.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRep.ForeColor = System.Drawing.Color.Red;
            this.lblRep.Location = new System.Drawing.Point(129, 85);
            this.lblRep.Name = "lblRep";
            this.lblRep.Size = new System.Drawing.Size(343, 13);
            this.lblRep.TabIndex = 263;
            // 
            // lblTransp
            // 
            this.lblTransp.BackColor = System.Drawing.Color.Transparent;
            this.lblTransp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransp.ForeColor = System.Drawing.Color.Red;
            this.lblTransp.Location = new System.Drawing.Point(129, 104);
            this.lblTransp.Name = "lblTransp";
            this.lblTransp.Size = new System.Drawing.Size(343, 13);
            this.lblTransp.TabIndex = 264;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn4,
            this.dataColumn2,
            this.dataColumn5,
            this.dataColumn11});
            this.dataTable1.TableName = "tbNotas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "nota";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "cliente";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "data_emissao";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "modelo";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "modelo_desc";
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10});
            this.dataTable2.TableName = "tbMinuta";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "nota";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "quantidade";
            this.dataColumn6.ColumnName = "quantidade";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "produto";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "codigo";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "cliente";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "localizacao";
            // 
            // btnRemove
            // 
            this.btnRemove.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.ForeColor = System.Drawing.Color.Navy;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.Location = new System.Drawing.Point(709, 0);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.PressedButton = false;
            this.btnRemove.Size = new System.Drawing.Size(43, 36);
            this.btnRemove.TabIndex = 7;
            this.btnRemove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.btnRemove, "Remover Notas");
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.Navy;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(660, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PressedButton = false;
            this.btnAdd.Size = new System.Drawing.Size(43, 36);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.btnAdd, "Adicionar Nota");
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(20, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 14);
            this.label3.TabIndex = 268;
            this.label3.Text = "Notas da Minuta";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnPesquisar.BackColor = System.Drawing.Color.Transparent;
            this.btnPesquisar.Enabled = false;
            this.btnPesquisar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.ForeColor = System.Drawing.Color.Navy;
            this.btnPesquisar.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.Image")));
            this.btnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPesquisar.Location = new System.Drawing.Point(514, 3);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.PressedButton = false;
            this.btnPesquisar.Size = new System.Drawing.Size(139, 29);
            this.btnPesquisar.TabIndex = 2;
            this.btnPesquisar.Text = "Filtrar Notas";
            this.btnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.btnPesquisar, "Filtra as notas dentro do período especificado");
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // btnLimpaGrid
            // 
            this.btnLimpaGrid.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnLimpaGrid.BackColor = System.Drawing.Color.Transparent;
            this.btnLimpaGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimpaGrid.ForeColor = System.Drawing.Color.Navy;
            this.btnLimpaGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnLimpaGrid.Image")));
            this.btnLimpaGrid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpaGrid.Location = new System.Drawing.Point(755, 0);
            this.btnLimpaGrid.Name = "btnLimpaGrid";
            this.btnLimpaGrid.PressedButton = false;
            this.btnLimpaGrid.Size = new System.Drawing.Size(43, 36);
            this.btnLimpaGrid.TabIndex = 8;
            this.btnLimpaGrid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.btnLimpaGrid, "Remover todas as notas");
            this.btnLimpaGrid.Click += new System.EventHandler(this.btnLimpaGrid_Click);
            // 
            // rbMinuta
            // 
            this.rbMinuta.AutoSize = true;
            this.rbMinuta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMinuta.ForeColor = System.Drawing.Color.Navy;
            this.rbMinuta.Location = new System.Drawing.Point(222, 8);
            this.rbMinuta.Name = "rbMinuta";
            this.rbMinuta.Size = new System.Drawing.Size(76, 17);
            this.rbMinuta.TabIndex = 5;
            this.rbMinuta.Text = "Produtos";
            this.toolTip1.SetToolTip(this.rbMinuta, "Visualiza os produtos da minuta");
            this.rbMinuta.UseVisualStyleBackColor = true;
            this.rbMinuta.Click += new System.EventHandler(this.rbMinuta_Click);
            // 
            // rbNotas
            // 
            this.rbNotas.AutoSize = true;
            this.rbNotas.Checked = true;
            this.rbNotas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNotas.ForeColor = System.Drawing.Color.Navy;
            this.rbNotas.Location = new System.Drawing.Point(150, 8);
            this.rbNotas.Name = "rbNotas";
            this.rbNotas.Size = new System.Drawing.Size(57, 17);
            this.rbNotas.TabIndex = 4;
            this.rbNotas.TabStop = true;
            this.rbNotas.Text = "Notas";
            this.toolTip1.SetToolTip(this.rbNotas, "Visualiza as notas da minuta");
            this.rbNotas.UseVisualStyleBackColor = true;
            this.rbNotas.Click += new System.EventHandler(this.rbNotas_Click);
            // 
            // rbNota
            // 
            this.rbNota.AutoSize = true;
            this.rbNota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNota.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbNota.Location = new System.Drawing.Point(90, 4);
            this.rbNota.Name = "rbNota";
            this.rbNota.Size = new System.Drawing.Size(51, 17);
            this.rbNota.TabIndex = 5;
            this.rbNota.Text = "Nota";
            this.toolTip1.SetToolTip(this.rbNota, "Pesquisa por Nota");
            this.rbNota.UseVisualStyleBackColor = true;
            this.rbNota.Click += new System.EventHandler(this.rbPeriodo_Click);
            // 
            // rbPeriodo
            // 
            this.rbPeriodo.AutoSize = true;
            this.rbPeriodo.Checked = true;
            this.rbPeriodo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPeriodo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPeriodo.Location = new System.Drawing.Point(18, 4);
            this.rbPeriodo.Name = "rbPeriodo";
            this.rbPeriodo.Size = new System.Drawing.Size(68, 17);
            this.rbPeriodo.TabIndex = 4;
            this.rbPeriodo.TabStop = true;
            this.rbPeriodo.Text = "Período";
            this.toolTip1.SetToolTip(this.rbPeriodo, "Pesquisa por Período");
            this.rbPeriodo.UseVisualStyleBackColor = true;
            this.rbPeriodo.Click += new System.EventHandler(this.rbPeriodo_Click);
            // 
            // bsNotas
            // 
            this.bsNotas.DataSource = this.ds;
            this.bsNotas.DataMember = "tbNotas";
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNota,
            this.colModelo,
            this.colEmissao,
            this.colCliente,
            this.colNModelo});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.bsNotas;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle7;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(20, 39);
            this.grid31.Name = "grid31";
            this.grid31.ReadOnly = true;
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(778, 201);
            this.grid31.TabIndex = 271;
            this.grid31.texto_maiusculo = true;
            // 
            // colNota
            // 
            this.colNota.DataPropertyName = "nota";
            this.colNota.FillWeight = 70F;
            this.colNota.HeaderText = "Nota";
            this.colNota.Name = "colNota";
            this.colNota.ReadOnly = true;
            // 
            // colModelo
            // 
            this.colModelo.DataPropertyName = "modelo_desc";
            this.colModelo.FillWeight = 80F;
            this.colModelo.HeaderText = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.ReadOnly = true;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "data_emissao";
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            // 
            // colCliente
            // 
            this.colCliente.DataPropertyName = "cliente";
            this.colCliente.FillWeight = 300F;
            this.colCliente.HeaderText = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.ReadOnly = true;
            // 
            // colNModelo
            // 
            this.colNModelo.DataPropertyName = "modelo";
            this.colNModelo.HeaderText = "modelo";
            this.colNModelo.Name = "colNModelo";
            this.colNModelo.ReadOnly = true;
            this.colNModelo.Visible = false;
            // 
            // lblQtde
            // 
            this.lblQtde.BackColor = System.Drawing.Color.Transparent;
            this.lblQtde.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtde.ForeColor = System.Drawing.Color.Red;
            this.lblQtde.Location = new System.Drawing.Point(572, 243);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.Size = new System.Drawing.Size(226, 15);
            this.lblQtde.TabIndex = 272;
            this.lblQtde.Text = "Nenhuma nota incluída";
            this.lblQtde.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grid32
            // 
            this.grid32.AllowUserToAddRows = false;
            this.grid32.AllowUserToDeleteRows = false;
            this.grid32.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            this.grid32.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.grid32.AutoGenerateColumns = false;
            this.grid32.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid32.BackgroundColor = System.Drawing.Color.White;
            this.grid32.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid32.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid32.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid32.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid32.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grid32.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid32.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNotaM,
            this.colQtde,
            this.colProduto,
            this.ColCodigo,
            this.ColLoc,
            this.colClienteM});
            this.grid32.colunas_decimais = null;
            this.grid32.colunas_numerico = null;
            this.grid32.DataSource = this.bsMinuta;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid32.DefaultCellStyle = dataGridViewCellStyle11;
            this.grid32.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid32.EnableHeadersVisualStyles = false;
            this.grid32.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid32.Location = new System.Drawing.Point(10, 39);
            this.grid32.Name = "grid32";
            this.grid32.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid32.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid32.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grid32.RowHeadersWidth = 23;
            this.grid32.Size = new System.Drawing.Size(703, 203);
            this.grid32.TabIndex = 274;
            this.grid32.texto_maiusculo = true;
            this.grid32.Visible = false;
            // 
            // colNotaM
            // 
            this.colNotaM.DataPropertyName = "nota";
            this.colNotaM.FillWeight = 60F;
            this.colNotaM.HeaderText = "Nota";
            this.colNotaM.Name = "colNotaM";
            this.colNotaM.ReadOnly = true;
            // 
            // colQtde
            // 
            this.colQtde.DataPropertyName = "quantidade";
            this.colQtde.FillWeight = 60F;
            this.colQtde.HeaderText = "Qtde";
            this.colQtde.Name = "colQtde";
            this.colQtde.ReadOnly = true;
            // 
            // colProduto
            // 
            this.colProduto.DataPropertyName = "produto";
            this.colProduto.FillWeight = 150F;
            this.colProduto.HeaderText = "Produto";
            this.colProduto.Name = "colProduto";
            this.colProduto.ReadOnly = true;
            // 
            // ColCodigo
            // 
            this.ColCodigo.DataPropertyName = "codigo";
            this.ColCodigo.HeaderText = "Código";
            this.ColCodigo.Name = "ColCodigo";
            this.ColCodigo.ReadOnly = true;
            // 
            // ColLoc
            // 
            this.ColLoc.DataPropertyName = "localizacao";
            this.ColLoc.HeaderText = "Localização";
            this.ColLoc.Name = "ColLoc";
            // 
            // colClienteM
            // 
            this.colClienteM.DataPropertyName = "cliente";
            this.colClienteM.FillWeight = 200F;
            this.colClienteM.HeaderText = "Cliente";
            this.colClienteM.Name = "colClienteM";
            this.colClienteM.ReadOnly = true;
            // 
            // bsMinuta
            // 
            this.bsMinuta.DataSource = this.ds;
            this.bsMinuta.DataMember = "tbMinuta";
            // 
            // pnControles
            // 
            this.pnControles.BackColor = System.Drawing.Color.Transparent;
            this.pnControles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnControles.BackgroundImage")));
            this.pnControles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnControles.Controls.Add(this.pnLocaliza);
            this.pnControles.Controls.Add(this.rbNotas);
            this.pnControles.Controls.Add(this.rbMinuta);
            this.pnControles.Controls.Add(this.grid31);
            this.pnControles.Controls.Add(this.grid32);
            this.pnControles.Controls.Add(this.btnPesquisar);
            this.pnControles.Controls.Add(this.btnLimpaGrid);
            this.pnControles.Controls.Add(this.btnRemove);
            this.pnControles.Controls.Add(this.btnAdd);
            this.pnControles.Controls.Add(this.label3);
            this.pnControles.Controls.Add(this.lblQtde);
            this.pnControles.CorFim = System.Drawing.Color.Empty;
            this.pnControles.CorInicio = System.Drawing.Color.Empty;
            this.pnControles.Enabled = false;
            this.pnControles.Location = new System.Drawing.Point(3, 183);
            this.pnControles.Name = "pnControles";
            this.pnControles.Size = new System.Drawing.Size(823, 266);
            this.pnControles.TabIndex = 275;
            // 
            // pnLocaliza
            // 
            this.pnLocaliza.BackColor = System.Drawing.Color.White;
            this.pnLocaliza.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnLocaliza.BackgroundImage")));
            this.pnLocaliza.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnLocaliza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnLocaliza.Controls.Add(this.lblLCliente);
            this.pnLocaliza.Controls.Add(this.btnLocaNota);
            this.pnLocaliza.Controls.Add(this.label14);
            this.pnLocaliza.Controls.Add(this.label10);
            this.pnLocaliza.Controls.Add(this.txtBNota);
            this.pnLocaliza.Controls.Add(this.panel7);
            this.pnLocaliza.CorFim = System.Drawing.Color.Gainsboro;
            this.pnLocaliza.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnLocaliza.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnLocaliza.ForeColor = System.Drawing.Color.Navy;
            this.pnLocaliza.Location = new System.Drawing.Point(536, 39);
            this.pnLocaliza.Name = "pnLocaliza";
            this.pnLocaliza.Size = new System.Drawing.Size(262, 131);
            this.pnLocaliza.TabIndex = 459;
            this.pnLocaliza.Visible = false;
            // 
            // lblLCliente
            // 
            this.lblLCliente.AutoSize = true;
            this.lblLCliente.BackColor = System.Drawing.Color.Transparent;
            this.lblLCliente.ForeColor = System.Drawing.Color.Red;
            this.lblLCliente.Location = new System.Drawing.Point(13, 95);
            this.lblLCliente.Name = "lblLCliente";
            this.lblLCliente.Size = new System.Drawing.Size(15, 13);
            this.lblLCliente.TabIndex = 271;
            this.lblLCliente.Text = "  ";
            // 
            // btnLocaNota
            // 
            this.btnLocaNota.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnLocaNota.BackColor = System.Drawing.Color.Transparent;
            this.btnLocaNota.Enabled = false;
            this.btnLocaNota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocaNota.ForeColor = System.Drawing.Color.Navy;
            this.btnLocaNota.Image = ((System.Drawing.Image)(resources.GetObject("btnLocaNota.Image")));
            this.btnLocaNota.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLocaNota.Location = new System.Drawing.Point(163, 35);
            this.btnLocaNota.Name = "btnLocaNota";
            this.btnLocaNota.PressedButton = false;
            this.btnLocaNota.Size = new System.Drawing.Size(83, 38);
            this.btnLocaNota.TabIndex = 11;
            this.btnLocaNota.Text = "Incluir";
            this.btnLocaNota.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLocaNota.Click += new System.EventHandler(this.btnLocaNota_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label14.Location = new System.Drawing.Point(3, 82);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 13);
            this.label14.TabIndex = 195;
            this.label14.Text = "Cliente";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(13, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(111, 13);
            this.label10.TabIndex = 194;
            this.label10.Text = "Número da nota";
            // 
            // txtBNota
            // 
            this.txtBNota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBNota.ForeColor = System.Drawing.Color.Navy;
            this.txtBNota.Location = new System.Drawing.Point(16, 52);
            this.txtBNota.Name = "txtBNota";
            this.txtBNota.Size = new System.Drawing.Size(100, 21);
            this.txtBNota.TabIndex = 10;
            this.txtBNota.Validating += new System.ComponentModel.CancelEventHandler(this.txtBNota_Validating);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel7.Controls.Add(this.btnFechar);
            this.panel7.Controls.Add(this.label9);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(260, 27);
            this.panel7.TabIndex = 190;
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(243, 5);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(14, 15);
            this.btnFechar.TabIndex = 200;
            this.btnFechar.TabStop = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(66, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Buscar Notas";
            // 
            // txtNota
            // 
            this.txtNota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNota.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNota.Enabled = false;
            this.txtNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNota.ForeColor = System.Drawing.Color.Navy;
            this.txtNota.Location = new System.Drawing.Point(740, 94);
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(69, 21);
            this.txtNota.TabIndex = 276;
            this.txtNota.Tipo = Meus_Controles.TextBox_global.TipoValida.numeroint;
            this.txtNota.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtNota_PreviewKeyDown);
            // 
            // lblPedido
            // 
            this.lblPedido.AutoSize = true;
            this.lblPedido.BackColor = System.Drawing.Color.Transparent;
            this.lblPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPedido.Location = new System.Drawing.Point(749, 76);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(51, 13);
            this.lblPedido.TabIndex = 277;
            this.lblPedido.Text = "Nº Nota";
            // 
            // painelGradiente2
            // 
            this.painelGradiente2.BackColor = System.Drawing.Color.Transparent;
            this.painelGradiente2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente2.BackgroundImage")));
            this.painelGradiente2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.painelGradiente2.Controls.Add(this.rbNota);
            this.painelGradiente2.Controls.Add(this.rbPeriodo);
            this.painelGradiente2.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente2.CorInicio = System.Drawing.Color.Empty;
            this.painelGradiente2.Location = new System.Drawing.Point(637, 33);
            this.painelGradiente2.Name = "painelGradiente2";
            this.painelGradiente2.Size = new System.Drawing.Size(172, 26);
            this.painelGradiente2.TabIndex = 278;
            // 
            // painelGradiente3
            // 
            this.painelGradiente3.BackColor = System.Drawing.Color.White;
            this.painelGradiente3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente3.BackgroundImage")));
            this.painelGradiente3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.painelGradiente3.Controls.Add(this.txtNotaTransp);
            this.painelGradiente3.Controls.Add(this.panel1);
            this.painelGradiente3.Controls.Add(this.painelGradiente2);
            this.painelGradiente3.Controls.Add(this.txtNota);
            this.painelGradiente3.Controls.Add(this.label6);
            this.painelGradiente3.Controls.Add(this.dtFim);
            this.painelGradiente3.Controls.Add(this.lblTransp);
            this.painelGradiente3.Controls.Add(this.lblPedido);
            this.painelGradiente3.Controls.Add(this.label11);
            this.painelGradiente3.Controls.Add(this.dtInicio);
            this.painelGradiente3.Controls.Add(this.panel5);
            this.painelGradiente3.Controls.Add(this.panel3);
            this.painelGradiente3.Controls.Add(this.label1);
            this.painelGradiente3.Controls.Add(this.lblRep);
            this.painelGradiente3.Controls.Add(this.lblVolume);
            this.painelGradiente3.Controls.Add(this.label7);
            this.painelGradiente3.Controls.Add(this.lblEspecie);
            this.painelGradiente3.Controls.Add(this.label8);
            this.painelGradiente3.Controls.Add(this.lblValor);
            this.painelGradiente3.Controls.Add(this.label12);
            this.painelGradiente3.Controls.Add(this.lblData);
            this.painelGradiente3.Controls.Add(this.label13);
            this.painelGradiente3.Controls.Add(this.label15);
            this.painelGradiente3.CorFim = System.Drawing.Color.Gainsboro;
            this.painelGradiente3.CorInicio = System.Drawing.Color.Gainsboro;
            this.painelGradiente3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.painelGradiente3.ForeColor = System.Drawing.Color.Navy;
            this.painelGradiente3.Location = new System.Drawing.Point(3, 46);
            this.painelGradiente3.Name = "painelGradiente3";
            this.painelGradiente3.Size = new System.Drawing.Size(826, 131);
            this.painelGradiente3.TabIndex = 460;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(824, 27);
            this.panel1.TabIndex = 190;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Pa_09_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 531);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.painelGradiente3);
            this.Controls.Add(this.pnControles);
            this.Controls.Add(this.btnImprimir);
            this.MaximizeBox = false;
            this.Name = "Pa_09_00";
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.pnControles, 0);
            this.Controls.SetChildIndex(this.painelGradiente3, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMinuta)).EndInit();
            this.pnControles.ResumeLayout(false);
            this.pnControles.PerformLayout();
            this.pnLocaliza.ResumeLayout(false);
            this.pnLocaliza.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
            this.painelGradiente2.ResumeLayout(false);
            this.painelGradiente2.PerformLayout();
            this.painelGradiente3.ResumeLayout(false);
            this.painelGradiente3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

		private Panel panel3;
		private Label label4;
		private Panel panel5;
		private Label label5;
		private Label label1;
		public DateTimePicker dtInicio;
		public DateTimePicker dtFim;
		public Meus_Controles.Button_2 btnImprimir;
		private Label label2;
		private Label label6;
		public Meus_Controles.TextBox_global txtNotaTransp;
		public Label label7;
		public Label label8;
		public Label label11;
		public Label label12;
		public Label label13;
		public Label label15;
		public Label lblData;
		public Label lblValor;
		public Label lblEspecie;
		public Label lblVolume;
		public Label lblRep;
		public Label lblTransp;
		public dataset.dts3 dts3;
		public dataset.dts2 dts2;
		private DataTable dataTable1;
		private DataColumn dataColumn1;
		private DataColumn dataColumn4;
		private DataColumn dataColumn2;
		private DataTable dataTable2;
		private DataColumn dataColumn3;
		private DataColumn dataColumn6;
		private DataColumn dataColumn7;
		private DataColumn dataColumn8;
		private DataColumn dataColumn9;
		private DataColumn dataColumn10;
		private Meus_Controles.Button_2 btnRemove;
		private Meus_Controles.Button_2 btnAdd;
		private Label label3;
		public Meus_Controles.Button_2 btnPesquisar;
        private DataColumn dataColumn5;
        private DataColumn dataColumn11;
        private Meus_Controles.Grid3 grid31;
        private DataGridViewTextBoxColumn colNota;
        private DataGridViewTextBoxColumn colModelo;
        private DataGridViewTextBoxColumn colEmissao;
        private DataGridViewTextBoxColumn colCliente;
        private DataGridViewTextBoxColumn colNModelo;
        private Label lblQtde;
        private Meus_Controles.Button_2 btnLimpaGrid;
        private DataGridViewTextBoxColumn colNotaM;
        private DataGridViewTextBoxColumn colQtde;
        private DataGridViewTextBoxColumn colProduto;
        private Meus_Controles.PainelGradiente pnControles;
        private RadioButton rbMinuta;
        private RadioButton rbNotas;
        public DataSet ds;
        public ToolTip toolTip1;
        public BindingSource bsNotas;
        public Meus_Controles.Grid3 grid32;
        public BindingSource bsMinuta;
        private DataGridViewTextBoxColumn ColCodigo;
        private DataGridViewTextBoxColumn ColLoc;
        private DataGridViewTextBoxColumn colClienteM;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private Meus_Controles.PainelGradiente pnLocaliza;
        private Label lblLCliente;
        public Meus_Controles.Button_2 btnLocaNota;
        private Label label14;
        private Label label10;
        private TextBox txtBNota;
        private Panel panel7;
        private PictureBox btnFechar;
        private Label label9;
        public Meus_Controles.TextBox_global txtNota;
        private Label lblPedido;
        private RadioButton rbNota;
        private RadioButton rbPeriodo;
        private Meus_Controles.PainelGradiente painelGradiente2;
        private Meus_Controles.PainelGradiente painelGradiente3;
        private Panel panel1;
    }
}
