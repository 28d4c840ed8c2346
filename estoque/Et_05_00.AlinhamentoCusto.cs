/*
 * Filters the movement grid and aligns a product's average cost. Clicking a status radio button
 * rebuilds the binding-source filter from the date range and status, then repaints the grid. The
 * align button takes the last grid row's average cost and, after confirmation, writes it to the
 * product's stock record for the current company.
 */
using Meus_Controles;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using dataset;
namespace estoque
{
	public partial class Et_05_00 : Form_pai2
	{
		private void rb_situacao_Click(object sender, EventArgs e)
		{
			this.rb_movimentacao.ForeColor = Color.RoyalBlue;
			this.rb_sem_movimentacao.ForeColor = Color.RoyalBlue;
			this.rb_tudo.ForeColor = Color.RoyalBlue;
			((RadioButton)sender).ForeColor = Color.Maroon;
			this.panel_movimentacao.Visible = !this.rb_movimentacao.Checked;
			this.lbl_movimentacao.Visible = !this.rb_movimentacao.Checked;
			string situacao = "";
			if (this.rb_movimentacao.Checked)
			{
				situacao = " AND atualizou_estoque = true";
			}
			else if (this.rb_sem_movimentacao.Checked)
			{
				situacao = " AND atualizou_estoque = false";
			}
			else if (this.rb_tudo.Checked)
			{
				situacao = "";
			}
			// The end date is moved to 23:59:59 of the final day so that the whole day is
			// included; for example, final date 10/05 yields an upper bound of 10/05 23:59:59.
			this.movimentacaoBindingSource.Filter = string.Concat(new string[]
			{
				" lancamento >= '",
				this.data_inicial.Value.Date.ToString(),
				"' AND lancamento <='",
				this.data_final.Value.Date.AddDays(1.0).AddSeconds(-1.0).ToString(),
				"'",
				situacao
			});
			this.pinta_grid();
		}

		private void btnAlinharCusto_Click(object sender, EventArgs e)
		{
			if (this.grid31.Rows.Count == 0)
			{
				return;
			}
			// Only the last row's value is used.
			decimal custo_alinha = Convert.ToDecimal(this.grid31.Rows[this.grid31.Rows.Count - 1].Cells["custo_medio"].Value);
			if (DialogResult.Yes == MessageBox.Show(string.Concat(new string[]
			{
				"Deseja alinhar o custo médio calculado com o custo médio do produto ",
				this.dt_produto_estoque.Rows[0]["codigo"].ToString(),
				" para o valor ",
				custo_alinha.ToString(),
				"?\n\rCertifique que a data final da pesquisa seja o dia de hoje."
			}), "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{
				new comandos_sql().RetornaUpdate(string.Concat(new string[]
				{
					"UPDATE estoque SET custo_medio =",
					custo_alinha.ToString().Replace(".", "").Replace(",", "."),
					" WHERE empresa_id =",
					this.Empresa_id.ToString(),
					" AND codigo='",
					this.dt_produto_estoque.Rows[0]["codigo"].ToString().Replace("'", "''"),
					"'"
				}));
			}
		}

		private void grid31_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
