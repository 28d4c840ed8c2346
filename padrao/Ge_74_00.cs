/*
 * Lists the rows of the cfo table in a grid, lets the user find one by typing its code or its
 * description, filters the list by type, and, for a few company settings, adds, edits, removes and
 * saves rows. The constructor loads the type list from tabelasitens into dtTipoCFOPs and
 * dtTipoCFOPs2, then the codes into dtCFOP, which bsCFOP binds to grid31. The toolbar buttons, the
 * message panel and the picker handler all read the selected code from bsCFOP.Current. A second
 * panel edits up to six texts in the mensagens table for the current code; they are filled from
 * the database or from a '|'-separated string in mensagem_pronta when trata_msg_pronta is called.
 * When formulario names a calling screen, a double-click or Enter in the grid copies the chosen
 * code into that screen's public controls and closes this form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace padrao
{
    /// <summary>
    /// Inherits from Meus_Controles.Form_pai2, which supplies the header controls
    /// painelGradiente_Controles, label_Controles, pictureBox_helpControles and checkBox_controles
    /// that InitializeComponent configures here.
    /// </summary>
    public class Ge_74_00 : Meus_Controles.Form_pai2
	{

        /// <summary>
        /// Set in the constructor, so static code can reach this form's public members, such as
        /// trata_msg_pronta, mensagem_pronta and the six message boxes, without holding a
        /// reference.
        /// </summary>
        public static Ge_74_00 ge_74_00;
        private Panel panel_mensagem;
        private Panel panel2;
        private Label label2;
        private ToolStrip toolStrip1;
        private ToolStripButton tbrSalvarMensagens;
        private Label label_numerocfo;
        public TextBox txt_mensagem1;
        private Label label7;
        public TextBox txt_mensagem6;
        private Label label6;
        public TextBox txt_mensagem5;
        private Label label5;
        public TextBox txt_mensagem4;
        private Label label4;
        public TextBox txt_mensagem3;
        private Label label3;
        public TextBox txt_mensagem2;
        private Label label_mensagem1;
        private Label label9;
        private Label label8;

        /// <summary>
        /// Name of the screen that opened this one as a picker, or null when the form was opened on
        /// its own. grid31_CellDoubleClick compares it with five fixed names. Ge_74_00_Shown uses
        /// it to hide tbrMensagem for read-only companies.
        /// </summary>
        public string formulario = null;
        /// <summary>
        /// Text read by trata_msg_pronta, with pieces separated by '|'. When it is null or empty,
        /// that method leaves the boxes untouched.
        /// </summary>
        public string mensagem_pronta = null;

        /// <summary>
        /// Company number, read once from the application settings when the form is built. It
        /// decides the edit rights in Ge_74_00_Shown and is part of the key of every mensagens
        /// query, delete and insert.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Every query and update on this screen runs through this helper. Results of
        /// RetornaDataSet are read from their first table. The save handlers treat a RetornaUpdate
        /// result above zero as success.
        /// </summary>
        Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
        
        /// <summary>
        /// CarregarCFOPs clears this collection and then replaces it with a new one built from the
        /// loaded descriptions, and gives that new collection to txtDescricaoCFOP.
        /// </summary>
        private AutoCompleteStringCollection Auto = new AutoCompleteStringCollection();
        /// <summary>
        /// Binds dtCFOP to grid31 through ds. Its Position is what the search boxes move, and its
        /// Current is the row the buttons and the picker act on.
        /// </summary>
        public BindingSource bsCFOP;
        public Meus_Controles.Grid3 grid31;
        public Meus_Controles.TextBox_global txtCFOP;
        /// <summary>
        /// Holds dtCFOP, dtMensagens, dtTipoCFOPs and dtTipoCFOPs2, so the binding sources can
        /// reach each table by its TableName.
        /// </summary>
        private DataSet ds;
        private System.Data.DataTable dtCFOP;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private PictureBox btn_fecharpanelmensagem;
        /// <summary>
        /// Created in InitializeComponent with no columns. It gets its schema from the first Merge
        /// in toolStripButton_mensagem_Click, and Rows.Clear later keeps those columns.
        /// </summary>
        private System.Data.DataTable dtMensagens;
        private ToolStrip tspCFOP;
        private ToolStripButton tbrNovo;
        private ToolStripButton tbrRemover;
        private ToolStripButton tbrSalvar;
        private ToolStripButton tbrMensagem;
        public Meus_Controles.TextBox_global txtDescricaoCFOP;
        private Label label1;
        private Label label10;
        public Meus_Controles.BotaoGrad2 btn_mensagens_prontas;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        public Meus_Controles.painel_com_bordas painel_com_bordas1;
        private PictureBox pictureBox2;
        private DataColumn dataColumn5;
        /// <summary>
        /// Maps a numeric tipo to its nome. CarregarCFOPs uses it to fill tipo_str on load, and
        /// grid31_CurrentCellDirtyStateChanged uses it to turn a chosen nome back into tipo.
        /// </summary>
        private DataTable dtTipoCFOPs;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private BindingSource bsTipoCFOP;
        /// <summary>
        /// Filter combo that shows nome from dtTipoCFOPs2 and returns the matching tipo as
        /// SelectedValue to cbTipoCFOP_SelectedIndexChanged.
        /// </summary>
        private ComboBox cbTipoCFOP;
        private Label label11;
        private BindingSource bsTpCFOCombo;
        /// <summary>
        /// Copy of the type list that feeds only cbTipoCFOP, so the filter combo and the grid's
        /// combo column each have their own table to bind to.
        /// </summary>
        private DataTable dtTipoCFOPs2;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataGridViewTextBoxColumn codigoColuna;
        private DataGridViewTextBoxColumn descricao;
        /// <summary>
        /// Hidden column holding the database key. tbrRemover_Click reads it by name from the
        /// current grid row.
        /// </summary>
        private DataGridViewTextBoxColumn record_id;
        /// <summary>
        /// Hidden column bound to tipo, the value that tbrSalvar_Click writes. The user edits it
        /// only indirectly, through the tipo_str combo.
        /// </summary>
        private DataGridViewTextBoxColumn tipo;
        /// <summary>
        /// Combo column whose value and display are both nome, taken from bsTipoCFOP. The number
        /// behind the chosen name is copied into the hidden tipo column when the cell changes.
        /// </summary>
        private DataGridViewComboBoxColumn tipo_str;
        private System.ComponentModel.IContainer components = null;

        public Ge_74_00()
        {
            // InitializeComponent must run first, because the loaders below fill the tables and
            // columns it creates.
            InitializeComponent();
            // Other screens reach this form through this static field, so it always points at the
            // most recently constructed instance.
            ge_74_00 = this;
            // Types must be loaded before the codes, because CarregarCFOPs looks up each code's
            // type name in dtTipoCFOPs.
            CarregaTipoCFOP();
            CarregarCFOPs();
            // The designer leaves the message panel small; it is enlarged here so all six message
            // boxes fit when it is shown.
            panel_mensagem.Size = new Size(780, 406);
        }

        /// <summary>
        /// Adds one type only to dtTipoCFOPs. The row is lost the next time CarregaTipoCFOP runs,
        /// because that method clears dtTipoCFOPs first.
        /// </summary>
        public void InsereTipoCFOP(int tipo, string nome)
        {
            System.Data.DataRow nova = this.dtTipoCFOPs.NewRow();
            nova["tipo"] = tipo;
            nova["nome"] = nome;
            this.dtTipoCFOPs.Rows.Add(nova);
        }

        /// <summary>
        /// The query renames item and descricao to tipo and nome, the column names both type tables
        /// declare, so Merge maps the result columns by name.
        /// </summary>
        public void CarregaTipoCFOP()
        {
            this.dtTipoCFOPs.Rows.Clear();
            // The dtTipoCFOPs rows are cleared before the merge so the type list shown in the grid
            // combo reflects only the current query result.
            this.dtTipoCFOPs.Merge(Consulta_SQL.RetornaDataSet("SELECT item as tipo, descricao as nome FROM tabelasitens WHERE tabela_id = 43 ORDER BY item").Tables[0], true, MissingSchemaAction.Add);
            // dtTipoCFOPs2 feeds the filter combo's displayed names, while its value member reads
            // tipo from dtTipoCFOPs, so both tables are filled from the same rows.
            this.dtTipoCFOPs2.Merge(this.dtTipoCFOPs, true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Reloads all cfo rows in codigo order, resizes the grid, then derives tipo_str and the
        /// description suggestions row by row. dtTipoCFOPs must already be filled, or every
        /// tipo_str stays empty.
        /// </summary>
        void CarregarCFOPs()
        {
            // dtCFOP has no primary key, so without this Clear each reload would append the rows
            // again instead of replacing them.
            this.dtCFOP.Rows.Clear();
            this.dtCFOP.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM cfo ORDER by codigo").Tables[0], true, MissingSchemaAction.Add);
            this.grid31.Tamanho();
            AutoCompleteStringCollection descricoesAutoComplete = new AutoCompleteStringCollection();
            Auto.Clear();
            for (int i = 0; i < this.dtCFOP.Rows.Count; i++)
            {
                descricoesAutoComplete.Add(this.dtCFOP.Rows[i]["descricao"].ToString());
                // tipo_str is not read from cfo; it is filled here from the type table so the
                // grid's combo column can show a name. A code whose tipo has no match keeps an
                // empty tipo_str.
                DataRow[] localiza = this.dtTipoCFOPs.Select("tipo = " + this.dtCFOP.Rows[i]["tipo"]);
                if (localiza.Length != 0)
                {
                    this.dtCFOP.Rows[i]["tipo_str"] = localiza[0]["nome"];
                }
            }
            // The autocomplete list is rebuilt from every description on each load, so codes added
            // or removed show up in the suggestions.
            this.Auto = descricoesAutoComplete;
            this.txtDescricaoCFOP.AutoCompleteCustomSource = Auto;
        }
        
        /// <summary>
        /// Runs when the form is first shown, after the constructor has loaded the types and codes.
        /// </summary>
        private void Ge_74_00_Shown(object sender, EventArgs e)
        {
            // The message panel starts hidden, so the grid and the search boxes are what the user
            // sees first.
            panel_mensagem.Visible = false;
            txtCFOP.Focus();
            // Only these companies get the add, remove and save tools, the editable code and
            // description columns, and the type column; every other company sees a read-only list.
            if (Empresa == 1 || Empresa == 54 || Empresa == 3405)
            {
                tbrNovo.Visible = true;
                this.tbrRemover.Visible = true;
                this.tbrSalvar.Visible = true;
                this.tipo_str.Visible = true;
                this.codigoColuna.ReadOnly = false;
                this.descricao.ReadOnly = false;
                
            }
            else
            {
                tbrNovo.Visible = false;
                this.tbrRemover.Visible = false;
                this.tbrSalvar.Visible = false;
                this.tipo_str.Visible = false;
                this.codigoColuna.ReadOnly = true;
                this.descricao.ReadOnly = true;
                // When the screen is opened as a picker for another form, read-only companies also
                // lose the message button.
                if (formulario != null)
                {
                    tbrMensagem.Visible = false;
                }
            }

            grid31.Max_de_linhas = 14;
            grid31.Tamanho();
        }

        /// <summary>
        /// abreviado is the text the picker branches of grid31_CellDoubleClick copy to the calling
        /// screen, and tbrSalvar_Click writes it with the row.
        /// </summary>
        private void grid31_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 is the description. When its edit ends, abreviado is derived from it: a
            // 50-character description keeps its first 39 characters, while one of 40 or fewer is
            // copied whole.
            if (e.ColumnIndex == 1)
            {
               
                if (grid31.CurrentCell.Value.ToString().Length > 40)
                    ((DataRowView)this.bsCFOP.Current)["abreviado"] = grid31.CurrentCell.Value.ToString().Substring(0, 39);
                else
                    ((DataRowView)this.bsCFOP.Current)["abreviado"] = grid31.CurrentCell.Value.ToString().Substring(0, grid31.CurrentCell.Value.ToString().Length);
            }
        }

        /// <summary>
        /// Runs on every change of the code box, including text set from outside the form, since
        /// the box and this handler are public.
        /// </summary>
        public void txtCFOP_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtCFOP.Text.Trim()))
            {
                // Only an exact match on the trimmed code moves the grid. Filling the description
                // box then also fires txtDescricaoCFOP_TextChanged.
                DataRow[] localiza = dtCFOP.Select("codigo='" + txtCFOP.Text.Trim() + "'");

                if (localiza.Length != 0)
                {
                    // Find returns an index within bsCFOP's current list, so after a sort or
                    // filter it can differ from the row's index in dtCFOP.
                    this.bsCFOP.Position = this.bsCFOP.Find("codigo", localiza[0]["codigo"]);
                    this.txtDescricaoCFOP.Text = localiza[0]["descricao"].ToString();

                }
            }
            // The grid is resized on every change, whether or not a code matched.
            grid31.Max_de_linhas = 14;
            grid31.Tamanho();
        }

        private void grid31_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // formulario names the calling screen. A double-click writes the chosen code and its
            // abreviado into that screen's public controls and closes this one. When formulario is
            // null, or names no listed screen, nothing happens.
            if (formulario != null)
            {
                if (formulario == "Ge_76_00")
                {
                    // Ge_76_00 and Ge_79_00 also get their binding position set to this one, so
                    // the two lists must share the same order.
                    nota.Ge_76_00.frmGe_76_00.cfoBindingSource.Position = this.bsCFOP.Position;
                    nota.Ge_76_00.frmGe_76_00.masked_cfo.Text = ((DataRowView)this.bsCFOP.Current)["codigo"].ToString();
                    nota.Ge_76_00.frmGe_76_00.label_naturezaOperacao.Text = ((DataRowView)this.bsCFOP.Current)["abreviado"].ToString();
                    this.Close();
                }
                if (formulario == "Ge_79_00")
                {
                    nota.Ge_79_00.frmGe_79_00.cfoBindingSource.Position = this.bsCFOP.Position;
                    nota.Ge_79_00.frmGe_79_00.masked_cfo.Text = ((DataRowView)this.bsCFOP.Current)["codigo"].ToString();
                    nota.Ge_79_00.frmGe_79_00.txtNatOperacao.Text = ((DataRowView)this.bsCFOP.Current)["abreviado"].ToString();
                    this.Close();
                }
                // For Co_07_00 and Nt_08_00 only the code and abreviado are copied; the binding
                // position on those screens is left unchanged.
                if (formulario == "Co_07_00")
                {
                    compras.Co_07_00.ComprasCompleto.txtCfo.Text = ((DataRowView)this.bsCFOP.Current)["codigo"].ToString();
                    compras.Co_07_00.ComprasCompleto.lblDescricaoCFO.Text = ((DataRowView)this.bsCFOP.Current)["abreviado"].ToString();
                    this.Close();
                }
                if (formulario == "Nt_08_00")
                {
                    nota.Nt_08_00.nt_08_00.txtCFOP.Text = ((DataRowView)this.bsCFOP.Current)["codigo"].ToString();
                    nota.Nt_08_00.nt_08_00.lblDescNatOperacao.Text = ((DataRowView)this.bsCFOP.Current)["abreviado"].ToString();
                    this.Close();
                }
                // Ge_25_00 receives only the code, not abreviado.
                if (formulario == "Ge_25_00")
                {
                    Ge_25_00.ge_25_00.txtCfo.Text = ((DataRowView)this.bsCFOP.Current)["codigo"].ToString();
                    this.Close();
                }
            }
        }

        private void toolStripButton_mensagem_Click(object sender, EventArgs e)
        {
            // The header shows the code the messages belong to, for example "CFO: 5102".
            label_numerocfo.Text = "CFO: "+((DataRowView)this.bsCFOP.Current)["codigo"].ToString();
            // Rows.Clear keeps the columns added by an earlier Merge, so only the rows of the
            // previous code are dropped.
            this.dtMensagens.Rows.Clear();
            // Messages are keyed by company, tipo '2' and the code as a number, for example "5102"
            // becomes 5102. The delete in saveToolStripButton_Click and add_mensagem use the same
            // key.
            this.dtMensagens.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM mensagens WHERE empresa_id = " + Empresa.ToString() + " AND tipo = '2' AND numero = " + Convert.ToInt32(((DataRowView)this.bsCFOP.Current)["codigo"]).ToString() + " ORDER BY sequencia").Tables[0], true, MissingSchemaAction.Add);
            this.panel_mensagem.Visible = true;
            // tspCFOP stays hidden while the panel is open. Saving successfully or closing the
            // panel shows it again.
            this.tspCFOP.Visible = false;

            this.txt_mensagem1.Focus();

            // When the code has no messages, the boxes stay empty, as the designer or limpa_campos
            // left them after the last save or close.
            if (this.dtMensagens.Rows.Count > 0)
            {
                for (int i = 0; i < this.dtMensagens.Rows.Count; i++)
                {
                    // The sequence picks the box. Any value outside 1 to 6 is ignored.
                    switch (Convert.ToInt32(this.dtMensagens.Rows[i]["sequencia"]))
                    {
                        case 1:
                            this.txt_mensagem1.Text = this.dtMensagens.Rows[i]["descricao"].ToString();
                            break;
                        case 2:
                            this.txt_mensagem2.Text = this.dtMensagens.Rows[i]["descricao"].ToString();
                            break;
                        case 3:
                            this.txt_mensagem3.Text = this.dtMensagens.Rows[i]["descricao"].ToString();
                            break;
                        case 4:
                            this.txt_mensagem4.Text = this.dtMensagens.Rows[i]["descricao"].ToString();
                            break;
                        case 5:
                            this.txt_mensagem5.Text = this.dtMensagens.Rows[i]["descricao"].ToString();
                            break;
                        case 6:
                            this.txt_mensagem6.Text = this.dtMensagens.Rows[i]["descricao"].ToString();
                            break;
                    }

                }
                // The save button is enabled here only when the code already has messages.
                this.tbrSalvarMensagens.Enabled = true;
            }
         
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving replaces everything: all messages for the code are deleted, then only
                // non-blank boxes are inserted again. Each box keeps its own number, so if boxes 1
                // and 3 are filled, rows with sequencia 1 and 3 are written.
                string deletar = "DELETE FROM mensagens WHERE empresa_id=" + Empresa.ToString() + " AND tipo='2' AND numero=" + Convert.ToInt32(((DataRowView)this.bsCFOP.Current)["codigo"]).ToString();
                Consulta_SQL.RetornaUpdate(deletar);
                this.dtMensagens.Rows.Clear();
                // Boxes are visited in order 1 to 6, so staged rows in dtMensagens follow
                // sequencia order.
                for (int i = 1; i < 7; i++)
                {
                    switch (i)
                    {
                            case 1: 
                                if (!string.IsNullOrEmpty(this.txt_mensagem1.Text.Trim()))
                                    this.add_mensagem(this.txt_mensagem1.Text.Trim(), i);
                                break;
                             case 2:
                               if (!string.IsNullOrEmpty(this.txt_mensagem2.Text.Trim()))
                                    this.add_mensagem(this.txt_mensagem2.Text.Trim(), i);
                                break;
                            case 3:
                                if (!string.IsNullOrEmpty(this.txt_mensagem3.Text.Trim()))
                                this.add_mensagem(this.txt_mensagem3.Text.Trim(), i);
                                break;
                            case 4:
                                if (!string.IsNullOrEmpty(this.txt_mensagem4.Text.Trim()))
                                    this.add_mensagem(this.txt_mensagem4.Text.Trim(), i);
                                break;
                            case 5:
                                if (!string.IsNullOrEmpty(this.txt_mensagem5.Text.Trim()))
                                    this.add_mensagem(this.txt_mensagem5.Text.Trim(), i);
                                break;
                            case 6:
                                if (!string.IsNullOrEmpty(this.txt_mensagem6.Text.Trim()))
                                    this.add_mensagem(this.txt_mensagem6.Text.Trim(), i);
                                break;
                        default:
                                break;
                    }
                }
                // Commands are built from dtMensagens rather than from the boxes, so they carry
                // the trimmed text add_mensagem stored. Single quotes are doubled: D'AGUA becomes
                // D''AGUA inside the literal.
                List<string> comandos = new List<string>();
                for (int i = 0; i < this.dtMensagens.Rows.Count; i++)
                {
                    // The lookups Descricao and Sequencia differ in case from the staged column
                    // names, and DataRow indexing resolves them without regard to case when the
                    // name is unique.
                    comandos.Add("INSERT INTO mensagens(descricao, empresa_id,  numero, sequencia, tipo) VALUES('" +
                        this.dtMensagens.Rows[i]["Descricao"].ToString().Replace("'", "''") + "', " + Empresa.ToString() + ", " + this.dtMensagens.Rows[i]["numero"] + ", " + this.dtMensagens.Rows[i]["Sequencia"] + ", " + this.dtMensagens.Rows[i]["tipo"] + ")");
                }
                // All inserts go in one call, and success is judged by a positive return value.
                long ret =  Consulta_SQL.RetornaUpdate(comandos);
                if (ret > 0)
                {
                    MessageBox.Show("Dados salvos com sucesso!", "Dados Salvos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    panel_mensagem.Visible = false;
                    tspCFOP.Visible = true;
                    this.txtCFOP.Clear();
                    this.txtCFOP.Focus();
                    // The boxes are cleared after a save so the next code opened does not show
                    // stale text.
                    this.limpa_campos();
                }
                else
                {
                    // On failure the panel stays open with its text, so the user can try again or
                    // close it.
                    MessageBox.Show("Erro ao salvar dados!", "Dados Salvos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown as a message, and the panel stays open.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stages one message row in dtMensagens for the current code. The table's columns come
        /// from the Merge in toolStripButton_mensagem_Click, so that handler must have run before
        /// this one.
        /// </summary>
        void add_mensagem(string mensagem_, int sequencia_)
        {
            System.Data.DataRow nova = this.dtMensagens.NewRow();
            nova["empresa_id"] = Empresa;            
            // Tipo 2 here matches the '2' used by the query and the delete, so saved rows are
            // found again the next time the panel opens.
            nova["tipo"] = 2;
            // numero comes from the grid's current row, so the row must not change between opening
            // the panel and saving.
            nova["numero"] = Convert.ToInt32(((DataRowView)this.bsCFOP.Current)["codigo"]);
            nova["sequencia"] = sequencia_;
            nova["descricao"] = mensagem_.Trim();

            this.dtMensagens.Rows.Add(nova);
        }

        /// <summary>
        /// Closing the panel writes nothing, and the unsaved box text is discarded.
        /// </summary>
        private void btn_fecharpanelmensagem_Click(object sender, EventArgs e)
        {
            panel_mensagem.Visible = false;
            tspCFOP.Visible = true;
            this.limpa_campos();
        }

        private void txt_mensagem_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) is swallowed so it adds nothing to these single-line boxes.
            if (e.KeyChar == (char)Keys.Return)
                e.Handled = true;
        }

        /// <summary>
        /// Empties only the six boxes; dtMensagens and the database are not touched.
        /// </summary>
        private void limpa_campos()
        {
            txt_mensagem1.Text = "";
            txt_mensagem2.Text = "";
            txt_mensagem3.Text = "";
            txt_mensagem4.Text = "";
            txt_mensagem5.Text = "";
            txt_mensagem6.Text = "";
        }

        /// <summary>
        /// ShowDialog is modal, so this handler returns only after the ready-made message screen
        /// closes.
        /// </summary>
        private void btn_mensagens_prontas_Click(object sender, EventArgs e)
        {
            // abrir tela de mensagens prontas
            padrao.Ge_97_00 tela_mensagem = new padrao.Ge_97_00("Ge_74_00");
            tela_mensagem.ShowDialog();
         }


        /// <summary>
        /// Public, so it can be called from outside this form once mensagem_pronta is set. For
        /// example, "X | Y" puts "X" in box 1 and "Y" in box 2, because each piece is trimmed.
        /// </summary>
        public void trata_msg_pronta()
        {
            if (!string.IsNullOrEmpty(mensagem_pronta))
            {               
                // The ready-made text is split on '|', and the pieces fill boxes 1 to 6 in order.
                // Pieces past the sixth are ignored, and boxes beyond the last piece keep their
                // text.
                string[] dados = mensagem_pronta.Trim().Split('|');
                for (int i = 0; i < dados.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            this.txt_mensagem1.Text = dados[i].Trim();
                            break;
                        case 1:
                            this.txt_mensagem2.Text = dados[i].Trim();
                            break;
                        case 2:
                            this.txt_mensagem3.Text = dados[i].Trim();
                            break;
                        case 3:
                            this.txt_mensagem4.Text = dados[i].Trim();
                            break;
                        case 4:
                            this.txt_mensagem5.Text = dados[i].Trim();
                            break;
                        case 5:
                            this.txt_mensagem6.Text = dados[i].Trim();
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Enter in the grid acts like a double-click. The (0, 0) arguments do not matter, because
        /// grid31_CellDoubleClick reads the row from bsCFOP.Current.
        /// </summary>
        private void grid31_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                grid31_CellDoubleClick(new object(), new DataGridViewCellEventArgs(0, 0));
        }

        /// <summary>
        /// Enter in the code box moves focus to the grid, where a second Enter picks the current
        /// row.
        /// </summary>
        private void txtCFOP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                this.grid31.Focus();
            }
        }

        /// <summary>
        /// The new row is only local; it reaches the database when tbrSalvar_Click inserts it.
        /// </summary>
        private void tbrNovo_Click(object sender, EventArgs e)
        {
            this.grid31.Focus();
            DataRow nova = this.dtCFOP.NewRow();
            // A negative record_id marks a row that is not yet in the database, and
            // tbrSalvar_Click inserts those rows. For example, with 12 rows loaded the new row
            // gets -12.
            nova["record_id"] = this.dtCFOP.Rows.Count * -1;
            nova["codigo"] = "0000";
            nova["descricao"] = "";
            this.dtCFOP.Rows.Add(nova);
            // MoveLast selects the new row, which Rows.Add appended at the end of dtCFOP.
            this.bsCFOP.MoveLast();
        }

        private void PintaPaineis(Panel panel, PaintEventArgs e)
        {

            try
            {

            }
            catch
            {

            }
        }

        private void panel_mensagem_Paint(object sender, PaintEventArgs e)
        {
            PintaPaineis(panel_mensagem, e);
        }

        /// <summary>
        /// The confirmation text shows the row's record_id, taken from the hidden record_id column
        /// of the current grid row.
        /// </summary>
        private void tbrRemover_Click(object sender, EventArgs e)
        {
            if(DialogResult.Yes == MessageBox.Show("Deseja remover a CFOP " + grid31.CurrentRow.Cells["record_id"].Value + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // The database delete happens immediately, before and independently of Salvar. The
                // local row is then deleted and the list reloaded.
                Int64 ret = Consulta_SQL.RetornaUpdate("DELETE FROM cfo WHERE record_id = " + grid31.CurrentRow.Cells["record_id"].Value);
                // The row is removed from the table rather than marked deleted. CarregarCFOPs then
                // rebuilds dtCFOP from the database.
                this.dtCFOP.Rows.Remove(((DataRowView)this.bsCFOP.Current).Row);
                this.CarregarCFOPs();
            }
        }

        /// <summary>
        /// Builds one INSERT for each row with a negative record_id and one UPDATE for each
        /// modified row, then sends them all in a single call.
        /// </summary>
        private void tbrSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Both EndEdit calls commit the cell being edited into the row so that its
                // RowState and values are current before the commands are built.
                grid31.EndEdit();
                bsCFOP.EndEdit();
                List<string> comandos = new List<string>();
                for (int i = 0; i < this.dtCFOP.Rows.Count; i++)
                {
                    // Rows that are deleted or detached are skipped, because removal is handled by
                    // tbrRemover_Click.
                    if(this.dtCFOP.Rows[i].RowState != DataRowState.Deleted && this.dtCFOP.Rows[i].RowState != DataRowState.Detached)
                        if(Convert.ToInt32(this.dtCFOP.Rows[i]["record_id"]) < 0)
                        {
                            // Quotes in abreviado and descricao are doubled, while codigo and tipo
                            // go in unquoted as numbers. The four flag columns of a new row are
                            // written as true.
                            comandos.Add("INSERT INTO cfo(abreviado, codigo, descricao, duplicata,"
                                + " financeiro, icms, ipi, tipo)"
                                + " VALUES('" + this.dtCFOP.Rows[i]["Abreviado"].ToString().Replace("'", "''") + "', " + this.dtCFOP.Rows[i]["Codigo"] + ", '" + this.dtCFOP.Rows[i]["Descricao"].ToString().Replace("'", "''") + "', true, true, true,true, " + this.dtCFOP.Rows[i]["tipo"] + ")");
                        }
                        else
                        {
                            // Existing rows are written only when they were modified, so unchanged
                            // rows send no command.
                            if (this.dtCFOP.Rows[i].RowState == DataRowState.Modified)
                            {
                                // The row is matched by record_id, so a changed codigo is saved as
                                // an update of the same record, and the flag columns are left as
                                // they were.
                                comandos.Add("UPDATE cfo SET abreviado = '" + this.dtCFOP.Rows[i]["Abreviado"].ToString().Trim().Replace("'", "''")
                                    + "', codigo = " + this.dtCFOP.Rows[i]["Codigo"] + ", descricao = '"
                                    + this.dtCFOP.Rows[i]["Descricao"].ToString().Trim().Replace("'", "''") + "', tipo = " + this.dtCFOP.Rows[i]["tipo"] + " WHERE record_id = " + this.dtCFOP.Rows[i]["record_id"]);
                            }
                        }
                }
                // When nothing was added or changed, the list is empty and this call receives no
                // commands.
                Int64 ret = Consulta_SQL.RetornaUpdate(comandos);
                if (ret > 0)
                {
                    // On success the whole table is emptied and reloaded, so new rows come back
                    // with their database record_id instead of the negative marker. On failure the
                    // local edits stay in place.
                    this.dtCFOP.Clear();
                    this.CarregarCFOPs();
                    MessageBox.Show("Dados salvos com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                
                }
                else
                {
                    MessageBox.Show("Erro ao salvar dados!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDescricaoCFOP_TextAlignChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on each change, including autocomplete appends and text set by txtCFOP_TextChanged.
        /// </summary>
        private void txtDescricaoCFOP_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtDescricaoCFOP.Text))
                return;
            // Only a description that matches the whole typed text moves the grid. ItemArray[2] is
            // descricao, following the column order record_id, codigo, descricao of dtCFOP.
            DataRow[] localiza = dtCFOP.Select("descricao='" + this.txtDescricaoCFOP.Text.Trim().Replace("'", "''") + "'");
            
            if (localiza.Length != 0)
                this.bsCFOP.Position = this.bsCFOP.Find("descricao", localiza[0].ItemArray[2]);
        }

        private void Ge_74_00_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Enter or Tab in the description box moves focus to the grid.
        /// </summary>
        private void txtDescricaoCFOP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Tab)
            {
                this.grid31.Focus();
            }
        }

        private void grid31_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// The filter applies only to bsCFOP. dtCFOP keeps all its rows, so tbrSalvar_Click still
        /// saves rows the filter hides.
        /// </summary>
        private void cbTipoCFOP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selected value of "0" removes the filter; any other value filters the list by that
            // tipo.
            if (cbTipoCFOP.SelectedValue.ToString() != "0")
                this.bsCFOP.Filter = "tipo = " + cbTipoCFOP.SelectedValue.ToString();
            else
                this.bsCFOP.RemoveFilter();
        }

        private void grid31_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // The first EndEdit commits the combo choice so the cell holds the new name. The name
            // is then looked up to set the hidden tipo column, which is what gets saved.
            if (this.grid31.CurrentCell == null || this.grid31.CurrentCell.OwningColumn != this.tipo_str)
                return;
            this.grid31.EndEdit();
            // The lookup is by nome, so if two types share a name, the first row Select returns
            // gives the tipo.
            DataRow[] localiza = this.dtTipoCFOPs.Select("nome = '" + this.grid31.CurrentRow.Cells["tipo_str"].Value.ToString() + "'");
            if (localiza.Length != 0)
            {
                this.grid31.CurrentRow.Cells["tipo"].Value = localiza[0]["tipo"];
                this.grid31.EndEdit();
            }
        }

        /// <summary>
        /// components owns the binding sources, the gradient button and the bordered panel created
        /// with it, so disposing it releases them with the form.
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
        /// Builds the controls, the four in-memory tables with their columns and the grid columns,
        /// and wires every event handler. The message panel gets a small size that the constructor
        /// later enlarges.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_74_00));
            System.Windows.Forms.DataGridViewCellStyle estiloLinhaAlternada = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCabecalho = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCelula = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCabecalhoLinha = new System.Windows.Forms.DataGridViewCellStyle();
            this.bsCFOP = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtCFOP = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dtMensagens = new System.Data.DataTable();
            this.grid31 = new Meus_Controles.Grid3();
            this.panel_mensagem = new System.Windows.Forms.Panel();
            this.btn_mensagens_prontas = new Meus_Controles.BotaoGrad2(this.components);
            this.label_numerocfo = new System.Windows.Forms.Label();
            this.txt_mensagem6 = new System.Windows.Forms.TextBox();
            this.txt_mensagem5 = new System.Windows.Forms.TextBox();
            this.txt_mensagem4 = new System.Windows.Forms.TextBox();
            this.txt_mensagem3 = new System.Windows.Forms.TextBox();
            this.txt_mensagem2 = new System.Windows.Forms.TextBox();
            this.txt_mensagem1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_mensagem1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbrSalvarMensagens = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_fecharpanelmensagem = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCFOP = new Meus_Controles.TextBox_global();
            this.label1 = new System.Windows.Forms.Label();
            this.tspCFOP = new System.Windows.Forms.ToolStrip();
            this.tbrNovo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrRemover = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrSalvar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrMensagem = new System.Windows.Forms.ToolStripButton();
            this.txtDescricaoCFOP = new Meus_Controles.TextBox_global();
            this.label10 = new System.Windows.Forms.Label();
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.dtTipoCFOPs = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.bsTipoCFOP = new System.Windows.Forms.BindingSource(this.components);
            this.bsTpCFOCombo = new System.Windows.Forms.BindingSource(this.components);
            this.cbTipoCFOP = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dtTipoCFOPs2 = new System.Data.DataTable();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.codigoColuna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo_str = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCFOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCFOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMensagens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.panel_mensagem.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fecharpanelmensagem)).BeginInit();
            this.tspCFOP.SuspendLayout();
            this.painel_com_bordas1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTipoCFOPs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoCFOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTpCFOCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTipoCFOPs2)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(795, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(729, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(107, 18);
            this.label_Controles.Text = "CADASTRO CFO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(674, 10);
            this.checkBox_controles.Visible = false;
            // 
            // bsCFOP
            // 
            this.bsCFOP.DataSource = this.ds;
            this.bsCFOP.DataMember = "dtCFOP";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCFOP,
            this.dtMensagens,
            this.dtTipoCFOPs,
            this.dtTipoCFOPs2});
            // 
            // dtCFOP
            // 
            this.dtCFOP.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn10});
            this.dtCFOP.TableName = "dtCFOP";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "record_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "codigo";
            this.dataColumn2.DataType = typeof(short);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "descricao";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "abreviado";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "tipo";
            this.dataColumn5.DataType = typeof(short);
            // 
            // dtMensagens
            // 
            this.dtMensagens.TableName = "dtMensagens";
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            estiloLinhaAlternada.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = estiloLinhaAlternada;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            estiloCabecalho.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloCabecalho.BackColor = System.Drawing.Color.DeepSkyBlue;
            estiloCabecalho.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCabecalho.ForeColor = System.Drawing.Color.White;
            estiloCabecalho.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloCabecalho.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCabecalho.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = estiloCabecalho;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoColuna,
            this.descricao,
            this.record_id,
            this.tipo,
            this.tipo_str});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.bsCFOP;
            estiloCelula.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloCelula.BackColor = System.Drawing.Color.White;
            estiloCelula.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCelula.ForeColor = System.Drawing.Color.Navy;
            estiloCelula.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            estiloCelula.SelectionForeColor = System.Drawing.Color.White;
            estiloCelula.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = estiloCelula;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(7, 117);
            this.grid31.Max_de_linhas = 14;
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            estiloCabecalhoLinha.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalhoLinha.BackColor = System.Drawing.Color.DeepSkyBlue;
            estiloCabecalhoLinha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCabecalhoLinha.ForeColor = System.Drawing.Color.White;
            estiloCabecalhoLinha.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            estiloCabecalhoLinha.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCabecalhoLinha.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = estiloCabecalhoLinha;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(780, 333);
            this.grid31.TabIndex = 3;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellDoubleClick);
            this.grid31.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellEndEdit);
            this.grid31.CurrentCellDirtyStateChanged += new System.EventHandler(this.grid31_CurrentCellDirtyStateChanged);
            this.grid31.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid31_DataError);
            this.grid31.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid31_KeyDown);
            // 
            // panel_mensagem
            // 
            this.panel_mensagem.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_mensagem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_mensagem.Controls.Add(this.btn_mensagens_prontas);
            this.panel_mensagem.Controls.Add(this.label_numerocfo);
            this.panel_mensagem.Controls.Add(this.txt_mensagem6);
            this.panel_mensagem.Controls.Add(this.txt_mensagem5);
            this.panel_mensagem.Controls.Add(this.txt_mensagem4);
            this.panel_mensagem.Controls.Add(this.txt_mensagem3);
            this.panel_mensagem.Controls.Add(this.txt_mensagem2);
            this.panel_mensagem.Controls.Add(this.txt_mensagem1);
            this.panel_mensagem.Controls.Add(this.label9);
            this.panel_mensagem.Controls.Add(this.label8);
            this.panel_mensagem.Controls.Add(this.label7);
            this.panel_mensagem.Controls.Add(this.label6);
            this.panel_mensagem.Controls.Add(this.label5);
            this.panel_mensagem.Controls.Add(this.label4);
            this.panel_mensagem.Controls.Add(this.label3);
            this.panel_mensagem.Controls.Add(this.label_mensagem1);
            this.panel_mensagem.Controls.Add(this.toolStrip1);
            this.panel_mensagem.Controls.Add(this.panel2);
            this.panel_mensagem.Location = new System.Drawing.Point(7, 44);
            this.panel_mensagem.Name = "panel_mensagem";
            this.panel_mensagem.Size = new System.Drawing.Size(215, 20);
            this.panel_mensagem.TabIndex = 5;
            this.panel_mensagem.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_mensagem_Paint);
            // 
            // btn_mensagens_prontas
            // 
            this.btn_mensagens_prontas.BackColor = System.Drawing.Color.White;
            this.btn_mensagens_prontas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_mensagens_prontas.BackgroundImage")));
            this.btn_mensagens_prontas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_mensagens_prontas.CorClique = System.Drawing.Color.LightYellow;
            this.btn_mensagens_prontas.CorFim = System.Drawing.Color.White;
            this.btn_mensagens_prontas.CorFocus = System.Drawing.Color.White;
            this.btn_mensagens_prontas.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btn_mensagens_prontas.CorInicio = System.Drawing.Color.White;
            this.btn_mensagens_prontas.CorPadrao = System.Drawing.Color.White;
            this.btn_mensagens_prontas.Degrade = false;
            this.btn_mensagens_prontas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_mensagens_prontas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_mensagens_prontas.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btn_mensagens_prontas.Image = ((System.Drawing.Image)(resources.GetObject("btn_mensagens_prontas.Image")));
            this.btn_mensagens_prontas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_mensagens_prontas.Location = new System.Drawing.Point(261, 84);
            this.btn_mensagens_prontas.Name = "btn_mensagens_prontas";
            this.btn_mensagens_prontas.Size = new System.Drawing.Size(180, 27);
            this.btn_mensagens_prontas.TabIndex = 4015;
            this.btn_mensagens_prontas.Text = "Mensagens prontas";
            this.btn_mensagens_prontas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_mensagens_prontas.UseVisualStyleBackColor = false;
            this.btn_mensagens_prontas.Click += new System.EventHandler(this.btn_mensagens_prontas_Click);
            // 
            // label_numerocfo
            // 
            this.label_numerocfo.AutoSize = true;
            this.label_numerocfo.BackColor = System.Drawing.Color.Transparent;
            this.label_numerocfo.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_numerocfo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_numerocfo.Location = new System.Drawing.Point(0, 31);
            this.label_numerocfo.Name = "label_numerocfo";
            this.label_numerocfo.Size = new System.Drawing.Size(97, 18);
            this.label_numerocfo.TabIndex = 7;
            this.label_numerocfo.Text = "CFO: 5102";
            // 
            // txt_mensagem6
            // 
            this.txt_mensagem6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_mensagem6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_mensagem6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mensagem6.ForeColor = System.Drawing.Color.Navy;
            this.txt_mensagem6.Location = new System.Drawing.Point(5, 339);
            this.txt_mensagem6.MaxLength = 80;
            this.txt_mensagem6.Name = "txt_mensagem6";
            this.txt_mensagem6.Size = new System.Drawing.Size(198, 21);
            this.txt_mensagem6.TabIndex = 18;
            // 
            // txt_mensagem5
            // 
            this.txt_mensagem5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_mensagem5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_mensagem5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mensagem5.ForeColor = System.Drawing.Color.Navy;
            this.txt_mensagem5.Location = new System.Drawing.Point(5, 296);
            this.txt_mensagem5.MaxLength = 80;
            this.txt_mensagem5.Name = "txt_mensagem5";
            this.txt_mensagem5.Size = new System.Drawing.Size(198, 21);
            this.txt_mensagem5.TabIndex = 16;
            // 
            // txt_mensagem4
            // 
            this.txt_mensagem4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_mensagem4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_mensagem4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mensagem4.ForeColor = System.Drawing.Color.Navy;
            this.txt_mensagem4.Location = new System.Drawing.Point(5, 249);
            this.txt_mensagem4.MaxLength = 80;
            this.txt_mensagem4.Name = "txt_mensagem4";
            this.txt_mensagem4.Size = new System.Drawing.Size(198, 21);
            this.txt_mensagem4.TabIndex = 14;
            // 
            // txt_mensagem3
            // 
            this.txt_mensagem3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_mensagem3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_mensagem3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mensagem3.ForeColor = System.Drawing.Color.Navy;
            this.txt_mensagem3.Location = new System.Drawing.Point(5, 206);
            this.txt_mensagem3.MaxLength = 80;
            this.txt_mensagem3.Name = "txt_mensagem3";
            this.txt_mensagem3.Size = new System.Drawing.Size(198, 21);
            this.txt_mensagem3.TabIndex = 12;
            // 
            // txt_mensagem2
            // 
            this.txt_mensagem2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_mensagem2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_mensagem2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mensagem2.ForeColor = System.Drawing.Color.Navy;
            this.txt_mensagem2.Location = new System.Drawing.Point(5, 162);
            this.txt_mensagem2.MaxLength = 80;
            this.txt_mensagem2.Name = "txt_mensagem2";
            this.txt_mensagem2.Size = new System.Drawing.Size(198, 21);
            this.txt_mensagem2.TabIndex = 10;
            // 
            // txt_mensagem1
            // 
            this.txt_mensagem1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_mensagem1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_mensagem1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mensagem1.ForeColor = System.Drawing.Color.Navy;
            this.txt_mensagem1.Location = new System.Drawing.Point(5, 121);
            this.txt_mensagem1.MaxLength = 80;
            this.txt_mensagem1.Name = "txt_mensagem1";
            this.txt_mensagem1.Size = new System.Drawing.Size(198, 21);
            this.txt_mensagem1.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label9.Location = new System.Drawing.Point(82, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(593, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "EX: Permite o aproveitamento do crédito do ICMS no valor de R$ #1 correspondente a alíquota de #2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label8.Location = new System.Drawing.Point(179, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(412, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Obs: Para sair um valor calculado pela nota coloque o caracter #1, #2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(3, 323);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Mensagem6";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(3, 280);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Mensagem5";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(3, 233);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Mensagem4";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(3, 190);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Mensagem3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(3, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Mensagem2";
            // 
            // label_mensagem1
            // 
            this.label_mensagem1.AutoSize = true;
            this.label_mensagem1.BackColor = System.Drawing.Color.Transparent;
            this.label_mensagem1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensagem1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_mensagem1.Location = new System.Drawing.Point(3, 105);
            this.label_mensagem1.Name = "label_mensagem1";
            this.label_mensagem1.Size = new System.Drawing.Size(84, 13);
            this.label_mensagem1.TabIndex = 9;
            this.label_mensagem1.Text = "Mensagem1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrSalvarMensagens});
            this.toolStrip1.Location = new System.Drawing.Point(0, -7);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(213, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbrSalvarMensagens
            // 
            this.tbrSalvarMensagens.ForeColor = System.Drawing.Color.White;
            this.tbrSalvarMensagens.Image = ((System.Drawing.Image)(resources.GetObject("tbrSalvarMensagens.Image")));
            this.tbrSalvarMensagens.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrSalvarMensagens.Name = "tbrSalvarMensagens";
            this.tbrSalvarMensagens.Size = new System.Drawing.Size(121, 22);
            this.tbrSalvarMensagens.Text = " &Savar Mensagens";
            this.tbrSalvarMensagens.ToolTipText = "Salvar";
            this.tbrSalvarMensagens.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.btn_fecharpanelmensagem);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.panel2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(213, 26);
            this.panel2.TabIndex = 0;
            // 
            // btn_fecharpanelmensagem
            // 
            this.btn_fecharpanelmensagem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_fecharpanelmensagem.Image = ((System.Drawing.Image)(resources.GetObject("btn_fecharpanelmensagem.Image")));
            this.btn_fecharpanelmensagem.Location = new System.Drawing.Point(188, 4);
            this.btn_fecharpanelmensagem.Name = "btn_fecharpanelmensagem";
            this.btn_fecharpanelmensagem.Size = new System.Drawing.Size(15, 16);
            this.btn_fecharpanelmensagem.TabIndex = 136;
            this.btn_fecharpanelmensagem.TabStop = false;
            this.btn_fecharpanelmensagem.Click += new System.EventHandler(this.btn_fecharpanelmensagem_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(303, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "MENSAGENS";
            // 
            // txtCFOP
            // 
            this.txtCFOP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCFOP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCFOP.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCFOP.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCFOP.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtCFOP.Location = new System.Drawing.Point(16, 20);
            this.txtCFOP.MaxLength = 4;
            this.txtCFOP.Name = "txtCFOP";
            this.txtCFOP.Size = new System.Drawing.Size(107, 27);
            this.txtCFOP.TabIndex = 6;
            this.txtCFOP.Text = "9999";
            this.txtCFOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCFOP.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            this.txtCFOP.TextChanged += new System.EventHandler(this.txtCFOP_TextChanged);
            this.txtCFOP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCFOP_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(17, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 28;
            this.label1.Text = "CFOP";
            // 
            // tspCFOP
            // 
            this.tspCFOP.BackColor = System.Drawing.Color.DodgerBlue;
            this.tspCFOP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tspCFOP.Font = new System.Drawing.Font("Verdana", 9F);
            this.tspCFOP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrNovo,
            this.toolStripSeparator1,
            this.tbrRemover,
            this.toolStripSeparator2,
            this.tbrSalvar,
            this.toolStripSeparator3,
            this.tbrMensagem});
            this.tspCFOP.Location = new System.Drawing.Point(0, 453);
            this.tspCFOP.Name = "tspCFOP";
            this.tspCFOP.Size = new System.Drawing.Size(795, 25);
            this.tspCFOP.TabIndex = 71;
            this.tspCFOP.Text = "toolStrip2";
            // 
            // tbrNovo
            // 
            this.tbrNovo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrNovo.Image = ((System.Drawing.Image)(resources.GetObject("tbrNovo.Image")));
            this.tbrNovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrNovo.Name = "tbrNovo";
            this.tbrNovo.Size = new System.Drawing.Size(23, 22);
            this.tbrNovo.Text = "Nova CFOP";
            this.tbrNovo.Click += new System.EventHandler(this.tbrNovo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrRemover
            // 
            this.tbrRemover.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrRemover.Image = ((System.Drawing.Image)(resources.GetObject("tbrRemover.Image")));
            this.tbrRemover.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrRemover.Name = "tbrRemover";
            this.tbrRemover.Size = new System.Drawing.Size(23, 22);
            this.tbrRemover.Text = "Remover";
            this.tbrRemover.Click += new System.EventHandler(this.tbrRemover_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrSalvar
            // 
            this.tbrSalvar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrSalvar.Image = ((System.Drawing.Image)(resources.GetObject("tbrSalvar.Image")));
            this.tbrSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrSalvar.Name = "tbrSalvar";
            this.tbrSalvar.Size = new System.Drawing.Size(23, 22);
            this.tbrSalvar.Text = "Salvar CFO";
            this.tbrSalvar.Click += new System.EventHandler(this.tbrSalvar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrMensagem
            // 
            this.tbrMensagem.ForeColor = System.Drawing.Color.White;
            this.tbrMensagem.Image = ((System.Drawing.Image)(resources.GetObject("tbrMensagem.Image")));
            this.tbrMensagem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrMensagem.Name = "tbrMensagem";
            this.tbrMensagem.Size = new System.Drawing.Size(95, 22);
            this.tbrMensagem.Text = "Mensagem";
            this.tbrMensagem.Click += new System.EventHandler(this.toolStripButton_mensagem_Click);
            // 
            // txtDescricaoCFOP
            // 
            this.txtDescricaoCFOP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtDescricaoCFOP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDescricaoCFOP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescricaoCFOP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricaoCFOP.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtDescricaoCFOP.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricaoCFOP.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtDescricaoCFOP.Location = new System.Drawing.Point(134, 22);
            this.txtDescricaoCFOP.MaxLength = 256;
            this.txtDescricaoCFOP.Name = "txtDescricaoCFOP";
            this.txtDescricaoCFOP.Size = new System.Drawing.Size(515, 23);
            this.txtDescricaoCFOP.TabIndex = 6;
            this.txtDescricaoCFOP.TextAlignChanged += new System.EventHandler(this.txtDescricaoCFOP_TextAlignChanged);
            this.txtDescricaoCFOP.TextChanged += new System.EventHandler(this.txtDescricaoCFOP_TextChanged);
            this.txtDescricaoCFOP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescricaoCFOP_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(131, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(128, 13);
            this.label10.TabIndex = 29;
            this.label10.Text = "Descrição da CFOP";
            // 
            // painel_com_bordas1
            // 
            this.painel_com_bordas1.Arredondamento_borda = 5;
            this.painel_com_bordas1.BackColor = System.Drawing.Color.White;
            this.painel_com_bordas1.Controls.Add(this.cbTipoCFOP);
            this.painel_com_bordas1.Controls.Add(this.txtDescricaoCFOP);
            this.painel_com_bordas1.Controls.Add(this.label11);
            this.painel_com_bordas1.Controls.Add(this.pictureBox2);
            this.painel_com_bordas1.Controls.Add(this.txtCFOP);
            this.painel_com_bordas1.Controls.Add(this.label1);
            this.painel_com_bordas1.Controls.Add(this.label10);
            this.painel_com_bordas1.Cor_borda = System.Drawing.Color.DodgerBlue;
            this.painel_com_bordas1.Cor_fundo = System.Drawing.Color.Gainsboro;
            this.painel_com_bordas1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.painel_com_bordas1.ForeColor = System.Drawing.Color.Navy;
            this.painel_com_bordas1.largura_borda = 1;
            this.painel_com_bordas1.Location = new System.Drawing.Point(7, 46);
            this.painel_com_bordas1.Name = "painel_com_bordas1";
            this.painel_com_bordas1.Size = new System.Drawing.Size(780, 56);
            this.painel_com_bordas1.TabIndex = 4008;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Location = new System.Drawing.Point(0, 410);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(252, 22);
            this.pictureBox2.TabIndex = 1064;
            this.pictureBox2.TabStop = false;
            // 
            // dtTipoCFOPs
            // 
            this.dtTipoCFOPs.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7});
            this.dtTipoCFOPs.TableName = "dtTipoCFOPs";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "tipo";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "nome";
            // 
            // bsTipoCFOP
            // 
            this.bsTipoCFOP.DataSource = this.ds;
            this.bsTipoCFOP.DataMember = "dtTipoCFOPs";
            // 
            // bsTpCFOCombo
            // 
            this.bsTpCFOCombo.DataSource = this.ds;
            this.bsTpCFOCombo.DataMember = "dtTipoCFOPs";
            // 
            // cbTipoCFOP
            // 
            this.cbTipoCFOP.DataSource = this.dtTipoCFOPs2;
            this.cbTipoCFOP.DisplayMember = "nome";
            this.cbTipoCFOP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoCFOP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoCFOP.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbTipoCFOP.FormattingEnabled = true;
            this.cbTipoCFOP.Location = new System.Drawing.Point(655, 23);
            this.cbTipoCFOP.Name = "cbTipoCFOP";
            this.cbTipoCFOP.Size = new System.Drawing.Size(121, 21);
            this.cbTipoCFOP.TabIndex = 1065;
            this.cbTipoCFOP.ValueMember = "tipo";
            this.cbTipoCFOP.SelectedIndexChanged += new System.EventHandler(this.cbTipoCFOP_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(652, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 13);
            this.label11.TabIndex = 1066;
            this.label11.Text = "Tipo de CFOP";
            // 
            // dtTipoCFOPs2
            // 
            this.dtTipoCFOPs2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9});
            this.dtTipoCFOPs2.TableName = "dtTipoCFOPs2";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "tipo";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "nome";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "tipo_str";
            // 
            // codigoColuna
            // 
            this.codigoColuna.DataPropertyName = "codigo";
            this.codigoColuna.FillWeight = 32.99492F;
            this.codigoColuna.HeaderText = "Código";
            this.codigoColuna.Name = "codigoColuna";
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            this.descricao.FillWeight = 150F;
            this.descricao.HeaderText = "Descrição";
            this.descricao.Name = "descricao";
            // 
            // record_id
            // 
            this.record_id.DataPropertyName = "record_id";
            this.record_id.HeaderText = "record_id";
            this.record_id.Name = "record_id";
            this.record_id.Visible = false;
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "tipo";
            this.tipo.FillWeight = 70F;
            this.tipo.HeaderText = "Tipo";
            this.tipo.Name = "tipo";
            this.tipo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tipo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tipo.Visible = false;
            // 
            // tipo_str
            // 
            this.tipo_str.DataPropertyName = "tipo_str";
            this.tipo_str.DataSource = this.bsTipoCFOP;
            this.tipo_str.DisplayMember = "nome";
            this.tipo_str.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tipo_str.HeaderText = "Tipo";
            this.tipo_str.Name = "tipo_str";
            this.tipo_str.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tipo_str.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tipo_str.ValueMember = "nome";
            // 
            // Ge_74_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 478);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.tspCFOP);
            this.Controls.Add(this.panel_mensagem);
            this.Controls.Add(this.painel_com_bordas1);
            this.Controls.Add(this.grid31);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ge_74_00";
            this.Shown += new System.EventHandler(this.Ge_74_00_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ge_74_00_KeyDown);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.painel_com_bordas1, 0);
            this.Controls.SetChildIndex(this.panel_mensagem, 0);
            this.Controls.SetChildIndex(this.tspCFOP, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCFOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCFOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMensagens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.panel_mensagem.ResumeLayout(false);
            this.panel_mensagem.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fecharpanelmensagem)).EndInit();
            this.tspCFOP.ResumeLayout(false);
            this.tspCFOP.PerformLayout();
            this.painel_com_bordas1.ResumeLayout(false);
            this.painel_com_bordas1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTipoCFOPs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoCFOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTpCFOCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTipoCFOPs2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
