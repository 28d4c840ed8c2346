/*
 * Lets the user look up extension requests in the nota table and send one back to the Nt_07_00
 * screen. A radio button picks the filter mode: period, sale note number, customer or request
 * number. rbNotas_Click resets the inputs for that mode. btnFiltrar_Click turns the inputs into
 * extra AND clauses on a fixed SELECT that joins nota to diversos for the current Empresa. It
 * merges the rows into dtNotas, which the grid shows through bsNotas, and fills a derived situacao
 * text. Double-clicking a row writes its pedido into Nt_07_00's static instance, triggers that
 * screen's load and closes this one.
 */
namespace nota
{
    using Mestre;
    using Mestre.classes;
    using Meus_Controles;
    using padrao;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Search window for extension requests; a double-click hands the chosen request to the main
    /// Nt_07_00 screen and closes.
    /// </summary>
    public class Nt_07_01 : Form_pai3
    {
        /// <summary>
        /// A new dialog is created on every click of btnLocCliente, so this field only keeps the
        /// last one shown.
        /// </summary>
        private Ge_63_00 ge_63_00;
        private GroupBoxCustom gpFiltro;
        private RadioButton rbPeriodo;
        private RadioButton rbCliente;
        private RadioButton rbNotas;
        private GroupBoxCustom groupBoxCustom1;
        public Label label2;
        public Label label4;
        private Label lblPeriodo;
        private DateTimePicker dtFim;
        private DateTimePicker dtInicio;
        private BotaoGrad2 btnFiltrar;
        public TextBox_global txtCgcCic;
        public TextBox_global txtCliente;
        public TextBox_global txtNota;
        public BotaoGrad2 btnLocCliente;
        private Label label21;
        private Label label3;
        public Label label_;
        /// <summary>
        /// dsNotas holds the single table dtNotas, and bsNotas binds it to the grid, so filling or
        /// clearing dtNotas is all it takes to change what the grid shows.
        /// </summary>
        private DataSet dsNotas;
        private DataTable dtNotas;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private BindingSource bsNotas;
        public Grid3 gridItensNota;
        public ComboBox cbSituacao;
        private Label label63;
        private comandos_sql ConsultaSQl = new comandos_sql();
        /// <summary>
        /// Read once from settings when the form is built, then added to every search as
        /// n.empresa_id, so results never span companies.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private IContainer components = null;
        private RadioButton rbPedProrr;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataGridViewTextBoxColumn pedido;
        private DataGridViewTextBoxColumn notaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn emissaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn clienteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn evento;
        private DataGridViewTextBoxColumn situacao;

