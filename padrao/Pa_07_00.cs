/*
 * Log report filter. The user picks a period and filters the company's log entries by all entries,
 * by one user, or by one screen with an optional key value. The radio button clicks refill
 * comboBox_tipo and show or hide the key panel; in screen mode, comboBox_tipo_SelectedIndexChanged
 * and verifica_formulario adjust that panel. btnRelatorio_Click builds one of four queries from
 * the current radio choice. All of them join logs to menu_item by program code and type, and the
 * matching rows are merged into dts3.logs for the Pa_07_10 report form.
 */
using Mestre;
using Mestre.classes;
using Meus_Controles;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

using System.Management;

namespace padrao
{
    public class Pa_07_00 : Form_pai3
    {
        /// <summary>
        /// Set in Pa_07_01_Shown; it is null until the first instance is shown, and nothing in this
        /// class resets it when the form closes.
        /// </summary>
        public static Pa_07_00 pa_07_00;


        private PainelGradiente pnPeriodo;
        private Panel panel2;
        private Panel panel5;
        private Label label1;
        private Panel panel3;
        private Label label2;
        public DateTimePicker dateTimePicker_inicial;
        private Panel panel4;
        private Panel panel6;
        private Label label4;
        public DateTimePicker dateTimePicker_final;
        private Label label8;
        private GroupBoxCustom groupBoxCustom2;
        private RadioButton radioButton_formulario;
        private RadioButton radioButton_usuario;
        public RadioButton radioButton_todos;
        private GroupBoxCustom groupBoxCustom1;
        public ComboBox comboBox_tipo;
        private PainelGradiente panel_campos;
        private Label label_campo;
        public TextBox_global txt_campo;
        private Label label_msg;
        private BotaoGrad2 btnRelatorio;
        private Label label_tipo;
        /// <summary>
        /// Holds the log rows of the last search. It is public and is refilled only by
        /// btnRelatorio_Click.
        /// </summary>
        public dataset.dts3 dts3;

        /// <summary>
        /// Company id from the application settings, read once per instance; every query is limited
        /// to it.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        Mestre.classes.comandos_sql sql_ = new comandos_sql();

        /// <summary>
        /// Container for the components created with it in InitializeComponent, such as the
        /// gradient panels and the report button; Dispose releases it.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        public Pa_07_00()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the key-value field only for the screens listed here, with a label for the kind of
        /// key each one logs; any other screen hides it, so no key filter is offered.
        /// </summary>
        private void verifica_formulario()
        {
            // The combo text is "descricao - programa", so element 1 after the split holds the
            // program code; this throws if the text has no hyphen, e.g. when the list is empty.
            string[] texto_form = comboBox_tipo.Text.Split('-');

            // Each listed code gets the label for the value that screen stores as campo_principal.
            // Codes that share a label, such as Ge_14_00 and Ge_31_00, are still separate cases.
            // Focus puts the cursor in the key box.
            switch (texto_form[1].ToString().Trim())
            {
                case "Ge_04_00":
                    panel_campos.Visible = true;
                    label_campo.Text = "CPF/CNPJ do Cliente/Fornecedor/Transportadora";
                    txt_campo.Focus();
                    break;
                case "Ge_14_00":
                    panel_campos.Visible = true;
                    label_campo.Text = "Código do produto";
                    txt_campo.Focus();
                    break;
                case "Co_07_00":
                    panel_campos.Visible = true;
                    label_campo.Text = "Nº nota";
                    txt_campo.Focus();
                    break;
                case "Ge_31_00":
                    panel_campos.Visible = true;
                    label_campo.Text = "Código do produto";
                    txt_campo.Focus();
                    break;
                case "Fi_03_00":
                    panel_campos.Visible = true;
                    label_campo.Text = "CPF/CNPJ Titular";
                    txt_campo.Focus();
                    break;
                case "Ge_79_00":
                    panel_campos.Visible = true;
                    label_campo.Text = "Nº da nota";
                    txt_campo.Focus();
                    break;
                case "Ge_76_00":
                    panel_campos.Visible = true;
                    label_campo.Text = "Nº da nota";
                    txt_campo.Focus();
                    break;
                case "Ge_23_00":
                    panel_campos.Visible = true;
                    label_campo.Text = "Nº pedido";
                    txt_campo.Focus();
                    break;
                case "Co_02_00":
                    panel_campos.Visible = true;
                    label_campo.Text = "Nº pedido";
                    txt_campo.Focus();
                    break;
                // For unlisted screens the panel is hidden. txt_campo is empty because
                // comboBox_tipo_SelectedIndexChanged clears it before this runs, so no key filter
                // is applied.
                default:
                    panel_campos.Visible = false;
                    break;
            }
        }

