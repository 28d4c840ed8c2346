/*
 * Looks up accounts of the current company and returns the picked one to the form that opened the
 * lookup. Load reads the company id and gives the grid its own empty binding source. The Filtrar
 * button, or Tab or Enter in the text box, fills it with accounts whose description starts with
 * the typed text. A double-click, or Tab or Enter on the grid, writes the current row's "auxiliar"
 * value into a combo on the opener and closes the window.
 */
using Mestre.classes;
using Meus_Controles;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace financeiro
{
    public class Ge_64_00 : Form_pai2
    {
        /// <summary>
        /// Company id read in Load and placed in every filter query, so rows from other companies
        /// never reach the grid.
        /// </summary>
        private int Empresa;
        private comandos_sql sql_ = new comandos_sql();
        private DataTable Contas;
        private BindingSource Conta;

        /// <summary>
        /// Set once in the constructor and only read when a row is picked.
        /// </summary>
        private string Chamando;

        private Grid3 grid31;
        private TextBox txtNome;
        private Button_2 button_21;
        private BindingSource ds1BindingSource;
        private dataset.dts1 dts1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private IContainer components = null;

        public Ge_64_00(string Formulario)
        {
            InitializeComponent();
            // This name decides which opener receives the picked account.
            Chamando = Formulario;
        }
        
        /// <summary>
        /// Runs before any user input, so Conta already exists when the filter and pick handlers
        /// use it.
        /// </summary>
        private void Ge_64_00_Load(object sender, EventArgs e)
        {
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            //
            Conta = new BindingSource();
            // This replaces the designer binding to dts1, so the grid shows only what the filter
            // loads into Conta.
            grid31.DataSource = Conta;
        }
        
        //// Filtrar ////
        private void button_21_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled so a quote typed in the description stays inside the SQL
            // literal. The trailing % makes this a prefix match, so empty text lists every account
            // of the company.
            Contas = sql_.RetornaDataSet("SELECT   * FROM contas  WHERE descricao LIKE '" + txtNome.Text.Trim().Replace("'", "''") + "%' AND empresa_id = " + Empresa + " ORDER BY descricao").Tables[0];

            // When nothing matches, the grid keeps the previous results because Conta is not
            // rebound.
            if (Contas.Rows.Count == 0)
            {
                MessageBox.Show("Sem Registros !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Conta.DataSource = Contas;
            }

            grid31.Tamanho();
        }
        
        private void txtNome_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab or Enter runs the filter, as the Filtrar button does.
            if (e.KeyCode.ToString() == "Tab" || e.KeyCode == Keys.Return)
            {
                button_21_Click(sender, e);
            }
        }

        //// FECHAR FORMULARIO E DEVOLVER O ID ////
        private void grid31_DoubleClick(object sender, EventArgs e)
        {
            // Current is null while no filter has matched, because the binding source starts
            // empty; the window then closes without sending anything.
            if (Conta.Current != null)
            {
                // Chamando must equal the opener's form name exactly. Any other value sends
                // nothing back, but the window still closes. The "auxiliar" column is sent as a
                // string to Ge_46_00 (whose accounts are text) and as the account number to
                // Fi_06_00, whose list holds numbers.
                if (Chamando == "Ge_46_00") Ge_46_00.ge_46_00.combo_conta.SelectedValue = ((DataRowView)Conta.Current)["auxiliar"].ToString();
                if (Chamando == "Fi_06_00") Fi_06_00.LanCamentosD.comboContra.SelectedValue = ((DataRowView)Conta.Current)["auxiliar"];
            }
            this.Close();
        }

        private void grid31_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // On the grid, Tab or Enter picks the current row like a double-click, so the keyboard
            // alone can pick a row and close the window.
            if (e.KeyCode.ToString() == "Tab" || e.KeyCode == Keys.Return)
            {
                grid31_DoubleClick(sender, e);
            }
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
        /// AutoGenerateColumns is false and the one column is bound to "descricao", so only the
        /// description shows even though the query returns every column. The text box turns typed
        /// text to upper case, so the filter always receives upper-case text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Ge_64_00));
            this.grid31 = new Grid3();
            this.ds1BindingSource = new BindingSource(this.components);
            this.txtNome = new TextBox();
            this.button_21 = new Button_2();
            this.dts1 = new dataset.dts1();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((ISupportInitialize)this.pictureBox_helpControles).BeginInit();
            ((ISupportInitialize)this.grid31).BeginInit();
            ((ISupportInitialize)this.ds1BindingSource).BeginInit();
            ((ISupportInitialize)this.dts1).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = DockStyle.Top;
            this.painelGradiente_Controles.Location = new Point(0, 0);
            this.painelGradiente_Controles.Size = new Size(550, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new Size(121, 18);
            this.label_Controles.Text = "PESQUISA CONTA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Visible = false;
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.BackgroundColor = Color.White;
            this.grid31.BorderStyle = BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.grid31.DataSource = this.ds1BindingSource;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = Color.DodgerBlue;
            this.grid31.Location = new Point(12, 93);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new Size(526, 200);
            this.grid31.TabIndex = 3;
            this.grid31.texto_maiusculo = true;
            this.grid31.DoubleClick += new EventHandler(this.grid31_DoubleClick);
            this.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(this.grid31_PreviewKeyDown);
            // 
            // ds1BindingSource
            // 
            this.ds1BindingSource.DataMember = "contas";
            this.ds1BindingSource.DataSource = this.dts1;
            // 
            // txtNome
            // 
            this.txtNome.CharacterCasing = CharacterCasing.Upper;
            this.txtNome.Location = new Point(16, 58);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new Size(428, 20);
            this.txtNome.TabIndex = 1;
            this.txtNome.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtNome_PreviewKeyDown);
            // 
            // button_21
            // 
            this.button_21.AdjustImageLocation = new Point(0, 0);
            this.button_21.BackColor = Color.Transparent;
            this.button_21.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button_21.ForeColor = Color.Navy;
            this.button_21.Image = ((Image)(resources.GetObject("button_21.Image")));
            this.button_21.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_21.Location = new Point(462, 55);
            this.button_21.Name = "button_21";
            this.button_21.PressedButton = false;
            this.button_21.Size = new Size(76, 25);
            this.button_21.TabIndex = 2;
            this.button_21.Text = "Filtrar";
            this.button_21.TextAlign = ContentAlignment.MiddleCenter;
            this.button_21.Click += new EventHandler(this.button_21_Click);
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "descricao";
            this.dataGridViewTextBoxColumn1.HeaderText = "Descrição";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 503;
            // 
            // Ge_64_00
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(550, 305);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.button_21);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Ge_64_00";
            this.Text = "PESQUISA CONTA";
            this.Load += new EventHandler(this.Ge_64_00_Load);
            this.Controls.SetChildIndex(this.button_21, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.txtNome, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((ISupportInitialize)this.pictureBox_helpControles).EndInit();
            ((ISupportInitialize)this.grid31).EndInit();
            ((ISupportInitialize)this.ds1BindingSource).EndInit();
            ((ISupportInitialize)this.dts1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