        public Nt_07_01()
        {
            this.InitializeComponent();
            this.cbSituacao.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the customer lookup modally, passing this form's Name. Tag, tax ID and name are
        /// replaced only when the dialog returns a row, so closing it without a choice keeps the
        /// earlier customer.
        /// </summary>
        private void btnLocCliente_Click(object sender, EventArgs e)
        {
            this.ge_63_00 = new Ge_63_00(base.Name);
            this.ge_63_00.ShowDialog();
            if (this.ge_63_00.drRetorno != null)
            {
                // The Tag gets the record_id object as returned; btnFiltrar_Click turns it into
                // text for the cliente_id clause.
                this.txtCgcCic.Tag = this.ge_63_00.drRetorno["record_id"];
                this.txtCgcCic.Text = this.ge_63_00.drRetorno["cgc_cic"].ToString();
                this.txtCliente.Text = this.ge_63_00.drRetorno["nome"].ToString();
            }
        }

        /// <summary>
        /// Runs when the tax ID box loses focus, so a typed CPF/CNPJ sets the customer id without
        /// the lookup button; a blank box skips the query.
        /// </summary>
        private void txtCgcCic_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtCgcCic.Text.Trim()))
            {
                // Single quotes in the tax ID are doubled before it goes into the SQL. When no row
                // matches, the Tag and name are left as they were.
                DataTable table = this.ConsultaSQl.RetornaDataSet("SELECT * FROM diversos WHERE cgc_cic = '" + this.txtCgcCic.Text.Trim().Replace("'", "''") + "'").Tables[0];
                if (table.Rows.Count > 0)
                {
                    this.txtCgcCic.Tag = table.Rows[0]["record_id"].ToString();
                    this.txtCliente.Text = table.Rows[0]["nome"].ToString();
                }
            }
        }

        /// <summary>
        /// Shared by all four radio buttons, so the checked one shows maroon and the rest royal
        /// blue.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        /// <summary>
        /// One handler serves all four radio buttons and tells them apart by control Name. Every
        /// click wipes the number and customer fields and resets the Tag to "0", so a value from
        /// the previous mode is never carried into the next search.
        /// </summary>
        private void rbNotas_Click(object sender, EventArgs e)
        {
            this.txtNota.Clear();
            this.txtCgcCic.Clear();
            this.txtCgcCic.Tag = "0";
            this.txtCliente.Clear();
            // rbNotas and rbPedProrr share txtNota and only relabel it through label_, so
            // btnFiltrar_Click decides how to read that text from which button is checked.
            switch (((Control)sender).Name)
            {
                case "rbNotas":
                    this.label_.Text = "Nota de Venda";
                    this.txtNota.Enabled = true;
                    this.txtCgcCic.Enabled = false;
                    this.btnLocCliente.Enabled = false;
                    this.txtNota.Focus();
                    this.txtNota.SelectionStart = 0;
                    this.txtNota.SelectAll();
                    return;

                case "rbPedProrr":
                    this.label_.Text = "Ped. de Prorr.";
                    this.txtNota.Enabled = true;
                    this.txtCgcCic.Enabled = false;
                    this.btnLocCliente.Enabled = false;
                    this.txtNota.Focus();
                    this.txtNota.SelectionStart = 0;
                    this.txtNota.SelectAll();
                    return;

                // Period mode needs no text input; the two date pickers are never disabled, so
                // nothing is switched on here.
                case "rbPeriodo":
                    this.txtNota.Enabled = false;
                    this.txtCgcCic.Enabled = false;
                    this.btnLocCliente.Enabled = false;
                    this.dtInicio.Focus();
                    return;

                // Customer mode turns txtNota off. The name box is read-only and is filled only by
                // the lookup or by txtCgcCic_Validating.
                case "rbCliente":
                    this.txtNota.Enabled = false;
                    this.txtCgcCic.Enabled = true;
                    this.btnLocCliente.Enabled = true;
                    this.txtCgcCic.Focus();
                    this.txtCgcCic.SelectionStart = 0;
                    this.txtCgcCic.SelectAll();
                    return;
            }
        }

        private void gridItensNota_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with index -1 and are ignored.
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0))
            {
                // The double-clicked row is current by now; "pedido" is the grid column's Name.
                string text = this.gridItensNota.CurrentRow.Cells["pedido"].Value.ToString();
                Nt_07_00.nt_07_00.txtPedido.Text = text;
                // The text must be set before the simulated Enter, since that key handler loads
                // the request from txtPedido. The static Nt_07_00.nt_07_00 instance has to exist
                // when this runs.
                Nt_07_00.nt_07_00.txtPedido_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                // Closing comes last, after Nt_07_00 has already run its Enter handler with the
                // chosen request.
                base.Close();
            }
        }

        /// <summary>
        /// Builds one filter from the checked radio button plus an optional especie clause from
        /// cbSituacao, runs the query and fills dtNotas. Each failed check throws an Exception
        /// whose message the catch shows. The table was cleared first, so the grid is empty after a
        /// failed check.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Merge appends, so the old rows have to go first or each search would pile onto
                // the last one.
                this.dtNotas.Rows.Clear();
                // Stays empty when no mode branch applies, which returns every request of the
                // company that passes the fixed conditions.
                string filtro = "";
                if (this.rbPeriodo.Checked)
                {
                    // Only dates are compared, so equal days pass. For example, a start of 10/03
                    // and an end of 09/03 throws.
                    if (this.dtFim.Value.Date < this.dtInicio.Value.Date)
                    {
                        throw new Exception("Não é possível pesquisar com a data de fim menor que a data de início!");
                    }
                    // Adding a day and taking off a second stretches the end to the last second of
                    // the chosen day, so times on that day still match; 05/03 to 05/03 gives 05/03
                    // 00:00:00 up to 05/03 23:59:59.
                    filtro = " AND n.data_emissao between '" + this.dtInicio.Value.Date.ToString() + "' AND '" + this.dtFim.Value.Date.AddDays(1.0).AddSeconds(-1.0).ToString() + "'";
                }
                else if (this.rbNotas.Checked)
                {
                    long numero;
                    // Only a value that parses as a long reaches the SQL, so the number goes in
                    // unquoted.
                    if (string.IsNullOrEmpty(this.txtNota.Text.Trim()) || !long.TryParse(this.txtNota.Text.Trim(), out numero))
                    {
                        throw new Exception("Digite o número da nota de venda!");
                    }
                    // Example: "00123" parses to 123 and gives " AND n.numero = 123".
                    filtro = " AND n.numero = " + numero.ToString();
                }
                else if (this.rbCliente.Checked)
                {
                    // "0" is the no-customer mark set in rbNotas_Click. The dialog stores the raw
                    // record_id and Validating stores it as a string, so it is compared through
                    // ToString.
                    if (this.txtCgcCic.Tag.ToString() == "0")
                    {
                        throw new Exception("Escolha um cliente!");
                    }
                    // Example: a Tag of 57 gives " AND n.cliente_id =57".
                    filtro = " AND n.cliente_id =" + this.txtCgcCic.Tag.ToString();
                }
                else if (this.rbPedProrr.Checked)
                {
                    if (string.IsNullOrEmpty(this.txtNota.Text.Trim()))
                    {
                        throw new Exception("Digite o número do pedido de prorrogação!");
                    }
                    // The request number is matched as text, with single quotes doubled.
                    filtro = " AND n.nota = '" + this.txtNota.Text.Trim().Replace("'", "''") + "'";
                }
                string filtroEvento = "";
                string codigoSituacao = "";
                if (this.cbSituacao.SelectedIndex > 1)
                {
                    codigoSituacao = this.cbSituacao.Text.Split(new char[] { '-' })[0];
                }
                switch (this.cbSituacao.SelectedIndex)
                {
                    case 1:
                        filtroEvento = " AND especie = '111500'";
                        break;

                    case 2:
                        filtroEvento = " AND especie = '111501'";
                        break;

                    case 3:
                        filtroEvento = " AND especie = '111502'";
                        break;

                    case 4:
                        filtroEvento = " AND especie = '111503'";
                        break;
                }
                // The join keeps only notes whose cliente_id has a row in diversos, with uso and
                // modelo_nota both fixed at 26. situacao comes back as an empty string so the
                // column exists for the loop below to fill. The mode filter is appended before the
                // especie filter.
                string selectCommandText = "SELECT n.nota as pedido, n.numero as nota, n.data_emissao as emissao, d.nome as cliente, n.status, n.especie as evento, n.estornada, '' As situacao  FROM nota n, diversos d  WHERE n.cliente_id = d.record_id AND n.uso = 26 AND n.modelo_nota = 26 AND n.empresa_id = " + this.Empresa.ToString() + filtro + filtroEvento;
                // MissingSchemaAction.Add brings in status and estornada, which the designer table
                // lacks; the state loop below reads them, so they must stay in the SELECT.
                this.dtNotas.Merge(this.ConsultaSQl.RetornaDataSet(selectCommandText).Tables[0], true, MissingSchemaAction.Add);
                for (int i = 0; i < this.dtNotas.Rows.Count; i++)
                {
                    // Cancelled wins over everything: status false gives "Cancelada" whatever
                    // estornada holds. Otherwise estornada true gives "Aberta" and false gives
                    // "Fechada".
                    if (!Convert.ToBoolean(this.dtNotas.Rows[i]["status"]))
                    {
                        this.dtNotas.Rows[i]["situacao"] = "Cancelada";
                    }
                    else if (Convert.ToBoolean(this.dtNotas.Rows[i]["estornada"]))
                    {
                        this.dtNotas.Rows[i]["situacao"] = "Aberta";
                    }
                    else if (!Convert.ToBoolean(this.dtNotas.Rows[i]["estornada"]))
                    {
                        this.dtNotas.Rows[i]["situacao"] = "Fechada";
                    }
                }
            }
            catch (Exception exception)
            {
                // Validation messages and query failures both end here. The form stays open, so
                // the user can correct the inputs and search again.
                MessageBox.Show(exception.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Disposing the components container also releases the BotaoGrad2 buttons and bsNotas,
        /// which were created with it, before the base form disposes its controls.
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
        /// Builds the controls and wires their events. rbPeriodo starts checked and maroon, while
        /// txtNota, txtCgcCic and btnLocCliente start disabled, which matches period mode. All four
        /// radio buttons share rbTodos_CheckedChanged and rbNotas_Click. The grid has
        /// AutoGenerateColumns off and binds each column by DataPropertyName to dtNotas. The typed
        /// columns nota, emissao and pedido receive the merged query values. The grid column named
        /// "pedido" is the one read on double-click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nt_07_01));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.gpFiltro = new GroupBoxCustom();
            this.rbPedProrr = new RadioButton();
            this.rbPeriodo = new RadioButton();
            this.rbCliente = new RadioButton();
            this.rbNotas = new RadioButton();
            this.groupBoxCustom1 = new GroupBoxCustom();
            this.label2 = new Label();
            this.label4 = new Label();
            this.lblPeriodo = new Label();
            this.dtFim = new DateTimePicker();
            this.dtInicio = new DateTimePicker();
            this.btnFiltrar = new BotaoGrad2(this.components);
            this.txtCgcCic = new TextBox_global();
            this.txtCliente = new TextBox_global();
            this.txtNota = new TextBox_global();
            this.btnLocCliente = new BotaoGrad2(this.components);
            this.label21 = new Label();
            this.label3 = new Label();
            this.label_ = new Label();
            this.dsNotas = new DataSet();
            this.dtNotas = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.bsNotas = new BindingSource(this.components);
            this.gridItensNota = new Grid3();
            this.pedido = new DataGridViewTextBoxColumn();
            this.notaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.emissaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.clienteDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.evento = new DataGridViewTextBoxColumn();
            this.situacao = new DataGridViewTextBoxColumn();
            this.cbSituacao = new ComboBox();
            this.label63 = new Label();
            ((System.ComponentModel.ISupportInitialize)this.pic_info).BeginInit();
            this.panel1.SuspendLayout();
            this.gpFiltro.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.dsNotas.BeginInit();
            this.dtNotas.BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bsNotas).BeginInit();
            this.gridItensNota.BeginInit();
            base.SuspendLayout();
            this.label_Controles.Size = new Size(0x103, 0x12);
            this.label_Controles.Text = "PESQUISAR PEDIDO DE PRORROGAÇÃO";
            this.panel1.Size = new Size(0x293, 0x2d);
            this.gpFiltro.BackgroundColor = Color.White;
            this.gpFiltro.BackgroundGradientColor = Color.White;
            this.gpFiltro.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Horizontal;
            this.gpFiltro.BorderColor = Color.DodgerBlue;
            this.gpFiltro.BorderThickness = 1f;
            this.gpFiltro.Controls.Add(this.rbPedProrr);
            this.gpFiltro.Controls.Add(this.rbPeriodo);
            this.gpFiltro.Controls.Add(this.rbCliente);
            this.gpFiltro.Controls.Add(this.rbNotas);
            this.gpFiltro.CustomGroupBoxColor = Color.White;
            this.gpFiltro.GroupImage = null;
            this.gpFiltro.GroupTitle = "";
            this.gpFiltro.Location = new Point(0x76, 0x33);
            this.gpFiltro.Name = "gpFiltro";
            this.gpFiltro.Padding = new Padding(20);
            this.gpFiltro.PaintGroupBox = false;
            this.gpFiltro.RoundCorners = 10;
            this.gpFiltro.ShadowColor = Color.DarkGray;
            this.gpFiltro.ShadowControl = false;
            this.gpFiltro.ShadowThickness = 3;
            this.gpFiltro.Size = new Size(0x1ba, 0x25);
            this.gpFiltro.TabIndex = 0xfce;
            this.rbPedProrr.AutoSize = true;
            this.rbPedProrr.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.rbPedProrr.ForeColor = Color.DodgerBlue;
            this.rbPedProrr.Location = new Point(100, 14);
            this.rbPedProrr.Name = "rbPedProrr";
            this.rbPedProrr.Size = new Size(0xae, 0x11);
            this.rbPedProrr.TabIndex = 0xfc2;
            this.rbPedProrr.Text = "Pedido de Prorrogação";
            this.rbPedProrr.UseVisualStyleBackColor = true;
            this.rbPedProrr.CheckedChanged += new EventHandler(this.rbTodos_CheckedChanged);
            this.rbPedProrr.Click += new EventHandler(this.rbNotas_Click);
            this.rbPeriodo.AutoSize = true;
            this.rbPeriodo.Checked = true;
            this.rbPeriodo.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.rbPeriodo.ForeColor = Color.Maroon;
            this.rbPeriodo.Location = new Point(0x11, 14);
            this.rbPeriodo.Name = "rbPeriodo";
            this.rbPeriodo.Size = new Size(0x4b, 0x11);
            this.rbPeriodo.TabIndex = 0xfc1;
            this.rbPeriodo.TabStop = true;
            this.rbPeriodo.Text = "Período";
            this.rbPeriodo.UseVisualStyleBackColor = true;
            this.rbPeriodo.CheckedChanged += new EventHandler(this.rbTodos_CheckedChanged);
            this.rbPeriodo.Click += new EventHandler(this.rbNotas_Click);
            this.rbCliente.AutoSize = true;
            this.rbCliente.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.rbCliente.ForeColor = Color.DodgerBlue;
            this.rbCliente.Location = new Point(0x159, 14);
            this.rbCliente.Name = "rbCliente";
            this.rbCliente.Size = new Size(0x46, 0x11);
            this.rbCliente.TabIndex = 0xbc;
            this.rbCliente.Text = "Cliente";
            this.rbCliente.UseVisualStyleBackColor = true;
            this.rbCliente.CheckedChanged += new EventHandler(this.rbTodos_CheckedChanged);
            this.rbCliente.Click += new EventHandler(this.rbNotas_Click);
            this.rbNotas.AutoSize = true;
            this.rbNotas.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.rbNotas.ForeColor = Color.DodgerBlue;
            this.rbNotas.Location = new Point(0x11a, 14);
            this.rbNotas.Name = "rbNotas";
            this.rbNotas.Size = new Size(0x37, 0x11);
            this.rbNotas.TabIndex = 1;
            this.rbNotas.Text = "Nota";
            this.rbNotas.UseVisualStyleBackColor = true;
            this.rbNotas.CheckedChanged += new EventHandler(this.rbTodos_CheckedChanged);
            this.rbNotas.Click += new EventHandler(this.rbNotas_Click);
            this.groupBoxCustom1.BackgroundColor = Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Horizontal;
            this.groupBoxCustom1.BorderColor = Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1f;
            this.groupBoxCustom1.Controls.Add(this.label2);
            this.groupBoxCustom1.Controls.Add(this.label4);
            this.groupBoxCustom1.Controls.Add(this.lblPeriodo);
            this.groupBoxCustom1.Controls.Add(this.dtFim);
            this.groupBoxCustom1.Controls.Add(this.dtInicio);
            this.groupBoxCustom1.CustomGroupBoxColor = Color.White;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new Point(0xc4, 0x4a);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new Padding(20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new Size(300, 0x40);
            this.groupBoxCustom1.TabIndex = 0xfcf;
            this.label2.BackColor = Color.DodgerBlue;
            this.label2.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(13, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x76, 13);
            this.label2.TabIndex = 0xfc0;
            this.label2.Text = "Data Inicial";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.label4.BackColor = Color.DodgerBlue;
            this.label4.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(0x9e, 20);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x81, 13);
            this.label4.TabIndex = 0xfc1;
            this.label4.Text = "Data Final";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.BackColor = Color.Transparent;
            this.lblPeriodo.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.lblPeriodo.ForeColor = Color.RoyalBlue;
            this.lblPeriodo.Location = new Point(0x89, 0x2a);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new Size(15, 13);
            this.lblPeriodo.TabIndex = 0xb6;
            this.lblPeriodo.Text = "a";
            this.dtFim.CalendarForeColor = Color.Navy;
            this.dtFim.CalendarTitleForeColor = Color.Navy;
            this.dtFim.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.dtFim.Format = DateTimePickerFormat.Short;
            this.dtFim.Location = new Point(0x9e, 0x24);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new Size(0x81, 0x15);
            this.dtFim.TabIndex = 10;
            this.dtInicio.CalendarForeColor = Color.Navy;
            this.dtInicio.CalendarTitleForeColor = Color.Navy;
            this.dtInicio.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.dtInicio.Format = DateTimePickerFormat.Short;
            this.dtInicio.Location = new Point(13, 0x24);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new Size(0x76, 0x15);
            this.dtInicio.TabIndex = 9;
            this.btnFiltrar.BackgroundImage = resources.GetObject("btnFiltrar.BackgroundImage") as Image;
            this.btnFiltrar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnFiltrar.CorClique = Color.LightYellow;
            this.btnFiltrar.CorFim = Color.DodgerBlue;
            this.btnFiltrar.CorFocus = Color.Bisque;
            this.btnFiltrar.CorHover = Color.LightCoral;
            this.btnFiltrar.CorInicio = Color.DodgerBlue;
            this.btnFiltrar.CorPadrao = Color.DodgerBlue;
            this.btnFiltrar.Degrade = true;
            this.btnFiltrar.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.btnFiltrar.ForeColor = Color.White;
            this.btnFiltrar.Image = resources.GetObject("btnFiltrar.Image") as Image;
            this.btnFiltrar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFiltrar.Location = new Point(0x11b, 0xf6);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new Size(100, 0x22);
            this.btnFiltrar.TabIndex = 0xfcd;
            this.btnFiltrar.Text = "Pesquisar";
            this.btnFiltrar.TextAlign = ContentAlignment.MiddleRight;
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new EventHandler(this.btnFiltrar_Click);
            this.txtCgcCic.BackColor = Color.White;
            this.txtCgcCic.BorderStyle = BorderStyle.FixedSingle;
            this.txtCgcCic.Cor_padrao = SystemColors.Window;
            this.txtCgcCic.Enabled = false;
            this.txtCgcCic.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.txtCgcCic.ForeColor = Color.RoyalBlue;
            this.txtCgcCic.Location = new Point(0x3a, 0xdb);
            this.txtCgcCic.MaxLength = 14;
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Size = new Size(130, 0x15);
            this.txtCgcCic.TabIndex = 0xfc7;
            this.txtCgcCic.Validating += new CancelEventHandler(this.txtCgcCic_Validating);
            this.txtCliente.BackColor = Color.White;
            this.txtCliente.BorderStyle = BorderStyle.FixedSingle;
            this.txtCliente.Cor_padrao = SystemColors.Window;
            this.txtCliente.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.txtCliente.ForeColor = Color.RoyalBlue;
            this.txtCliente.Location = new Point(0xc2, 0xdb);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new Size(0x1be, 0x15);
            this.txtCliente.TabIndex = 0xfc9;
            this.txtCliente.TabStop = false;
            this.txtNota.BackColor = Color.White;
            this.txtNota.BorderStyle = BorderStyle.FixedSingle;
            this.txtNota.CharacterCasing = CharacterCasing.Upper;
            this.txtNota.Cor_padrao = SystemColors.Window;
            this.txtNota.Enabled = false;
            this.txtNota.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.txtNota.ForeColor = Color.RoyalBlue;
            this.txtNota.Location = new Point(0x3a, 0xa7);
            this.txtNota.MaxLength = 10;
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new Size(0x62, 0x15);
            this.txtNota.TabIndex = 0xfc4;
            this.txtNota.Tipo = TextBox_global.TipoValida.tiponumsemponto;
            this.btnLocCliente.BackColor = Color.DodgerBlue;
            this.btnLocCliente.BackgroundImage = resources.GetObject("btnLocCliente.BackgroundImage") as Image;
            this.btnLocCliente.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnLocCliente.CorClique = Color.LightYellow;
            this.btnLocCliente.CorFim = Color.DodgerBlue;
            this.btnLocCliente.CorFocus = Color.DodgerBlue;
            this.btnLocCliente.CorHover = Color.LightSkyBlue;
            this.btnLocCliente.CorInicio = Color.DodgerBlue;
            this.btnLocCliente.CorPadrao = Color.DodgerBlue;
            this.btnLocCliente.Degrade = false;
            this.btnLocCliente.Enabled = false;
            this.btnLocCliente.FlatAppearance.BorderColor = Color.White;
            this.btnLocCliente.FlatStyle = FlatStyle.Flat;
            this.btnLocCliente.Font = new Font("Verdana", 8.25f);
            this.btnLocCliente.ForeColor = Color.White;
            this.btnLocCliente.Image = resources.GetObject("btnLocCliente.Image") as Image;
            this.btnLocCliente.Location = new Point(0x19, 0xdb);
            this.btnLocCliente.Name = "btnLocCliente";
            this.btnLocCliente.Size = new Size(0x1b, 0x15);
            this.btnLocCliente.TabIndex = 0xfcb;
            this.btnLocCliente.TextAlign = ContentAlignment.MiddleRight;
            this.btnLocCliente.UseVisualStyleBackColor = false;
            this.btnLocCliente.Click += new EventHandler(this.btnLocCliente_Click);
            this.label21.AutoSize = true;
            this.label21.BackColor = Color.Transparent;
            this.label21.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.label21.ForeColor = Color.DodgerBlue;
            this.label21.Location = new Point(0x37, 0xcb);
            this.label21.Name = "label21";
            this.label21.Size = new Size(70, 13);
            this.label21.TabIndex = 0xfc8;
            this.label21.Text = "CPF/CNPJ";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.label3.ForeColor = Color.DodgerBlue;
            this.label3.Location = new Point(0xbf, 0xcb);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x34, 13);
            this.label3.TabIndex = 0xfca;
            this.label3.Text = "Cliente";
            this.label_.AutoSize = true;
            this.label_.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.label_.ForeColor = Color.DodgerBlue;
            this.label_.Location = new Point(0x37, 0x97);
            this.label_.Name = "label_";
            this.label_.Size = new Size(0x65, 13);
            this.label_.TabIndex = 0xfc3;
            this.label_.Text = "Nota de Venda";
            this.dsNotas.DataSetName = "dsNotas";
            this.dsNotas.Tables.AddRange(new DataTable[] { this.dtNotas });
            this.dtNotas.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn4, this.dataColumn5, this.dataColumn6 });
            this.dtNotas.TableName = "dtNotas";
            this.dataColumn1.ColumnName = "nota";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn2.ColumnName = "emissao";
            this.dataColumn2.DataType = typeof(DateTime);
            this.dataColumn3.ColumnName = "cliente";
            this.dataColumn4.ColumnName = "situacao";
            this.dataColumn5.ColumnName = "pedido";
            this.dataColumn5.DataType = typeof(int);
            this.dataColumn6.ColumnName = "evento";
            this.bsNotas.DataMember = "dtNotas";
            this.bsNotas.DataSource = this.dsNotas;
            this.gridItensNota.AllowUserToAddRows = false;
            this.gridItensNota.AllowUserToDeleteRows = false;
            this.gridItensNota.AlternateRowColor = Color.AliceBlue;
            style.BackColor = Color.AliceBlue;
            this.gridItensNota.AlternatingRowsDefaultCellStyle = style;
            this.gridItensNota.AutoGenerateColumns = false;
            this.gridItensNota.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItensNota.BackgroundColor = Color.Gainsboro;
            this.gridItensNota.BorderStyle = BorderStyle.None;
            this.gridItensNota.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.gridItensNota.ColumnHeaderCor_Final = Color.Lavender;
            this.gridItensNota.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridItensNota.ColumnHeaderForeColor = Color.White;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.DeepSkyBlue;
            style2.Font = new Font("Verdana", 6.75f);
            style2.ForeColor = Color.White;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.gridItensNota.ColumnHeadersDefaultCellStyle = style2;
            this.gridItensNota.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItensNota.Columns.AddRange(new DataGridViewColumn[] { this.pedido, this.notaDataGridViewTextBoxColumn, this.emissaoDataGridViewTextBoxColumn, this.clienteDataGridViewTextBoxColumn, this.evento, this.situacao });
            this.gridItensNota.colunas_decimais = null;
            this.gridItensNota.colunas_numerico = null;
            this.gridItensNota.DataSource = this.bsNotas;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = Color.White;
            style3.Font = new Font("Verdana", 6.75f);
            style3.ForeColor = Color.RoyalBlue;
            style3.SelectionBackColor = Color.DeepSkyBlue;
            style3.SelectionForeColor = Color.White;
            style3.WrapMode = DataGridViewTriState.False;
            this.gridItensNota.DefaultCellStyle = style3;
            this.gridItensNota.EnableHeadersVisualStyles = false;
            this.gridItensNota.GridColor = Color.DodgerBlue;
            this.gridItensNota.Location = new Point(0x16, 0x11e);
            this.gridItensNota.Max_de_linhas = 6;
            this.gridItensNota.Name = "gridItensNota";
            this.gridItensNota.ReadOnly = true;
            this.gridItensNota.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridItensNota.RowHeaderCor_Inicial = Color.Lavender;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = Color.DeepSkyBlue;
            style4.Font = new Font("Verdana", 6.75f);
            style4.ForeColor = Color.White;
            style4.SelectionBackColor = Color.DeepSkyBlue;
            style4.SelectionForeColor = SystemColors.HighlightText;
            style4.WrapMode = DataGridViewTriState.True;
            this.gridItensNota.RowHeadersDefaultCellStyle = style4;
            this.gridItensNota.RowHeadersWidth = 0x17;
            this.gridItensNota.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridItensNota.Size = new Size(0x26a, 0xb6);
            this.gridItensNota.TabIndex = 0xfd0;
            this.gridItensNota.texto_maiusculo = true;
            this.gridItensNota.CellDoubleClick += new DataGridViewCellEventHandler(this.gridItensNota_CellDoubleClick);
            this.pedido.DataPropertyName = "pedido";
            this.pedido.HeaderText = "Ped. Prorr,";
            this.pedido.Name = "pedido";
            this.pedido.ReadOnly = true;
            this.notaDataGridViewTextBoxColumn.DataPropertyName = "nota";
            this.notaDataGridViewTextBoxColumn.HeaderText = "Nota";
            this.notaDataGridViewTextBoxColumn.Name = "notaDataGridViewTextBoxColumn";
            this.notaDataGridViewTextBoxColumn.ReadOnly = true;
            this.emissaoDataGridViewTextBoxColumn.DataPropertyName = "emissao";
            this.emissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.emissaoDataGridViewTextBoxColumn.Name = "emissaoDataGridViewTextBoxColumn";
            this.emissaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.clienteDataGridViewTextBoxColumn.DataPropertyName = "cliente";
            this.clienteDataGridViewTextBoxColumn.FillWeight = 200f;
            this.clienteDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.clienteDataGridViewTextBoxColumn.Name = "clienteDataGridViewTextBoxColumn";
            this.clienteDataGridViewTextBoxColumn.ReadOnly = true;
            this.evento.DataPropertyName = "evento";
            this.evento.HeaderText = "Evento";
            this.evento.Name = "evento";
            this.evento.ReadOnly = true;
            this.situacao.DataPropertyName = "situacao";
            this.situacao.HeaderText = "Situação";
            this.situacao.Name = "situacao";
            this.situacao.ReadOnly = true;
            this.cbSituacao.BackColor = Color.Gainsboro;
            this.cbSituacao.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSituacao.DropDownWidth = 300;
            this.cbSituacao.FlatStyle = FlatStyle.Flat;
            this.cbSituacao.Font = new Font("Verdana", 8.25f);
            this.cbSituacao.ForeColor = Color.RoyalBlue;
            this.cbSituacao.FormattingEnabled = true;
            this.cbSituacao.Items.AddRange(new object[] { "Todos", "111500 - Pedido de Prorrogação 1º prazo", "111501 - Pedido de Prorrogação 2º prazo" });
            this.cbSituacao.Location = new Point(0xa3, 0xa7);
            this.cbSituacao.Name = "cbSituacao";
            this.cbSituacao.Size = new Size(0xdc, 0x15);
            this.cbSituacao.TabIndex = 0xfd1;
            this.label63.AutoSize = true;
            this.label63.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.label63.ForeColor = Color.DodgerBlue;
            this.label63.Location = new Point(0xa3, 0x97);
            this.label63.Name = "label63";
            this.label63.Size = new Size(0xd1, 13);
            this.label63.TabIndex = 0xfd2;
            this.label63.Text = "Evento do Ped. de Prorrogação";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x293, 0x1e5);
            base.Controls.Add(this.cbSituacao);
            base.Controls.Add(this.txtNota);
            base.Controls.Add(this.label63);
            base.Controls.Add(this.gridItensNota);
            base.Controls.Add(this.gpFiltro);
            base.Controls.Add(this.groupBoxCustom1);
            base.Controls.Add(this.btnFiltrar);
            base.Controls.Add(this.txtCgcCic);
            base.Controls.Add(this.txtCliente);
            base.Controls.Add(this.btnLocCliente);
            base.Controls.Add(this.label21);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label_);
            base.Name = "Nt_07_01";
            base.Controls.SetChildIndex(this.panel1, 0);
            base.Controls.SetChildIndex(this.pic_info, 0);
            base.Controls.SetChildIndex(this.label_, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            base.Controls.SetChildIndex(this.label21, 0);
            base.Controls.SetChildIndex(this.btnLocCliente, 0);
            base.Controls.SetChildIndex(this.txtCliente, 0);
            base.Controls.SetChildIndex(this.txtCgcCic, 0);
            base.Controls.SetChildIndex(this.btnFiltrar, 0);
            base.Controls.SetChildIndex(this.groupBoxCustom1, 0);
            base.Controls.SetChildIndex(this.gpFiltro, 0);
            base.Controls.SetChildIndex(this.gridItensNota, 0);
            base.Controls.SetChildIndex(this.label63, 0);
            base.Controls.SetChildIndex(this.txtNota, 0);
            base.Controls.SetChildIndex(this.cbSituacao, 0);
            ((System.ComponentModel.ISupportInitialize)this.pic_info).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpFiltro.ResumeLayout(false);
            this.gpFiltro.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.dsNotas.EndInit();
            this.dtNotas.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bsNotas).EndInit();
            this.gridItensNota.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
