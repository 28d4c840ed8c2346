/*
 * Shows the company's cost centres (centro_custo rows filtered by Empresa) as a tree and opens an
 * editor dialog for a clicked node. On Shown, the form stores itself in form_ge57_00 and calls
 * monta_treeview, which reloads dts1 and, for an empty table, first saves one seed root row. Row 0
 * of the ordered result becomes the root; the rows whose filho equals its record_id become its
 * children, and BuscarEstrutura adds the deeper levels recursively. MouseDown records whether the
 * press hit the expand glyph, and the click handler reads that flag to decide whether to open
 * Ge_57_10.
 */
using Mestre;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace padrao
{

    public class Ge_57_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set in Ge_57_00_Shown before monta_treeview runs; monta_treeview reads Empresa through
        /// it when seeding, so it must be assigned first.
        /// </summary>
        public static Ge_57_00 form_ge57_00;
        private TreeNode nodeMestre;
        private TreeView treeView_estrutura;
        private BindingSource centro_custoBindingSource;
        private ToolTip toolTip;
        private dataset.dts1 dts1;

        /// <summary>
        /// Read from the application settings when the form is constructed, and used as the filter
        /// in every query here.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private int i = 0;
        /// <summary>
        /// Set by MouseDown, which comes before NodeMouseClick; true means the press landed on the
        /// plus/minus glyph.
        /// </summary>
        private bool click = false;
        /// <summary>
        /// Highest auxiliar value seen; monta_treeview never resets it, so across reloads it only
        /// grows.
        /// </summary>
        public int ultimoauxiliar = 0;
        public string level = "";

        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        Mestre.classes.sql_padrao1 sqlPadrao_ = new Mestre.classes.sql_padrao1();
        TreeNode nodeItem = null;

        dataset.dts2 dts2;

        private System.ComponentModel.IContainer components = null;

        public Ge_57_00()
        {
            InitializeComponent();

        }
        private void Ge_57_00_Shown(object sender, EventArgs e)
        {
            form_ge57_00 = this;
            monta_treeview();
        }

        /// <summary>
        /// Rebuilds the tree from the database, replacing both the table contents and all nodes.
        /// The query sorts by filho, so the seeded row (filho 0) comes first in the table.
        /// </summary>
        public void monta_treeview()
        {
            dts1.centro_custo.Clear();
            dts1.centro_custo.Merge(sql_.RetornaDataSet("SELECT * FROM centro_custo WHERE empresa_id=" + Empresa.ToString() +
                " ORDER BY  filho,sequencia").Tables[0]);

            // With no cost centres yet, a root row is created through the binding source, named
            // after the first diversos row for this company, so at least one diversos row must
            // exist.
            if (dts1.centro_custo.Rows.Count == 0)
            {
                dts2.diversos.Clear();
                dts2.diversos.Merge(sql_.RetornaDataSet("SELECT * FROM diversos  WHERE record_id = " + Empresa.ToString() + " ORDER BY nome").Tables[0]);
                // The binding source is bound to dts1.centro_custo, so AddNew adds the new row to
                // that table, which UpdateCentroCusto then saves.
                centro_custoBindingSource.AddNew();
                ((DataRowView)centro_custoBindingSource.Current)["empresa_id"] = form_ge57_00.Empresa;
                ((DataRowView)centro_custoBindingSource.Current)["auxiliar"] = 1;
                ((DataRowView)centro_custoBindingSource.Current)["grupo"] = 0;            
                ((DataRowView)centro_custoBindingSource.Current)["sequencia"] = 1;
                ((DataRowView)centro_custoBindingSource.Current)["filho"] = 0;
                ((DataRowView)centro_custoBindingSource.Current)["descricao"] = dts2.diversos.Rows[0]["nome"].ToString();
                this.centro_custoBindingSource.EndEdit();
                long valor = sql_.RetornaUpdate(sqlPadrao_.UpdateCentroCusto(dts1.centro_custo));
                // A positive result counts as success; the reload then brings back the
                // database-assigned record_id. On failure the unsaved row stays in the table and
                // still becomes the root below.
                if (valor > 0)
                {
                    dts1.centro_custo.Clear();
                    dts1.centro_custo.Merge(sql_.RetornaDataSet("SELECT * FROM centro_custo WHERE empresa_id=" + Empresa.ToString() +
              " ORDER BY  filho,sequencia").Tables[0]);
                }
                else
                {
                    MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            
          
            treeView_estrutura.Nodes.Clear();

            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = Color.Red;
            nodeMestre.Tag = (dts1.centro_custo.Rows[0]["record_id"].ToString());
            nodeMestre.Name = dts1.centro_custo.Rows[0]["descricao"].ToString();
            nodeMestre.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            nodeMestre.Text = dts1.centro_custo.Rows[0]["auxiliar"]
                              .ToString() + " - " + dts1.centro_custo.Rows[0]["descricao"].ToString() + "    ";
            treeView_estrutura.Nodes.Add(nodeMestre);

            string primeiroRegistro;
            primeiroRegistro = dts1.centro_custo.Rows[0]["record_id"].ToString();

            for (int i = 0; i < dts1.centro_custo.Rows.Count; i++) //PARA CADA INCLUSÃO DA TABELA
            {
                
                // For example, if the root's record_id is 5, each row with filho 5 becomes a
                // first-level node. The comparison is done on the ToString forms of the values.
                if (primeiroRegistro == dts1.centro_custo.Rows[i]["filho"].ToString())
                {
                    nodeItem = new TreeNode();

                    nodeItem.Name = dts1.centro_custo.Rows[i]["descricao"].ToString();
                    nodeItem.Tag = dts1.centro_custo.Rows[i]["record_id"].ToString();
                    nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
                    nodeItem.Text = dts1.centro_custo.Rows[i]["auxiliar"].ToString() + " - " + dts1.centro_custo.Rows[i]["descricao"].ToString() + "    ";
                    nodeItem.ForeColor = Color.Navy;
                    treeView_estrutura.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
                if (Convert.ToInt32(dts1.centro_custo.Rows[i]["auxiliar"]) > ultimoauxiliar)
                    ultimoauxiliar = Convert.ToInt32(dts1.centro_custo.Rows[i]["auxiliar"]);

            }

            // Each first-level node is expanded from the same table, giving the whole hierarchy
            // below the root.
            for (int i = 0; i < treeView_estrutura.Nodes[0].Nodes.Count; i++)
            {
                BuscarEstrutura(treeView_estrutura.Nodes[0].Nodes[i]);
            }

        }

        /// <summary>
        /// Adds a node for every row whose filho matches tn's Tag (a record_id), then recurses into
        /// each new node. tn.Nodes[j] is the node just added because tn starts with no children.
        /// The filho links must form a tree; a cycle would recurse without end.
        /// </summary>
        private void BuscarEstrutura(TreeNode tn)
        {
           DataRow[] rows = dts1.centro_custo.Select("filho = " + tn.Tag);

            for (int j = 0; j < rows.Length; j++)
            {
                nodeItem = new TreeNode();

                nodeItem.Name = rows[j]["descricao"].ToString();
                nodeItem.Tag = rows[j]["record_id"].ToString();
                nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
                nodeItem.Text = rows[j]["auxiliar"].ToString() + " - " + rows[j]["descricao"].ToString() + "    ";
                nodeItem.ForeColor = Color.RoyalBlue;
                tn.Nodes.Add(nodeItem);
                BuscarEstrutura(tn.Nodes[j]);
            }

        }


        /// <summary>
        /// Walks the collection depth-first, descending into each node's children before testing
        /// the node itself. When a Tag equals valorProcurado, it adds a child named nome, tagged
        /// componente, whose text comes from the dts1 row at the field index this.i. Exceptions
        /// while adding are swallowed.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            // This local shadows the field i and tracks tn's position, so treeview[i] is tn.
            int i = 0;
            foreach (TreeNode tn in treeview)
            {
                if (dts1.centro_custo.Rows[this.i]["record_id"].ToString() == "29283")
                {

                }
                Buscar(valorProcurado, nome, componente, treeview[i].Nodes);

                if (tn.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        nodeItem = new TreeNode();

                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
                        nodeItem.Text = dts1.centro_custo[this.i]["auxiliar"].ToString() + " - " + dts1.centro_custo[this.i]["descricao"].ToString() + "    ";
                        nodeItem.ForeColor = Color.RoyalBlue;
                        treeview[i].Nodes.Add(nodeItem);
                    }
                    catch
                    {

                    }
                }
                i++;
            }


        }

        /// <summary>
        /// Wired to NodeMouseClick, so it runs on a single click. Expand/collapse clicks only
        /// toggle the node, and any other click opens the editor with the node's record_id (Tag)
        /// and descricao (Name).
        /// </summary>
        private void treeView_estrutura_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            level = e.Node.Level.ToString();
            if (!click)
            {
                Ge_57_10 form57_10 = new Ge_57_10(e.Node.Tag.ToString(), e.Node.Name);
                form57_10.ShowDialog();
            }
           
        }

        private void pictureBox_helpControles_Click(object sender, EventArgs e)
        {
            // Opens the help form keyed by this form's name, as a modal dialog.
            padrao.Ge_61_00 form_help = new padrao.Ge_61_00("Ge_57_00"); form_help.ShowDialog(); form_help.Close();

        }

        /// <summary>
        /// The checkbox is created hidden in InitializeComponent; its state turns tooltips on or
        /// off.
        /// </summary>
        private void checkBox_controles_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_controles.Checked)
                toolTip.Active = true;
            else
                toolTip.Active = false;
        }

        private void treeView_estrutura_MouseDown(object sender, MouseEventArgs e)
        {
            TreeViewHitTestInfo Hit = treeView_estrutura.HitTest(e.Location);

            if (Hit.Location == TreeViewHitTestLocations.PlusMinus)
            {
                this.click = true;
            }
            else
            {
                this.click = false;
            }


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and binds centro_custoBindingSource to dts1's centro_custo table. It
        /// also wires the Shown, NodeMouseClick, MouseDown and help handlers that drive the rest of
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_57_00));
            this.treeView_estrutura = new System.Windows.Forms.TreeView();
            this.centro_custoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dts2 = new dataset.dts2();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(569, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(531, 1);
            this.pictureBox_helpControles.Click += new System.EventHandler(this.pictureBox_helpControles_Click);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(203, 18);
            this.label_Controles.Text = "CADASTRO CENTRO DE CUSTO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(467, 10);
            this.checkBox_controles.Visible = false;
            this.checkBox_controles.CheckedChanged += new System.EventHandler(this.checkBox_controles_CheckedChanged);
            // 
            // treeView_estrutura
            // 
            this.treeView_estrutura.Location = new System.Drawing.Point(24, 52);
            this.treeView_estrutura.Name = "treeView_estrutura";
            this.treeView_estrutura.Size = new System.Drawing.Size(520, 399);
            this.treeView_estrutura.TabIndex = 147;
            this.treeView_estrutura.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_estrutura_NodeMouseDoubleClick);
            this.treeView_estrutura.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_estrutura_MouseDown);
            // 
            // centro_custoBindingSource
            // 
            this.centro_custoBindingSource.DataSource = this.dts1;
            this.centro_custoBindingSource.DataMember = "centro_custo";
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolTip
            // 
            this.toolTip.Active = false;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Ge_57_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(569, 473);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.treeView_estrutura);
            this.Name = "Ge_57_00";
            this.Shown += new System.EventHandler(this.Ge_57_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.treeView_estrutura, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
