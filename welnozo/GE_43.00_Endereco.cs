/*
 * Maintains a three-level address register of countries, states and cities, held in the database
 * tables pais, estados and cidades. Three grids are bound through BindingSources to three tables
 * of one DataSet. Choosing a country reloads its states, and choosing a state reloads its cities
 * through CarregaCidades, so each child table only ever holds the children of the current parent
 * row. Every cell edit is written straight to the database from the CellValueChanged handlers: a
 * positive record_id gets an UPDATE, while a zero or negative id (a row made locally by an Incluir
 * button) gets an INSERT and then a reload that brings in the database id. Text boxes above each
 * grid move the selection to the first name starting with the typed text.
 */
namespace welnozo {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Mestre;
    using Mestre.classes;
    using Meus_Controles;
    using padrao;
    using utilitarios = padrao.utilitarios;
    using System.Diagnostics;

    public class Ge_43_00 : Form_pai2
    {
        /// <summary>
        /// Company number read from the application settings when the form is built; Shown uses it
        /// to pick this company's parameter row.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public static Ge_43_00 enderecos;
        private System.ComponentModel.IContainer components = null;
        private comandos_sql ConsultaSQL = new comandos_sql();
        private DataColumn dataColumn1;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataSet ds;
        /// <summary>
        /// Set to true when a state is added or a state removal is attempted. While it is true,
        /// gridEstado_CellValidating strips accents from the state name; gridEstado_Validating sets
        /// it back to false after reloading the states.
        /// </summary>
        private bool modificou_estado = false;
        /// <summary>
        /// Record ids of the current country and state, refreshed by gridPais_Click and
        /// gridEstado_Click.
        /// </summary>
        private int pais_id = 0;
        private int estado_id = 0;
        private DataTable dtEstado;
        private DataTable dtCidade;
        public BindingSource bsCidade;
        private BindingSource bsEstados;
        private BindingSource bsPais;
        /// <summary>
        /// Holds this company's item-1 parameter rows; the campo_valor of the first row is the
        /// record_id of the country selected when the form opens.
        /// </summary>
        private DataTable dtParametros = new DataTable();
        private DataTable dtPais;
        private DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn1;
        private ToolTip toolTip;
        private DataGridViewTextBoxColumn colIDEstado;
        private DataGridViewTextBoxColumn colNomeEstado;
        private DataGridViewTextBoxColumn colUF;
        private DataGridViewTextBoxColumn colICMS;
        private DataGridViewTextBoxColumn colPais;
        private Grid3 gridPais;
        private Grid3 gridEstado;
        private Grid3 gridCidade;
        private TextBox txtPais;
        private Button_2 btnIncluiPais;
        private TextBox txtEstado;
        private TextBox txtCidade;
        private Button_2 btnSite;
        private Button_2 btnRemoverPais;
        private Label lblPais;
        private Button_2 btnRemoverEstado;
        private Button_2 btnIncluirEstado;
        private Label lblEstado;
        private Label lblCidade;
        private Button_2 btnRemoverCidade;
        private Button_2 btnIncluirCidade;
        private DataGridViewTextBoxColumn id_pais;
        private DataGridViewTextBoxColumn colPaisNome;
        private DataGridViewTextBoxColumn codigo_pais;
        private DataGridViewTextBoxColumn codigo_municipio;
        private DataGridViewTextBoxColumn colIDCidade;
        private DataGridViewTextBoxColumn colNomeCidade;
        private DataGridViewTextBoxColumn colEstadoID;
        private DataGridViewComboBoxColumn modelo_nfse;
        private DataGridViewTextBoxColumn urlNFse;

