/*
 * Loads the plano rows of the company in Empresa into the typed dataset dts4 and shows them as a
 * tree in treeView_estrutura. Each row hangs under the node whose record_id equals the row's filho
 * value. When the company has no rows yet, a root row is created and saved first. Clicking a node
 * stores its Tag and Name, and double-clicking passes them to Ge_38_10. UpdatePlano turns the
 * table's row states into SQL statements run through sql_.
 */
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace financeiro
{
    public class Ge_38_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set in the Shown handler before monta_treeview runs; the seeding branch reads Empresa
        /// through this reference, so it must be assigned before the tree is built.
        /// </summary>
        public static Ge_38_00 form_ge38_00;

        private TreeNode nodeMestre;
        private TreeView treeView_estrutura;
        private ToolTip toolTip;
        private System.Windows.Forms.BindingSource planoBindingSource;
        private dataset.dts4 dts4;
        /// <summary>
        /// Read from application settings when the form is constructed; every SELECT on plano
        /// filters by it.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Row index shared by the last loop of monta_treeview and Buscar, which labels new nodes
        /// from row i; that loop must use this field, not a local variable.
        /// </summary>
        int i = 0;
        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        TreeNode nodeItem = null;
        /// <summary>
        /// Tag and Name of the last clicked node, handed to Ge_38_10 on double-click; both stay
        /// empty until a node is clicked.
        /// </summary>
        string NoTag = "";
        string NoText = "";
        public Ge_38_00()
        {
            InitializeComponent();
        }

       

        /// <summary>
        /// Chooses a statement per row by its state: deleted rows with an original record_id above
        /// zero become DELETE, unchanged rows are skipped, negative record_id becomes INSERT
        /// without record_id, and all else becomes UPDATE by record_id. Empty descricao is written
        /// as '' and empty numbers as 0.
        /// </summary>
        private void UpdatePlano(dataset.dts4.planoDataTable datasetPlano)
        {
            for (int i = 0; i < datasetPlano.Rows.Count; i++)
            {
                if (datasetPlano.Rows[i].RowState == DataRowState.Deleted)
                {
                    // A deleted row only exposes its Original version; if its id is not above
                    // zero, no statement is sent.
                    if (int.Parse(datasetPlano.Rows[i]["record_id", DataRowVersion.Original].ToString()) > 0)
                    {
                        string delete = "DELETE FROM plano WHERE record_id=" + datasetPlano.Rows[i]["record_id", DataRowVersion.Original].ToString();
                        sql_.RetornaUpdate(delete);
                    }
                }
                else
                {
                    if (datasetPlano.Rows[i].RowState == DataRowState.Unchanged)
                        continue;

                    if ((int)datasetPlano.Rows[i]["record_id"] < 0)
                    {
                        // Quotes in descricao are doubled, so D'AGUA is written as 'D''AGUA'.
                        string insert = "INSERT INTO plano " +
                            " (descricao, filho, sequencia, grupo, empresa_id) " +
                            " VALUES ( " +
                            string.Join(",", new string[] {
                                (string.IsNullOrEmpty(datasetPlano.Rows[i]["descricao"].ToString()) ? "''" : "'" + datasetPlano.Rows[i]["descricao"].ToString().Replace("'", "''") + "'"),
                                (string.IsNullOrEmpty(datasetPlano.Rows[i]["filho"].ToString()) ? "0" : datasetPlano.Rows[i]["filho"].ToString()),
                                (string.IsNullOrEmpty(datasetPlano.Rows[i]["sequencia"].ToString())? "0" :datasetPlano.Rows[i]["sequencia"].ToString()),
                                (string.IsNullOrEmpty(datasetPlano.Rows[i]["grupo"].ToString())? "0" :datasetPlano.Rows[i]["grupo"].ToString()),
                                (string.IsNullOrEmpty(datasetPlano.Rows[i]["empresa_id"].ToString())? "0" :datasetPlano.Rows[i]["empresa_id"].ToString()),
                            }) + ")";

                        sql_.RetornaUpdate(insert);
                    }
                    else
                    {
                        // Rows with a record_id of exactly zero also take this UPDATE branch.
                        string update = "UPDATE plano " +
                            " SET descricao = " + (string.IsNullOrEmpty(datasetPlano.Rows[i]["descricao"].ToString()) ? "''" : "'" + datasetPlano.Rows[i]["descricao"].ToString().Replace("'", "''") + "'") +
                            ", filho = " + (string.IsNullOrEmpty(datasetPlano.Rows[i]["filho"].ToString()) ? "0" : datasetPlano.Rows[i]["filho"].ToString()) +
                            ", sequencia = " + (string.IsNullOrEmpty(datasetPlano.Rows[i]["sequencia"].ToString()) ? "0" : datasetPlano.Rows[i]["sequencia"].ToString()) +
                            ", grupo = " + (string.IsNullOrEmpty(datasetPlano.Rows[i]["grupo"].ToString()) ? "0" : datasetPlano.Rows[i]["grupo"].ToString()) +
                            ", empresa_id = " + (string.IsNullOrEmpty(datasetPlano.Rows[i]["empresa_id"].ToString()) ? "0" : datasetPlano.Rows[i]["empresa_id"].ToString()) +
                            " WHERE record_id = " + datasetPlano.Rows[i]["record_id"].ToString();

                        sql_.RetornaUpdate(update);
                    }
                }
            }

        }

        private void Ge_38_00_Shown(object sender, System.EventArgs e)
        {
            form_ge38_00 = this;
            monta_treeview();
        }

        public void monta_treeview()
        {

            dts4.plano.Clear();
            // Ordering by filho makes Rows[0] the row with the lowest parent id, which the tree
            // uses as root; the seeded root has filho 0.
            dts4.plano.Merge(sql_.RetornaDataSet("SELECT * FROM plano WHERE empresa_id=" + Empresa.ToString() + " ORDER BY filho,sequencia").Tables[0]);

            if (dts4.plano.Rows.Count == 0)
            {
                // The binding source is bound to dts4.plano, so AddNew creates a table row;
                // EndEdit commits it before UpdatePlano reads its state, and the reload gives it
                // its database record_id.
                planoBindingSource.AddNew();
                ((DataRowView)planoBindingSource.Current)["empresa_id"] = form_ge38_00.Empresa;
                ((DataRowView)planoBindingSource.Current)["grupo"] = 0;
                ((DataRowView)planoBindingSource.Current)["sequencia"] = 1;
                ((DataRowView)planoBindingSource.Current)["filho"] = 0;
                ((DataRowView)planoBindingSource.Current)["descricao"] = "PLANO CONTAS";
                planoBindingSource.EndEdit();
                UpdatePlano(dts4.plano);
                dts4.plano.Clear();
                dts4.plano.Merge(sql_.RetornaDataSet("SELECT * FROM plano WHERE empresa_id=" + Empresa.ToString() + " ORDER BY filho,sequencia").Tables[0]);
            }

            treeView_estrutura.Nodes.Clear();

            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = Color.Red;
            // record_id as text; Buscar matches each row's filho against the Tag values.
            nodeMestre.Tag = dts4.plano.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dts4.plano.Rows[0]["descricao"].ToString();
            nodeMestre.NodeFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
            // The root label uses sequencia, e.g. "1 - PLANO CONTAS    ", while the labels below
            // use record_id.
            nodeMestre.Text = dts4.plano.Rows[0]["sequencia"].ToString() + " - " + dts4.plano.Rows[0]["descricao"].ToString() + "    ";
            treeView_estrutura.Nodes.Add(nodeMestre);

            string mestre = dts4.plano.Rows[0]["record_id"].ToString();
            for (int j = 0; j < dts4.plano.Rows.Count; j++)
            {
                // First level: with a root record_id of 7, every row whose filho is 7 is added
                // here in navy.
                if (mestre == dts4.plano.Rows[j]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dts4.plano.Rows[j]["descricao"].ToString();
                    nodeItem.Tag = dts4.plano.Rows[j]["record_id"].ToString();
                    nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
                    nodeItem.Text = dts4.plano.Rows[j]["record_id"].ToString() + " - " + dts4.plano.Rows[j]["descricao"].ToString() + "    "; 
                    nodeItem.ForeColor = Color.Navy;
                    treeView_estrutura.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }

            // Every row not directly under the root, the root row itself included, is placed by
            // searching the tree for its parent. Because rows come in filho order, a row appears
            // only if its parent node already exists when its turn comes.
            for (i = 0; i < dts4.plano.Rows.Count; i++)
            {
                if (dts4.plano[i]["filho"].ToString() != dts4.plano.Rows[0]["record_id"].ToString())
                {
                    Buscar(dts4.plano[i]["filho"].ToString(), dts4.plano[i]["descricao"].ToString(), dts4.plano[i]["record_id"].ToString(), treeView_estrutura.Nodes);
                }
            }



        }
        /// <summary>
        /// Depth-first walk over the whole collection. At each node it first descends into the
        /// children, then, if Tag equals valorProcurado, adds a RoyalBlue child named nome and
        /// tagged componente. Every node with a matching Tag gets such a child. The label comes
        /// from row i rather than from the parameters, and exceptions raised while adding are
        /// swallowed.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {

            int f = 0;
            foreach (TreeNode n in treeview)
            {
                // Descending before adding means the child just added is not searched again in
                // this call.
                Buscar(valorProcurado, nome, componente, treeview[f].Nodes);
                if (n.Tag.ToString() == valorProcurado)
                {

                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
                        nodeItem.Text = dts4.plano[i]["record_id"].ToString() + " - " + dts4.plano[i]["descricao"].ToString() + "    "; 
                         nodeItem.ForeColor = Color.RoyalBlue;
                        treeview[f].Nodes.Add(nodeItem);
                    }
                    catch
                    { }
                }
                f++;
            }
        }

        private void treeView_estrutura_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Uses values stored by NodeMouseClick; the tree is not rebuilt after the dialog
            // closes.
            Ge_38_10 form = new Ge_38_10(NoTag, NoText);
            form.ShowDialog();

        }

        private void pictureBox_helpControles_Click(object sender, System.EventArgs e)
        {
            // Help dialog keyed by this form's name, shown modally.
            padrao.Ge_61_00 form = new padrao.Ge_61_00("Ge_38_00");
            form.ShowDialog();
            form.Close();
        }

        private void checkBox_controles_CheckedChanged(object sender, System.EventArgs e)
        {
            // Tooltip activity follows the checkbox, which the designer sets to invisible.
            if (checkBox_controles.Checked)
            {
                toolTip.Active = true;
            }
            else
            {
                toolTip.Active = false;
            }
        }

        private void treeView_estrutura_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            // Name carries descricao, so the editor receives record_id and descricao without the
            // label prefix.
            NoTag = e.Node.Tag.ToString();
            NoText = e.Node.Name;
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer-owned components in the container are disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer do Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_38_00));
            this.treeView_estrutura = new System.Windows.Forms.TreeView();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.planoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Size = new System.Drawing.Size(550, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(511, 1);
            this.pictureBox_helpControles.Visible = false;
            this.pictureBox_helpControles.Click += new System.EventHandler(this.pictureBox_helpControles_Click);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(200, 18);
            this.label_Controles.Text = "PLANO DE CONTAS SINTÉTICO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(447, 10);
            this.checkBox_controles.Visible = false;
            this.checkBox_controles.CheckedChanged += new System.EventHandler(this.checkBox_controles_CheckedChanged);
            // 
            // treeView_estrutura
            // 
            this.treeView_estrutura.Location = new System.Drawing.Point(14, 56);
            this.treeView_estrutura.Name = "treeView_estrutura";
            this.treeView_estrutura.Size = new System.Drawing.Size(520, 399);
            this.treeView_estrutura.TabIndex = 147;
            this.treeView_estrutura.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_estrutura_NodeMouseClick);
            this.treeView_estrutura.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_estrutura_NodeMouseDoubleClick);
            // 
            // toolTip
            // 
            this.toolTip.Active = false;
            // 
            // planoBindingSource
            // 
            this.planoBindingSource.DataMember = "plano";
            this.planoBindingSource.DataSource = this.dts4;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Ge_38_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(548, 484);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.treeView_estrutura);
            this.Name = "Ge_38_00";
            this.Shown += new System.EventHandler(this.Ge_38_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.treeView_estrutura, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
