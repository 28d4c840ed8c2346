/*
 * Copies the rows that one company, the mirror, owns in a fixed set of database tables over to a
 * second, receiving company. It reads each chosen table filtered on the mirror's id and rewrites
 * empresa_id to the receiver's id. When the form is shown, three untyped group tables (financeiro,
 * pedidos, cadastros) get one row per source table, each with an include flag and an index.
 * Clicking a tree node copies a group into dsPadrao, the table the grid edits, after the previous
 * group's edits are written back. Two tax-number boxes fill EspelhoId and ClienteId through
 * database lookups when they lose focus, and the update button then merges every flagged table's
 * rewritten rows into the typed datasets dts1 to dts4 and sends the resulting statements in one
 * call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using Npgsql;

namespace welnozo
{
    /// <summary>
    /// The painelGradiente_Controles, label_Controles and pictureBox_helpControles members used in
    /// InitializeComponent come from the base Form_pai2, since this class does not declare them.
    /// </summary>
    public class Pr_01_00 : Meus_Controles.Form_pai2
    {

        /// <summary>
        /// Receiving company's record id, and every copied row gets this value in empresa_id. A
        /// value of 0 means no lookup has succeeded, and btnAtualizar then stops with a message.
        /// </summary>
        public int ClienteId;
        /// <summary>
        /// Mirror company's record id, read by every source query in btnAtualizar and by the
        /// empresa_parametro load. It stays 0 until a mirror lookup finds a row.
        /// </summary>
        public int EspelhoId;
        /// <summary>
        /// Filled from settings in the Shown handler and 0 before that; both lookups put it in
        /// their empresa_id filter.
        /// </summary>
        public int Empresa;

        /// <summary>
        /// Becomes true on the first close message and is never set back to false in this class, so
        /// from then on both Validating handlers do nothing.
        /// </summary>
        private bool Fechar = false;
        /// <summary>
        /// The labels feed only the Tabela column shown in the grid. btnAtualizar never reads them,
        /// so changing a label's text does not change which table is copied.
        /// </summary>
        private string[] Financeiro_ = new string[9];
        private string[] Pedidos_ = new string[4];
        private string[] Cadastros_ = new string[5];

        /// <summary>
        /// Result of the last successful mirror lookup. Each lookup replaces it rather than merging
        /// into it, and only its first row is read.
        /// </summary>
        private DataTable Espelho = new DataTable();
        /// <summary>
        /// Scratch table for btnAtualizar. Each source query replaces it, its empresa_id values are
        /// rewritten, and it is merged into a typed table before the next query runs.
        /// </summary>
        private DataTable Tabelas = new DataTable();

        /// <summary>
        /// RetornaDataSet runs a query, and the code reads Tables[0] of its result. RetornaUpdate
        /// takes the gathered statement list and returns a long, which btnAtualizar treats as
        /// success when above zero.
        /// </summary>
        private Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Each Update method used below takes a typed table and returns statements, which are
        /// appended to the list sent through RetornaUpdate.
        /// </summary>
        private Mestre.classes.sql_padrao1 sqlPadrao_ = new Mestre.classes.sql_padrao1();

        /// <summary>
        /// Owner of the binding sources and the image list; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioTransferencia;
        private System.Windows.Forms.RadioButton radioCopia;
        private System.Windows.Forms.Panel panel2;
        public Meus_Controles.Button_2 btnNomeEspelho;
        private System.Windows.Forms.Label label3;
        public Meus_Controles.TextBox_global txtNomeEspelho;
        public Meus_Controles.mascara_validar_campos txtCnpjCpfEspelho;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        public Meus_Controles.Button_2 btnNome;
        private System.Windows.Forms.Label label4;
        public Meus_Controles.TextBox_global txtNome;
        public Meus_Controles.mascara_validar_campos txtCnpjCpf;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// The grid's only data source. It points at the dsPadrao table of ds, so whatever dsPadrao
        /// holds is what the grid shows and edits.
        /// </summary>
        private System.Windows.Forms.BindingSource padraoBindingSource;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.BindingSource financeiroBindingSource;
        /// <summary>
        /// Holds the four untyped tables dsFinanceiro, dsPedidos, dsCadastros and dsPadrao. All
        /// four have the same columns Tabela, Zerar, ds and valor, which lets Merge copy rows
        /// between them column for column.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dsFinanceiro;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataTable dsPedidos;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataTable dsCadastros;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn15;
        /// <summary>
        /// Working copy shown in the grid. Its rows belong to one group at a time, and the ds
        /// column of its first row tells which group.
        /// </summary>
        private System.Data.DataTable dsPadrao;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn16;
        /// <summary>
        /// Typed target datasets. Copied rows are merged into their tables, and the statements sent
        /// at the end are built from those tables.
        /// </summary>
        private dataset.dts1 dts1;
        private dataset.dts2 dts2;
        private dataset.dts3 dts3;
        private dataset.dts4 dts4;
        /// <summary>
        /// Starts with three top-level nodes named nodeFinanceiro, nodePedidos and nodeCadastros,
        /// and the click and check-box handlers find them by those names.
        /// </summary>
        private System.Windows.Forms.TreeView treeView1;
        /// <summary>
        /// Columns are not generated, so only the four columns declared in InitializeComponent
        /// appear, and the ds and valor columns are hidden.
        /// </summary>
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// The three check boxes start checked. Each one hides or shows its tree node and also
        /// decides whether btnAtualizar copies that group.
        /// </summary>
        private System.Windows.Forms.CheckBox ckCadastros;
        private System.Windows.Forms.CheckBox ckPedidos;
        private System.Windows.Forms.CheckBox ckFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn tabelaDataGridViewTextBoxColumn;
        /// <summary>
        /// Bound to Zerar, so ticking Incluir in the grid sets the flag that btnAtualizar reads,
        /// once AtualizaTabela has written dsPadrao back.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Incluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn dsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        public Meus_Controles.Button_2 btnAtualizar;

        public static Pr_01_00 Copia;

        public Pr_01_00()
        {
            // Builds the controls, the ds tables and the event wiring, and every handler below
            // depends on them.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the three group tables once, when the form is first shown. Each row's "valor" is
        /// its array index, and btnAtualizar matches on that number. For example, "Titulos" is
        /// index 4 and selects the titulos table. Reordering an array without changing the matching
        /// branch would copy the wrong table. The loop bounds 9, 4 and 5 must equal the array
        /// sizes.
        /// </summary>
        private void Ge_99_00_Shown(object sender, EventArgs e)
        {
            // The company id from settings limits both tax-number lookups to customers registered
            // under this company.
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

            Financeiro_[0] = "Caixa";
            Financeiro_[1] = "Caixa Movimento";
            Financeiro_[2] = "Contra-Partida";
            Financeiro_[3] = "Corrente";
            Financeiro_[4] = "Titulos";
            Financeiro_[5] = "Nota";
            Financeiro_[6] = "Nota Item";
            Financeiro_[7] = "Nota Pedido";
            Financeiro_[8] = "Comissao";

            Pedidos_[0] = "Pedido";
            Pedidos_[1] = "Pedido Item";
            Pedidos_[2] = "Pedido Item Entrega";
            Pedidos_[3] = "Ordem Servico";

            Cadastros_[0] = "Clientes";
            Cadastros_[1] = "Estoque";
            Cadastros_[2] = "Grupo de Produtos";
            Cadastros_[3] = "Produtos Clientes";
            Cadastros_[4] = "Estoque Venda";

            // financeiro

            for (int i = 0; i < 9; i++)
            {
                // ds.Tables["dsFinanceiro"] is the same object as the dsFinanceiro field, since
                // InitializeComponent adds that table to ds under this name.
                DataRow row = ds.Tables["dsFinanceiro"].NewRow();
                row["Tabela"] = Financeiro_[i].ToString();
                // The group tag travels with the rows into dsPadrao. AtualizaTabela and the
                // check-box handlers read it to learn which group the grid holds.
                row["ds"] = "financeiro";
                row["valor"] = i;
                // Every table starts flagged, so by default the whole group is copied.
                row["Zerar"] = true;
                ds.Tables["dsFinanceiro"].Rows.Add(row);
            }

            // pedidos

            for (int i = 0; i < 4; i++)
            {
                DataRow row = ds.Tables["dsPedidos"].NewRow();
                row["Tabela"] = Pedidos_[i].ToString();
                row["ds"] = "pedidos";
                row["valor"] = i;
                row["Zerar"] = true;
                ds.Tables["dsPedidos"].Rows.Add(row);
            }

            // cadastro

            for (int i = 0; i < 5; i++)
            {
                DataRow row = ds.Tables["dsCadastros"].NewRow();
                row["Tabela"] = Cadastros_[i].ToString();
                row["ds"] = "cadastros";
                row["valor"] = i;
                row["Zerar"] = true;
                ds.Tables["dsCadastros"].Rows.Add(row);
            }
        }

        /// <summary>
        /// Message 16 is WM_CLOSE. Fechar is set before the base handling so that the Validating
        /// handlers, which fire as focus leaves during close, skip their database lookups and
        /// message boxes.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 16) // WM_CLOSE
                Fechar = true;
            base.WndProc(ref m);
        }

        /// <summary>
        /// Writes the grid's current contents back to the group table they came from. The group is
        /// found from the "ds" value of the first row. EndEdit commits any pending cell edit first,
        /// so it is not lost. An empty dsPadrao writes nothing back.
        /// </summary>
        private void AtualizaTabela()
        {
            grid31.EndEdit();

            if (dsPadrao.Rows.Count > 0)
            {
                if (dsPadrao.Rows[0]["ds"].ToString() == "financeiro")
                {
                    // These tables have no primary key, so Merge appends every incoming row.
                    // Clearing first keeps one row per source table; without it, writing back the
                    // 9 financeiro rows would leave 18.
                    dsFinanceiro.Clear();
                    dsFinanceiro.Merge(dsPadrao);
                }
                if (dsPadrao.Rows[0]["ds"].ToString() == "pedidos")
                {
                    dsPedidos.Clear();
                    dsPedidos.Merge(dsPadrao);
                }
                if (dsPadrao.Rows[0]["ds"].ToString() == "cadastros")
                {
                    dsCadastros.Clear();
                    dsCadastros.Merge(dsPadrao);
                }
            }

        }

        /// <summary>
        /// Loads the clicked group into dsPadrao, which feeds the grid through padraoBindingSource.
        /// Node names must match the names set in InitializeComponent and in the check-box
        /// handlers.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // This must run before dsPadrao is replaced below. Otherwise the edits to the group
            // shown until now would be thrown away.
            AtualizaTabela();

            // Names are compared after Trim. A click on a node with any other name leaves dsPadrao
            // as it is, already written back by the call above.
            if (e.Node.Name.ToString().Trim() == "nodeFinanceiro")
            {
                // Cleared before the merge for the same reason as in AtualizaTabela: otherwise the
                // new group's rows would be added under the old group's rows.
                dsPadrao.Clear();
                dsPadrao.Merge(dsFinanceiro);
            }

            if (e.Node.Name.ToString().Trim() == "nodePedidos")
            {
                dsPadrao.Clear();
                dsPadrao.Merge(dsPedidos);
            }

            if (e.Node.Name.ToString().Trim() == "nodeCadastros")
            {
                dsPadrao.Clear();
                dsPadrao.Merge(dsCadastros);
            }
        }

        /// <summary>
        /// Checking the box adds the group's node back to the tree, and unchecking it removes the
        /// node by name. If the grid is showing that group, its rows are cleared too. The node name
        /// must stay "nodeFinanceiro" so the tree click handler and the removal can both find it.
        /// </summary>
        private void ckFinanceiro_Click(object sender, EventArgs e)
        {
            // A new node is built on every click, but it is only added when the box has just
            // become checked.
            var datasetRecords = new TreeNode();
            datasetRecords.NodeFont = new Font("Verdana", 9, FontStyle.Bold, GraphicsUnit.Point, ((0)));

            if (ckFinanceiro.Checked)
            {
                datasetRecords.Text = "Financeiro      ";
                datasetRecords.Name = "nodeFinanceiro";
                datasetRecords.ForeColor = System.Drawing.Color.Navy;
                datasetRecords.ImageIndex = 0;

                // Nodes.Add puts the node at the end, so after unchecking and checking again the
                // tree order differs from the starting order.
                treeView1.Nodes.Add(datasetRecords);
            }

            if (ckFinanceiro.Checked == false)
            {
                // This relies on the node being present. Each click on the check box flips its
                // state, so adding and removing take turns.
                treeView1.Nodes["nodeFinanceiro"].Remove();

                // Only the grid's copy is cleared, and dsFinanceiro keeps its rows and flags.
                // btnAtualizar skips the group by reading ckFinanceiro.Checked. AtualizaTabela
                // does not run here, so grid edits made since the last write-back do not reach
                // dsFinanceiro.
                if (dsPadrao.Rows.Count > 0)
                {
                    if (dsPadrao.Rows[0]["ds"].ToString() == "financeiro")
                    {
                        dsPadrao.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as ckFinanceiro_Click, for the "nodePedidos" node.
        /// </summary>
        private void ckPedidos_Click(object sender, EventArgs e)
        {
            var datasetRecords = new TreeNode();
            datasetRecords.NodeFont = new Font("Verdana", 9, FontStyle.Bold, GraphicsUnit.Point, ((0)));

            if (ckPedidos.Checked)
            {
                datasetRecords.Text = "Pedidos      ";
                datasetRecords.Name = "nodePedidos";
                datasetRecords.ForeColor = System.Drawing.Color.Maroon;
                datasetRecords.ImageIndex = 0;

                treeView1.Nodes.Add(datasetRecords);
            }

            if (ckPedidos.Checked == false)
            {
                // The node is found by name, so it must still be called "nodePedidos" for the
                // removal to find it.
                treeView1.Nodes["nodePedidos"].Remove();

                if (dsPadrao.Rows.Count > 0)
                {
                    // The grid is cleared only when it holds Pedidos rows, and dsPedidos keeps its
                    // rows and flags either way.
                    if (dsPadrao.Rows[0]["ds"].ToString() == "pedidos")
                    {
                        dsPadrao.Rows.Clear();
                        // After clearing, the first remaining top node, if there is one, is
                        // expanded.
                        if (treeView1.Nodes.Count > 0)
                            treeView1.Nodes[0].Expand();
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as ckFinanceiro_Click, for the "nodeCadastros" node.
        /// </summary>
        private void ckCadastros_Click(object sender, EventArgs e)
        {
            var datasetRecords = new TreeNode();
            datasetRecords.NodeFont = new Font("Verdana", 9, FontStyle.Bold, GraphicsUnit.Point, ((0)));

            if (ckCadastros.Checked)
            {
                datasetRecords.Text = "Cadastros      ";
                datasetRecords.Name = "nodeCadastros";
                datasetRecords.ForeColor = System.Drawing.Color.DarkGreen;
                datasetRecords.ImageIndex = 0;

                treeView1.Nodes.Add(datasetRecords);
            }

            if (ckCadastros.Checked == false)
            {
                // The node is removed by name as for the other two groups, and the grid is cleared
                // only when it shows Cadastros rows.
                treeView1.Nodes["nodeCadastros"].Remove();

                if (dsPadrao.Rows.Count > 0)
                {
                    if (dsPadrao.Rows[0]["ds"].ToString() == "cadastros")
                    {
                        dsPadrao.Rows.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the receiving company by tax number. It sets ClienteId, the id written into
        /// every copied row. Blank input skips the lookup, and a missing customer shows a
        /// message; in both cases ClienteId is cleared.
        /// </summary>
        private void txtCnpjCpf_Validating(object sender, CancelEventArgs e)
        {
            // e.Cancel is never set, so focus leaves the box even when the lookup finds nothing.
            if (Fechar == false)
            {
                if (this.txtCnpjCpf.Text.Trim().Length > 0)  // valida campo de entrada
                {
                    // primeiro faz a verificacao no banco de dados
                    // na tabela diversos
                    dts2.diversos.Clear();
                    // Single quotes are doubled so the typed number stays inside the SQL string.
                    // Customers with tipo_cadastro 7 are left out of the match.
                    dts2.diversos.Merge(sql_.RetornaDataSet("SELECT DISTINCT d.*, c.situacao_cliente, c.plano_pagamento,c.tabela,c.cfo " + "FROM empresa_clientes c, diversos d " + " WHERE  c.cliente_id = d.record_id " + " AND  c.empresa_id = " + Empresa.ToString() + " AND c.tipo_cadastro != 7 AND d.cgc_cic = '" + txtCnpjCpf.Text.Replace("'", "''") + "'").Tables[0]);
                    if (dts2.diversos.Rows.Count > 0)
                    {
                        // The name box is display only; btnAtualizar uses ClienteId, not this
                        // text.
                        this.txtNome.Text = dts2.diversos.Rows[0]["nome"].ToString();
                        // When several rows match, the first one supplies the name and id.
                        ClienteId = (int)dts2.diversos.Rows[0]["record_id"];
                    }
                    else
                    {
                        // On a miss, ClienteId goes back to 0 but txtNome keeps the name it showed
                        // before, so the name box alone does not show whether the lookup
                        // succeeded.
                        ClienteId = 0;
                        MessageBox.Show("Cliente não cadastrado, ou não possui dados no sistema !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // A blank box clears ClienteId without a query or message, which makes
                    // btnAtualizar stop at its first check.
                    ClienteId = 0;
                }
            }
        }

        /// <summary>
        /// Looks up the mirror company, the source of all copied rows. It sets EspelhoId and loads
        /// that company's parameters in item order. A failed lookup
        /// leaves EspelhoId unchanged.
        /// </summary>
        private void txtnpjCpfEspelho_Validating(object sender, CancelEventArgs e)
        {
            if (Fechar == false)
            {
                // A blank box changes nothing here, unlike in the receiver lookup. EspelhoId, the
                // name box and the loaded parameters keep their last values.
                if (this.txtCnpjCpfEspelho.Text.Trim().Length > 0)  // valida campo de entrada
                {
                    // primeiro faz a verificacao no banco de dados
                    // na tabela diversos
                    Espelho = sql_.RetornaDataSet("SELECT DISTINCT d.*, c.situacao_cliente, c.plano_pagamento,c.tabela,c.cfo " + "FROM empresa_clientes c, diversos d " + " WHERE  c.cliente_id = d.record_id " + " AND  c.empresa_id = " + Empresa.ToString() + " AND c.tipo_cadastro != 7 AND d.cgc_cic = '" + txtCnpjCpfEspelho.Text.Replace("'", "''") + "'").Tables[0];
                    // The mirror's name, id and parameters are set together only on a hit. A miss
                    // also leaves txtNomeEspelho and dts3.empresa_parametro as they were.
                    if (Espelho.Rows.Count > 0)
                    {
                        this.txtNomeEspelho.Text = Espelho.Rows[0]["nome"].ToString();
                        EspelhoId = (int)Espelho.Rows[0]["record_id"];
                        // Cleared first so that after the merge only this mirror's parameters
                        // remain, not those of a mirror looked up earlier.
                        dts3.empresa_parametro.Clear();
                        // The parameters are filtered by EspelhoId, the mirror's customer record
                        // id, used here as a company id.
                        dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY item").Tables[0]);
                    }
                    else
                    {
                        MessageBox.Show("Cliente não cadastrado, ou não possui dados no sistema !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
        }

        /// <summary>
        /// Runs the copy for each checked group. Within a group, only rows whose "Zerar" flag is
        /// true are copied, and each row's "valor" picks one source table. Every table is read by
        /// EspelhoId, the mirror company. Each row's empresa_id is set to ClienteId before it is
        /// merged into a typed dataset. The merged rows of every group are sent to the
        /// database in one call at the end.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // Only ClienteId is checked here. EspelhoId stays 0 until a mirror lookup succeeds,
            // and each query below then filters on empresa_id = 0.
            if (ClienteId <= 0)
            {
                MessageBox.Show("Cliente não cadastrado, ou não possui dados no sistema !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Nothing is read or written unless the user answers Yes.
            if (DialogResult.Yes == MessageBox.Show("Deseja Atualizar os dados ? \nEste Processo poderá levar alguns minutos !", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Writes the grid's current flags back into their group table, so boxes ticked or
                // cleared just before the click count.
                AtualizaTabela();

                // ----------------------------------------
                // movendo financeiro
                // ----------------------------------------

                if (ckFinanceiro.Checked == true)
                {
                    // For each row, the nine valor tests below run in turn. At most one matches,
                    // since valor holds a single index from 0 to 8.
                    for (int i = 0; i < dsFinanceiro.Rows.Count; i++)
                    {
                        // The cast needs a non-null Zerar. Every row gets true in the Shown
                        // handler, and the grid check box edits it from there.
                        if ((bool)dsFinanceiro.Rows[i]["Zerar"] == true)
                        {
                            if ((int)dsFinanceiro.Rows[i]["valor"] == 0) //caixa
                            {
                                // The source rows are read by EspelhoId in record_id order, so
                                // they reach the merge in the mirror's id order.
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM caixa WHERE empresa_id =" + EspelhoId.ToString() + " ORDER BY record_id").Tables[0];
                                // Rewriting empresa_id before the merge is what moves these rows
                                // to the receiving company. Merged without it, they would still
                                // point at the mirror.
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts1.caixa.Merge(Tabelas);

                                // Tabelas is replaced by each query, so clearing it here only
                                // drops this table's rows once they have been merged.
                                Tabelas.Clear();
                            }

                            if ((int)dsFinanceiro.Rows[i]["valor"] == 1) //caixa movimento
                            {
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM caixa_movimento WHERE empresa_id =" + EspelhoId.ToString() + " ORDER BY record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts1.caixa_movimento.Merge(Tabelas);

                                Tabelas.Clear();
                            }

                            if ((int)dsFinanceiro.Rows[i]["valor"] == 2) // contrapartida
                            {
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM contrapartida WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts1.contrapartida.Merge(Tabelas);

                                Tabelas.Clear();
                            }

                            if ((int)dsFinanceiro.Rows[i]["valor"] == 3) // corrente
                            {
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM corrente WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts1.corrente.Merge(Tabelas);

                                Tabelas.Clear();
                            }


                            if ((int)dsFinanceiro.Rows[i]["valor"] == 4) // titulos
                            {
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM titulos WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                // The target dataset depends on the table: caixa, caixa_movimento,
                                // contrapartida, corrente and comissao go to dts1, titulos goes to
                                // dts4, and nota, nota_item and nota_pedido go to dts3. The
                                // statement-building loop after the Pedidos block lists the same
                                // tables.
                                dts4.titulos.Merge(Tabelas);

                                Tabelas.Clear();
                            }

                            if ((int)dsFinanceiro.Rows[i]["valor"] == 5) // nota
                            {
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM nota WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY  record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts3.nota.Merge(Tabelas);

                                Tabelas.Clear();
                            }

                            if ((int)dsFinanceiro.Rows[i]["valor"] == 6) // nota item
                            {
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM nota_item WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY  record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts3.nota_item.Merge(Tabelas);

                                Tabelas.Clear();
                            }

                            if ((int)dsFinanceiro.Rows[i]["valor"] == 7) // nota pedido
                            {
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM nota_pedido WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY  record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts3.nota_pedido.Merge(Tabelas);

                                Tabelas.Clear();
                            }
                            if ((int)dsFinanceiro.Rows[i]["valor"] == 8) // comissao
                            {
                                Tabelas = sql_.RetornaDataSet(" " + "SELECT * FROM comissao " + "WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts1.comissao.Merge(Tabelas);

                                Tabelas.Clear();
                            }

                        }
                    }

                    // Reaching this message means only that the merges ran; the rows are saved with
                    // the Cadastros statements below.
                    MessageBox.Show("financeiro OK");
                }

                // ----------------------------------------
                // movendo pedidos
                // ----------------------------------------

                if (ckPedidos.Checked == true)
                {
                    // Same steps as the Financeiro loop, with four indexes from 0 to 3.
                    for (int i = 0; i < dsPedidos.Rows.Count; i++)
                    {
                        if ((bool)dsPedidos.Rows[i]["Zerar"] == true)
                        {
                            if ((int)dsPedidos.Rows[i]["valor"] == 0) //pedido
                            {
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM pedido WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                // pedido, pedido_item and pedido_item_entrega go to dts4, and
                                // ordem_servico goes to dts3.
                                dts4.pedido.Merge(Tabelas);

                                Tabelas.Clear();
                            }

                            if ((int)dsPedidos.Rows[i]["valor"] == 1) //pedido item
                            {
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM pedido_item WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts4.pedido_item.Merge(Tabelas);

                                Tabelas.Clear();
                            }

                            if ((int)dsPedidos.Rows[i]["valor"] == 2) // pedido item entrega
                            {
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM pedido_item_entrega WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts4.pedido_item_entrega.Merge(Tabelas);

                                Tabelas.Clear();
                            }

                            if ((int)dsPedidos.Rows[i]["valor"] == 3) // ordem de servico
                            {
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM  ordem_servico WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY  record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts3.ordem_servico.Merge(Tabelas);

                                Tabelas.Clear();
                            }

                        }
                    }

                    // As with Financeiro, this confirms the merges only.
                    MessageBox.Show("Pedidos OK");
                }

                // ----------------------------------------
                // movendo cadastros
                // ----------------------------------------

                List<string> strsql_ = new List<string>();
                // the Financeiro and Pedidos rows merged above are written with the Cadastros statements
                foreach (DataTable merged in new DataTable[] { dts1.caixa, dts1.caixa_movimento, dts1.contrapartida, dts1.corrente, dts4.titulos, dts3.nota, dts3.nota_item, dts3.nota_pedido, dts1.comissao, dts4.pedido, dts4.pedido_item, dts4.pedido_item_entrega, dts3.ordem_servico })
                    strsql_.AddRange(sqlPadrao_.UpdateTabela(merged, merged.TableName));

                // The statements for the Financeiro and Pedidos tables are already in strsql_ at
                // this point, so leaving Cadastros unchecked still saves the other groups.
                if (ckCadastros.Checked == true)
                {
                    for (int i = 0; i < dsCadastros.Rows.Count; i++)
                    {
                        if ((bool)dsCadastros.Rows[i]["Zerar"] == true)
                        {
                            // valor 0 to 4 map, in order, to clientes, estoque, grupo, produtos
                            // clientes and estoque venda, the order of Cadastros_.
                            if ((int)dsCadastros.Rows[i]["valor"] == 0) //clientes
                            {
                                // This query joins empresa_clientes with diversos, so the row
                                // carries registry fields beside c.*. Only empresa_id is
                                // rewritten, and record_id, nome and cgc_cic stay as read from
                                // diversos. The rows are ordered by name, not by id.
                                Tabelas = sql_.RetornaDataSet("SELECT     " +
                                                    "c.*, d.record_id , d.nome, d.cgc_cic, d.razao, d.data AS Expr2, d.status AS Expr3, d.atividade_id, d.tipo_cliente, d.matriz, d.classificacao   " +
                                                    "FROM     " +
                                                    "empresa_clientes c, diversos d " +
                                                    "WHERE c.cliente_id = d.record_id  " +
                                                    "AND  c.empresa_id = " + EspelhoId.ToString() + " " +
                                                    "ORDER BY d.nome ").Tables[0];

                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts2.empresa_clientes.Merge(Tabelas);

                                Tabelas.Clear();
                            }

                            if ((int)dsCadastros.Rows[i]["valor"] == 1) //estoque
                            {
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM estoque WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY  record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts3.estoque.Merge(Tabelas);
                                // The statements are built from the whole dts3.estoque table after
                                // the merge, not from Tabelas alone. So any rows already in
                                // dts3.estoque are sent again too.
                                strsql_.AddRange(sqlPadrao_.UpdateEstoque(dts3.estoque));
                                Tabelas.Clear();
                            }

                            if ((int)dsCadastros.Rows[i]["valor"] == 2) // grupo
                            {
                                // The order puts the parent/child flag first, then description,
                                // then sequence. Every other table here is read in record_id
                                // order.
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM empresa_grupo WHERE empresa_id= " + EspelhoId.ToString() + " ORDER BY filho,  descricao, sequencia").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts2.empresa_grupo.Merge(Tabelas);
                                // As with estoque, the statements are built from the whole
                                // dts2.empresa_grupo table after the merge.
                                strsql_.AddRange(sqlPadrao_.UpdateEmpresaGrupo(dts2.empresa_grupo));
                                Tabelas.Clear();
                            }

                            if ((int)dsCadastros.Rows[i]["valor"] == 3) // produtos clientes
                            {
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM produtos_clientes WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts4.produtos_clientes.Merge(Tabelas);

                                Tabelas.Clear();
                            }

                            if ((int)dsCadastros.Rows[i]["valor"] == 4) // estoque venda
                            {
                                Tabelas = sql_.RetornaDataSet("SELECT * FROM estoque_venda WHERE empresa_id = " + EspelhoId.ToString() + " ORDER BY  record_id").Tables[0];
                                for (int c = 0; c < Tabelas.Rows.Count; c++)
                                {
                                    Tabelas.Rows[c]["empresa_id"] = ClienteId;
                                }

                                dts3.estoque_venda.Merge(Tabelas);
                                // As with estoque, the statements are built from the whole
                                // dts3.estoque_venda table after the merge.
                                strsql_.AddRange(sqlPadrao_.UpdateEstoque_Venda(dts3.estoque_venda));
                                Tabelas.Clear();
                            }
                        }
                    }
                }

                // All statements gathered (Financeiro, Pedidos and Cadastros) go out in one call. A
                // result above zero counts as success, and zero or less shows the error
                // message. The call runs even when the list is empty, for example when no
                // row is flagged.
                long Id = sql_.RetornaUpdate(strsql_);
                if (Id > 0)
                {
                    // This message follows the combined save, so it also covers the Financeiro and
                    // Pedidos statements. It shows even when Cadastros is unchecked.
                    MessageBox.Show("Cadatros OK");
                }
                else
                {
                    MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Releases the components created with this.components, such as the binding sources and
        /// the image list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true, that is on an explicit
            // Dispose rather than during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and the ds tables, then wires the handlers. Shown fills the group
        /// tables, NodeMouseClick swaps the grid's group, each check box's Click toggles its tree
        /// node, Validating on both tax-number boxes runs the lookups, and btnAtualizar's Click
        /// runs the copy. The grid's four columns bind to Tabela, Zerar, ds and valor through
        /// padraoBindingSource. The node names set here must match the strings the handlers
        /// compare.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pr_01_00));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Financeiro      ");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Pedidos      ");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Cadastros      ");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioTransferencia = new System.Windows.Forms.RadioButton();
            this.radioCopia = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnNomeEspelho = new Meus_Controles.Button_2();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNomeEspelho = new Meus_Controles.TextBox_global();
            this.txtCnpjCpfEspelho = new Meus_Controles.mascara_validar_campos();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnNome = new Meus_Controles.Button_2();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNome = new Meus_Controles.TextBox_global();
            this.txtCnpjCpf = new Meus_Controles.mascara_validar_campos();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.padraoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dsFinanceiro = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dsPedidos = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dsCadastros = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dsPadrao = new System.Data.DataTable();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.financeiroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.dts2 = new dataset.dts2();
            this.dts3 = new dataset.dts3();
            this.dts4 = new dataset.dts4();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.grid31 = new Meus_Controles.Grid3();
            this.tabelaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Incluir = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ckCadastros = new System.Windows.Forms.CheckBox();
            this.ckPedidos = new System.Windows.Forms.CheckBox();
            this.ckFinanceiro = new System.Windows.Forms.CheckBox();
            this.btnAtualizar = new Meus_Controles.Button_2();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.padraoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCadastros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPadrao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeiroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(840, 38);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(220, 18);
            this.label_Controles.Text = "TANSFERENCIA/CÓPIA DE DADOS";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.radioTransferencia);
            this.panel1.Controls.Add(this.radioCopia);
            this.panel1.Location = new System.Drawing.Point(-1, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(208, 75);
            this.panel1.TabIndex = 1;
            // 
            // radioTransferencia
            // 
            this.radioTransferencia.AutoSize = true;
            this.radioTransferencia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioTransferencia.ForeColor = System.Drawing.Color.Navy;
            this.radioTransferencia.Location = new System.Drawing.Point(20, 47);
            this.radioTransferencia.Name = "radioTransferencia";
            this.radioTransferencia.Size = new System.Drawing.Size(180, 17);
            this.radioTransferencia.TabIndex = 1;
            this.radioTransferencia.Text = "Transferência de Dados";
            this.radioTransferencia.UseVisualStyleBackColor = true;
            // 
            // radioCopia
            // 
            this.radioCopia.AutoSize = true;
            this.radioCopia.Checked = true;
            this.radioCopia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioCopia.ForeColor = System.Drawing.Color.Navy;
            this.radioCopia.Location = new System.Drawing.Point(20, 15);
            this.radioCopia.Name = "radioCopia";
            this.radioCopia.Size = new System.Drawing.Size(125, 17);
            this.radioCopia.TabIndex = 0;
            this.radioCopia.TabStop = true;
            this.radioCopia.Text = "Cópia de Dados";
            this.radioCopia.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btnNomeEspelho);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtNomeEspelho);
            this.panel2.Controls.Add(this.txtCnpjCpfEspelho);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(201, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(617, 100);
            this.panel2.TabIndex = 73;
            // 
            // btnNomeEspelho
            // 
            this.btnNomeEspelho.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnNomeEspelho.BackColor = System.Drawing.Color.Transparent;
            this.btnNomeEspelho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNomeEspelho.Location = new System.Drawing.Point(12, 63);
            this.btnNomeEspelho.Name = "btnNomeEspelho";
            this.btnNomeEspelho.PressedButton = false;
            this.btnNomeEspelho.Size = new System.Drawing.Size(30, 26);
            this.btnNomeEspelho.TabIndex = 4;
            this.btnNomeEspelho.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label3.Location = new System.Drawing.Point(12, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Empresa Espelho";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtNomeEspelho
            // 
            this.txtNomeEspelho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNomeEspelho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeEspelho.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeEspelho.ForeColor = System.Drawing.Color.Navy;
            this.txtNomeEspelho.Location = new System.Drawing.Point(191, 68);
            this.txtNomeEspelho.MaxLength = 50;
            this.txtNomeEspelho.Name = "txtNomeEspelho";
            this.txtNomeEspelho.Size = new System.Drawing.Size(398, 21);
            this.txtNomeEspelho.TabIndex = 2;
            // 
            // txtCnpjCpfEspelho
            // 
            this.txtCnpjCpfEspelho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCnpjCpfEspelho.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCnpjCpfEspelho.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCnpjCpfEspelho.ForeColor = System.Drawing.Color.Navy;
            this.txtCnpjCpfEspelho.Location = new System.Drawing.Point(56, 68);
            this.txtCnpjCpfEspelho.Name = "txtCnpjCpfEspelho";
            this.txtCnpjCpfEspelho.Prench_obrigatorio = false;
            this.txtCnpjCpfEspelho.Size = new System.Drawing.Size(129, 21);
            this.txtCnpjCpfEspelho.TabIndex = 1;
            this.txtCnpjCpfEspelho.TabStop = false;
            this.txtCnpjCpfEspelho.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.CNPJ_CPF;
            this.txtCnpjCpfEspelho.Valor = "A";
            this.txtCnpjCpfEspelho.Validating += new System.ComponentModel.CancelEventHandler(this.txtnpjCpfEspelho_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label2.Location = new System.Drawing.Point(194, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 47;
            this.label2.Text = "Nome";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.Location = new System.Drawing.Point(53, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "CNPJ/CPF";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.btnNome);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.txtNome);
            this.panel3.Controls.Add(this.txtCnpjCpf);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new System.Drawing.Point(207, 102);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(606, 100);
            this.panel3.TabIndex = 74;
            // 
            // btnNome
            // 
            this.btnNome.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnNome.BackColor = System.Drawing.Color.Transparent;
            this.btnNome.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNome.Location = new System.Drawing.Point(12, 63);
            this.btnNome.Name = "btnNome";
            this.btnNome.PressedButton = false;
            this.btnNome.Size = new System.Drawing.Size(30, 26);
            this.btnNome.TabIndex = 4;
            this.btnNome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label4.Location = new System.Drawing.Point(12, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Empresa Receptora";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtNome
            // 
            this.txtNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.ForeColor = System.Drawing.Color.Navy;
            this.txtNome.Location = new System.Drawing.Point(191, 68);
            this.txtNome.MaxLength = 50;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(398, 21);
            this.txtNome.TabIndex = 2;
            // 
            // txtCnpjCpf
            // 
            this.txtCnpjCpf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCnpjCpf.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCnpjCpf.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCnpjCpf.ForeColor = System.Drawing.Color.Navy;
            this.txtCnpjCpf.Location = new System.Drawing.Point(56, 68);
            this.txtCnpjCpf.Name = "txtCnpjCpf";
            this.txtCnpjCpf.Prench_obrigatorio = false;
            this.txtCnpjCpf.Size = new System.Drawing.Size(129, 21);
            this.txtCnpjCpf.TabIndex = 1;
            this.txtCnpjCpf.TabStop = false;
            this.txtCnpjCpf.Tipo = Meus_Controles.mascara_validar_campos.TipoValida.CNPJ_CPF;
            this.txtCnpjCpf.Valor = "A";
            this.txtCnpjCpf.Validating += new System.ComponentModel.CancelEventHandler(this.txtCnpjCpf_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label5.Location = new System.Drawing.Point(194, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 47;
            this.label5.Text = "Nome";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label6.Location = new System.Drawing.Point(53, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 45;
            this.label6.Text = "CNPJ/CPF";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // padraoBindingSource
            // 
            this.padraoBindingSource.DataMember = "dsPadrao";
            this.padraoBindingSource.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dsFinanceiro,
            this.dsPedidos,
            this.dsCadastros,
            this.dsPadrao});
            // 
            // dsFinanceiro
            // 
            this.dsFinanceiro.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn10,
            this.dataColumn13});
            this.dsFinanceiro.TableName = "dsFinanceiro";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Tabela";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Zerar";
            this.dataColumn2.DataType = typeof(bool);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "ds";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "valor";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dsPedidos
            // 
            this.dsPedidos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn11,
            this.dataColumn14});
            this.dsPedidos.TableName = "dsPedidos";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Tabela";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Zerar";
            this.dataColumn4.DataType = typeof(bool);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "ds";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "valor";
            this.dataColumn14.DataType = typeof(int);
            // 
            // dsCadastros
            // 
            this.dsCadastros.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn12,
            this.dataColumn15});
            this.dsCadastros.TableName = "dsCadastros";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Tabela";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "Zerar";
            this.dataColumn6.DataType = typeof(bool);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "ds";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "valor";
            this.dataColumn15.DataType = typeof(int);
            // 
            // dsPadrao
            // 
            this.dsPadrao.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn16});
            this.dsPadrao.TableName = "dsPadrao";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "Tabela";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "Zerar";
            this.dataColumn8.DataType = typeof(bool);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "ds";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "valor";
            this.dataColumn16.DataType = typeof(int);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "folder_green.png");
            this.imageList.Images.SetKeyName(1, "clean.png");
            // 
            // financeiroBindingSource
            // 
            this.financeiroBindingSource.DataMember = "dsFinanceiro";
            this.financeiroBindingSource.DataSource = this.ds;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeView1.HotTracking = true;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList;
            this.treeView1.Location = new System.Drawing.Point(39, 244);
            this.treeView1.Name = "treeView1";
            treeNode1.ForeColor = System.Drawing.Color.Navy;
            treeNode1.Name = "nodeFinanceiro";
            treeNode1.NodeFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode1.Text = "Financeiro      ";
            treeNode2.ForeColor = System.Drawing.Color.Maroon;
            treeNode2.Name = "nodePedidos";
            treeNode2.NodeFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode2.Text = "Pedidos      ";
            treeNode3.ForeColor = System.Drawing.Color.DarkGreen;
            treeNode3.Name = "nodeCadastros";
            treeNode3.NodeFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode3.Text = "Cadastros      ";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            this.treeView1.SelectedImageIndex = 1;
            this.treeView1.Size = new System.Drawing.Size(168, 58);
            this.treeView1.TabIndex = 75;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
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
            this.tabelaDataGridViewTextBoxColumn,
            this.Incluir,
            this.dsDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn});
            this.grid31.DataSource = this.padraoBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(263, 235);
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
            this.grid31.Size = new System.Drawing.Size(379, 150);
            this.grid31.TabIndex = 76;
            this.grid31.texto_maiusculo = true;
            // 
            // tabelaDataGridViewTextBoxColumn
            // 
            this.tabelaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tabelaDataGridViewTextBoxColumn.DataPropertyName = "Tabela";
            this.tabelaDataGridViewTextBoxColumn.HeaderText = "Tabela";
            this.tabelaDataGridViewTextBoxColumn.Name = "tabelaDataGridViewTextBoxColumn";
            // 
            // Incluir
            // 
            this.Incluir.DataPropertyName = "Zerar";
            this.Incluir.HeaderText = "Incluir";
            this.Incluir.Name = "Incluir";
            // 
            // dsDataGridViewTextBoxColumn
            // 
            this.dsDataGridViewTextBoxColumn.DataPropertyName = "ds";
            this.dsDataGridViewTextBoxColumn.HeaderText = "ds";
            this.dsDataGridViewTextBoxColumn.Name = "dsDataGridViewTextBoxColumn";
            this.dsDataGridViewTextBoxColumn.Visible = false;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            this.valorDataGridViewTextBoxColumn.HeaderText = "valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.ckCadastros);
            this.panel4.Controls.Add(this.ckPedidos);
            this.panel4.Controls.Add(this.ckFinanceiro);
            this.panel4.Location = new System.Drawing.Point(28, 119);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(142, 98);
            this.panel4.TabIndex = 3;
            // 
            // ckCadastros
            // 
            this.ckCadastros.AutoSize = true;
            this.ckCadastros.BackColor = System.Drawing.Color.Transparent;
            this.ckCadastros.Checked = true;
            this.ckCadastros.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckCadastros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCadastros.ForeColor = System.Drawing.Color.Navy;
            this.ckCadastros.Location = new System.Drawing.Point(17, 57);
            this.ckCadastros.Name = "ckCadastros";
            this.ckCadastros.Size = new System.Drawing.Size(91, 17);
            this.ckCadastros.TabIndex = 79;
            this.ckCadastros.Text = "Cadastros";
            this.ckCadastros.UseVisualStyleBackColor = false;
            this.ckCadastros.Click += new System.EventHandler(this.ckCadastros_Click);
            // 
            // ckPedidos
            // 
            this.ckPedidos.AutoSize = true;
            this.ckPedidos.BackColor = System.Drawing.Color.Transparent;
            this.ckPedidos.Checked = true;
            this.ckPedidos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckPedidos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckPedidos.ForeColor = System.Drawing.Color.Navy;
            this.ckPedidos.Location = new System.Drawing.Point(17, 34);
            this.ckPedidos.Name = "ckPedidos";
            this.ckPedidos.Size = new System.Drawing.Size(77, 17);
            this.ckPedidos.TabIndex = 78;
            this.ckPedidos.Text = "Pedidos";
            this.ckPedidos.UseVisualStyleBackColor = false;
            this.ckPedidos.Click += new System.EventHandler(this.ckPedidos_Click);
            // 
            // ckFinanceiro
            // 
            this.ckFinanceiro.AutoSize = true;
            this.ckFinanceiro.BackColor = System.Drawing.Color.Transparent;
            this.ckFinanceiro.Checked = true;
            this.ckFinanceiro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckFinanceiro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFinanceiro.ForeColor = System.Drawing.Color.Navy;
            this.ckFinanceiro.Location = new System.Drawing.Point(17, 10);
            this.ckFinanceiro.Name = "ckFinanceiro";
            this.ckFinanceiro.Size = new System.Drawing.Size(95, 17);
            this.ckFinanceiro.TabIndex = 77;
            this.ckFinanceiro.Text = "Financeiro";
            this.ckFinanceiro.UseVisualStyleBackColor = false;
            this.ckFinanceiro.Click += new System.EventHandler(this.ckFinanceiro_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAtualizar.BackColor = System.Drawing.Color.Transparent;
            this.btnAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizar.Location = new System.Drawing.Point(695, 258);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.PressedButton = false;
            this.btnAtualizar.Size = new System.Drawing.Size(101, 89);
            this.btnAtualizar.TabIndex = 48;
            this.btnAtualizar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // Pr_01_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 416);
            this.Controls.Add(this.btnAtualizar);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.MaximizeBox = false;
            this.Name = "Ge_99_00";
            this.Text = "TRANSFERENCIA/CÓPIA DE DADOS";
            this.Shown += new System.EventHandler(this.Ge_99_00_Shown);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.treeView1, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.btnAtualizar, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.padraoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCadastros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPadrao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeiroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
