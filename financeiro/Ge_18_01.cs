/*
 * Shows the items of one order in a read-only grid, with summary totals. The constructor stores
 * the order number and company id. When the form is first shown, the Shown handler loads the unit
 * lookup table into dts5 and the order's item rows, joined with stock, into dts4. It then sums
 * quantity, weight, discount and net value into four labels. Finally colorir_grid tints rows by
 * product type, so it has to run after the grid is bound.
 */
using dataset;
using Mestre.classes;
using Meus_Controles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

namespace financeiro
{
    public class Ge_18_01 : Form_pai2
    {
        /// <summary>
        /// Both fields are set by the constructor and concatenated into the item query text in the
        /// Shown handler.
        /// </summary>
        int Numero_Pedido = 0;
        private int Empresa;
		
		
        private Label lblNumeroPedido;
        public dataset.dts4 dts4;
        public Meus_Controles.Grid3 grid1;
        public BindingSource pedido_itemBindingSource;
        private dataset.dts5 dts5;
        private System.Windows.Forms.Label lblTotalQuantidade;
        private System.Windows.Forms.Label lblTotalPeso;
        private System.Windows.Forms.Label lblTotalDesconto;
        private Meus_Controles.PainelGradiente painelGradiente1;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.PainelGradiente painelGradiente5;
        private Meus_Controles.PainelGradiente painelGradiente2;
        private System.Windows.Forms.Label label2;
        private Meus_Controles.PainelGradiente painelGradiente3;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.PainelGradiente painelGradiente4;
        private System.Windows.Forms.Label lblTotalPedido;
        private System.Windows.Forms.Label label4;
        private Meus_Controles.PainelGradiente painelGradiente6;
        private Meus_Controles.PainelGradiente painelGradiente7;
        private Meus_Controles.PainelGradiente painelGradiente8;
        private DataGridViewTextBoxColumn item;
        private DataGridViewTextBoxColumn tipo_produto;
        private DataGridViewTextBoxColumn codigo;
        private DataGridViewTextBoxColumn produto;
        private DataGridViewButtonColumn unidade1;
        private DataGridViewComboBoxColumn unidade;
        private DataGridViewTextBoxColumn marca;
        private DataGridViewTextBoxColumn quantidade;
        private DataGridViewTextBoxColumn desconto;
        private DataGridViewTextBoxColumn unitario;
        private DataGridViewTextBoxColumn custo_mercadoria;
        private DataGridViewTextBoxColumn cfo;
        private DataGridViewTextBoxColumn pis;
        private DataGridViewTextBoxColumn cofins;
        private DataGridViewTextBoxColumn imp_vii;
        private DataGridViewTextBoxColumn ipi;
        private DataGridViewTextBoxColumn local;
        private DataGridViewTextBoxColumn total;
        private DataGridViewTextBoxColumn icmsv;
        private DataGridViewTextBoxColumn aliquota;
        private DataGridViewTextBoxColumn observacao;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitializeComponent must run first so the controls and datasets exist; the two values
        /// are not used until the form is shown.
        /// </summary>
        public Ge_18_01(int pedidoNumero,int empresa_id)
        {
            
            InitializeComponent();
            this.Numero_Pedido = pedidoNumero;
            this.Empresa = empresa_id;
        }
        private void Ge_18_01_Shown(object sender, EventArgs e)
        {

            lblNumeroPedido.Text = Numero_Pedido.ToString();

            //UNIDADE
            comandos_sql cs = new comandos_sql();
            // dts5.unidade is the data source of the unidade combo column, which displays and
            // stores the abreviado value. Clearing before the merge leaves only this query's rows.
            DataTable dt_unidade = cs.RetornaDataSet("SELECT * FROM unidade").Tables[0];
            dts5.unidade.Clear();
            dts5.unidade.Merge(dt_unidade);


            //PRODUTOS
            DataTable dt_grupo = cs.RetornaDataSet(" SELECT p.unitario AS total,p.*,e.icmsv,e.aliquota,e.controla_lote  FROM pedido_item p,estoque e " +
                                                   " WHERE p.empresa_id= " + Empresa + " AND p.uso=1 " +
                                                   " AND p.pedido= " + Numero_Pedido + " AND p.estoque_id = e.record_id " +
                                                   " ORDER BY p.item").Tables[0];
            
            // With no matching rows, dts4 is untouched and the labels keep their designer text
            // "0,00"; colorir_grid still runs.
            if (dt_grupo.Rows.Count > 0)
            {
                dts4.pedido_item.Clear();
                dts4.pedido_item.Merge(dt_grupo);
                // Replaces the total value copied from unitario in the query with a computed
                // column, e.g. quantidade 3 and unitario 2.5 give 7.5. Discount is not subtracted
                // here, unlike in total_produto below.
                dts4.pedido_item.Columns["total"].Expression = "(quantidade*unitario)";
                pedido_itemBindingSource.EndEdit();
                grid1.EndEdit();
                double total_produto = 0;
                double total_quatidade = 0;
                double total_peso = 0;
                double total_desconto = 0;

                for (int i = 0; i<dts4.pedido_item.Rows.Count; i++ )
                {
                    if (dts4.pedido_item.Rows[i].RowState.ToString() != "Deleted")
                    {
                        total_quatidade = total_quatidade + Convert.ToDouble(dts4.pedido_item.Rows[i]["quantidade"]);
                        // Net line value: unitario 2.5, quantidade 4 and desconto 1 add 9 to the
                        // total.
                        total_produto = total_produto + Convert.ToDouble(Convert.ToDouble(dts4.pedido_item.Rows[i]["unitario"]) * Convert.ToDouble(dts4.pedido_item.Rows[i]["quantidade"])) - Convert.ToDouble(dts4.pedido_item.Rows[i]["desconto"]);
                        // Weight per unit times quantity: peso 0.2 with quantidade 4 adds 0.8.
                        total_peso=total_peso + Convert.ToDouble(Convert.ToDouble(dts4.pedido_item.Rows[i]["peso"]) * Convert.ToDouble(dts4.pedido_item.Rows[i]["quantidade"]));
                        total_desconto = total_desconto + Convert.ToDouble(dts4.pedido_item.Rows[i]["desconto"]);
                        
                    }
                }
                // Money totals use two decimals and weight uses four; quantity uses the default
                // double format.
                lblTotalPedido.Text = total_produto.ToString("n2");
                lblTotalDesconto.Text = total_desconto.ToString("n2");
                lblTotalPeso.Text = total_peso.ToString("n4");
                lblTotalQuantidade.Text = total_quatidade.ToString();

            }
            // Runs after binding so grid1.Rows reflects the loaded items.
            colorir_grid();
         
        }

