using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;
using padrao;


namespace welnozo
{
    public partial class Ge_96_00 : Meus_Controles.Form_pai2
    {
        bool Fechar = false;
        bool Avancado = false;

        string[] Financeiro_ = new string[9];
        string[] Pedidos_ = new string[4];
        string[] Cadastros_ = new string[5];

        private comandos_sql sql_ = new comandos_sql();
        private sql_padrao1 sqlPadrao_ = new sql_padrao1();
        public int ClienteId;
        public int Empresa;

        public static Ge_96_00 ZeraBanco;

        public Ge_96_00()
        {
            InitializeComponent();
            ZeraBanco = this;
        }

        /// <summary>
        /// Fills the three group tables once the form is shown. The "valor" of each row is its
        /// array index, which toolStripButton2_Click maps to a table. Reordering these arrays
        /// changes which table each grid row deletes.
        /// </summary>
        private void Ge_96_00_Shown(object sender, EventArgs e)
        {
            // Empresa limits the client lookup to the companies of the logged-in installation.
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

            /*----------------financeiro-------------------*/
            for (int i = 0; i < 9; i++)
            {
                DataRow dr = ds.Tables["dsFinanceiro"].NewRow();
                dr["Tabela"] = Financeiro_[i].ToString();
                dr["ds"] = "financeiro";
                dr["valor"] = i;
                // Every table starts selected, so advanced mode wipes the whole group unless the
                // operator unticks rows.
                dr["Zerar"] = true;
                ds.Tables["dsFinanceiro"].Rows.Add(dr);
            }
            /*--------------pedidos----------------------*/
            for (int i = 0; i < 4; i++)
            {
                DataRow dr = ds.Tables["dsPedidos"].NewRow();
                dr["Tabela"] = Pedidos_[i].ToString();
                dr["ds"] = "pedidos";
                dr["valor"] = i;
                dr["Zerar"] = true;
                ds.Tables["dsPedidos"].Rows.Add(dr);
            }
            /*--------------cadastros---------------------*/
            for (int i = 0; i < 5; i++)
            {
                DataRow dr = ds.Tables["dsCadastros"].NewRow();
                dr["Tabela"] = Cadastros_[i].ToString();
                dr["ds"] = "cadastros";
                dr["valor"] = i;
                dr["Zerar"] = true;
                ds.Tables["dsCadastros"].Rows.Add(dr);
            }
            
            textBox_global1.Focus();
        }

        /// <summary>
        /// dsPadrao is the only table bound to the grid. It holds a copy of one group at a time.
        /// This copies the edited flags back to the group named in the "ds" column of its first
        /// row. With an empty dsPadrao, nothing is copied.
        /// </summary>
        private void AtualizaTabela()
        {
            grid31.EndEdit();

            if (dsPadrao.Rows.Count > 0)
            {
                if (dsPadrao.Rows[0]["ds"].ToString() == "financeiro")
                {
                    dsFinanceiro.Clear();
                    // Clear first so the merge replaces the rows instead of adding a second set.
                    dsFinanceiro.Merge(dsPadrao, true, MissingSchemaAction.Ignore);
                }
                if (dsPadrao.Rows[0]["ds"].ToString() == "pedidos")
                {
                    dsPedidos.Clear();
                    dsPedidos.Merge(dsPadrao, true, MissingSchemaAction.Ignore);
                }
                if (dsPadrao.Rows[0]["ds"].ToString() == "cadastros")
                {
                    dsCadastros.Clear();
                    dsCadastros.Merge(dsPadrao, true, MissingSchemaAction.Ignore);
                }
            }
        }

        /// <summary>
        /// 0x0010 is WM_CLOSE. Setting Fechar before the base handler runs lets
        /// txtCgcCic_Validating skip its query while the form is closing.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0010)
                Fechar = true;
            base.WndProc(ref m);
        }

        /// <summary>
        /// After a pick in the lookup dialog, validation is run by hand so the name, ClienteId and
        /// parameters load without leaving the field.
        /// </summary>
        private void btnNome_Click(object sender, EventArgs e)
        {
            Ge_63_00 lookup = new Ge_63_00("Ge_96_00");
            lookup.ShowDialog();
            if (lookup.drRetorno != null)
            {
                txtCgcCic.Text = lookup.drRetorno["cgc_cic"].ToString();
                txtCgcCic_Validating(txtCgcCic, new CancelEventArgs());
            }
        }

