/*
 * Maintains a supervisor hierarchy for the users of one company, stored as the pai column of
 * empresa_senhas, and shows it as a tree. When the form is shown, it loads a combo of users with
 * no supervisor, then builds the tree: rows with pai 0 become red roots, their direct children go
 * beneath them, and Buscar then walks the tree recursively to place deeper subordinates.
 * Double-clicking a node opens a panel whose grid lists that node's direct subordinates. The add
 * button appends an in-memory row from the combo, and the grid's save and delete cells write pai
 * to the database and then rebuild the combo and the tree. MontaArvore and Buscar share the fields
 * indice, dtUsuarioArvore and usuarios_inclusos, so Buscar only gives correct results while
 * MontaArvore's loop drives it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace padrao
{
    public class Pa_31_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Reused for every root node. After each Add, MontaArvore uses nodeMestre.Index to reach
        /// that same node inside tvUsuarios.Nodes.
        /// </summary>
        private TreeNode nodeMestre;
        /// <summary>
        /// Overwritten for every child node, both in MontaArvore and in Buscar, so it only holds
        /// the last node created.
        /// </summary>
        private TreeNode nodeItem;
        private TreeView tvUsuarios;
        private Panel pnCadastro;
        private Label lblUsuariosSub;
        private Meus_Controles.Grid3 grid31;
        /// <summary>
        /// Binds grid31 to the dtUsuarios table of ds. Because the grid has AutoGenerateColumns
        /// off, it shows only the five declared columns, and colId and colpai are hidden.
        /// </summary>
        private BindingSource bsUsuarios;
        private DataSet ds;
        private DataTable dtUsuarios;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private PictureBox btnFecharDespesa;
        public Meus_Controles.BotaoGrad2 btnAutCNPJAut;
        /// <summary>
        /// Data source of cbUsuariosCad. Its ValueMember is record_id and its DisplayMember is
        /// usuario.
        /// </summary>
        private DataTable dtUsuariosCadastrados;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private Label lblPai;
        private ComboBox cbUsuariosCad;
        private DataGridViewImageColumn colDel;
        private DataGridViewImageColumn colSalvar;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn usuarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn colpai;

        /// <summary>
        /// Read from application settings once, when the form is constructed. Every query filters
        /// empresa_id by this value.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Rows of the whole hierarchy for the company. MontaArvore replaces it on each build, and
        /// Buscar reads the row at indice from it.
        /// </summary>
        DataTable dtUsuarioArvore = new DataTable();
        public int ultimoauxiliar = 0;
        /// <summary>
        /// Row position shared between MontaArvore's while loop and Buscar. Buscar reads it and
        /// never changes it.
        /// </summary>
        int indice = 0;
        /// <summary>
        /// Duplicate check for placed subordinates. It is keyed on the usuario text, not on
        /// record_id, and root names are never added to it.
        /// </summary>
        List<string> usuarios_inclusos = new List<string>();

        private IContainer components = null;

        public Pa_31_00()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shown fires the first time the form is displayed, after the constructor has built the
        /// controls.
        /// </summary>
        private void Pa_31_00_Shown(object sender, EventArgs e)
        {
            // The combo list is loaded before the tree. Each builds its own query independently.
            CarregaUsuariosCadastrados();

            MontaArvore();
        }


        /// <summary>
        /// Called when the form is shown and after every successful save or delete. Rows with
        /// tipo_usuario 5 are excluded. Merging into the designer table keeps cbUsuariosCad bound
        /// to the same DataTable object.
        /// </summary>
        public void CarregaUsuariosCadastrados()
        {
            // Cleared before Merge so the combo lists only users that still have no supervisor
            // (pai = 0). Without it, users assigned since the last load would stay in the list.
            dtUsuariosCadastrados.Rows.Clear();
            dtUsuariosCadastrados.Merge(ConsultaSQL.RetornaDataSet(" SELECT record_id, usuario, pai " +
                                                                   " FROM empresa_senhas " +
                                                                   " WHERE tipo_usuario <> 5 AND pai = 0 AND empresa_id = " + Empresa.ToString() +
                                                                   " ORDER BY usuario").Tables[0]);
        }

        /// <summary>
        /// Rebuilds the whole tree from the database. An outer loop runs once per root. For each
        /// root, a for loop attaches the direct children, and a while loop then offers every other
        /// supervised row to Buscar. Public, and also called after each save or delete in
        /// grid31_CellClick.
        /// </summary>
        public void MontaArvore()
        {
            // Cleared so the duplicate check only reflects the tree being built now.
            usuarios_inclusos.Clear();
            dtUsuarioArvore.Rows.Clear();
            // Replaces the table with a new query result. Rows are ordered by pai, so root rows
            // (pai 0) come first.
            dtUsuarioArvore = ConsultaSQL.RetornaDataSet(" SELECT es1.record_id, es1.usuario, es1.pai " +
                                                         " FROM empresa_senhas es1 " +
                                                         " WHERE es1.tipo_usuario <> 5 AND es1.empresa_id = " + Empresa.ToString() +
                                                         " ORDER BY es1.pai").Tables[0];
            tvUsuarios.Nodes.Clear();
            DataView view = new DataView(dtUsuarioArvore);
            view.RowFilter = "pai = 0";
            // Each ToTable call builds a new copy of the filtered rows. Row j holds the same
            // values in every copy because the filter and the data do not change inside the loop.
            for (int j = 0; j < view.ToTable().Rows.Count; j++)
            {
                nodeMestre = new TreeNode();
                nodeMestre.ForeColor = Color.Red;
                // The Tag holds record_id as a string. Buscar compares it with the pai values, and
                // the double-click panel copies it into lblPai and the query.
                nodeMestre.Tag = view.ToTable().Rows[j]["record_id"].ToString();
                nodeMestre.Name = view.ToTable().Rows[j]["usuario"].ToString();
                nodeMestre.NodeFont = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
                // The trailing spaces are part of Text, so the panel header shows them too. Name
                // and Tag have none.
                nodeMestre.Text = view.ToTable().Rows[j]["usuario"].ToString() + "    ";
                tvUsuarios.Nodes.Add(nodeMestre);
                string MyString = view.ToTable().Rows[j]["record_id"].ToString();
                // Attaches every row whose pai equals this root's record_id. For example, if the
                // root has record_id 4, each row with pai 4 becomes its child.
                for (int i = 0; i < dtUsuarioArvore.Rows.Count; i++)
                {
                    if (MyString == dtUsuarioArvore.Rows[i]["pai"].ToString())
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = dtUsuarioArvore.Rows[i]["usuario"].ToString();
                        nodeItem.Tag = dtUsuarioArvore.Rows[i]["record_id"].ToString();
                        nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
                        nodeItem.Text = dtUsuarioArvore.Rows[i]["usuario"].ToString() + "    ";
                        nodeItem.ForeColor = Color.Navy;
                        tvUsuarios.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);

                        // Recording the name here matters because the while loop below also offers
                        // these direct children to Buscar, which would find the same root by its
                        // Tag. The check in Buscar then skips them.
                        usuarios_inclusos.Add(dtUsuarioArvore.Rows[i]["usuario"].ToString());
                    }

                    // Keeps the highest record_id seen. It is never reset, so after a rebuild it
                    // holds the maximum over every load.
                    if (Convert.ToInt32(dtUsuarioArvore.Rows[i]["record_id"]) > ultimoauxiliar)
                        ultimoauxiliar = Convert.ToInt32(dtUsuarioArvore.Rows[i]["record_id"]);
                }

                // This runs inside the root loop, so the whole table is scanned once per root. For
                // 3 roots and 20 rows, that is 60 rows checked.
                indice = 0;
                // Depth depends on order. Take root A, with B under A, C under B and D under C. B
                // is placed by the for loop. D is placed only if C was already attached when D's
                // row is reached, either earlier in this pass or in a pass for an earlier root.
                while (indice < dtUsuarioArvore.Rows.Count)
                {

                    // Skips root rows (pai 0) and rows whose pai is the record_id of the first row
                    // in the table. Every other row with a supervisor is passed to Buscar so it
                    // can be hung under its parent node at whatever depth that node sits.
                    if (dtUsuarioArvore.Rows[indice]["pai"].ToString() != dtUsuarioArvore.Rows[0]["record_id"].ToString() &&
                            (int)dtUsuarioArvore.Rows[indice]["pai"] != 0)
                    {
                        Buscar(dtUsuarioArvore.Rows[indice]["pai"].ToString(),
                               dtUsuarioArvore.Rows[indice]["usuario"].ToString(),
                               dtUsuarioArvore.Rows[indice]["record_id"].ToString(),
                               tvUsuarios.Nodes);
                    }
                    indice = indice + 1;
                }
            }
        }

        /// <summary>
        /// Searches the given collection and all of its descendants for a node whose Tag equals
        /// valorProcurado, and adds one child under it. The child takes nome as Name, componente as
        /// Tag, and Text from the row at indice. The change to the tree is the only result. After
        /// the first add, usuarios_inclusos makes later matches do nothing.
        /// </summary>
        void Buscar(string valorProcurado,
                    string nome,
                    string componente,
                    TreeNodeCollection treeview)
        {
            // j tracks the position of n, so treeview[j] is n. Adding to treeview[j].Nodes changes
            // the child collection, not the one being enumerated, so the foreach is not disturbed.
            int j = 0;
            foreach (TreeNode n in treeview)
            {
                // Recurses into the children before testing this node, so a parent that was
                // attached in an earlier step is found at any depth.
                Buscar(valorProcurado, nome, componente, treeview[j].Nodes);
                // Tags were set as strings of record_id, so this compares text. For example, "12"
                // matches a pai value of 12 once it is converted with ToString.
                if (n.Tag.ToString() == valorProcurado)
                {
                    // Any exception thrown while reading the row or adding the node is discarded.
                    // The search then goes on with the next node.
                    try
                    {
                        // This reads the row at the field indice rather than the nome parameter,
                        // so Buscar relies on being called from the loop above with indice still
                        // set. The usuarios_inclusos check stops a user from being added twice,
                        // because this pass runs again for every root.
                        if (!usuarios_inclusos.Contains(dtUsuarioArvore.Rows[indice]["usuario"].ToString()))
                        {
                            nodeItem = new TreeNode();
                            nodeItem.Name = nome;
                            nodeItem.Tag = componente;
                            nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
                            // Unlike the nodes built in MontaArvore, this Text gets no trailing
                            // spaces.
                            nodeItem.Text = dtUsuarioArvore.Rows[indice]["usuario"].ToString();
                            nodeItem.ForeColor = Color.RoyalBlue;
                            treeview[j].Nodes.Add(nodeItem);

                            usuarios_inclusos.Add(dtUsuarioArvore.Rows[indice]["usuario"].ToString());
                        }
                    }
                    catch
                    {
                    }
                }
                j++;
            }
        }

        /// <summary>
        /// Only hides the panel. The rows in dtUsuarios stay until the next double-click clears
        /// them.
        /// </summary>
        private void btnFecharDespesa_Click(object sender, EventArgs e)
        {
            pnCadastro.Visible = false;
        }

        /// <summary>
        /// Uses tvUsuarios.SelectedNode, not e.Node, for the header, the query and lblPai.
        /// </summary>
        private void tvUsuarios_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            lblUsuariosSub.Text = "Usuários Subordianados a " + tvUsuarios.SelectedNode.Text;
            // Clear then Merge keeps bsUsuarios and the grid bound to the same table instead of a
            // new one.
            dtUsuarios.Rows.Clear();
            // Loads the direct subordinates of the double-clicked node. The Tag of that node is
            // its record_id.
            dtUsuarios.Merge(ConsultaSQL.RetornaDataSet(" SELECT record_id, usuario, pai " +
                                                        " FROM empresa_senhas " +
                                                        " WHERE tipo_usuario <> 5 AND " +
                                                               " empresa_id = " + Empresa.ToString() + " and " +
                                                               " pai = " + tvUsuarios.SelectedNode.Tag.ToString() +
                                                        " ORDER BY pai").Tables[0]);
            pnCadastro.Visible = true;

            // The hidden label keeps the parent id. The add button uses it as pai for new rows.
            lblPai.Text = tvUsuarios.SelectedNode.Tag.ToString();
        }

        private void btnAutCNPJAut_Click(object sender, EventArgs e)
        {
            // The row exists only in memory until its save cell is clicked. The auto-increment id
            // is overwritten with the record_id chosen in the combo.
            if (cbUsuariosCad.SelectedValue == null)
                return;

            DataRow NovaLinhaFuncionarios = dtUsuarios.NewRow();

            // Because ValueMember is record_id, this is the record_id of the chosen user, not the
            // displayed name.
            NovaLinhaFuncionarios["record_id"] = cbUsuariosCad.SelectedValue;
            NovaLinhaFuncionarios["usuario"] = cbUsuariosCad.Text;
            // The label text is a string. DataTable converts it into the int column pai.
            NovaLinhaFuncionarios["pai"] = lblPai.Text;

            // The row shows up in grid31 through bsUsuarios. Nothing reaches the database until
            // the save cell of that row is clicked.
            dtUsuarios.Rows.Add(NovaLinhaFuncionarios);
        }

        private void grid31_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives RowIndex -1.
            if (e.RowIndex < 0)
                return;

            // Both branches read the row through grid31.CurrentRow, not through e.RowIndex.
            if (e.ColumnIndex == colDel.Index)
            {
                // Detaching sets pai back to 0, which makes the user a root again and puts them
                // back in the combo list.
                long conf = ConsultaSQL.RetornaUpdate("UPDATE empresa_senhas " +
                                                      "   SET pai = 0 " +
                                                      " WHERE record_id = " + grid31.CurrentRow.Cells["colId"].Value.ToString());
                // A count of 0 means no row was updated. The grid and tree are then left
                // unchanged.
                if (conf == 0)
                    MessageBox.Show("Erro ao salvar dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    // The row is removed locally first, and then the combo list and tree are
                    // reloaded from the database.
                    bsUsuarios.RemoveCurrent();

                    CarregaUsuariosCadastrados();

                    MontaArvore();
                }
            }
            else if (e.ColumnIndex == colSalvar.Index)
            {
                // Writes the pai value held in the hidden pai column of the current row, which
                // came from lblPai when the row was added.
                long conf = ConsultaSQL.RetornaUpdate("UPDATE empresa_senhas " +
                                                        "   SET pai = " + grid31.CurrentRow.Cells["colPai"].Value.ToString() +
                                                        " WHERE record_id = " + grid31.CurrentRow.Cells["colId"].Value.ToString());
                if (conf == 0)
                    MessageBox.Show("Erro ao salvar dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    // After a save, the user's pai is no longer 0, so the combo reload drops them
                    // from the list, and the rebuilt tree shows them under the new parent. The
                    // grid row stays as it is.
                    CarregaUsuariosCadastrados();

                    MontaArvore();
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds bsUsuarios and btnAutCNPJAut, and then lets
        /// the base form dispose the rest.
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
        /// Builds and wires the controls. The Shown, NodeMouseDoubleClick, button Click and
        /// CellClick handlers are attached here. dtUsuarios.record_id auto-increments from -1 in
        /// steps of -1, so rows added in memory get negative ids until they are overwritten. lblPai
        /// starts hidden with the text "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_31_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tvUsuarios = new System.Windows.Forms.TreeView();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.cbUsuariosCad = new System.Windows.Forms.ComboBox();
            this.ds = new System.Data.DataSet();
            this.dtUsuarios = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dtUsuariosCadastrados = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.lblPai = new System.Windows.Forms.Label();
            this.btnAutCNPJAut = new Meus_Controles.BotaoGrad2(this.components);
            this.btnFecharDespesa = new System.Windows.Forms.PictureBox();
            this.grid31 = new Meus_Controles.Grid3();
            this.colDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.colSalvar = new System.Windows.Forms.DataGridViewImageColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usuarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colpai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsUsuarios = new System.Windows.Forms.BindingSource(this.components);
            this.lblUsuariosSub = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUsuariosCadastrados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharDespesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsuarios)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(182, 18);
            this.label_Controles.Text = "HIERARQUIA DE USUÁRIOS";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(448, 45);
            // 
            // tvUsuarios
            // 
            this.tvUsuarios.Location = new System.Drawing.Point(17, 52);
            this.tvUsuarios.Name = "tvUsuarios";
            this.tvUsuarios.Size = new System.Drawing.Size(421, 313);
            this.tvUsuarios.TabIndex = 2;
            this.tvUsuarios.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvUsuarios_NodeMouseDoubleClick);
            // 
            // pnCadastro
            // 
            this.pnCadastro.BackColor = System.Drawing.Color.Gainsboro;
            this.pnCadastro.Controls.Add(this.cbUsuariosCad);
            this.pnCadastro.Controls.Add(this.lblPai);
            this.pnCadastro.Controls.Add(this.btnAutCNPJAut);
            this.pnCadastro.Controls.Add(this.btnFecharDespesa);
            this.pnCadastro.Controls.Add(this.grid31);
            this.pnCadastro.Controls.Add(this.lblUsuariosSub);
            this.pnCadastro.Location = new System.Drawing.Point(6, 100);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(433, 210);
            this.pnCadastro.TabIndex = 3;
            this.pnCadastro.Visible = false;
            // 
            // cbUsuariosCad
            // 
            this.cbUsuariosCad.DataSource = this.dtUsuariosCadastrados;
            this.cbUsuariosCad.DisplayMember = "usuario";
            this.cbUsuariosCad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsuariosCad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUsuariosCad.FormattingEnabled = true;
            this.cbUsuariosCad.Location = new System.Drawing.Point(9, 25);
            this.cbUsuariosCad.Name = "cbUsuariosCad";
            this.cbUsuariosCad.Size = new System.Drawing.Size(328, 21);
            this.cbUsuariosCad.TabIndex = 483;
            this.cbUsuariosCad.ValueMember = "record_id";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtUsuarios,
            this.dtUsuariosCadastrados});
            // 
            // dtUsuarios
            // 
            this.dtUsuarios.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dtUsuarios.TableName = "dtUsuarios";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AutoIncrement = true;
            this.dataColumn1.AutoIncrementSeed = ((long)(-1));
            this.dataColumn1.AutoIncrementStep = ((long)(-1));
            this.dataColumn1.ColumnName = "record_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "usuario";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "pai";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dtUsuariosCadastrados
            // 
            this.dtUsuariosCadastrados.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6});
            this.dtUsuariosCadastrados.TableName = "dtUsuariosCadastrados";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "record_id";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "usuario";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "pai";
            this.dataColumn6.DataType = typeof(int);
            // 
            // lblPai
            // 
            this.lblPai.AutoSize = true;
            this.lblPai.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPai.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblPai.Location = new System.Drawing.Point(343, 28);
            this.lblPai.Name = "lblPai";
            this.lblPai.Size = new System.Drawing.Size(14, 13);
            this.lblPai.TabIndex = 482;
            this.lblPai.Text = "0";
            this.lblPai.Visible = false;
            // 
            // btnAutCNPJAut
            // 
            this.btnAutCNPJAut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAutCNPJAut.BackgroundImage")));
            this.btnAutCNPJAut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAutCNPJAut.CorClique = System.Drawing.Color.Gold;
            this.btnAutCNPJAut.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAutCNPJAut.CorFocus = System.Drawing.Color.Bisque;
            this.btnAutCNPJAut.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnAutCNPJAut.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAutCNPJAut.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAutCNPJAut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAutCNPJAut.Degrade = true;
            this.btnAutCNPJAut.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAutCNPJAut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutCNPJAut.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAutCNPJAut.ForeColor = System.Drawing.Color.White;
            this.btnAutCNPJAut.Image = ((System.Drawing.Image)(resources.GetObject("btnAutCNPJAut.Image")));
            this.btnAutCNPJAut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAutCNPJAut.Location = new System.Drawing.Point(402, 22);
            this.btnAutCNPJAut.Name = "btnAutCNPJAut";
            this.btnAutCNPJAut.Size = new System.Drawing.Size(28, 25);
            this.btnAutCNPJAut.TabIndex = 481;
            this.btnAutCNPJAut.UseVisualStyleBackColor = true;
            this.btnAutCNPJAut.Click += new System.EventHandler(this.btnAutCNPJAut_Click);
            // 
            // btnFecharDespesa
            // 
            this.btnFecharDespesa.BackColor = System.Drawing.Color.Transparent;
            this.btnFecharDespesa.Image = ((System.Drawing.Image)(resources.GetObject("btnFecharDespesa.Image")));
            this.btnFecharDespesa.Location = new System.Drawing.Point(416, 4);
            this.btnFecharDespesa.Name = "btnFecharDespesa";
            this.btnFecharDespesa.Size = new System.Drawing.Size(14, 15);
            this.btnFecharDespesa.TabIndex = 241;
            this.btnFecharDespesa.TabStop = false;
            this.btnFecharDespesa.Click += new System.EventHandler(this.btnFecharDespesa_Click);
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
            this.grid31.BackgroundColor = System.Drawing.Color.Gainsboro;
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
            this.colDel,
            this.colSalvar,
            this.colId,
            this.usuarioDataGridViewTextBoxColumn,
            this.colpai});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.bsUsuarios;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(0, 53);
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
            this.grid31.Size = new System.Drawing.Size(433, 157);
            this.grid31.TabIndex = 240;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellClick);
            // 
            // colDel
            // 
            this.colDel.FillWeight = 15F;
            this.colDel.HeaderText = "";
            this.colDel.Image = ((System.Drawing.Image)(resources.GetObject("colDel.Image")));
            this.colDel.Name = "colDel";
            // 
            // colSalvar
            // 
            this.colSalvar.FillWeight = 15F;
            this.colSalvar.HeaderText = "";
            this.colSalvar.Image = ((System.Drawing.Image)(resources.GetObject("colSalvar.Image")));
            this.colSalvar.Name = "colSalvar";
            // 
            // colId
            // 
            this.colId.DataPropertyName = "record_id";
            this.colId.HeaderText = "record_id";
            this.colId.Name = "colId";
            this.colId.Visible = false;
            // 
            // usuarioDataGridViewTextBoxColumn
            // 
            this.usuarioDataGridViewTextBoxColumn.DataPropertyName = "usuario";
            this.usuarioDataGridViewTextBoxColumn.HeaderText = "Usuário";
            this.usuarioDataGridViewTextBoxColumn.Name = "usuarioDataGridViewTextBoxColumn";
            this.usuarioDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colpai
            // 
            this.colpai.DataPropertyName = "pai";
            this.colpai.HeaderText = "pai";
            this.colpai.Name = "colpai";
            this.colpai.Visible = false;
            // 
            // bsUsuarios
            // 
            this.bsUsuarios.DataSource = this.ds;
            this.bsUsuarios.DataMember = "dtUsuarios";
            // 
            // lblUsuariosSub
            // 
            this.lblUsuariosSub.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblUsuariosSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUsuariosSub.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuariosSub.ForeColor = System.Drawing.Color.White;
            this.lblUsuariosSub.Location = new System.Drawing.Point(0, 0);
            this.lblUsuariosSub.Name = "lblUsuariosSub";
            this.lblUsuariosSub.Size = new System.Drawing.Size(433, 19);
            this.lblUsuariosSub.TabIndex = 239;
            this.lblUsuariosSub.Text = "Usuários Subordianados a";
            this.lblUsuariosSub.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pa_31_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 381);
            this.Controls.Add(this.pnCadastro);
            this.Controls.Add(this.tvUsuarios);
            this.Name = "Pa_31_00";
            this.Shown += new System.EventHandler(this.Pa_31_00_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.tvUsuarios, 0);
            this.Controls.SetChildIndex(this.pnCadastro, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnCadastro.ResumeLayout(false);
            this.pnCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUsuariosCadastrados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsuarios)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