        /// <summary>
        /// Having a handler at all stops DataGridView from showing its default error dialog, for
        /// example when a unidade value is missing from the dts5 list.
        /// </summary>
        private void grid1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        

        /// <summary>
        /// Reads the hidden tipo_produto cell of each row: 2 is orange, 3 yellow, 4 green and 7
        /// gainsboro. The values are exclusive, so at most one branch applies, and other types keep
        /// the default or alternating colour.
        /// </summary>
        public void colorir_grid()
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                
                if (Convert.ToInt32(grid1.Rows[i].Cells["tipo_produto"].Value) == 2)
                {
                    DataGridViewRow row = grid1.Rows[i];
                    row.DefaultCellStyle.BackColor = Color.Orange;
                }
                    if (Convert.ToInt32(grid1.Rows[i].Cells["tipo_produto"].Value) == 3)
                    {
                        DataGridViewRow row = grid1.Rows[i];
                        row.DefaultCellStyle.BackColor = Color.Yellow;
                    }
                        if (Convert.ToInt32(grid1.Rows[i].Cells["tipo_produto"].Value) == 4)
                        {
                            DataGridViewRow row = grid1.Rows[i];
                            row.DefaultCellStyle.BackColor = Color.Green;
                        }
                            if (Convert.ToInt32(grid1.Rows[i].Cells["tipo_produto"].Value) == 7)
                            {
                                DataGridViewRow row = grid1.Rows[i];
                                row.DefaultCellStyle.BackColor = Color.Gainsboro;
                            }
                        }
        }

        /// <summary>
        /// components owns the binding source and the gradient panels, which were created with it
        /// as their container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds grid1 with 21 read-only columns bound by DataPropertyName to dts4.pedido_item
        /// through pedido_itemBindingSource. It places the four total panels, each with a navy
        /// header panel at the same position, and wires the Shown and DataError handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_18_01));
            this.dts4 = new dataset.dts4();
            this.grid1 = new Meus_Controles.Grid3();
            this.item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidade1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.unidade = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dts5 = new dataset.dts5();
            this.marca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custo_mercadoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cofins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imp_vii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icmsv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aliquota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pedido_itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblNumeroPedido = new System.Windows.Forms.Label();
            this.lblTotalQuantidade = new System.Windows.Forms.Label();
            this.lblTotalPeso = new System.Windows.Forms.Label();
            this.lblTotalDesconto = new System.Windows.Forms.Label();
            this.painelGradiente1 = new Meus_Controles.PainelGradiente(this.components);
            this.painelGradiente5 = new Meus_Controles.PainelGradiente(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.painelGradiente2 = new Meus_Controles.PainelGradiente(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.painelGradiente3 = new Meus_Controles.PainelGradiente(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.painelGradiente4 = new Meus_Controles.PainelGradiente(this.components);
            this.lblTotalPedido = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.painelGradiente6 = new Meus_Controles.PainelGradiente(this.components);
            this.painelGradiente7 = new Meus_Controles.PainelGradiente(this.components);
            this.painelGradiente8 = new Meus_Controles.PainelGradiente(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).BeginInit();
            this.painelGradiente1.SuspendLayout();
            this.painelGradiente5.SuspendLayout();
            this.painelGradiente2.SuspendLayout();
            this.painelGradiente3.SuspendLayout();
            this.painelGradiente4.SuspendLayout();
            this.painelGradiente6.SuspendLayout();
            this.painelGradiente7.SuspendLayout();
            this.painelGradiente8.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Controls.Add(this.lblNumeroPedido);
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(1028, 31);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.lblNumeroPedido, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label_Controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.checkBox_controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.pictureBox_helpControles, 0);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(845, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(404, 8);
            this.label_Controles.Size = new System.Drawing.Size(125, 18);
            this.label_Controles.Text = "ITENS DO PEDIDO ";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(790, 10);
            this.checkBox_controles.Visible = false;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.EnforceConstraints = false;
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoGenerateColumns = false;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid1.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid1.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item,
            this.tipo_produto,
            this.codigo,
            this.produto,
            this.unidade1,
            this.unidade,
            this.marca,
            this.quantidade,
            this.desconto,
            this.unitario,
            this.custo_mercadoria,
            this.cfo,
            this.pis,
            this.cofins,
            this.imp_vii,
            this.ipi,
            this.local,
            this.total,
            this.icmsv,
            this.aliquota,
            this.observacao});
            this.grid1.DataSource = this.pedido_itemBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid1.Location = new System.Drawing.Point(15, 40);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid1.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersWidth = 23;
            this.grid1.Size = new System.Drawing.Size(1001, 231);
            this.grid1.TabIndex = 223;
            this.grid1.texto_maiusculo = true;
            this.grid1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid1_DataError);
            // 
            // item
            // 
            this.item.DataPropertyName = "item";
            this.item.HeaderText = "Itens";
            this.item.Name = "item";
            this.item.ReadOnly = true;
            this.item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item.Width = 35;
            // 
            // tipo_produto
            // 
            this.tipo_produto.DataPropertyName = "tipo_produto";
            this.tipo_produto.HeaderText = "tipo_produto";
            this.tipo_produto.Name = "tipo_produto";
            this.tipo_produto.ReadOnly = true;
            this.tipo_produto.Visible = false;
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.HeaderText = "Código";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            this.codigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.codigo.Width = 120;
            // 
            // produto
            // 
            this.produto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.produto.DataPropertyName = "produto";
            this.produto.HeaderText = "Produto";
            this.produto.MaxInputLength = 1024;
            this.produto.Name = "produto";
            this.produto.ReadOnly = true;
            this.produto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.produto.Width = 300;
            // 
            // unidade1
            // 
            this.unidade1.DataPropertyName = "unidade";
            this.unidade1.HeaderText = "Unid";
            this.unidade1.Name = "unidade1";
            this.unidade1.ReadOnly = true;
            this.unidade1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unidade1.Visible = false;
            // 
            // unidade
            // 
            this.unidade.DataPropertyName = "unidade";
            this.unidade.DataSource = this.dts5;
            this.unidade.DisplayMember = "unidade.abreviado";
            this.unidade.HeaderText = "Unid";
            this.unidade.Name = "unidade";
            this.unidade.ReadOnly = true;
            this.unidade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.unidade.ValueMember = "unidade.abreviado";
            // 
            // dts5
            // 
            this.dts5.DataSetName = "dts5";
            this.dts5.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // marca
            // 
            this.marca.DataPropertyName = "marca";
            this.marca.HeaderText = "Marca";
            this.marca.Name = "marca";
            this.marca.ReadOnly = true;
            this.marca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // quantidade
            // 
            this.quantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle5.Format = "N2";
            this.quantidade.DefaultCellStyle = dataGridViewCellStyle5;
            this.quantidade.HeaderText = "Quantidade";
            this.quantidade.Name = "quantidade";
            this.quantidade.ReadOnly = true;
            this.quantidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.quantidade.Width = 80;
            // 
            // desconto
            // 
            this.desconto.DataPropertyName = "desconto";
            this.desconto.HeaderText = "Desconto";
            this.desconto.Name = "desconto";
            this.desconto.ReadOnly = true;
            // 
            // unitario
            // 
            this.unitario.DataPropertyName = "unitario";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N4";
            this.unitario.DefaultCellStyle = dataGridViewCellStyle6;
            this.unitario.HeaderText = "Unitário";
            this.unitario.Name = "unitario";
            this.unitario.ReadOnly = true;
            this.unitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.unitario.Width = 75;
            // 
            // custo_mercadoria
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.custo_mercadoria.DefaultCellStyle = dataGridViewCellStyle7;
            this.custo_mercadoria.HeaderText = "Custo";
            this.custo_mercadoria.Name = "custo_mercadoria";
            this.custo_mercadoria.ReadOnly = true;
            this.custo_mercadoria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.custo_mercadoria.Visible = false;
            this.custo_mercadoria.Width = 90;
            // 
            // cfo
            // 
            this.cfo.DataPropertyName = "cfo";
            this.cfo.HeaderText = "Cfo";
            this.cfo.MaxInputLength = 4;
            this.cfo.Name = "cfo";
            this.cfo.ReadOnly = true;
            // 
            // pis
            // 
            this.pis.DataPropertyName = "pis";
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.pis.DefaultCellStyle = dataGridViewCellStyle8;
            this.pis.HeaderText = "PIS";
            this.pis.Name = "pis";
            this.pis.ReadOnly = true;
            this.pis.Visible = false;
            // 
            // cofins
            // 
            this.cofins.DataPropertyName = "cofins";
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.cofins.DefaultCellStyle = dataGridViewCellStyle9;
            this.cofins.HeaderText = "COFINS";
            this.cofins.Name = "cofins";
            this.cofins.ReadOnly = true;
            this.cofins.Visible = false;
            // 
            // imp_vii
            // 
            this.imp_vii.DataPropertyName = "imp_vii";
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.imp_vii.DefaultCellStyle = dataGridViewCellStyle10;
            this.imp_vii.HeaderText = "Imp. Import.(II)";
            this.imp_vii.Name = "imp_vii";
            this.imp_vii.ReadOnly = true;
            this.imp_vii.Visible = false;
            // 
            // ipi
            // 
            this.ipi.DataPropertyName = "ipi";
            dataGridViewCellStyle11.Format = "N2";
            this.ipi.DefaultCellStyle = dataGridViewCellStyle11;
            this.ipi.HeaderText = "IPI";
            this.ipi.Name = "ipi";
            this.ipi.ReadOnly = true;
            this.ipi.Visible = false;
            // 
            // local
            // 
            this.local.DataPropertyName = "local";
            this.local.HeaderText = "localizacao";
            this.local.Name = "local";
            this.local.ReadOnly = true;
            // 
            // total
            // 
            this.total.DataPropertyName = "total";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N4";
            dataGridViewCellStyle12.NullValue = null;
            this.total.DefaultCellStyle = dataGridViewCellStyle12;
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // icmsv
            // 
            this.icmsv.DataPropertyName = "icmsv";
            this.icmsv.HeaderText = "Aliquota";
            this.icmsv.Name = "icmsv";
            this.icmsv.ReadOnly = true;
            this.icmsv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.icmsv.Visible = false;
            // 
            // aliquota
            // 
            this.aliquota.DataPropertyName = "aliquota";
            this.aliquota.HeaderText = "Tipo_Aliquota";
            this.aliquota.Name = "aliquota";
            this.aliquota.ReadOnly = true;
            this.aliquota.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.aliquota.Visible = false;
            // 
            // observacao
            // 
            this.observacao.DataPropertyName = "observacao";
            this.observacao.HeaderText = "Observação";
            this.observacao.MaxInputLength = 500;
            this.observacao.Name = "observacao";
            this.observacao.ReadOnly = true;
            // 
            // pedido_itemBindingSource
            // 
            this.pedido_itemBindingSource.DataMember = "pedido_item";
            this.pedido_itemBindingSource.DataSource = this.dts4;
            // 
            // lblNumeroPedido
            // 
            this.lblNumeroPedido.AutoSize = true;
            this.lblNumeroPedido.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroPedido.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroPedido.ForeColor = System.Drawing.Color.Maroon;
            this.lblNumeroPedido.Location = new System.Drawing.Point(535, 8);
            this.lblNumeroPedido.Name = "lblNumeroPedido";
            this.lblNumeroPedido.Size = new System.Drawing.Size(74, 18);
            this.lblNumeroPedido.TabIndex = 3;
            this.lblNumeroPedido.Text = "PEDIDO";
            // 
            // lblTotalQuantidade
            // 
            this.lblTotalQuantidade.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalQuantidade.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalQuantidade.ForeColor = System.Drawing.Color.Maroon;
            this.lblTotalQuantidade.Location = new System.Drawing.Point(3, 36);
            this.lblTotalQuantidade.Name = "lblTotalQuantidade";
            this.lblTotalQuantidade.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTotalQuantidade.Size = new System.Drawing.Size(149, 18);
            this.lblTotalQuantidade.TabIndex = 225;
            this.lblTotalQuantidade.Text = "0,00";
            // 
            // lblTotalPeso
            // 
            this.lblTotalPeso.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPeso.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPeso.ForeColor = System.Drawing.Color.Maroon;
            this.lblTotalPeso.Location = new System.Drawing.Point(3, 36);
            this.lblTotalPeso.Name = "lblTotalPeso";
            this.lblTotalPeso.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTotalPeso.Size = new System.Drawing.Size(149, 18);
            this.lblTotalPeso.TabIndex = 226;
            this.lblTotalPeso.Text = "0,00";
            // 
            // lblTotalDesconto
            // 
            this.lblTotalDesconto.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalDesconto.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDesconto.ForeColor = System.Drawing.Color.Maroon;
            this.lblTotalDesconto.Location = new System.Drawing.Point(3, 36);
            this.lblTotalDesconto.Name = "lblTotalDesconto";
            this.lblTotalDesconto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTotalDesconto.Size = new System.Drawing.Size(149, 18);
            this.lblTotalDesconto.TabIndex = 227;
            this.lblTotalDesconto.Text = "0,00";
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
            this.painelGradiente1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente1.Controls.Add(this.painelGradiente5);
            this.painelGradiente1.Controls.Add(this.lblTotalPeso);
            this.painelGradiente1.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente1.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.painelGradiente1.Location = new System.Drawing.Point(378, 277);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(155, 60);
            this.painelGradiente1.TabIndex = 228;
            // 
            // painelGradiente5
            // 
            this.painelGradiente5.BackColor = System.Drawing.Color.Navy;
            this.painelGradiente5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente5.BackgroundImage")));
            this.painelGradiente5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente5.Controls.Add(this.label1);
            this.painelGradiente5.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente5.CorInicio = System.Drawing.Color.Transparent;
            this.painelGradiente5.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente5.Name = "painelGradiente5";
            this.painelGradiente5.Size = new System.Drawing.Size(155, 22);
            this.painelGradiente5.TabIndex = 231;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(31, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "PESO TOTAL";
            // 
            // painelGradiente2
            // 
            this.painelGradiente2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente2.BackgroundImage")));
            this.painelGradiente2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente2.Controls.Add(this.lblTotalQuantidade);
            this.painelGradiente2.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente2.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.painelGradiente2.Location = new System.Drawing.Point(539, 277);
            this.painelGradiente2.Name = "painelGradiente2";
            this.painelGradiente2.Size = new System.Drawing.Size(155, 60);
            this.painelGradiente2.TabIndex = 229;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(6, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(146, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "QUANTIDADE TOTAL";
            // 
            // painelGradiente3
            // 
            this.painelGradiente3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente3.BackgroundImage")));
            this.painelGradiente3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente3.Controls.Add(this.lblTotalDesconto);
            this.painelGradiente3.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente3.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.painelGradiente3.Location = new System.Drawing.Point(700, 277);
            this.painelGradiente3.Name = "painelGradiente3";
            this.painelGradiente3.Size = new System.Drawing.Size(155, 60);
            this.painelGradiente3.TabIndex = 229;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(7, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 14);
            this.label3.TabIndex = 226;
            this.label3.Text = "DESCONTO TOTAL";
            // 
            // painelGradiente4
            // 
            this.painelGradiente4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente4.BackgroundImage")));
            this.painelGradiente4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente4.Controls.Add(this.lblTotalPedido);
            this.painelGradiente4.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente4.CorInicio = System.Drawing.Color.LightSkyBlue;
            this.painelGradiente4.Location = new System.Drawing.Point(861, 277);
            this.painelGradiente4.Name = "painelGradiente4";
            this.painelGradiente4.Size = new System.Drawing.Size(155, 60);
            this.painelGradiente4.TabIndex = 230;
            // 
            // lblTotalPedido
            // 
            this.lblTotalPedido.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPedido.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPedido.ForeColor = System.Drawing.Color.Maroon;
            this.lblTotalPedido.Location = new System.Drawing.Point(3, 36);
            this.lblTotalPedido.Name = "lblTotalPedido";
            this.lblTotalPedido.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTotalPedido.Size = new System.Drawing.Size(145, 18);
            this.lblTotalPedido.TabIndex = 227;
            this.lblTotalPedido.Text = "0,00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(13, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 14);
            this.label4.TabIndex = 226;
            this.label4.Text = "TOTAL PRODUTOS";
            // 
            // painelGradiente6
            // 
            this.painelGradiente6.BackColor = System.Drawing.Color.Navy;
            this.painelGradiente6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente6.BackgroundImage")));
            this.painelGradiente6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente6.Controls.Add(this.label2);
            this.painelGradiente6.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente6.CorInicio = System.Drawing.Color.Transparent;
            this.painelGradiente6.Location = new System.Drawing.Point(539, 277);
            this.painelGradiente6.Name = "painelGradiente6";
            this.painelGradiente6.Size = new System.Drawing.Size(155, 22);
            this.painelGradiente6.TabIndex = 232;
            // 
            // painelGradiente7
            // 
            this.painelGradiente7.BackColor = System.Drawing.Color.Navy;
            this.painelGradiente7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente7.BackgroundImage")));
            this.painelGradiente7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente7.Controls.Add(this.label3);
            this.painelGradiente7.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente7.CorInicio = System.Drawing.Color.Transparent;
            this.painelGradiente7.Location = new System.Drawing.Point(700, 277);
            this.painelGradiente7.Name = "painelGradiente7";
            this.painelGradiente7.Size = new System.Drawing.Size(155, 22);
            this.painelGradiente7.TabIndex = 232;
            // 
            // painelGradiente8
            // 
            this.painelGradiente8.BackColor = System.Drawing.Color.Navy;
            this.painelGradiente8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente8.BackgroundImage")));
            this.painelGradiente8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente8.Controls.Add(this.label4);
            this.painelGradiente8.CorFim = System.Drawing.Color.Empty;
            this.painelGradiente8.CorInicio = System.Drawing.Color.Transparent;
            this.painelGradiente8.Location = new System.Drawing.Point(861, 277);
            this.painelGradiente8.Name = "painelGradiente8";
            this.painelGradiente8.Size = new System.Drawing.Size(155, 22);
            this.painelGradiente8.TabIndex = 232;
            // 
            // Ge_18_01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 340);
            this.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.Controls.Add(this.painelGradiente8);
            this.Controls.Add(this.painelGradiente7);
            this.Controls.Add(this.painelGradiente6);
            this.Controls.Add(this.painelGradiente4);
            this.Controls.Add(this.painelGradiente3);
            this.Controls.Add(this.painelGradiente2);
            this.Controls.Add(this.painelGradiente1);
            this.Controls.Add(this.grid1);
            this.Name = "Ge_18_01";
            this.Shown += new System.EventHandler(this.Ge_18_01_Shown);
            this.Controls.SetChildIndex(this.grid1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.painelGradiente1, 0);
            this.Controls.SetChildIndex(this.painelGradiente2, 0);
            this.Controls.SetChildIndex(this.painelGradiente3, 0);
            this.Controls.SetChildIndex(this.painelGradiente4, 0);
            this.Controls.SetChildIndex(this.painelGradiente6, 0);
            this.Controls.SetChildIndex(this.painelGradiente7, 0);
            this.Controls.SetChildIndex(this.painelGradiente8, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).EndInit();
            this.painelGradiente1.ResumeLayout(false);
            this.painelGradiente5.ResumeLayout(false);
            this.painelGradiente5.PerformLayout();
            this.painelGradiente2.ResumeLayout(false);
            this.painelGradiente3.ResumeLayout(false);
            this.painelGradiente4.ResumeLayout(false);
            this.painelGradiente6.ResumeLayout(false);
            this.painelGradiente6.PerformLayout();
            this.painelGradiente7.ResumeLayout(false);
            this.painelGradiente7.PerformLayout();
            this.painelGradiente8.ResumeLayout(false);
            this.painelGradiente8.PerformLayout();
            this.ResumeLayout(false);

        }
    }

}