        /// <summary>
        /// Resolves the typed CNPJ/CPF to a client of this company. It stores its record_id in
        /// ClienteId and preloads its parameter rows, which the wipe later edits. Clients with
        /// tipo_cadastro 7 are excluded.
        /// </summary>
        private void txtCgcCic_Validating(object sender, CancelEventArgs e)
        {
            if (!Fechar)
            {
                if (txtCgcCic.Text.Trim().Length > 0)
                {
                    dts2.diversos.Clear();
                    // Single quotes are doubled so a quote typed in the field stays inside the
                    // string literal.
                    dts2.diversos.Merge(sql_.RetornaDataSet("SELECT DISTINCT d.*, c.situacao_cliente, c.plano_pagamento,c.tabela,c.cfo FROM empresa_clientes c, diversos d " +
                                                                                    " WHERE " +
                                                                                    " c.cliente_id = d.record_id " +
                                                                                    " AND c.empresa_id = " + this.Empresa + "  " +
                                                                                    " AND c.tipo_cadastro != 7 " +
                                                                                    " AND d.cgc_cic = '" + txtCgcCic.Text.Replace("'", "''") + "'").Tables[0]);
                    if (dts2.diversos.Rows.Count > 0)
                    {
                        txtNome.Text = dts2.diversos.Rows[0]["nome"].ToString();
                        // Only the first match is used if the same document appears more than
                        // once.
                        ClienteId = (int)dts2.diversos.Rows[0]["record_id"];
                        toolStripButton2.Enabled = true;

                        dts3.empresa_parametro.Clear();
                        // Parameters are loaded by empresa_id = ClienteId: the chosen client is
                        // treated as a company here.
                        dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id = " + ClienteId + " ORDER BY item").Tables[0]);
                    }
                    else
                    {
                        MessageBox.Show("Cliente não cadastrado, ou não possui dados no sistema !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Disabled again so a previous client's ClienteId cannot be wiped after a
                        // failed lookup.
                        toolStripButton2.Enabled = false;
                    }
                }
            }
        }
        
        private void btnCarrega_Click(object sender, EventArgs e)
        {
            if (toolStripButton2.Enabled)
                toolStripButton2_Click(sender, e);
        }

        /// <summary>
        /// Save the grid edits of the group currently shown before loading another group into
        /// dsPadrao. Otherwise the unticked rows would be lost on the switch.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            AtualizaTabela();

            if (e.Node.Name.ToString().Trim() == "nodeFinanceiro")
            {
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
        /// The tree shows one node per checked group. Unchecking removes the node and empties the
        /// grid if it was showing that group. The group table keeps its rows and flags.
        /// </summary>
        private void ckFinanceiro_Click(object sender, EventArgs e)
        {
            TreeNode node = new TreeNode();
            node.NodeFont = new Font("Verdana", 9, FontStyle.Bold);

            if (ckFinanceiro.Checked)
            {
                node.Text = "Financeiro      ";
                node.Name = "nodeFinanceiro";
                node.ForeColor = Color.Navy;
                node.ImageIndex = 0;
                treeView1.Nodes.Add(node);
            }

            // Remove by name requires the node to exist. The designer creates all three nodes,
            // while ckCadastros starts unchecked.
            if(ckFinanceiro.Checked == false)
            {
                treeView1.Nodes["nodeFinanceiro"].Remove();

                if (dsPadrao.Rows.Count > 0)
                {
                    if (dsPadrao.Rows[0]["ds"].ToString() == "financeiro")
                    {
                        dsPadrao.Clear();
                    }
                }
            }
        }
        
        private void ckPedidos_Click(object sender, EventArgs e)
        {
            TreeNode node = new TreeNode();
            node.NodeFont = new Font("Verdana", 9, FontStyle.Bold);

            if (ckPedidos.Checked)
            {
                node.Text = "Pedidos      ";
                node.Name = "nodePedidos";
                node.ForeColor = Color.Maroon;
                node.ImageIndex = 0;
                treeView1.Nodes.Add(node);
            }

            if (ckPedidos.Checked == false)
            {
                treeView1.Nodes["nodePedidos"].Remove();

                if (dsPadrao.Rows.Count > 0)
                {
                    if (dsPadrao.Rows[0]["ds"].ToString() == "pedidos")
                    {
                        dsPadrao.Rows.Clear();
                        if (treeView1.Nodes.Count > 0)
                            treeView1.Nodes[0].Expand();
                    }
                }
            }            
        }
        
        private void ckCadastros_Click(object sender, EventArgs e)
        {
            TreeNode node = new TreeNode();
            node.NodeFont = new Font("Verdana", 9, FontStyle.Bold);

            if (ckCadastros.Checked)
            {
                node.Text = "Cadastros      ";
                node.Name = "nodeCadastros";
                node.ForeColor = Color.DarkGreen;
                node.ImageIndex = 0;
                treeView1.Nodes.Add(node);
            }

            if (ckCadastros.Checked == false)
            {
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
        /// Toggles between the compact layout and the taller one that shows the tree, the grid and
        /// the invoice environment options. Avancado decides which branch of toolStripButton2_Click
        /// runs.
        /// </summary>
        private void btnAvancado_Click(object sender, EventArgs e)
        {
            if (Avancado == true)
            {
                btnAvancado.Text = "Avançado";
                this.ClientSize = new Size(643, 185);
            }
            if (Avancado == false)
            {
                btnAvancado.Text = "Voltar";
                this.ClientSize = new Size(643, 418);              
            }

            // The flag flips only after both size checks, so just one of the two blocks above runs
            // per click.
            if (Avancado == true)
                Avancado = false;
            else
                Avancado = true;
        }
        
        /// <summary>
        /// Runs the wipe for the client in ClienteId; every DELETE filters on empresa_id =
        /// ClienteId, so this value must come from the lookup in txtCgcCic_Validating. The button
        /// is only enabled after that lookup finds a row.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (txtCgcCic.Text.Trim().Length > 0)
            {
                txtCgcCic_Validating(txtCgcCic, new CancelEventArgs());
                if (!toolStripButton2.Enabled)
                    return;

                // Commit any pending checkbox edit in the grid and copy dsPadrao back into its
                // source table before reading the "Zerar" flags below. Without this, the last
                // click in the grid would be ignored.
                grid31.EndEdit();
                grid31.Refresh();
                padraoBindingSource.EndEdit();
                this.AtualizaTabela();

                /*----------------------ZERAR TUDO-----------------------------*/
                if (Avancado == false)
                {
                    /*---------------Financeiro---------------*/
                    if (ckFinanceiro.Checked == true)
                    {
                        long naoretorna = sql_.RetornaUpdate("DELETE FROM sispag WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM logs WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM produtos_lote WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM cotacao WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM centro_custo_m WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM atividade_economica WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM caixa_movimento WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM caixa WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM contrapartida WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM corrente WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM titulos WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM nota WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM nota_item WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM nota_pedido WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM comissao WHERE empresa_id =" + ClienteId);
                        // The counter resets are only made in memory on dts3.empresa_parametro
                        // here. They reach the database in one batch after all groups have been
                        // processed.
                        for(int x = 0; x < dts3.empresa_parametro.Rows.Count; x++)
                        {
                            if((int)dts3.empresa_parametro.Rows[x]["item"] == 6)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 19)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 31)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 45)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 46)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 55)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 66)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                        }
                    }
                    /*---------------Pedidos---------------*/
                    if (ckPedidos.Checked == true)
                    {
                        long naoretorna = sql_.RetornaUpdate("DELETE FROM mensagens WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM pedido WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM pedido_item WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM ordem_servico WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM pedido_item_entrega WHERE empresa_id = " + ClienteId);

                        for (int x = 0; x < dts3.empresa_parametro.Rows.Count; x++)
                        {
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 5)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 16)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 42)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 43)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 49)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 56)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 59)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 65)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                        }
                    }

                    /*---------------Cadastros---------------*/
                    if (ckCadastros.Checked == true)
                    {
                        long naoretorna = sql_.RetornaUpdate("DELETE FROM mesa WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM empresa_clientes WHERE empresa_id =" + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM estoque WHERE empresa_id = " + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM estoque_venda WHERE empresa_id = " + ClienteId);
                        
                        naoretorna = sql_.RetornaUpdate("DELETE FROM empresa_grupo WHERE empresa_id =" + ClienteId);
                        naoretorna = sql_.RetornaUpdate("DELETE FROM produtos_clientes WHERE empresa_id = " + ClienteId);

                        for (int x = 0; x < dts3.empresa_parametro.Rows.Count; x++)
                        {
                            // Unlike the other resets, items 9 and 11 are set to non-zero starting
                            // values (1 and 233) rather than 0.
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 9)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 1;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 11)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 233;
                            }
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 14)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                        }
                    }

                    // All parameter changes from the three groups are written together. If no
                    // group was checked, the rows are written back unchanged.
                    List<string> ListaSql = new List<string>();
                    ListaSql.AddRange(sqlPadrao_.UpdateEmpresaParametro(dts3.empresa_parametro));
                    long retorno = sql_.RetornaUpdate(ListaSql);

                    // Success is judged only by this final parameter update (none is needed when no
                    // parameter changed, e.g. a company with no parameters). The earlier DELETE
                    // results are not checked.
                    if (retorno > 0 || ListaSql.Count == 0)
                    {
                        MessageBox.Show("Banco de dados, atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                /*-----------------------------avançado-------------------------*/
                if (Avancado == true)
                {
                    /*---------------Financeiro---------------*/
                    if (ckFinanceiro.Checked == true)
                    {
                        for (int i = 0; i < dsFinanceiro.Rows.Count; i++)
                        {
                            if ((bool)dsFinanceiro.Rows[i]["Zerar"] == true)
                            {
                                if ((int)dsFinanceiro.Rows[i]["valor"] == 0)
                                {
                                    long naoretorna = sql_.RetornaUpdate("DELETE FROM caixa WHERE empresa_id = " + ClienteId);
                                }
                                if ((int)dsFinanceiro.Rows[i]["valor"] == 1)
                                {
                                    long naoretorna = sql_.RetornaUpdate("DELETE FROM caixa_movimento WHERE empresa_id = " + ClienteId);
                                }
                                if ((int)dsFinanceiro.Rows[i]["valor"] == 2)
                                {
                                    long naoretorna = sql_.RetornaUpdate("DELETE FROM contrapartida WHERE empresa_id = " + ClienteId);
                                }
                                if ((int)dsFinanceiro.Rows[i]["valor"] == 3)
                                {
                                    long naoretorna = sql_.RetornaUpdate("DELETE FROM corrente WHERE empresa_id = " + ClienteId);
                                    // Each table resets only the counters tied to it. These are
                                    // the same items the simple mode resets for the whole group.
                                    for (int x = 0; x < dts3.empresa_parametro.Rows.Count; x++)
                                    {
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 19)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                    }
                                }
                                if ((int)dsFinanceiro.Rows[i]["valor"] == 4)
                                {
                                    long naoretorna = sql_.RetornaUpdate("DELETE FROM titulos WHERE empresa_id = " + ClienteId);
                                    for (int x = 0; x < dts3.empresa_parametro.Rows.Count; x++)
                                    {
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 31)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 55)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                    }
                                }
                                if ((int)dsFinanceiro.Rows[i]["valor"] == 5)
                                {
                                    long naoretorna = sql_.RetornaUpdate("DELETE FROM nota WHERE empresa_id = " + ClienteId);
                                    for (int x = 0; x < dts3.empresa_parametro.Rows.Count; x++)
                                    {
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 6)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 45)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 46)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 66)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                    }
                                }
                                if ((int)dsFinanceiro.Rows[i]["valor"] == 6)
                                {
                                    long naoretorna = sql_.RetornaUpdate("DELETE FROM nota_item WHERE empresa_id = " + ClienteId);
                                }
                                if ((int)dsFinanceiro.Rows[i]["valor"] == 7)
                                {
                                    long naoretorna = sql_.RetornaUpdate("DELETE FROM nota_pedido WHERE empresa_id = " + ClienteId);
                                }
                                if ((int)dsFinanceiro.Rows[i]["valor"] == 8)
                                {
                                    sql_.RetornaUpdate("DELETE FROM comissao WHERE empresa_id =" + ClienteId);
                                }
                            }
                        }
                        // This runs whenever Financeiro is checked, whatever the grid flags say.
                        string mSql = "DELETE FROM atividade_economica WHERE empresa_id=" + ClienteId;
                        sql_.RetornaUpdate(mSql);
                    }

                    /*---------------Pedidos---------------*/
                    if (ckPedidos.Checked == true)
                    {
                        for (int i = 0; i < dsPedidos.Rows.Count; i++)
                        {
                            if ((bool)dsPedidos.Rows[i]["Zerar"] == true)
                            {
                                if ((int)dsPedidos.Rows[i]["valor"] == 0)
                                {
                                    long naoretorna = sql_.RetornaUpdate("DELETE FROM pedido WHERE empresa_id = " + ClienteId);
                                    for (int x = 0; x < dts3.empresa_parametro.Rows.Count; x++)
                                    {
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 5)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 16)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 42)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 43)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 49)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 56)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 59)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                    }
                                }
                                if ((int)dsPedidos.Rows[i]["valor"] == 1)
                                {
                                    long naoretorna = sql_.RetornaUpdate("DELETE FROM pedido_item WHERE empresa_id = " + ClienteId);
                                }
                                if ((int)dsPedidos.Rows[i]["valor"] == 2)
                                {
                                    long naoretorna = sql_.RetornaUpdate("DELETE FROM pedido_item_entrega WHERE empresa_id = " + ClienteId);
                                }

                                if ((int)dsPedidos.Rows[i]["valor"] == 3)
                                {
                                    long naoretorna = sql_.RetornaUpdate("DELETE FROM ordem_servico WHERE empresa_id = " + ClienteId);
                                    for (int x = 0; x < dts3.empresa_parametro.Rows.Count; x++)
                                    {
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 65)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                    }
                                }
                                
                            }
                        }
                    }

                    /*---------------Cadastros---------------*/
                    if (ckCadastros.Checked == true)
                    {
                        for (int i = 0; i < dsCadastros.Rows.Count; i++)
                        {
                            if ((bool)dsCadastros.Rows[i]["Zerar"] == true)
                            {
                                if ((int)dsCadastros.Rows[i]["valor"] == 0)
                                {
                                    sql_.RetornaUpdate("DELETE FROM empresa_clientes WHERE empresa_id =" + ClienteId);
                                    for (int x = 0; x < dts3.empresa_parametro.Rows.Count; x++)
                                    {
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 9)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 1;
                                        }
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 11)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 233;
                                        }
                                    }
                                }

                                if ((int)dsCadastros.Rows[i]["valor"] == 1)
                                {
                                    sql_.RetornaUpdate("DELETE FROM estoque WHERE empresa_id = " + ClienteId);
                                    for (int x = 0; x < dts3.empresa_parametro.Rows.Count; x++)
                                    {
                                        if ((int)dts3.empresa_parametro.Rows[x]["item"] == 14)
                                        {
                                            dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                                        }
                                    }
                                }


                                if ((int)dsCadastros.Rows[i]["valor"] == 2)
                                {
                                    sql_.RetornaUpdate("DELETE FROM empresa_grupo WHERE empresa_id =" + ClienteId);
                                }

                                if ((int)dsCadastros.Rows[i]["valor"] == 3)
                                {
                                    long naoretorna = sql_.RetornaUpdate("DELETE FROM produtos_clientes WHERE empresa_id = " + ClienteId);
                                }
                                if ((int)dsCadastros.Rows[i]["valor"] == 4)
                                {
                                    sql_.RetornaUpdate("DELETE FROM estoque_venda WHERE empresa_id = " + ClienteId);
                                }
                            }
                        }
                    }


                    // Sets the electronic invoice environment: item 47 becomes 0 for Produção and
                    // 1 for Homologação. Item 45 is zeroed in both cases. This runs even if no
                    // group is checked.
                    if (radioProducao.Checked == true)
                    {
                        for (int x = 0; x < dts3.empresa_parametro.Rows.Count; x++)
                        {
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 47)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                            }
                            else
                                if ((int)dts3.empresa_parametro.Rows[x]["item"] == 45)
                                    dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                        }
                    }

                    if (radioHomologacao.Checked == true)
                    {
                        for (int x = 0; x < dts3.empresa_parametro.Rows.Count; x++)
                        {
                            if ((int)dts3.empresa_parametro.Rows[x]["item"] == 47)
                            {
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 1;
                            }
                            else
                                if ((int)dts3.empresa_parametro.Rows[x]["item"] == 45)
                                dts3.empresa_parametro.Rows[x]["campo_valor"] = 0;
                        }
                    }

                    // Unlike simple mode, the result is not checked, and the success message is
                    // shown anyway.
                    sql_.RetornaUpdate(sqlPadrao_.UpdateEmpresaParametro(dts3.empresa_parametro));
                    MessageBox.Show("Banco de dados, atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
            }
            else
            {
                MessageBox.Show("Selecione o cliente !", "Anteção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Both grid events commit the edit and push the flags back at once. Checkbox cells
        /// otherwise keep their value pending until the cell loses focus.
        /// </summary>
        private void grid31_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            grid31.EndEdit();
            AtualizaTabela();
        }

        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            grid31.EndEdit();
            AtualizaTabela();
        }

        /// <summary>
        /// Same check as btnOk_Click, so either Tab or the button unlocks. panel1 covers the main
        /// controls until the text matches, and only then can advanced mode be opened.
        /// </summary>
        private void textBox_global1_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_global1.Text == "SENHA_PLACEHOLDER")
            {
                panel1.Visible = false;
                btnAvancado.Enabled = true;
                txtCgcCic.Focus();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (textBox_global1.Text == "SENHA_PLACEHOLDER")
            {
                panel1.Visible = false;
                btnAvancado.Enabled = true;
                txtCgcCic.Focus();
            }
        }
    }
}
