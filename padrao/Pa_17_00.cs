/*
 * Builds text documents from stored templates by replacing #placeholders with company, client and
 * title data, then prints them through a Crystal report, saves them as PDF, Word or Excel files,
 * or sends them by e-mail. When the form is shown it loads the templates, the empresa_parametro
 * rows the report reads and the SMTP settings. Search dialogs add clients to the bound list and,
 * on closing, reload contact data for the company and those clients into dtDiversos. Each grid
 * action or toolbar button then calls ExportarRelatorio once per row. That method relies on
 * dtDiversos holding the company's row and on CarregaLogo having filled dts3.empresa_parametro
 * first.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using Parallel = System.Threading.Tasks.Parallel;

namespace padrao
{
	using dataset;
	using financeiro;
	using Mestre.classes;
	using Mestre.Properties;
	using Meus_Controles;
	using System.Threading.Tasks;
	using dts1 = dataset.dts1;

	public class Pa_17_00 : Meus_Controles.Form_pai3
	{
		/// <summary>
		/// Read once at construction. It goes into every SQL filter here and is also the record_id
		/// used to find the company's own contact row in dtDiversos.
		/// </summary>
		public int Empresa = Settings.Default.SettingEmpresa;

		/// <summary>
		/// A new search dialog is created on each click of btnLocCliente. Its grid events add rows
		/// through CarregarClientes while it is open.
		/// </summary>
		private Ge_63_00 ge_63_00;

		private Fi_01_00 fi_01_00;

		/// <summary>
		/// Replaced on every call to CarregaDadosClientes. It holds one or more joined rows per id,
		/// and MontandoDicionario, ExportarRelatorio and the dialog-closing handlers read it.
		/// </summary>
		private DataTable dtDiversos;

		/// <summary>
		/// Built in Pa_17_01_Shown only when the item 58 row exists. If it stays null, EnviarEmail
		/// throws inside its try, shows the error and returns false.
		/// </summary>
		private csEmail cs_Email;

		private DataTable dtEmail;

		private dts2 dts2;

		private BindingSource diversos_BindingSource;

		/// <summary>
		/// StringDictionary stores its keys in lowercase and enumerates them in hash order, not in
		/// the order they were added. Template placeholders therefore match only when written in
		/// lowercase.
		/// </summary>
		private System.Collections.Specialized.StringDictionary dicionario = new System.Collections.Specialized.StringDictionary();

		private ToolStrip toolstrip1;

		private ToolStripButton tbrImprimir;

		private ToolStripButton tbrEmai;

		private ToolStripDropDownButton tbrCriar;

		private ToolStripMenuItem tbrExcel;

		private ToolStripMenuItem tbrWord;

		private ToolStripMenuItem tbrPDF;

		private ToolStripButton tbrLimpar;

		private ToolStripButton tbrAbrirPasta;

		/// <summary>
		/// The only shared query helper. CarregaLogo uses it, and the other loaders create their
		/// own instance per call.
		/// </summary>
		private Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();

		private dts1 dts1;

		private BindingSource clausuras_contratuaisBindingSource;

		private dts3 dts3;

		private DataSet ds;

		/// <summary>
		/// Queue of (email, arquivo) pairs, one per generated file. tbrEmai_Click clears it,
		/// ExportarRelatorio with tipo 1 fills it, and FiltraListaEmails groups it.
		/// </summary>
		private DataTable dtEmailMsg;

		private DataColumn dataColumn1;

		private DataColumn dataColumn2;

		private Grid3 grid;

		private DataGridViewTextBoxColumn colID;

		private DataGridViewCheckBoxColumn status;

		private DataGridViewImageColumn colImprimir;

		private DataGridViewImageColumn colPDF;

		private DataGridViewImageColumn colWord;

		private DataGridViewImageColumn colExcel;

		private DataGridViewImageColumn colEmail;

		private DataGridViewTextBoxColumn cgccicDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn colDescEmail;

		private DataGridViewComboBoxColumn colDoc;

		private DataGridViewTextBoxColumn colTitulo;

		private DataGridViewTextBoxColumn colVencimento;

		private DataGridViewTextBoxColumn colValor;

		private CheckBox ckSelAll;

		private GroupBoxCustom groupBoxCustom1;

		private RadioButton rbClientes;

		private RadioButton rbTitulos;

		private BotaoGrad2 btnLocCliente;

		private BotaoGrad2 btnLocTitulos;

		private PainelGradiente painelGradiente1;

		private Label label4;

		private PainelGradiente painelGradiente2;

		private Label label1;

		private ComboBox cbTipo;

		private ComboBox cbDocs;

		private ComboBox cbFormatoEmail;

		private PainelGradiente painelGradiente3;

		private Label label2;

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Grid columns bind by DataPropertyName to dts2.diversos. The image columns are unbound,
		/// and grid_CellClick recognises them by their Name. The toolbar starts disabled until a
		/// row is checked.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_17_00));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			
			this.dts2 = new dataset.dts2();
			this.diversos_BindingSource = new BindingSource(components);
			this.toolstrip1 = new System.Windows.Forms.ToolStrip();
			this.tbrImprimir = new System.Windows.Forms.ToolStripButton();
			this.tbrEmai = new System.Windows.Forms.ToolStripButton();
			this.tbrCriar = new System.Windows.Forms.ToolStripDropDownButton();
			this.tbrExcel = new System.Windows.Forms.ToolStripMenuItem();
			this.tbrWord = new System.Windows.Forms.ToolStripMenuItem();
			this.tbrPDF = new System.Windows.Forms.ToolStripMenuItem();
			this.tbrLimpar = new System.Windows.Forms.ToolStripButton();
			this.tbrAbrirPasta = new System.Windows.Forms.ToolStripButton();
			this.dts1 = new dataset.dts1();
			this.clausuras_contratuaisBindingSource = new BindingSource(components);
			this.dts3 = new dataset.dts3();
			this.ds = new System.Data.DataSet();
			this.dtEmailMsg = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.grid = new Meus_Controles.Grid3();
			this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.status = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colImprimir = new System.Windows.Forms.DataGridViewImageColumn();
			this.colPDF = new System.Windows.Forms.DataGridViewImageColumn();
			this.colWord = new System.Windows.Forms.DataGridViewImageColumn();
			this.colExcel = new System.Windows.Forms.DataGridViewImageColumn();
			this.colEmail = new System.Windows.Forms.DataGridViewImageColumn();
			this.cgccicDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDescEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDoc = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.colTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ckSelAll = new System.Windows.Forms.CheckBox();
			this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
			this.rbClientes = new System.Windows.Forms.RadioButton();
			this.rbTitulos = new System.Windows.Forms.RadioButton();
			this.btnLocCliente = new Meus_Controles.BotaoGrad2(components);
			this.btnLocTitulos = new Meus_Controles.BotaoGrad2(components);
			this.painelGradiente1 = new Meus_Controles.PainelGradiente(components);
			this.cbTipo = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.painelGradiente2 = new Meus_Controles.PainelGradiente(components);
			this.cbDocs = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cbFormatoEmail = new System.Windows.Forms.ComboBox();
			this.painelGradiente3 = new Meus_Controles.PainelGradiente(components);
			this.label2 = new System.Windows.Forms.Label();
			
			((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.diversos_BindingSource)).BeginInit();
			this.toolstrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clausuras_contratuaisBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEmailMsg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.groupBoxCustom1.SuspendLayout();
			this.painelGradiente1.SuspendLayout();
			this.painelGradiente2.SuspendLayout();
			this.painelGradiente3.SuspendLayout();
			this.SuspendLayout();
			// 
			// dts2
			// 
			this.dts2.DataSetName = "dts2";
			this.dts2.EnforceConstraints = false;
			this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// diversos_BindingSource
			// 
			this.diversos_BindingSource.DataMember = "diversos";
			this.diversos_BindingSource.DataSource = this.dts2;
			// 
			// toolstrip1
			// 
			this.toolstrip1.BackColor = System.Drawing.Color.Transparent;
			this.toolstrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolstrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrImprimir,
            this.tbrEmai,
            this.tbrCriar,
            this.tbrLimpar,
            this.tbrAbrirPasta});
			this.toolstrip1.Location = new System.Drawing.Point(0, 447);
			this.toolstrip1.Name = "toolstrip1";
			this.toolstrip1.Size = new System.Drawing.Size(800, 25);
			this.toolstrip1.TabIndex = 1030;
			this.toolstrip1.Text = "toolStrip1";
			// 
			// tbrImprimir
			// 
			this.tbrImprimir.Enabled = false;
			this.tbrImprimir.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbrImprimir.ForeColor = System.Drawing.Color.DodgerBlue;
			this.tbrImprimir.Image = ((System.Drawing.Image)(resources.GetObject("tbrImprimir.Image")));
			this.tbrImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrImprimir.Name = "tbrImprimir";
			this.tbrImprimir.Size = new System.Drawing.Size(85, 22);
			this.tbrImprimir.Text = "Imprimir";
			this.tbrImprimir.Click += new System.EventHandler(this.tbrImprimir_Click);
			// 
			// tbrEmai
			// 
			this.tbrEmai.Enabled = false;
			this.tbrEmai.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbrEmai.ForeColor = System.Drawing.Color.DodgerBlue;
			this.tbrEmai.Image = ((System.Drawing.Image)(resources.GetObject("tbrEmai.Image")));
			this.tbrEmai.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrEmai.Name = "tbrEmai";
			this.tbrEmai.Size = new System.Drawing.Size(113, 22);
			this.tbrEmai.Text = "Enviar E-Mail";
			this.tbrEmai.Click += new System.EventHandler(this.tbrEmai_Click);
			// 
			// tbrCriar
			// 
			this.tbrCriar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrExcel,
            this.tbrWord,
            this.tbrPDF});
			this.tbrCriar.Enabled = false;
			this.tbrCriar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbrCriar.ForeColor = System.Drawing.Color.DodgerBlue;
			this.tbrCriar.Image = ((System.Drawing.Image)(resources.GetObject("tbrCriar.Image")));
			this.tbrCriar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrCriar.Name = "tbrCriar";
			this.tbrCriar.Size = new System.Drawing.Size(145, 22);
			this.tbrCriar.Text = "Criar Documento";
			// 
			// tbrExcel
			// 
			this.tbrExcel.ForeColor = System.Drawing.Color.Navy;
			this.tbrExcel.Image = ((System.Drawing.Image)(resources.GetObject("tbrExcel.Image")));
			this.tbrExcel.Name = "tbrExcel";
			this.tbrExcel.Size = new System.Drawing.Size(109, 22);
			this.tbrExcel.Text = "Excel";
			this.tbrExcel.Click += new System.EventHandler(this.tbrExcel_Click);
			// 
			// tbrWord
			// 
			this.tbrWord.ForeColor = System.Drawing.Color.Navy;
			this.tbrWord.Image = ((System.Drawing.Image)(resources.GetObject("tbrWord.Image")));
			this.tbrWord.Name = "tbrWord";
			this.tbrWord.Size = new System.Drawing.Size(109, 22);
			this.tbrWord.Text = "Word";
			this.tbrWord.Click += new System.EventHandler(this.tbrWord_Click);
			// 
			// tbrPDF
			// 
			this.tbrPDF.ForeColor = System.Drawing.Color.Navy;
			this.tbrPDF.Image = ((System.Drawing.Image)(resources.GetObject("tbrPDF.Image")));
			this.tbrPDF.Name = "tbrPDF";
			this.tbrPDF.Size = new System.Drawing.Size(109, 22);
			this.tbrPDF.Text = "PDF";
			this.tbrPDF.Click += new System.EventHandler(this.tbrPDF_Click);
			// 
			// tbrLimpar
			// 
			this.tbrLimpar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbrLimpar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbrLimpar.ForeColor = System.Drawing.Color.DodgerBlue;
			this.tbrLimpar.Image = ((System.Drawing.Image)(resources.GetObject("tbrLimpar.Image")));
			this.tbrLimpar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrLimpar.Name = "tbrLimpar";
			this.tbrLimpar.Size = new System.Drawing.Size(107, 22);
			this.tbrLimpar.Text = "Limpar Lista";
			this.tbrLimpar.Click += new System.EventHandler(this.tbrLimpar_Click);
			// 
			// tbrAbrirPasta
			// 
			this.tbrAbrirPasta.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbrAbrirPasta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbrAbrirPasta.ForeColor = System.Drawing.Color.DodgerBlue;
			this.tbrAbrirPasta.Image = ((System.Drawing.Image)(resources.GetObject("tbrAbrirPasta.Image")));
			this.tbrAbrirPasta.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbrAbrirPasta.Name = "tbrAbrirPasta";
			this.tbrAbrirPasta.Size = new System.Drawing.Size(100, 22);
			this.tbrAbrirPasta.Text = "Abrir Pasta";
			this.tbrAbrirPasta.Click += new System.EventHandler(this.tbrAbrirPasta_Click);
			this.label_Controles.Size = new System.Drawing.Size(204, 18);
			this.label_Controles.Text = "IMPRESSÃO DE DOCUMENTOS";
			this.panel1.Size = new System.Drawing.Size(800, 45);
			// 
			// dts1
			// 
			this.dts1.DataSetName = "dts1";
			this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// clausuras_contratuaisBindingSource
			// 
			this.clausuras_contratuaisBindingSource.DataMember = "clausuras_contratuais";
			this.clausuras_contratuaisBindingSource.DataSource = this.dts1;
			// 
			// dts3
			// 
			this.dts3.DataSetName = "dts3";
			this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtEmailMsg});
			// 
			// dtEmailMsg
			// 
			this.dtEmailMsg.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
			this.dtEmailMsg.TableName = "dtEmailMsg";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "email";
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "arquivo";
			// 
			// grid
			// 
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.AlternateRowColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.AliceBlue;
			this.grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.grid.AutoGenerateColumns = false;
			this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.grid.BackgroundColor = System.Drawing.Color.White;
			this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.grid.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
			this.grid.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
			this.grid.ColumnHeaderForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.status,
            this.colImprimir,
            this.colPDF,
            this.colWord,
            this.colExcel,
            this.colEmail,
            this.cgccicDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.colDescEmail,
            this.colDoc,
            this.colTitulo,
            this.colVencimento,
            this.colValor});
			this.grid.colunas_decimais = null;
			this.grid.colunas_numerico = null;
			this.grid.DataSource = this.diversos_BindingSource;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grid.DefaultCellStyle = dataGridViewCellStyle3;
			this.grid.EnableHeadersVisualStyles = false;
			this.grid.GridColor = System.Drawing.Color.DodgerBlue;
			this.grid.Location = new System.Drawing.Point(0, 163);
			this.grid.Name = "grid";
			this.grid.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
			this.grid.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.grid.RowHeadersWidth = 23;
			this.grid.Size = new System.Drawing.Size(800, 216);
			this.grid.TabIndex = 1040;
			this.grid.texto_maiusculo = true;
			this.grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellClick);
			this.grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellContentClick);
			this.grid.CurrentCellDirtyStateChanged += new System.EventHandler(this.grid_CurrentCellDirtyStateChanged);
			// 
			// colID
			// 
			this.colID.DataPropertyName = "record_id";
			this.colID.HeaderText = "record_id";
			this.colID.Name = "colID";
			this.colID.Visible = false;
			// 
			// status
			// 
			this.status.DataPropertyName = "status";
			this.status.FillWeight = 15F;
			this.status.HeaderText = "";
			this.status.Name = "status";
			// 
			// colImprimir
			// 
			this.colImprimir.FillWeight = 15F;
			this.colImprimir.HeaderText = "";
			this.colImprimir.Image = ((System.Drawing.Image)(resources.GetObject("colImprimir.Image")));
			this.colImprimir.Name = "colImprimir";
			// 
			// colPDF
			// 
			this.colPDF.FillWeight = 15F;
			this.colPDF.HeaderText = "";
			this.colPDF.Image = ((System.Drawing.Image)(resources.GetObject("colPDF.Image")));
			this.colPDF.Name = "colPDF";
			// 
			// colWord
			// 
			this.colWord.FillWeight = 15F;
			this.colWord.HeaderText = "";
			this.colWord.Image = ((System.Drawing.Image)(resources.GetObject("colWord.Image")));
			this.colWord.Name = "colWord";
			// 
			// colExcel
			// 
			this.colExcel.FillWeight = 15F;
			this.colExcel.HeaderText = "";
			this.colExcel.Image = ((System.Drawing.Image)(resources.GetObject("colExcel.Image")));
			this.colExcel.Name = "colExcel";
			// 
			// colEmail
			// 
			this.colEmail.FillWeight = 15F;
			this.colEmail.HeaderText = "";
			this.colEmail.Image = ((System.Drawing.Image)(resources.GetObject("colEmail.Image")));
			this.colEmail.Name = "colEmail";
			// 
			// cgccicDataGridViewTextBoxColumn
			// 
			this.cgccicDataGridViewTextBoxColumn.DataPropertyName = "cgc_cic";
			this.cgccicDataGridViewTextBoxColumn.FillWeight = 80F;
			this.cgccicDataGridViewTextBoxColumn.HeaderText = "CFP/CNPJ";
			this.cgccicDataGridViewTextBoxColumn.Name = "cgccicDataGridViewTextBoxColumn";
			this.cgccicDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// nomeDataGridViewTextBoxColumn
			// 
			this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
			this.nomeDataGridViewTextBoxColumn.FillWeight = 150F;
			this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
			this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
			this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// colDescEmail
			// 
			this.colDescEmail.DataPropertyName = "email";
			this.colDescEmail.FillWeight = 120F;
			this.colDescEmail.HeaderText = "E-mail";
			this.colDescEmail.Name = "colDescEmail";
			this.colDescEmail.ReadOnly = true;
			// 
			// colDoc
			// 
			this.colDoc.DataPropertyName = "documento";
			this.colDoc.FillWeight = 120F;
			this.colDoc.HeaderText = "Documento";
			this.colDoc.Name = "colDoc";
			// 
			// colTitulo
			// 
			this.colTitulo.DataPropertyName = "titulo";
			this.colTitulo.FillWeight = 80F;
			this.colTitulo.HeaderText = "Título";
			this.colTitulo.Name = "colTitulo";
			this.colTitulo.Visible = false;
			// 
			// colVencimento
			// 
			this.colVencimento.DataPropertyName = "vencimento";
			this.colVencimento.FillWeight = 70F;
			this.colVencimento.HeaderText = "Vencimento";
			this.colVencimento.Name = "colVencimento";
			this.colVencimento.Visible = false;
			// 
			// colValor
			// 
			this.colValor.DataPropertyName = "valor";
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = "0";
			this.colValor.DefaultCellStyle = dataGridViewCellStyle5;
			this.colValor.FillWeight = 70F;
			this.colValor.HeaderText = "Valor";
			this.colValor.Name = "colValor";
			this.colValor.Visible = false;
			// 
			// ckSelAll
			// 
			this.ckSelAll.AutoSize = true;
			this.ckSelAll.BackColor = System.Drawing.Color.Transparent;
			this.ckSelAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ckSelAll.ForeColor = System.Drawing.Color.DodgerBlue;
			this.ckSelAll.Location = new System.Drawing.Point(7, 140);
			this.ckSelAll.Name = "ckSelAll";
			this.ckSelAll.Size = new System.Drawing.Size(138, 17);
			this.ckSelAll.TabIndex = 1041;
			this.ckSelAll.Text = "Selecionar Todos";
			this.ckSelAll.UseVisualStyleBackColor = false;
			this.ckSelAll.CheckedChanged += new System.EventHandler(this.ckSelAll_CheckedChanged);
			// 
			// groupBoxCustom1
			// 
			this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
			this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
			this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
			this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
			this.groupBoxCustom1.BorderThickness = 1F;
			this.groupBoxCustom1.Controls.Add(this.rbClientes);
			this.groupBoxCustom1.Controls.Add(this.rbTitulos);
			this.groupBoxCustom1.Controls.Add(this.btnLocCliente);
			this.groupBoxCustom1.Controls.Add(this.btnLocTitulos);
			this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
			this.groupBoxCustom1.ForeColor = System.Drawing.Color.DodgerBlue;
			this.groupBoxCustom1.GroupImage = null;
			this.groupBoxCustom1.GroupTitle = "Filtros";
			this.groupBoxCustom1.Location = new System.Drawing.Point(179, 51);
			this.groupBoxCustom1.Name = "groupBoxCustom1";
			this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
			this.groupBoxCustom1.PaintGroupBox = false;
			this.groupBoxCustom1.RoundCorners = 10;
			this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
			this.groupBoxCustom1.ShadowControl = false;
			this.groupBoxCustom1.ShadowThickness = 3;
			this.groupBoxCustom1.Size = new System.Drawing.Size(368, 99);
			this.groupBoxCustom1.TabIndex = 1042;
			// 
			// rbClientes
			// 
			this.rbClientes.AutoSize = true;
			this.rbClientes.Checked = true;
			this.rbClientes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbClientes.ForeColor = System.Drawing.Color.DodgerBlue;
			this.rbClientes.Location = new System.Drawing.Point(64, 27);
			this.rbClientes.Name = "rbClientes";
			this.rbClientes.Size = new System.Drawing.Size(70, 17);
			this.rbClientes.TabIndex = 12;
			this.rbClientes.TabStop = true;
			this.rbClientes.Text = "Cliente";
			this.rbClientes.UseVisualStyleBackColor = true;
			this.rbClientes.CheckedChanged += new System.EventHandler(this.rbClientes_CheckedChanged);
			// 
			// rbTitulos
			// 
			this.rbTitulos.AutoSize = true;
			this.rbTitulos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbTitulos.ForeColor = System.Drawing.Color.DodgerBlue;
			this.rbTitulos.Location = new System.Drawing.Point(243, 29);
			this.rbTitulos.Name = "rbTitulos";
			this.rbTitulos.Size = new System.Drawing.Size(62, 17);
			this.rbTitulos.TabIndex = 13;
			this.rbTitulos.Text = "Título";
			this.rbTitulos.UseVisualStyleBackColor = true;
			// 
			// btnLocCliente
			// 
			this.btnLocCliente.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnLocCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocCliente.BackgroundImage")));
			this.btnLocCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnLocCliente.CorClique = System.Drawing.Color.LightYellow;
			this.btnLocCliente.CorFim = System.Drawing.Color.DodgerBlue;
			this.btnLocCliente.CorFocus = System.Drawing.Color.Bisque;
			this.btnLocCliente.CorHover = System.Drawing.Color.LightCoral;
			this.btnLocCliente.CorInicio = System.Drawing.Color.DodgerBlue;
			this.btnLocCliente.CorPadrao = System.Drawing.Color.DodgerBlue;
			this.btnLocCliente.Degrade = true;
			this.btnLocCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLocCliente.ForeColor = System.Drawing.Color.White;
			this.btnLocCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnLocCliente.Image")));
			this.btnLocCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLocCliente.Location = new System.Drawing.Point(25, 55);
			this.btnLocCliente.Name = "btnLocCliente";
			this.btnLocCliente.Size = new System.Drawing.Size(150, 34);
			this.btnLocCliente.TabIndex = 4033;
			this.btnLocCliente.Text = "Pesquisar Cliente";
			this.btnLocCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnLocCliente.UseVisualStyleBackColor = true;
			this.btnLocCliente.Click += new System.EventHandler(this.btnLocCliente_Click);
			// 
			// btnLocTitulos
			// 
			this.btnLocTitulos.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnLocTitulos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocTitulos.BackgroundImage")));
			this.btnLocTitulos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnLocTitulos.CorClique = System.Drawing.Color.LightYellow;
			this.btnLocTitulos.CorFim = System.Drawing.Color.DodgerBlue;
			this.btnLocTitulos.CorFocus = System.Drawing.Color.Bisque;
			this.btnLocTitulos.CorHover = System.Drawing.Color.LightCoral;
			this.btnLocTitulos.CorInicio = System.Drawing.Color.DodgerBlue;
			this.btnLocTitulos.CorPadrao = System.Drawing.Color.DodgerBlue;
			this.btnLocTitulos.Degrade = true;
			this.btnLocTitulos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLocTitulos.ForeColor = System.Drawing.Color.White;
			this.btnLocTitulos.Image = ((System.Drawing.Image)(resources.GetObject("btnLocTitulos.Image")));
			this.btnLocTitulos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLocTitulos.Location = new System.Drawing.Point(200, 55);
			this.btnLocTitulos.Name = "btnLocTitulos";
			this.btnLocTitulos.Size = new System.Drawing.Size(144, 34);
			this.btnLocTitulos.TabIndex = 4034;
			this.btnLocTitulos.Text = "Pesquisar Título";
			this.btnLocTitulos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnLocTitulos.UseVisualStyleBackColor = true;
			this.btnLocTitulos.Click += new System.EventHandler(this.btnLocTitulos_Click);
			// 
			// painelGradiente1
			// 
			this.painelGradiente1.BackColor = System.Drawing.Color.Gainsboro;
			this.painelGradiente1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
			this.painelGradiente1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.painelGradiente1.Controls.Add(this.cbTipo);
			this.painelGradiente1.Controls.Add(this.label4);
			this.painelGradiente1.CorFim = System.Drawing.Color.Gainsboro;
			this.painelGradiente1.CorInicio = System.Drawing.Color.Gainsboro;
			this.painelGradiente1.Location = new System.Drawing.Point(590, 51);
			this.painelGradiente1.Name = "painelGradiente1";
			this.painelGradiente1.Size = new System.Drawing.Size(198, 52);
			this.painelGradiente1.TabIndex = 4035;
			// 
			// cbTipo
			// 
			this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTipo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbTipo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbTipo.ForeColor = System.Drawing.Color.Firebrick;
			this.cbTipo.FormattingEnabled = true;
			this.cbTipo.Location = new System.Drawing.Point(3, 23);
			this.cbTipo.Name = "cbTipo";
			this.cbTipo.Size = new System.Drawing.Size(192, 21);
			this.cbTipo.TabIndex = 1033;
			this.cbTipo.SelectedIndexChanged += new System.EventHandler(this.cbTipo_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.DodgerBlue;
			this.label4.Dock = System.Windows.Forms.DockStyle.Top;
			this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(0, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(198, 16);
			this.label4.TabIndex = 7;
			this.label4.Text = "Tipo de Documento";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// painelGradiente2
			// 
			this.painelGradiente2.BackColor = System.Drawing.Color.Gainsboro;
			this.painelGradiente2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente2.BackgroundImage")));
			this.painelGradiente2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.painelGradiente2.Controls.Add(this.cbDocs);
			this.painelGradiente2.Controls.Add(this.label1);
			this.painelGradiente2.CorFim = System.Drawing.Color.Gainsboro;
			this.painelGradiente2.CorInicio = System.Drawing.Color.Gainsboro;
			this.painelGradiente2.Location = new System.Drawing.Point(590, 106);
			this.painelGradiente2.Name = "painelGradiente2";
			this.painelGradiente2.Size = new System.Drawing.Size(198, 52);
			this.painelGradiente2.TabIndex = 4036;
			// 
			// cbDocs
			// 
			this.cbDocs.DataSource = this.clausuras_contratuaisBindingSource;
			this.cbDocs.DisplayMember = "nome_documento";
			this.cbDocs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDocs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbDocs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbDocs.ForeColor = System.Drawing.Color.Firebrick;
			this.cbDocs.FormattingEnabled = true;
			this.cbDocs.Location = new System.Drawing.Point(3, 23);
			this.cbDocs.Name = "cbDocs";
			this.cbDocs.Size = new System.Drawing.Size(192, 21);
			this.cbDocs.TabIndex = 1030;
			this.cbDocs.ValueMember = "record_id";
			this.cbDocs.SelectedIndexChanged += new System.EventHandler(this.cbDocs_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.DodgerBlue;
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(198, 16);
			this.label1.TabIndex = 7;
			this.label1.Text = "Documento Padrão";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbFormatoEmail
			// 
			this.cbFormatoEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFormatoEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbFormatoEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbFormatoEmail.ForeColor = System.Drawing.Color.Firebrick;
			this.cbFormatoEmail.FormattingEnabled = true;
			this.cbFormatoEmail.Items.AddRange(new object[] {
            "PDF",
            "WORD",
            "EXCEL"});
			this.cbFormatoEmail.Location = new System.Drawing.Point(5, 23);
			this.cbFormatoEmail.Name = "cbFormatoEmail";
			this.cbFormatoEmail.Size = new System.Drawing.Size(287, 21);
			this.cbFormatoEmail.TabIndex = 4037;
			// 
			// painelGradiente3
			// 
			this.painelGradiente3.BackColor = System.Drawing.Color.Gainsboro;
			this.painelGradiente3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente3.BackgroundImage")));
			this.painelGradiente3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.painelGradiente3.Controls.Add(this.label2);
			this.painelGradiente3.Controls.Add(this.cbFormatoEmail);
			this.painelGradiente3.CorFim = System.Drawing.Color.Gainsboro;
			this.painelGradiente3.CorInicio = System.Drawing.Color.Gainsboro;
			this.painelGradiente3.Location = new System.Drawing.Point(492, 385);
			this.painelGradiente3.Name = "painelGradiente3";
			this.painelGradiente3.Size = new System.Drawing.Size(296, 52);
			this.painelGradiente3.TabIndex = 4038;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.DodgerBlue;
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(296, 16);
			this.label2.TabIndex = 7;
			this.label2.Text = "Formato do arquivo para o envio do e-mail";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Pa_17_00
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 472);
			this.Controls.Add(this.painelGradiente3);
			this.Controls.Add(this.painelGradiente2);
			this.Controls.Add(this.painelGradiente1);
			this.Controls.Add(this.groupBoxCustom1);
			this.Controls.Add(this.ckSelAll);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.toolstrip1);
			this.Name = "Pa_17_00";
			this.Shown += new System.EventHandler(this.Pa_17_01_Shown);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.pic_info, 0);
			this.Controls.SetChildIndex(this.toolstrip1, 0);
			this.Controls.SetChildIndex(this.grid, 0);
			this.Controls.SetChildIndex(this.ckSelAll, 0);
			this.Controls.SetChildIndex(this.groupBoxCustom1, 0);
			this.Controls.SetChildIndex(this.painelGradiente1, 0);
			this.Controls.SetChildIndex(this.painelGradiente2, 0);
			this.Controls.SetChildIndex(this.painelGradiente3, 0);
			
			((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.diversos_BindingSource)).EndInit();
			this.toolstrip1.ResumeLayout(false);
			this.toolstrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clausuras_contratuaisBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEmailMsg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.groupBoxCustom1.ResumeLayout(false);
			this.groupBoxCustom1.PerformLayout();
			this.painelGradiente1.ResumeLayout(false);
			this.painelGradiente2.ResumeLayout(false);
			this.painelGradiente3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		/// <summary>
		/// These extra columns are added to the typed table at run time. They hold each row's
		/// chosen document and its title data. campo_string is widened so long filled templates
		/// fit.
		/// </summary>
		public Pa_17_00()
		{
			this.InitializeComponent();
			this.grid.Tamanho();
			this.dts2.diversos.Columns.Add("documento", typeof(string));
			this.dts2.diversos.Columns.Add("titulo", typeof(int));
			this.dts2.diversos.Columns.Add("vencimento", typeof(DateTime));
			this.dts2.diversos.Columns.Add("valor", typeof(double));
			// Index 0 is "PDF", so tbrEmai_Click always finds one of its three format strings. The
			// combo is a drop-down list and cannot hold free text.
			cbFormatoEmail.SelectedIndex = 0;
			this.dts3.empresa_parametro.Columns["campo_string"].MaxLength = 500000;
		}

		/// <summary>
		/// Clear followed by Merge replaces the company's templates. MissingSchemaAction.Add adds
		/// any returned column the typed table lacks instead of dropping it.
		/// </summary>
		private void CarregaClausuras()
		{
			Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
			dts1.clausuras_contratuais.Rows.Clear();
			// Empresa is an int, so the concatenated filter is always a plain number.
			dts1.clausuras_contratuais.Merge(sql.RetornaDataSet("SELECT * FROM clausuras_contratuais WHERE empresa_id = "
				+ this.Empresa).Tables[0], true, MissingSchemaAction.Add);
		}


		/// <summary>
		/// The clear removes rows appended by earlier calls with cont other than 1, so each print
		/// or export starts from the freshly loaded item 48 rows.
		/// </summary>
		private void CarregaLogo()
		{
			dts3.empresa_parametro.Clear();
			dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + this.Empresa + "  AND  item=48").Tables[0]);

		}
		/// <summary>
		/// Runs on a worker thread inside Parallel.Invoke, and only the first returned row is read
		/// afterwards.
		/// </summary>
		private void CarregaEmail()
		{
			Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
			dtEmail = sql.RetornaDataSet("SELECT campo_string FROM empresa_parametro WHERE empresa_id = " +
			   this.Empresa + " AND item = 58").Tables[0];
		}

		/// <summary>
		/// The same address can be queued several times, once per file. Grouping happens later in
		/// tbrEmai_Click.
		/// </summary>
		private void CriaMsgEmail(string email, string arquivo)
		{
			DataRow dr = this.dtEmailMsg.NewRow();
			dr["email"] = email;
			dr["arquivo"] = arquivo;
			this.dtEmailMsg.Rows.Add(dr);
		}

		/// <summary>
		/// Runs after the client search closes. It reloads the contact data for all listed clients
		/// and resets each row's document to the default, its title to 0 and its due date to now.
		/// Errors are swallowed.
		/// </summary>
		private void ge_63_00_FormClosed(object sender, EventArgs e)
		{
			try
			{
				// The company id goes first so that its own data loads together with the clients'
				// data. This makes the list never empty, so the check below is always true.
				List<int> ids = new List<int>();
				ids.Add(this.Empresa);
				for (int i = 0; i < dts2.diversos.Rows.Count; i++)
				{
					ids.Add(Convert.ToInt32(dts2.diversos.Rows[i]["record_id"]));
				}
				if (ids.Count > 0)
				{
					// This reload must happen after the dialog closes, because rows added by
					// double-click while it was open are in dts2.diversos but not yet in
					// dtDiversos.
					CarregaDadosClientes(ids);
					for (int i = 0; i < this.grid.Rows.Count; i++)
					{
						// Grid rows and dts2.diversos rows line up because the grid is bound to
						// that table. The colID value is the same record_id.
						DataRow[] r = dtDiversos.Select("record_id = " + this.grid.Rows[i].Cells["colID"].Value);
						if (r.Length > 0)
							this.grid.Rows[i].Cells["colDescEmail"].Value = r[0]["email"];
						this.grid.Rows[i].Cells["colDoc"].Value = cbDocs.Text;
						this.grid.Rows[i].Cells["colTitulo"].Value = 0;
						this.grid.Rows[i].Cells["colVencimento"].Value = DateTime.Now;
						this.grid.Rows[i].Cells["colValor"].Value = 0;
					}

					this.grid.Tamanho();

				}
			}
			catch { }

		}


		/// <summary>
		/// Reads the search form's current binding position rather than an event row index. A
		/// DBNull cgc_cic or nome makes the direct string cast throw here.
		/// </summary>
		public void gridbusca_DoubleClick(object sender, EventArgs e)
		{
			if (this.ge_63_00.grid31.Rows.Count > 0)
			{
				// Client mode uses tipo 0, which checks for duplicates by record_id. The title
				// fields get placeholder values.
				CarregarClientes(0, (string)((DataRowView)this.ge_63_00.Diverso.Current).Row["cgc_cic"], (string)((DataRowView)this.ge_63_00.Diverso.Current).Row["nome"], (int)((DataRowView)this.ge_63_00.Diverso.Current).Row["record_id"], 0, DateTime.Now, 0);
			}
		}

		/// <summary>
		/// Does the same reload as ge_63_00_FormClosed but keeps each row's document, title, due
		/// date and value. It has no try/catch, so an exception surfaces while the dialog is
		/// closing. It runs whatever the close reason is.
		/// </summary>
		private void Fi_01_00_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.grid.Tamanho();
			List<int> ids = new List<int>();
			ids.Add(this.Empresa);
			for (int i = 0; i < dts2.diversos.Rows.Count; i++)
			{
				ids.Add(Convert.ToInt32(dts2.diversos.Rows[i]["record_id"]));
			}
			CarregaDadosClientes(ids);
			for (int i = 0; i < this.grid.Rows.Count; i++)
			{
				DataRow[] r = dtDiversos.Select("record_id = " + this.grid.Rows[i].Cells["colID"].Value);
				if (r.Length > 0)
					this.grid.Rows[i].Cells["colDescEmail"].Value = r[0]["email"];
			}
		}

		/// <summary>
		/// tipo 0 rejects a duplicate client by id. Any other tipo rejects a duplicate title
		/// number. New rows start unchecked and use the current default document.
		/// </summary>
		private void CarregarClientes(int tipo, string cnpj, string nome, int id, int titulo, DateTime vencimento, double valor)
		{
			DataRow[] dr;
			// Example: with tipo 0 and id 15 already listed, the Select returns one row and only
			// the warning is shown. With tipo 1, the same client may appear again under a
			// different title number.
			if (tipo == 0)
				dr = dts2.diversos.Select("record_id = " + id);
			else
				dr = dts2.diversos.Select("titulo = " + titulo);

			if (dr.Length == 0)
			{
				dts2.diversosRow dr1 = this.dts2.diversos.NewdiversosRow();
				dr1["record_id"] = id;
				dr1["cgc_cic"] = cnpj;
				dr1["nome"] = nome;
				dr1["status"] = false;
				// cbDocs.Text is the display name of the selected template in the list as filtered
				// by cbTipo.
				dr1["documento"] = cbDocs.Text;
				dr1["titulo"] = titulo;
				dr1["vencimento"] = vencimento;
				dr1["valor"] = valor;
				this.dts2.diversos.Rows.Add(dr1);
			}
			else
			{
				if (tipo == 0)
					MessageBox.Show("Cliente já selecionado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				else
					MessageBox.Show("Título já selecionado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

			}
			this.grid.Tamanho();
		}

		/// <summary>
		/// Inner joins require a type-1 address, a type-1 phone contact and a type-3 e-mail contact
		/// at local 1. Clients with several matching contacts return several rows, and callers take
		/// the first one.
		/// </summary>
		private void CarregaDadosClientes(List<int> ids)
		{
			Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
			// The id list always starts with Empresa, so the IN list is never empty. The result is
			// ordered by name, so callers find the company row by Select on its id, not by
			// position.
			dtDiversos = sql.RetornaDataSet(@"SELECT d.record_id, d.cgc_cic, d.nome, de.endereco, de.numero_imovel, de.cep, de.bairro, de.cidade, de.estado, dc.descricao as fone, dc2.descricao as email, df.rg, df.carteira_profissional 
   ,dj.inscricao_estadual, dj.nome_fantasia, dj.inscricao_municipal, dj.cnae_fiscal, dj.suframa 
 FROM diversos d LEFT JOIN diversos_fisica df ON d.record_id = df.empresa_id   LEFT JOIN diversos_juridica dj ON d.record_id = dj.empresa_id 
, diversos_enderecos de, diversos_contatos dc, diversos_contatos dc2 
 WHERE d.record_id = de.empresa_id AND de.tipo_endereco = 1 
 AND dc.empresa_id = d.record_id and dc.local = 1 AND dc.tipo = 1 AND dc2.empresa_id = d.record_id and dc2.local = 1 AND dc2.tipo = 3 
 AND d.record_id in (" + string.Join(",", ids) + @") 
 ORDER BY d.nome").Tables[0];
		}

		/// <summary>
		/// Builds one document from a template in clausuras_contratuais and either shows it,
		/// exports it, or queues or sends it by e-mail. tipo selects the outcome: 3 opens the
		/// report viewer, 5 fills the data only, 0 asks the user for a file name and opens the
		/// saved file, 1 saves and queues an e-mail row, 2 saves silently, and 4 saves and sends at
		/// once to the current grid row.
		/// </summary>
		protected void ExportarRelatorio(ExportFormatType eft, int tipo, int cliente_id, int titulo, int cont, string documento)
		{
			try
			{
				// The template is looked up by its proper-cased name. The grid and the combo must
				// hold names that match this casing after conversion.
				documento = utilitarios.ConverteParaProperCase(documento.ToLower());
				// A new report instance is created on every call. Exported instances are closed
				// and disposed below. The one passed to the viewer for tipo 3 is not.
				padrao.Pa_15_10 rel = new padrao.Pa_15_10();
				// The name is placed inside quotes in the filter, so a name containing an
				// apostrophe breaks the Select.
				DataRow[] drClausula = dts1.clausuras_contratuais.Select("nome_documento = '" + documento + "'");
				if (drClausula.Length > 0)
				{
					MontandoDicionario(cliente_id, titulo);

					string conteudo = drClausula[0]["descricao"].ToString();

					foreach (System.Collections.DictionaryEntry par in dicionario)
					{
						// String.Replace is ordinal and case-sensitive. Example: a template
						// containing "#cidade_empresa" gets the company's cidade value, and every
						// occurrence is replaced.
						conteudo = conteudo.Replace(par.Key.ToString().Trim(), par.Value.ToString());
					}

					// cont equal to 1 overwrites the first empresa_parametro row, so the report
					// prints only this document. Any other value appends a row that copies the
					// logo bytes from row 0, so earlier documents stay in the same data source.
					// Row 0 must exist, which means CarregaLogo has to have loaded item 48 first.
					if (cont == 1)
					{
						dts3.empresa_parametro.Rows[0]["campo_string"] = conteudo;
					}
					else
					{
						dataset.dts3.empresa_parametroRow dr2 = this.dts3.empresa_parametro.Newempresa_parametroRow();
						dr2["campo_string"] = conteudo;
						dr2["campo_byte"] = dts3.empresa_parametro.Rows[0]["campo_byte"];
						dts3.empresa_parametro.Rows.Add(dr2);
					}
					// The company's own record is looked up by the company id. That works because
					// ge_63_00_FormClosed and Fi_01_00_FormClosing put Empresa first in the id
					// list.
					DataRow[] drDiversos = dtDiversos.Select("record_id =" + Empresa);
					rel.SetDataSource(dts3);
					// The parameter is the negation of the template's logotipo flag: a template
					// with logotipo true passes false to suprimir_logo.
					rel.DataDefinition.ParameterFields["suprimir_logo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!Convert.ToBoolean(drClausula[0]["logotipo"])));
					rel.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
					rel.DataDefinition.ParameterFields["cnpj_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDiversos.Length > 0 ? utilitarios.RetornaMascaraCPFCNPJ(drDiversos[0]["cgc_cic"].ToString()) : ""));
					rel.DataDefinition.ParameterFields["ie_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDiversos.Length > 0 ? drDiversos[0]["inscricao_municipal"].ToString() : ""));
					rel.DataDefinition.ParameterFields["rua_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDiversos.Length > 0 ? drDiversos[0]["endereco"].ToString() + ", " + drDiversos[0]["numero_imovel"].ToString() : ""));
					rel.DataDefinition.ParameterFields["bairro_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDiversos.Length > 0 ? drDiversos[0]["bairro"] : ""));
					rel.DataDefinition.ParameterFields["cidade_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDiversos.Length > 0 ? drDiversos[0]["cidade"] : ""));
					rel.DataDefinition.ParameterFields["uf_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDiversos.Length > 0 ? drDiversos[0]["estado"] : ""));
					rel.DataDefinition.ParameterFields["cep_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDiversos.Length > 0 ? utilitarios.RetornaMascaraCep(drDiversos[0]["cep"].ToString()) : ""));
					rel.DataDefinition.ParameterFields["fone_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDiversos.Length > 0 ? drDiversos[0]["fone"] : ""));
					rel.DataDefinition.ParameterFields["e-mail empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(drDiversos.Length > 0 ? drDiversos[0]["email"] : ""));
				}
				// The save path below is reached whether or not a template matched. When no
				// template matched, rel has no data source or parameters.
				if (tipo == 3)
					relatorios_crystal.AbreTela(rel);
				else if (tipo != 5)
				{
					SaveFileDialog SaveFileDialog1 = new SaveFileDialog();

					rel.ExportOptions.ExportFormatType = eft;
					// This starting value is always replaced in the switch below, because every
					// caller that reaches this branch passes PDF, Word or Excel.
					string fileExt = "." + documento.ToLower();

					DataRow[] drMetricas = dtDiversos.Select("record_id = " + cliente_id);
					// Used only in title mode to add the title number to the file name. It must
					// find the row for this client and title, or the [0] below throws.
					DataRow[] drParcelas = dts2.diversos.Select("record_id = " + cliente_id + " AND titulo = " + titulo);

					// drMetricas[0] assumes the client came back from CarregaDadosClientes. That
					// query uses inner joins, so a client with no type-1 address, phone or e-mail
					// contact has no row here.
					string setAsName = utilitarios.RemoverCaracteresEspeciais(documento + "-" + drMetricas[0]["nome"].ToString()) +
						(rbTitulos.Checked ? " - titulo " + drParcelas[0]["titulo"] : "");
					// Example: documento "Contrato" and client name "XYZ" build a name from
					// "Contrato-XYZ". In title mode " - titulo 12" is added, and the whole name is
					// proper-cased.
					setAsName = utilitarios.ConverteParaProperCase(setAsName);
					switch (eft)
					{
						case ExportFormatType.PortableDocFormat:
							SaveFileDialog1.FileName = setAsName + ".pdf";
							SaveFileDialog1.Filter = "Portable Document Format(*.pdf)|*.pdf";
							fileExt = ".pdf";
							break;
						case ExportFormatType.WordForWindows:
							SaveFileDialog1.Filter = "Documento Microsoft Word(*.doc)|*.doc";
							SaveFileDialog1.FileName = setAsName + ".doc";
							fileExt = ".doc";
							break;
						case ExportFormatType.Excel:
							SaveFileDialog1.Filter = "Planilha Microsoft Excel(*.xls)|*.xls";
							SaveFileDialog1.FileName = setAsName + ".xls";
							fileExt = ".xls";
							break;
					}

					// Each template gets its own folder under Documentos. CreateDirectory also
					// creates any missing parent folders.
					CaminhoExiste(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documentos", utilitarios.RemoverCaracteresEspeciais(documento)));

					if (tipo == 0)
					{
						// The dialog opens on the default path, but the user may pick any other
						// location.
						SaveFileDialog1.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documentos", utilitarios.RemoverCaracteresEspeciais(documento), Path.Combine(setAsName + fileExt));
						if (!(SaveFileDialog1.ShowDialog() == DialogResult.OK))
							SaveFileDialog1.FileName = "";
					}
					else
						SaveFileDialog1.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documentos", utilitarios.RemoverCaracteresEspeciais(documento), Path.Combine(setAsName + fileExt));

					// If the user cancels the dialog, the file name is emptied and nothing is
					// exported.
					if (!string.IsNullOrEmpty(SaveFileDialog1.FileName.Trim()))
					{
						DiskFileDestinationOptions CrDiskFileDestinationOptions = new DiskFileDestinationOptions();

						CrDiskFileDestinationOptions.DiskFileName = SaveFileDialog1.FileName;
						
						rel.ExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
						rel.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
						rel.Export();
						// Closing the report releases the export before the file is opened,
						// attached or sent below.
						rel.Close();
						rel.Dispose();
						if (tipo == 0)
						{
							// Opens the file with the application the shell associates with its
							// extension.
							System.Diagnostics.Process.Start(SaveFileDialog1.FileName);

						}
						else if (tipo == 1)
						{
							// The address comes from dtDiversos for cliente_id, so tbrEmai_Click
							// later groups the files by that address.
							CriaMsgEmail(drMetricas[0]["email"].ToString(), SaveFileDialog1.FileName.Trim());
						}
						else if (tipo == 4)
						{
							List<string> arq = new List<string>();
							arq.Add(SaveFileDialog1.FileName);
							// Sends to the current grid row's address, not to the row that was
							// looked up by cliente_id.
							bool ok = EnviarEmail(arq, grid.CurrentRow.Cells["colDescEmail"].Value.ToString(), documento, "");
							if (!ok)
								throw new Exception("Problemas ao tentar enviar e-mail!");
							else
								MessageBox.Show("E-Mail enviado com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
			}
			catch (IOException ex)
			{
				// This handler must come before the general one. IOException derives from
				// Exception, so C# rejects the opposite order.
				MessageBox.Show("Problema na geração do arquivo! Verifique se o arquivo de mesmo nome já não está aberto!\n" + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				var metodo = new Mestre.classes.sql_padrao1();
				// The error is logged with the form name, message, method name and stack trace
				// before it is shown to the user.
				metodo.relata_erros(this.Name, ex.Message, "ExportarRelatorio()", ex.StackTrace);
				MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Gives the distinct recipient addresses, sorted, from the queued e-mail rows.
		/// </summary>
		public List<string> FiltraListaEmails()
		{
			List<string> lista = new List<string>();
			var lst =
				(from listaemails in dtEmailMsg.AsEnumerable() orderby listaemails["email"] select listaemails["email"] ).Distinct();
			// The email values come from CriaMsgEmail as strings, so the cast holds. Distinct
			// compares them case-sensitively, so "A@x" and "a@x" count as two recipients.
			foreach (string a in lst)
			{
				lista.Add(a);
			}

			return lista;

		}


		private bool EnviarEmail(List<string> arquivos, string emailpara, string assunto, string mensagem)
		{
			MailMessage message = null;
			try
			{
				// Both addresses are lowercased before parsing. An address MailAddress cannot
				// parse throws FormatException, which is caught below and returns false.
				var from = new MailAddress(cs_Email.Email.ToLower());
				var to = new MailAddress(emailpara.ToLower());

				message = new MailMessage(from, to);

				foreach (string arq in arquivos)
				{
					message.Attachments.Add(new Attachment(arq));
				}

				message.Subject = assunto;
				message.Body = mensagem;
				// A new client is built per call from the cs_Email settings loaded when the form
				// was shown.
				var client = new SmtpClient(cs_Email.Smtp.Trim());
				client.EnableSsl = cs_Email.Ssl;
				// An empty port gives 0. That value is assigned as is, so the send can fail.
				client.Port = cs_Email.Porta.ToString() != string.Empty ? Convert.ToInt32(cs_Email.Porta.ToString().Trim()) : 0;
				// The user name is the trimmed sender address without lowercasing, so it can
				// differ in case from the From address.
				client.Credentials = new NetworkCredential(cs_Email.Email.Trim(), cs_Email.Senha.Trim());
				// The send is synchronous and blocks the UI thread until the server answers or
				// fails.
				client.Send(message);

				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			finally
			{
				// Also after a failed send, so the attached files are released (Mono's
				// MailMessage.Dispose leaves its attachments open).
				if (message != null)
				{
					message.Attachments.Dispose();
					message.Dispose();
				}
			}
		}

		public void CriaMensagem(string contrato_descricao)
		{

			// The column is widened before rows are added so long text is not cut off.
			this.dts3.mensagens.Columns["descricao"].MaxLength = 500000;
			dataset.dts3.mensagensRow dr = dts3.mensagens.NewmensagensRow();
			// The ids follow the table's current count, so deleting rows can produce repeats.
			dr["record_id"] = dts3.mensagens.Rows.Count + 1;
			dr["descricao"] = contrato_descricao;
			dts3.mensagens.Rows.Add(dr);
		}

		public void MontandoDicionario(int cliente_id, int titulo)
		{
			Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
			Mestre.classes.gera_valor_extenso extenso = new Mestre.classes.gera_valor_extenso();

			// drDiversos[0] must exist. The company id has to be among the loaded ids and must
			// meet all the join conditions, or an IndexOutOfRange exception is raised and caught
			// in ExportarRelatorio.
			DataRow[] drDiversos = dtDiversos.Select("record_id = " + Empresa);
			DataRow[] drDiversos2 = dtDiversos.Select("record_id = " + cliente_id);
			// The dictionary is refilled for each document. Keys are replaced in the template in
			// the dictionary's enumeration order, so a key that is a prefix of another, such as
			// "#hora" inside a longer key, can be replaced first.
			dicionario.Clear();

			// StringDictionary.Add throws on a duplicate key, which is why the dictionary is
			// cleared first.
			dicionario.Add("#data_resumida", DateTime.Now.ToString("dd/MM/yyyy"));
			// The result is the two-digit day, then "de", the month name from PegaNomeMes, "de"
			// again and the four-digit year.
			dicionario.Add("#data_completa", DateTime.Now.ToString("dd") + " de " + utilitarios.PegaNomeMes(DateTime.Now.Month, false, null) + " de " + DateTime.Now.ToString("yyyy"));
			dicionario.Add("#hora", DateTime.Now.ToString("HH:mm"));

			dicionario.Add("#nome_empresa", Mestre.Ge_00_00.mestre.nome_empresa);
			dicionario.Add("#nome_fantasia_empresa", drDiversos[0]["nome_fantasia"].ToString());
			dicionario.Add("#cnpj_empresa", utilitarios.RetornaMascaraCPFCNPJ(drDiversos[0]["cgc_cic"].ToString()));
			dicionario.Add("#inscricao_estadual_empresa", drDiversos[0]["inscricao_estadual"].ToString());
			dicionario.Add("#inscricao_municipal_empresa", drDiversos[0]["inscricao_municipal"].ToString());
			dicionario.Add("#cnae_empresa", drDiversos[0]["cnae_fiscal"].ToString());
			dicionario.Add("#suframa_empresa", drDiversos[0]["suframa"].ToString());
			dicionario.Add("#nome_rua_empresa", drDiversos[0]["endereco"].ToString());
			dicionario.Add("#numero_imovel_empresa", drDiversos[0]["numero_imovel"].ToString());
			dicionario.Add("#cep_empresa", utilitarios.RetornaMascaraCep(drDiversos[0]["cep"].ToString()));
			dicionario.Add("#bairro_empresa", drDiversos[0]["bairro"].ToString());
			dicionario.Add("#cidade_empresa", drDiversos[0]["cidade"].ToString());
			dicionario.Add("#estado_empresa", drDiversos[0]["estado"].ToString());
			// The company's country is "BRASIL" in capitals, while the client's is "Brasil".
			dicionario.Add("#pais_empresa", "BRASIL");
			dicionario.Add("#telefone_empresa", drDiversos[0]["fone"].ToString());
			dicionario.Add("#email_empresa", drDiversos[0]["email"].ToString());

			// Client values fall back to empty strings when cliente_id is not in dtDiversos.
			// Company values have no such fallback.
			dicionario.Add("#nome_cliente_fornecedor", drDiversos2.Length > 0 ? drDiversos2[0]["nome"].ToString() : "");
			dicionario.Add("#cpf_cnpj_cliente_fornecedor", drDiversos2.Length > 0 ? utilitarios.RetornaMascaraCPFCNPJ(drDiversos2[0]["cgc_cic"].ToString()) : "");
			dicionario.Add("#rg_cliente_fornecedor", drDiversos2.Length > 0 ? drDiversos2[0]["rg"].ToString() : "");
			dicionario.Add("#cart_prof_cli_fornecedor", drDiversos2.Length > 0 ? drDiversos2[0]["carteira_profissional"].ToString() : "");
			dicionario.Add("#nome_rua_cliente_fornecedor", drDiversos2.Length > 0 ? drDiversos2[0]["endereco"].ToString() : "");
			dicionario.Add("#numero_imovel_cliente_fornecedor", drDiversos2.Length > 0 ? drDiversos2[0]["numero_imovel"].ToString() : "");
			dicionario.Add("#cep_cliente_fornecedor", drDiversos2.Length > 0 ? utilitarios.RetornaMascaraCep(drDiversos2[0]["cep"].ToString()) : "");
			dicionario.Add("#bairro_cliente_fornecedor", drDiversos2.Length > 0 ? drDiversos2[0]["bairro"].ToString() : "");
			dicionario.Add("#cidade_cliente_fornecedor", drDiversos2.Length > 0 ? drDiversos2[0]["cidade"].ToString() : "");
			// Despite its key name, this holds the client's estado column.
			dicionario.Add("#estado_rua_cliente_fornecedor", drDiversos2.Length > 0 ? drDiversos2[0]["estado"].ToString() : "");
			dicionario.Add("#pais_cliente_fornecedor", "Brasil");
			dicionario.Add("#telefone_cliente_fornecedor", drDiversos2.Length > 0 ? drDiversos2[0]["fone"].ToString() : "");
			dicionario.Add("#email_cliente_fornecedor", drDiversos2.Length > 0 ? drDiversos2[0]["email"].ToString() : "");
			dicionario.Add("#ano_atual", DateTime.Now.Year.ToString());
			// The month has no leading zero: March gives "3", and #mes_ano_atual gives "3/"
			// followed by the year.
			dicionario.Add("#mes_atual", DateTime.Now.Month.ToString());
			dicionario.Add("#mes_ano_atual", DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());



			// The title keys exist only in title mode and only when that title is loaded.
			// Otherwise the placeholders stay literally in the text.
			if (rbTitulos.Checked)
			{
				// The lookup is by title number alone, so two loaded titles with the same number
				// resolve to the first one.
				DataRow[] drDataset = dts2.diversos.Select("titulo = " + titulo);
				if (drDataset.Length > 0)
				{
					dicionario.Add("#numero_titulo", drDataset[0]["titulo"].ToString());
					dicionario.Add("#vencimento_titulo", Convert.ToDateTime(drDataset[0]["vencimento"]).ToString("dd/MM/yyyy"));
					// "n2" formats with the current culture's separators and two decimals.
					dicionario.Add("#valor_titulo", Convert.ToDecimal(drDataset[0]["valor"]).ToString("n2"));
				}
			}
		}

		/// <summary>
		/// Directory.CreateDirectory does nothing when the folder already exists, so the check only
		/// skips the call.
		/// </summary>
		private void CaminhoExiste(string pasta)
		{
			if (!Directory.Exists(pasta))
				Directory.CreateDirectory(pasta);
		}

		private void gridbusca_PreviewKeyDownEventHandler(object sender, PreviewKeyDownEventArgs e)
		{
			// Enter in the search grid adds the current client, the same as a double-click.
			if (e.KeyCode == Keys.Return)
			{
				gridbusca_DoubleClick(new object(), new EventArgs());
			}
		}

		private void Pa_17_01_Shown(object sender, EventArgs e)
		{
			// Templates load before the combos are filled below, and before Parallel.Invoke
			// starts.
			CarregaClausuras();
			var taskScheduler = new System.Threading.Tasks.ParallelOptions();
			taskScheduler.TaskScheduler = System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext();
			// The two queries run in parallel. Each writes a different field, so the code after
			// the Invoke may read both once it returns. The ParallelOptions above are never passed
			// in.
			Parallel.Invoke(() => CarregaLogo(), () => CarregaEmail());
			// Parallel.Invoke returns only after both loaders finish, so dtEmail is assigned when
			// this line reads it.
			if (dtEmail.Rows.Count > 0)
			{
				string[] emails = dtEmail.Rows[0]["campo_string"].ToString().Split('|');

				cs_Email = new csEmail(emails[3] + "@" + emails[0].Replace("smtp.", "").Replace("smtps.", "").Trim(),
					emails[0], Convert.ToInt32(emails[1]), emails[3], emails[4], Convert.ToBoolean(emails[2]));
			}

			// The per-row document combo gets every template name regardless of the type filter.
			for (int i = 0; i < dts1.clausuras_contratuais.Rows.Count; i++)
			{
				// A combo cell value must be among these items. Values come from cbDocs.Text,
				// which reads the same table.
				colDoc.Items.Add(dts1.clausuras_contratuais.Rows[i]["nome_documento"]);
			}
			cbTipo.Items.Add("TODOS");
			var bairroC = (from bc in dts1.clausuras_contratuais.AsQueryable() orderby bc.tipo_documento select bc.tipo_documento).Distinct();
			foreach (string bc in bairroC.AsQueryable().Distinct())
			{
				cbTipo.Items.Add(bc);
			}
			// On a drop-down list, setting Text selects the matching item, which raises
			// cbTipo_SelectedIndexChanged and clears the filter.
			cbTipo.Text = "TODOS";
			clausuras_contratuaisBindingSource.RemoveFilter();

			this.CaminhoExiste(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documentos"));
		}

		private void btnLocCliente_Click(object sender, EventArgs e)
		{
			// Handlers are attached before the modal ShowDialog, so double-clicks add rows while
			// the dialog is still open.
			this.ge_63_00 = new Ge_63_00("Nenhum");
			this.ge_63_00.grid31.DoubleClick += new EventHandler(this.gridbusca_DoubleClick);
			this.ge_63_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(this.gridbusca_PreviewKeyDownEventHandler);
			this.ge_63_00.FormClosed += new FormClosedEventHandler(this.ge_63_00_FormClosed);
			this.ge_63_00.ShowDialog();
		}

		private void btnLocTitulos_Click(object sender, EventArgs e)
		{
			this.fi_01_00 = new Fi_01_00();
			// FormClosing reloads contact data for every listed row once this dialog closes.
			this.fi_01_00.FormClosing += new FormClosingEventHandler(this.Fi_01_00_FormClosing);
			this.fi_01_00.grid1.CellDoubleClick += new DataGridViewCellEventHandler(this.gridTitulos_CellDoubleClick);
			this.fi_01_00.ShowDialog();
		}

		private void gridTitulos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Runs the clicked action column (print, PDF, Word, Excel, e-mail) for the current row alone.
		/// </summary>
		private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Clicks on header cells give a negative index and are ignored.
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
			this.CarregaLogo();


			// Each action column runs on a single click. CarregaLogo runs first, so every document
			// starts from freshly loaded logo rows.
			switch (this.grid.Columns[this.grid.CurrentCell.ColumnIndex].Name)
			{
				case "colImprimir":
					{
						// tipo 3 opens the viewer. cont 1 overwrites row 0, so only this row's
						// text is shown.
						this.ExportarRelatorio(ExportFormatType.NoFormat, 3, Convert.ToInt32(this.grid.CurrentRow.Cells["colID"].Value), Convert.ToInt32(this.grid.CurrentRow.Cells["colTitulo"].Value), 1, this.grid.CurrentRow.Cells["colDoc"].Value.ToString());
						break;
					}
				case "colPDF":
					{
						// tipo 0 asks for the file name and then opens the saved file. The Word
						// and Excel columns do the same in their own formats.
						this.ExportarRelatorio(ExportFormatType.PortableDocFormat, 0, Convert.ToInt32(this.grid.CurrentRow.Cells["colID"].Value), Convert.ToInt32(this.grid.CurrentRow.Cells["colTitulo"].Value), 1, this.grid.CurrentRow.Cells["colDoc"].Value.ToString());
						break;
					}
				case "colWord":
					{
						this.ExportarRelatorio(ExportFormatType.WordForWindows, 0, Convert.ToInt32(this.grid.CurrentRow.Cells["colID"].Value), Convert.ToInt32(this.grid.CurrentRow.Cells["colTitulo"].Value), 1, this.grid.CurrentRow.Cells["colDoc"].Value.ToString());
						break;
					}
				case "colExcel":
					{
						this.ExportarRelatorio(ExportFormatType.Excel, 0, Convert.ToInt32(this.grid.CurrentRow.Cells["colID"].Value), Convert.ToInt32(this.grid.CurrentRow.Cells["colTitulo"].Value), 1, this.grid.CurrentRow.Cells["colDoc"].Value.ToString());
						break;
					}
				case "colEmail":
					{
						// The e-mail column always sends a PDF, whatever cbFormatoEmail holds.
						this.ExportarRelatorio(ExportFormatType.PortableDocFormat, 4, Convert.ToInt32(this.grid.CurrentRow.Cells["colID"].Value), Convert.ToInt32(this.grid.CurrentRow.Cells["colTitulo"].Value), 1, this.grid.CurrentRow.Cells["colDoc"].Value.ToString());
						break;
					}
				default:
					{ }break;
			}

		}

		/// <summary>
		/// Commits the combo choice at once, so the next action reads the new document name instead
		/// of the old one.
		/// </summary>
		private void grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			switch (this.grid.Columns[this.grid.CurrentCell.ColumnIndex].Name)
			{
				case "colDoc":
					{
						this.grid.EndEdit();
						this.diversos_BindingSource.EndEdit();
						break;
					}
				
			}
		}

		private void cbDocs_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing the default document overwrites the document of every row, including ones
			// picked individually in the grid.
			if (this.grid.Rows.Count > 0)
			{
				for (int i = 0; i < this.grid.Rows.Count; i++)
				{
					this.grid.Rows[i].Cells["colDoc"].Value = cbDocs.Text;
				}
			}

		}

		/// <summary>
		/// With an empty grid, the box is forced back to unchecked, which raises this event a
		/// second time.
		/// </summary>
		private void ckSelAll_CheckedChanged(object sender, EventArgs e)
		{
			if (this.grid.Rows.Count == 0)
				ckSelAll.Checked = false;

			for (int i = 0; i < this.grid.Rows.Count; i++)
			{
				this.grid.Rows[i].Cells["status"].Value = ckSelAll.Checked;
			}

			// The toolbar state follows the box, so unchecking it disables all three buttons even
			// if rows were checked one by one before.
			tbrImprimir.Enabled = ckSelAll.Checked;
			tbrCriar.Enabled = ckSelAll.Checked;
			tbrEmai.Enabled = ckSelAll.Checked;
		}

		/// <summary>
		/// EndEdit commits the checkbox first, so the scan sees the new value. The toolbar stays
		/// enabled while at least one row is checked.
		/// </summary>
		private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0) return;
			switch (this.grid.Columns[this.grid.CurrentCell.ColumnIndex].Name)
			{
				case "status":
					{
						this.grid.EndEdit();
						bool existe = false;
						for (int i = 0; i < this.grid.Rows.Count; i++)
						{
							if (Convert.ToBoolean(this.grid.Rows[i].Cells["status"].Value))
							{
								existe = true;
								break;
							}
						}
						tbrImprimir.Enabled = existe;
						tbrCriar.Enabled = existe;
						tbrEmai.Enabled = existe;
						break;
					}
			};
		}

		private void tbrImprimir_Click(object sender, EventArgs e)
		{
			// Resetting the rows here is what lets the first loop pass, with cont 1, overwrite row
			// 0 and the later passes append.
			this.CarregaLogo();
			// The test uses colID, not status, so every row with a nonzero id is processed, not
			// only the checked ones. Every row except the last uses tipo 5 and accumulates its
			// text. The last row uses tipo 3 and opens the viewer with all the rows. The cont
			// argument of i + 1 makes only the first row overwrite row 0.
			for (int i = 0; i < this.grid.Rows.Count; i++)
			{
				if (Convert.ToBoolean(this.grid.Rows[i].Cells["colID"].Value))
				{
					// Example: with 3 rows, rows 0 and 1 run tipo 5 with cont 1 and 2. Row 2 runs
					// tipo 3 with cont 3, and the viewer shows three empresa_parametro rows.
					if (i < this.grid.Rows.Count - 1)
						this.ExportarRelatorio(ExportFormatType.NoFormat, 5, Convert.ToInt32(this.grid.Rows[i].Cells["colID"].Value), Convert.ToInt32(this.grid.Rows[i].Cells["colTitulo"].Value), i + 1, this.grid.Rows[i].Cells["colDoc"].Value.ToString());
					else
						this.ExportarRelatorio(ExportFormatType.NoFormat, 3, Convert.ToInt32(this.grid.Rows[i].Cells["colID"].Value), Convert.ToInt32(this.grid.Rows[i].Cells["colTitulo"].Value), i + 1, this.grid.Rows[i].Cells["colDoc"].Value.ToString());
				}
			}
		}

		private void tbrPDF_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			for (int i = 0; i < this.grid.Rows.Count; i++)
			{
				if (Convert.ToBoolean(this.grid.Rows[i].Cells["status"].Value))
				{
					// tipo 2 saves silently into the template's folder. cont 1 means each file
					// holds only its own row's text. CarregaLogo is not called first, so row 0 is
					// whatever the last load left.
					this.ExportarRelatorio(ExportFormatType.PortableDocFormat, 2, Convert.ToInt32(this.grid.Rows[i].Cells["colID"].Value), Convert.ToInt32(this.grid.Rows[i].Cells["colTitulo"].Value), 1, this.grid.Rows[i].Cells["colDoc"].Value.ToString());
				}
			}

			this.Cursor = Cursors.Arrow;
			// ExportarRelatorio shows and handles its own errors, so this message appears after
			// the loop even when some rows failed.
			MessageBox.Show("Processo concluído com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void tbrWord_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			for (int i = 0; i < this.grid.Rows.Count; i++)
			{
				if (Convert.ToBoolean(this.grid.Rows[i].Cells["status"].Value))
				{
					// Same flow as tbrPDF_Click, in Word format.
					this.ExportarRelatorio(ExportFormatType.WordForWindows, 2, Convert.ToInt32(this.grid.Rows[i].Cells["colID"].Value), Convert.ToInt32(this.grid.Rows[i].Cells["colTitulo"].Value), 1, this.grid.Rows[i].Cells["colDoc"].Value.ToString());
				}
			}
			this.Cursor = Cursors.Arrow;
			MessageBox.Show("Processo concluído com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void tbrExcel_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			for (int i = 0; i < this.grid.Rows.Count; i++)
			{
				if (Convert.ToBoolean(this.grid.Rows[i].Cells["status"].Value))
				{
					// Same flow as tbrPDF_Click, in Excel format.
					this.ExportarRelatorio(ExportFormatType.Excel, 2, Convert.ToInt32(this.grid.Rows[i].Cells["colID"].Value), Convert.ToInt32(this.grid.Rows[i].Cells["colTitulo"].Value), 1, this.grid.Rows[i].Cells["colDoc"].Value.ToString());
				}
			}
			this.Cursor = Cursors.Arrow;
			MessageBox.Show("Processo concluído com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void cbTipo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbTipo.Text == "TODOS")
				clausuras_contratuaisBindingSource.RemoveFilter();
			else
				clausuras_contratuaisBindingSource.Filter = "tipo_documento = '" + cbTipo.Text + "'";
		}

		/// <summary>
		/// Switching mode clears the list, because clients and titles are not kept in the same
		/// list.
		/// </summary>
		private void rbClientes_CheckedChanged(object sender, EventArgs e)
		{
			// Only rbClientes is wired to this handler. Because the two buttons are a pair, it
			// fires on both changes, so the buttons and title columns stay in step.
			btnLocCliente.Enabled = rbClientes.Checked;
			btnLocTitulos.Enabled = rbTitulos.Checked;

			colTitulo.Visible = rbTitulos.Checked;
			colVencimento.Visible = rbTitulos.Checked;
			colValor.Visible = rbTitulos.Checked;
			this.dts2.diversos.Rows.Clear();
		}

		private void tbrLimpar_Click(object sender, EventArgs e)
		{
			// Clears the bound table, which empties the grid. ckSelAll and the toolbar buttons
			// keep their current state.
			this.dts2.diversos.Rows.Clear();
		}

		/// <summary>
		/// Files are generated per checked row, then grouped by recipient, so each address gets one
		/// message with all its attachments. Every generated file is deleted afterwards, even when
		/// sending fails.
		/// </summary>
		private void tbrEmai_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// Clearing first means files queued in an earlier run are not sent again.
			this.dtEmailMsg.Rows.Clear();
			for (int i = 0; i < this.grid.Rows.Count; i++)
			{
				if (Convert.ToBoolean(this.grid.Rows[i].Cells["status"].Value))
				{
					if(cbFormatoEmail.Text == "PDF")
						this.ExportarRelatorio(ExportFormatType.PortableDocFormat, 1, Convert.ToInt32(this.grid.Rows[i].Cells["colID"].Value), Convert.ToInt32(this.grid.Rows[i].Cells["colTitulo"].Value), 1, this.grid.Rows[i].Cells["colDoc"].Value.ToString());
					else if (cbFormatoEmail.Text == "WORD")
						this.ExportarRelatorio(ExportFormatType.WordForWindows, 1, Convert.ToInt32(this.grid.Rows[i].Cells["colID"].Value), Convert.ToInt32(this.grid.Rows[i].Cells["colTitulo"].Value), 1, this.grid.Rows[i].Cells["colDoc"].Value.ToString());
					else if (cbFormatoEmail.Text == "EXCEL")
						this.ExportarRelatorio(ExportFormatType.Excel, 1, Convert.ToInt32(this.grid.Rows[i].Cells["colID"].Value), Convert.ToInt32(this.grid.Rows[i].Cells["colTitulo"].Value), 1, this.grid.Rows[i].Cells["colDoc"].Value.ToString());
				}
			}
			List<string> flt = FiltraListaEmails();
			List<string> lst = new List<string>();
			for (int i = 0; i < flt.Count; i++)
			{
				// The e-mail value is placed inside quotes in the filter, so an apostrophe in an
				// address breaks the Select.
				DataRow[] drs = dtEmailMsg.Select("email = '" + flt[i] + "'");
				List<string> arquivosEmail = new List<string>();
				foreach (DataRow dr in drs)
				{
					arquivosEmail.Add(dr["arquivo"].ToString());
				}
				// Every queued file is collected here, because every queued address appears once
				// in flt.
				lst.AddRange(arquivosEmail);
				// The result is ignored. A failed send shows its own error box, and the loop moves
				// on to the next address.
				bool ok = EnviarEmail(arquivosEmail, flt[i], cbDocs.Text, "");
			}

			foreach (string a in lst)
			{
				// Files are deleted after all sends have finished, so none is removed while still
				// attached. File.Delete does nothing for a path that no longer exists.
				File.Delete(a);
			}
			this.Cursor = Cursors.Arrow;
			MessageBox.Show("Processo concluído com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void tbrAbrirPasta_Click(object sender, EventArgs e)
		{
			string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documentos");
			// The folder path is passed to the shell, which opens it in the file browser.
			System.Diagnostics.Process.Start(pasta);
		}
	}
}
