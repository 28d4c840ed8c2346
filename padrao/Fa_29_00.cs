/*
 * Lists type-6 cash movements in a grid and, when a row's Imprimir button is clicked, loads that
 * movement's order items into dts4. Each item is joined with slip, bank and customer data, and the
 * form then opens Fa_06_10 to print them. The Shown handler stores this instance in the static
 * frmFa_29_00 and fills dts1, whose caixa_movimento table feeds the grid through
 * caixa_movimentoBindingSource. Fa_06_10 receives the string "Fa_29_00", and both dts4 and the
 * static reference are public.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;

namespace padrao
{
    public class Fa_29_00 : Meus_Controles.Form_pai2
    {
        private dataset.dts1TableAdapters.caixa_movimentoTableAdapter caixa_movimentoTableAdapter;
		/// <summary>
		/// Assigned on Shown and never cleared here, so it keeps pointing to the last instance
		/// shown.
		/// </summary>
		public static Fa_29_00 frmFa_29_00;
		private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
		private comandos_sql sql_ = new comandos_sql();
		private BindingSource pedido_itemBindingSource;
		private Meus_Controles.Grid3 grid31;
        private BindingSource caixa_movimentoBindingSource;
        private dataset.dts1 dts1;
        public dataset.dts4 dts4;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewButtonColumn Column3;
		private System.ComponentModel.IContainer components;

        public Fa_29_00()
        {
            InitializeComponent();
        }

		private void Fa_29_00_Shown(object sender, EventArgs e)
		{
			frmFa_29_00 = this;
            //localiza movimento de caixa com tipo = 6
            dts1.caixa_movimento.Clear();

            // Filters empresa_id to 1 and diversos_id to Empresa, with the latest due date first.
            dts1.caixa_movimento.Merge(sql_.RetornaDataSet
                ("SELECT " +
                    "*" +
                    " FROM " +
                    "caixa_movimento" +
                    " WHERE empresa_id =1" +
                    " AND diversos_id = " + Empresa +
                    " AND tipo = 6 " +
                    " ORDER BY vencimento DESC " ).Tables[0]); 
		}

		private void grid31_CellClick(object sender, DataGridViewCellEventArgs e)
		{
            // Index 2 is the Imprimir button column. RowIndex >= 0 ignores clicks on the column
            // header.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                //localiza itens do pedido com dados do boleto
                dts4.pedido_item.Clear();
                // One caixa_movimento is chosen by the record_id of the binding source's current
                // row. The join ties order, items and movement by uso and pedido, and the result
                // is ordered by pedido and item.
                dts4.pedido_item.Merge(sql_.RetornaDataSet
                    (" SELECT pi.* " +
                         " ,  cm.vencimento, cm.nosso_numero, cm.juros_dia, cm.valor, cm.codigo_barra, cm.data, cm.linha_digitavel " +
                        " , eb.agencia, eb.conta, eb.especie, eb.aceite, eb.carteira, eb.cedente, eb.operacao, eb.dac_conta, eb.instrucoes, eb.local, eb.banco, eb.dac_banco " +
                        " , di.nome,  di.cgc_cic, de.numero_imovel, de.cep, de.complemento, de.endereco AS nome_rua, de.bairro AS nome_bairro, de.cidade AS nome_cidade, es.nome_estado, es.uf" +
                    " FROM " +
                        " pedido pe, pedido_item pi, caixa_movimento cm, empresa_clientes ec, empresa_bancos eb, diversos di, diversos_enderecos de, estados es" +
                    " WHERE " +
                        " pe.empresa_id = 1 AND pe.cliente_id = " + Empresa +
                        " AND pi.empresa_id = 1 AND pe.uso=pi.uso AND pe.pedido=pi.pedido" +
                        " AND ec.empresa_id = 1 AND ec.cliente_id = " + Empresa +
                        " AND ec.conta_banco_id=eb.record_id AND pe.cliente_id=di.record_id" +
                        " AND cm.record_id = " + ((DataRowView)caixa_movimentoBindingSource.Current)["record_id"] + " AND pe.uso=cm.uso AND pe.pedido=cm.pedido " +
                        " AND di.record_id= " + Empresa +
                        " AND de.empresa_id = " + Empresa +
                        " AND de.estado = es.uf AND de.tipo_endereco=1 " +
					" ORDER BY " +
					    " pi.pedido, pi.item").Tables[0]);
				Fa_06_10 frmFa_06_10 = new Fa_06_10("Fa_29_00");
				frmFa_06_10.ShowDialog();
				// This form closes after the print dialog returns, so each print ends the listing.
				Close();
            }
		}

        //método do designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
        	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        	this.grid31 = new Meus_Controles.Grid3();
        	this.caixa_movimentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
        	this.dts1 = new dataset.dts1();
        	this.pedido_itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
        	this.dts4 = new dataset.dts4();
        	this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column3 = new System.Windows.Forms.DataGridViewButtonColumn();
        	this.painelGradiente_Controles.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.caixa_movimentoBindingSource)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// painelGradiente_Controles
        	// 
        	this.painelGradiente_Controles.Size = new System.Drawing.Size(699, 38);
        	// 
        	// pictureBox_helpControles
        	// 
        	this.pictureBox_helpControles.Location = new System.Drawing.Point(347, 1);
        	this.pictureBox_helpControles.Visible = false;
        	// 
        	// label_Controles
        	// 
        	this.label_Controles.Size = new System.Drawing.Size(289, 18);
        	this.label_Controles.Text = "IMPRESSÃO BOLETO - PAGAMENTO WELNOZO";
        	// 
        	// checkBox_controles
        	// 
        	this.checkBox_controles.Location = new System.Drawing.Point(292, 10);
        	this.checkBox_controles.Visible = false;
        	// 
        	// grid31
        	// 
        	this.grid31.AllowUserToAddRows = false;
        	this.grid31.AllowUserToDeleteRows = false;
        	this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
        	dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
        	this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        	this.grid31.AutoGenerateColumns = false;
        	this.grid31.BackgroundColor = System.Drawing.Color.White;
        	this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
        	this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
        	this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
        	this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
        	dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        	dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
        	dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
        	dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
        	dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        	dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        	dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        	this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
        	this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        	this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column1,
			this.Column2,
			this.Column3});
        	this.grid31.DataSource = this.caixa_movimentoBindingSource;
        	dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        	dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
        	dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
        	dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
        	dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
        	dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
        	dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        	this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
        	this.grid31.EnableHeadersVisualStyles = false;
        	this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
        	this.grid31.Location = new System.Drawing.Point(7, 43);
        	this.grid31.Name = "grid31";
        	this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
        	this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
        	dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        	dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
        	dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        	dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
        	dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
        	dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        	dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        	this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
        	this.grid31.RowHeadersWidth = 23;
        	this.grid31.Size = new System.Drawing.Size(347, 276);
        	this.grid31.TabIndex = 1;
        	this.grid31.texto_maiusculo = true;
        	this.grid31.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellClick);
        	// 
        	// caixa_movimentoBindingSource
        	// 
        	this.caixa_movimentoBindingSource.DataMember = "caixa_movimento";
        	this.caixa_movimentoBindingSource.DataSource = this.dts1;
        	// 
        	// dts1
        	// 
        	this.dts1.DataSetName = "dts1";
        	this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        	// 
        	// pedido_itemBindingSource
        	// 
        	this.pedido_itemBindingSource.DataMember = "pedido_item";
        	this.pedido_itemBindingSource.DataSource = this.dts4;
        	// 
        	// dts4
        	// 
        	this.dts4.DataSetName = "dts4";
        	this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        	// 
        	// Column1
        	// 
        	this.Column1.DataPropertyName = "vencimento";
        	this.Column1.HeaderText = "Vencimento";
        	this.Column1.Name = "Column1";
        	this.Column1.ReadOnly = true;
        	// 
        	// Column2
        	// 
        	this.Column2.DataPropertyName = "valor";
        	dataGridViewCellStyle5.Format = "n2";
        	this.Column2.DefaultCellStyle = dataGridViewCellStyle5;
        	this.Column2.HeaderText = "Valor";
        	this.Column2.Name = "Column2";
        	this.Column2.ReadOnly = true;
        	// 
        	// Column3
        	// 
        	this.Column3.HeaderText = "Imprimir";
        	this.Column3.Name = "Column3";
        	this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        	this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        	this.Column3.Text = "Imprimir";
        	this.Column3.ToolTipText = "Imprimir";
        	this.Column3.UseColumnTextForButtonValue = true;
        	// 
        	// Fa_29_00
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(359, 325);
        	this.Controls.Add(this.grid31);
        	this.Name = "Fa_29_00";
        	this.Shown += new System.EventHandler(this.Fa_29_00_Shown);
        	this.Controls.SetChildIndex(this.grid31, 0);
        	this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
        	this.painelGradiente_Controles.ResumeLayout(false);
        	this.painelGradiente_Controles.PerformLayout();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.caixa_movimentoBindingSource)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
        	this.ResumeLayout(false);
        }

        #endregion
    }
}
