/*
 * Builds a tree of cost centers for the company in Empresa when the form is shown. monta_treeview
 * reloads the centro_custo table and, when the company has no rows, creates and saves a single
 * root row. It then makes the first row the red root node and adds that row's direct children.
 * Deeper rows go through Buscar, which searches the whole tree for the node whose Tag holds the
 * row's filho id. The field i carries the current row index from monta_treeview into Buscar, so
 * both depend on it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Meus_Controles;

using System.Drawing.Drawing2D;

namespace padrao
{
    public partial class Re_04_00 : Form_pai2
    {
        private TreeNode nodeMestre;
        private string Chamando;
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private TreeNode nodeItem = null;

        /// <summary>
        /// Row index shared with Buscar: the second loop in monta_treeview sets it, and Buscar
        /// reads it to label the node it creates.
        /// </summary>
        private int i = 0;

        private Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        private Mestre.classes.sql_padrao1 sqlPadrao_ = new Mestre.classes.sql_padrao1();

        public Re_04_00(string Formulario)
        {
            InitializeComponent();
            Chamando = Formulario;
        }

        private void Re_04_00_Shown(object sender, EventArgs e) => monta_treeview();

        public void monta_treeview()
        {
            // Clearing before Merge keeps rows from an earlier call from piling up. Ordering by
            // filho puts a row with filho 0 first, and the code treats that first row as the root.
            dts1.centro_custo.Clear();
            dts1.centro_custo.Merge(sql_.RetornaDataSet("SELECT * FROM centro_custo WHERE empresa_id="+Empresa.ToString()+" ORDER BY  filho,sequencia").Tables[0]);

            if (dts1.centro_custo.Rows.Count == 0)
            {
                // With no rows, a root with filho 0 and sequencia 1 is added and saved. The table
                // is then reloaded from the database so row 0 carries its stored record_id.
                centro_custoBindingSource.AddNew();
                ((DataRowView)centro_custoBindingSource.Current)["empresa_id"] = Ge_57_00.form_ge57_00.Empresa;
                ((DataRowView)centro_custoBindingSource.Current)["auxiliar"] = 1;
                ((DataRowView)centro_custoBindingSource.Current)["grupo"] = 0;
                ((DataRowView)centro_custoBindingSource.Current)["sequencia"] = 1;
                ((DataRowView)centro_custoBindingSource.Current)["filho"] = 0;
                ((DataRowView)centro_custoBindingSource.Current)["descricao"] = "PRESIDENCIA";
                centro_custoBindingSource.EndEdit();

                long cod_executa = sql_.RetornaUpdate((sqlPadrao_.UpdateCentroCusto(dts1.centro_custo)));
                if (cod_executa > 0)
                {
                    dts1.centro_custo.Clear();
                    dts1.centro_custo.Merge(sql_.RetornaDataSet("SELECT * FROM centro_custo WHERE empresa_id=" + Empresa.ToString() + " ORDER BY  filho,sequencia").Tables[0]);
                }
                else
                {
                    MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            treeView_estrutura.Nodes.Clear();
            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = Color.Red;
            // Tag holds the record_id as a string, and every later lookup compares filho values
            // against these Tags.
            nodeMestre.Tag = dts1.centro_custo.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dts1.centro_custo.Rows[0]["descricao"].ToString();
            nodeMestre.NodeFont = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
            nodeMestre.Text = dts1.centro_custo.Rows[0]["auxiliar"].ToString() + " - " + dts1.centro_custo.Rows[0]["descricao"].ToString() + "    ";
            treeView_estrutura.Nodes.Add(nodeMestre);

            string mestre;
            mestre = dts1.centro_custo.Rows[0]["record_id"].ToString();

            // This loop uses a local i, not the field, and attaches the rows whose filho equals
            // the root's record_id.
            for (int i = 0; i < dts1.centro_custo.Rows.Count; i++)
            {
                if (mestre == dts1.centro_custo.Rows[i]["filho"].ToString())
                {
                    nodeItem = new TreeNode();

                    nodeItem.Name = dts1.centro_custo.Rows[i]["descricao"].ToString();
                    nodeItem.Tag = dts1.centro_custo.Rows[i]["record_id"].ToString();
                    nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
                    nodeItem.Text = dts1.centro_custo.Rows[i]["auxiliar"].ToString()+ " - "+ dts1.centro_custo.Rows[i]["descricao"].ToString() + "    ";
                    nodeItem.ForeColor = Color.Navy;
                    treeView_estrutura.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }

            // This loop uses the field i. It skips rows already attached as root children and rows
            // with filho 0. Example: for rows (record_id 1, filho 0), (2, 1) and (3, 2), row 3 has
            // filho 2, so Buscar puts it under the node tagged "2".
            for (i = 0; i < dts1.centro_custo.Rows.Count; i++)
                if (dts1.centro_custo[i]["filho"].ToString() != dts1.centro_custo.Rows[0]["record_id"].ToString() && (int)dts1.centro_custo[i]["filho"] !=0)
                    Buscar(dts1.centro_custo[i]["filho"].ToString(), dts1.centro_custo[i]["descricao"].ToString(), dts1.centro_custo[i]["record_id"].ToString(), treeView_estrutura.Nodes);
           
        }

        /// <summary>
        /// Walks the collection depth-first, descending into each node's children before testing
        /// the node itself. It adds a child under every node whose Tag matches valorProcurado. If
        /// the parent is not yet in the tree when its row is reached, no node is added.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int i = 0;
            foreach (TreeNode nodo in treeview)
            {
                // treeview[i] is the same node as nodo, and the counter i keeps that index for the
                // Add below.
                Buscar(valorProcurado, nome, componente, treeview[i].Nodes);
                if (nodo.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
                        // this.i is the outer row index from monta_treeview, so the text comes
                        // from the same row as nome and componente.
                        nodeItem.Text = dts1.centro_custo[this.i]["auxiliar"].ToString()+ " - "+ dts1.centro_custo[this.i]["descricao"].ToString() + "    ";
                        nodeItem.ForeColor = Color.RoyalBlue;
                        treeview[i].Nodes.Add(nodeItem);
                    }
                    catch
                    {}
                }
                i++;
            }
        }

        private void treeView_estrutura_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
          
        }
    }
}
