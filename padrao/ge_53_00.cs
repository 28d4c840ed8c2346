using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using System.Drawing.Drawing2D;
using Meus_Controles;

namespace padrao
{
    public partial class Ge_53_00 : Form_pai2
    {
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        public static Ge_53_00 form_ge53_00;

        private TreeNode nodeMestre;
        private TreeNode nodeItem = null;

        int i = 0;
        String Formulario;
        String Nome = String.Empty, Codigo = String.Empty;

        comandos_sql Consulta_SQL = new comandos_sql();
        
        public Ge_53_00(string form)
        {
            InitializeComponent();
            InicializaForm();
            // Formulario chooses where a double-click sends the group. The constructor without
            // this argument leaves it null, so a double-click opens the settings screen instead.
            Formulario = form;
        }
        public Ge_53_00()
        {
            InitializeComponent();
            InicializaForm();
        }
        public void InicializaForm()
        {
            dtEmpresa_Grupo.Columns.Add("descricao", typeof(string));
            dtEmpresa_Grupo.Columns.Add("empresa_id", typeof(int));
            dtEmpresa_Grupo.Columns.Add("record_id", typeof(int));
            dtEmpresa_Grupo.Columns.Add("numero", typeof(int));
            dtEmpresa_Grupo.Columns.Add("tipo", typeof(bool));
            dtEmpresa_Grupo.Columns.Add("grupo", typeof(short));
            dtEmpresa_Grupo.Columns.Add("sequencia", typeof(short));
            dtEmpresa_Grupo.Columns.Add("filho", typeof(int));
        }
        private System.Data.DataTable dtEmpresa_Grupo = new System.Data.DataTable();
        private void Ge_53_00_Shown(object sender, EventArgs e)
        {
            // The static reference is set only once the form is shown, so other screens can reach
            // it only after that point.
            form_ge53_00 = this;

            monta_treeview();
        }
        public void monta_treeview()
        {
            // Only the rows are cleared. The schema added in InicializaForm stays, and Merge adds
            // any column that is missing.
            dtEmpresa_Grupo.Rows.Clear();
            dtEmpresa_Grupo.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM empresa_grupo WHERE empresa_id= " + Empresa.ToString() + " ORDER BY filho,  descricao, sequencia").Tables[0], true, MissingSchemaAction.Add);

            //esta rotina insere grupo zero caso nao exista.
            sql_padrao1 inserir = new sql_padrao1();
            // The table is merged again only when InsereGrupoZero reports a change. The rows are
            // cleared first, so the merge does not append them a second time.
            if (inserir.InsereGrupoZero())
            {
                dtEmpresa_Grupo.Rows.Clear();
                dtEmpresa_Grupo.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM empresa_grupo WHERE empresa_id= " + Empresa.ToString() + " ORDER BY filho,  descricao, sequencia").Tables[0], true, MissingSchemaAction.Add);
            }

            //deleta todos os nós para colocar atualizados depois de deletar coloca o nó da empresa ja configurado.
            treeView_estrutura.Nodes.Clear();

            //******configuração do grupo mestre que é fixado pela empresa selecionada.
            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = Color.Red;            
            // The root node is taken from row 0, so the query's ORDER BY filho must put the root
            // group first. If the table is empty, Rows[0] throws.
            nodeMestre.Tag = String.Concat(dtEmpresa_Grupo.Rows[0]["record_id"].ToString());
            nodeMestre.Name = String.Concat(dtEmpresa_Grupo.Rows[0]["descricao"].ToString());
            nodeMestre.NodeFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
            nodeMestre.Text = String.Concat(dtEmpresa_Grupo.Rows[0]["sequencia"].ToString() + " - "+ dtEmpresa_Grupo.Rows[0]["descricao"].ToString() + "    ");
            treeView_estrutura.Nodes.Add(nodeMestre);

            //********* configuração do nó do grupo mestre ****************************************
            string id = dtEmpresa_Grupo.Rows[0]["record_id"].ToString();

            // First pass: every row whose filho equals the root's record_id becomes a direct child
            // of the root node.
            for (int j = 0; j < dtEmpresa_Grupo.Rows.Count; j++)
            {
                if (id == dtEmpresa_Grupo.Rows[j]["filho"].ToString())
                {
                    nodeItem = new TreeNode();
                    nodeItem.Name = String.Concat(dtEmpresa_Grupo.Rows[j]["descricao"].ToString());
                    nodeItem.Tag = String.Concat(dtEmpresa_Grupo.Rows[j]["record_id"]);
                    nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                    nodeItem.Text = String.Concat(dtEmpresa_Grupo.Rows[j]["record_id"].ToString() + " - " + dtEmpresa_Grupo.Rows[j]["descricao"].ToString() + "    ");
                    nodeItem.ForeColor = Color.Navy;

                    treeView_estrutura.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }

            //********** monta a estrutura ate o filho
            bool[] colocado = new bool[dtEmpresa_Grupo.Rows.Count];
            bool mudou = true;
            while (mudou)
            {
                mudou = false;
                for (i = 0; i < dtEmpresa_Grupo.Rows.Count; i++)
                {
                    // Rows whose parent is not the root are placed by searching the tree that has been
                    // built so far. A row whose parent has not been added yet waits for a later pass.
                    if (!colocado[i] && dtEmpresa_Grupo.Rows[i]["filho"].ToString() != dtEmpresa_Grupo.Rows[0]["record_id"].ToString() && ExisteTag(dtEmpresa_Grupo.Rows[i]["filho"].ToString(), treeView_estrutura.Nodes)) // se for filho diferente do mestre ele busca os filho mais a fundo.
                    {
                        Buscar(dtEmpresa_Grupo.Rows[i]["filho"].ToString(), dtEmpresa_Grupo.Rows[i]["descricao"].ToString(), dtEmpresa_Grupo.Rows[i]["record_id"].ToString(), treeView_estrutura.Nodes);
                        colocado[i] = true;
                        mudou = true;
                    }
                }
            }

            
        }

        // True when some node, at any depth, has this Tag; the other group trees use it too.
        internal static bool ExisteTag(string valor, TreeNodeCollection nos)
        {
            foreach (TreeNode x in nos)
            {
                if (x.Tag.ToString() == valor || ExisteTag(valor, x.Nodes))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Attaches one group under every node, at any depth, whose Tag equals valorProcurado. It
        /// recurses into the children before testing the node itself, so the search covers the
        /// whole tree.
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int j = 0;
            foreach (TreeNode x in treeview)
            {
                Buscar(valorProcurado, nome, componente, treeview[j].Nodes);
                if (x.Tag.ToString() == valorProcurado)
                {
                    
                    try
                    {
                        nodeItem = new TreeNode();
                        nodeItem.Name = String.Concat(nome);
                        nodeItem.Tag = String.Concat(componente);
                        nodeItem.NodeFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                        // The label is built from row i, the class field that monta_treeview's
                        // loop is using, and not from the nome and componente arguments. Buscar is
                        // only correct when it is called from inside that loop.
                        nodeItem.Text = String.Concat(dtEmpresa_Grupo.Rows[i]["record_id"].ToString() + " - " + dtEmpresa_Grupo.Rows[i]["descricao"].ToString() + "    ");
                        nodeItem.ForeColor = Color.RoyalBlue;

                        treeview[j].Nodes.Add(nodeItem);
                    }
                    catch { }
                    
                }

                j++;
            }
        }

        /// <summary>
        /// Uses the selection saved by the NodeMouseClick handler instead of e.Node, so that
        /// handler has to run first.
        /// </summary>
        private void treeView_estrutura_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //e.Node.Name - > é a descriçao
            //e.Node.Tag - > é a codigo

            //envia o grupo para o produto
            if (Formulario == "Ge_31_00")
            {
                // Codigo is the Tag saved by the last single click. If no node has been clicked
                // yet, Codigo is still empty, and that makes the filter text invalid.
                DataRow[] result = dtEmpresa_Grupo.Select("record_id = " + Codigo);
                if (result.Length != 0)
                {
                    // The caller receives the group's numero, while the button text shows
                    // record_id and the name.
                    Ge_31_00.PRODUTOS.btnGrupoInfo.Tag = result[0]["numero"].ToString();
                    Ge_31_00.PRODUTOS.btnGrupoInfo.Text = Codigo +" - "+ Nome;
                    this.Close();
                }
            }
            //se não estiver em si apenas abre edição de controles
            else
            {
                Ge_53_10 controleSetup = new Ge_53_10(Codigo, Nome);
                controleSetup.ShowDialog();
            }
        }

        private void pictureBox_helpControles_Click(object sender, EventArgs e)
        {
            Ge_61_00 formularios = new Ge_61_00("Ge_53_00");
            formularios.ShowDialog();
            formularios.Close();
        }

        private void treeView_estrutura_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Nome    = e.Node.Name;
            // Every node's Tag is set to a record_id string when it is built, so ToString here
            // does not receive null.
            Codigo  = e.Node.Tag.ToString();
        }

    }
}
