/*
 * Loads codes from classificacao_fiscal into a one-column DataTable when the form is shown, and a
 * BindingSource shows that table in the grid. Typing in txtNCM moves the grid's current row to the
 * first code that starts with the typed text, and Enter moves focus to the grid. A single click
 * copies the code to the clipboard and loads a web page, and the page-load handler pastes the
 * clipboard as keystrokes. A double click writes the code into Ge_31_00.PRODUTOS and closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Mestre.classes;
using System.Linq;
using System.Drawing.Printing;
using Newtonsoft.Json;
using Meus_Controles;
using Mestre;




namespace padrao
{
    public class Ge_31_40 : Form_pai3
    {
        private DataSet ds;
        private DataTable dtNCM;
        private DataColumn dataColumn1;
        private BindingSource bsNcm;
        public TextBox_global txtNCM;
        private Label label10;
        public GroupBoxCustom groupBoxCustom2;
        public Grid3 gridNCM;
        private DataGridViewTextBoxColumn nCMDataGridViewTextBoxColumn;
        public WebBrowser wb;
        public TextBox_global textBox_global1;
        private IContainer components = null;

        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        comandos_sql ConsultaSQL = new comandos_sql();
        #region[Metodos Importados]
        #endregion

        public Ge_31_40()
        {
            InitializeComponent();

        }



        private void Ge_31_40_Shown(object sender, EventArgs e)
        {
            // Clears before merging so reopening the window does not duplicate codes.
            dtNCM.Rows.Clear();
            // Tables[0] expects the result to hold at least one table; MissingSchemaAction.Add
            // adds any extra result column to dtNCM instead of rejecting it.
            dtNCM.Merge(ConsultaSQL.RetornaDataSet("SELECT codigo as NCM " +
                                                        "FROM classificacao_fiscal WHERE empresa_id  = 1 AND uf = 'SP' AND tipo = 0").Tables[0], true, MissingSchemaAction.Add);

        }

        private void txtNCM_TextChanged(object sender, EventArgs e)
        {
            // Blank text leaves the current position unchanged instead of matching every row.
            if (string.IsNullOrEmpty(txtNCM.Text.Trim()))
            {
                return;
            }

            String filtro;

            // Single quotes are doubled so the typed text stays inside the DataTable filter
            // literal; the trailing % makes this a prefix match, e.g. "8471" matches "84713012".
            filtro = "ncm like '" + txtNCM.Text.Trim().Replace("'", "''") + "%'";




            // foundRow[0] is simply the first match Select returns.
            DataRow[] foundRow = dtNCM.Select(filtro);

            // Find gives the index in the bound list of the first row whose ncm equals the match,
            // so typing 8471 selects the first code beginning with 8471.
            if (foundRow.Length != 0)
            {
                // Highlight the row.  

                bsNcm.Position = this.bsNcm.Find("ncm", foundRow[0]["ncm"]);
            }
        }

        private void txtNCM_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter share one value, so both tests match the same key.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                gridNCM.Focus();
            }
        }

        private void gridNCM_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a header have an index of -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // CurrentRow is used rather than e.RowIndex, relying on the click having already
                // made that row current.
                string NCM = gridNCM.CurrentRow.Cells["nCMDataGridViewTextBoxColumn"].Value.ToString().Trim();
                Clipboard.Clear();
                Clipboard.SetText(NCM);
                // The page opened (appSettings "consulta_ncm", on localhost by default) does not depend
                // on the clicked code; the code reaches it only through the clipboard set above, which
                // the DocumentCompleted handler pastes.
                string url = System.Configuration.ConfigurationManager.AppSettings["consulta_ncm"] ?? "http://localhost/ncm";
                wb.Navigate(url);
            }
        }

        private void gridNCM_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header give a row index of -1 and do nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The assignment goes through the type Ge_31_00, so PRODUTOS must already refer to a
            // form for the code to arrive.
            Ge_31_00.PRODUTOS.txtClassificacaoFiscal.Text = gridNCM.CurrentRow.Cells["nCMDataGridViewTextBoxColumn"].Value.ToString().Trim();
            Close();
        }

        /// <summary>
        /// A page with frames raises this event once per frame, so the paste can happen more than
        /// once.
        /// </summary>
        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Sends Ctrl+V to whatever has keyboard focus once any document finishes loading, so
            // it relies on the clipboard still holding the code copied in the cell click.
            SendKeys.Send("^(v)");


        }

        protected override void Dispose(bool disposing)
        {
            // components holds bsNcm, and the base class disposes the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ds holds dtNCM, bsNcm reads ds through the member dtNCM, and the grid binds to bsNcm
        /// with AutoGenerateColumns off, so it shows only the ncm column that the filter also uses.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ds = new DataSet();
            dtNCM = new DataTable();
            dataColumn1 = new DataColumn();
            bsNcm = new BindingSource(components);
            groupBoxCustom2 = new GroupBoxCustom();
            txtNCM = new TextBox_global();
            label10 = new Label();
            gridNCM = new Grid3();
            nCMDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            wb = new WebBrowser();
            textBox_global1 = new TextBox_global();
            ((ISupportInitialize)pic_info).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)ds).BeginInit();
            ((ISupportInitialize)dtNCM).BeginInit();
            ((ISupportInitialize)bsNcm).BeginInit();
            groupBoxCustom2.SuspendLayout();
            ((ISupportInitialize)gridNCM).BeginInit();
            SuspendLayout();
            // 
            // label_Controles
            // 
            label_Controles.Size = new Size(120, 18);
            label_Controles.TabIndex = 50001;
            label_Controles.Text = "CONSULTAR NCM";
            // 
            // pic_info
            // 
            pic_info.Location = new Point(755, 51);
            // 
            // panel1
            // 
            panel1.Size = new Size(774, 45);
            panel1.TabIndex = 50000;
            // 
            // ds
            // 
            ds.DataSetName = "ds";
            ds.Tables.AddRange(new DataTable[] { dtNCM });
            // 
            // dtNCM
            // 
            dtNCM.Columns.AddRange(new DataColumn[] { dataColumn1 });
            dtNCM.TableName = "dtNCM";
            // 
            // dataColumn1
            // 
            dataColumn1.ColumnName = "ncm";
            // 
            // bsNcm
            // 
            bsNcm.DataMember = "dtNCM";
            bsNcm.DataSource = ds;
            // 
            // groupBoxCustom2
            // 
            groupBoxCustom2.BackgroundColor = Color.White;
            groupBoxCustom2.BackgroundGradientColor = Color.White;
            groupBoxCustom2.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.ForwardDiagonal;
            groupBoxCustom2.BorderColor = Color.DodgerBlue;
            groupBoxCustom2.BorderThickness = 1F;
            groupBoxCustom2.Controls.Add(txtNCM);
            groupBoxCustom2.Controls.Add(label10);
            groupBoxCustom2.CustomGroupBoxColor = Color.White;
            groupBoxCustom2.ForeColor = Color.Navy;
            groupBoxCustom2.GroupImage = null;
            groupBoxCustom2.GroupTitle = "";
            groupBoxCustom2.Location = new Point(15, 51);
            groupBoxCustom2.Name = "groupBoxCustom2";
            groupBoxCustom2.Padding = new Padding(20);
            groupBoxCustom2.PaintGroupBox = false;
            groupBoxCustom2.RoundCorners = 10;
            groupBoxCustom2.ShadowColor = Color.DarkGray;
            groupBoxCustom2.ShadowControl = true;
            groupBoxCustom2.ShadowThickness = 5;
            groupBoxCustom2.Size = new Size(151, 67);
            groupBoxCustom2.TabIndex = 74;
            // 
            // txtNCM
            // 
            txtNCM.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtNCM.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtNCM.BorderStyle = BorderStyle.FixedSingle;
            txtNCM.CharacterCasing = CharacterCasing.Upper;
            txtNCM.Cor_padrao = SystemColors.Window;
            txtNCM.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtNCM.ForeColor = Color.Navy;
            txtNCM.Location = new Point(12, 35);
            txtNCM.MaxLength = 8;
            txtNCM.Name = "txtNCM";
            txtNCM.Size = new Size(125, 21);
            txtNCM.TabIndex = 0;
            txtNCM.Tipo = TextBox_global.TipoValida.Texto;
            txtNCM.TextChanged += new EventHandler(txtNCM_TextChanged);
            txtNCM.KeyDown += new KeyEventHandler(txtNCM_KeyDown);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = Color.Navy;
            label10.Location = new Point(55, 19);
            label10.Name = "label10";
            label10.Size = new Size(34, 13);
            label10.TabIndex = 29;
            label10.Text = "NCM";
            // 
            // gridNCM
            // 
            gridNCM.AllowUserToAddRows = false;
            gridNCM.AllowUserToDeleteRows = false;
            gridNCM.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            gridNCM.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            gridNCM.AutoGenerateColumns = false;
            gridNCM.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridNCM.BackgroundColor = Color.White;
            gridNCM.BorderStyle = BorderStyle.None;
            gridNCM.ColumnHeaderCor_Final = Color.Lavender;
            gridNCM.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            gridNCM.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            gridNCM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            gridNCM.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridNCM.Columns.AddRange(new DataGridViewColumn[] { nCMDataGridViewTextBoxColumn });
            gridNCM.colunas_decimais = null;
            gridNCM.colunas_numerico = null;
            gridNCM.DataSource = bsNcm;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            gridNCM.DefaultCellStyle = dataGridViewCellStyle3;
            gridNCM.EnableHeadersVisualStyles = false;
            gridNCM.GridColor = Color.DodgerBlue;
            gridNCM.Location = new Point(12, 124);
            gridNCM.Max_de_linhas = 14;
            gridNCM.Name = "gridNCM";
            gridNCM.ReadOnly = true;
            gridNCM.RowHeaderCor_Final = Color.DodgerBlue;
            gridNCM.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            gridNCM.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            gridNCM.RowHeadersWidth = 23;
            gridNCM.Size = new Size(154, 318);
            gridNCM.TabIndex = 75;
            gridNCM.texto_maiusculo = true;
            gridNCM.CellClick += new DataGridViewCellEventHandler(gridNCM_CellClick);
            gridNCM.CellDoubleClick += new DataGridViewCellEventHandler(gridNCM_CellDoubleClick);
            // 
            // nCMDataGridViewTextBoxColumn
            // 
            nCMDataGridViewTextBoxColumn.DataPropertyName = "ncm";
            nCMDataGridViewTextBoxColumn.HeaderText = "NCM";
            nCMDataGridViewTextBoxColumn.Name = "nCMDataGridViewTextBoxColumn";
            nCMDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // wb
            // 
            wb.Location = new Point(172, 124);
            wb.MinimumSize = new Size(20, 20);
            wb.Name = "wb";
            wb.ScriptErrorsSuppressed = true;
            wb.Size = new Size(590, 318);
            wb.TabIndex = 76;
            wb.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wb_DocumentCompleted);
            // 
            // textBox_global1
            // 
            textBox_global1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            textBox_global1.AutoCompleteSource = AutoCompleteSource.CustomSource;
            textBox_global1.BorderStyle = BorderStyle.None;
            textBox_global1.CharacterCasing = CharacterCasing.Upper;
            textBox_global1.Cor_padrao = SystemColors.Window;
            textBox_global1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            textBox_global1.ForeColor = Color.Red;
            textBox_global1.Location = new Point(186, 62);
            textBox_global1.MaxLength = 8;
            textBox_global1.Multiline = true;
            textBox_global1.Name = "textBox_global1";
            textBox_global1.ScrollBars = ScrollBars.Vertical;
            textBox_global1.Size = new Size(576, 56);
            textBox_global1.TabIndex = 50001;
            textBox_global1.Text = "ATENÇÃO!\r\n\r\nCASO O NCM NÃO APAREÇA NA CAIXA DA PESQUISA, USE CTRL + V, E CLIQUE EM PESQUISAR PARA MOSTAR A DESCRIÇÃO.\r\n.\r\n";
            textBox_global1.TextAlign = HorizontalAlignment.Center;
            textBox_global1.Tipo = TextBox_global.TipoValida.Texto;
            // 
            // Ge_31_40
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(774, 454);
            Controls.Add(textBox_global1);
            Controls.Add(wb);
            Controls.Add(gridNCM);
            Controls.Add(groupBoxCustom2);
            Name = "Ge_31_40";
            Shown += new EventHandler(Ge_31_40_Shown);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(pic_info, 0);
            Controls.SetChildIndex(groupBoxCustom2, 0);
            Controls.SetChildIndex(gridNCM, 0);
            Controls.SetChildIndex(wb, 0);
            Controls.SetChildIndex(textBox_global1, 0);
            ((ISupportInitialize)pic_info).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)ds).EndInit();
            ((ISupportInitialize)dtNCM).EndInit();
            ((ISupportInitialize)bsNcm).EndInit();
            groupBoxCustom2.ResumeLayout(false);
            groupBoxCustom2.PerformLayout();
            ((ISupportInitialize)gridNCM).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
