/*
 * A WinForms search screen for sales invoices. Four radio buttons pick one search mode: date
 * range, invoice number, client or access key. Clicking one enables only its input field. The
 * search button validates that field and builds one SQL query limited to the configured company.
 * It loads the rows into dtNotas, which the grid shows through bsNotas. Client mode depends on
 * txtCgcCic.Tag, which is set by the lookup dialog or by typing a tax id. A double-click hands the
 * chosen number to Nt_07_00.nt_07_00 and closes this form.
 */
namespace nota
{
    using Meus_Controles;
    using Mestre;
    using Mestre.classes;
    using Mestre.Properties;
    using padrao;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class Nt_07_10 : Form_pai3
    {
        private IContainer components = null;
        private BotaoGrad2 btnFiltrar;
        public BotaoGrad2 btnLocCliente;
        /// <summary>
        /// One query helper serves both the invoice search and the tax-id lookup; in each case only
        /// the first table of the returned DataSet is used.
        /// </summary>
        private comandos_sql ConsultaSQl = new comandos_sql();
        private GroupBoxCustom gpFiltro;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private System.Data.DataSet dsNotas;
        /// <summary>
        /// Its columns are nota (int), emissao (DateTime) and cliente, and the search query aliases
        /// its output to these names so the merge fills the existing columns.
        /// </summary>
        private System.Data.DataTable dtNotas;
        private System.Windows.Forms.BindingSource bsNotas;
        /// <summary>
        /// Read once, when the form is built, from the application settings; every search adds
        /// n.empresa_id equal to this value.
        /// </summary>
        public int Empresa = Settings.Default.SettingEmpresa;
        /// <summary>
        /// After ShowDialog its drRetorno is read, and the columns used are record_id, cgc_cic and
        /// nome.
        /// </summary>
        private Ge_63_00 ge_63_00;
        private GroupBoxCustom groupBoxCustom1;
        public Grid3 gridItensNota;
        private System.Windows.Forms.DataGridViewTextBoxColumn notaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emissaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clienteDataGridViewTextBoxColumn;
        private System.Windows.Forms.RadioButton rbPeriodo;
        private System.Windows.Forms.RadioButton rbChave;
        private System.Windows.Forms.RadioButton rbCliente;
        private System.Windows.Forms.RadioButton rbNotas;
        private DateTimePicker dtFim;
        private DateTimePicker dtInicio;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label_;
        private System.Windows.Forms.Label lblPeriodo;
        public TextBox_global txtCgcCic;
        public TextBox_global txtChaveNota;
        public TextBox_global txtCliente;
        public TextBox_global txtNota;
        
        public Nt_07_10()
        {
            // InitializeComponent must run first, since it creates txtCgcCic before its Tag is set
            // below.
            this.InitializeComponent();
            this.ge_63_00 = new Ge_63_00(this.Name);
            // A Tag of 0 means no client has been chosen yet.
            this.txtCgcCic.Tag = 0;
        }

        /// <summary>
        /// Handles the search button: it picks the condition for the checked mode, joins it onto
        /// the fixed query and loads the result into the table the grid shows.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows are cleared before validation, so a rejected search leaves the grid empty
                // rather than showing the previous results.
                this.dtNotas.Rows.Clear();
                string filtro = "";
                string sQL = "";
                if (this.rbPeriodo.Checked)
                {
                    // Only the date parts are compared, so the time of day on either picker never
                    // triggers this error.
                    if (this.dtFim.Value.Date < this.dtInicio.Value.Date)
                    {
                        throw new Exception("Não é possível pesquisar com a data de fim menor que a data de início!");
                    }
                    // The end date is pushed to its last second so the inclusive BETWEEN covers
                    // the whole final day: an end of 10/03 becomes 10/03 23:59:59, and a one-day
                    // range from 10/03 to 10/03 still matches invoices issued that afternoon.
                    filtro = " AND n.data_emissao between '" + this.dtInicio.Value.Date.ToString() + "' AND '" + this.dtFim.Value.Date.AddDays(1.0).AddSeconds(-1.0).ToString() + "'";
                }
                else if (this.rbNotas.Checked)
                {
                    long numeroNota;
                    // Empty or non-numeric input is rejected before any query is built; the box
                    // allows at most 10 characters.
                    if (string.IsNullOrEmpty(this.txtNota.Text.Trim()) || !long.TryParse(this.txtNota.Text.Trim(), out numeroNota))
                    {
                        throw new Exception("Digite o número da nota!");
                    }
                    // The parsed number, not the raw text, goes into the query: an input of
                    // "00123" becomes " AND n.nota = 123".
                    filtro = " AND n.nota = " + numeroNota.ToString();
                }
                else if (this.rbCliente.Checked)
                {
                    // Tag holds the int 0 from the constructor, the string "0" after a mode
                    // switch, or a record_id from a lookup, so it is compared through ToString to
                    // treat both "no client" forms alike.
                    if (this.txtCgcCic.Tag.ToString() == "0")
                    {
                        throw new Exception("Escolha um cliente!");
                    }
                    // Whether the Tag holds an object from the lookup row or a string from
                    // validation, ToString yields the same digits for the query.
                    filtro = " AND n.cliente_id =" + this.txtCgcCic.Tag.ToString();
                }
                else if (this.rbChave.Checked)
                {
                    // 0x2c is 44, the same length the text box allows, so only complete keys are
                    // searched.
                    if (this.txtChaveNota.Text.Trim().Length != 0x2c)
                    {
                        throw new Exception("A chave de acesso deve ter 44 caracteres!");
                    }
                    // Any quote in the key is doubled so it stays inside the SQL string literal.
                    filtro = " AND n.nfe_chave_acesso = '" + this.txtChaveNota.Text.Trim().Replace("'", "''") + "'";
                }
                // Every search mode shares these base filters and the current company, and the
                // chosen mode's condition is appended at the end; only one mode's condition is
                // ever added.
                sQL = "SELECT n.nota, n.data_emissao as emissao, d.nome as cliente  FROM nota n, diversos d  WHERE n.cliente_id = d.record_id AND n.uso = 6 AND n.modelo_nota = 9 AND n.empresa_id = " + this.Empresa.ToString() + filtro;
                // The grid binds to dtNotas through bsNotas, so results are merged into that table
                // instead of replacing it; the rows were cleared first, so each search shows only
                // its own results.
                this.dtNotas.Merge(this.ConsultaSQl.RetornaDataSet(sQL).Tables[0], true, MissingSchemaAction.Add);
            }
            catch (Exception exception)
            {
                // Validation failures and query errors alike end here and are shown to the user;
                // nothing is rethrown.
                MessageBox.Show(exception.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// A new Ge_63_00 is built on each click, and Tipo_Consulta is set before ShowDialog.
        /// ShowDialog blocks until the dialog closes, so drRetorno is only read once the user has
        /// finished.
        /// </summary>
        private void btnLocCliente_Click(object sender, EventArgs e)
        {
            this.ge_63_00 = new Ge_63_00(this.Name);
            this.ge_63_00.Tipo_Consulta = 1;
            this.ge_63_00.ShowDialog();
            // When the lookup returns no row, the client chosen earlier stays in place.
            if (this.ge_63_00.drRetorno != null)
            {
                // The Tag takes the row value as it is, not a string; btnFiltrar_Click reads it
                // through ToString.
                this.txtCgcCic.Tag = this.ge_63_00.drRetorno["record_id"];
                this.txtCgcCic.Text = this.ge_63_00.drRetorno["cgc_cic"].ToString();
                this.txtCliente.Text = this.ge_63_00.drRetorno["nome"].ToString();
            }
        }

        /// <summary>
        /// The invoice number is taken from the grid's current row by column name, not from
        /// e.RowIndex.
        /// </summary>
        private void gridItensNota_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report an index of -1 and carry no invoice, so they are ignored.
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0))
            {
                // The chosen number is written into the main invoice screen, then an Enter key
                // press is simulated there so that screen loads the invoice as if typed; this
                // screen closes afterwards.
                Nt_07_00.nt_07_00.txtNota.Text = this.gridItensNota.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString();
                Nt_07_00.nt_07_00.txtNota_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                base.Close();
            }
        }

        /// <summary>
        /// Designer layout. rbPeriodo starts checked, so the date range is the first mode. The
        /// number, key and tax-id boxes and the lookup button start disabled. All four radio
        /// buttons share rbNotas_Click and rbTodos_CheckedChanged. The grid has AutoGenerateColumns
        /// off, and its three columns bind by DataPropertyName to the dtNotas columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nt_07_10));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtChaveNota = new Meus_Controles.TextBox_global();
            this.txtNota = new Meus_Controles.TextBox_global();
            this.label1 = new System.Windows.Forms.Label();
            this.label_ = new System.Windows.Forms.Label();
            this.dsNotas = new System.Data.DataSet();
            this.dtNotas = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.bsNotas = new System.Windows.Forms.BindingSource(this.components);
            this.btnLocCliente = new Meus_Controles.BotaoGrad2(this.components);
            this.txtCgcCic = new Meus_Controles.TextBox_global();
            this.txtCliente = new Meus_Controles.TextBox_global();
            this.label21 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gridItensNota = new Meus_Controles.Grid3();
            this.notaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emissaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clienteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnFiltrar = new Meus_Controles.BotaoGrad2(this.components);
            this.gpFiltro = new Meus_Controles.GroupBoxCustom();
            this.rbPeriodo = new System.Windows.Forms.RadioButton();
            this.rbChave = new System.Windows.Forms.RadioButton();
            this.rbCliente = new System.Windows.Forms.RadioButton();
            this.rbNotas = new System.Windows.Forms.RadioButton();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItensNota)).BeginInit();
            this.gpFiltro.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(113, 18);
            this.label_Controles.Text = "PESQUISA NOTA";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(5, 154);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(648, 45);
            // 
            // txtChaveNota
            // 
            this.txtChaveNota.BackColor = System.Drawing.Color.White;
            this.txtChaveNota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChaveNota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChaveNota.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtChaveNota.Enabled = false;
            this.txtChaveNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtChaveNota.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtChaveNota.Location = new System.Drawing.Point(187, 167);
            this.txtChaveNota.MaxLength = 44;
            this.txtChaveNota.Name = "txtChaveNota";
            this.txtChaveNota.Size = new System.Drawing.Size(446, 21);
            this.txtChaveNota.TabIndex = 4023;
            this.txtChaveNota.Tipo = Meus_Controles.TextBox_global.TipoValida.TODOS;
            // 
            // txtNota
            // 
            this.txtNota.BackColor = System.Drawing.Color.White;
            this.txtNota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNota.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNota.Enabled = false;
            this.txtNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtNota.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtNota.Location = new System.Drawing.Point(51, 167);
            this.txtNota.MaxLength = 10;
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(130, 21);
            this.txtNota.TabIndex = 4021;
            this.txtNota.Tipo = Meus_Controles.TextBox_global.TipoValida.TODOS;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(184, 151);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 4022;
            this.label1.Text = "Chave de Acesso";
            // 
            // label_
            // 
            this.label_.AutoSize = true;
            this.label_.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_.Location = new System.Drawing.Point(48, 151);
            this.label_.Name = "label_";
            this.label_.Size = new System.Drawing.Size(101, 13);
            this.label_.TabIndex = 4020;
            this.label_.Text = "Nota de Venda";
            // 
            // dsNotas
            // 
            this.dsNotas.DataSetName = "dsNotas";
            this.dsNotas.Tables.AddRange(new System.Data.DataTable[] { this.dtNotas });
            // 
            // dtNotas
            // 
            this.dtNotas.Columns.AddRange(new System.Data.DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3 });
            this.dtNotas.TableName = "dtNotas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "nota";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "emissao";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "cliente";
            // 
            // bsNotas
            // 
            this.bsNotas.DataMember = "dtNotas";
            this.bsNotas.DataSource = this.dsNotas;
            // 
            // btnLocCliente
            // 
            this.btnLocCliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnLocCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocCliente.BackgroundImage")));
            this.btnLocCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocCliente.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocCliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocCliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocCliente.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnLocCliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocCliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocCliente.Degrade = false;
            this.btnLocCliente.Enabled = false;
            this.btnLocCliente.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLocCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocCliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnLocCliente.ForeColor = System.Drawing.Color.White;
            this.btnLocCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnLocCliente.Image")));
            this.btnLocCliente.Location = new System.Drawing.Point(18, 219);
            this.btnLocCliente.Name = "btnLocCliente";
            this.btnLocCliente.Size = new System.Drawing.Size(27, 21);
            this.btnLocCliente.TabIndex = 4028;
            this.btnLocCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLocCliente.UseVisualStyleBackColor = false;
            this.btnLocCliente.Click += new System.EventHandler(this.btnLocCliente_Click);
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BackColor = System.Drawing.Color.White;
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCgcCic.Enabled = false;
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtCgcCic.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCgcCic.Location = new System.Drawing.Point(51, 219);
            this.txtCgcCic.MaxLength = 14;
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Size = new System.Drawing.Size(130, 21);
            this.txtCgcCic.TabIndex = 4024;
            this.txtCgcCic.Validating += new System.ComponentModel.CancelEventHandler(this.txtCgcCic_Validating);
            // 
            // txtCliente
            // 
            this.txtCliente.BackColor = System.Drawing.Color.White;
            this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCliente.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtCliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCliente.Location = new System.Drawing.Point(187, 219);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(446, 21);
            this.txtCliente.TabIndex = 4026;
            this.txtCliente.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label21.Location = new System.Drawing.Point(48, 203);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 13);
            this.label21.TabIndex = 4025;
            this.label21.Text = "CPF/CNPJ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(184, 203);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 4027;
            this.label3.Text = "Cliente";
            // 
            // gridItensNota
            // 
            this.gridItensNota.AllowUserToAddRows = false;
            this.gridItensNota.AllowUserToDeleteRows = false;
            this.gridItensNota.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridItensNota.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridItensNota.AutoGenerateColumns = false;
            this.gridItensNota.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItensNota.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridItensNota.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridItensNota.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.gridItensNota.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridItensNota.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridItensNota.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 6.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridItensNota.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridItensNota.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItensNota.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.notaDataGridViewTextBoxColumn, this.emissaoDataGridViewTextBoxColumn, this.clienteDataGridViewTextBoxColumn });
            this.gridItensNota.colunas_decimais = null;
            this.gridItensNota.colunas_numerico = null;
            this.gridItensNota.DataSource = this.bsNotas;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 6.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridItensNota.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridItensNota.EnableHeadersVisualStyles = false;
            this.gridItensNota.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridItensNota.Location = new System.Drawing.Point(15, 286);
            this.gridItensNota.Max_de_linhas = 6;
            this.gridItensNota.Name = "gridItensNota";
            this.gridItensNota.ReadOnly = true;
            this.gridItensNota.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridItensNota.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 6.75F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridItensNota.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridItensNota.RowHeadersWidth = 23;
            this.gridItensNota.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridItensNota.Size = new System.Drawing.Size(618, 182);
            this.gridItensNota.TabIndex = 4029;
            this.gridItensNota.texto_maiusculo = true;
            this.gridItensNota.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItensNota_CellDoubleClick);
            // 
            // notaDataGridViewTextBoxColumn
            // 
            this.notaDataGridViewTextBoxColumn.DataPropertyName = "nota";
            this.notaDataGridViewTextBoxColumn.HeaderText = "Nota";
            this.notaDataGridViewTextBoxColumn.Name = "notaDataGridViewTextBoxColumn";
            this.notaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // emissaoDataGridViewTextBoxColumn
            // 
            this.emissaoDataGridViewTextBoxColumn.DataPropertyName = "emissao";
            this.emissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.emissaoDataGridViewTextBoxColumn.Name = "emissaoDataGridViewTextBoxColumn";
            this.emissaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // clienteDataGridViewTextBoxColumn
            // 
            this.clienteDataGridViewTextBoxColumn.DataPropertyName = "cliente";
            this.clienteDataGridViewTextBoxColumn.FillWeight = 200F;
            this.clienteDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.clienteDataGridViewTextBoxColumn.Name = "clienteDataGridViewTextBoxColumn";
            this.clienteDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnFiltrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.BackgroundImage")));
            this.btnFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFiltrar.CorClique = System.Drawing.Color.LightYellow;
            this.btnFiltrar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorFocus = System.Drawing.Color.Bisque;
            this.btnFiltrar.CorHover = System.Drawing.Color.LightCoral;
            this.btnFiltrar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.Degrade = true;
            this.btnFiltrar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnFiltrar.ForeColor = System.Drawing.Color.White;
            this.btnFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.Image")));
            this.btnFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltrar.Location = new System.Drawing.Point(272, 246);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(100, 34);
            this.btnFiltrar.TabIndex = 4030;
            this.btnFiltrar.Text = "Pesquisar";
            this.btnFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // gpFiltro
            // 
            this.gpFiltro.BackgroundColor = System.Drawing.Color.White;
            this.gpFiltro.BackgroundGradientColor = System.Drawing.Color.White;
            this.gpFiltro.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gpFiltro.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gpFiltro.BorderThickness = 1F;
            this.gpFiltro.Controls.Add(this.rbPeriodo);
            this.gpFiltro.Controls.Add(this.rbChave);
            this.gpFiltro.Controls.Add(this.rbCliente);
            this.gpFiltro.Controls.Add(this.rbNotas);
            this.gpFiltro.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpFiltro.GroupImage = null;
            this.gpFiltro.GroupTitle = "";
            this.gpFiltro.Location = new System.Drawing.Point(112, 51);
            this.gpFiltro.Name = "gpFiltro";
            this.gpFiltro.Padding = new System.Windows.Forms.Padding(20);
            this.gpFiltro.PaintGroupBox = false;
            this.gpFiltro.RoundCorners = 10;
            this.gpFiltro.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpFiltro.ShadowControl = false;
            this.gpFiltro.ShadowThickness = 3;
            this.gpFiltro.Size = new System.Drawing.Size(414, 37);
            this.gpFiltro.TabIndex = 4031;
            // 
            // rbPeriodo
            // 
            this.rbPeriodo.AutoSize = true;
            this.rbPeriodo.Checked = true;
            this.rbPeriodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbPeriodo.ForeColor = System.Drawing.Color.Maroon;
            this.rbPeriodo.Location = new System.Drawing.Point(17, 14);
            this.rbPeriodo.Name = "rbPeriodo";
            this.rbPeriodo.Size = new System.Drawing.Size(75, 17);
            this.rbPeriodo.TabIndex = 4033;
            this.rbPeriodo.TabStop = true;
            this.rbPeriodo.Text = "Período";
            this.rbPeriodo.UseVisualStyleBackColor = true;
            this.rbPeriodo.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbPeriodo.Click += new System.EventHandler(this.rbNotas_Click);
            // 
            // rbChave
            // 
            this.rbChave.AutoSize = true;
            this.rbChave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbChave.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbChave.Location = new System.Drawing.Point(247, 14);
            this.rbChave.Name = "rbChave";
            this.rbChave.Size = new System.Drawing.Size(135, 17);
            this.rbChave.TabIndex = 4032;
            this.rbChave.Text = "Chave de Acesso";
            this.rbChave.UseVisualStyleBackColor = true;
            this.rbChave.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbChave.Click += new System.EventHandler(this.rbNotas_Click);
            // 
            // rbCliente
            // 
            this.rbCliente.AutoSize = true;
            this.rbCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbCliente.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbCliente.Location = new System.Drawing.Point(164, 14);
            this.rbCliente.Name = "rbCliente";
            this.rbCliente.Size = new System.Drawing.Size(70, 17);
            this.rbCliente.TabIndex = 188;
            this.rbCliente.Text = "Cliente";
            this.rbCliente.UseVisualStyleBackColor = true;
            this.rbCliente.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbCliente.Click += new System.EventHandler(this.rbNotas_Click);
            // 
            // rbNotas
            // 
            this.rbNotas.AutoSize = true;
            this.rbNotas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbNotas.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbNotas.Location = new System.Drawing.Point(103, 14);
            this.rbNotas.Name = "rbNotas";
            this.rbNotas.Size = new System.Drawing.Size(55, 17);
            this.rbNotas.TabIndex = 1;
            this.rbNotas.Text = "Nota";
            this.rbNotas.UseVisualStyleBackColor = true;
            this.rbNotas.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            this.rbNotas.Click += new System.EventHandler(this.rbNotas_Click);
            // 
            // dtInicio
            // 
            this.dtInicio.CalendarForeColor = System.Drawing.Color.Navy;
            this.dtInicio.CalendarTitleForeColor = System.Drawing.Color.Navy;
            this.dtInicio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(13, 36);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(118, 21);
            this.dtInicio.TabIndex = 9;
            // 
            // dtFim
            // 
            this.dtFim.CalendarForeColor = System.Drawing.Color.Navy;
            this.dtFim.CalendarTitleForeColor = System.Drawing.Color.Navy;
            this.dtFim.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(158, 36);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(129, 21);
            this.dtFim.TabIndex = 10;
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.lblPeriodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPeriodo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPeriodo.Location = new System.Drawing.Point(137, 42);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodo.TabIndex = 182;
            this.lblPeriodo.Text = "a";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(13, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 13);
            this.label2.TabIndex = 4032;
            this.label2.Text = "Data Inicial";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(158, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 13);
            this.label4.TabIndex = 4033;
            this.label4.Text = "Data Final";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.label2);
            this.groupBoxCustom1.Controls.Add(this.label4);
            this.groupBoxCustom1.Controls.Add(this.lblPeriodo);
            this.groupBoxCustom1.Controls.Add(this.dtFim);
            this.groupBoxCustom1.Controls.Add(this.dtInicio);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(171, 74);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(300, 64);
            this.groupBoxCustom1.TabIndex = 4034;
            // 
            // Nt_07_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 479);
            this.Controls.Add(this.gpFiltro);
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.txtCgcCic);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.txtChaveNota);
            this.Controls.Add(this.txtNota);
            this.Controls.Add(this.gridItensNota);
            this.Controls.Add(this.btnLocCliente);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_);
            this.Name = "Nt_07_10";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.label_, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label21, 0);
            this.Controls.SetChildIndex(this.btnLocCliente, 0);
            this.Controls.SetChildIndex(this.gridItensNota, 0);
            this.Controls.SetChildIndex(this.txtNota, 0);
            this.Controls.SetChildIndex(this.txtChaveNota, 0);
            this.Controls.SetChildIndex(this.txtCliente, 0);
            this.Controls.SetChildIndex(this.txtCgcCic, 0);
            this.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom1, 0);
            this.Controls.SetChildIndex(this.gpFiltro, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItensNota)).EndInit();
            this.gpFiltro.ResumeLayout(false);
            this.gpFiltro.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Shared Click handler for all four radio buttons. It empties every text input first, then
        /// branches on the sender's Name. The date pickers are never reset or disabled here; they
        /// are only read when rbPeriodo is checked.
        /// </summary>
        private void rbNotas_Click(object sender, EventArgs e)
        {
            this.txtNota.Clear();
            this.txtChaveNota.Clear();
            this.txtCgcCic.Clear();
            // Switching mode clears any client chosen earlier so it cannot leak into a later
            // client search.
            this.txtCgcCic.Tag = "0";
            this.txtCliente.Clear();
            // Only the field for the selected mode is enabled and focused; the others stay
            // disabled so stale input cannot be typed into them.
            switch (((RadioButton)sender).Name)
            {
                case "rbNotas":
                    this.txtNota.Enabled = true;
                    this.txtChaveNota.Enabled = false;
                    this.txtCgcCic.Enabled = false;
                    this.btnLocCliente.Enabled = false;
                    this.txtNota.Focus();
                    this.txtNota.SelectionStart = 0;
                    this.txtNota.SelectAll();
                    return;

                // No text field is enabled in this mode, so only the date pickers take input.
                case "rbPeriodo":
                    this.txtNota.Enabled = false;
                    this.txtChaveNota.Enabled = false;
                    this.txtCgcCic.Enabled = false;
                    this.btnLocCliente.Enabled = false;
                    this.dtInicio.Focus();
                    return;

                case "rbCliente":
                    this.txtNota.Enabled = false;
                    this.txtChaveNota.Enabled = false;
                    this.txtCgcCic.Enabled = true;
                    this.btnLocCliente.Enabled = true;
                    this.txtCgcCic.Focus();
                    this.txtCgcCic.SelectionStart = 0;
                    this.txtCgcCic.SelectAll();
                    return;

                case "rbChave":
                    this.txtNota.Enabled = false;
                    this.txtChaveNota.Enabled = true;
                    this.txtCgcCic.Enabled = false;
                    this.btnLocCliente.Enabled = false;
                    this.txtChaveNota.Focus();
                    this.txtChaveNota.SelectionStart = 0;
                    this.txtChaveNota.SelectAll();
                    break;

                // A sender with any other name gets only the clearing done above.
                default:
                    return;
            }
        }

        /// <summary>
        /// Runs for both the button being checked and the one being unchecked, so both colours
        /// update on a single switch.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            // The checked option is shown in maroon and the rest in blue, marking the active
            // search mode.
            button.ForeColor = button.Checked ? Color.Maroon : Color.RoyalBlue;
        }

        /// <summary>
        /// components holds the BindingSource and both buttons, which were created with it in
        /// InitializeComponent, so they are disposed together here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The second way to pick a client: typing a tax id and leaving the box. It queries
        /// diversos by cgc_cic, and blank text makes no query.
        /// </summary>
        private void txtCgcCic_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtCgcCic.Text.Trim()))
            {
                // Looks the client up by the typed tax id; with no match the Tag and name are left
                // as they were.
                DataTable table = this.ConsultaSQl.RetornaDataSet("SELECT * FROM diversos WHERE cgc_cic = '" + this.txtCgcCic.Text.Trim().Replace("'", "''") + "'").Tables[0];
                if (table.Rows.Count > 0)
                {
                    // Stored as a string, unlike the lookup button's raw value; both compare
                    // against "0" through ToString in the search.
                    this.txtCgcCic.Tag = table.Rows[0]["record_id"].ToString();
                    this.txtCliente.Text = table.Rows[0]["nome"].ToString();
                }
            }
        }
    }
}
