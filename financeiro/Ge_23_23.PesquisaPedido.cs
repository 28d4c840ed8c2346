/*
 * Searches for and loads a sales order into this form, and can export the order report to PDF and
 * email it to the client. Each search method builds SQL text, runs it through
 * comandos_sql.RetornaDataSet and stores the result in shared form tables: Pedido_, Pedido_Item_,
 * dtProdutosLote, Caixa_Movimento, dt_comissao, dts3.nota and dtTransportadora.
 * Procura_itens_movimento sets NotaNumero and modelo_nota from the first payment row, and
 * PesquisaDadosNota reads them, so it must run after Procura_itens_movimento to find the invoice.
 * Control changes go through BeginInvoke, which queues them on each control's own thread.
 * MetodoEnviarEmail calls CriaPDF to build the attachment, sends it, then deletes the file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Collections.Generic;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Mestre;
using Mestre.classes;
using dataset;
using padrao;

namespace financeiro
{
	public partial class Ge_23_23 : Meus_Controles.Form_pai2
	{
		/// <summary>
		/// Writes the order report to caminho as a PDF and does nothing when caminho is null or
		/// empty. Errors are shown in a message box and not rethrown, so a caller cannot tell
		/// whether the file was written.
		/// </summary>
		public void CriaPDF(string caminho, bool retrato)
		{
			if (!string.IsNullOrEmpty(caminho)) {
				try {
					Ge_23_23.ge_23_00 = this;
					Fa_17_00 fa_17_00 = new Fa_17_00("Ge_23_00", retrato);
					// Runs the Shown handler directly, with a throwaway sender and empty args,
					// instead of displaying the report form.
					fa_17_00.Fa_17_00_Shown(new object(), new EventArgs());
					
					ReportClass objetoExportar;
					// The two-copy layout takes precedence, so retrato only matters when duas_vias
					// is false.
					if (duas_vias) {
						objetoExportar = fa_17_00.rptPedidoDuasVias;
					}
					else {
						if (retrato) {
							objetoExportar = fa_17_00.rptPedidoRetrato;
						}
						else {
							objetoExportar = fa_17_00.rptPedidoPaisagem;
						}
					}
					
					ExportOptions exportOptions = new CrystalDecisions.Shared.ExportOptions();
					DiskFileDestinationOptions diskFileDestinationOptions = new CrystalDecisions.Shared.DiskFileDestinationOptions();
					PdfRtfWordFormatOptions rtfFormatOptions = new CrystalDecisions.Shared.PdfRtfWordFormatOptions();
					
					diskFileDestinationOptions.DiskFileName = caminho;
					// This replaces the ExportOptions object created above with the report's own
					// options, so the settings below apply to objetoExportar itself.
					exportOptions = objetoExportar.ExportOptions;
					exportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
					exportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
					exportOptions.DestinationOptions = diskFileDestinationOptions;
					exportOptions.FormatOptions = rtfFormatOptions;
					
					// Export writes the file, and disposing the report and its form afterwards
					// releases them before the forced collection.
					objetoExportar.Export();
					objetoExportar.Dispose();
					fa_17_00.Dispose();
					
					GC.Collect();
				}
				catch (IOException ex1)
				{
					MessageBox.Show(ex1.Message, "Erro de entrada e saída!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				catch (Exception ex2)
				{
					MessageBox.Show(ex2.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}		
		
		/// <summary>
		/// Emails the order PDF to the current client after a Yes/No prompt; answering No does
		/// nothing. The sender settings come from company parameter item 58, a single '|'-separated
		/// string.
		/// </summary>
		public void MetodoEnviarEmail(bool retrato)
		{
			string retrato_ = retrato ? " em retrato " : " em paisagem ";
			if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Deseja enviar um E-mail do PDF " + retrato_ + " para o cliente " + cb_clientes.Text + "?", "Enviar E-Mail", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
				
				// The wait cursor is reset to the arrow both on success and in the catch block.
				this.Cursor = Cursors.WaitCursor;
				comandos_sql csql = new comandos_sql();
				DataTable dt_email = csql.RetornaDataSet("SELECT campo_string FROM empresa_parametro where item = 58 and empresa_id = " + Empresa_id).Tables[0];
				
				try
				{
					string email_destino = "";
					
					if (dt_email.Rows.Count == 0)
						throw new Exception("Parametro de E-Mail não encontrado!");
					
					string[] email_param = dt_email.Rows[0]["campo_string"].ToString().Split('|');
					// The parameter needs at least six fields. For example, "f0|f1|true|f3|f4|f5"
					// passes: fields 3, 0, 2 (parsed as bool), 1 and 4 go to EnviarEmail in that
					// order, and field 5 is added as the copy address.
					if(email_param.Length <= 5)
						throw new Exception("E-Mail não está configurado corretamente!");
					
					//Verificando o email do cliente.
					DataTable dt = new DataTable();
					dt.Rows.Clear();
					
					// Client email addresses are the diversos_contatos rows with tipo 3 for
					// Cliente_id. Merging into the empty table also copies the query's columns
					// into it.
					dt.Merge(csql.RetornaDataSet("SELECT descricao FROM diversos_contatos WHERE empresa_id = " + Cliente_id + " and tipo = 3").Tables[0], true, MissingSchemaAction.Add);
					if (dt.Rows.Count == 0)
						throw new Exception("Não é possível enviar e-mail pois este cliente não possui um endereço de E-mail cadastrado!");
					// Only the first contact row is checked for an empty address.
					if (string.IsNullOrEmpty(dt.Rows[0]["descricao"].ToString()))
						throw new Exception("Não é possível enviar e-mail pois este cliente não possui um endereço de E-mail cadastrado!");
					
					// With several addresses, the dialog lists them all in lower case with the
					// first one preselected. If the dialog returns no choice, the first row is
					// used.
					if (dt.Rows.Count > 1) {
						
						Ge_23_04 email = new Ge_23_04();
						
						for (int x=0; x < dt.Rows.Count; x++) {
							email.cbEmail.Items.Add(dt.Rows[x]["descricao"].ToString().ToLower());
						}
						email.cbEmail.SelectedIndex = 0;
						email.ShowDialog();
						
						if (!string.IsNullOrEmpty(email.email_retorno)) {
							email_destino = email.email_retorno;
						}
						else {
							email_destino = dt.Rows[0]["descricao"].ToString();
						}
					} else {
						email_destino = dt.Rows[0]["descricao"].ToString();
					}
					
					string cliente_nome = cb_clientes.Text.Trim();
					// The attachment sits in the application folder, named from the order and
					// client. For example, order 15 and client "Cliente X" give "Pedido 15 -
					// Cliente Cliente X.pdf".
					string arquivo_para_anexo = Application.StartupPath + "\\" + "Pedido " + txtPedido.Text + " - Cliente " + cliente_nome + ".pdf";
					string corpo_email = "Prezado Cliente " + cb_clientes.Text + "\n\n" + "Segue em anexo o pedido de vendas " + txtPedido.Text + " da empresa " + Ge_00_00.mestre.nome_empresa + ".\n\n" + "Sem mais,\n\nSetor de Vendas";
					string enviar_cc = "";
					
					if (email_param.Length > 5)
						enviar_cc = email_param[5];
					// CriaPDF reports its own errors, so EnviarEmail is still called with this
					// path even when the export failed.
					CriaPDF(arquivo_para_anexo, retrato);
					
					// The recipient string is the lower-cased client address, a semicolon, then
					// the copy address, for example "destino;f5".
					bool i = this.EnviarEmail(email_param[3], email_destino.ToLower() + ";" + enviar_cc, "Pedido de Vendas " + txtPedido.Text + " - " + Ge_00_00.mestre.nome_empresa, corpo_email, arquivo_para_anexo, email_param[0], Convert.ToBoolean(email_param[2]), email_param[1], email_param[4]);
						
					// The PDF is deleted whatever EnviarEmail returned. File.Delete does not throw
					// when the file does not exist.
					File.Delete(arquivo_para_anexo);
					
					// A false result shows no message here.
					if (i)
						MessageBox.Show("E-mail enviado com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					
					this.Cursor = Cursors.Arrow;
					
				} catch (Exception ex) {
					this.Cursor = Cursors.Arrow;
					MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}	
		}
		
		/// <summary>
		/// Loads the order header into Pedido_ by order number, invoice, receipt, service order
		/// (OS) or production order (OP), depending on which flags are set. Every set flag runs its
		/// own query and overwrites Pedido_, so the last one wins. With no flag set, Pedido_ stays
		/// cleared. Each query takes the seller from empresa_clientes with tipo_cadastro 4 and the
		/// client's cfo, payment plan and price table from a second empresa_clientes join.
		/// long.Parse and int.Parse throw on non-numeric text, and nothing here catches it.
		/// </summary>
		private void Procura_pedido()
		{
			Pedido_.Clear();
			comandos_sql objconecta = new comandos_sql();
			
			if (PEDIDO)
			{
				Pedido_ =
					objconecta.RetornaDataSet
					(
						"SELECT p.*, d.nome, d.cgc_cic,d1.nome AS nome_vendedor, ec.numero,ec2.cfo,ec2.plano_pagamento,ec2.tabela " + 
						"FROM pedido p,empresa_clientes ec, diversos d1,diversos d,empresa_clientes ec2 " +
						"WHERE p.empresa_id = ec.empresa_id " +
						"AND p.vendedor = ec.numero " +
						"AND ec.cliente_id = d1.record_id " +
						"AND p.cliente_id = d.record_id " +
						"AND p.empresa_id = " + Empresa_id + " AND p.uso = 1 " +
						"AND p.pedido = " + long.Parse(txtPedido.Text.Trim()).ToString() + " AND ec.tipo_cadastro = 4 " + 
						"AND ec2.empresa_id = p.empresa_id " +
						"AND ec2.cliente_id = p.cliente_id"
					).Tables[0];
			}
			
			if (NOTA)
			{
				// Maps the selected invoice type to modelo_nota: 1, 9 or 12, with a later checked
				// button overriding an earlier one. If none is checked, 0 is used.
				int modelo = 0;
				
				if (radioNfA1.Checked)
					modelo = 1;
				if (radioNfe.Checked)
					modelo = 9;
				if (radioRps.Checked)
					modelo = 12;
				
				// DISTINCT collapses the repeated order rows that come from joining several
				// caixa_movimento rows of the same order.
				Pedido_ =
					objconecta.RetornaDataSet
					(
						"SELECT DISTINCT p.*, d.nome, d.cgc_cic,d1.nome AS nome_vendedor, ec.numero,ec2.cfo,ec2.plano_pagamento,ec2.tabela " + 
						"FROM pedido p,empresa_clientes ec, diversos d1,diversos d,caixa_movimento c, empresa_clientes ec2 " +
						"WHERE p.empresa_id = ec.empresa_id " +
						"AND p.vendedor = ec.numero " +
						"AND ec.cliente_id = d1.record_id " +
						"AND p.cliente_id = d.record_id " +
						"AND p.empresa_id = " + Empresa_id + " AND p.uso = 1 " +
						"AND ec.tipo_cadastro = 4 " +
						"AND c.nota =" + long.Parse(txtNota.Text).ToString() + 
						"AND c.pedido = p.pedido " +
						"AND c.uso = p.uso " +
						"AND c.empresa_id = p.empresa_id " +
						"AND ec2.empresa_id = p.empresa_id " +
						"AND ec2.cliente_id = p.cliente_id " +
						" AND c.modelo_nota = " + modelo.ToString()
					).Tables[0];
			}

			if (CUPOM)
			{
				Pedido_ = 
					objconecta.RetornaDataSet
					(
						"SELECT DISTINCT p.*, d.nome, d.cgc_cic,d1.nome AS nome_vendedor, ec.numero,ec2.cfo,ec2.plano_pagamento,ec2.tabela " + 
						"FROM pedido p,empresa_clientes ec, diversos d1,diversos d,caixa_movimento c,empresa_clientes ec2 " +
						"WHERE p.empresa_id = ec.empresa_id " + 
						"AND p.vendedor = ec.numero " +
						"AND ec.cliente_id = d1.record_id " +
						"AND p.cliente_id = d.record_id " +
						"AND p.empresa_id = " + Empresa_id + " AND p.uso = 1 " +
						"AND ec.tipo_cadastro = 4 " +
						"AND c.cupom =" + long.Parse(txtCupom.Text).ToString() + 
						"AND c.pedido = p.pedido " +
						"AND c.uso = p.uso " +
						"AND c.empresa_id = p.empresa_id " +
						"AND ec2.empresa_id = p.empresa_id " +
						"AND ec2.cliente_id = p.cliente_id"
					).Tables[0];
			}
			if (OS)
			{
				Pedido_ = 
					objconecta.RetornaDataSet
					(
						"SELECT p.*, d.nome, d.cgc_cic, d1.nome AS nome_vendedor, ec.numero, ec2.cfo,ec2.plano_pagamento,ec2.tabela " +
						"FROM pedido p, empresa_clientes ec, diversos d1, diversos d, empresa_clientes ec2 " +
						"WHERE p.empresa_id = ec.empresa_id " +
						"AND p.vendedor = ec.numero " +
						"AND ec.cliente_id = d1.record_id " +
						"AND p.cliente_id = d.record_id " +
						"AND p.empresa_id = " + Empresa_id + " AND p.uso = 1 " +
						"AND p.n_os = " + int.Parse(txtOs.Text).ToString() + 
						"AND ec.tipo_cadastro = 4" +
						"AND ec2.empresa_id = p.empresa_id " +
						"AND ec2.cliente_id = p.cliente_id"
					).Tables[0];
			}
			if (OP)
			{
				Pedido_ =
					objconecta.RetornaDataSet
					(
						"SELECT p.*, d.nome, d.cgc_cic, d1.nome AS nome_vendedor, ec.numero, ec2.cfo,ec2.plano_pagamento,ec2.tabela " +
						"FROM pedido p, empresa_clientes ec, diversos d1, diversos d, empresa_clientes ec2 " +
						"WHERE p.empresa_id = ec.empresa_id " +
						"AND p.vendedor = ec.numero " +
						"AND ec.cliente_id = d1.record_id " +
						"AND p.cliente_id = d.record_id " +
						"AND p.empresa_id = " + Empresa_id + " AND p.uso = 1 " +
						"AND p.ordem_producao = '" + txtOP.Text.Replace("'", "''") + "'" +
						"AND ec.tipo_cadastro = 4" + 
						"AND ec2.empresa_id = p.empresa_id " +
						"AND ec2.cliente_id = p.cliente_id"
					).Tables[0];
			}
			// p.* holds pedido's own nome_vendedor too (Ct_06_00 and Op_06_00 write it), so the seller's comes as nome_vendedor1
			foreach (DataRow linha in Pedido_.Rows)
				linha["nome_vendedor"] = linha["nome_vendedor1"];
		}
		
		/// <summary>
		/// Loads the order's active items (status true) together with their stock data, expands
		/// each lot-controlled item into dtProdutosLote rows, and loads the order's payments. When
		/// payments exist, it fills the invoice and receipt fields from the first payment row.
		/// </summary>
		private void Procura_itens_movimento()
		{
			comandos_sql objconecta = new comandos_sql();
			
			string order_by = string.Empty;
			
			DataRow[] p20 = dts3.empresa_parametro.Select("item = 20");
			if ((bool)p20[0]["status"]) {
				
				if (!string.IsNullOrEmpty(p20[0]["campo_string"].ToString().Trim())) {
					
					if (p20[0]["campo_string"].ToString() == "LOCAL")
						order_by = "e.local, e.codigo, p.item";
					else
						order_by = "p." + p20[0]["campo_string"].ToString().ToLower() + ", p.item";
				} else
					order_by = "p.item";
			} else {
				order_by = "p.item";
			}
			
			Pedido_Item_.Clear();
			Pedido_Item_ =
				objconecta.RetornaDataSet
				(
					"SELECT p.*,e.icmsv,e.aliquota,e.local,e.cf_codigo,e.situacao,e.controla_lote, e.quantidade as qtd_estoque, e.codigo_anvisa, e.teto as teto_produto " +
					" FROM pedido_item p,estoque e " + 
					" WHERE p.empresa_id= " + Empresa_id +" AND p.uso=1 " +
					" AND p.status = true " +
					" AND p.pedido= " + long.Parse(txtPedido.Text).ToString() +
					" AND p.codigo = e.codigo " + 
					" AND e.empresa_id = p.empresa_id" +
					" ORDER BY p.item "
				).Tables[0];

			// The item's lotes field holds '|'-separated entries with ';'-separated fields: lot,
			// quantity, and record id at index 4. For example, "L1;2;a;b;37|L2;0;a;b;38|" adds one
			// row for L1 with lotes = [37]. L2 is skipped because its quantity is 0, and the empty
			// trailing entry is skipped too.
			List<int> lotes = new List<int>();
			dtProdutosLote.Rows.Clear();
			
			for (int i = 0; i < Pedido_Item_.Rows.Count; i++)
			{
				// Both the form-level controla_lote flag and the item's own flag must be true.
				if (controla_lote && Convert.ToBoolean(Pedido_Item_.Rows[i]["controla_lote"]))
				{
					string[] lote_pedido = Pedido_Item_.Rows[i]["lotes"].ToString().Split('|');
					
					foreach (string str in lote_pedido) {
						
						if (!string.IsNullOrEmpty(str)) {
							
							string[] proprieades_lotes = str.Split(';');
							
							Double quantidade_lote = Convert.ToDouble(proprieades_lotes[1]);
							
							if (quantidade_lote > 0) {
								DataRow dr = dtProdutosLote.NewRow();
								
								dr["codigo"] = Pedido_Item_.Rows[i]["codigo"];
								dr["lote"] = proprieades_lotes[0];
								dr["nome"] = Pedido_Item_.Rows[i]["produto"];
								dr["quantidade"] = proprieades_lotes[1];
								// Expiry starts as the current time and is replaced below when the
								// lot record is found.
								dr["validade"] = DateTime.Now;
								dr["record_id"] = proprieades_lotes[4];
								dr["item"] = Pedido_Item_.Rows[i]["item"];
								dr["tipo"] = Pedido_Item_.Rows[i]["tipo"];
								
								dtProdutosLote.Rows.Add(dr);
								
								lotes.Add(Convert.ToInt32(proprieades_lotes[4]));
							}
						}
					}
				}
			}
			
			if (dtProdutosLote.Rows.Count > 0) {
				
				// Fetches all referenced lots in one query. The row-count check guarantees the IN
				// list is not empty.
				DataTable dtLotes = objconecta.RetornaDataSet("SELECT * FROM produtos_lote WHERE empresa_id = " + Empresa_id + " AND record_id IN(" + string.Join(",", lotes) + ")").Tables[0];
				for (int i = 0; i < dtProdutosLote.Rows.Count; i++) {
					DataRow[] dr_lote = dtLotes.Select("record_id = " + dtProdutosLote.Rows[i]["record_id"] + " ");
					
					if (dr_lote.Length > 0) {
						dtProdutosLote.Rows[i]["validade"] = dr_lote[0]["validade"];
					}
				}
			}
			// Payment rows take their type description from tabelasitens table 25 and are ordered
			// by type and installment.
			Caixa_Movimento =
				objconecta.RetornaDataSet
				(
					"SELECT c.*, t.descricao FROM caixa_movimento c,tabelasitens t " +
					"WHERE c.pedido = " + long.Parse(txtPedido.Text).ToString() + 
					" AND c.empresa_id = " + Empresa_id + 
					" AND c.uso = 1" + 
					" AND t.tabela_id = 25 " + 
					" AND t.item = c.tipo " + 
					" ORDER BY c.tipo, c.parcela "
				).Tables[0];
			
			// Only the first payment row supplies the receipt number, invoice number and invoice
			// model.
			if (Caixa_Movimento.Rows.Count > 0)
			{
				//Adiciona a guia de forma de pagamento
				tabControlNota.BeginInvoke(
					(MethodInvoker) delegate {
						tabControlNota.TabPages.Add(tabForma);
					});
				
				{
					modelo_nota = 0;
					NotaNumero = 0;
					
					txtCupom.BeginInvoke(
						(MethodInvoker) delegate {
							txtCupom.Text = Caixa_Movimento.Rows[0]["cupom"].ToString();
						});
					
					txtNota.BeginInvoke(
						(MethodInvoker) delegate {
							txtNota.Text = Caixa_Movimento.Rows[0]["nota"].ToString();
						});
					
					// These are unboxing casts, so the columns must hold exactly short and int
					// values, or an InvalidCastException is thrown.
					modelo_nota = (short)Caixa_Movimento.Rows[0]["modelo_nota"];
					NotaNumero = (int)Caixa_Movimento.Rows[0]["nota"];
					CupomNumero = (int)Caixa_Movimento.Rows[0]["cupom"];
					
					btnAvancarN.BeginInvoke(
						(MethodInvoker) delegate {
							btnAvancarN.Enabled = true;
						});

					btnVoltarN.BeginInvoke(
						(MethodInvoker) delegate {
							btnVoltarN.Enabled = true;
						});
					
					// The DANFE button is enabled only for model 9, the same value the NF-e radio
					// button maps to.
					if (modelo_nota == 9) {
						btn_danfe.BeginInvoke(
							(MethodInvoker) delegate {
								btn_danfe.Enabled = true;
							});
					}else {
						
						btn_danfe.BeginInvoke(
							(MethodInvoker) delegate {
								btn_danfe.Enabled = false;
							});
					}
				}
			}
		}
		
		/// <summary>
		/// Replaces dt_comissao with all commission rows for the typed order number in this
		/// company.
		/// </summary>
		private void carrega_comissoes()
		{
			comandos_sql objconecta = new comandos_sql();
			
			dt_comissao.Clear();
			dt_comissao =
			objconecta.RetornaDataSet
			(
				"SELECT * FROM comissao WHERE pedido = " + long.Parse(txtPedido.Text).ToString() +" AND empresa_id =" + Empresa_id
			).Tables[0];
		}
		
		/// <summary>
		/// Loads the invoice named by NotaNumero and modelo_nota, with uso 6 or 1. When NotaNumero
		/// is 0 or less, it returns without touching the navigation buttons.
		/// </summary>
		private void PesquisaDadosNota()
		{
			if (NotaNumero > 0) {

				comandos_sql objconecta = new comandos_sql();
				DataTable dt_nota =
					objconecta.RetornaDataSet
					(
						"SELECT cast(hora_saida as interval) as hora_saida, *  FROM nota " +
						" WHERE empresa_id =" + Empresa_id +
						" AND nota = " + NotaNumero.ToString() +
						" AND modelo_nota =" + modelo_nota.ToString() +
						" AND uso in (6,1)"
					).Tables[0];

				if (dt_nota.Rows.Count > 0) {
					
					#region - Preenchendo Nota
					// Clearing before Merge keeps only this invoice in the typed nota table.
					dts3.nota.Clear();
					dts3.nota.Merge(dt_nota);
					//Adiciona a Tab da Nota
					tabControlNota.BeginInvoke(
						(MethodInvoker) delegate {
							tabControlNota.TabPages.Add(tabPageNota);
						});

					btnVoltarN.BeginInvoke(
						(MethodInvoker) delegate {
							btnVoltarN.Enabled = true;
						});

					btnAvancarN.BeginInvoke(
						(MethodInvoker) delegate {
							btnAvancarN.Enabled = true;
						});
					#endregion


					// A carrier id above zero loads that carrier's diversos row into
					// dtTransportadora. Otherwise the previous carrier table is kept.
					if ((int)dts3.nota.Rows[0]["transportadora"] > 0) {
						#region - Transportadora
						dtTransportadora.Clear();
						dtTransportadora = objconecta.RetornaDataSet("SELECT * FROM diversos " +
						                                             " WHERE record_id =" + dts3.nota.Rows[0]["transportadora"].ToString()).Tables[0];
						#endregion
					}
				} else {
					// When no invoice row matches, the invoice navigation buttons are disabled.
					btnVoltarN.BeginInvoke(
						(MethodInvoker) delegate {
							btnVoltarN.Enabled = false;
						});

					btnAvancarN.BeginInvoke(
						(MethodInvoker) delegate {
							btnAvancarN.Enabled = false;
						});
				}
			}
		}
	}
}