        private void Pa_07_01_Shown(object sender, EventArgs e)
        {
            // Publishes this instance so other forms can reach its fields; it is set on every
            // Shown, so the last form shown wins.
            pa_07_00 = this;

            // radioButton_usuario starts checked in the designer, so the first show fills the
            // combo with users. When another option is checked, nothing is reloaded.
            if (radioButton_usuario.Checked == true)
                radioButton_usuario_Click(sender, e);
        }

        private void comboBox_tipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only in screen mode and only when an item is selected, skipping the index -1
            // of an empty list. The key box is cleared so a value typed for the previous screen is
            // not used.
            if (radioButton_formulario.Checked == true && comboBox_tipo.SelectedIndex >= 0)
            {
                txt_campo.Text = "";
                verifica_formulario();
            }
        }

        /// <summary>
        /// Refills the user list from the database on every click, hiding the key-value panel,
        /// which belongs to screen filtering only.
        /// </summary>
        private void radioButton_usuario_Click(object sender, EventArgs e)
        {
            panel_campos.Visible = false;

            label_tipo.Visible = true;
            label_tipo.Text = "Usuário";
            comboBox_tipo.Visible = true;

            comboBox_tipo.Items.Clear();

            // Users of tipo_usuario 5 are left out of the list.
            string sql = "SELECT usuario FROM empresa_senhas WHERE empresa_id =" + Empresa.ToString() + " AND tipo_usuario != 5 order by usuario";

            DataTable tab = sql_.RetornaDataSet(sql).Tables[0];
            for (int i = 0; i < tab.Rows.Count; i++)
            {
                // Each item is the bare user name, which btnRelatorio_Click later compares with
                // the log's usuario column.
                comboBox_tipo.Items.Add(tab.Rows[i]["usuario"].ToString());
            }

            // Assumes at least one user is returned; with an empty list setting index 0 throws.
            comboBox_tipo.SelectedIndex = 0;
        }

        /// <summary>
        /// The all-entries search reads only the period, so the combo and the key panel are hidden
        /// and their contents are left as they are.
        /// </summary>
        private void radioButton_todos_Click(object sender, EventArgs e)
        {
            panel_campos.Visible = false;

            label_tipo.Visible = false;
            comboBox_tipo.Visible = false;
        }

        /// <summary>
        /// Fills the combo with screens; verifica_formulario runs only when an item exists, because
        /// it would fail on empty text.
        /// </summary>
        private void radioButton_formulario_Click(object sender, EventArgs e)
        {
            // comboBox_tipo is shared with user mode; only its label and item list change.
            label_tipo.Visible = true;
            label_tipo.Text = "Formulário";
            comboBox_tipo.Visible = true;

            comboBox_tipo.Items.Clear();

            // The log's formulario value is split in two: the first part is matched to
            // menu_item.programa and the part from position 10 on to menu_item.tipo. Only screens
            // that already have log entries for this company are listed.
            string sql = "SELECT Distinct m.descricao,m.programa FROM logs l, menu_item m " +
                              "WHERE substring(l.formulario,0,9) = m.programa " +
                              "AND substring(l.formulario,10) = cast(m.tipo as varchar) " +
                              "AND l.empresa_id =" + Empresa.ToString() + " order by m.descricao";

            // In PostgreSQL, substring(x,0,9) yields the first eight characters, as many as a code
            // like Ge_04_00 has, so each log row joins the menu item of its screen. Distinct
            // leaves one item per description and program.
            DataTable tab = sql_.RetornaDataSet(sql).Tables[0];
            for (int i = 0; i < tab.Rows.Count; i++)
            {
                comboBox_tipo.Items.Add(tab.Rows[i]["descricao"].ToString() + " - " + tab.Rows[i]["programa"].ToString().Trim());
            }

            if (comboBox_tipo.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, which already clears txt_campo
                // and runs verifica_formulario, since this radio is checked by then; the next line
                // runs it once more.
                comboBox_tipo.SelectedIndex = 0;
                verifica_formulario();
            }
        }

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            // The table is cleared first because Merge adds rows, and the report would otherwise
            // also show the previous search.
            dts3.logs.Clear();