        public Ge_43_00()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container, which owns the tool tip and the three BindingSources,
        /// before the base form is disposed.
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
        /// Loads the screen in a fixed order: parameters, then countries, then the country
        /// position, then that country's states. Each step reads what the previous one set. If no
        /// parameter row exists, Rows[0] throws. Cities are not loaded here; they come when the
        /// states grid is entered or clicked.
        /// </summary>
        private void Ge_43_00_Shown(object sender, EventArgs e)
        {
            // Every reload clears the rows before Merge. These tables have no primary key, so
            // Merge would otherwise append a second copy of every row. MissingSchemaAction.Add
            // lets query columns that the designer tables lack be added to them.
            this.dtParametros.Rows.Clear();
            this.dtParametros.Merge(this.ConsultaSQL.RetornaDataSet("SELECT * FROM empresa_parametro WHERE item = 1 AND empresa_id =" + this.Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);
            this.dtPais.Rows.Clear();
            this.dtPais.Merge(this.ConsultaSQL.RetornaDataSet("SELECT * FROM pais order by nome").Tables[0], true, MissingSchemaAction.Add);

            // Moving bsPais also moves gridPais's current row, and the states query below reads
            // the country id from that row.
            this.bsPais.Position = this.bsPais.Find("record_id", this.dtParametros.Rows[0]["campo_valor"]);

            this.dtEstado.Rows.Clear();
            this.dtEstado.Merge(this.ConsultaSQL.RetornaDataSet("SELECT *  FROM estados WHERE (pais_id=" + this.gridPais.Rows[this.gridPais.CurrentRow.Index].Cells["id_pais"].Value.ToString() + ") ORDER BY nome_estado").Tables[0], true, MissingSchemaAction.Add);
            this.gridPais.Tamanho();
            this.gridEstado.Tamanho();
            this.gridCidade.Tamanho();
            this.txtPais.Focus();
        }

        /// <summary>
        /// The Leave handlers put back the DodgerBlue header gradient, and Enter or Click switch it
        /// to Black, so the header colour shows which grid is active. Tamanho runs on all three
        /// grids after every such change.
        /// </summary>
        private void gridCidade_Leave(object sender, EventArgs e)
        {
            this.gridCidade.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridCidade.ColumnHeaderCor_Final = Color.Lavender;
            this.gridCidade.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridCidade.RowHeaderCor_Inicial = Color.Lavender;
            this.gridPais.Tamanho();
            this.gridEstado.Tamanho();
            this.gridCidade.Tamanho();
        }

        /// <summary>
        /// Reloads the states of the country in the grid's current row and empties the cities. It
        /// then decides which remove buttons apply. A country can be removed only when it has no
        /// states. When it has states, the first one is selected and gridEstado_Click is run, which
        /// loads that state's cities. On an empty grid CurrentRow is null, and the resulting
        /// exception ends the handler through the catch.
        /// </summary>
        private void gridPais_Click(object sender, EventArgs e)
        {
            try
            {
                this.gridPais.ColumnHeaderCor_Inicial = Color.Black;
                this.gridPais.ColumnHeaderCor_Final = Color.Lavender;
                this.gridPais.RowHeaderCor_Final = Color.Black;
                this.gridPais.RowHeaderCor_Inicial = Color.Lavender;
                this.dtEstado.Rows.Clear();
                this.dtEstado.Merge(this.ConsultaSQL.RetornaDataSet("SELECT * FROM estados WHERE (pais_id=" + this.gridPais.Rows[this.gridPais.CurrentRow.Index].Cells["id_pais"].Value.ToString() + ") ORDER BY nome_estado").Tables[0], true, MissingSchemaAction.Add);
                this.pais_id = Convert.ToInt32(this.gridPais.Rows[this.gridPais.CurrentRow.Index].Cells["id_pais"].Value);
                // Cities are cleared so that the list never shows another country's cities before
                // a state of this country is chosen.
                this.dtCidade.Rows.Clear();
                this.btnRemoverCidade.Enabled = false;
                this.btnRemoverEstado.Enabled = false;
                if (this.dtEstado.Rows.Count != 0)
                {
                    this.gridPais.Tamanho();
                    this.gridEstado.Tamanho();
                    this.txtPais.Focus();
                    // Cells[1] is colPaisNome, because the grid's column order is id_pais,
                    // colPaisNome, codigo_pais.
                    this.lblPais.Text = "PAÍS:" + this.gridPais.CurrentRow.Cells[1].Value;
                    this.gridEstado.Enabled = true;
                    this.bsEstados.Position = 0;
                    // Called with dummy arguments; gridEstado_Click never reads its sender or
                    // event args.
                    this.gridEstado_Click(new object(), new EventArgs());
                    this.btnRemoverPais.Enabled = false;
                }
                else
                {
                    // With no states, only the state label is reset; lblPais keeps its previous
                    // text in this branch.
                    this.lblEstado.Text = "ESTADO:";
                    this.gridEstado.Enabled = false;
                    this.btnRemoverPais.Enabled = true;
                }
                this.gridPais.Tamanho();
                this.gridEstado.Tamanho();
                this.gridCidade.Tamanho();
            }
            catch (Exception)
            {
            }
        }

        private void gridPais_Leave(object sender, EventArgs e)
        {
            this.gridPais.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridPais.ColumnHeaderCor_Final = Color.Lavender;
            this.gridPais.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridPais.RowHeaderCor_Inicial = Color.Lavender;
            this.gridPais.Tamanho();
            this.gridEstado.Tamanho();
            this.gridCidade.Tamanho();
        }

        /// <summary>
        /// Loads the cities of bsEstados.Current and records the state id. A state can be removed
        /// only while it has no cities; the city grid and its remove button are enabled only while
        /// there are cities. If anything throws (for example, no current state, so the cast of
        /// Current fails), the catch empties the city list and disables its grid.
        /// </summary>
        private void gridEstado_Click(object sender, EventArgs e)
        {
            this.gridEstado.ColumnHeaderCor_Inicial = Color.Black;
            this.gridEstado.ColumnHeaderCor_Final = Color.Lavender;
            this.gridEstado.RowHeaderCor_Final = Color.Black;
            this.gridEstado.RowHeaderCor_Inicial = Color.Lavender;
            try
            {
                this.CarregaCidades();
                this.gridPais.Tamanho();
                this.gridEstado.Tamanho();
                this.gridCidade.Tamanho();
                // Cells[1] is colNomeEstado (grid order: colIDEstado, colNomeEstado, colUF,
                // colICMS, colPais).
                this.lblEstado.Text = "ESTADO: " + this.gridEstado.CurrentRow.Cells[1].Value;
                // record_id is an int column, so the unboxing cast holds. A state added locally
                // and not yet saved has a negative id here.
                this.estado_id = (int)((DataRowView)this.bsEstados.Current)["record_id"];
                this.gridCidade.Enabled = this.dtCidade.Rows.Count > 0;
                this.btnRemoverCidade.Enabled = this.dtCidade.Rows.Count > 0;
                this.btnRemoverEstado.Enabled = this.dtCidade.Rows.Count == 0;
            }
            catch (Exception)
            {
                this.dtCidade.Clear();
                this.gridCidade.Enabled = false;
                this.gridCidade.Tamanho();
            }
        }

        private void gridEstado_Leave(object sender, EventArgs e)
        {
            this.gridEstado.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridEstado.ColumnHeaderCor_Final = Color.Lavender;
            this.gridEstado.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridEstado.RowHeaderCor_Inicial = Color.Lavender;
            this.gridPais.Tamanho();
            this.gridEstado.Tamanho();
            this.gridCidade.Tamanho();
        }

        /// <summary>
        /// Enter in the country search box runs the country selection and then moves to the state
        /// search box. Focusing gridPais first also raises gridPais_Enter, which runs
        /// gridPais_Click as well.
        /// </summary>
        private void txtPais_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.gridPais.Focus();
                this.gridPais_Click(new object(), new EventArgs());
                this.txtEstado.Focus();
            }
        }

