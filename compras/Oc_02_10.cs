/*
 * Shows branch purchase orders in a read-only grid and, when a row's image column is clicked,
 * copies that order into the order forms reached through the static instances Oc_01_00.oc_01_00
 * and Oc_02_00.oc_02_00. The grid is bound through bsPedidos to dtPedidoFiliais, and nothing here
 * fills that table, so its rows come from whoever opens the form. The click handler fills the
 * header fields from the row and reads the branch's items with tax data joined from stock. It
 * matches each code against local stock and appends new pedido_item rows to the order form's
 * dataset. It then closes itself and refreshes the order form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Mestre;

namespace compras
{
	public class Oc_02_10 : Meus_Controles.Form_pai3
	{
		private DataColumn dataColumn1;
		private DataColumn dataColumn2;
		private DataColumn dataColumn3;
		private DataColumn dataColumn4;
		private DataColumn dataColumn5;
		private Meus_Controles.Grid3 grid31;
		private BindingSource bsPedidos;
		public DataSet ds;
		/// <summary>
		/// Holds pedido, emissao, itens, total_pedido, nome, cgc_cic and empresa_id; the last two
		/// feed the hidden grid columns colCNPJ and empresa_id that the click handler reads.
		/// </summary>
		public DataTable dtPedidoFiliais;
		private DataColumn dataColumn6;
		private DataColumn dataColumn7;
		private DataGridViewImageColumn colAdicionar;
		private DataGridViewTextBoxColumn colPedido;
		private DataGridViewTextBoxColumn emissaoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn itensDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn totalpedidoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn colCNPJ;
		private DataGridViewTextBoxColumn empresa_id;
		/// <summary>
		/// Every query here goes through RetornaDataSet, and only its first table is used.
		/// </summary>
		private Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
		/// <summary>
		/// Read once when the form is built; the local stock lookup filters on it and every
		/// imported item is stamped with it.
		/// </summary>
		private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
		private System.ComponentModel.IContainer components = null;

		public Oc_02_10()
		{
			InitializeComponent();
		} 

		private void grid31_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Clicks on the header row (RowIndex -1) and on any other column do nothing.
			if (e.ColumnIndex == colAdicionar.Index && e.RowIndex >= 0)
			{
				#region adiciona detalhes do pedido filial
				// Runs before any field or item row below is set.
				Oc_01_00.oc_01_00.Novo();
				Oc_02_00.oc_02_00.dtEmissao.Value = DateTime.Now;
				Oc_02_00.oc_02_00.dtEntrega.Value = DateTime.Now;
				Oc_02_00.oc_02_00.pedido_originalTextBox.Text = grid31.CurrentRow.Cells["colPedido"].Value.ToString();
				Oc_02_00.oc_02_00.txtCgcCic.Text = grid31.CurrentRow.Cells["colCNPJ"].Value.ToString();

				// The source rows are read with the branch's empresa_id from the hidden grid
				// column and only rows with uso = 1, while every new item is stored under this
				// installation's Empresa.
				DataTable dt = ConsultaSQL.RetornaDataSet("SELECT pi.*, e.record_id as id_produto, e.tipo as tipo_produto, e.aliquota_pis, e.aliquota_cofins, e.percentual_ipi, e.icmsc as icms, e.cf_codigo, e.cfo_entrada   FROM pedido_item pi, estoque e WHERE pi.empresa_id = e.empresa_id AND e.codigo = pi.codigo AND pi.empresa_id = " + grid31.CurrentRow.Cells["empresa_id"].Value.ToString() + " AND  pi.uso = 1 AND pi.pedido = " + grid31.CurrentRow.Cells["colPedido"].Value.ToString()).Tables[0];

				// Each code is wrapped in single quotes with inner quotes doubled, so AB'1 becomes
				// 'AB''1' in the IN list.
				List<string> itens_pedido = new List<string>();
				DataTable dtEstoque;

				for (int i = 0; i < dt.Rows.Count; i++)                
					itens_pedido.Add("'" + dt.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");

				// Stock is fetched again for the local company so product id, name, brand and type
				// come from this company's records, not the branch's; codes are quoted with single
				// quotes doubled. An order with no items skips this query.
				dtEstoque = itens_pedido.Count == 0 ? new DataTable() : ConsultaSQL.RetornaDataSet("SELECT * FROM estoque WHERE empresa_id = " + Empresa.ToString() + " AND codigo in(" + String.Join(",", itens_pedido) + ")").Tables[0];

				for (int i = 0; i < dt.Rows.Count; i++)                
				{
					// Codes missing from local stock are skipped with a message and never added,
					// so the new order can hold fewer items than the source.
					DataRow[] row_estoque = dtEstoque.Select("codigo = '" + dt.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
					if (row_estoque.Length > 0) {
						// The row is created from the order form's typed pedido_item table, so it
						// takes that table's schema.
						dataset.dts4.pedido_itemRow row_item = Oc_01_00.oc_01_00.dts4.pedido_item.Newpedido_itemRow();

						row_item.codigo = dt.Rows[i]["Codigo"].ToString();
						row_item.produto_id = Convert.ToInt32(row_estoque[0]["record_id"]);
						row_item.produto = row_estoque[0]["nome"].ToString();
						row_item.quantidade = Convert.ToDouble(dt.Rows[i]["quantidade"]);
						row_item.unitario = Convert.ToDouble(dt.Rows[i]["unitario"]);
						row_item.empresa_id = Empresa;
						// The new row gets pedido 0 and uso 7, unlike the source rows, which were
						// read with uso = 1; discount, expense, ceiling and decimal fields are
						// zeroed below.
						row_item.pedido = 0;
						row_item.uso = 7;
						// Item numbers run on from the rows already in the table, so with 3 rows
						// present the next item is 4.
						row_item.item = Convert.ToInt16(Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count + 1);
						// Both produto_id and estoque_id take the local stock record_id.
						row_item.estoque_id = Convert.ToInt32(row_estoque[0]["record_id"]);
                        row_item.tipo_produto = Convert.ToInt32(row_estoque[0]["tipo"].ToString());
                        row_item.unidade = dt.Rows[i]["unidade"].ToString();
						row_item.unidade_nro = Convert.ToInt32(dt.Rows[i]["unidade_nro"]);
						row_item.desconto = 0;
						row_item.marca = row_estoque[0]["marca"].ToString();
						row_item.teto = 0;
						row_item.pis = Convert.ToDouble(dt.Rows[i]["aliquota_pis"]);
						row_item.cofins = Convert.ToDouble(dt.Rows[i]["aliquota_cofins"]);
						row_item.despesa = 0;
						row_item.decimaisq = 0;
						row_item.decimaisu = 0;
						// An empty percentual_ipi or icms text falls back to "0" before
						// conversion; pis and cofins are converted without that fallback.
						row_item.ipi = Convert.ToDouble(string.IsNullOrEmpty(dt.Rows[i]["percentual_ipi"].ToString()) ? "0" : dt.Rows[i]["percentual_ipi"].ToString());
						row_item.tabela = 1;
						row_item.cfo = dt.Rows[i]["cfo_entrada"].ToString();
						row_item.imp_vii = Convert.ToDouble(string.IsNullOrEmpty(dt.Rows[i]["icms"].ToString()) ? "0" : dt.Rows[i]["icms"].ToString());
						// Set by column name as the text "0,00", written with a comma decimal
						// separator.
						row_item["colPerc_desconto"] = "0,00";
						row_item["ncm"] = dt.Rows[i]["cf_codigo"].ToString();
						Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Add(row_item);
					}
					else
						MessageBox.Show(dt.Rows[i]["codigo"].ToString() + " não existe!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				// This picker closes before the order form's toolbar, costs and tabs are
				// refreshed, and the success message still shows even when some items were
				// skipped.
				this.Close();

				Oc_01_00.oc_01_00.tbrRemoverProduto.Enabled = true;
				Oc_02_00.oc_02_00.tbrFechar.Enabled = true;
				Oc_01_00.oc_01_00.RecalculaCustos();
                // The tabs are added only when absent, so repeated imports do not add them twice.
                if (!Oc_02_00.oc_02_00.tabPedido.TabPages.Contains(Oc_02_00.oc_02_00.tabCusto)) Oc_02_00.oc_02_00.tabPedido.TabPages.Add(Oc_02_00.oc_02_00.tabCusto);
                if (!Oc_02_00.oc_02_00.tabPedido.TabPages.Contains(Oc_02_00.oc_02_00.tabTransp)) Oc_02_00.oc_02_00.tabPedido.TabPages.Add(Oc_02_00.oc_02_00.tabTransp);

                // Simulates Enter on the CNPJ box so the order form processes the branch document
                // copied above as if it had been typed.
                Oc_02_00.oc_02_00.txtCgcCic_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                MessageBox.Show("Pedido de compras importado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
				#endregion
			}
		}

		#region Visual Studio generated code

		/// <summary>
		/// Disposes the designer container, which owns bsPedidos, before the base form cleans up.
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
		/// Builds the DataSet and its single table, binds the grid through bsPedidos, and wires
		/// CellClick. With AutoGenerateColumns off, only the eight listed columns show, and colCNPJ
		/// and empresa_id are hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Oc_02_10));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.ds = new System.Data.DataSet();
			this.dtPedidoFiliais = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.grid31 = new Meus_Controles.Grid3();
			this.bsPedidos = new System.Windows.Forms.BindingSource(this.components);
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.colAdicionar = new System.Windows.Forms.DataGridViewImageColumn();
			this.colPedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.emissaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itensDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.totalpedidoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.empresa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPedidoFiliais)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsPedidos)).BeginInit();
			this.SuspendLayout();
			// 
			// label_Controles
			// 
			this.label_Controles.Size = new System.Drawing.Size(162, 18);
			this.label_Controles.Text = "PEDIDOS MATRIZ/FILIAL";
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(800, 45);
			// 
			// ds
			// 
			this.ds.DataSetName = "ds";
			this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtPedidoFiliais});
			// 
			// dtPedidoFiliais
			// 
			this.dtPedidoFiliais.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7});
			this.dtPedidoFiliais.TableName = "dtPedidoFiliais";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "pedido";
			this.dataColumn1.DataType = typeof(int);
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "emissao";
			this.dataColumn2.DataType = typeof(System.DateTime);
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "itens";
			this.dataColumn3.DataType = typeof(short);
			// 
			// dataColumn4
			// 
			this.dataColumn4.Caption = "total_pedido";
			this.dataColumn4.ColumnName = "total_pedido";
			this.dataColumn4.DataType = typeof(double);
			// 
			// dataColumn5
			// 
			this.dataColumn5.ColumnName = "nome";
			// 
			// grid31
			// 
			this.grid31.AllowUserToAddRows = false;
			this.grid31.AllowUserToDeleteRows = false;
			this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
			this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.grid31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grid31.AutoGenerateColumns = false;
			this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.grid31.BackgroundColor = System.Drawing.Color.White;
			this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
			this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
			this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAdicionar,
            this.colPedido,
            this.emissaoDataGridViewTextBoxColumn,
            this.itensDataGridViewTextBoxColumn,
            this.totalpedidoDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.colCNPJ,
            this.empresa_id});
			this.grid31.colunas_decimais = null;
			this.grid31.colunas_numerico = null;
			this.grid31.DataSource = this.bsPedidos;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
			this.grid31.EnableHeadersVisualStyles = false;
			this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
			this.grid31.Location = new System.Drawing.Point(15, 75);
			this.grid31.Max_de_linhas = 4;
			this.grid31.Name = "grid31";
			this.grid31.ReadOnly = true;
			this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
			this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.grid31.RowHeadersWidth = 23;
			this.grid31.Size = new System.Drawing.Size(773, 151);
			this.grid31.TabIndex = 473;
			this.grid31.texto_maiusculo = true;
			this.grid31.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellClick);
			// 
			// bsPedidos
			// 
			this.bsPedidos.DataMember = "dtPedidoFiliais";
			this.bsPedidos.DataSource = this.ds;
			// 
			// dataColumn6
			// 
			this.dataColumn6.ColumnName = "cgc_cic";
			// 
			// dataColumn7
			// 
			this.dataColumn7.ColumnName = "empresa_id";
			this.dataColumn7.DataType = typeof(int);
			// 
			// colAdicionar
			// 
			this.colAdicionar.HeaderText = "Adicionar";
			this.colAdicionar.Image = ((System.Drawing.Image)(resources.GetObject("colAdicionar.Image")));
			this.colAdicionar.Name = "colAdicionar";
			this.colAdicionar.ReadOnly = true;
			this.colAdicionar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colAdicionar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// colPedido
			// 
			this.colPedido.DataPropertyName = "pedido";
			this.colPedido.FillWeight = 70F;
			this.colPedido.HeaderText = "Pedido";
			this.colPedido.Name = "colPedido";
			this.colPedido.ReadOnly = true;
			// 
			// emissaoDataGridViewTextBoxColumn
			// 
			this.emissaoDataGridViewTextBoxColumn.DataPropertyName = "emissao";
			this.emissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
			this.emissaoDataGridViewTextBoxColumn.Name = "emissaoDataGridViewTextBoxColumn";
			this.emissaoDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// itensDataGridViewTextBoxColumn
			// 
			this.itensDataGridViewTextBoxColumn.DataPropertyName = "itens";
			this.itensDataGridViewTextBoxColumn.FillWeight = 70F;
			this.itensDataGridViewTextBoxColumn.HeaderText = "Itens";
			this.itensDataGridViewTextBoxColumn.Name = "itensDataGridViewTextBoxColumn";
			this.itensDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// totalpedidoDataGridViewTextBoxColumn
			// 
			this.totalpedidoDataGridViewTextBoxColumn.DataPropertyName = "total_pedido";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			this.totalpedidoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.totalpedidoDataGridViewTextBoxColumn.HeaderText = "Total Pedido";
			this.totalpedidoDataGridViewTextBoxColumn.Name = "totalpedidoDataGridViewTextBoxColumn";
			this.totalpedidoDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// nomeDataGridViewTextBoxColumn
			// 
			this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
			this.nomeDataGridViewTextBoxColumn.FillWeight = 150F;
			this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
			this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
			this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// colCNPJ
			// 
			this.colCNPJ.DataPropertyName = "cgc_cic";
			this.colCNPJ.HeaderText = "cgc_cic";
			this.colCNPJ.Name = "colCNPJ";
			this.colCNPJ.ReadOnly = true;
			this.colCNPJ.Visible = false;
			// 
			// empresa_id
			// 
			this.empresa_id.DataPropertyName = "empresa_id";
			this.empresa_id.HeaderText = "empresa_id";
			this.empresa_id.Name = "empresa_id";
			this.empresa_id.ReadOnly = true;
			this.empresa_id.Visible = false;
			// 
			// Oc_02_10
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 239);
			this.Controls.Add(this.grid31);
			this.Name = "Oc_02_10";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.pic_info, 0);
			this.Controls.SetChildIndex(this.grid31, 0);
			((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPedidoFiliais)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsPedidos)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