            // Only the company and the period restrict this query.
            if (radioButton_todos.Checked == true)
            {
                // The end bound is the last second of the final day, e.g. a final date of 10/03
                // gives 10/03 23:59:59, so entries made during that day are included. Both bounds
                // are sent as text in the current culture's format, so the database must read
                // dates in that same order.
                String sql = "SELECT Distinct m.descricao, l.* FROM logs l, menu_item m " +
                              "WHERE substring(l.formulario,0,9) = m.programa " +
                              "AND substring(l.formulario,10) = cast(m.tipo as varchar) " +
                              "AND l.empresa_id =" + Empresa.ToString() +
                              " AND l.data_hora BETWEEN '" + this.dateTimePicker_inicial.Value.Date.ToString() + "' AND '" + this.dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "' order by l.data_hora";

                dts3.logs.Merge(sql_.RetornaDataSet(sql).Tables[0]);
            }
            else if (radioButton_usuario.Checked == true)
            {
                // Same query as the all-entries case plus the chosen user. Single quotes in the
                // name are doubled so the name stays one SQL string literal.
                String sql = "SELECT Distinct m.descricao, l.* FROM logs l, menu_item m " +
                              "WHERE substring(l.formulario,0,9) = m.programa " +
                              "AND substring(l.formulario,10) = cast(m.tipo as varchar) " +
                              "AND l.empresa_id =" + Empresa.ToString() +
                              " AND l.data_hora BETWEEN '" + this.dateTimePicker_inicial.Value.Date.ToString() + "' AND '" + this.dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "' " +
                              "AND usuario='" + comboBox_tipo.Text.Replace("'", "''") + "' order by l.data_hora";

                dts3.logs.Merge(sql_.RetornaDataSet(sql).Tables[0]);
            }
            else
            {
                // Items have the form "descricao - programa", so the program code is taken from
                // after the first hyphen. A description that itself contains a hyphen would move
                // the code to a later part.
                string[] texto_form = comboBox_tipo.Text.Split('-');
                string sql = null;

                // comboBox_tipo is a DropDownList, so with no item selected its text is empty and
                // the split yields one part. The search then ends here with the no-data message
                // instead of running a query.
                if (texto_form.Length < 2)
                {
                    MessageBox.Show("Sem movimentação!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // An empty key lists every entry for the chosen screen; otherwise only entries
                // whose campo_principal equals the typed value (stored in upper case by the text
                // box) are returned.
                if(string.IsNullOrEmpty(txt_campo.Text.Trim()))
                {
                    sql = "SELECT Distinct m.descricao, l.* FROM logs l, menu_item m " +
                              "WHERE substring(l.formulario,0,9) = m.programa " +
                              "AND substring(l.formulario,10) = cast(m.tipo as varchar) " +
                              "AND l.empresa_id =" + Empresa.ToString() +
                              " AND l.data_hora BETWEEN '" + this.dateTimePicker_inicial.Value.Date.ToString() + "' AND '" + this.dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "' " +
                              "AND substring(l.formulario,0,9)='" + texto_form[1].ToString().Trim().Replace("'", "''") + "' order by l.data_hora";

                    dts3.logs.Merge(sql_.RetornaDataSet(sql).Tables[0]);
                }
                else
                {
                    // Same as the screen-only query, with campo_principal also required to equal
                    // the typed key; quotes in the key are doubled.
                    sql = "SELECT Distinct m.descricao, l.* FROM logs l, menu_item m " +
                              "WHERE substring(l.formulario,0,9) = m.programa " +
                              "AND substring(l.formulario,10) = cast(m.tipo as varchar) " +
                              "AND l.empresa_id =" + Empresa.ToString() +
                              " AND l.data_hora BETWEEN '" + this.dateTimePicker_inicial.Value.Date.ToString() + "' AND '" + this.dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "' " +
                              "AND substring(l.formulario,0,9)='" + texto_form[1].ToString().Trim().Replace("'", "''") + "' AND campo_principal ='" + txt_campo.Text.Trim().Replace("'", "''") + "' order by l.data_hora";

                    dts3.logs.Merge(sql_.RetornaDataSet(sql).Tables[0]);
                }
            }

            // The report form is opened only when rows exist; it is expected to read dts3 through
            // the static pa_07_00 reference.
            if (dts3.logs.Rows.Count > 0)
            {
                Pa_07_10 cr = new Pa_07_10();
                cr.ShowDialog();
            }
            else
            {
                MessageBox.Show("Sem movimentação!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Releases the container's components before the base form cleans up.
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
        /// Builds the layout. radioButton_usuario starts checked and comboBox_tipo starts hidden
        /// until a radio click or the first Shown makes it visible. txt_campo upper-cases input and
        /// accepts up to 60 characters. dts3 has EnforceConstraints off, so the unique and
        /// foreign-key constraints of its typed tables are not checked while rows are merged.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_07_00));
            pnPeriodo = new PainelGradiente(components);
            panel2 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            dateTimePicker_inicial = new System.Windows.Forms.DateTimePicker();
            panel4 = new System.Windows.Forms.Panel();
            panel6 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            dateTimePicker_final = new System.Windows.Forms.DateTimePicker();
            label8 = new System.Windows.Forms.Label();
            groupBoxCustom2 = new GroupBoxCustom();
            radioButton_formulario = new System.Windows.Forms.RadioButton();
            radioButton_usuario = new System.Windows.Forms.RadioButton();
            radioButton_todos = new System.Windows.Forms.RadioButton();
            groupBoxCustom1 = new GroupBoxCustom();
            comboBox_tipo = new System.Windows.Forms.ComboBox();
            panel_campos = new PainelGradiente(components);
            label_campo = new System.Windows.Forms.Label();
            txt_campo = new TextBox_global();
            label_msg = new System.Windows.Forms.Label();
            btnRelatorio = new BotaoGrad2(components);
            label_tipo = new System.Windows.Forms.Label();
            dts3 = new dataset.dts3();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnPeriodo.SuspendLayout();
            panel2.SuspendLayout();
            panel5.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel6.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.panel_campos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(130, 18);
            this.label_Controles.Text = "LOGS DA EMPRESA";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(351, 45);
            // 
            // pnPeriodo
            // 
            this.pnPeriodo.BackColor = System.Drawing.Color.Gainsboro;
            this.pnPeriodo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnPeriodo.BackgroundImage")));
            this.pnPeriodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnPeriodo.Controls.Add(panel2);
            this.pnPeriodo.Controls.Add(panel4);
            this.pnPeriodo.Controls.Add(label8);
            this.pnPeriodo.CorFim = System.Drawing.Color.Gainsboro;
            this.pnPeriodo.CorInicio = System.Drawing.Color.Gainsboro;
            this.pnPeriodo.Location = new System.Drawing.Point(33, 53);
            this.pnPeriodo.Name = "pnPeriodo";
            this.pnPeriodo.Size = new System.Drawing.Size(283, 88);
            this.pnPeriodo.TabIndex = 274;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.White;
            panel2.Controls.Add(panel5);
            panel2.Controls.Add(panel3);
            panel2.Controls.Add(dateTimePicker_inicial);
            panel2.Location = new System.Drawing.Point(22, 31);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(109, 46);
            panel2.TabIndex = 4;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.DodgerBlue;
            panel5.Controls.Add(label1);
            panel5.Location = new System.Drawing.Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(109, 15);
            panel5.TabIndex = 6;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(23, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 13);
            label1.TabIndex = 7;
            label1.Text = "Data Inicial";
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.Navy;
            panel3.Controls.Add(label2);
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(109, 15);
            panel3.TabIndex = 6;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(23, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 13);
            label2.TabIndex = 7;
            label2.Text = "Data Inicial";
            // 
            // dateTimePicker_inicial
            // 
            dateTimePicker_inicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker_inicial.Location = new System.Drawing.Point(2, 20);
            dateTimePicker_inicial.Name = "dateTimePicker_inicial";
            dateTimePicker_inicial.Size = new System.Drawing.Size(105, 20);
            dateTimePicker_inicial.TabIndex = 3;
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.White;
            panel4.Controls.Add(panel6);
            panel4.Controls.Add(dateTimePicker_final);
            panel4.Location = new System.Drawing.Point(152, 31);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(109, 46);
            panel4.TabIndex = 5;
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.Color.DodgerBlue;
            panel6.Controls.Add(label4);
            panel6.Location = new System.Drawing.Point(0, 0);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(109, 15);
            panel6.TabIndex = 8;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.ForeColor = System.Drawing.Color.White;
            label4.Location = new System.Drawing.Point(22, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(55, 13);
            label4.TabIndex = 7;
            label4.Text = "Data Final";
            // 
            // dateTimePicker_final
            // 
            dateTimePicker_final.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker_final.Location = new System.Drawing.Point(2, 20);
            dateTimePicker_final.Name = "dateTimePicker_final";
            dateTimePicker_final.Size = new System.Drawing.Size(105, 20);
            dateTimePicker_final.TabIndex = 6;
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.DodgerBlue;
            label8.Dock = System.Windows.Forms.DockStyle.Top;
            label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.Color.White;
            label8.Location = new System.Drawing.Point(0, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(283, 20);
            label8.TabIndex = 7;
            label8.Text = "Período de Movimentação:";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.radioButton_formulario);
            this.groupBoxCustom2.Controls.Add(this.radioButton_usuario);
            this.groupBoxCustom2.Controls.Add(this.radioButton_todos);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "Filtrar Por:";
            this.groupBoxCustom2.Location = new System.Drawing.Point(6, 160);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 10;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 3;
            this.groupBoxCustom2.Size = new System.Drawing.Size(339, 57);
            this.groupBoxCustom2.TabIndex = 275;
            // 
            // radioButton_formulario
            // 
            this.radioButton_formulario.AutoSize = true;
            this.radioButton_formulario.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_formulario.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioButton_formulario.Location = new System.Drawing.Point(217, 30);
            this.radioButton_formulario.Name = "radioButton_formulario";
            this.radioButton_formulario.Size = new System.Drawing.Size(97, 17);
            this.radioButton_formulario.TabIndex = 5;
            this.radioButton_formulario.Text = "Formulário";
            this.radioButton_formulario.UseVisualStyleBackColor = true;
            this.radioButton_formulario.Click += new System.EventHandler(this.radioButton_formulario_Click);
            // 
            // radioButton_usuario
            // 
            this.radioButton_usuario.AutoSize = true;
            this.radioButton_usuario.Checked = true;
            this.radioButton_usuario.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_usuario.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioButton_usuario.Location = new System.Drawing.Point(122, 30);
            this.radioButton_usuario.Name = "radioButton_usuario";
            this.radioButton_usuario.Size = new System.Drawing.Size(75, 17);
            this.radioButton_usuario.TabIndex = 4;
            this.radioButton_usuario.TabStop = true;
            this.radioButton_usuario.Text = "Usuário";
            this.radioButton_usuario.UseVisualStyleBackColor = true;
            this.radioButton_usuario.Click += new System.EventHandler(this.radioButton_usuario_Click);
            // 
            // radioButton_todos
            // 
            this.radioButton_todos.AutoSize = true;
            this.radioButton_todos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_todos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioButton_todos.Location = new System.Drawing.Point(34, 30);
            this.radioButton_todos.Name = "radioButton_todos";
            this.radioButton_todos.Size = new System.Drawing.Size(64, 17);
            this.radioButton_todos.TabIndex = 3;
            this.radioButton_todos.Text = "Todos";
            this.radioButton_todos.UseVisualStyleBackColor = true;
            this.radioButton_todos.Click += new System.EventHandler(this.radioButton_todos_Click);
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.label_tipo);
            this.groupBoxCustom1.Controls.Add(this.comboBox_tipo);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(6, 235);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(339, 57);
            this.groupBoxCustom1.TabIndex = 276;
            // 
            // comboBox_tipo
            // 
            this.comboBox_tipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tipo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox_tipo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_tipo.ForeColor = System.Drawing.Color.Firebrick;
            this.comboBox_tipo.FormattingEnabled = true;
            this.comboBox_tipo.Location = new System.Drawing.Point(25, 30);
            this.comboBox_tipo.Name = "comboBox_tipo";
            this.comboBox_tipo.Size = new System.Drawing.Size(289, 21);
            this.comboBox_tipo.TabIndex = 44;
            this.comboBox_tipo.Visible = false;
            this.comboBox_tipo.SelectedIndexChanged += new System.EventHandler(this.comboBox_tipo_SelectedIndexChanged);
            // 
            // panel_campos
            // 
            panel_campos.BackColor = System.Drawing.Color.Gainsboro;
            panel_campos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_campos.BackgroundImage")));
            panel_campos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel_campos.Controls.Add(label_msg);
            panel_campos.Controls.Add(txt_campo);
            panel_campos.Controls.Add(label_campo);
            panel_campos.CorFim = System.Drawing.Color.Gainsboro;
            panel_campos.CorInicio = System.Drawing.Color.Gainsboro;
            panel_campos.Location = new System.Drawing.Point(0, 309);
            panel_campos.Name = "panel_campos";
            panel_campos.Size = new System.Drawing.Size(351, 78);
            panel_campos.TabIndex = 277;
            // 
            // label_campo
            // 
            label_campo.BackColor = System.Drawing.Color.DodgerBlue;
            label_campo.Dock = System.Windows.Forms.DockStyle.Top;
            label_campo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_campo.ForeColor = System.Drawing.Color.White;
            label_campo.Location = new System.Drawing.Point(0, 0);
            label_campo.Name = "label_campo";
            label_campo.Size = new System.Drawing.Size(351, 20);
            label_campo.TabIndex = 7;
            label_campo.Text = "Campo";
            label_campo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_campo
            // 
            txt_campo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_campo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_campo.Cor_padrao = System.Drawing.SystemColors.Window;
            txt_campo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_campo.ForeColor = System.Drawing.Color.Navy;
            txt_campo.Location = new System.Drawing.Point(27, 34);
            txt_campo.MaxLength = 60;
            txt_campo.Name = "txt_campo";
            txt_campo.Size = new System.Drawing.Size(296, 21);
            txt_campo.TabIndex = 46;
            // 
            // label_msg
            // 
            label_msg.AutoSize = true;
            label_msg.BackColor = System.Drawing.Color.Transparent;
            label_msg.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_msg.ForeColor = System.Drawing.Color.Red;
            label_msg.Location = new System.Drawing.Point(54, 58);
            label_msg.Name = "label_msg";
            label_msg.Size = new System.Drawing.Size(235, 13);
            label_msg.TabIndex = 47;
            label_msg.Text = "Deixe o campo vazio para listar todos os campos";
            // 
            // btnRelatorio
            // 
            btnRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.BackgroundImage")));
            btnRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnRelatorio.CorClique = System.Drawing.Color.LightYellow;
            btnRelatorio.CorFim = System.Drawing.Color.DodgerBlue;
            btnRelatorio.CorFocus = System.Drawing.Color.Bisque;
            btnRelatorio.CorHover = System.Drawing.Color.LightCoral;
            btnRelatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            btnRelatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            btnRelatorio.Degrade = true;
            btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnRelatorio.ForeColor = System.Drawing.Color.White;
            btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnRelatorio.Location = new System.Drawing.Point(88, 402);
            btnRelatorio.Name = "btnRelatorio";
            btnRelatorio.Size = new System.Drawing.Size(166, 43);
            btnRelatorio.TabIndex = 4031;
            btnRelatorio.Text = "Imprimir Relatório";
            btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnRelatorio.UseVisualStyleBackColor = true;
            btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // label_tipo
            // 
            label_tipo.AutoSize = true;
            label_tipo.BackColor = System.Drawing.Color.Transparent;
            label_tipo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_tipo.ForeColor = System.Drawing.Color.DodgerBlue;
            label_tipo.Location = new System.Drawing.Point(27, 16);
            label_tipo.Name = "label_tipo";
            label_tipo.Size = new System.Drawing.Size(57, 13);
            label_tipo.TabIndex = 4022;
            label_tipo.Text = "Usuário";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.EnforceConstraints = false;
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Pa_07_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 450);
            this.Controls.Add(btnRelatorio);
            this.Controls.Add(panel_campos);
            this.Controls.Add(groupBoxCustom1);
            this.Controls.Add(this.groupBoxCustom2);
            this.Controls.Add(this.pnPeriodo);
            this.Name = "Pa_07_01";
            this.Shown += new System.EventHandler(this.Pa_07_01_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.pnPeriodo, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom2, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom1, 0);
            this.Controls.SetChildIndex(panel_campos, 0);
            this.Controls.SetChildIndex(btnRelatorio, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnPeriodo.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel4.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.panel_campos.ResumeLayout(false);
            this.panel_campos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