        private void txtEstado_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.gridEstado_Click(new object(), new EventArgs());
                this.txtCidade.Focus();
            }
        }

        private void txtCidade_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // KeyCode carries no modifier bits, so comparing its name with "Tab" matches the Tab
            // key whether or not Shift is held.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode.ToString() == "Tab"))
            {
                this.gridCidade.Focus();
            }
        }

        private void gridEstado_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode.ToString() == "Tab"))
            {
                this.gridEstado_Click(sender, e);
                this.txtCidade.Focus();
            }
        }

        private void gridPais_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode.ToString() == "Tab"))
            {
                this.gridPais_Click(sender, e);
                this.txtEstado.Focus();
            }
        }

        /// <summary>
        /// Entering a grid by mouse or keyboard runs the full click logic, so the child lists
        /// always follow the current row.
        /// </summary>
        private void gridPais_Enter(object sender, EventArgs e)
        {
            this.gridPais_Click(sender, e);
        }

        private void gridEstado_Enter(object sender, EventArgs e)
        {
            this.gridEstado_Click(sender, e);
        }

        private void gridCidade_Enter(object sender, EventArgs e)
        {
            this.gridCidade.ColumnHeaderCor_Inicial = Color.Black;
            this.gridCidade.ColumnHeaderCor_Final = Color.Lavender;
            this.gridCidade.RowHeaderCor_Final = Color.Black;
            this.gridCidade.RowHeaderCor_Inicial = Color.Lavender;
            this.gridPais.Tamanho();
            this.gridEstado.Tamanho();
            this.gridCidade.Tamanho();
        }

        /// <summary>
        /// Opens the fixed web address with the system's default handler, where municipality codes
        /// can be looked up.
        /// </summary>
        private void btnSite_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.rais.gov.br/municipio.asp");
        }

        /// <summary>
        /// Column 0 is codigo_municipio (grid order: codigo_municipio, colIDCidade, colNomeCidade,
        /// colEstadoID, modelo_nfse, urlNFse). Splitting on every non-digit and joining the pieces
        /// keeps only the digits. For example, "12-34567" becomes "1234567", which differs from the
        /// input, so it is rejected; "1234567" passes. "123456" has only 6 digits and fails the
        /// length check. An empty code passes both checks. An input such as "12a" fails both, so it
        /// shows two messages.
        /// </summary>
        private void gridCidade_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            this.gridCidade.EndEdit();
            if (e.ColumnIndex == 0)
            {
                string digitos = string.Join(null, Regex.Split(e.FormattedValue.ToString(), "[^\\d]"));
                if (digitos != e.FormattedValue.ToString())
                {
                    e.Cancel = true;
                    MessageBox.Show("Coloque somente números sem o dígito!!!", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                if (!string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    if (digitos.Length != 7)
                    {
                        e.Cancel = true;
                        MessageBox.Show("O Código da cidade deve ter 7 números!!!", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            else if (e.ColumnIndex == 2)
            {
                // Column 2 is the city name. The value already in the cell is rewritten without
                // accents and trimmed.
                this.gridCidade.CurrentRow.Cells[2].Value = utilitarios.RemoverAcentos(this.gridCidade.CurrentRow.Cells[2].Value.ToString()).Trim();
            }
        }

        private void gridPais_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// Column 1 is the state name. Accents are stripped only while modificou_estado is true, so
        /// editing an existing name without adding or removing first leaves its accents.
        /// </summary>
        private void gridEstado_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                this.gridEstado.EndEdit();
                if (this.modificou_estado)
                    this.gridEstado.CurrentRow.Cells[1].Value = utilitarios.RemoverAcentos(this.gridEstado.CurrentRow.Cells[1].Value.ToString()).Trim();
            }
        }

        /// <summary>
        /// Builds a throwaway BindingSource over dtPais filtered by prefix. Typing "BR" gives the
        /// filter nome like 'BR%', and an empty box matches every row. The first match, in table
        /// order (which follows the query's order by nome), is then found by name in bsPais. Find
        /// returns the first row with that name. With no match, the position and the label stay
        /// unchanged. TextoSql keeps a typed apostrophe from breaking the filter expression.
        /// </summary>
        private void txtPais_TextChanged(object sender, EventArgs e)
        {
            BindingSource source = new BindingSource();
            source.DataSource = this.dtPais;
            source.Filter = "nome like '" + TextoSql(this.txtPais.Text) + "%'";
            if (source.Count > 0)
            {
                this.bsPais.RemoveFilter();
                this.bsPais.Position = this.bsPais.Find("nome", ((DataRowView)source.Current)["nome"].ToString());
                this.lblPais.Text = "PAÍS:" + ((DataRowView)source.Current)["nome"].ToString();
            }
        }

        private void txtEstado_TextChanged(object sender, EventArgs e)
        {
            BindingSource source = new BindingSource();
            source.DataSource = this.dtEstado;
            // The typed text is matched after accent removal, which fits names that were saved
            // through RemoverAcentos.
            source.Filter = "nome_estado like '" + TextoSql(utilitarios.RemoverAcentos(this.txtEstado.Text)) + "%'";
            if (source.Count > 0)
            {
                this.bsEstados.RemoveFilter();
                this.bsEstados.Position = this.bsEstados.Find("nome_estado", ((DataRowView)source.Current)["nome_estado"].ToString());
                this.lblEstado.Text = "ESTADO: " + ((DataRowView)source.Current)["nome_estado"].ToString();
            }
        }

        private void txtCidade_TextChanged(object sender, EventArgs e)
        {
            BindingSource source = new BindingSource();
            source.DataSource = this.dtCidade;
            source.Filter = "nome_cidade like '" + TextoSql(utilitarios.RemoverAcentos(this.txtCidade.Text)) + "%'";
            if (source.Count > 0)
            {
                this.bsCidade.RemoveFilter();
                this.bsCidade.Position = this.bsCidade.Find("nome_cidade", ((DataRowView)source.Current)["nome_cidade"].ToString());
                this.lblCidade.Text = "CIDADE: " + ((DataRowView)source.Current)["nome_cidade"].ToString();
            }
        }

        /// <summary>
        /// Adds a country row with a temporary negative id. Count already includes the new row, so
        /// with 5 countries the id is -(6+1) = -7. The negative id is what makes
        /// gridPais_CellValueChanged INSERT the row once a name is typed, instead of running an
        /// UPDATE.
        /// </summary>
        private void btnIncluiPais_Click(object sender, EventArgs e)
        {
            this.gridPais.Focus();
            this.bsPais.AddNew();
            ((DataRowView)this.bsPais.Current)["record_id"] = (bsPais.Count + 1) * -1;
            this.bsPais.EndEdit();
        }

        /// <summary>
        /// Empties the cities first, because the new state cannot have any. The new row takes the
        /// current country's id, an icms of 0 so the SQL gets a number, and an id of -(Count+1000):
        /// with 3 states, Count is 4 and the id is -1004. modificou_estado is set so that the typed
        /// name is stripped of accents.
        /// </summary>
        private void btnIncluirEstado_Click(object sender, EventArgs e)
        {
            this.dtCidade.Rows.Clear();
            this.gridCidade.Tamanho();

            this.gridEstado.Enabled = true;
            this.gridEstado.Focus();
            this.bsEstados.AddNew();
            ((DataRowView)this.bsEstados.Current)["pais_id"] = ((DataRowView)this.bsPais.Current)["record_id"].ToString();
            ((DataRowView)this.bsEstados.Current)["icms"] = 0;
            ((DataRowView)this.bsEstados.Current)["record_id"] = (bsEstados.Count + 1000) * -1;

            this.bsEstados.EndEdit();
            this.gridEstado.Tamanho();
            this.modificou_estado = true;
        }

        /// <summary>
        /// The new city takes the current state's record_id and sistema_nfse 1. Its id is
        /// -(Count+1): with 2 cities, Count is 3 and the id is -4. The designer dtCidade has no
        /// sistema_nfse column; it comes from the Merge in CarregaCidades.
        /// </summary>
        private void btnIncluirCidade_Click(object sender, EventArgs e)
        {
            this.gridCidade.Focus();
            this.bsCidade.AddNew();
            ((DataRowView)this.bsCidade.Current)["estado_id"] = ((DataRowView)this.bsEstados.Current)["record_id"];
            ((DataRowView)this.bsCidade.Current)["record_id"] = (bsCidade.Count + 1) * -1;
            ((DataRowView)this.bsCidade.Current)["sistema_nfse"] = 1;
            this.bsCidade.EndEdit();
            this.gridCidade.Tamanho();
            this.btnRemoverCidade.Enabled = true;
            this.gridCidade.Enabled = true;
        }

        /// <summary>
        /// bsCidade holds only the cities loaded for the current state, so a count of zero means
        /// this state has no cities on screen. After the user confirms, the database row is deleted
        /// first and then the local row.
        /// </summary>
        private void btnRemoverEstado_Click(object sender, EventArgs e)
        {
            this.gridEstado.EndEdit();
            this.modificou_estado = true;
            this.bsEstados.EndEdit();
            if (this.bsCidade.Count == 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Tem certeza que deseja remover o estado " + ((DataRowView)this.bsEstados.Current)["nome_estado"].ToString() + "?", "Remover estado", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    this.ConsultaSQL.RetornaUpdate("DELETE FROM estados WHERE record_id = " + this.gridEstado.CurrentRow.Cells["colIDEstado"].Value);
                    this.bsEstados.RemoveCurrent();
                    this.gridEstado.Tamanho();
                }
            }
            else
                MessageBox.Show("Não é possível remover este estado, pois tem cidades ligada a ele", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Removal is blocked while bsEstados holds any state, that is, any state of the current
        /// country that is loaded.
        /// </summary>
        private void btnRemoverPais_Click(object sender, EventArgs e)
        {
            this.gridPais.EndEdit();
            if (this.bsEstados.Count == 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Tem certeza que deseja remover o país " + ((DataRowView)this.bsPais.Current)["nome"].ToString() + "?", "Remover pais", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    this.ConsultaSQL.RetornaUpdate("DELETE FROM pais WHERE record_id = " + this.gridPais.CurrentRow.Cells["id_pais"].Value);
                    this.bsPais.RemoveCurrent();
                    this.gridPais.Tamanho();
                }
            }
            else
                MessageBox.Show("Não é possível remover este pais, pois tem estados ligados a ele.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// After the delete, gridEstado_Click reloads the cities from the database and recomputes
        /// the buttons. The city grid and its remove button stay enabled only if cities remain.
        /// </summary>
        private void btnRemoverCidade_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Tem certeza que deseja remover a cidade " + ((DataRowView)this.bsCidade.Current)["nome_cidade"].ToString() + "?", "Remover cidade", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                this.ConsultaSQL.RetornaUpdate("DELETE FROM cidades WHERE record_id = " + this.gridCidade.CurrentRow.Cells["colIDCidade"].Value);
                this.bsCidade.RemoveCurrent();
                this.gridCidade.Tamanho();
                this.gridCidade.EndEdit();
                this.bsCidade.EndEdit();
                this.gridEstado_Click(new object(), new EventArgs());
                this.gridCidade.Tamanho();
                this.gridCidade.Enabled = this.dtCidade.Rows.Count > 0;
                this.btnRemoverCidade.Enabled = this.dtCidade.Rows.Count > 0;
            }
        }

        /// <summary>
        /// GetChanges returns null when dtEstado has no pending changes, and ToString on null
        /// throws, so the first block works only as a change test. When there are changes, the
        /// edits are committed, the states are reloaded from the database (giving newly inserted
        /// rows their real ids) and the same name is selected again. For example, a new state "X"
        /// with id -1004, inserted by CellValueChanged, is found again by name with its database
        /// id.
        /// </summary>
        private void gridEstado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool blnChanges = false;
            try
            {
                string strCodigos = dtEstado.GetChanges().ToString();
                blnChanges = true;
            }
            catch (Exception)
            {
                blnChanges = false;
            }

            try
            {
                if (blnChanges == true)
                {
                    this.gridEstado.EndEdit();
                    this.bsEstados.EndEdit();
                    string nomeEstado = ((DataRowView)this.bsEstados.Current)["nome_estado"].ToString();
                    this.dtEstado.Rows.Clear();
                    this.dtEstado.Merge(this.ConsultaSQL.RetornaDataSet("SELECT * FROM estados WHERE (pais_id=" + this.gridPais.Rows[this.gridPais.CurrentRow.Index].Cells["id_pais"].Value.ToString() + ") ORDER BY nome_estado").Tables[0], true, MissingSchemaAction.Add);
                    this.gridEstado.EndEdit();
                    this.bsEstados.EndEdit();
                    this.bsEstados.Position = this.bsEstados.Find("nome_estado", nomeEstado);
                    this.gridEstado_Click(new object(), new EventArgs());
                    this.modificou_estado = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Committing the pending edit raises CellValueChanged, which writes the city to the
        /// database, and then gridEstado_Click reloads the list. An OdbcException that reaches this
        /// handler is shown with a hint that the city may already exist. e.Cancel is never set, so
        /// focus leaves the grid even after an error.
        /// </summary>
        private void gridCidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                this.gridCidade.EndEdit();
                this.bsCidade.EndEdit();
                this.gridEstado_Click(new object(), new EventArgs());
            }
            catch (System.Data.Odbc.OdbcException ex)
            {
                MessageBox.Show("Talvez esta cidade já tenha sido inserida no banco de dados. Verifique!\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Does nothing on an empty grid. Column 1 (the name) is rewritten without accents and
        /// trimmed. A positive id then gets an UPDATE of nome. Otherwise, a non-empty name is
        /// INSERTed, the countries are reloaded and the same name is selected again, which replaces
        /// the negative temporary id. Any other editable column is codigo_pais, which is written
        /// only for rows already saved.
        /// </summary>
        private void gridPais_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.gridPais.Rows.Count > 0)
            {
                if (e.ColumnIndex == 1)
                {
                    long linhas = 0L;
                    this.gridPais.CurrentRow.Cells["colPaisNome"].Value = utilitarios.RemoverAcentos(this.gridPais.CurrentRow.Cells["colPaisNome"].Value.ToString()).Trim();
                    if (Convert.ToInt32(this.gridPais.CurrentRow.Cells["id_pais"].Value) > 0)
                        linhas = this.ConsultaSQL.RetornaUpdate("UPDATE pais SET nome = '" + TextoSql(this.gridPais.CurrentRow.Cells["colPaisNome"].Value.ToString()) + "' WHERE record_id = " + this.gridPais.CurrentRow.Cells["id_pais"].Value);
                    else
                    {
                        string nomePais = this.gridPais.CurrentRow.Cells["colPaisNome"].Value.ToString().Trim();
                        if (!string.IsNullOrEmpty(nomePais))
                        {
                            linhas = this.ConsultaSQL.RetornaUpdate("INSERT INTO pais(nome) VALUES('" + TextoSql(nomePais) + "')");
                            this.dtPais.Rows.Clear();
                            this.dtPais.Merge(this.ConsultaSQL.RetornaDataSet("SELECT * FROM pais order by nome").Tables[0], true, MissingSchemaAction.Add);
                            this.bsPais.Position = this.bsPais.Find("nome", nomePais);
                        }
                    }
                }
                else
                {
                    if (Convert.ToInt32(this.gridPais.CurrentRow.Cells["id_pais"].Value) > 0)
                    {
                        long linhas = this.ConsultaSQL.RetornaUpdate("UPDATE pais SET codigo_pais = '" + TextoSql(this.gridPais.CurrentRow.Cells["codigo_pais"].Value.ToString()) + "' WHERE record_id = " + this.gridPais.CurrentRow.Cells["id_pais"].Value);
                    }
                }
            }
        }

        /// <summary>
        /// Column 2 is colUF. The query checks the new UF against states of every country, and a
        /// match blocks the write with a message. A row is written only when both name and UF are
        /// non-empty. Bound cells of a new row hold DBNull, whose ToString is empty, so a new state
        /// is not inserted until both have been typed.
        /// </summary>
        private void gridEstado_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.gridEstado.Rows.Count > 0)
            {
                this.gridEstado.EndEdit();
                bool podeGravar = true;
                if (e.ColumnIndex == 2)
                {
                    comandos_sql _sql = new comandos_sql();
                    DataTable table = new DataTable();
                    table.Merge(_sql.RetornaDataSet("SELECT * FROM estados WHERE uf = '" + TextoSql(this.gridEstado.CurrentRow.Cells[2].Value.ToString().Trim()) + "'").Tables[0], true, MissingSchemaAction.Add);
                    if (table.Rows.Count > 0)
                    {
                        podeGravar = false;
                        MessageBox.Show("Sigla de estado já cadastrada!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                if (podeGravar)
                {
                    long linhas = 0L;
                    if (!string.IsNullOrEmpty(this.gridEstado.CurrentRow.Cells["colNomeEstado"].Value.ToString()) && !string.IsNullOrEmpty(this.gridEstado.CurrentRow.Cells["colUF"].Value.ToString()))
                    {
                        if (Convert.ToInt32(this.gridEstado.CurrentRow.Cells["colIDEstado"].Value) > 0)
                            linhas = this.ConsultaSQL.RetornaUpdate("UPDATE estados SET nome_estado = '" + TextoSql(this.gridEstado.CurrentRow.Cells["colNomeEstado"].Value.ToString()) + "', uf ='" + TextoSql(this.gridEstado.CurrentRow.Cells["colUF"].Value.ToString()) + "', pais_id = " + this.gridEstado.CurrentRow.Cells["colPais"].Value + ", icms = " + this.gridEstado.CurrentRow.Cells["colICMS"].Value.ToString().Replace(".", "").Replace(",", ".") + "  WHERE record_id = " + this.gridEstado.CurrentRow.Cells["colIDEstado"].Value);
                        else
                        {
                            linhas = this.ConsultaSQL.RetornaUpdate("INSERT INTO estados(nome_estado, uf, pais_id, icms) VALUES('" + TextoSql(this.gridEstado.CurrentRow.Cells["colNomeEstado"].Value.ToString()) + "','" + TextoSql(this.gridEstado.CurrentRow.Cells["colUF"].Value.ToString()) + "', " + this.gridEstado.CurrentRow.Cells["colPais"].Value + "," + this.gridEstado.CurrentRow.Cells["colICMS"].Value.ToString().Replace(".", "").Replace(",", ".") + ")");
                            this.dtEstado.Rows.Clear();
                            // Reloading after the INSERT gives the new state its database id,
                            // replacing the negative one from btnIncluirEstado.
                            this.dtEstado.Merge(this.ConsultaSQL.RetornaDataSet("SELECT * FROM estados WHERE (pais_id=" + this.gridPais.Rows[this.gridPais.CurrentRow.Index].Cells["id_pais"].Value.ToString() + ") ORDER BY nome_estado").Tables[0], true, MissingSchemaAction.Add);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the current city row on any cell change. A positive id gets an UPDATE. Otherwise
        /// a city with a non-empty name gets an INSERT, followed by a reload. For sistema_nfse, the
        /// first character of the combo text is stored, so "4 - …" stores 4. An empty combo keeps
        /// the current column value by assigning sistema_nfse to itself. The URL is always stored
        /// in lower case.
        /// </summary>
        private void gridCidade_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.gridCidade.Rows.Count > 0)
            {
                long linhas = 0L;
                this.gridCidade.EndEdit();
                if (this.gridCidade.CurrentRow != null)
                {
                    // a city without an NFS-e system (sistema_nfse empty) is saved as 1, as a new city is
                    if (string.IsNullOrEmpty(Convert.ToString(this.gridCidade.CurrentRow.Cells["modelo_nfse"].Value)))
                        this.gridCidade.CurrentRow.Cells["modelo_nfse"].Value = "1";
                    if (Convert.ToInt32(this.gridCidade.CurrentRow.Cells["colIDCidade"].Value) > 0)
                        linhas = this.ConsultaSQL.RetornaUpdate("UPDATE cidades SET nome_cidade = '" + TextoSql(utilitarios.RemoverAcentos(this.gridCidade.CurrentRow.Cells["colNomeCidade"].Value.ToString())) + "', codigo_municipio = '" + TextoSql(Convert.ToString(this.gridCidade.CurrentRow.Cells["codigo_municipio"].Value)) + "', estado_id = " + this.gridCidade.CurrentRow.Cells["colEstadoID"].Value + ", sistema_nfse = " + (string.IsNullOrEmpty(Convert.ToString(this.gridCidade.CurrentRow.Cells["modelo_nfse"].Value)) ? "sistema_nfse" : this.gridCidade.CurrentRow.Cells["modelo_nfse"].Value.ToString().Substring(0, 1)) + ", url_nfse = '" + TextoSql(this.gridCidade.CurrentRow.Cells["urlNFse"].Value.ToString().ToLower()) + "' WHERE record_id = " + this.gridCidade.CurrentRow.Cells["colIDCidade"].Value);
                    else
                    {
                        try
                        {
                            this.gridCidade.EndEdit();
                            this.gridCidade.CurrentRow.Cells["modelo_nfse"].Value = string.IsNullOrEmpty(this.gridCidade.CurrentRow.Cells["modelo_nfse"].Value.ToString()) ? "1" : this.gridCidade.CurrentRow.Cells["modelo_nfse"].Value.ToString();
                            // The name is checked after accent removal, so a new row with no name
                            // yet is not inserted.
                            string nome = utilitarios.RemoverAcentos(this.gridCidade.CurrentRow.Cells["colNomeCidade"].Value.ToString());
                            if (!string.IsNullOrEmpty(nome))
                            {
                                linhas = this.ConsultaSQL.RetornaUpdate("INSERT INTO cidades(nome_cidade, codigo_municipio,estado_id, sistema_nfse, url_nfse) VALUES('" + TextoSql(utilitarios.RemoverAcentos(this.gridCidade.CurrentRow.Cells["colNomeCidade"].Value.ToString())) + "','" + TextoSql(Convert.ToString(this.gridCidade.CurrentRow.Cells["codigo_municipio"].Value)) + "', " + this.gridCidade.CurrentRow.Cells["colEstadoID"].Value + ", " + this.gridCidade.CurrentRow.Cells["modelo_nfse"].Value.ToString().Substring(0, 1) + ", '" + TextoSql(this.gridCidade.CurrentRow.Cells["urlNFse"].Value.ToString().ToLower()) + "')");
                                // Reloading gives the inserted city its database id in place of
                                // the negative temporary one.
                                this.CarregaCidades();
                                // the city saved stays the current one (as bsPais after a country is added): what the edit still writes goes to it
                                this.bsCidade.Position = this.bsCidade.Find("nome_cidade", nome);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An empty handler suppresses the grid's default error dialog for cell values it cannot
        /// format or parse.
        /// </summary>
        private void gridCidade_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Reloads the cities of bsEstados.Current. A null Current makes the cast throw, and
        /// callers such as gridEstado_Click catch that. url_nfse is selected a second time as
        /// urlNFse because the grid column is bound to that name. The loop turns each numeric
        /// sistema_nfse into the matching combo item text. Its first character is what
        /// gridCidade_CellValueChanged writes back, so 4 becomes "4 - …" and returns as 4. Values
        /// outside 1–9 leave modelo_nfse empty, which is then saved as 1.
        /// </summary>
        public void CarregaCidades()
        {
            this.dtCidade.Rows.Clear();
            this.dtCidade.Merge(this.ConsultaSQL.RetornaDataSet("SELECT  *,url_nfse as urlNFse  FROM cidades WHERE (estado_id=" + ((int)((DataRowView)this.bsEstados.Current)["record_id"]).ToString() + ") ORDER BY nome_cidade").Tables[0], true, MissingSchemaAction.Add);
            int ultima = this.dtCidade.Rows.Count - 1;
            for (int i = 0; i <= ultima; i = i + 1)
            {
                if (this.dtCidade.Rows[i]["sistema_nfse"].ToString() == "1")
                    this.dtCidade.Rows[i]["modelo_nfse"] = "1 - Ginfes";
                else if (this.dtCidade.Rows[i]["sistema_nfse"].ToString() == "2")
                    this.dtCidade.Rows[i]["modelo_nfse"] = "2 - Paulistana";
                else if (this.dtCidade.Rows[i]["sistema_nfse"].ToString() == "3")
                    this.dtCidade.Rows[i]["modelo_nfse"] = "3 - Carioca";
                else if (this.dtCidade.Rows[i]["sistema_nfse"].ToString() == "4")
                    this.dtCidade.Rows[i]["modelo_nfse"] = "4 - Betha";
                else if (this.dtCidade.Rows[i]["sistema_nfse"].ToString() == "5")
                    this.dtCidade.Rows[i]["modelo_nfse"] = "5 - Sistemas4R";
                else if (this.dtCidade.Rows[i]["sistema_nfse"].ToString() == "6")
                    this.dtCidade.Rows[i]["modelo_nfse"] = "6 - Notacontrol";
                else if (this.dtCidade.Rows[i]["sistema_nfse"].ToString() == "7")
                    this.dtCidade.Rows[i]["modelo_nfse"] = "7 - NF-e Leme";
                else if (this.dtCidade.Rows[i]["sistema_nfse"].ToString() == "8")
                    this.dtCidade.Rows[i]["modelo_nfse"] = "8 - SimplISS";
                else if (this.dtCidade.Rows[i]["sistema_nfse"].ToString() == "9")
                    this.dtCidade.Rows[i]["modelo_nfse"] = "9 - Conan";
            }
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal or DataView
        /// filter; A'B becomes A''B, and null stays null.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }


        /// <summary>
        /// Designer setup. The three tables share the DataSet ds, and each BindingSource reaches
        /// its table through DataMember. The grids do not let users add or delete rows, so only the
        /// Incluir and Remover buttons change the row sets. The column order set here fixes the
        /// indices the handlers test, such as city column 0 (code) and 2 (name), and state column 1
        /// (name) and 2 (UF). bsPais is sorted by nome.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_43_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnSite = new Meus_Controles.Button_2();
            this.txtPais = new System.Windows.Forms.TextBox();
            this.btnIncluiPais = new Meus_Controles.Button_2();
            this.btnRemoverPais = new Meus_Controles.Button_2();
            this.btnRemoverEstado = new Meus_Controles.Button_2();
            this.btnIncluirEstado = new Meus_Controles.Button_2();
            this.btnRemoverCidade = new Meus_Controles.Button_2();
            this.btnIncluirCidade = new Meus_Controles.Button_2();
            this.txtEstado = new System.Windows.Forms.TextBox();
            this.txtCidade = new System.Windows.Forms.TextBox();
            this.gridPais = new Meus_Controles.Grid3();
            this.id_pais = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaisNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo_pais = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsPais = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtPais = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dtEstado = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dtCidade = new System.Data.DataTable();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.gridEstado = new Meus_Controles.Grid3();
            this.colIDEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colICMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPais = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsEstados = new System.Windows.Forms.BindingSource(this.components);
            this.gridCidade = new Meus_Controles.Grid3();
            this.bsCidade = new System.Windows.Forms.BindingSource(this.components);
            this.lblPais = new System.Windows.Forms.Label();
            this.lblEstado = new System.Windows.Forms.Label();
            this.lblCidade = new System.Windows.Forms.Label();
            this.recordidDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo_municipio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDCidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeCidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstadoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modelo_nfse = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.urlNFse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCidade)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(843, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(803, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(182, 18);
            this.label_Controles.Text = "CADASTRO DE ENDEREÇOS";
            this.toolTip.BackColor = System.Drawing.Color.IndianRed;
            this.toolTip.IsBalloon = true;
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(748, 10);
            this.checkBox_controles.Visible = false;
            // 
            // btnSite
            // 
            this.btnSite.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSite.BackColor = System.Drawing.Color.Transparent;
            this.btnSite.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSite.Image = ((System.Drawing.Image)(resources.GetObject("btnSite.Image")));
            this.btnSite.Location = new System.Drawing.Point(803, 238);
            this.btnSite.Name = "btnSite";
            this.btnSite.PressedButton = false;
            this.btnSite.Size = new System.Drawing.Size(28, 25);
            this.btnSite.TabIndex = 19;
            this.btnSite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.btnSite, "Vai para o site de código de cidades");
            this.btnSite.Click += new System.EventHandler(this.btnSite_Click);
            // 
            // txtPais
            // 
            this.txtPais.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPais.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPais.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPais.ForeColor = System.Drawing.Color.Navy;
            this.txtPais.Location = new System.Drawing.Point(21, 68);
            this.txtPais.Name = "txtPais";
            this.txtPais.Size = new System.Drawing.Size(310, 21);
            this.txtPais.TabIndex = 9;
            this.toolTip.SetToolTip(this.txtPais, "Localiza o país na lista");
            this.txtPais.TextChanged += new System.EventHandler(this.txtPais_TextChanged);
            this.txtPais.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPais_PreviewKeyDown);
            // 
            // btnIncluiPais
            // 
            this.btnIncluiPais.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnIncluiPais.BackColor = System.Drawing.Color.Transparent;
            this.btnIncluiPais.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIncluiPais.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluiPais.Image")));
            this.btnIncluiPais.Location = new System.Drawing.Point(337, 64);
            this.btnIncluiPais.Name = "btnIncluiPais";
            this.btnIncluiPais.PressedButton = false;
            this.btnIncluiPais.Size = new System.Drawing.Size(28, 25);
            this.btnIncluiPais.TabIndex = 10;
            this.btnIncluiPais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.btnIncluiPais, "Incluir País");
            this.btnIncluiPais.Click += new System.EventHandler(this.btnIncluiPais_Click);
            // 
            // btnRemoverPais
            // 
            this.btnRemoverPais.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnRemoverPais.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoverPais.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverPais.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoverPais.Image")));
            this.btnRemoverPais.Location = new System.Drawing.Point(365, 64);
            this.btnRemoverPais.Name = "btnRemoverPais";
            this.btnRemoverPais.PressedButton = false;
            this.btnRemoverPais.Size = new System.Drawing.Size(28, 25);
            this.btnRemoverPais.TabIndex = 20;
            this.btnRemoverPais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.btnRemoverPais, "Remover País");
            this.btnRemoverPais.Click += new System.EventHandler(this.btnRemoverPais_Click);
            // 
            // btnRemoverEstado
            // 
            this.btnRemoverEstado.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnRemoverEstado.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoverEstado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverEstado.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoverEstado.Image")));
            this.btnRemoverEstado.Location = new System.Drawing.Point(796, 63);
            this.btnRemoverEstado.Name = "btnRemoverEstado";
            this.btnRemoverEstado.PressedButton = false;
            this.btnRemoverEstado.Size = new System.Drawing.Size(28, 25);
            this.btnRemoverEstado.TabIndex = 23;
            this.btnRemoverEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.btnRemoverEstado, "Remover Estado");
            this.btnRemoverEstado.Click += new System.EventHandler(this.btnRemoverEstado_Click);
            // 
            // btnIncluirEstado
            // 
            this.btnIncluirEstado.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnIncluirEstado.BackColor = System.Drawing.Color.Transparent;
            this.btnIncluirEstado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIncluirEstado.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirEstado.Image")));
            this.btnIncluirEstado.Location = new System.Drawing.Point(768, 63);
            this.btnIncluirEstado.Name = "btnIncluirEstado";
            this.btnIncluirEstado.PressedButton = false;
            this.btnIncluirEstado.Size = new System.Drawing.Size(28, 25);
            this.btnIncluirEstado.TabIndex = 22;
            this.btnIncluirEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.btnIncluirEstado, "Incluir Estado");
            this.btnIncluirEstado.Click += new System.EventHandler(this.btnIncluirEstado_Click);
            // 
            // btnRemoverCidade
            // 
            this.btnRemoverCidade.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnRemoverCidade.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoverCidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverCidade.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoverCidade.Image")));
            this.btnRemoverCidade.Location = new System.Drawing.Point(775, 238);
            this.btnRemoverCidade.Name = "btnRemoverCidade";
            this.btnRemoverCidade.PressedButton = false;
            this.btnRemoverCidade.Size = new System.Drawing.Size(28, 25);
            this.btnRemoverCidade.TabIndex = 27;
            this.btnRemoverCidade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.btnRemoverCidade, "Remover Cidade");
            this.btnRemoverCidade.Click += new System.EventHandler(this.btnRemoverCidade_Click);
            // 
            // btnIncluirCidade
            // 
            this.btnIncluirCidade.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnIncluirCidade.BackColor = System.Drawing.Color.Transparent;
            this.btnIncluirCidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIncluirCidade.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirCidade.Image")));
            this.btnIncluirCidade.Location = new System.Drawing.Point(747, 238);
            this.btnIncluirCidade.Name = "btnIncluirCidade";
            this.btnIncluirCidade.PressedButton = false;
            this.btnIncluirCidade.Size = new System.Drawing.Size(28, 25);
            this.btnIncluirCidade.TabIndex = 26;
            this.btnIncluirCidade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.btnIncluirCidade, "Incluir Cidade");
            this.btnIncluirCidade.Click += new System.EventHandler(this.btnIncluirCidade_Click);
            // 
            // txtEstado
            // 
            this.txtEstado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEstado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEstado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEstado.ForeColor = System.Drawing.Color.Navy;
            this.txtEstado.Location = new System.Drawing.Point(451, 68);
            this.txtEstado.Name = "txtEstado";
            this.txtEstado.Size = new System.Drawing.Size(317, 21);
            this.txtEstado.TabIndex = 13;
            this.toolTip.SetToolTip(this.txtEstado, "Localiza o estado na lista");
            this.txtEstado.TextChanged += new System.EventHandler(this.txtEstado_TextChanged);
            this.txtEstado.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtEstado_PreviewKeyDown);
            // 
            // txtCidade
            // 
            this.txtCidade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCidade.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCidade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCidade.ForeColor = System.Drawing.Color.Navy;
            this.txtCidade.Location = new System.Drawing.Point(15, 243);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Size = new System.Drawing.Size(694, 21);
            this.txtCidade.TabIndex = 17;
            this.toolTip.SetToolTip(this.txtCidade, "Localiza a cidade na lista");
            this.txtCidade.TextChanged += new System.EventHandler(this.txtCidade_TextChanged);
            this.txtCidade.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCidade_PreviewKeyDown);
            // 
            // gridPais
            // 
            this.gridPais.AllowUserToAddRows = false;
            this.gridPais.AllowUserToDeleteRows = false;
            this.gridPais.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.gridPais.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridPais.AutoGenerateColumns = false;
            this.gridPais.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridPais.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridPais.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridPais.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridPais.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPais.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridPais.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPais.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_pais,
            this.colPaisNome,
            this.codigo_pais});
            this.gridPais.colunas_decimais = null;
            this.gridPais.colunas_numerico = null;
            this.gridPais.DataSource = this.bsPais;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPais.DefaultCellStyle = dataGridViewCellStyle6;
            this.gridPais.EnableHeadersVisualStyles = false;
            this.gridPais.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridPais.Location = new System.Drawing.Point(21, 93);
            this.gridPais.Max_de_linhas = 4;
            this.gridPais.Name = "gridPais";
            this.gridPais.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridPais.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPais.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gridPais.RowHeadersWidth = 23;
            this.gridPais.Size = new System.Drawing.Size(362, 121);
            this.gridPais.TabIndex = 8;
            this.gridPais.texto_maiusculo = true;
            this.gridPais.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPais_CellValueChanged);
            this.gridPais.Click += new System.EventHandler(this.gridPais_Click);
            this.gridPais.Enter += new System.EventHandler(this.gridPais_Enter);
            this.gridPais.Leave += new System.EventHandler(this.gridPais_Leave);
            this.gridPais.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.gridPais_PreviewKeyDown);
            // 
            // id_pais
            // 
            this.id_pais.DataPropertyName = "record_id";
            this.id_pais.HeaderText = "Column1";
            this.id_pais.Name = "id_pais";
            this.id_pais.Visible = false;
            // 
            // colPaisNome
            // 
            this.colPaisNome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPaisNome.DataPropertyName = "nome";
            this.colPaisNome.HeaderText = "País";
            this.colPaisNome.Name = "colPaisNome";
            // 
            // codigo_pais
            // 
            this.codigo_pais.DataPropertyName = "codigo_pais";
            this.codigo_pais.HeaderText = "Código";
            this.codigo_pais.MaxInputLength = 10;
            this.codigo_pais.Name = "codigo_pais";
            // 
            // bsPais
            // 
            this.bsPais.DataMember = "dtPais";
            this.bsPais.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtPais,
            this.dtEstado,
            this.dtCidade});
            // 
            // dtPais
            // 
            this.dtPais.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn12});
            this.dtPais.TableName = "dtPais";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "record_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "nome";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "codigo_pais";
            // 
            // dtEstado
            // 
            this.dtEstado.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7});
            this.dtEstado.TableName = "dtEstado";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "record_id";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "nome_estado";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "uf";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "icms";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "pais_id";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dtCidade
            // 
            this.dtCidade.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn13,
            this.dataColumn14});
            this.dtCidade.TableName = "dtCidade";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "record_id";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "codigo_municipio";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "nome_cidade";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "estado_id";
            this.dataColumn11.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "modelo_nfse";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "urlNFse";
            // 
            // gridEstado
            // 
            this.gridEstado.AllowUserToAddRows = false;
            this.gridEstado.AllowUserToDeleteRows = false;
            this.gridEstado.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.gridEstado.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.gridEstado.AutoGenerateColumns = false;
            this.gridEstado.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridEstado.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridEstado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridEstado.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridEstado.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridEstado.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEstado.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridEstado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEstado.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDEstado,
            this.colNomeEstado,
            this.colUF,
            this.colICMS,
            this.colPais});
            this.gridEstado.colunas_decimais = null;
            this.gridEstado.colunas_numerico = null;
            this.gridEstado.DataSource = this.bsEstados;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridEstado.DefaultCellStyle = dataGridViewCellStyle10;
            this.gridEstado.EnableHeadersVisualStyles = false;
            this.gridEstado.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridEstado.Location = new System.Drawing.Point(451, 94);
            this.gridEstado.Max_de_linhas = 4;
            this.gridEstado.Name = "gridEstado";
            this.gridEstado.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridEstado.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEstado.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridEstado.RowHeadersWidth = 23;
            this.gridEstado.Size = new System.Drawing.Size(373, 120);
            this.gridEstado.TabIndex = 15;
            this.gridEstado.texto_maiusculo = true;
            this.gridEstado.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridEstado_CellValidating);
            this.gridEstado.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEstado_CellValueChanged);
            this.gridEstado.Click += new System.EventHandler(this.gridEstado_Click);
            this.gridEstado.Enter += new System.EventHandler(this.gridEstado_Enter);
            this.gridEstado.Leave += new System.EventHandler(this.gridEstado_Leave);
            this.gridEstado.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.gridEstado_PreviewKeyDown);
            this.gridEstado.Validating += new System.ComponentModel.CancelEventHandler(this.gridEstado_Validating);
            // 
            // colIDEstado
            // 
            this.colIDEstado.DataPropertyName = "record_id";
            this.colIDEstado.HeaderText = "record_id";
            this.colIDEstado.Name = "colIDEstado";
            this.colIDEstado.Visible = false;
            // 
            // colNomeEstado
            // 
            this.colNomeEstado.DataPropertyName = "nome_estado";
            this.colNomeEstado.FillWeight = 200F;
            this.colNomeEstado.HeaderText = "Nome";
            this.colNomeEstado.Name = "colNomeEstado";
            // 
            // colUF
            // 
            this.colUF.DataPropertyName = "uf";
            this.colUF.FillWeight = 50F;
            this.colUF.HeaderText = "UF";
            this.colUF.Name = "colUF";
            // 
            // colICMS
            // 
            this.colICMS.DataPropertyName = "icms";
            this.colICMS.FillWeight = 50F;
            this.colICMS.HeaderText = "ICMS";
            this.colICMS.Name = "colICMS";
            // 
            // colPais
            // 
            this.colPais.DataPropertyName = "pais_id";
            this.colPais.FillWeight = 50F;
            this.colPais.HeaderText = "pais_id";
            this.colPais.Name = "colPais";
            this.colPais.Visible = false;
            // 
            // bsEstados
            // 
            this.bsEstados.DataMember = "dtEstado";
            this.bsEstados.DataSource = this.ds;
            // 
            // gridCidade
            // 
            this.gridCidade.AllowUserToAddRows = false;
            this.gridCidade.AllowUserToDeleteRows = false;
            this.gridCidade.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.AliceBlue;
            this.gridCidade.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.gridCidade.AutoGenerateColumns = false;
            this.gridCidade.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCidade.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridCidade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCidade.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridCidade.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridCidade.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCidade.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.gridCidade.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCidade.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigo_municipio,
            this.colIDCidade,
            this.colNomeCidade,
            this.colEstadoID,
            this.modelo_nfse,
            this.urlNFse});
            this.gridCidade.colunas_decimais = null;
            this.gridCidade.colunas_numerico = null;
            this.gridCidade.DataSource = this.bsCidade;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCidade.DefaultCellStyle = dataGridViewCellStyle14;
            this.gridCidade.EnableHeadersVisualStyles = false;
            this.gridCidade.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridCidade.Location = new System.Drawing.Point(15, 269);
            this.gridCidade.Max_de_linhas = 4;
            this.gridCidade.Name = "gridCidade";
            this.gridCidade.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridCidade.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCidade.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.gridCidade.RowHeadersWidth = 23;
            this.gridCidade.Size = new System.Drawing.Size(816, 117);
            this.gridCidade.TabIndex = 16;
            this.gridCidade.texto_maiusculo = true;
            this.gridCidade.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridCidade_CellValidating);
            this.gridCidade.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCidade_CellValueChanged);
            this.gridCidade.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridCidade_DataError);
            this.gridCidade.Enter += new System.EventHandler(this.gridCidade_Enter);
            this.gridCidade.Leave += new System.EventHandler(this.gridCidade_Leave);
            this.gridCidade.Validating += new System.ComponentModel.CancelEventHandler(this.gridCidade_Validating);
            // 
            // bsCidade
            // 
            this.bsCidade.DataMember = "dtCidade";
            this.bsCidade.DataSource = this.ds;
            // 
            // lblPais
            // 
            this.lblPais.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblPais.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPais.ForeColor = System.Drawing.Color.White;
            this.lblPais.Location = new System.Drawing.Point(12, 42);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(381, 23);
            this.lblPais.TabIndex = 21;
            this.lblPais.Text = "PAÍS";
            this.lblPais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEstado
            // 
            this.lblEstado.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblEstado.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstado.ForeColor = System.Drawing.Color.White;
            this.lblEstado.Location = new System.Drawing.Point(448, 42);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(383, 23);
            this.lblEstado.TabIndex = 24;
            this.lblEstado.Text = "ESTADO";
            this.lblEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCidade
            // 
            this.lblCidade.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblCidade.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCidade.ForeColor = System.Drawing.Color.White;
            this.lblCidade.Location = new System.Drawing.Point(15, 217);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(816, 23);
            this.lblCidade.TabIndex = 25;
            this.lblCidade.Text = "CIDADE";
            this.lblCidade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // recordidDataGridViewTextBoxColumn1
            // 
            this.recordidDataGridViewTextBoxColumn1.DataPropertyName = "record_id";
            this.recordidDataGridViewTextBoxColumn1.HeaderText = "record_id";
            this.recordidDataGridViewTextBoxColumn1.Name = "recordidDataGridViewTextBoxColumn1";
            // 
            // codigo_municipio
            // 
            this.codigo_municipio.DataPropertyName = "codigo_municipio";
            this.codigo_municipio.FillWeight = 50F;
            this.codigo_municipio.HeaderText = "Código";
            this.codigo_municipio.MaxInputLength = 7;
            this.codigo_municipio.Name = "codigo_municipio";
            // 
            // colIDCidade
            // 
            this.colIDCidade.DataPropertyName = "record_id";
            this.colIDCidade.HeaderText = "record_id";
            this.colIDCidade.Name = "colIDCidade";
            this.colIDCidade.Visible = false;
            // 
            // colNomeCidade
            // 
            this.colNomeCidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNomeCidade.DataPropertyName = "nome_cidade";
            this.colNomeCidade.HeaderText = "Cidade";
            this.colNomeCidade.Name = "colNomeCidade";
            // 
            // colEstadoID
            // 
            this.colEstadoID.DataPropertyName = "estado_id";
            this.colEstadoID.HeaderText = "estado_id";
            this.colEstadoID.Name = "colEstadoID";
            this.colEstadoID.Visible = false;
            // 
            // modelo_nfse
            // 
            this.modelo_nfse.DataPropertyName = "modelo_nfse";
            this.modelo_nfse.FillWeight = 50F;
            this.modelo_nfse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.modelo_nfse.HeaderText = "Modelo NFS-e";
            this.modelo_nfse.Items.AddRange(new object[] {
            "1 - Ginfes",
            "2 - Paulistana",
            "3 - Carioca",
            "4 - Betha",
            "5 - Sistemas4R",
            "6 - Notacontrol",
            "7 - NF-e Leme",
            "8 - SimplISS",
            "9 - Conan"});
            this.modelo_nfse.Name = "modelo_nfse";
            // 
            // urlNFse
            // 
            this.urlNFse.DataPropertyName = "urlNFse";
            this.urlNFse.FillWeight = 110F;
            this.urlNFse.HeaderText = "URL NFS-e";
            this.urlNFse.Name = "urlNFse";
            // 
            // Ge_43_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(843, 398);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.lblCidade);
            this.Controls.Add(this.btnSite);
            this.Controls.Add(this.btnRemoverCidade);
            this.Controls.Add(this.btnIncluirCidade);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.btnRemoverEstado);
            this.Controls.Add(this.btnIncluirEstado);
            this.Controls.Add(this.lblPais);
            this.Controls.Add(this.btnRemoverPais);
            this.Controls.Add(this.txtCidade);
            this.Controls.Add(this.gridCidade);
            this.Controls.Add(this.gridEstado);
            this.Controls.Add(this.txtEstado);
            this.Controls.Add(this.btnIncluiPais);
            this.Controls.Add(this.txtPais);
            this.Controls.Add(this.gridPais);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Ge_43_00";
            this.Shown += new System.EventHandler(this.Ge_43_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.gridPais, 0);
            this.Controls.SetChildIndex(this.txtPais, 0);
            this.Controls.SetChildIndex(this.btnIncluiPais, 0);
            this.Controls.SetChildIndex(this.txtEstado, 0);
            this.Controls.SetChildIndex(this.gridEstado, 0);
            this.Controls.SetChildIndex(this.gridCidade, 0);
            this.Controls.SetChildIndex(this.txtCidade, 0);
            this.Controls.SetChildIndex(this.btnRemoverPais, 0);
            this.Controls.SetChildIndex(this.lblPais, 0);
            this.Controls.SetChildIndex(this.btnIncluirEstado, 0);
            this.Controls.SetChildIndex(this.btnRemoverEstado, 0);
            this.Controls.SetChildIndex(this.lblEstado, 0);
            this.Controls.SetChildIndex(this.btnIncluirCidade, 0);
            this.Controls.SetChildIndex(this.btnRemoverCidade, 0);
            this.Controls.SetChildIndex(this.btnSite, 0);
            this.Controls.SetChildIndex(this.lblCidade, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCidade)).EndInit();
            // Mono drops a DataMember set while ds is still initializing (its tables come in at EndInit): set again.
            this.bsPais.DataMember = "dtPais";
            this.bsEstados.DataMember = "dtEstado";
            this.bsCidade.DataMember = "dtCidade";
            this.bsPais.Sort = "nome";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
