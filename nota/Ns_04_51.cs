/*
 * Shows a read-only grid of services and values under the header "SERVIÇOS PRESTADOS". Rows placed
 * in the form's data set appear in the grid, with values shown to two decimals.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using Meus_Controles;

namespace nota
{
    public class Ns_04_51 : Form_pai3
    {
        public Grid3 gridServAtividade;
        BindingSource bs;
        DataTable dtNotas;
        DataColumn dataColumn1;
        DataColumn dataColumn3;
        /// <summary>
        /// Callers fill this set's "dtNotas" table through this public field, and the grid shows
        /// those rows.
        /// </summary>
        public DataSet ds;
        private DataGridViewTextBoxColumn servicoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private IContainer components = null;

        public Ns_04_51()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Automatic column generation is off, so the grid shows only the two columns bound to
        /// "servico" and "valor".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.gridServAtividade = new Grid3();
            this.ds = new DataSet();
            this.dtNotas = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.bs = new BindingSource(this.components);
            this.servicoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.gridServAtividade)).BeginInit();
            ((ISupportInitialize)(this.ds)).BeginInit();
            ((ISupportInitialize)(this.dtNotas)).BeginInit();
            ((ISupportInitialize)(this.bs)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new Size(153, 18);
            this.label_Controles.Text = "SERVIÇOS PRESTADOS";
            // 
            // panel1
            // 
            this.panel1.Size = new Size(587, 45);
            // 
            // gridServAtividade
            // 
            this.gridServAtividade.AllowUserToAddRows = false;
            this.gridServAtividade.AllowUserToDeleteRows = false;
            this.gridServAtividade.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            this.gridServAtividade.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridServAtividade.AutoGenerateColumns = false;
            this.gridServAtividade.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridServAtividade.BackgroundColor = Color.Gainsboro;
            this.gridServAtividade.BorderStyle = BorderStyle.None;
            this.gridServAtividade.ColumnHeaderCor_Final = Color.Lavender;
            this.gridServAtividade.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridServAtividade.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.gridServAtividade.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridServAtividade.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridServAtividade.Columns.AddRange(new DataGridViewColumn[] {
            this.servicoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn});
            this.gridServAtividade.colunas_decimais = null;
            this.gridServAtividade.colunas_numerico = null;
            this.gridServAtividade.DataSource = this.bs;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.DodgerBlue;
            dataGridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.gridServAtividade.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridServAtividade.EnableHeadersVisualStyles = false;
            this.gridServAtividade.GridColor = Color.DodgerBlue;
            this.gridServAtividade.Location = new Point(12, 51);
            this.gridServAtividade.Name = "gridServAtividade";
            this.gridServAtividade.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridServAtividade.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.gridServAtividade.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridServAtividade.RowHeadersWidth = 23;
            this.gridServAtividade.Size = new Size(562, 149);
            this.gridServAtividade.TabIndex = 359;
            this.gridServAtividade.texto_maiusculo = true;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new DataTable[] {
            this.dtNotas});
            // 
            // dtNotas
            // 
            this.dtNotas.Columns.AddRange(new DataColumn[] {
            this.dataColumn1,
            this.dataColumn3});
            this.dtNotas.TableName = "dtNotas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "servico";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "valor";
            this.dataColumn3.DataType = typeof(double);
            // 
            // bs
            // 
            this.bs.DataMember = "dtNotas";
            this.bs.DataSource = this.ds;
            // 
            // servicoDataGridViewTextBoxColumn
            // 
            this.servicoDataGridViewTextBoxColumn.DataPropertyName = "servico";
            this.servicoDataGridViewTextBoxColumn.FillWeight = 200F;
            this.servicoDataGridViewTextBoxColumn.HeaderText = "Serviço";
            this.servicoDataGridViewTextBoxColumn.Name = "servicoDataGridViewTextBoxColumn";
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.valorDataGridViewTextBoxColumn.FillWeight = 152.2843F;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            // 
            // Ns_04_51
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(587, 213);
            this.Controls.Add(this.gridServAtividade);
            this.Name = "Nt_04_51";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.gridServAtividade, 0);
            ((ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.gridServAtividade)).EndInit();
            ((ISupportInitialize)(this.ds)).EndInit();
            ((ISupportInitialize)(this.dtNotas)).EndInit();
            ((ISupportInitialize)(this.bs)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
