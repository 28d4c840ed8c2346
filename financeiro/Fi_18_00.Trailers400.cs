/*
 * Builds the trailer record that closes each bank's 400-column remittance file, and runs the panel
 * where the instruction texts of a grid31 row are edited with help from suggested messages. Each
 * trailer method starts a fresh "9" line in the shared TRAILER field, appends padded filler and
 * the zero-padded cont_registros count, and writes the line through tw; on an exception it sets
 * erro_montagem and shows an error box instead. Double-clicking a grid31 row opens the editing
 * panel and calls CriaMensagensProntas, which reads juros, multa, desconto and protesto settings
 * from the current titulosBindingSource row. Any setting left empty falls back to the first row of
 * dts2.empresa_clientes. Closing the panel cleans the texts and writes them back to the row.
 */
using dataset;
using Meus_Controles;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace financeiro
{
	public partial class Fi_18_00 : Form_pai2
	{
		/// <summary>
		/// Line length is 1 + 393 + 6 = 400 as long as espaco_emBranco is no longer than 393
		/// characters, because PadRight only pads and never truncates. The filler is padded with
		/// spaces, and cont_registros goes into the last six columns, for example 42 becomes
		/// "000042".
		/// </summary>
		private void trailer_400_bradesco()
		{
			try
			{
				this.TRAILER = "9";
				this.TRAILER += this.espaco_emBranco.PadRight(393, ' ');
				this.TRAILER += this.cont_registros.ToString().PadLeft(6, '0');
				this.tw.WriteLine(this.TRAILER);
			}
			catch (Exception ex)
			{
				// The caller can test this flag to know that the file being assembled is
				// incomplete.
				this.erro_montagem = true;
				MessageBox.Show("Erro ao montar o TRAILER do arquivo !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The layout is "9", 390 filler characters, a 3-digit sequencia_remessa and a 6-digit
		/// count, so 1 + 390 + 3 + 6 = 400. PadLeft with '0' fills the filler from the left with
		/// zeros, which leaves any content of espaco_emBranco at the right end of that field.
		/// </summary>
		private void trailer_400_unibanco()
		{
			try
			{
				this.TRAILER = "9";
				this.TRAILER += this.espaco_emBranco.PadLeft(390, '0');
				this.TRAILER += this.sequencia_remessa.ToString().PadLeft(3, '0');
				this.TRAILER += this.cont_registros.ToString().PadLeft(6, '0');
				this.tw.WriteLine(this.TRAILER);
			}
			catch (Exception ex)
			{
				this.erro_montagem = true;
				MessageBox.Show("Erro ao montar o TRAILER do arquivo !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The layout is "9", 393 characters of filler left-filled with zeros and a 6-digit record
		/// count, 400 columns in all.
		/// </summary>
		private void trailer_400_itau()
		{
			try
			{
				this.TRAILER = "9";
				this.TRAILER += this.espaco_emBranco.PadLeft(393, '0');
				this.TRAILER += this.cont_registros.ToString().PadLeft(6, '0');
				this.tw.WriteLine(this.TRAILER);
			}
			catch (Exception ex)
			{
				this.erro_montagem = true;
				MessageBox.Show("Erro ao montar o TRAILER do arquivo !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// This uses the same layout as trailer_400_itau: "9", 393 zero-filled filler characters
		/// and the 6-digit record count.
		/// </summary>
		private void trailer_400_caixa()
		{
			try
			{
				this.TRAILER = "9";
				this.TRAILER += this.espaco_emBranco.PadLeft(393, '0');
				this.TRAILER += this.cont_registros.ToString().PadLeft(6, '0');
				this.tw.WriteLine(this.TRAILER);
			}
			catch (Exception ex)
			{
				this.erro_montagem = true;
				MessageBox.Show("Erro ao montar o TRAILER do arquivo !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The record count appears twice: right after the "9" and again in the last six columns.
		/// The line reaches 400 columns only when mascara_valorTotal.Text is exactly 13 characters
		/// long, since 1 + 6 + 374 + 6 = 387. The masked text is copied as shown in the control,
		/// with no padding or trimming.
		/// </summary>
		private void trailer_400_santander()
		{
			try
			{
				this.TRAILER = "9";
				this.TRAILER += this.cont_registros.ToString().PadLeft(6, '0');
				this.TRAILER += this.mascara_valorTotal.Text;
				this.TRAILER += this.espaco_emBranco.PadLeft(374, '0');
				this.TRAILER += this.cont_registros.ToString().PadLeft(6, '0');
				this.tw.WriteLine(this.TRAILER);
			}
			catch (Exception ex)
			{
				this.erro_montagem = true;
				MessageBox.Show("Erro ao montar o TRAILER do arquivo !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The 393-character middle field is cont_registros zero-padded, not the blank filler used
		/// by the other banks. The count is then repeated as a 6-digit field, so a count of 42
		/// gives "9", 391 zeros followed by "42", and then "000042".
		/// </summary>
		private void trailer_400_santander_banespa()
		{
			try
			{
				this.TRAILER = "9";
				this.TRAILER += this.cont_registros.ToString().PadLeft(393, '0');
				this.TRAILER += this.cont_registros.ToString().PadLeft(6, '0');
				this.tw.WriteLine(this.TRAILER);
			}
			catch (Exception ex)
			{
				this.erro_montagem = true;
				MessageBox.Show("Erro ao montar o TRAILER do arquivo !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The CNPJ from the application settings is placed in the new form, and its PreviewKeyDown
		/// handler is called with Return, as if the user had pressed Enter in that box.
		/// </summary>
		private void imgPar_Click(object sender, EventArgs e)
		{
			// Cria uma instância do formulário Fi_19_00
			Fi_19_00 frmFi19 = new Fi_19_00();

			frmFi19.txtCNPJ.Text = Mestre.Properties.Settings.Default.SettingCnpj;
			frmFi19.txtCNPJ_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));

			// Abre o formulário em janela modal
			frmFi19.ShowDialog();
			// This runs only after the modal dialog closes. It reloads the grid so that changes
			// made in Fi_19_00 show up, and it hides any edit panel that was open.
			this.btn_filtrar_Click(new object(), new EventArgs());
			this.pnEditar.Visible = false;
		}


		/// <summary>
		/// This opens the instruction editor for the current grid31 row. The grid stays disabled
		/// until btnFechar_Click, so the row being edited cannot change while the panel is open.
		/// </summary>
		private void grid31_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			this.lblSacado.Text = this.grid31.CurrentRow.Cells["Column_nome"].Value.ToString();
			this.lblComplemento.Text = this.grid31.CurrentRow.Cells["dataGridViewTextBoxColumn3"].Value.ToString();

			// Substituir "\n" por quebras de linha e "\r\r" por apenas um "\r"
			string textoFormatado = this.grid31.CurrentRow.Cells["Column_instrucoes1"].Value.ToString()
											.Replace("\n", Environment.NewLine)  // Substitui \n por nova linha
											.Replace("\r\r", "\r");            // Substitui \r\r por apenas um \r

			// Worked example: "a\r\nb" first becomes "a\r\r\nb" after the \n replacement, and then
			// "a\r\nb" again after the \r\r replacement. Bare "\n" line feeds end up as Windows
			// line breaks, and existing ones are not doubled.
			this.txtIG.Text = textoFormatado;

			this.txtIC.Text = this.grid31.CurrentRow.Cells["Column_instrucoes2"].Value.ToString();
			this.pnEditar.Visible = true;
			this.grid31.Enabled = false;
			// This must run after txtIG is filled, because discount code "7" appends a line
			// straight into txtIG.
			this.CriaMensagensProntas();
		}


		/// <summary>
		/// Each pass removes \r, merges pairs of line feeds and restores Windows line breaks, so a
		/// run of blank lines shrinks on every pass. Four line feeds in a row become two after one
		/// pass and one after the next. Over the 100 passes blank lines disappear, and Trim removes
		/// leading and trailing whitespace.
		/// </summary>
		private void btnFechar_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < 100; i++)
			{
				this.txtIG.Text = this.txtIG.Text.Trim().Replace("\r", "").Replace("\n\n", "\n").Replace("\n", Environment.NewLine);
				this.txtIC.Text = this.txtIC.Text.Trim().Replace("\r", "").Replace("\n\n", "\n").Replace("\n", Environment.NewLine);
			}
			this.pnEditar.Visible = false;
			// Each field is cut to 500 characters on its own before it is stored back in the row.
			// The 500 shown in lblTotalCar counts both boxes together and only changes the label
			// color, so it does not limit what is saved here.
			this.grid31.CurrentRow.Cells["Column_instrucoes1"].Value = ((this.txtIG.Text.Length > 500) ? this.txtIG.Text.Substring(0, 500) : this.txtIG.Text);
			this.grid31.CurrentRow.Cells["Column_instrucoes2"].Value = ((this.txtIC.Text.Length > 500) ? this.txtIC.Text.Substring(0, 500) : this.txtIC.Text);
			this.grid31.Enabled = true;
		}

		/// <summary>
		/// This updates the counter label and the combined IG+IC length after every edit. The label
		/// turns red above 500 characters, and the early return stops it from being reset to
		/// RoyalBlue.
		/// </summary>
		private void txtIG_TextChanged(object sender, EventArgs e)
		{
			this.lblIG.Text = "Instrução Geral(" + this.txtIG.Text.Length.ToString() + ")";
			int total = Convert.ToInt32(this.txtIG.Text.Length) + Convert.ToInt32(this.txtIC.Text.Length);
			this.lblTotalCar.Text = "Total: " + total.ToString() + " de 500";
			if (total > 500)
			{
				this.lblTotalCar.ForeColor = Color.Red;
				return;
			}
			this.lblTotalCar.ForeColor = Color.RoyalBlue;
		}

		/// <summary>
		/// This mirrors txtIG_TextChanged, so the combined total stays current whichever box is
		/// edited.
		/// </summary>
		private void txtIC_TextChanged(object sender, EventArgs e)
		{
			this.lblIC.Text = "Instrução do cliente(" + Convert.ToInt32(this.txtIC.Text.Length.ToString()) + ")";
			int total = Convert.ToInt32(this.txtIG.Text.Length) + Convert.ToInt32(this.txtIC.Text.Length);
			this.lblTotalCar.Text = "Total: " + total.ToString() + " de 500";
			if (total > 500)
			{
				this.lblTotalCar.ForeColor = Color.Red;
				return;
			}
			this.lblTotalCar.ForeColor = Color.RoyalBlue;
		}

		private void CriaMensagensProntas()
		{
			List<string> list = new List<string>();
			string codJuro =
				// codigo_juro (CJ)
				((((DataRowView)this.titulosBindingSource.Current)["codigo_juro"].ToString() == "") ?
					this.dts2.empresa_clientes.Rows[0]["codigo_juro"].ToString() :
					((DataRowView)this.titulosBindingSource.Current)["codigo_juro"].ToString());
			string codDesconto =
				// codigo_desconto (CD)
				((((DataRowView)this.titulosBindingSource.Current)["codigo_desconto"].ToString() == "") ?
					this.dts2.empresa_clientes.Rows[0]["codigo_desconto"].ToString() :
					((DataRowView)this.titulosBindingSource.Current)["codigo_desconto"].ToString());
			string codMulta =
				// redespacho (CM)
				((((DataRowView)this.titulosBindingSource.Current)["redespacho"].ToString() == "") ?
					this.dts2.empresa_clientes.Rows[0]["redespacho"].ToString() :
					((DataRowView)this.titulosBindingSource.Current)["redespacho"].ToString());
			string codProtesto =
				// codigo_protesto (CP)
				((((DataRowView)this.titulosBindingSource.Current)["codigo_protesto"].ToString() == "") ?
					this.dts2.empresa_clientes.Rows[0]["codigo_protesto"].ToString() :
					((DataRowView)this.titulosBindingSource.Current)["codigo_protesto"].ToString());
			double taxaJuro =
				// txa_mensal_juro (TMJ)
				Convert.ToDouble((((DataRowView)this.titulosBindingSource.Current)["txa_mensal_juro"].ToString() == "") ?
					this.dts2.empresa_clientes.Rows[0]["txa_mensal_juro"].ToString() :
					((DataRowView)this.titulosBindingSource.Current)["txa_mensal_juro"].ToString());
			double taxaDesconto =
				// txa_mensal_desconto (TMD)
				Convert.ToDouble((((DataRowView)this.titulosBindingSource.Current)["txa_mensal_desconto"].ToString() == "") ?
					this.dts2.empresa_clientes.Rows[0]["txa_mensal_desconto"].ToString() :
					((DataRowView)this.titulosBindingSource.Current)["txa_mensal_desconto"].ToString());
			double taxaMulta =
				// iss (TMM)
				Convert.ToDouble((((DataRowView)this.titulosBindingSource.Current)["iss"].ToString() == "") ?
					this.dts2.empresa_clientes.Rows[0]["iss"].ToString() :
					((DataRowView)this.titulosBindingSource.Current)["iss"].ToString());
			double diasProtesto =
				// nro_dias_protesto (NDP)
				Convert.ToDouble((((DataRowView)this.titulosBindingSource.Current)["nro_dias_protesto"].ToString() == "") ?
					this.dts2.empresa_clientes.Rows[0]["nro_dias_protesto"].ToString() :
					((DataRowView)this.titulosBindingSource.Current)["nro_dias_protesto"].ToString());
			double valorDesconto = 0.0;
			double valorJuro = 0.0;
			// valor (VALOR)
			double valorTitulo = Convert.ToDouble(((DataRowView)this.titulosBindingSource.Current)["valor"].ToString());
			// vencimento (VENC)
			string shortDateString = Convert.ToDateTime(((DataRowView)this.titulosBindingSource.Current)["vencimento"]).ToShortDateString();
			// Code "1" treats taxaJuro as a monthly percentage spread over 30 days. With a valor
			// of 300 and a rate of 3, 300 × 0.03 / 30 = 0.30 per day, and four variants are
			// offered: percentage or amount, calendar days or business days.
			if (codJuro == "1")
			{
				valorJuro = Convert.ToDouble(valorTitulo) * (taxaJuro / 100.0) / 30.0;
				// JM1 JUROS DE MORA DE X% POR DIA CORRIDO
				DataRow msgJuroTaxaDiaCorrido = this.dtMensagens.NewRow();
				msgJuroTaxaDiaCorrido["mensagem"] = "JUROS DE MORA DE " + taxaJuro.ToString("n2") + "% POR DIA CORRIDO.";
				list.Add(msgJuroTaxaDiaCorrido["mensagem"].ToString());
				// JM2 JUROS DE MORA DE X% POR DIA ÚTIL
				DataRow msgJuroTaxaDiaUtil = this.dtMensagens.NewRow();
				msgJuroTaxaDiaUtil["mensagem"] = "JUROS DE MORA DE " + taxaJuro.ToString("n2") + "% POR DIA ÚTIL.";
				list.Add(msgJuroTaxaDiaUtil["mensagem"].ToString());
				// JM3 JUROS DE MORA DE X POR DIA CORRIDO
				DataRow msgJuroValorDiaCorrido = this.dtMensagens.NewRow();
				msgJuroValorDiaCorrido["mensagem"] = "JUROS DE MORA DE " + valorJuro.ToString("n2") + " POR DIA CORRIDO.";
				list.Add(msgJuroValorDiaCorrido["mensagem"].ToString());
				// JM4 JUROS DE MORA DE X POR DIA ÚTIL
				DataRow msgJuroValorDiaUtil = this.dtMensagens.NewRow();
				msgJuroValorDiaUtil["mensagem"] = "JUROS DE MORA DE " + valorJuro.ToString("n2") + " POR DIA ÚTIL.";
				list.Add(msgJuroValorDiaUtil["mensagem"].ToString());
			}
			else if (codJuro == "2")
			{
				// Code "2" keeps the whole month: 300 × 0.03 = 9.00 per month.
				valorJuro = Convert.ToDouble(valorTitulo) * (taxaJuro / 100.0);
				DataRow msgJuroTaxaDiaCorrido = this.dtMensagens.NewRow();
				msgJuroTaxaDiaCorrido["mensagem"] = "JUROS DE MORA DE " + taxaJuro.ToString("n2") + "% POR DIA CORRIDO.";
				list.Add(msgJuroTaxaDiaCorrido["mensagem"].ToString());
				DataRow msgJuroValorMes = this.dtMensagens.NewRow();
				msgJuroValorMes["mensagem"] = "JUROS DE MORA DE " + Convert.ToDouble(valorJuro).ToString("n2") + " POR MÊS.";
				list.Add(msgJuroValorMes["mensagem"].ToString());
			}
			// Codes "1" and "2" both give the same two messages. The amount is the monthly multa
			// rate divided by 30; a valor of 600 at 2% gives 600 × 0.02 / 30 = 0.40.
			if (codMulta == "1" || codMulta == "2")
			{
				double valorMulta = Convert.ToDouble(valorTitulo) * (taxaMulta / 100.0) / 30.0;
				DataRow msgMultaTaxa = this.dtMensagens.NewRow();
				msgMultaTaxa["mensagem"] = "MULTA DE " + Convert.ToDouble(taxaMulta).ToString("n2") + "% AO DIA APÓS A DATA DE VENCIMENTO.";
				list.Add(msgMultaTaxa["mensagem"].ToString());
				DataRow msgMultaValor = this.dtMensagens.NewRow();
				msgMultaValor["mensagem"] = "MULTA DE " + Convert.ToDouble(valorMulta).ToString("n2") + " AO DIA APÓS A DATA DE VENCIMENTO.";
				list.Add(msgMultaValor["mensagem"].ToString());
			}
			// For code "1", taxaDesconto is printed as a fixed R$ amount, not as a percentage.
			if (codDesconto == "1")
			{
				DataRow msgDescontoValor = this.dtMensagens.NewRow();
				msgDescontoValor["mensagem"] = "CONCEDER DESCONTO DE R$" + taxaDesconto.ToString("n2") + " ATÉ A DATA DO VENCIMENTO.";
				list.Add(msgDescontoValor["mensagem"].ToString());
			}
			else if (codDesconto == "2")
			{
				// CD2
				DataRow msgDescontoTaxa = this.dtMensagens.NewRow();
				msgDescontoTaxa["mensagem"] =
					"CONCEDER DESCONTO DE " + taxaDesconto.ToString("n2") + "% ATÉ A DATA DO VENCIMENTO.";
				list.Add(msgDescontoTaxa["mensagem"].ToString());
			}
			else if (codDesconto == "3")
			{
				// VALOR*(TMD/100)/30
				valorDesconto = (Convert.ToDouble(valorTitulo) * (taxaDesconto / 100.0) / 30.0);
				// CD3
				DataRow msgDescontoDiaCorrido = this.dtMensagens.NewRow();
				msgDescontoDiaCorrido["mensagem"] =
					"CONCEDER DESCONTO DE " + valorDesconto.ToString("n2") + " POR ANTECIPAÇÃO DE DIA CORRIDO.";
				list.Add(msgDescontoDiaCorrido["mensagem"].ToString());
				// CD3(2)
				DataRow msgDescontoDiaUtil = this.dtMensagens.NewRow();
				msgDescontoDiaUtil["mensagem"] =
					"CONCEDER DESCONTO DE " + valorDesconto.ToString("n2") + " POR ANTECIPAÇÃO DE DIA ÚTIL.";
				list.Add(msgDescontoDiaUtil["mensagem"].ToString());
			}
			else if (codDesconto == "4")
			{
				// VALOR*(TMD/100)/30
				valorDesconto = (Convert.ToDouble(valorTitulo) * (taxaDesconto / 100.0) / 30.0);
				// CD4
				DataRow msgDescontoDiaCorrido = this.dtMensagens.NewRow();
				msgDescontoDiaCorrido["mensagem"] =
					"CONCEDER DESCONTO DE " + valorDesconto.ToString("n2") + " POR ANTECIPAÇÃO DE DIA CORRIDO.";
				list.Add(msgDescontoDiaCorrido["mensagem"].ToString());
				// CD4(2)
				DataRow msgDescontoDiaUtil = this.dtMensagens.NewRow();
				msgDescontoDiaUtil["mensagem"] =
					"CONCEDER DESCONTO DE " + valorDesconto.ToString("n2") + " POR ANTECIPAÇÃO DE DIA ÚTIL.";
				list.Add(msgDescontoDiaUtil["mensagem"].ToString());
			}
			// Code "7" skips the list and appends directly to txtIG, using the full percentage of
			// the valor with no division by 30. Convert.ToInt32 rounds the rate to the nearest
			// integer first, so a rate such as 0.4 rounds to 0 and adds nothing.
			if (!string.IsNullOrEmpty(codDesconto.Trim()) && codDesconto == "7" && Convert.ToInt32(taxaDesconto) != 0)
			{
				TextBox textBox = this.txtIG;
				textBox.Text +=
					"\nCONCEDER DESCONTO DE " +
					((Convert.ToDouble(valorTitulo) * taxaDesconto / 100.0).ToString("n2")) +
					" POR ANTECIPAÇÃO DE DIA CORRIDO.";
			}
			// The protest messages depend on the form's codigo_protesto field, not on the
			// codProtesto value read from the title above.
			if (this.codigo_protesto != "3")
			{
				DataRow msgProtestoDiasUteis = this.dtMensagens.NewRow();
				msgProtestoDiasUteis["mensagem"] = "PROTESTAR " + diasProtesto.ToString() + " DIAS ÚTEIS APÓS O VENCIMENTO";
				list.Add(msgProtestoDiasUteis["mensagem"].ToString());
				DataRow msgProtestoDiasCorridos = this.dtMensagens.NewRow();
				msgProtestoDiasCorridos["mensagem"] = "PROTESTAR " + diasProtesto.ToString() + " DIAS CORRIDOS APÓS O VENCIMENTO";
				list.Add(msgProtestoDiasCorridos["mensagem"].ToString());
			}
			DataRow msgPrazoRecebimento = this.dtMensagens.NewRow();
			msgPrazoRecebimento["mensagem"] = "BANCO AUTORIZADO A RECEBER ATÉ " + shortDateString;
			list.Add(msgPrazoRecebimento["mensagem"].ToString());
			DataRow msgReferencia = this.dtMensagens.NewRow();
			msgReferencia["mensagem"] =
				"REFERENTE A " +
				((DataRowView)this.titulosBindingSource.Current)["complemento"].ToString();
			list.Add(msgReferencia["mensagem"].ToString());
			// The messages are sorted with the default string comparer, and dtMensagens is then
			// rebuilt from that list, so no rows from an earlier title are left in the table.
			list.Sort();
			this.dtMensagens.Rows.Clear();
			foreach (string item in list)
			{
				DataRow row = this.dtMensagens.NewRow();
				row["mensagem"] = item;
				this.dtMensagens.Rows.Add(row);
			}
			this.gridMensagens.DataSource = this.dtMensagens;
			this.gridMensagens.Tamanho();
		}

		/// <summary>
		/// This returns the instruction text for one title as lines separated by AppendLine, in the
		/// order juros, multa, protesto, desconto. Empty arguments fall back to the first row of
		/// dts2.empresa_clientes. The result is an empty string when ckMensagens is unchecked or
		/// when the first three characters of comboBancos are not one of the five listed codes.
		/// comboBancos.Text must have at least three characters, or Substring throws.
		/// </summary>
		public string CriaMensgensEspeciais(double valor, string cod_multa, string perc_multa, string cod_juros, string perc_juros, string cod_desconto, string perc_desconto, string cod_prot, string dias_prot)
		{
			StringBuilder stringBuilder = new StringBuilder();
			string codJuro = (cod_juros.ToString() == "") ? this.dts2.empresa_clientes.Rows[0]["codigo_juro"].ToString() : cod_juros.ToString();
			string codDesconto = (cod_desconto.ToString() == "") ? this.dts2.empresa_clientes.Rows[0]["codigo_desconto"].ToString() : cod_desconto.ToString();
			string codMulta = (cod_multa.ToString() == "") ? this.dts2.empresa_clientes.Rows[0]["redespacho"].ToString() : cod_multa.ToString();
			string codProtesto = (cod_prot.ToString() == "") ? this.dts2.empresa_clientes.Rows[0]["codigo_protesto"].ToString() : cod_prot.ToString();
			double taxaJuro = Convert.ToDouble((perc_juros.ToString() == "") ? this.dts2.empresa_clientes.Rows[0]["txa_mensal_juro"].ToString() : perc_juros.ToString());
			double taxaDesconto = Convert.ToDouble((perc_desconto.ToString() == "") ? this.dts2.empresa_clientes.Rows[0]["txa_mensal_desconto"].ToString() : perc_desconto.ToString());
			double taxaMulta = Convert.ToDouble((perc_multa.ToString() == "") ? this.dts2.empresa_clientes.Rows[0]["iss"].ToString() : perc_multa.ToString());
			double diasProtesto = Convert.ToDouble((dias_prot.ToString() == "") ? this.dts2.empresa_clientes.Rows[0]["nro_dias_protesto"].ToString() : dias_prot.ToString());
			double valorDesconto = 0.0;
			double valorJuro = 0.0;
			double valorTitulo = valor;
			double valorMulta = 0.0;
			if (this.ckMensagens.Checked)
			{
				string banco = this.comboBancos.Text.Substring(0, 3);
				if (banco == "033" || banco == "001" || banco == "341" || banco == "237" || banco == "104")
				{
					// Juros: o banco 341 informa sempre o valor por dia corrido
					if (codJuro == "1" || (codJuro == "2" && banco == "341"))
					{
						// Example: a valor of 1500 at 3% gives 1500 × 0.03 / 30 = 1.50 per
						// calendar day. ToString("n2") formats the result with two decimals and
						// the group and decimal separators of the current culture.
						valorJuro = Convert.ToDouble(valorTitulo) * (taxaJuro / 100.0) / 30.0;
						stringBuilder.AppendLine("JUROS DE MORA DE R$" + valorJuro.ToString("n2") + " POR DIA CORRIDO.");
					}
					else if (codJuro == "2")
					{
						stringBuilder.AppendLine("JUROS DE MORA DE " + taxaJuro.ToString("n2") + "% POR DIA CORRIDO.");
					}

					// Multa: o banco 341 informa sempre o valor
					if (codMulta == "1" || (codMulta == "2" && banco == "341"))
					{
						// The multa amount uses the same divide-by-30 rule as juros: 1500 × 2% /
						// 30 = 1.00.
						valorMulta = Convert.ToDouble(valorTitulo) * (taxaMulta / 100.0) / 30.0;
						stringBuilder.AppendLine("MULTA DE R$" + Convert.ToDouble(valorMulta).ToString("n2") + " AO DIA APÓS A DATA DE VENCIMENTO.");
					}
					else if (codMulta == "2")
					{
						stringBuilder.AppendLine("MULTA DE " + Convert.ToDouble(taxaMulta).ToString("n2") + "% AO DIA APÓS A DATA DE VENCIMENTO.");
					}

					// Protesto
					string textoProtesto = (banco == "033") ? "PROTESTAR " : "PROTESTAR APÓS ";
					switch (codProtesto)
					{
					case "1":
						stringBuilder.AppendLine(textoProtesto + diasProtesto.ToString() + " DIAS CORRIDOS APÓS O VENCIMENTO");
						break;
					case "2":
						stringBuilder.AppendLine(textoProtesto + diasProtesto.ToString() + " DIAS ÚTEIS APÓS O VENCIMENTO");
						break;
					}

					// Desconto
					switch (banco)
					{
					// Banks 033 and 001 share the same discount rules, except for code "5", which
					// adds a line only for 001.
					case "033":
					case "001":
						switch (codDesconto)
						{
						case "1":
							stringBuilder.AppendLine("CONCEDER DESCONTO DE R$" + taxaDesconto.ToString("n2") + " ATÉ A DATA DO VENCIMENTO.");
							break;
						case "2":
							stringBuilder.AppendLine("CONCEDER DESCONTO DE " + taxaDesconto.ToString("n2") + "% ATÉ A DATA DO VENCIMENTO.");
							break;
						case "3":
							valorDesconto = Convert.ToDouble(valorTitulo) * (taxaDesconto / 100.0) / 30.0;
							stringBuilder.AppendLine("CONCEDER DESCONTO DE " + valorDesconto.ToString("n2") + " POR ANTECIPAÇÃO DE DIA CORRIDO.");
							break;
						case "4":
							valorDesconto = Convert.ToDouble(valorTitulo) * (taxaDesconto / 100.0) / 30.0;
							stringBuilder.AppendLine("CONCEDER DESCONTO DE " + valorDesconto.ToString("n2") + " POR ANTECIPAÇÃO DE DIA ÚTIL.");
							break;
						case "5":
							if (banco == "001")
							{
								stringBuilder.AppendLine("CONCEDER DESCONTO DE R$" + taxaDesconto.ToString("n2") + " ATÉ A DATA DO VENCIMENTO.");
							}
							break;
						}
						break;
					case "341":
						switch (codDesconto)
						{
						case "1":
							stringBuilder.AppendLine("CONCEDER DESCONTO DE R$" + taxaDesconto.ToString("n2") + " ATÉ A DATA DO VENCIMENTO.");
							break;
						case "2":
							stringBuilder.AppendLine("CONCEDER DESCONTO DE " + taxaDesconto.ToString("n2") + "% ATÉ A DATA DO VENCIMENTO.");
							break;
						case "3":
							valorDesconto = Convert.ToDouble(valorTitulo) * (taxaDesconto / 100.0) / 30.0;
							stringBuilder.AppendLine("CONCEDER DESCONTO DE R$" + valorDesconto.ToString("n2") + " POR ANTECIPAÇÃO DE DIA CORRIDO.");
							break;
						case "4":
							valorDesconto = Convert.ToDouble(valorTitulo) * (taxaDesconto / 100.0) / 30.0;
							stringBuilder.AppendLine("CONCEDER DESCONTO DE R$" + valorDesconto.ToString("n2") + " POR ANTECIPAÇÃO DE DIA ÚTIL.");
							break;
						}
						break;
					// For bank 237, codes "2" to "4" all print a daily amount, valor × rate / 100
					// / 30. With code "2" that amount is paired with the "until the due date"
					// wording.
					case "237":
						switch (codDesconto)
						{
						case "1":
							stringBuilder.AppendLine("CONCEDER DESCONTO DE R$" + taxaDesconto.ToString("n2") + " ATÉ A DATA DO VENCIMENTO.");
							break;
						case "2":
							valorDesconto = Convert.ToDouble(valorTitulo) * (taxaDesconto / 100.0) / 30.0;
							stringBuilder.AppendLine("CONCEDER DESCONTO DE R$" + valorDesconto.ToString("n2") + " ATÉ A DATA DO VENCIMENTO.");
							break;
						case "3":
							valorDesconto = Convert.ToDouble(valorTitulo) * (taxaDesconto / 100.0) / 30.0;
							stringBuilder.AppendLine("CONCEDER DESCONTO DE R$" + valorDesconto.ToString("n2") + " POR ANTECIPAÇÃO DE DIA CORRIDO.");
							break;
						case "4":
							valorDesconto = Convert.ToDouble(valorTitulo) * (taxaDesconto / 100.0) / 30.0;
							stringBuilder.AppendLine("CONCEDER DESCONTO DE R$" + valorDesconto.ToString("n2") + " POR ANTECIPAÇÃO DE DIA ÚTIL.");
							break;
						}
						break;
					// For bank 104, code "1" prints the daily amount (valor × rate / 100 / 30),
					// and code "2" prints the percentage.
					case "104":
						switch (codDesconto)
						{
						case "1":
							valorDesconto = Convert.ToDouble(valorTitulo) * (taxaDesconto / 100.0) / 30.0;
							stringBuilder.AppendLine("CONCEDER DESCONTO DE R$" + valorDesconto.ToString("n2") + " ATÉ A DATA DO VENCIMENTO.");
							break;
						case "2":
							stringBuilder.AppendLine("CONCEDER DESCONTO DE " + taxaDesconto.ToString("n2") + "% ATÉ A DATA DO VENCIMENTO.");
							break;
						}
						break;
					}
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// This appends the clicked suggestion to txtIC and adds a line break first only when the
		/// box already has text.
		/// </summary>
		private void gridMensagens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			this.txtIC.Text = this.txtIC.Text + ((!string.IsNullOrEmpty(this.txtIC.Text)) ? Environment.NewLine : "") + this.gridMensagens.CurrentRow.Cells[0].Value.ToString();
		}

		private void gridMensagens_KeyDown(object sender, KeyEventArgs e)
		{
			this.gridMensagens.EndEdit();
			// Selects the second row only when there is one and nothing is selected yet.
			if (this.gridMensagens.Rows.Count > 1 && this.gridMensagens.SelectedRows.Count == 0)
				this.gridMensagens.Rows[1].Selected = true;
			// Pressing Enter appends the current row's message, using the same line-break rule as
			// the double-click handler.
			if (e.KeyCode == Keys.Return)
			{
				for (int i = 0; i < this.gridMensagens.Rows.Count; i++)
				{
					if (this.gridMensagens.Rows[i].Selected)
					{
						this.txtIC.Text = this.txtIC.Text + ((!string.IsNullOrEmpty(this.txtIC.Text)) ? Environment.NewLine : "") + this.gridMensagens.CurrentRow.Cells[0].Value.ToString();
					}
				}
			}
		}

		/// <summary>
		/// This applies the same 100-pass cleanup as btnFechar_Click. The result has no blank
		/// lines, no leading or trailing whitespace, and Windows line breaks.
		/// </summary>
		private string RemoveEspacos(string instrucaogeral)
		{
			for (int i = 0; i < 100; i++)
			{
				instrucaogeral = instrucaogeral.Trim().Replace("\r", "").Replace("\n\n", "\n").Replace("\n", Environment.NewLine);
			}
			return instrucaogeral;
		}

		/// <summary>
		/// This turns stored image bytes into an Image, or returns null after showing a message. A
		/// null or unreadable byte array takes the catch path.
		/// </summary>
		private Image ArrayByteParaImagem(byte[] bytes)
		{
			Image result;
			try
			{
				MemoryStream memoryStream = new MemoryStream(bytes);
				Image image;
				using (Image origem = Image.FromStream(memoryStream))
				{
					// Copying into a new Bitmap detaches the result from the stream. An Image made
					// with FromStream needs its stream kept open, and the stream is closed right
					// after this.
					image = new Bitmap(origem);
				}
				memoryStream.Close();
				result = image;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Problemas ao carregar imagem !!!\n\n" + ex.Message);
				result = null;
			}
			return result;
		}

		public void BuscaInfoSispag()
		{
			for (int i = 0; i < this.grid31.Rows.Count; i++)
			{
				if (Convert.ToBoolean(this.grid31.Rows[i].Cells["colEstornar"].Value))
				{
				}
			}
		}

	}
}
