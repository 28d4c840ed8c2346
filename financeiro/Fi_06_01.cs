/*
 * Searches one company's cash movements over a date range and prints a receipt for one of them.
 * The search button runs a single SQL query, merges its rows into dtPesquisaLancamento and turns
 * negative amounts positive. That table sits in ds and reaches the grid through bsDados. Clicking
 * a row's Imprimir button copies that grid row's cells, hidden ones included, into a new one-row
 * table, and that table becomes the report's caixa_movimento source. Printing therefore reads what
 * the last search left in the grid, not the database.
 */
using CrystalDecisions.CrystalReports.Engine;
using Meus_Controles;
using Mestre;
using Mestre.classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace financeiro
{
	/// <summary>
	/// Cash-desk search screen: lists the current company's cash entries for a date range and
	/// prints a receipt for one chosen entry.
	/// </summary>
	public class Fi_06_01 : Form_pai3
	{
		/// <summary>
		/// Its date, moved to 23:59:59 of that day, closes the search range, while dtInicio opens
		/// it at midnight.
		/// </summary>
		private DateTimePicker dtFim;

		private DateTimePicker dtInicio;

		private BotaoGrad2 btnPesquisar;

		private Panel panel5;

		private Label label5;

		private Panel panel2;

		private Label label6;

		private Label label7;

		/// <summary>
		/// AutoGenerateColumns is off, so only the designer columns appear. The print handler reads
		/// cells by column Name, so those names must stay as they are, even for hidden columns.
		/// </summary>
		private Grid3 gridPesquisaLancamento;

		private BindingSource bsDados;

		private DataSet ds;

		/// <summary>
		/// Shared by the search, the close handler and the grid binding. Its column names must
		/// match the SQL aliases, or Merge adds extra columns instead of filling these.
		/// </summary>
		private DataTable dtPesquisaLancamento;

		private DataColumn dataColumn1;

		private DataColumn dataColumn2;

		private DataColumn dataColumn3;

		private DataColumn dataColumn4;

		private DataColumn dataColumn5;

		private DataColumn dataColumn6;

		private DataColumn dataColumn7;

		private DataColumn dataColumn8;

		private DataColumn dataColumn9;

		private DataColumn dataColumn10;

		private DataColumn dataColumn12;

		private DataGridViewTextBoxColumn caixaidDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn usuario;

		private DataGridViewTextBoxColumn data;

		private DataGridViewTextBoxColumn hora;

		private DataGridViewTextBoxColumn complemento;

		private DataGridViewTextBoxColumn valor;

		private DataGridViewTextBoxColumn situacao;

		private DataGridViewTextBoxColumn descricao;

		private DataGridViewTextBoxColumn historico;

		private DataGridViewTextBoxColumn cnpj_cpf;

		private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;

		/// <summary>
		/// Has no DataPropertyName, so its unbound cells hold no value and show the cell style's
		/// NullValue as the button caption.
		/// </summary>
		private DataGridViewButtonColumn colImprimir;

		private IContainer components = null;

		/// <summary>
		/// Only the first table of each DataSet it returns is used.
		/// </summary>
		public comandos_sql ConsultaSQL = new comandos_sql();

		/// <summary>
		/// Read once when the form is built, so a later change to the company setting does not
		/// affect an open screen.
		/// </summary>
		private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

		public Fi_06_01()
		{
			InitializeComponent();
		}

		private void btnPesquisar_Click(object sender, EventArgs e)
		{
			// Cleared first so each search shows only its own results; Merge would otherwise add
			// the new rows to the ones already shown.
			dtPesquisaLancamento.Rows.Clear();
			// The end date is pushed to the last second of that day so entries with a time part
			// are included, e.g. an end of 10/03 becomes 10/03 23:59:59. Situacao is worked out
			// from the stored sign before the amounts are flipped below. Merge adds any result
			// columns the designer table lacks.
			dtPesquisaLancamento.Merge(ConsultaSQL.RetornaDataSet("SELECT cx.caixa_id, c.usuario, CAST(cx.data AS DATE), cx.hora, cx.valor, cont.descricao, co.complemento, co.historico, d.cgc_cic AS cnpj_cpf, d.nome, CASE WHEN cx.valor > 0 THEN 'INCLUSÃO' ELSE 'RETIRADA' END AS situacao FROM caixa c, contas cont, corrente co, caixa_movimento cx LEFT JOIN diversos d ON cx.diversos_id = d.record_id WHERE c.record_id = cx.caixa_id  AND c.empresa_id = cx.empresa_id  AND cx.empresa_id = cont.empresa_id AND cx.auxiliar = cont.auxiliar AND co.empresa_id = cx.empresa_id  AND co.caixa_id = cx.caixa_id  AND co.uso = cx.uso AND co.numero = cx.nrocomum AND cx.data BETWEEN '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date.AddDays(1.0).AddSeconds(-1.0) + "' AND cx.empresa_id = " + Empresa + " AND cx.tipo = 1 AND cx.uso = 0 ORDER BY cx.data").Tables[0], preserveChanges: true, MissingSchemaAction.Add);
			if (dtPesquisaLancamento.Rows.Count > 0)
			{
				// Withdrawals are stored as negative amounts; they are shown as positive, e.g.
				// -150.00 becomes 150.00, and Situacao keeps the direction. A zero amount stays
				// zero and is labelled RETIRADA, because only values above zero count as INCLUSÃO.
				for (int i = 0; i < dtPesquisaLancamento.Rows.Count; i++)
				{
					if (Convert.ToDouble(dtPesquisaLancamento.Rows[i]["valor"]) < 0.0)
					{
						// The amount is written back into the table, so both the grid and a later
						// print read the positive value.
						dtPesquisaLancamento.Rows[i]["valor"] = Convert.ToDouble(dtPesquisaLancamento.Rows[i]["valor"]) * -1.0;
					}
				}
			}
			else
			{
				// The rows were already cleared, so an empty result leaves the grid blank as well
				// as showing this warning.
				MessageBox.Show("Sem movimentação!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void Fi_06_01_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Clears the rows on close so the results do not stay in memory after the screen is
			// gone.
			dtPesquisaLancamento.Rows.Clear();
		}

		private void gridPesquisaRps_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Only clicks on the Imprimir column act; the header row has index -1 and is ignored.
			if (e.ColumnIndex != colImprimir.Index || e.RowIndex < 0)
			{
				return;
			}
			// Builds a single-row table in the layout the report's caixa_movimento source expects.
			DataTable dataTable = new DataTable();
			DataRow dataRow = dataTable.NewRow();
			try
			{
				dataTable.Columns.Add("usuario", typeof(string));
				dataTable.Columns.Add("data", typeof(DateTime));
				dataTable.Columns.Add("hora", typeof(string));
				dataTable.Columns.Add("valor", typeof(double));
				dataTable.Columns.Add("descricao", typeof(string));
				dataTable.Columns.Add("complemento", typeof(string));
				dataTable.Columns.Add("historico", typeof(string));
				dataTable.Columns.Add("cnpj_cpf", typeof(string));
				dataTable.Columns.Add("situacao", typeof(string));
				dataTable.Columns.Add("usuario_logado", typeof(string));
			}
			catch
			{
			}
			// On CellClick the current row is the clicked row, so these values belong to the entry
			// being printed.
			dataRow["usuario"] = gridPesquisaLancamento.CurrentRow.Cells["usuario"].Value.ToString();
			// Formatting as dd/MM/yyyy drops any time part before the value is stored in the
			// DateTime column.
			dataRow["data"] = Convert.ToDateTime(gridPesquisaLancamento.CurrentRow.Cells["data"].Value).ToString("dd/MM/yyyy");
			// hora is read as a time and cut to minutes, e.g. 14:05:33 becomes 14:05.
			dataRow["hora"] = Convert.ToDateTime(gridPesquisaLancamento.CurrentRow.Cells["hora"].Value).ToString("HH:mm");
			dataRow["valor"] = Convert.ToDouble(gridPesquisaLancamento.CurrentRow.Cells["valor"].Value);
			dataRow["descricao"] = gridPesquisaLancamento.CurrentRow.Cells["descricao"].Value.ToString();
			dataRow["complemento"] = gridPesquisaLancamento.CurrentRow.Cells["complemento"].Value.ToString();
			dataRow["historico"] = gridPesquisaLancamento.CurrentRow.Cells["historico"].Value.ToString();
			// The nome value shown as Subconta is not copied, because the report table has no
			// column for it.
			dataRow["cnpj_cpf"] = gridPesquisaLancamento.CurrentRow.Cells["cnpj_cpf"].Value.ToString();
			dataRow["situacao"] = gridPesquisaLancamento.CurrentRow.Cells["situacao"].Value.ToString();
			// Left empty because no logged-in user is passed to the receipt.
			dataRow["usuario_logado"] = "";
			dataTable.Rows.Add(dataRow);
			// Used through ReportDocument: the report's caixa_movimento table takes the one-row
			// table, and its nome_empresa parameter takes the company name from Ge_00_00.mestre.
			Fi_06_10 obj = new Fi_06_10();
			((ReportDocument)obj).Database.Tables["caixa_movimento"].SetDataSource(dataTable);
			((ReportDocument)obj).DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));
			relatorios_crystal.AbreTela(obj);
		}

		private void gridPesquisaLancamento_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			// Repaints the Imprimir cells of all rows on every row paint so the button colours
			// stay in place.
			for (int i = 0; i < gridPesquisaLancamento.Rows.Count; i++)
			{
				// Cells are found by the column Name colImprimir, so renaming that column means
				// changing this lookup too.
				gridPesquisaLancamento.Rows[i].Cells["colImprimir"].Style.BackColor = Color.DodgerBlue;
				gridPesquisaLancamento.Rows[i].Cells["colImprimir"].Style.ForeColor = Color.White;
			}
		}

		/// <summary>
		/// components owns btnPesquisar and bsDados, because both were created with it, so they are
		/// disposed here together with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid is bound to bsDados before bsDados gets its DataMember and before ds holds the
		/// table, which is why DataMember is set again at the end. Hidden columns such as usuario
		/// and historico still carry the values that printing reads.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Fi_06_01));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			dtFim = new DateTimePicker();
			dtInicio = new DateTimePicker();
			btnPesquisar = new BotaoGrad2(components);
			panel5 = new Panel();
			label5 = new Label();
			panel2 = new Panel();
			label6 = new Label();
			label7 = new Label();
			gridPesquisaLancamento = new Grid3();
			bsDados = new BindingSource(components);
			ds = new DataSet();
			dtPesquisaLancamento = new DataTable();
			dataColumn1 = new DataColumn();
			dataColumn2 = new DataColumn();
			dataColumn3 = new DataColumn();
			dataColumn4 = new DataColumn();
			dataColumn5 = new DataColumn();
			dataColumn6 = new DataColumn();
			dataColumn7 = new DataColumn();
			dataColumn8 = new DataColumn();
			dataColumn9 = new DataColumn();
			dataColumn10 = new DataColumn();
			dataColumn12 = new DataColumn();
			caixaidDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			usuario = new DataGridViewTextBoxColumn();
			data = new DataGridViewTextBoxColumn();
			hora = new DataGridViewTextBoxColumn();
			complemento = new DataGridViewTextBoxColumn();
			valor = new DataGridViewTextBoxColumn();
			situacao = new DataGridViewTextBoxColumn();
			descricao = new DataGridViewTextBoxColumn();
			historico = new DataGridViewTextBoxColumn();
			cnpj_cpf = new DataGridViewTextBoxColumn();
			nomeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			colImprimir = new DataGridViewButtonColumn();
			((System.ComponentModel.ISupportInitialize)pic_info).BeginInit();
			panel1.SuspendLayout();
			panel5.SuspendLayout();
			panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridPesquisaLancamento).BeginInit();
			((System.ComponentModel.ISupportInitialize)bsDados).BeginInit();
			((System.ComponentModel.ISupportInitialize)ds).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtPesquisaLancamento).BeginInit();
			SuspendLayout();
			label_Controles.Size = new System.Drawing.Size(241, 18);
			label_Controles.Text = "PESQUISA LANÇAMENTOS NO CAIXA";
			panel1.Size = new System.Drawing.Size(704, 45);
			dtFim.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dtFim.Location = new System.Drawing.Point(341, 122);
			dtFim.Name = "dtFim";
			dtFim.Size = new System.Drawing.Size(274, 21);
			dtFim.TabIndex = 4028;
			dtInicio.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dtInicio.Location = new System.Drawing.Point(61, 122);
			dtInicio.Name = "dtInicio";
			dtInicio.Size = new System.Drawing.Size(274, 21);
			dtInicio.TabIndex = 4027;
			btnPesquisar.Anchor = AnchorStyles.Top;
			btnPesquisar.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnPesquisar.BackgroundImage");
			btnPesquisar.BackgroundImageLayout = ImageLayout.Stretch;
			btnPesquisar.CorClique = System.Drawing.Color.LightYellow;
			btnPesquisar.CorFim = System.Drawing.Color.DodgerBlue;
			btnPesquisar.CorFocus = System.Drawing.Color.Bisque;
			btnPesquisar.CorHover = System.Drawing.Color.LightCoral;
			btnPesquisar.CorInicio = System.Drawing.Color.DodgerBlue;
			btnPesquisar.CorPadrao = System.Drawing.Color.DodgerBlue;
			btnPesquisar.Degrade = true;
			btnPesquisar.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			btnPesquisar.ForeColor = System.Drawing.Color.White;
			btnPesquisar.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnPesquisar.Image");
			btnPesquisar.ImageAlign = ContentAlignment.MiddleLeft;
			btnPesquisar.Location = new System.Drawing.Point(303, 175);
			btnPesquisar.Name = "btnPesquisar";
			btnPesquisar.Size = new System.Drawing.Size(100, 34);
			btnPesquisar.TabIndex = 4032;
			btnPesquisar.Text = "Pesquisar";
			btnPesquisar.TextAlign = ContentAlignment.MiddleRight;
			btnPesquisar.UseVisualStyleBackColor = true;
			btnPesquisar.Click += new System.EventHandler(btnPesquisar_Click);
			panel5.BackColor = System.Drawing.Color.DodgerBlue;
			panel5.Controls.Add(label5);
			panel5.Location = new System.Drawing.Point(341, 98);
			panel5.Name = "panel5";
			panel5.Size = new System.Drawing.Size(274, 22);
			panel5.TabIndex = 4031;
			label5.AutoSize = true;
			label5.BackColor = System.Drawing.Color.Transparent;
			label5.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label5.ForeColor = System.Drawing.Color.White;
			label5.Location = new System.Drawing.Point(99, 2);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(77, 13);
			label5.TabIndex = 20;
			label5.Text = " Data Final";
			label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			panel2.BackColor = System.Drawing.Color.DodgerBlue;
			panel2.Controls.Add(label6);
			panel2.Location = new System.Drawing.Point(61, 98);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(274, 22);
			panel2.TabIndex = 4030;
			label6.AutoSize = true;
			label6.BackColor = System.Drawing.Color.Transparent;
			label6.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label6.ForeColor = System.Drawing.Color.White;
			label6.Location = new System.Drawing.Point(97, 3);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(82, 13);
			label6.TabIndex = 16;
			label6.Text = "Data Inicial";
			label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label7.AutoSize = true;
			label7.BackColor = System.Drawing.Color.Transparent;
			label7.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label7.ForeColor = System.Drawing.Color.DodgerBlue;
			label7.Location = new System.Drawing.Point(269, 78);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(160, 13);
			label7.TabIndex = 4029;
			label7.Text = "Período de Lançamento";
			gridPesquisaLancamento.AllowUserToAddRows = false;
			gridPesquisaLancamento.AllowUserToDeleteRows = false;
			gridPesquisaLancamento.AlternateRowColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.AliceBlue;
			gridPesquisaLancamento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			gridPesquisaLancamento.AutoGenerateColumns = false;
			gridPesquisaLancamento.BackgroundColor = System.Drawing.Color.White;
			gridPesquisaLancamento.BorderStyle = BorderStyle.None;
			gridPesquisaLancamento.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
			gridPesquisaLancamento.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
			gridPesquisaLancamento.ColumnHeaderForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			gridPesquisaLancamento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			gridPesquisaLancamento.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			gridPesquisaLancamento.Columns.AddRange(caixaidDataGridViewTextBoxColumn, usuario, data, hora, complemento, valor, situacao, descricao, historico, cnpj_cpf, nomeDataGridViewTextBoxColumn, colImprimir);
			gridPesquisaLancamento.colunas_decimais = null;
			gridPesquisaLancamento.colunas_numerico = null;
			gridPesquisaLancamento.DataSource = bsDados;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Firebrick;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			gridPesquisaLancamento.DefaultCellStyle = dataGridViewCellStyle3;
			gridPesquisaLancamento.Dock = DockStyle.Bottom;
			gridPesquisaLancamento.EnableHeadersVisualStyles = false;
			gridPesquisaLancamento.GridColor = System.Drawing.Color.DodgerBlue;
			gridPesquisaLancamento.Location = new System.Drawing.Point(0, 241);
			gridPesquisaLancamento.Name = "gridPesquisaLancamento";
			gridPesquisaLancamento.ReadOnly = true;
			gridPesquisaLancamento.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
			gridPesquisaLancamento.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			gridPesquisaLancamento.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			gridPesquisaLancamento.RowHeadersWidth = 23;
			gridPesquisaLancamento.Size = new System.Drawing.Size(704, 120);
			gridPesquisaLancamento.TabIndex = 4033;
			gridPesquisaLancamento.texto_maiusculo = true;
			gridPesquisaLancamento.CellClick += new DataGridViewCellEventHandler(gridPesquisaRps_CellClick);
			gridPesquisaLancamento.RowPostPaint += new DataGridViewRowPostPaintEventHandler(gridPesquisaLancamento_RowPostPaint);
			bsDados.DataMember = "dtPesquisaLancamento";
			bsDados.DataSource = ds;
			ds.DataSetName = "NewDataSet";
			ds.Tables.AddRange(new DataTable[1]
			{
				dtPesquisaLancamento
			});
			dtPesquisaLancamento.Columns.AddRange(new DataColumn[11]
			{
				dataColumn1,
				dataColumn2,
				dataColumn3,
				dataColumn4,
				dataColumn5,
				dataColumn6,
				dataColumn7,
				dataColumn8,
				dataColumn9,
				dataColumn10,
				dataColumn12
			});
			dtPesquisaLancamento.TableName = "dtPesquisaLancamento";
			dataColumn1.ColumnName = "caixa_id";
			dataColumn1.DataType = typeof(int);
			dataColumn2.ColumnName = "usuario";
			dataColumn3.ColumnName = "data";
			dataColumn3.DataType = typeof(DateTime);
			dataColumn4.ColumnName = "hora";
			dataColumn5.ColumnName = "valor";
			dataColumn5.DataType = typeof(double);
			dataColumn6.ColumnName = "descricao";
			dataColumn7.ColumnName = "complemento";
			dataColumn8.ColumnName = "historico";
			dataColumn9.ColumnName = "cnpj_cpf";
			dataColumn10.ColumnName = "nome";
			dataColumn12.ColumnName = "situacao";
			caixaidDataGridViewTextBoxColumn.DataPropertyName = "caixa_id";
			caixaidDataGridViewTextBoxColumn.HeaderText = "caixa_id";
			caixaidDataGridViewTextBoxColumn.Name = "caixaidDataGridViewTextBoxColumn";
			caixaidDataGridViewTextBoxColumn.ReadOnly = true;
			caixaidDataGridViewTextBoxColumn.Visible = false;
			usuario.DataPropertyName = "usuario";
			usuario.HeaderText = "Caixa";
			usuario.Name = "usuario";
			usuario.ReadOnly = true;
			usuario.Visible = false;
			data.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			data.DataPropertyName = "data";
			data.HeaderText = "Data";
			data.Name = "data";
			data.ReadOnly = true;
			hora.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			hora.DataPropertyName = "hora";
			hora.HeaderText = "Hora";
			hora.Name = "hora";
			hora.ReadOnly = true;
			complemento.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			complemento.DataPropertyName = "complemento";
			complemento.HeaderText = "Complemento";
			complemento.Name = "complemento";
			complemento.ReadOnly = true;
			valor.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			valor.DataPropertyName = "valor";
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = "000.000,00";
			valor.DefaultCellStyle = dataGridViewCellStyle5;
			valor.HeaderText = "Valor";
			valor.Name = "valor";
			valor.ReadOnly = true;
			situacao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			situacao.DataPropertyName = "situacao";
			situacao.HeaderText = "Situação";
			situacao.Name = "situacao";
			situacao.ReadOnly = true;
			descricao.DataPropertyName = "descricao";
			descricao.HeaderText = "Contrapartida";
			descricao.Name = "descricao";
			descricao.ReadOnly = true;
			descricao.Visible = false;
			historico.DataPropertyName = "historico";
			historico.HeaderText = "Histórico";
			historico.Name = "historico";
			historico.ReadOnly = true;
			historico.Visible = false;
			cnpj_cpf.DataPropertyName = "cnpj_cpf";
			cnpj_cpf.HeaderText = "Cnpj / Cpf";
			cnpj_cpf.Name = "cnpj_cpf";
			cnpj_cpf.ReadOnly = true;
			cnpj_cpf.Visible = false;
			nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
			nomeDataGridViewTextBoxColumn.HeaderText = "Subconta";
			nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
			nomeDataGridViewTextBoxColumn.ReadOnly = true;
			nomeDataGridViewTextBoxColumn.Visible = false;
			colImprimir.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.DodgerBlue;
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.NullValue = "Imprimir";
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
			colImprimir.DefaultCellStyle = dataGridViewCellStyle6;
			colImprimir.FlatStyle = FlatStyle.Flat;
			colImprimir.HeaderText = "Imp.";
			colImprimir.Name = "colImprimir";
			colImprimir.ReadOnly = true;
			colImprimir.Text = "imprimir";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = System.Drawing.Color.Gainsboro;
			ClientSize = new System.Drawing.Size(704, 361);
			Controls.Add(gridPesquisaLancamento);
			Controls.Add(dtFim);
			Controls.Add(dtInicio);
			Controls.Add(btnPesquisar);
			Controls.Add(panel5);
			Controls.Add(panel2);
			Controls.Add(label7);
			base.Name = "Fi_06_01";
			FormClosed += new FormClosedEventHandler(Fi_06_01_FormClosed);
			base.Controls.SetChildIndex(panel1, 0);
			base.Controls.SetChildIndex(pic_info, 0);
			base.Controls.SetChildIndex(label7, 0);
			base.Controls.SetChildIndex(panel2, 0);
			base.Controls.SetChildIndex(panel5, 0);
			base.Controls.SetChildIndex(btnPesquisar, 0);
			base.Controls.SetChildIndex(dtInicio, 0);
			base.Controls.SetChildIndex(dtFim, 0);
			base.Controls.SetChildIndex(gridPesquisaLancamento, 0);
			((System.ComponentModel.ISupportInitialize)pic_info).EndInit();
			panel1.ResumeLayout(performLayout: false);
			panel1.PerformLayout();
			panel5.ResumeLayout(performLayout: false);
			panel5.PerformLayout();
			panel2.ResumeLayout(performLayout: false);
			panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)gridPesquisaLancamento).EndInit();
			((System.ComponentModel.ISupportInitialize)bsDados).EndInit();
			((System.ComponentModel.ISupportInitialize)ds).EndInit();
			((System.ComponentModel.ISupportInitialize)dtPesquisaLancamento).EndInit();
			ResumeLayout(performLayout: false);
			PerformLayout();
		    // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
		    this.bsDados.DataMember = "dtPesquisaLancamento";
		}
	}
}
