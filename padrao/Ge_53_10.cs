/*
 * Manages the child groups of one parent group: rows of empresa_grupo whose filho equals the
 * parent's record_id. The rows appear in an editable grid, bound through a BindingSource to the
 * in-memory table dtEmpresa_Grupo. When the form is shown it loads those rows and the company-wide
 * highest numero and sequencia, and Add increments these to number each new row. A new row carries
 * record_id -1 until it is saved: Save turns every live row into an INSERT or UPDATE and sends
 * them as one batch. Delete removes a row from the database at once, after checking it has no
 * child groups and no stock item; saving and deleting both reload the parent tree and any open
 * product window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Mestre.classes;

namespace padrao
{
    public class Ge_53_10 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Company id from application settings; it filters every query and is written into every
        /// inserted or updated row, in place of the row's own empresa_id.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Set to the most recently built instance in the constructor.
        /// </summary>
        public static Ge_53_10 form_ge53_10;

        /// <summary>
        /// Record id of the parent group; rows listed here have it as their filho, and it is parsed
        /// with Convert.ToInt32 in several queries, so it must hold a whole number.
        /// </summary>
        public string codigo_produto = string.Empty;
        public string nome_produto = string.Empty;
        /// <summary>
        /// Highest sequencia and numero for the company, loaded on Shown and incremented on each
        /// Add: with Max(sequencia) = 7, two Adds give 8 and 9.
        /// </summary>
        private int UltimaSequencia = 0;
        private int UltimoNumero = 0;

        DataTable Filho = new DataTable();
        DataTable MaxNumero = new DataTable();
        /// <summary>
        /// Shared query helper used by save and delete; the three load methods create their own
        /// instances.
        /// </summary>
        comandos_sql Consulta_SQL = new comandos_sql();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_codigo;
        private System.Windows.Forms.Label label_produto;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbrAdicionar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbrExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbrSalvar;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.BindingSource empresa_grupoBindingSource;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtEmpresa_Grupo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colNovo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSequencia;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFilho;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colWeb;

        /// <summary>
        /// The designer leaves dtEmpresa_Grupo without columns, so they are declared here with
        /// fixed types before any data is merged in; tipo is bool to back the Lançamento checkbox.
        /// </summary>
        public Ge_53_10(string codigo, string produto)
        {
            InitializeComponent();

            dtEmpresa_Grupo.Columns.Add("descricao", typeof(string));
            dtEmpresa_Grupo.Columns.Add("empresa_id", typeof(int));
            dtEmpresa_Grupo.Columns.Add("record_id", typeof(int));
            dtEmpresa_Grupo.Columns.Add("numero", typeof(int));
            dtEmpresa_Grupo.Columns.Add("tipo", typeof(bool));
            dtEmpresa_Grupo.Columns.Add("grupo", typeof(short));
            dtEmpresa_Grupo.Columns.Add("sequencia", typeof(short));
            dtEmpresa_Grupo.Columns.Add("filho", typeof(int));

            codigo_produto = codigo;
            nome_produto = produto;
            form_ge53_10 = this;
            label_codigo.Text = codigo_produto;
            label_produto.Text = nome_produto;
        }

        private void Ge_53_10_Shown(object sender, EventArgs e)
        {
            //Invoke as açoes de maneira paralela para ganhar tempo na abertura da janela
            ParallelOptions options = new ParallelOptions();
            // With the scheduler taken from the UI synchronization context the loads run on the UI
            // thread, which lets them touch the bound table directly; Parallel.Invoke returns only
            // after all three finish, so the loop below sees the loaded rows.
            options.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Parallel.Invoke(options,
               () =>
               {
                   CarregaGrupos();
               },
               () =>
               {
                   CarregaUltimaSequencia();
               },
               () =>
               {
                   CarregaUltimoNumero();
               }
            );

            // colNovo is unbound, so every loaded row starts unset; false marks a row already
            // stored in the database, and tbrExcluir_Click runs its dependency checks only for
            // such rows.
            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                grid31.Rows[i].Cells["colNovo"].Value = false;
            }

            if (dtEmpresa_Grupo.Rows.Count == 0)
                tbrExcluir.Enabled = false;
            else
                tbrExcluir.Enabled = true;
        }

        /// <summary>
        /// Clears the rows first so a reload replaces rather than appends; MissingSchemaAction.Add
        /// also brings in any table column not declared in the constructor. A non-numeric
        /// codigo_produto throws FormatException before the query runs.
        /// </summary>
        public void CarregaGrupos()
        {
            comandos_sql Consulta_SQL = new comandos_sql();
            dtEmpresa_Grupo.Rows.Clear();
            dtEmpresa_Grupo.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM empresa_grupo WHERE filho = " + Convert.ToInt32(codigo_produto).ToString() + "  ORDER BY sequencia").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// The maximum is taken over the whole company, not just this parent, so each new group
        /// gets a numero above every existing one; numero is what stock items match through
        /// codigo1.
        /// </summary>
        public void CarregaUltimoNumero()
        {
            comandos_sql Consulta_SQL = new comandos_sql();
            // RetornaScalar throws when there is no value (no group yet): the numbering starts at 0
            try { UltimoNumero = (int)Consulta_SQL.RetornaScalar("SELECT Max(numero) FROM empresa_grupo WHERE empresa_id = " + Empresa.ToString()); } catch (InvalidOperationException) { UltimoNumero = 0; }
        }

        /// <summary>
        /// Same pattern for sequencia, also across the whole company.
        /// </summary>
        public void CarregaUltimaSequencia()
        {
            comandos_sql Consulta_SQL = new comandos_sql();
            try { UltimaSequencia = (int)Consulta_SQL.RetornaScalar("SELECT Max(sequencia) FROM empresa_grupo WHERE empresa_id = " + Empresa.ToString()); } catch (InvalidOperationException) { UltimaSequencia = 0; }
        }

        private void tbrAdicionar_Click(object sender, EventArgs e)
        {
            // Adds nothing when no parent code is set.
            if (codigo_produto != string.Empty)
            {
                UltimaSequencia++;
                UltimoNumero++;

                // AddNew makes the new row the BindingSource's current item, so the casts below
                // fill that row; record_id -1 tells Save to insert it and DeleteItemGrupo to skip
                // the database.
                empresa_grupoBindingSource.AddNew();
                ((DataRowView)empresa_grupoBindingSource.Current)["empresa_id"] = Empresa;
                ((DataRowView)empresa_grupoBindingSource.Current)["grupo"] = 0;
                ((DataRowView)empresa_grupoBindingSource.Current)["sequencia"] = UltimaSequencia;
                ((DataRowView)empresa_grupoBindingSource.Current)["filho"] = Convert.ToInt32(codigo_produto);
                ((DataRowView)empresa_grupoBindingSource.Current)["tipo"] = true;
                ((DataRowView)empresa_grupoBindingSource.Current)["numero"] = UltimoNumero;
                ((DataRowView)empresa_grupoBindingSource.Current)["record_id"] = -1;

                // Marks the row as new so deleting it skips the dependency checks; this relies on
                // the grid's current row having moved to the row just added.
                grid31.Rows[grid31.CurrentRow.Index].Cells["colNovo"].Value = true;

                tbrExcluir.Enabled = true;

                grid31.EndEdit();
                grid31.Refresh();
            }
        }

        private bool ValidarDados()
        {
            // Both EndEdit calls push a cell still being typed into the DataTable; otherwise the
            // last description edited would be checked and saved with its old value.
            grid31.EndEdit();
            empresa_grupoBindingSource.EndEdit();

            for (int x = 0; x < dtEmpresa_Grupo.Rows.Count; x++)
            {
                // Deleted rows are skipped because reading a field of a deleted DataRow throws.
                if (dtEmpresa_Grupo.Rows[x].RowState.ToString() != "Deleted") //Nao pode Guardar Registro Deletados!
                {
                    // Stops at the first live row whose description is empty or only spaces, so
                    // nothing is saved until every row is named.
                    if (dtEmpresa_Grupo.Rows[x]["descricao"].ToString().Trim().Length == 0)
                    {
                        MessageBox.Show("Nome do grupo não preenchido!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    if (dtEmpresa_Grupo.Rows[x]["grupo"] == null) dtEmpresa_Grupo.Rows[x]["grupo"] = 0;
                    // A database null in grupo prints as an empty string, so it becomes 0 and the
                    // SQL built in tbrSalvar_Click gets a value.
                    if (String.IsNullOrEmpty(dtEmpresa_Grupo.Rows[x]["grupo"].ToString())) dtEmpresa_Grupo.Rows[x]["grupo"] = 0;
                }

            }

            return true;
        }

        private void tbrSalvar_Click(object sender, EventArgs e)
        {
            if (ValidarDados())
            {
                try
                {

                    Int64 linhasaf = 0;
                    List<string> ListaSQL = new List<string>();
                    // Rows removed with Excluir are already gone from the database, so deleted
                    // rows are skipped here. A negative record_id means the row was added on this
                    // form: it is inserted without record_id so the database assigns one, and any
                    // other row is updated by record_id.
                    for (int i = 0; i < dtEmpresa_Grupo.Rows.Count; i++)
                    {
                        if (dtEmpresa_Grupo.Rows[i].RowState != System.Data.DataRowState.Deleted)
                        {
                            if (Convert.ToInt32(dtEmpresa_Grupo.Rows[i]["record_id"]) < 0)
                            {
                                // Single quotes in descricao are doubled to stay inside the string
                                // literal; tipo is written as True or False by bool.ToString.
                                ListaSQL.Add("INSERT INTO empresa_grupo(descricao, empresa_id, numero, tipo, grupo, sequencia, filho) " +
                                   " VALUES('" + dtEmpresa_Grupo.Rows[i]["descricao"]?.ToString().Replace("'", "''") + "', " + Empresa.ToString() + ", " + dtEmpresa_Grupo.Rows[i]["numero"]?.ToString() + ", " + dtEmpresa_Grupo.Rows[i]["tipo"]?.ToString() + ", " + dtEmpresa_Grupo.Rows[i]["grupo"]?.ToString() + ", " + dtEmpresa_Grupo.Rows[i]["Sequencia"]?.ToString() + ", " + dtEmpresa_Grupo.Rows[i]["filho"]?.ToString() + ")");
                            }
                            else
                            {
                                ListaSQL.Add("UPDATE empresa_grupo SET descricao = '" + dtEmpresa_Grupo.Rows[i]["descricao"]?.ToString().Replace("'", "''") + "'," +
                                        " empresa_id = " + Empresa.ToString() + "," +
                                        " numero = " + dtEmpresa_Grupo.Rows[i]["numero"]?.ToString() + "," +
                                        " tipo = " + dtEmpresa_Grupo.Rows[i]["tipo"]?.ToString() + "," +
                                        " grupo = " + dtEmpresa_Grupo.Rows[i]["grupo"]?.ToString() + "," +
                                        " sequencia = " + dtEmpresa_Grupo.Rows[i]["Sequencia"]?.ToString() + "," +
                                        " filho = " + dtEmpresa_Grupo.Rows[i]["filho"]?.ToString() +
                                        " WHERE record_id = " + dtEmpresa_Grupo.Rows[i]["record_id"]?.ToString());
                            }
                        }
                    }
                    // All statements go in one call, and any count above zero is taken as success.
                    linhasaf = Consulta_SQL.RetornaUpdate(ListaSQL);
                    if (linhasaf > 0)
                    {
                        // Reloads the parent tree and any open product window so they show the
                        // saved groups.
                        Ge_53_00.form_ge53_00.monta_treeview();
                        AtualizarTelasAbertas();
                        this.Close();

                        grid31.EndEdit();

                        MessageBox.Show(utilitarios.MensagensErro.DadosAtalizados, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        try
                        {
                            // When the current grid row has Lançamento checked, the record whose
                            // record_id equals codigo_produto (the parent group) gets tipo =
                            // false; any error here is ignored.
                            if (Convert.ToBoolean(grid31.Rows[grid31.CurrentRow.Index].Cells["colTipo"].Value) == true)
                                Consulta_SQL.RetornaUpdate("UPDATE empresa_grupo SET tipo = false WHERE record_id = " + Convert.ToInt32(codigo_produto).ToString());
                        }
                        catch
                        {
                        }

                        this.Close();

                    }
                    else
                    {
                        MessageBox.Show("Erro ao atualizar dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                catch (Exception ex)
                {
                    // Logs the exception with the form name, method name and stack trace, then
                    // shows its message.
                    sql_padrao1 Consulta = new sql_padrao1();
                    Consulta.relata_erros(this.Name, ex.Message, "tbrSalvar_Click()", ex.StackTrace);
                    MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// Acts only when the product window is open: it reloads that window's group lists and
        /// refreshes the text of its group button from its first stock row.
        /// </summary>
        public void AtualizarTelasAbertas()
        {
            if (Verifica_Aberto("Ge_31_00"))
            {
                Ge_31_00.PRODUTOS.CarregaConsultaGrupo();
                Ge_31_00.PRODUTOS.CarregaGrupos();
                if (Ge_31_00.PRODUTOS.dtEstoque.Rows.Count > 0)
                {
                    if (!String.IsNullOrEmpty(Ge_31_00.PRODUTOS.dtEstoque.Rows[0]["codigo1"].ToString()))
                    {
                        Ge_31_00.PRODUTOS.btnGrupoInfo.Tag = Ge_31_00.PRODUTOS.dtEstoque.Rows[0]["codigo1"].ToString();
                        // Finds, among this form's rows, the group whose numero equals the stock
                        // item's codigo1; Select skips deleted rows by default. The empty check
                        // above keeps the filter from ending as "numero = " with no value, and the
                        // text is cleared when the group is not a child of this parent.
                        DataRow[] results = dtEmpresa_Grupo.Select("numero = " + Ge_31_00.PRODUTOS.dtEstoque.Rows[0]["codigo1"].ToString());
                        if (results.Length > 0)
                            Ge_31_00.PRODUTOS.btnGrupoInfo.Text = results[0]["record_id"].ToString() + " - " + results[0]["descricao"].ToString();
                        else
                            Ge_31_00.PRODUTOS.btnGrupoInfo.Text = "";

                    }

                }
            }

        }

        private void tbrExcluir_Click(object sender, EventArgs e)
        {
            // The cast expects colNovo to hold a bool, which Shown and Add set. A stored row is
            // refused when other groups name it as their filho, or when its numero is the codigo1
            // of a company stock item; new rows go straight to deletion.
            if ((bool)grid31.Rows[grid31.CurrentRow.Index].Cells["colNovo"].Value == false)
            {
                Filho = Consulta_SQL.RetornaDataSet("SELECT * FROM empresa_grupo WHERE filho = " + ((DataRowView)empresa_grupoBindingSource.Current)["record_id"]?.ToString() + " ORDER BY sequencia").Tables[0];
                if (Filho.Rows.Count > 0)
                {
                    MessageBox.Show("Registro não pode ser excluido! Existe grupo filho!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    long numero;
                    // no product of the group: RetornaScalar throws, which means 0 here
                    try { numero = Consulta_SQL.RetornaScalar("SELECT record_id FROM estoque WHERE empresa_id = " + Empresa.ToString() + " and codigo1 = '" + ((DataRowView)empresa_grupoBindingSource.Current)["numero"].ToString() + "'"); } catch (InvalidOperationException) { numero = 0; }
                    // Any record_id other than 0 means a stock item uses this group.
                    if (numero != 0)
                    {
                        MessageBox.Show("Registro não pode ser excluido! Existe registro no estoque!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        DeleteItemGrupo();
                    }
                }

            }
            else
            {
                DeleteItemGrupo();
            }
            // The BindingSource view leaves out deleted rows, so this counts the rows still
            // listed.
            tbrExcluir.Enabled = empresa_grupoBindingSource.Count > 0;
            Ge_53_00.form_ge53_00.monta_treeview();
            AtualizarTelasAbertas();
        }

        /// <summary>
        /// Asks for confirmation, then removes the row from the database at once rather than at
        /// Save. A row with a negative record_id was never stored, so its count is set to 1 and
        /// only the local removal happens.
        /// </summary>
        private void DeleteItemGrupo()
        {
            if (MessageBox.Show("Deseja realmente excluir o item selecionado?", "ATENÇÃO",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                long linhasaf;

                if (Convert.ToInt32(((DataRowView)empresa_grupoBindingSource.Current)["record_id"]) < 0)
                    linhasaf = 1;
                else
                    linhasaf = Consulta_SQL.RetornaUpdate("DELETE FROM empresa_grupo WHERE record_id = (" +
                       ((DataRowView)empresa_grupoBindingSource.Current)["record_id"]?.ToString() + ") ");

                // DataRowView.Delete drops an added row outright and marks a stored one Deleted,
                // which validation and Save then skip.
                if (linhasaf > 0)
                {
                    ((DataRowView)empresa_grupoBindingSource.Current).Delete();
                    AtualizarTelasAbertas();
                }
                else
                {
                    MessageBox.Show("Ocorreu um erro durante o proceso de remover o produto!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Compares the Name of each MDI child of the main window with nome_form and returns true
        /// on the first match.
        /// </summary>
        public bool Verifica_Aberto(string nome_form)
        {
            for (int x = 0; x < Mestre.Ge_00_00.mestre.MdiChildren.GetLength(0); x++)  //Conta total de janelas abertas, menos formulario mestre
            {
                if (Mestre.Ge_00_00.mestre.MdiChildren[x].Name.ToString() == nome_form)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Disposes the components container, which owns the BindingSource, before the base form.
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
        /// The grid is bound through empresa_grupoBindingSource to dtEmpresa_Grupo in ds, and
        /// AutoGenerateColumns is off, so only the designed columns appear; colNovo is the one
        /// unbound column, and the Web checkbox edits the grupo column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_53_10));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_codigo = new System.Windows.Forms.Label();
            this.label_produto = new System.Windows.Forms.Label();
            this.grid31 = new Meus_Controles.Grid3();
            this.empresa_grupoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtEmpresa_Grupo = new System.Data.DataTable();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbrAdicionar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrSalvar = new System.Windows.Forms.ToolStripButton();
            this.tbrExcluir = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.colNovo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSequencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFilho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeb = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_grupoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmpresa_Grupo)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(721, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(677, 3);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(95, 18);
            this.label_Controles.Text = "GRUPO FILHO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(622, 12);
            this.checkBox_controles.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(21, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Código";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(199, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Grupo";
            // 
            // label_codigo
            // 
            this.label_codigo.BackColor = System.Drawing.Color.Transparent;
            this.label_codigo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_codigo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_codigo.Location = new System.Drawing.Point(21, 83);
            this.label_codigo.Name = "label_codigo";
            this.label_codigo.Size = new System.Drawing.Size(170, 20);
            this.label_codigo.TabIndex = 3;
            this.label_codigo.Text = "1223456";
            // 
            // label_produto
            // 
            this.label_produto.BackColor = System.Drawing.Color.Transparent;
            this.label_produto.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_produto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_produto.Location = new System.Drawing.Point(200, 83);
            this.label_produto.Name = "label_produto";
            this.label_produto.Size = new System.Drawing.Size(510, 20);
            this.label_produto.TabIndex = 4;
            this.label_produto.Text = "PRODUTO TESTE";
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNovo,
            this.colID,
            this.colDescricao,
            this.colNumero,
            this.colSequencia,
            this.colTipo,
            this.colFilho,
            this.colWeb});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.empresa_grupoBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(10, 127);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(699, 244);
            this.grid31.TabIndex = 0;
            this.grid31.texto_maiusculo = true;
            // 
            // empresa_grupoBindingSource
            // 
            this.empresa_grupoBindingSource.DataSource = this.ds;
            this.empresa_grupoBindingSource.DataMember = "dtEmpresa_Grupo";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtEmpresa_Grupo});
            // 
            // dtEmpresa_Grupo
            // 
            this.dtEmpresa_Grupo.TableName = "dtEmpresa_Grupo";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrAdicionar,
            this.toolStripSeparator1,
            this.toolStripSeparator2,
            this.tbrSalvar,
            this.tbrExcluir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 403);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(721, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbrAdicionar
            // 
            this.tbrAdicionar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrAdicionar.ForeColor = System.Drawing.Color.Navy;
            this.tbrAdicionar.Image = ((System.Drawing.Image)(resources.GetObject("tbrAdicionar.Image")));
            this.tbrAdicionar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrAdicionar.Name = "tbrAdicionar";
            this.tbrAdicionar.Size = new System.Drawing.Size(78, 22);
            this.tbrAdicionar.Text = "Adicionar";
            this.tbrAdicionar.ToolTipText = "Adiciona um novo filho no grupo";
            this.tbrAdicionar.Click += new System.EventHandler(this.tbrAdicionar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbrSalvar
            // 
            this.tbrSalvar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrSalvar.ForeColor = System.Drawing.Color.Navy;
            this.tbrSalvar.Image = ((System.Drawing.Image)(resources.GetObject("tbrSalvar.Image")));
            this.tbrSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrSalvar.Name = "tbrSalvar";
            this.tbrSalvar.Size = new System.Drawing.Size(58, 22);
            this.tbrSalvar.Text = "Salvar";
            this.tbrSalvar.ToolTipText = "Salva os dados alterados";
            this.tbrSalvar.Click += new System.EventHandler(this.tbrSalvar_Click);
            // 
            // tbrExcluir
            // 
            this.tbrExcluir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrExcluir.ForeColor = System.Drawing.Color.Red;
            this.tbrExcluir.Image = ((System.Drawing.Image)(resources.GetObject("tbrExcluir.Image")));
            this.tbrExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrExcluir.Name = "tbrExcluir";
            this.tbrExcluir.Size = new System.Drawing.Size(61, 22);
            this.tbrExcluir.Text = "Excluir";
            this.tbrExcluir.ToolTipText = "Exclui o registro filho focado";
            this.tbrExcluir.Click += new System.EventHandler(this.tbrExcluir_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(12, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "Grupo Pai";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 16);
            this.label4.TabIndex = 10;
            this.label4.Text = "Grupo Filho";
            // 
            // colNovo
            // 
            this.colNovo.HeaderText = "Novo";
            this.colNovo.Name = "colNovo";
            this.colNovo.Visible = false;
            // 
            // colID
            // 
            this.colID.DataPropertyName = "record_id";
            this.colID.HeaderText = "record_id";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Descricao";
            this.colDescricao.Name = "colDescricao";
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "numero";
            this.colNumero.HeaderText = "numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            this.colNumero.Visible = false;
            // 
            // colSequencia
            // 
            this.colSequencia.DataPropertyName = "sequencia";
            this.colSequencia.HeaderText = "Sequência";
            this.colSequencia.Name = "colSequencia";
            this.colSequencia.ReadOnly = true;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "Tipo";
            this.colTipo.HeaderText = "Lançamento";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTipo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colFilho
            // 
            this.colFilho.DataPropertyName = "filho";
            this.colFilho.HeaderText = "Filho";
            this.colFilho.Name = "colFilho";
            this.colFilho.ReadOnly = true;
            this.colFilho.Visible = false;
            // 
            // colWeb
            // 
            this.colWeb.DataPropertyName = "grupo";
            this.colWeb.HeaderText = "Web";
            this.colWeb.Name = "colWeb";
            this.colWeb.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colWeb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Ge_53_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 428);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_produto);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label_codigo);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ge_53_10";
            this.Shown += new System.EventHandler(this.Ge_53_10_Shown);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label_codigo, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.label_produto, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_grupoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmpresa_Grupo)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
