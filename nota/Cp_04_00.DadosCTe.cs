/*
 * Gathers data from the CT-e entry form: it totals the financial rows by payment type, adds and
 * removes rows in the load, note, tax and insurance grids, and builds a DadosCTe snapshot from the
 * form. PegaFormas and PegaTotalForma both read dtFinanceiro, so a caller can list the distinct
 * types and then ask for each type's total. MontaDadosCTe expects the party fields' Tags, dtCTe
 * and the combo texts to be filled before it is called.
 */
using Meus_Controles;
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace nota
{
	public partial class Cp_04_00 : Form_pai3
	{
		/// <summary>
		/// Returns each distinct "tipo" value once, in order of first appearance; for tipos 1, 1, 3
		/// it gives [1, 3]. The foreach unboxes each value to int, so a tipo stored as any other
		/// numeric type throws InvalidCastException.
		/// </summary>
		public List<int> PegaFormas()
		{
			List<int> list = new List<int>();
			IQueryable<object> queryable = from f in this.dtFinanceiro.AsEnumerable().AsQueryable().Distinct()
			select f["tipo"];
			foreach (int item in queryable.AsEnumerable().AsQueryable().Distinct())
			{
				list.Add(item);
			}
			return list;
		}
		/// <summary>
		/// Sums "valor" over the rows whose "tipo" equals forma, and gives 0 when none match; rows
		/// (1, 10.5), (2, 4) and (1, 2) with forma 1 give 12.5.
		/// </summary>
		public double PegaTotalForma(int forma)
		{
			return (from total in this.dtFinanceiro.AsEnumerable().AsQueryable()
			where Convert.ToInt32(total["tipo"]) == forma
			select Convert.ToDouble(total["valor"])).Sum();
		}
		private void btnAddCN_Click(object sender, EventArgs e)
		{
			// Adds a blank load line with kilograms as the unit and a quantity of zero, for the
			// user to edit in the grid.
			DataRow dataRow = this.dtQtdCarga.NewRow();
			dataRow["cod_unid_medido"] = "01-KG";
			dataRow["qtd_carga"] = 0;
			this.dtQtdCarga.Rows.Add(dataRow);
		}
		public string RetornaUnidMedida(string codigo)
		{
			// Maps a two-digit unit code to its code-and-label text. Unknown codes and null fall
			// to the default case and return an empty string.
			switch (codigo)
			{
			case "00":
				return "00-M3";
			case "01":
				return "01-KG";
			case "02":
				return "02-TON;";
			case "03":
				return "03-UNIDADE";
			case "04":
				return "04-LITROS";
			case "05":
				return "05-MMBTU";
			default:
				return "";
			}
		}
		private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Negative indices come from header clicks and are ignored.
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				string name = ((DataGridView)sender).Name;
				// Picks the binding source by grid name, and column 0 serves as the remove button.
				// Deleting a DataRowView drops a row added in this session and marks a loaded row
				// as Deleted.
				switch (name)
				{
				case "gridNotas":
					if (e.ColumnIndex == 0 && MessageBox.Show("Deseja remover esta nota?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
					{
						((DataRowView)this.bsNotas.Current).Delete();
						this.txtNotaAdd.Text = "";
					}
					break;
				case "gridImpostos":
					if (e.ColumnIndex == 0 && MessageBox.Show("Deseja remover este imposto?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
					{
						((DataRowView)this.bsImpostos.Current).Delete();
					}
					break;
				case "gridSeguro":
					if (e.ColumnIndex == 0 && MessageBox.Show("Deseja remover este seguro?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
					{
						((DataRowView)this.bsSeguradora.Current).Delete();
					}
					break;
				case "gridCarga":
					if (e.ColumnIndex == 0 && MessageBox.Show("Deseja remover esta carga?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
					{
						((DataRowView)this.bsCarga.Current).Delete();
					}
					break;
				}
			}
		}
		/// <summary>
		/// An empty DataError handler keeps the grid from showing its default error dialog.
		/// </summary>
		private void gridDataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}
		public DadosCTe MontaDadosCTe()
		{
			DadosCTe dadosCTe = new DadosCTe
			{
				dtMotorista = new DataTable(),
				dtNotas = new DataTable(),
				dtQtdCarga = new DataTable(),
				dtSeguro = new DataTable(),
				dtVeicPrincipal = new DataTable()
			};
			// Calling ToString on these Tags throws if a party field has no Tag set.
			dadosCTe.id_remetente = this.txtCgcCicRemetente.Tag.ToString();
			dadosCTe.id_expedidor = this.txtCgcCicExpedidor.Tag.ToString();
			dadosCTe.id_recebedor = this.txtCgcCicRecebedor.Tag.ToString();
			dadosCTe.id_emitente = this.Empresa.ToString();
			dadosCTe.id_tomador = this.txtCgcCicTomador.Tag.ToString();
			dadosCTe.id_destinatario = this.txtCgcCicDestinatario.Tag.ToString();
			dadosCTe.tomador = this.cbTomador.Text;
			// Drops the first four characters of the combo text, so a shorter text makes Substring
			// throw.
			dadosCTe.finalidade = cp_04_00.cbFinalidadeEmissao.Text.Substring(4);
			dadosCTe.tipo_servico = cp_04_00.cbTipoServico.Text;
			dadosCTe.nome_tomador = this.cbTomador.Text;
			dadosCTe.versaoXML = this.lblVersaoXML.Text;
			dadosCTe.forma_pagto = "";
			dadosCTe.cfop = cp_04_00.txtCFOP.Text + "-" + cp_04_00.txtDescricaoCFOP.Text;
			dadosCTe.cidade_inicio = this.cbCidadeInicio.Text;
			dadosCTe.cidade_fim = this.cbCidadeTermino.Text;
			dadosCTe.produto_predominante = this.txtProdutoPred.Text;
			dadosCTe.valor_mercadoria = this.txtValCarga.Text;
			dadosCTe.status = cp_04_00.dtCTe.Rows[0]["status"].ToString();
			dadosCTe.valor_prest_servico = this.txtTotalPrestServico.Text;
			dadosCTe.valor_receber = this.txtValReceber.Text;
			dadosCTe.cod_situacao_trib = this.cbCodSitTrib.Text;
			dadosCTe.valorBase = this.txtBase.Text;
			dadosCTe.aliquota_icms = this.txtAliqICMS.Text;
			dadosCTe.valor_icms = this.txtValICMS.Text;
			dadosCTe.valor_red_base = this.txtPercRedBase.Text;
			dadosCTe.observacao = this.txtObs.Text;
			dadosCTe.impostos_aproximado = "";
			dadosCTe.rntrc = this.txtRNTRC.Text;
			dadosCTe.ciot = this.txtCIOT.Text;
			dadosCTe.previsao_entrega = this.dtPrevEntrega.Text;
			dadosCTe.numero_cte = this.txtCTe.Text;
			dadosCTe.data_emissao = cp_04_00.dtEmissao.Value.ToString();
			dadosCTe.chave_acesso = this.txtChave.Text;
			DataTable dtCTe = this.dtCTe;
			// Falls back to an empty string when dtCTe has no rows.
			dadosCTe.protocolo_nfe = ((dtCTe.Rows.Count > 0) ? dtCTe.Rows[0]["protocolo_nfe"].ToString() : "");
			dadosCTe.serie = this.txtSerie.Text;
			dadosCTe.previsao_entrega = this.dtPrevEntrega.Value.ToString();
			// Merging into the fresh tables copies the form tables' columns and rows, so the
			// snapshot has its own tables.
			dadosCTe.dtNotas.Merge(this.dtNotas, preserveChanges: true, MissingSchemaAction.Add);
			dadosCTe.dtVeicPrincipal.Merge(this.dtVeicPrincipal, preserveChanges: true, MissingSchemaAction.Add);
			dadosCTe.dtSeguro.Merge(this.dtSeguro, preserveChanges: true, MissingSchemaAction.Add);
			dadosCTe.dtMotorista.Merge(this.dtMotorista, preserveChanges: true, MissingSchemaAction.Add);
			dadosCTe.dtQtdCarga.Merge(this.dtQtdCarga, preserveChanges: true, MissingSchemaAction.Add);
			dadosCTe.situacao = this.lblSituacao.Text;
			return dadosCTe;
		}
		/// <summary>
		/// Frees the designer components before the base form is disposed.
		/// </summary>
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
