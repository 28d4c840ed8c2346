/*
 * Builds an instalment schedule for one payment and writes it back into the parent Ge_23_01 form,
 * reached through its static ge_23_01 instance. On Shown it reads the parent's saved rows for the
 * table named by the constructor, its plan lists, its plan conditions and parameter item 38, then
 * picks the starting mode. GeraParcelas fills the local dts1.caixa_movimento table, which the grid
 * shows through caixamovimentoBindingSource, in one of three modes: count with a day interval,
 * fixed day of month, or a plan. Every mode puts the rounding remainder on the last row. Saving
 * clears the parent table, writes the total into the parent grid's current row and merges the
 * local rows in. Shown has to run before generating, because the limit and the plan tables are
 * only loaded there.
 */
using dataset;
using Mestre;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace financeiro
{
	/// <summary>
	/// Modal that splits an order value into instalments for one payment type and hands the
	/// schedule back to the open Ge_23_01 form, replacing the rows it already held for that
	/// payment.
	/// </summary>
	public class Ge_23_02 : Meus_Controles.Form_pai2
	{
		private int Empresa;
		/// <summary>
		/// Payment type code. Shown maps 2 to 6 onto the title, and every generated row stores it
		/// in tipo.
		/// </summary>
		private int FormaPagto;
		/// <summary>
		/// Highest instalment count allowed. Every mode compares its count against this before it
		/// adds any row.
		/// </summary>
		private int ParcelaEmpresa;
		private double ValorPedido;
		/// <summary>
		/// Value of one instalment before the last-row adjustment.
		/// </summary>
		private double prestacao;
		/// <summary>
		/// Sum of the rows' values rounded to 2 decimals. The difference from the total (diferenca)
		/// is added to the last row.
		/// </summary>
		private double totPar;
		private double diferenca;
		private double Tot;
		/// <summary>
		/// Name of the table in the parent's ds that this form reads on Shown and replaces on save.
		/// </summary>
		private string dataset;
		private DataSet ds;
		private DataTable dsPlanos;
		private DataColumn dataColumn1;
		private DataColumn dataColumn2;
		private DataColumn record_id;
		private dataset.dts1TableAdapters.caixa_movimentoTableAdapter caixa_movimentoTableAdapter;
		private dts2 dts2;
		private BindingSource caixamovimentoBindingSource;
		/// <summary>
		/// Holds caixa_movimento, the local schedule bound to the grid. Rows are only built here
		/// until save copies them to the parent.
		/// </summary>
		private dts1 dts1;
		/// <summary>
		/// Its planos_condicoes table lists one row per instalment of each plan, with plano and
		/// dias.
		/// </summary>
		private dts4 dts4;
		private MaskedTextBox txtIntervalo;
		private Label label6;
		private MaskedTextBox txtCondicao;
		private Label label1;
		private Panel panel2;
		private RadioButton radioParcelas;
		private RadioButton radioDiaFixo;
		private RadioButton radioPlano;
		private MaskedTextBox txtParcelas_dia;
		private MaskedTextBox txtDiaFixo;
		private Label label11;
		private ComboBox comboPlano;
		private CheckBox ckInicio;
		private DateTimePicker dateInicio;
		private Label label7;
		private Meus_Controles.TextBox_Monetario txtValor;
		private Label label8;
		private Meus_Controles.Grid3 grid31;
		private DataGridViewTextBoxColumn parcelaDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn valor;
		private Label label10;
		private Label label9;
		private Label lblTitulo;
		private Panel panel3;
		private Panel panel4;
		private Panel panel5;
		private Meus_Controles.painel_com_bordas painel_com_bordas1;
		private Meus_Controles.painel_com_bordas panelPesquisa2;
		private Meus_Controles.BotaoGrad2 btnGerar;
		private Meus_Controles.painel_com_bordas painel_com_bordas2;
		private Meus_Controles.BotaoGrad2 btnSalvar;
		private Meus_Controles.BotaoGrad2 btnLimpar;
		/// <summary>
		/// Number of the next instalment to write. GeraParcelas resets it to 1.
		/// </summary>
		private int parcela = 1;
		private int cheque = 0;
		/// <summary>
		/// In fixed-day mode this is the month cursor, and ano is its year. In the other modes it
		/// only counts.
		/// </summary>
		private int mes = 0;
		private int ano = 0;
		/// <summary>
		/// Count of condition rows for the selected plan, that is, the plan's number of
		/// instalments.
		/// </summary>
		private int Linhas = 0;
		private double lancado = 0.0;
		/// <summary>
		/// Running due date in count mode. In plan mode it is the base date that each offset is
		/// added to.
		/// </summary>
		private DateTime data1 = default(DateTime);
		private DateTime data2 = default(DateTime);
		private DateTime data3 = default(DateTime);
		/// <summary>
		/// Copied from the parent on Shown. Only its first row is read, and it picks the default
		/// mode.
		/// </summary>
		private DataTable PlanoPgto = new DataTable();
		/// <summary>
		/// Snapshot of the parent's parameters filtered to item 38. Its campo_valor is the
		/// instalment limit.
		/// </summary>
		private DataTable Parametros = new DataTable();
		private DataView dv = new DataView();
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The DataSet argument names the table in Ge_23_01.ge_23_01.ds that is read when the form
		/// is shown and overwritten on save.
		/// </summary>
		public Ge_23_02(int tipoPagto, double valor, string DataSet)
		{
			// Must run first, because txtValor and the other controls are created there.
			this.InitializeComponent();
			this.FormaPagto = tipoPagto;
			this.ValorPedido = valor;
			this.txtValor.Text = valor.ToString("n2");
			this.dataset = DataSet;
		}
		/// <summary>
		/// Needs at least one row in PlanoPgto, and campo_valor must be a boxed Int32 for the
		/// unboxing casts to work. Any value other than 1, 2 or 3 leaves the designer default, with
		/// the plan radio checked.
		/// </summary>
		private void VerificaPlanoPadrao()
		{
			// The first row of PlanoPgto sets the starting mode: 1 selects a plan, 2 a count with
			// a day interval, 3 a fixed day of month, with campo_string as that default day.
			if ((int)this.PlanoPgto.Rows[0]["campo_valor"] == 1)
			{
				this.radioPlano.Checked = true;
				this.comboPlano.Focus();
			}
			if ((int)this.PlanoPgto.Rows[0]["campo_valor"] == 2)
			{
				this.radioParcelas.Checked = true;
				this.txtCondicao.Focus();
				this.txtCondicao.SelectAll();
			}
			if ((int)this.PlanoPgto.Rows[0]["campo_valor"] == 3)
			{
				this.radioDiaFixo.Checked = true;
				this.txtDiaFixo.Text = this.PlanoPgto.Rows[0]["campo_string"].ToString();
				this.txtParcelas_dia.Focus();
				this.txtParcelas_dia.SelectAll();
			}
		}
		/// <summary>
		/// The radios are mutually exclusive, so only one branch adds rows. The grid is cleared
		/// before any check, so a refused count leaves it empty.
		/// </summary>
		private void GeraParcelas()
		{
			// Reset the running totals and counters so that generating again does not add onto the
			// previous schedule.
			this.totPar = 0.0;
			this.diferenca = 0.0;
			this.parcela = 1;
			this.cheque = 0;
			this.mes = 0;
			this.Tot = this.ValorPedido;
			if (this.ckInicio.Checked)
			{
				this.data1 = this.dateInicio.Value;
			}
			else
			{
				this.data1 = DateTime.Today;
			}
			// Each generation replaces the whole schedule in the grid.
			this.dts1.caixa_movimento.Rows.Clear();
			// An empty or zero count produces no rows. The mask allows up to 999, so the company
			// limit below is the real bound.
			if (this.radioParcelas.Checked && this.txtCondicao.Text.Trim().Length > 0 && int.Parse(this.txtCondicao.Text) > 0)
			{
				// ParcelaEmpresa comes from parameter item 38, or 100 when that parameter is
				// missing.
				if (this.ParcelaEmpresa < int.Parse(this.txtCondicao.Text))
				{
					MessageBox.Show("Número de parcelas não permitido !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					// With 100.00 and 3 this gives 33.33, and Convert.ToInt32 reads the masked
					// text 01 as 1.
					this.prestacao = Math.Round(this.ValorPedido / Convert.ToInt32(this.txtCondicao.Text), 2);
					for (short indiceParcela = 0; indiceParcela < Convert.ToInt32(this.txtCondicao.Text); indiceParcela += 1)
					{
						if (this.ckInicio.Checked)
						{
							// With a start date, the first instalment falls on that date and each
							// later one is the interval after the previous. Without one, even the
							// first is the interval after today. With 30 days from 10/01 that
							// gives 09/02, 11/03 and so on.
							if (indiceParcela > 0)
							{
								// double.Parse throws FormatException if the interval field is
								// left empty. The 99 mask caps the interval at 99 days.
								this.data1 = this.data1.AddDays(double.Parse(this.txtIntervalo.Text));
							}
						}
						else
						{
							this.data1 = this.data1.AddDays(double.Parse(this.txtIntervalo.Text));
						}
						DataRow dataRow = this.dts1.caixa_movimento.NewRow();
						dataRow["parcela"] = this.parcela;
						if (this.ckInicio.Checked && indiceParcela == 0)
						{
							dataRow["vencimento"] = this.dateInicio.Value;
						}
						else
						{
							dataRow["vencimento"] = this.data1;
						}
						// codigo_barra stores the payment title from the label, for example
						// CHEQUE, which Shown set from FormaPagto.
						dataRow["codigo_barra"] = this.lblTitulo.Text.Trim();
						dataRow["valor"] = this.prestacao;
						dataRow["tipo"] = this.FormaPagto;
						this.dts1.caixa_movimento.Rows.Add(dataRow);
						this.cheque++;
						this.parcela++;
						this.mes++;
					}
					// The last instalment absorbs rounding so the rows add up exactly to the
					// value. For example, 100.00 / 3 gives 33.33 three times, which totals 99.99,
					// so the last row becomes 33.34.
					for (int i = 0; i < this.dts1.caixa_movimento.Rows.Count; i++)
					{
						this.totPar += Math.Round(Convert.ToDouble(this.dts1.caixa_movimento.Rows[i]["valor"]), 2);
					}
					// txtValor holds ValorPedido rounded to 2 decimals, so the rows sum to the
					// value shown.
					this.diferenca = Convert.ToDouble(this.txtValor.Text) - this.totPar;
					this.dts1.caixa_movimento.Rows[this.dts1.caixa_movimento.Rows.Count - 1]["valor"] = Convert.ToDouble(this.dts1.caixa_movimento.Rows[this.dts1.caixa_movimento.Rows.Count - 1]["valor"]) + this.diferenca;
					this.lancado = this.ValorPedido;
				}
			}
			if (this.radioDiaFixo.Checked && int.Parse(this.txtParcelas_dia.Text) > 0)
			{
				if (this.ParcelaEmpresa < int.Parse(this.txtParcelas_dia.Text))
				{
					MessageBox.Show("Número de parcelas não permitido !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					try
					{
						// Only the month and year of this date are used. The first due date is
						// always in the next month.
						this.data3 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, int.Parse(this.txtDiaFixo.Text));
					}
					catch
					{
						// A day that does not exist in the month, such as 31 in April, falls back
						// to the month's last day.
						this.data3 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
					}
					// This share is not rounded. 100.00 over 3 stores 33.333..., the sum of the
					// rounded rows is 99.99, and the last row becomes 33.343..., which the N2 grid
					// column shows as 33.34.
					this.prestacao = this.ValorPedido / Convert.ToInt32(this.txtParcelas_dia.Text);
					this.mes = this.data3.Month;
					this.ano = this.data3.Year;
					// Example: in November with day 10 and 3 instalments, the dates are 10/12,
					// then 10/01 and 10/02 of the next year.
					for (int i = 0; i < int.Parse(this.txtParcelas_dia.Text); i++)
					{
						// Advance one month before building each date, and roll December into
						// January of the next year.
						this.mes++;
						if (this.mes == 13)
						{
							this.mes = 1;
							this.ano++;
						}
						try
						{
							this.data3 = new DateTime(this.ano, this.mes, int.Parse(this.txtDiaFixo.Text));
						}
						catch
						{
							// The same fallback applies per month, so day 31 gives 28 or 29 in
							// February and returns to 31 in March.
							this.data3 = new DateTime(this.ano, this.mes, DateTime.DaysInMonth(this.ano, this.mes));
						}
						DataRow dataRow = this.dts1.caixa_movimento.NewRow();
						dataRow["parcela"] = this.parcela;
						dataRow["vencimento"] = this.data3;
						dataRow["valor"] = this.prestacao;
						dataRow["tipo"] = this.FormaPagto;
						dataRow["codigo_barra"] = this.lblTitulo.Text.Trim();
						this.dts1.caixa_movimento.Rows.Add(dataRow);
						this.parcela++;
					}
					for (int j = 0; j < this.dts1.caixa_movimento.Rows.Count; j++)
					{
						this.totPar += Math.Round(Convert.ToDouble(this.dts1.caixa_movimento.Rows[j]["valor"]), 2);
					}
					// The same last-row rounding adjustment as the count mode, measured against
					// ValorPedido.
					this.diferenca = this.ValorPedido - this.totPar;
					this.dts1.caixa_movimento.Rows[this.dts1.caixa_movimento.Rows.Count - 1]["valor"] = Convert.ToDouble(this.dts1.caixa_movimento.Rows[this.dts1.caixa_movimento.Rows.Count - 1]["valor"]) + this.diferenca;
					this.lancado = this.ValorPedido;
				}
			}
			if (this.radioPlano.Checked)
			{
				this.Linhas = 0;
				this.parcela = 1;
				this.mes = 0;
				// The number of instalments in a plan is the number of planos_condicoes rows with
				// that plan code. It has to be counted first so it can be checked against the
				// limit and used to split the value.
				for (int k = 0; k < this.dts4.planos_condicoes.Rows.Count; k++)
				{
					// Both sides are unboxed as short, which matches the plano column of dsPlanos.
					// An empty combo has a null SelectedValue, and unboxing null throws
					// NullReferenceException.
					if ((short)this.dts4.planos_condicoes.Rows[k]["plano"] == (short)this.comboPlano.SelectedValue)
					{
						this.Linhas++;
					}
				}
				if (this.ParcelaEmpresa >= this.Linhas)
				{
					this.prestacao = Math.Round(Convert.ToDouble(this.txtValor.Text) / this.Linhas, 2);
					// Rows come out in table order, not sorted by dias. From 10/01 in a non-leap
					// year, dias 30, 60 and 90 give 09/02, 11/03 and 10/04.
					for (int i = 0; i < this.dts4.planos_condicoes.Rows.Count; i++)
					{
						if ((short)this.dts4.planos_condicoes.Rows[i]["plano"] == (short)this.comboPlano.SelectedValue)
						{
							// Each plan row's dias is an offset from the start date itself, not
							// from the previous instalment.
							this.data2 = this.data1.AddDays((short)this.dts4.planos_condicoes.Rows[i]["dias"]);
							this.Tot -= this.prestacao;
							DataRow dataRow = this.dts1.caixa_movimento.NewRow();
							dataRow["parcela"] = this.parcela;
							dataRow["vencimento"] = this.data2;
							dataRow["valor"] = this.prestacao;
							dataRow["tipo"] = this.FormaPagto;
							dataRow["codigo_barra"] = this.lblTitulo.Text.Trim();
							this.dts1.caixa_movimento.Rows.Add(dataRow);
							this.data1.AddMonths(this.mes);
							this.parcela++;
							this.mes++;
						}
					}
					for (int l = 0; l < this.dts1.caixa_movimento.Rows.Count; l++)
					{
						this.totPar += Math.Round(Convert.ToDouble(this.dts1.caixa_movimento.Rows[l]["valor"]), 2);
					}
					// The last-row rounding adjustment again, so the plan rows sum to the
					// displayed value.
					this.diferenca = Convert.ToDouble(this.txtValor.Text) - this.totPar;
					this.dts1.caixa_movimento.Rows[this.dts1.caixa_movimento.Rows.Count - 1]["valor"] = Convert.ToDouble(this.dts1.caixa_movimento.Rows[this.dts1.caixa_movimento.Rows.Count - 1]["valor"]) + this.diferenca;
					this.lancado = this.ValorPedido;
				}
				else
				{
					MessageBox.Show("Número de parcelas não permitido !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}
		private void Ge_23_02_Shown(object sender, EventArgs e)
		{
			this.Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
			// A code outside 2 to 6 keeps the designer title, CREDIÁRIO, which then also goes into
			// codigo_barra.
			if (this.FormaPagto == 2)
			{
				this.lblTitulo.Text = "CARTÃO DÉBITO";
			}
			if (this.FormaPagto == 3)
			{
				this.lblTitulo.Text = "CARTÃO CRÉDITO";
			}
			if (this.FormaPagto == 4)
			{
				this.lblTitulo.Text = "CHEQUE";
			}
			if (this.FormaPagto == 5)
			{
				this.lblTitulo.Text = "CREDIÁRIO";
			}
			if (this.FormaPagto == 6)
			{
				this.lblTitulo.Text = "BOLETO BANCÁRIO";
			}
			// Load any schedule already saved for this payment. If rows come back, the value
			// counts as already launched.
			this.dts1.caixa_movimento.Merge(Ge_23_01.ge_23_01.ds.Tables[this.dataset]);
			// Commits any pending edit on the bound source so the row count below is current.
			this.caixamovimentoBindingSource.EndEdit();
			if (this.dts1.caixa_movimento.Rows.Count > 0)
			{
				this.lancado = this.ValorPedido;
			}
			this.PlanoPgto.Merge(Ge_23_01.ge_23_01.PlanoPgto);
			this.dsPlanos.Merge(Ge_23_01.ge_23_01.dsPlanos);
			this.dts4.planos_condicoes.Merge(Ge_23_01.ge_23_01.dtplanosCondicoes);
			// Filtering the parent's DefaultView changes that shared view's RowFilter, and the
			// filter stays on the parent's view afterwards.
			this.dv = Ge_23_01.ge_23_01.Parametros.DefaultView;
			this.dv.RowFilter = "item = 38";
			this.Parametros = this.dv.ToTable();
			if (this.Parametros.Rows.Count > 0)
			{
				// The unboxing cast requires campo_valor to be stored as Int32.
				this.ParcelaEmpresa = (int)this.Parametros.Rows[0]["campo_valor"];
			}
			else
			{
				this.ParcelaEmpresa = 100;
			}
			// Must follow the PlanoPgto merge above, since it reads that table's first row.
			this.VerificaPlanoPadrao();
			// Called after the default mode is chosen so the enabled inputs match the selected
			// radio. It also unchecks the start-date box.
			this.radioDiaFixo_Click(sender, e);
		}
		/// <summary>
		/// Shared click handler for all three radios. The start date is cleared on every mode
		/// change.
		/// </summary>
		private void radioDiaFixo_Click(object sender, EventArgs e)
		{
			if (this.radioPlano.Checked)
			{
				this.comboPlano.Enabled = true;
				this.txtCondicao.Enabled = false;
				this.txtIntervalo.Enabled = false;
				this.dateInicio.Enabled = false;
				this.ckInicio.Checked = false;
				this.txtDiaFixo.Enabled = false;
				this.txtParcelas_dia.Enabled = false;
			}
			if (this.radioParcelas.Checked)
			{
				this.comboPlano.Enabled = false;
				this.txtCondicao.Enabled = true;
				this.txtIntervalo.Enabled = true;
				this.dateInicio.Enabled = false;
				this.ckInicio.Checked = false;
				this.txtDiaFixo.Enabled = false;
				this.txtParcelas_dia.Enabled = false;
			}
			if (this.radioDiaFixo.Checked)
			{
				this.comboPlano.Enabled = false;
				this.txtCondicao.Enabled = false;
				this.txtIntervalo.Enabled = false;
				this.dateInicio.Enabled = false;
				this.ckInicio.Checked = false;
				this.txtDiaFixo.Enabled = true;
				this.txtParcelas_dia.Enabled = true;
			}
		}
		/// <summary>
		/// Each click rebuilds the schedule from the inputs, discarding any values edited in the
		/// grid.
		/// </summary>
		private void btnGerar_Click(object sender, EventArgs e)
		{
			this.GeraParcelas();
		}
		private void btnSalvar_Click(object sender, EventArgs e)
		{
			// Commits an unfinished grid cell edit into dts1 before the rows are copied.
			this.caixamovimentoBindingSource.EndEdit();
			// Clear before merging so the parent table ends up holding exactly this schedule
			// rather than old rows plus new ones.
			Ge_23_01.ge_23_01.ds.Tables[this.dataset].Clear();
			// Cell 2 of the parent grid's current row gets the payment's total value. This
			// requires a current row in that grid.
			Ge_23_01.ge_23_01.grid31.Rows[Ge_23_01.ge_23_01.grid31.CurrentRow.Index].Cells[2].Value = Convert.ToDouble(this.txtValor.Text);
			// The parent receives whatever the local table holds. If the schedule was cleared, the
			// parent table stays empty while its grid cell still gets the total.
			Ge_23_01.ge_23_01.ds.Tables[this.dataset].Merge(this.dts1.caixa_movimento, true);
			base.Close();
		}
		private void btnLimpar_Click(object sender, EventArgs e)
		{
			// lancado goes back to zero, matching an empty schedule.
			this.lancado = 0.0;
			// Only the local schedule is emptied. The parent table keeps its rows until the form
			// is saved.
			this.dts1.caixa_movimento.Clear();
		}
		private void ckInicio_Click(object sender, EventArgs e)
		{
			// GeraParcelas checks ckInicio.Checked, not whether the picker is enabled, to decide
			// if the start date is used.
			if (this.ckInicio.Checked)
			{
				this.dateInicio.Enabled = true;
			}
			if (!this.ckInicio.Checked)
			{
				this.dateInicio.Enabled = false;
			}
		}
		/// <summary>
		/// components owns the binding source and the custom panels and buttons created with it, so
		/// disposing it releases them together.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The designer starts with plan mode checked, an interval of 30, a count of 01, fixed day
		/// 30 and the date picker disabled. All three radios share radioDiaFixo_Click. The final
		/// lines bind comboPlano straight to the dsPlanos table, with parcelas displayed and plano
		/// as the value, which is what GeraParcelas casts to short.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Ge_23_02));
			this.ds = new DataSet();
			this.dsPlanos = new DataTable();
			this.dataColumn1 = new DataColumn();
			this.dataColumn2 = new DataColumn();
			this.record_id = new DataColumn();
			this.dts2 = new dts2();
			this.caixamovimentoBindingSource = new BindingSource(this.components);
			this.dts1 = new dts1();
			this.dts4 = new dts4();
			this.txtIntervalo = new MaskedTextBox();
			this.label6 = new Label();
			this.txtCondicao = new MaskedTextBox();
			this.label1 = new Label();
			this.panel2 = new Panel();
			this.radioParcelas = new RadioButton();
			this.radioDiaFixo = new RadioButton();
			this.radioPlano = new RadioButton();
			this.txtParcelas_dia = new MaskedTextBox();
			this.txtDiaFixo = new MaskedTextBox();
			this.label11 = new Label();
			this.comboPlano = new ComboBox();
			this.ckInicio = new CheckBox();
			this.dateInicio = new DateTimePicker();
			this.label7 = new Label();
			this.txtValor = new Meus_Controles.TextBox_Monetario();
			this.label8 = new Label();
			this.grid31 = new Meus_Controles.Grid3();
			this.parcelaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.vencimentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.valor = new DataGridViewTextBoxColumn();
			this.label10 = new Label();
			this.label9 = new Label();
			this.lblTitulo = new Label();
			this.panel3 = new Panel();
			this.panel4 = new Panel();
			this.panel5 = new Panel();
			this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas(this.components);
			this.panelPesquisa2 = new Meus_Controles.painel_com_bordas(this.components);
			this.btnGerar = new Meus_Controles.BotaoGrad2(this.components);
			this.painel_com_bordas2 = new Meus_Controles.painel_com_bordas(this.components);
			this.btnSalvar = new Meus_Controles.BotaoGrad2(this.components);
			this.btnLimpar = new Meus_Controles.BotaoGrad2(this.components);
			this.painelGradiente_Controles.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox_helpControles).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ds).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dsPlanos).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dts2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.caixamovimentoBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dts1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dts4).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.grid31).BeginInit();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.painel_com_bordas1.SuspendLayout();
			this.panelPesquisa2.SuspendLayout();
			this.painel_com_bordas2.SuspendLayout();
			base.SuspendLayout();
			this.painelGradiente_Controles.Size = new System.Drawing.Size(10, 10);
			this.painelGradiente_Controles.Visible = false;
			this.ds.DataSetName = "NewDataSet";
			this.ds.Tables.AddRange(new DataTable[]
			{
				this.dsPlanos
			});
			this.dsPlanos.Columns.AddRange(new DataColumn[]
			{
				this.dataColumn1,
				this.dataColumn2,
				this.record_id
			});
			this.dsPlanos.TableName = "dsPlanos";
			this.dataColumn1.ColumnName = "plano";
			this.dataColumn1.DataType = typeof(short);
			this.dataColumn2.ColumnName = "parcelas";
			this.record_id.ColumnName = "record_id";
			this.record_id.DataType = typeof(int);
			this.dts2.DataSetName = "dts2";
			this.dts2.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			this.caixamovimentoBindingSource.DataMember = "caixa_movimento";
			this.caixamovimentoBindingSource.DataSource = this.dts1;
			this.dts1.DataSetName = "dts1";
			this.dts1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			this.dts4.DataSetName = "dts4";
			this.dts4.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			this.txtIntervalo.BorderStyle = BorderStyle.FixedSingle;
			this.txtIntervalo.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtIntervalo.ForeColor = System.Drawing.Color.DodgerBlue;
			this.txtIntervalo.Location = new System.Drawing.Point(108, 22);
			this.txtIntervalo.Mask = "99";
			this.txtIntervalo.Name = "txtIntervalo";
			this.txtIntervalo.Size = new System.Drawing.Size(34, 23);
			this.txtIntervalo.TabIndex = 219;
			this.txtIntervalo.Text = "30";
			this.label6.BackColor = System.Drawing.Color.DodgerBlue;
			this.label6.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label6.Location = new System.Drawing.Point(131, 33);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(227, 17);
			this.label6.TabIndex = 232;
			this.label6.Text = "Valor ";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.txtCondicao.BorderStyle = BorderStyle.FixedSingle;
			this.txtCondicao.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtCondicao.ForeColor = System.Drawing.Color.DodgerBlue;
			this.txtCondicao.Location = new System.Drawing.Point(16, 22);
			this.txtCondicao.Mask = "999";
			this.txtCondicao.Name = "txtCondicao";
			this.txtCondicao.Size = new System.Drawing.Size(59, 23);
			this.txtCondicao.TabIndex = 218;
			this.txtCondicao.Text = "01";
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
			this.label1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label1.Location = new System.Drawing.Point(13, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 13);
			this.label1.TabIndex = 216;
			this.label1.Text = "Parcelas";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.panel2.BackColor = System.Drawing.Color.Gainsboro;
			this.panel2.Controls.Add(this.radioParcelas);
			this.panel2.Controls.Add(this.radioDiaFixo);
			this.panel2.Controls.Add(this.radioPlano);
			this.panel2.Location = new System.Drawing.Point(3, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(42, 165);
			this.panel2.TabIndex = 230;
			this.radioParcelas.AutoSize = true;
			this.radioParcelas.BackColor = System.Drawing.Color.Transparent;
			this.radioParcelas.Location = new System.Drawing.Point(8, 76);
			this.radioParcelas.Name = "radioParcelas";
			this.radioParcelas.Size = new System.Drawing.Size(14, 13);
			this.radioParcelas.TabIndex = 191;
			this.radioParcelas.UseVisualStyleBackColor = false;
			this.radioParcelas.Click += new EventHandler(this.radioDiaFixo_Click);
			this.radioDiaFixo.AutoSize = true;
			this.radioDiaFixo.BackColor = System.Drawing.Color.Transparent;
			this.radioDiaFixo.Location = new System.Drawing.Point(8, 20);
			this.radioDiaFixo.Name = "radioDiaFixo";
			this.radioDiaFixo.Size = new System.Drawing.Size(14, 13);
			this.radioDiaFixo.TabIndex = 193;
			this.radioDiaFixo.UseVisualStyleBackColor = false;
			this.radioDiaFixo.Click += new EventHandler(this.radioDiaFixo_Click);
			this.radioPlano.AutoSize = true;
			this.radioPlano.Checked = true;
			this.radioPlano.Location = new System.Drawing.Point(8, 130);
			this.radioPlano.Name = "radioPlano";
			this.radioPlano.Size = new System.Drawing.Size(14, 13);
			this.radioPlano.TabIndex = 186;
			this.radioPlano.TabStop = true;
			this.radioPlano.UseVisualStyleBackColor = true;
			this.radioPlano.Click += new EventHandler(this.radioDiaFixo_Click);
			this.txtParcelas_dia.BorderStyle = BorderStyle.FixedSingle;
			this.txtParcelas_dia.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtParcelas_dia.ForeColor = System.Drawing.Color.DodgerBlue;
			this.txtParcelas_dia.Location = new System.Drawing.Point(16, 22);
			this.txtParcelas_dia.Mask = "999";
			this.txtParcelas_dia.Name = "txtParcelas_dia";
			this.txtParcelas_dia.Size = new System.Drawing.Size(59, 23);
			this.txtParcelas_dia.TabIndex = 220;
			this.txtParcelas_dia.Text = "01";
			this.txtDiaFixo.BorderStyle = BorderStyle.FixedSingle;
			this.txtDiaFixo.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtDiaFixo.ForeColor = System.Drawing.Color.DodgerBlue;
			this.txtDiaFixo.Location = new System.Drawing.Point(108, 22);
			this.txtDiaFixo.Mask = "99";
			this.txtDiaFixo.Name = "txtDiaFixo";
			this.txtDiaFixo.Size = new System.Drawing.Size(34, 23);
			this.txtDiaFixo.TabIndex = 221;
			this.txtDiaFixo.Text = "30";
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
			this.label11.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label11.Location = new System.Drawing.Point(15, 118);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(78, 13);
			this.label11.TabIndex = 229;
			this.label11.Text = "Data Início";
			this.label11.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.comboPlano.BackColor = System.Drawing.Color.Gainsboro;
			this.comboPlano.DataSource = this.ds;
			this.comboPlano.DisplayMember = "dsPlanos.parcelas";
			this.comboPlano.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboPlano.FlatStyle = FlatStyle.Flat;
			this.comboPlano.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.comboPlano.ForeColor = System.Drawing.Color.DodgerBlue;
			this.comboPlano.FormattingEnabled = true;
			this.comboPlano.Location = new System.Drawing.Point(16, 19);
			this.comboPlano.Name = "comboPlano";
			this.comboPlano.Size = new System.Drawing.Size(160, 24);
			this.comboPlano.TabIndex = 217;
			this.comboPlano.ValueMember = "dsPlanos.plano";
			this.ckInicio.AutoSize = true;
			this.ckInicio.BackColor = System.Drawing.Color.Transparent;
			this.ckInicio.Location = new System.Drawing.Point(18, 136);
			this.ckInicio.Name = "ckInicio";
			this.ckInicio.Size = new System.Drawing.Size(15, 14);
			this.ckInicio.TabIndex = 228;
			this.ckInicio.UseVisualStyleBackColor = false;
			this.ckInicio.Click += new EventHandler(this.ckInicio_Click);
			this.dateInicio.Enabled = false;
			this.dateInicio.Format = DateTimePickerFormat.Short;
			this.dateInicio.Location = new System.Drawing.Point(37, 133);
			this.dateInicio.Name = "dateInicio";
			this.dateInicio.Size = new System.Drawing.Size(101, 21);
			this.dateInicio.TabIndex = 227;
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
			this.label7.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label7.Location = new System.Drawing.Point(95, 6);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(60, 13);
			this.label7.TabIndex = 222;
			this.label7.Text = "Dia Fixo";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.txtValor.BackColor = System.Drawing.Color.Gainsboro;
			this.txtValor.BorderStyle = BorderStyle.FixedSingle;
			this.txtValor.casas_decimais_manual = false;
			this.txtValor.Font = new System.Drawing.Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtValor.ForeColor = System.Drawing.Color.Navy;
			this.txtValor.Location = new System.Drawing.Point(131, 50);
			this.txtValor.Name = "txtValor";
			this.txtValor.numero_casas_decimais_manual = 2;
			this.txtValor.ReadOnly = true;
			this.txtValor.Size = new System.Drawing.Size(227, 27);
			this.txtValor.TabIndex = 231;
			this.txtValor.Text = "0";
			this.txtValor.TextAlign = HorizontalAlignment.Center;
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
			this.label8.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label8.Location = new System.Drawing.Point(13, 5);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(63, 13);
			this.label8.TabIndex = 223;
			this.label8.Text = "Parcelas";
			this.label8.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.grid31.AllowUserToAddRows = false;
			this.grid31.AllowUserToDeleteRows = false;
			this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.AliceBlue;
			this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.grid31.AutoGenerateColumns = false;
			this.grid31.BackgroundColor = System.Drawing.Color.Gainsboro;
			this.grid31.BorderStyle = BorderStyle.None;
			this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
			this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
			this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.grid31.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid31.Columns.AddRange(new DataGridViewColumn[]
			{
				this.parcelaDataGridViewTextBoxColumn,
				this.vencimentoDataGridViewTextBoxColumn,
				this.valor
			});
			this.grid31.colunas_decimais = null;
			this.grid31.colunas_numerico = null;
			this.grid31.DataSource = this.caixamovimentoBindingSource;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
			this.grid31.EnableHeadersVisualStyles = false;
			this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
			this.grid31.Location = new System.Drawing.Point(-1, 257);
			this.grid31.Max_de_linhas = 6;
			this.grid31.Name = "grid31";
			this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
			this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.grid31.RowHeadersWidth = 23;
			this.grid31.Size = new System.Drawing.Size(494, 147);
			this.grid31.TabIndex = 215;
			this.grid31.texto_maiusculo = true;
			this.parcelaDataGridViewTextBoxColumn.DataPropertyName = "parcela";
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.parcelaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.parcelaDataGridViewTextBoxColumn.HeaderText = "Parcela(s)";
			this.parcelaDataGridViewTextBoxColumn.Name = "parcelaDataGridViewTextBoxColumn";
			this.parcelaDataGridViewTextBoxColumn.ReadOnly = true;
			this.parcelaDataGridViewTextBoxColumn.Width = 75;
			this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle6.Format = "dd/MM/yyyy";
			this.vencimentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
			this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
			this.vencimentoDataGridViewTextBoxColumn.Width = 302;
			this.valor.DataPropertyName = "valor";
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle7.Format = "N2";
			this.valor.DefaultCellStyle = dataGridViewCellStyle7;
			this.valor.HeaderText = "Valor";
			this.valor.Name = "valor";
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
			this.label10.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label10.Location = new System.Drawing.Point(13, 3);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(54, 13);
			this.label10.TabIndex = 225;
			this.label10.Text = "Planos ";
			this.label10.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label9.ForeColor = System.Drawing.Color.DodgerBlue;
			this.label9.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label9.Location = new System.Drawing.Point(95, 5);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(68, 13);
			this.label9.TabIndex = 224;
			this.label9.Text = "Intervalo";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
			this.lblTitulo.Font = new System.Drawing.Font("Verdana", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblTitulo.ForeColor = System.Drawing.Color.White;
			this.lblTitulo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblTitulo.Location = new System.Drawing.Point(3, 18);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new System.Drawing.Size(308, 21);
			this.lblTitulo.TabIndex = 234;
			this.lblTitulo.Text = "CREDIÁRIO";
			this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.panel3.BackColor = System.Drawing.Color.Gainsboro;
			this.panel3.Controls.Add(this.txtParcelas_dia);
			this.panel3.Controls.Add(this.txtDiaFixo);
			this.panel3.Controls.Add(this.label7);
			this.panel3.Controls.Add(this.label1);
			this.panel3.Location = new System.Drawing.Point(29, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(184, 50);
			this.panel3.TabIndex = 231;
			this.panel4.BackColor = System.Drawing.Color.Gainsboro;
			this.panel4.Controls.Add(this.txtCondicao);
			this.panel4.Controls.Add(this.txtIntervalo);
			this.panel4.Controls.Add(this.label9);
			this.panel4.Controls.Add(this.label8);
			this.panel4.Location = new System.Drawing.Point(29, 57);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(184, 54);
			this.panel4.TabIndex = 232;
			this.panel5.BackColor = System.Drawing.Color.Gainsboro;
			this.panel5.Controls.Add(this.comboPlano);
			this.panel5.Controls.Add(this.label10);
			this.panel5.Location = new System.Drawing.Point(29, 115);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(184, 48);
			this.panel5.TabIndex = 233;
			this.painel_com_bordas1.Arredondamento_borda = 5;
			this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
			this.painel_com_bordas1.Controls.Add(this.lblTitulo);
			this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
			this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.DodgerBlue;
			this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25f);
			this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
			this.painel_com_bordas1.largura_borda = 1;
			this.painel_com_bordas1.Location = new System.Drawing.Point(92, -17);
			this.painel_com_bordas1.Name = "painel_com_bordas1";
			this.painel_com_bordas1.Size = new System.Drawing.Size(313, 42);
			this.painel_com_bordas1.TabIndex = 1053;
			this.panelPesquisa2.Arredondamento_borda = 5;
			this.panelPesquisa2.BackColor = System.Drawing.Color.White;
			this.panelPesquisa2.Controls.Add(this.panel3);
			this.panelPesquisa2.Controls.Add(this.panel4);
			this.panelPesquisa2.Controls.Add(this.panel5);
			this.panelPesquisa2.Controls.Add(this.panel2);
			this.panelPesquisa2.Cor_borda = System.Drawing.Color.DodgerBlue;
			this.panelPesquisa2.Cor_fundo = System.Drawing.Color.Gainsboro;
			this.panelPesquisa2.Font = new System.Drawing.Font("Verdana", 8.25f);
			this.panelPesquisa2.ForeColor = System.Drawing.Color.Navy;
			this.panelPesquisa2.largura_borda = 1;
			this.panelPesquisa2.Location = new System.Drawing.Point(60, 83);
			this.panelPesquisa2.Name = "panelPesquisa2";
			this.panelPesquisa2.Size = new System.Drawing.Size(219, 168);
			this.panelPesquisa2.TabIndex = 1054;
			this.btnGerar.BackColor = System.Drawing.Color.DodgerBlue;
			this.btnGerar.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnGerar.BackgroundImage");
			this.btnGerar.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnGerar.CorClique = System.Drawing.Color.LightYellow;
			this.btnGerar.CorFim = System.Drawing.Color.DodgerBlue;
			this.btnGerar.CorFocus = System.Drawing.Color.DodgerBlue;
			this.btnGerar.CorHover = System.Drawing.Color.LightGreen;
			this.btnGerar.CorInicio = System.Drawing.Color.DodgerBlue;
			this.btnGerar.CorPadrao = System.Drawing.Color.DodgerBlue;
			this.btnGerar.Degrade = false;
			this.btnGerar.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnGerar.FlatStyle = FlatStyle.Flat;
			this.btnGerar.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnGerar.ForeColor = System.Drawing.Color.White;
			this.btnGerar.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnGerar.Image");
			this.btnGerar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGerar.Location = new System.Drawing.Point(10, 15);
			this.btnGerar.Name = "btnGerar";
			this.btnGerar.Size = new System.Drawing.Size(120, 69);
			this.btnGerar.TabIndex = 1067;
			this.btnGerar.Text = "Gerar \r\nparcelas";
			this.btnGerar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnGerar.UseVisualStyleBackColor = false;
			this.btnGerar.Click += new EventHandler(this.btnGerar_Click);
			this.painel_com_bordas2.Arredondamento_borda = 5;
			this.painel_com_bordas2.BackColor = System.Drawing.Color.White;
			this.painel_com_bordas2.Controls.Add(this.btnGerar);
			this.painel_com_bordas2.Controls.Add(this.label11);
			this.painel_com_bordas2.Controls.Add(this.dateInicio);
			this.painel_com_bordas2.Controls.Add(this.ckInicio);
			this.painel_com_bordas2.Cor_borda = System.Drawing.Color.DodgerBlue;
			this.painel_com_bordas2.Cor_fundo = System.Drawing.Color.Gainsboro;
			this.painel_com_bordas2.Font = new System.Drawing.Font("Verdana", 8.25f);
			this.painel_com_bordas2.ForeColor = System.Drawing.Color.Navy;
			this.painel_com_bordas2.largura_borda = 1;
			this.painel_com_bordas2.Location = new System.Drawing.Point(289, 83);
			this.painel_com_bordas2.Name = "painel_com_bordas2";
			this.painel_com_bordas2.Size = new System.Drawing.Size(141, 168);
			this.painel_com_bordas2.TabIndex = 1068;
			this.btnSalvar.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnSalvar.BackgroundImage");
			this.btnSalvar.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnSalvar.CorClique = System.Drawing.Color.LightYellow;
			this.btnSalvar.CorFim = System.Drawing.Color.DodgerBlue;
			this.btnSalvar.CorFocus = System.Drawing.Color.DodgerBlue;
			this.btnSalvar.CorHover = System.Drawing.Color.LightGreen;
			this.btnSalvar.CorInicio = System.Drawing.Color.DodgerBlue;
			this.btnSalvar.CorPadrao = System.Drawing.Color.DodgerBlue;
			this.btnSalvar.Degrade = true;
			this.btnSalvar.FlatStyle = FlatStyle.Flat;
			this.btnSalvar.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnSalvar.ForeColor = System.Drawing.Color.White;
			this.btnSalvar.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnSalvar.Image");
			this.btnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSalvar.Location = new System.Drawing.Point(77, 410);
			this.btnSalvar.Name = "btnSalvar";
			this.btnSalvar.Size = new System.Drawing.Size(88, 36);
			this.btnSalvar.TabIndex = 1069;
			this.btnSalvar.Text = "Salvar";
			this.btnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSalvar.UseVisualStyleBackColor = true;
			this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);
			this.btnLimpar.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnLimpar.BackgroundImage");
			this.btnLimpar.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnLimpar.CorClique = System.Drawing.Color.LightYellow;
			this.btnLimpar.CorFim = System.Drawing.Color.DodgerBlue;
			this.btnLimpar.CorFocus = System.Drawing.Color.DodgerBlue;
			this.btnLimpar.CorHover = System.Drawing.Color.LightGreen;
			this.btnLimpar.CorInicio = System.Drawing.Color.DodgerBlue;
			this.btnLimpar.CorPadrao = System.Drawing.Color.DodgerBlue;
			this.btnLimpar.Degrade = true;
			this.btnLimpar.FlatStyle = FlatStyle.Flat;
			this.btnLimpar.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnLimpar.ForeColor = System.Drawing.Color.White;
			this.btnLimpar.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnLimpar.Image");
			this.btnLimpar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLimpar.Location = new System.Drawing.Point(310, 400);
			this.btnLimpar.Name = "btnLimpar";
			this.btnLimpar.Size = new System.Drawing.Size(184, 26);
			this.btnLimpar.TabIndex = 1070;
			this.btnLimpar.Text = "Limpar lançamentos";
			this.btnLimpar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnLimpar.UseVisualStyleBackColor = true;
			this.btnLimpar.Click += new EventHandler(this.btnLimpar_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(493, 459);
			base.Color2 = System.Drawing.Color.White;
			base.Controls.Add(this.grid31);
			base.Controls.Add(this.btnLimpar);
			base.Controls.Add(this.btnSalvar);
			base.Controls.Add(this.painel_com_bordas2);
			base.Controls.Add(this.panelPesquisa2);
			base.Controls.Add(this.painel_com_bordas1);
			base.Controls.Add(this.txtValor);
			base.Controls.Add(this.label6);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "Ge_23_02";
			this.Shown += new EventHandler(this.Ge_23_02_Shown);
			base.Controls.SetChildIndex(this.label6, 0);
			base.Controls.SetChildIndex(this.txtValor, 0);
			base.Controls.SetChildIndex(this.painel_com_bordas1, 0);
			base.Controls.SetChildIndex(this.panelPesquisa2, 0);
			base.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
			base.Controls.SetChildIndex(this.painel_com_bordas2, 0);
			base.Controls.SetChildIndex(this.btnSalvar, 0);
			base.Controls.SetChildIndex(this.btnLimpar, 0);
			base.Controls.SetChildIndex(this.grid31, 0);
			this.painelGradiente_Controles.ResumeLayout(false);
			this.painelGradiente_Controles.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox_helpControles).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ds).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dsPlanos).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dts2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.caixamovimentoBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dts1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dts4).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.grid31).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.painel_com_bordas1.ResumeLayout(false);
			this.panelPesquisa2.ResumeLayout(false);
			this.painel_com_bordas2.ResumeLayout(false);
			this.painel_com_bordas2.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		    // Combos bound to the table itself (Mono lists a DataSet itself for a "table.column" member)
		    this.comboPlano.DataSource = this.ds.Tables["dsPlanos"];
		    this.comboPlano.DisplayMember = "parcelas";
		    this.comboPlano.ValueMember = "plano";
		}
	}
}
