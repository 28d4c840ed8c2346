using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace financeiro {
    public partial class Fi_14_00 {
        private TreeNode nodeMestre;
        private Meus_Controles.GroupBoxCustom groupBoxCustom4;
        private Meus_Controles.radiobutton_padrao rb_pagamentos;
        private Meus_Controles.radiobutton_padrao rb_recebimentos;
        private Meus_Controles.radiobutton_padrao rb_todos;
        private Meus_Controles.GroupBoxCustom groupTitular;
        private Meus_Controles.Grid3 grid_titular;
        private Panel panel4;
        public DateTimePicker dateInicial;
        private Label label1;
        private Panel panel3;
        public DateTimePicker dateFinal;
        private Label Final;
        public RadioButton radioPaisagem;
        private PictureBox pic_paisagem;
        public RadioButton radioRetrato;
        private PictureBox pic_retrato;
        private Meus_Controles.checkBox_help ck_agrupa_titular;
        private Meus_Controles.BotaoGrad2 btn_add_titular;
        public BindingSource cb_clientesBindingSource;
        private Meus_Controles.radiobutton_padrao rb_data;
        private Meus_Controles.radiobutton_padrao rb_titular;
        private Meus_Controles.radiobutton_padrao rb_valor;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        private Meus_Controles.GroupBoxCustom groupBoxCustom3;
        private Meus_Controles.BotaoGrad2 btn_relatorio;
        private Meus_Controles.GroupBoxCustom groupBoxCustom5;
        private Meus_Controles.GroupBoxCustom group_centro_custo;
        private TreeView tvCentro;
        private Panel panel1;
        private Label btn_fechar;
        private Label label2;
        private TreeNode nodeMestre2;
        private TreeNode nodeItem2;
        private dataset.dts1 dts1;
        private BindingSource centro_custoBindingSource;
        public BindingSource titularesBindingSource;
        private Meus_Controles.radiobutton_padrao rb_decrescente;
        private Meus_Controles.radiobutton_padrao rb_Crescente;
        private Panel panel2;
        private Label label3;
        private Meus_Controles.checkbox_padrao ck_titular;
        private Meus_Controles.checkbox_padrao ck_contas_recebidas;
        private Meus_Controles.checkbox_padrao ck_contas_destino;
        private Panel panel5;
        private Label label4;
        private DataGridViewTextBoxColumn cnpj_cpf;
        private DataGridViewTextBoxColumn Nome;
        private DataGridViewImageColumn remover;
        private Meus_Controles.GroupBoxCustom group_countas_recebidas;
        public BindingSource contas_recBindingSource;
        private Meus_Controles.BotaoGrad2 btn_add_conta_rec;
        private Meus_Controles.combo_help cb_recebimento;
        private Panel panel6;
        private Label label5;
        private Meus_Controles.Grid3 grid_recebidas;
        private Meus_Controles.GroupBoxCustom group_contas_destino;
        private Meus_Controles.BotaoGrad2 btn_add_conta_dest;
        private Meus_Controles.combo_help cb_destino;
        private Panel panel7;
        private Label label6;
        private Meus_Controles.Grid3 grid_destino;
        public BindingSource contas_destBindingSource;
        private DataGridViewTextBoxColumn auxiliar_recebidas;
        private DataGridViewTextBoxColumn conta_recebidas;
        private DataGridViewImageColumn remover_recebidas;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewImageColumn remover_destino;
        public BindingSource lista_recBindingSource;
        public BindingSource lista_destBindingSource;
        private PictureBox pic_info;
        private ToolTip toolTip1;
        private Meus_Controles.GroupBoxCustom groupBoxCustom8;
        private Meus_Controles.GroupBoxCustom groupBoxCustom9;
        private ComboBox cb_forma_pagto;
        private Label label7;
        private Meus_Controles.Grid3 grid_centro_custo;
        private BindingSource centro_custo_selecionadoBindingSource;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewImageColumn remover_centro;
        private Meus_Controles.BotaoGrad2 btn_fechar_centro;
        private Meus_Controles.checkbox_padrao ckCentroCusto;
        private Meus_Controles.BotaoGrad2 btn_exibir_centros;
        public BindingSource baixasBindingSource;
        private Meus_Controles.BotaoGrad2 btn_pesquisa_cliente;
        private ComboBox cb_titular;
        private Meus_Controles.checkbox_padrao ckFiltraCentroC;
        private PictureBox pictureBox2;
        private Meus_Controles.TextBox_global txtLoc;
        private System.ComponentModel.IContainer components = null;
        public Fi_14_00() {
            InitializeComponent();
            this.ClientSize = new System.Drawing.Size(455, 440);
        }
        #region Centro de Custo
        private void ck_help_Click(object sender, EventArgs e) {
            if (ckCentroCusto.Checked) {
                btn_exibir_centros.Visible = true;
                group_centro_custo.Visible = true;
                this.ClientSize = new System.Drawing.Size(455, 440);
                this.FormBorderStyle = FormBorderStyle.None;
                painelGradiente_Controles.Visible = false;
            } else {
                btn_exibir_centros.Visible = false;
            }

        }

        public void monta_treeview_Centro() {

            Mestre.classes.comandos_sql cx = new Mestre.classes.comandos_sql();
            dts1.centro_custo.Rows.Clear();
            dts1.centro_custo.Merge(cx.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa_id + ") ORDER BY  filho,sequencia").Tables[0], true);
            if (dts1.centro_custo.Rows.Count == 0) {
                centro_custoBindingSource.AddNew();
                ((DataRowView)centro_custoBindingSource.Current)["empresa_id"] = Empresa_id;
                ((DataRowView)centro_custoBindingSource.Current)["auxiliar"] = 1;
                ((DataRowView)centro_custoBindingSource.Current)["grupo"] = 0;
                ((DataRowView)centro_custoBindingSource.Current)["sequencia"] = 1;
                ((DataRowView)centro_custoBindingSource.Current)["filho"] = 0;
                ((DataRowView)centro_custoBindingSource.Current)["descricao"] = "PRESIDENCIA";
                centro_custoBindingSource.EndEdit();
                Mestre.classes.sql_padrao1 sqlp1 = new Mestre.classes.sql_padrao1();
                List<string> strUpdate = new List<string>();
                strUpdate.AddRange(sqlp1.UpdateCentroCusto(dts1.centro_custo));
                long sucesso = cx.RetornaUpdate(strUpdate);
                if (sucesso > 0) {
                    dts1.centro_custo.Rows.Clear();
                    dts1.centro_custo.Merge(cx.RetornaDataSet("SELECT * FROM centro_custo WHERE (empresa_id=" + Empresa_id + ") ORDER BY  filho,sequencia").Tables[0], true);

                } else {
                    MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            //Início da Carga do TreeView
            tvCentro.Nodes.Clear();
            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = System.Drawing.Color.Red;
            nodeMestre.Tag = dts1.centro_custo.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dts1.centro_custo.Rows[0]["descricao"].ToString();
            nodeMestre.NodeFont = new System.Drawing.Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nodeMestre.Text = dts1.centro_custo.Rows[0]["auxiliar"].ToString() + " - " + dts1.centro_custo.Rows[0]["descricao"].ToString() + "    ";
            tvCentro.Nodes.Add(nodeMestre);
            //Verifica os filhos do cedente, ou do ID Matriz
            String valorProcurado;
            valorProcurado = dts1.centro_custo.Rows[0]["record_id"].ToString();
            for (int x = 0; x < dts1.centro_custo.Rows.Count; x++) {
                if (valorProcurado == dts1.centro_custo.Rows[x]["filho"].ToString()) {
                    nodeItem = new TreeNode();
                    nodeItem.Name = dts1.centro_custo.Rows[x]["descricao"].ToString();
                    nodeItem.Tag = dts1.centro_custo.Rows[x]["record_id"].ToString();
                    nodeItem.NodeFont = new System.Drawing.Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    nodeItem.Text = dts1.centro_custo.Rows[x]["auxiliar"].ToString() + " - " + dts1.centro_custo.Rows[x]["descricao"].ToString() + "    ";
                    nodeItem.ForeColor = System.Drawing.Color.Navy;
                    tvCentro.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }
            i = 0;
            for (; i < dts1.centro_custo.Rows.Count; i++) {
                if (dts1.centro_custo[i]["filho"].ToString() != dts1.centro_custo.Rows[0]["record_id"].ToString() && (int)dts1.centro_custo[i]["filho"] != 0) {
                    Buscar(dts1.centro_custo[i]["filho"].ToString(),
                        dts1.centro_custo[i]["descricao"].ToString(),
                        dts1.centro_custo[i]["record_id"].ToString(),
                     tvCentro.Nodes);
                }
            }

        }
        private void Buscar(String valorProcurado, string nome, string componente, TreeNodeCollection treeview) {

            int x = 0;
            foreach (TreeNode nodeI in treeview) {
                Buscar(valorProcurado, nome, componente, treeview[x].Nodes);
                if (nodeI.Tag.ToString() == valorProcurado) {
                    try {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new System.Drawing.Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        nodeItem.Text = dts1.centro_custo[i]["auxiliar"].ToString() + " - " + dts1.centro_custo[i]["descricao"].ToString() + "    ";
                        nodeItem.ForeColor = System.Drawing.Color.RoyalBlue;
                        treeview[x].Nodes.Add(nodeItem);
                    } catch (Exception) {
                    }
                }
                x++;
            }
        }
        #endregion


        private void carrega_clientes() {
            Mestre.classes.comandos_sql cx = new Mestre.classes.comandos_sql();
            dt_clientes.Clear();
            dt_clientes = cx.RetornaDataSet("SELECT d.record_id, d.nome, d.cgc_cic  FROM diversos d, empresa_clientes ec " +
                                           " WHERE ec.empresa_id = " + Empresa_id + "  AND ec.tipo_cadastro not in(7)  AND cgc_cic NOT in ('99999') AND ec.cliente_id = d.record_id " +
                                           " ORDER BY d.nome ").Tables[0];
            cb_clientesBindingSource.EndEdit();
            cb_clientesBindingSource.DataSource = dt_clientes;
            dt_lista_titular.Merge(dt_clientes);
        }
        private void carrega_formas_pagto() {
            Mestre.classes.comandos_sql cx = new Mestre.classes.comandos_sql();
            dt_forma_pagto.Merge(cx.RetornaDataSet("SELECT t.item,t.descricao " +
                " FROM empresa_pagamentos e, tabelasitens t WHERE e.item = t.item " +
                " AND t.tabela_id = 25 " +
                " AND e.empresa_id =  " + Empresa_id + " AND e.opcao = true  " +
                " AND e.item in (1,4,6,9,19,20,2,3,8) ORDER BY t.descricao").Tables[0]);
        }
        private void carrega_contas() {
            Mestre.classes.comandos_sql cx = new Mestre.classes.comandos_sql();
            dt_contas_dest = cx.RetornaDataSet("SELECT * FROM contas WHERE empresa_id = " + Empresa_id + " ORDER BY descricao").Tables[0];
            dt_contas_rec.Merge(dt_contas_dest);
        }

        private void Fi_14_00_Shown(object sender, EventArgs e) {

            dt_centros_custo.Columns.Add("auxiliar", typeof(int));
            dt_centros_custo.Columns.Add("descricao", typeof(string));
            centro_custo_selecionadoBindingSource.DataSource = dt_centros_custo;
            grid_centro_custo.DataSource = centro_custo_selecionadoBindingSource;
            //CARREGA TABELAS

            dt_forma_pagto.Columns.Add("item", typeof(int));
            dt_forma_pagto.Columns.Add("descricao", typeof(string));
            DataRow dr = dt_forma_pagto.NewRow();
            dr["item"] = 0;
            dr["descricao"] = "TODAS AS FORMAS DE PAGAMENTO/RECEBIMENTO";
            dt_forma_pagto.Rows.Add(dr);
            ParallelOptions pOp = new ParallelOptions();
            pOp.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            Parallel.Invoke(pOp,
                () => carrega_clientes(),
                () => monta_treeview_Centro(),
                () => carrega_formas_pagto(),
                () => carrega_contas());
            dt_lista_titular.Rows.Clear();
            titularesBindingSource.DataSource = dt_lista_titular;
            grid_titular.DataSource = titularesBindingSource;
            dt_lista_dest.Merge(dt_contas_rec);
            dt_lista_dest.Rows.Clear();
            lista_destBindingSource.DataSource = dt_lista_dest;
            grid_destino.DataSource = lista_destBindingSource;
            dt_lista_rec.Merge(dt_contas_rec);
            dt_lista_rec.Rows.Clear();
            lista_recBindingSource.DataSource = dt_lista_rec;
            grid_recebidas.DataSource = lista_recBindingSource;
            contas_recBindingSource.DataSource = dt_contas_rec;
            cb_recebimento.comboBox_help.DataSource = contas_recBindingSource;
            cb_recebimento.comboBox_help.DisplayMember = "descricao";
            cb_recebimento.comboBox_help.ValueMember = "auxiliar";
            contas_destBindingSource.DataSource = dt_contas_dest;
            cb_destino.comboBox_help.DataSource = contas_destBindingSource;
            cb_destino.comboBox_help.DisplayMember = "descricao";
            cb_destino.comboBox_help.ValueMember = "auxiliar";
            cb_forma_pagto.DataSource = dt_forma_pagto;
            cb_forma_pagto.DisplayMember = "descricao";
            cb_forma_pagto.ValueMember = "item";
            cb_titular.DataSource = cb_clientesBindingSource;
            cb_titular.DisplayMember = "nome";
            cb_titular.ValueMember = "record_id";

        }

        private void btn_relatorio_Click(object sender, EventArgs e) {
            DataTable dt_centro_custos = new DataTable();
            string str_titular = "";
            string str_titular_ = "";

            string str_contas_dest = "";
            string str_contas_conv = "";
            string str_contas_conv_ = "";

            string str_forma_pagto = "";
            string str_centroc = "";
            string _centro_custo = " CASE WHEN c.valor <> 0.00 THEN 0 ELSE 0.00 END AS total,";
            string ordem = "";

            //TITULAR
            if (ck_titular.Checked) {
                for (int i = 0; i < dt_lista_titular.Rows.Count; i++) {
                    str_titular = str_titular.Length == 0 ? dt_lista_titular.Rows[i]["record_id"].ToString() : str_titular + "," + dt_lista_titular.Rows[i]["record_id"].ToString();
                }
                if (str_titular.Length > 0) {
                    str_titular_ = " AND c.diversos_id in (" + str_titular + ")";
                }
            }
            //verifica se o agrupamento por titular está ativo, senão a query zera o id
            string campo_diversos_id = "";
            if (!ck_agrupa_titular.ck_help.Checked) {
                campo_diversos_id = "CASE WHEN c.valor > 0 THEN 0 ELSE 0 END AS diversos_id,";
            }

            //STRING ORDEM
            if (rb_data.Checked) {
                ordem = ck_agrupa_titular.ck_help.Checked ? " c.nome_conta,c.data " : " c.data";
            } else if (rb_titular.Checked) {
                ordem = " c.nome_conta";
            } else if (rb_valor.Checked) {
                ordem = ck_agrupa_titular.ck_help.Checked ? " c.nome_conta,c.valor " : " c.valor";
            }

            if (rb_Crescente.Checked) {
                ordem += " ASC";
            } else if (rb_decrescente.Checked) {
                ordem += " DESC";
            }

            string str_tipo_sit = "";
            //SITUAÇÃO DA SAÍDA
            if (rb_pagamentos.Checked) {
                str_tipo_sit = " AND t.posicao = false";
            } else if (rb_recebimentos.Checked) {
                str_tipo_sit = " AND t.posicao = true";
            }

            //FORMA DE PAGAMENTO
            if ((int)cb_forma_pagto.SelectedValue > 0) {
                str_forma_pagto = " AND c.tipo=" + cb_forma_pagto.SelectedValue?.ToString();
            }

            //CONTAS DE DESTINO
            if (ck_contas_destino.Checked) {
                string str_dest = "";
                for (int i = 0; i < dt_lista_dest.Rows.Count; i++) {
                    str_dest = (str_dest.Length == 0) ? dt_lista_dest.Rows[i]["auxiliar"].ToString() : str_dest + "," + dt_lista_dest.Rows[i]["auxiliar"].ToString();
                }
                if (str_dest.Length > 0) {
                    str_contas_dest = " AND c4.auxiliar_conta in(" + str_dest + ")";
                }
            }

            //CONTAS RECEBIDAS
            if (ck_contas_recebidas.Checked) {
                string str_rec = "";
                for (int i = 0; i < dt_lista_rec.Rows.Count; i++) {
                    str_rec = str_rec.Length == 0 ? dt_lista_rec.Rows[i]["auxiliar"].ToString() : str_rec + "," + dt_lista_rec.Rows[i]["auxiliar"].ToString();
                }
                if (str_rec.Length > 0) {
                    if (rb_pagamentos.Checked) {
                        str_contas_conv = " c6.auxiliar_conta AS convenio_id ";
                        str_contas_conv_ = " AND c5.auxiliar_conta in(" + str_rec + ")";
                    } else if (rb_recebimentos.Checked) {
                        str_contas_conv = " c5.auxiliar_conta AS convenio_id ";
                        str_contas_conv_ = " AND c5.auxiliar_conta in(" + str_rec + ")";
                    }
                }
            }

            //CENTRO DE CUSTOS
            if (ckCentroCusto.Checked) {
                if (dt_centros_custo.Rows.Count > 0) {
                    for (int i = 0; i < dt_centros_custo.Rows.Count; i++) {
                        str_centroc = str_centroc.Length == 0 ? dt_centros_custo.Rows[i]["auxiliar"].ToString().Trim() : str_centroc + "," + dt_centros_custo.Rows[i]["auxiliar"].ToString().Trim();
                    }
                    Mestre.classes.comandos_sql sql2 = new Mestre.classes.comandos_sql();
                    dt_centro_custos = sql2.RetornaDataSet(" SELECT cc.descricao,cm.valor, cm.nrocomum, cm.auxiliar " +
                                " FROM centro_custo cc, centro_custo_m cm " +
                                " WHERE cm.empresa_id =" + Empresa_id +
                                " AND cm.empresa_id = cc.empresa_id " +
                                " AND cm.auxiliar = cc.auxiliar " +
                                " AND cm.tipo in (2,3,8,9) " +
                                " AND cm.auxiliar in (" + str_centroc + ")").Tables[0];
                }
            } else {
                Mestre.classes.comandos_sql sql2 = new Mestre.classes.comandos_sql();
                dt_centro_custos = sql2.RetornaDataSet(" SELECT cc.descricao,cm.valor, cm.nrocomum, cm.auxiliar " +
                   " FROM centro_custo cc, centro_custo_m cm " +
                   " WHERE cm.empresa_id =" + Empresa_id +
                   " AND cm.empresa_id = cc.empresa_id " +
                   " AND cm.auxiliar = cc.auxiliar " +
                   " AND cm.tipo in (2,3,8,9)").Tables[0];

            }

            Mestre.classes.comandos_sql sql3 = new Mestre.classes.comandos_sql();
            DataTable dt = sql3.RetornaDataSet(@" SELECT DISTINCT " + campo_diversos_id +
                _centro_custo +
                "  ti.descricao AS forma_pagto,t.saldo,t.origem AS numero_banco,t.posicao AS situacao,t.valor AS valor_titulo, t.complemento AS complemento_titulo,t.vencimento," +
                "c4.nome_conta AS conta_baixa,c.*,c2.valor AS juro,c3.valor AS desconto  ,cx.conta,cx.agencia,cx.cheque, cx.banco, " +
                " CASE WHEN c.valor <> 0  THEN '' ELSE '' END AS centro_custo, " +
                " CASE WHEN c.valor <> 0  THEN '' ELSE '' END AS valor_centro_custo, " +
                " CASE WHEN c6.cartao = 0  THEN c6.valor ELSE c5.valor END AS valor_despesa, " +
                " CASE WHEN c6.cartao = 0  THEN co.descricao ELSE con.descricao END AS despesa, " +
                " CASE WHEN c6.cartao = 0  THEN con.descricao ELSE co.descricao END AS conta_paga, " +
                " CASE WHEN c6.cartao = 0  THEN c5.data ELSE c5.data END AS data_emissao " +
                " FROM  tabelasitens ti, titulos t ,corrente c5,corrente c4 ,contas co,corrente c6, corrente c  " +
                " LEFT JOIN caixa_movimento cx ON cx.empresa_id = c.empresa_id  AND cx.numero = c.nrocomum   " +
                " LEFT JOIN corrente c2 ON c2.empresa_id = c.empresa_id AND c2.titulo = c.titulo AND c2.historico_id = 10  AND c.nrocomum  =c2.nrocomum  " +
                " LEFT JOIN corrente c3 ON c3.empresa_id = c.empresa_id AND c3.titulo = c.titulo AND c3.historico_id = 11  AND c.nrocomum  =c3.nrocomum " +
                " ,contas con  " +
                " WHERE c.empresa_id =  " + Empresa_id + " AND c4.empresa_id = c.empresa_id AND c.titulo > 0 AND c.situacao = true AND c.historico_id not in (10,11) " +
                " AND c4.nrocomum = c.nrocomum AND c4.contra = true AND c4.historico_id = c.historico_id AND c4.situacao = true " +
                " AND c.data BETWEEN '" + dateInicial.Value.ToString() + "' AND '" + dateFinal.Value.ToString() + "'" + str_titular_ + str_tipo_sit + str_forma_pagto + str_contas_dest + str_contas_conv_ +
                " AND t.empresa_id =c.empresa_id  AND t.record_id = c.titulo AND t.situacao = true AND t.baixas > 0 " +
                " AND c6.nrocomum = c5.nrocomum  AND c6.empresa_id =c5.empresa_id AND c6.record_id != c5.record_id  AND c6.situacao = true " +
                " AND co.empresa_id = c6.empresa_id  AND co.auxiliar = c6.auxiliar_conta " +
                " AND c5.empresa_id = c.empresa_id  AND c5.numero = t.origem AND c5.situacao = true  AND c5.diversos_id > 0 " +
                " AND con.empresa_id = c5.empresa_id  AND con.auxiliar = c5.auxiliar_conta " +
                " AND c5.historico_id not in (10,11)  AND c6.historico_id not in (10,11) " +
                " AND ti.item = c.tipo  AND ti.tabela_id = 25 ORDER BY " + ordem +
                ",c.record_id, despesa").Tables[0];

            if (dt.Rows.Count > 0) {
                baixasBindingSource.DataSource = dt;
                DataTable dt_baixas_titulo = new DataTable();
                dt_baixas_titulo.Columns.Add("titulo", typeof(long));
                dt_baixas_titulo.Columns.Add("cc", typeof(string));
                dt_baixas_titulo.Columns.Add("nrocomum", typeof(int));
                for (int x = 0; x < dt.Rows.Count; x++) {

                    if (dt.Rows[x]["juro"].ToString().Trim().Length == 0) {
                        dt.Rows[x]["juro"] = 0;
                    }
                    if (dt.Rows[x]["desconto"].ToString().Trim().Length == 0) {
                        dt.Rows[x]["desconto"] = 0;
                    }
                    double juro = 0;
                    double desc = 0;
                    double valor = 0;
                    valor = (double)dt.Rows[x]["valor"] < 0 ? (double)dt.Rows[x]["valor"] * -1 : (double)dt.Rows[x]["valor"];
                    juro = (double)dt.Rows[x]["juro"] < 0 ? (double)dt.Rows[x]["juro"] * -1 : (double)dt.Rows[x]["juro"];
                    desc = (double)dt.Rows[x]["desconto"] < 0 ? (double)dt.Rows[x]["desconto"] * -1 : (double)dt.Rows[x]["desconto"];
                    dt.Rows[x]["total"] = Math.Round((valor + juro - desc), 2);
                    if (dt_centro_custos.Rows.Count > 0) {
                        var _ref = dt_centro_custos.Select("nrocomum =" + dt.Rows[x]["numero_banco"]?.ToString());
                        string aaa = "";
                        string aaa_val = "";
                        for (int xx = 0; xx < _ref.Count(); xx++) {
                            aaa_val = aaa_val.Length == 0 ? ((double)_ref[xx]["valor"]).ToString("n2") : aaa_val + "\n\n" + ((double)_ref[xx]["valor"]).ToString("n2");
                            aaa = aaa.Length == 0 ? _ref[xx]["descricao"].ToString() : aaa + "\n\n" + _ref[xx]["descricao"].ToString();
                        }
                        dt.Rows[x]["valor_centro_custo"] = aaa_val;
                        dt.Rows[x]["centro_custo"] = aaa;
                    } else {
                        dt.Rows[x]["valor_centro_custo"] = "";
                        dt.Rows[x]["centro_custo"] = "";
                        dt.Rows[x]["auxiliar_centrocusto"] = 0;
                    }
                    if (!ckCentroCusto.Checked) {
                        var baixasDoTitulo = dt_baixas_titulo.Select("titulo=" + ((long)dt.Rows[x]["titulo"]).ToString() + " AND nrocomum="
                            + dt.Rows[x]["nrocomum"]?.ToString());
                        if (baixasDoTitulo.Count() > 0) {
                            dt.Rows[x]["valor"] = 0;
                            dt.Rows[x]["juro"] = 0;
                            dt.Rows[x]["desconto"] = 0;
                            dt.Rows[x]["total"] = 0;
                        } else {
                            DataRow _newRow = dt_baixas_titulo.NewRow();
                            _newRow["titulo"] = dt.Rows[x]["titulo"];
                            _newRow["cc"] = "0";
                            _newRow["nrocomum"] = dt.Rows[x]["nrocomum"];
                            dt_baixas_titulo.Rows.Add(_newRow);

                        }
                    } else {

                        DataRow[] existcc = dt_baixas_titulo.Select("titulo=" + ((long)dt.Rows[x]["titulo"]).ToString() + " AND cc='" + ((string)dt.Rows[x]["historico"]).Replace("'", "''") + "' AND nrocomum="
                        + dt.Rows[x]["nrocomum"]?.ToString());
                        if (existcc.Count() > 0) {
                            dt.Rows[x]["valor"] = 0;
                            dt.Rows[x]["juro"] = 0;
                            dt.Rows[x]["desconto"] = 0;
                            dt.Rows[x]["total"] = 0;
                        } else {
                            DataRow _newRow = dt_baixas_titulo.NewRow();
                            _newRow["titulo"] = dt.Rows[x]["titulo"];
                            _newRow["cc"] = dt.Rows[x]["historico"];
                            _newRow["nrocomum"] = dt.Rows[x]["nrocomum"];
                            dt_baixas_titulo.Rows.Add(_newRow);

                        }

                    }

                    if (ck_agrupa_titular.ck_help.Checked) {
                        dt.Rows[x]["status"] = true;
                    } else {
                        dt.Rows[x]["status"] = false;
                    }

                    dt.Rows[x]["baixa"] = 0;
                    if (ck_contas_recebidas.Checked) {
                        if (dt_contas_rec.Rows.Count > 0) {
                            dt.Rows[x]["baixa"] = 1;
                        }
                    }
                }
                if (ckFiltraCentroC.Checked && ckCentroCusto.Checked) {
                    DataTable dt2 = new DataTable();
                    dt2 = dt.Clone();
                    for (int x = 0; x < dt.Rows.Count; x++) {
                        var _ref = dt_centro_custos.Select("nrocomum = " + dt.Rows[x]["numero_banco"]?.ToString());
                        if (_ref.Length > 0) {
                            dt2.ImportRow(dt.Rows[x]);
                        }
                    }
                    dt.Rows.Clear();
                    dt.Merge(dt2);
                }

                //RELATÓRIO RETRATO
                if (radioRetrato.Checked) {
                    Fi_14_01 faturamento_recibo = new Fi_14_01();
                    faturamento_recibo.Database.Tables["corrente"].SetDataSource(dt);
                    faturamento_recibo.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                    faturamento_recibo.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dateInicial.Value.Date));
                    faturamento_recibo.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dateFinal.Value.Date));
                    faturamento_recibo.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                    Mestre.classes.relatorios_crystal.AbreTela(faturamento_recibo);

                } else if (radioPaisagem.Checked) {
                    Fi_14_02 faturamento_Paisagem = new Fi_14_02();
                    faturamento_Paisagem.Database.Tables["corrente"].SetDataSource(dt);
                    faturamento_Paisagem.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                    faturamento_Paisagem.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dateInicial.Value.Date));
                    faturamento_Paisagem.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dateFinal.Value.Date));
                    faturamento_Paisagem.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                    Mestre.classes.relatorios_crystal.AbreTela(faturamento_Paisagem);
                }
            } else {
                toolTip1.ToolTipTitle = "SEM BAIXAS NO PERÍODO SELECIONADO!";
                toolTip1.Active = true;
                toolTip1.Show("Sem baixas no período selecionado, verifique os filtros antes de clicar para exibir o relatório", pic_info, 0);
                toolTip1.Show("Sem baixas no período selecionado, verifique os filtros antes de clicar para exibir o relatório", pic_info, 60000);
            }
        }


        #region Checkboxs

        private void btn_add_titular_Click(object sender, EventArgs e) {
            if (cb_titular.Text.Length > 0 && cb_titular.SelectedValue != null) {
                var titular = dt_lista_titular.Select("record_id =" + cb_titular.SelectedValue?.ToString());
                if (titular.Count() == 0) {
                    DataRow _newRow = dt_lista_titular.NewRow();
                    _newRow["record_id"] = cb_titular.SelectedValue;
                    _newRow["nome"] = cb_titular.Text;
                    _newRow["cgc_cic"] = ((DataRowView)cb_clientesBindingSource.Current)["cgc_cic"].ToString();
                    dt_lista_titular.Rows.Add(_newRow);
                }
            }

        }

        private void grid_titular_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex == remover.Index) {
                ((DataRowView)titularesBindingSource.Current).Delete();
                titularesBindingSource.EndEdit();
                dt_lista_titular.AcceptChanges();
            }
        }
        private void ck_contas_destino_Click(object sender, EventArgs e) {
            bool checado = false;
            bool checado2 = false;
            bool checado3 = false;

            Point pointInicial = new Point(10, 11);
            Point pointMeio = new Point(10, 148);
            Point pointUltimo = new Point(10, 285);

            if (ck_titular.Checked) {

                this.ClientSize = new System.Drawing.Size(974, 440);
                //posiciona no meio da tela;
                int tamanho2 = Mestre.Ge_00_00.mestre.ClientSize.Width;
                int meio = System.Convert.ToInt32((tamanho2 / 2) - (this.Width / 2));
                this.Location = new Point(meio, this.Location.Y);


                checado = true;
                groupTitular.Location = pointInicial;
                groupTitular.Visible = true;

            } else {
                groupTitular.Visible = false;
            }
            if (ck_contas_recebidas.Checked) {
                this.ClientSize = new System.Drawing.Size(974, 440);
                //posiciona no meio da tela;
                int tamanho2 = Mestre.Ge_00_00.mestre.ClientSize.Width;
                int meio = System.Convert.ToInt32((tamanho2 / 2) - (this.Width / 2));
                string filt = "";
                if (rb_recebimentos.Checked) filt = " titulos = true AND  situacao in (1) ";
                else if (rb_pagamentos.Checked) filt = " titulos = true AND situacao in (2) ";
                contas_recBindingSource.Filter = filt;
                this.Location = new Point(meio, this.Location.Y);

                if (checado) {
                    checado2 = true;
                    group_countas_recebidas.Location = pointMeio;
                } else {
                    checado = true;
                    group_countas_recebidas.Location = pointInicial;
                }
                group_countas_recebidas.Visible = true;
            } else group_countas_recebidas.Visible = false;

            if (ck_contas_destino.Checked) {
                this.ClientSize = new System.Drawing.Size(974, 440);
                //posiciona no meio da tela;
                int tamanho2 = Mestre.Ge_00_00.mestre.ClientSize.Width;
                int meio = System.Convert.ToInt32((tamanho2 / 2) - (this.Width / 2));
                string filt = "";
                if (rb_recebimentos.Checked) filt = " titulos = false AND grupo not in (3,2,5,8,6) AND situacao not in (4) ";
                else if (rb_pagamentos.Checked) filt = " titulos = false AND grupo not in (4,2,5,8,6) AND situacao not in (4) ";
                else if (rb_todos.Checked) {
                    filt = "titulos = false AND grupo not in (2,5,8,6) AND situacao not in(4)";
                }
                contas_destBindingSource.Filter = filt;
                this.Location = new Point(meio, this.Location.Y);
                if (checado) {
                    if (checado2) {
                        checado3 = true;
                        group_contas_destino.Location = pointUltimo;

                    } else {
                        checado2 = true;
                        group_contas_destino.Location = pointMeio;
                    }

                } else {
                    checado = true;
                    group_contas_destino.Location = pointInicial;
                }
                group_contas_destino.Visible = true;
            } else group_contas_destino.Visible = false;

            //DERMINA CASO NENHUM ESTEJA CHECADO
            if (!checado && !checado2 && !checado3) {
                this.ClientSize = new System.Drawing.Size(455, 440);
                int tamanho2 = Mestre.Ge_00_00.mestre.ClientSize.Width;
                int meio = System.Convert.ToInt32((tamanho2 / 2) - (this.Width / 2));
                this.Location = new Point(meio, this.Location.Y);
            }

        }

        private void rb_pagamentos_Click(object sender, EventArgs e) {

            if (rb_todos.Checked) {
                ck_contas_recebidas.Enabled = false;
                ck_contas_recebidas.Checked = false;
                ck_contas_destino_Click(sender, e);
                dt_lista_rec.Clear();
                dt_lista_dest.Clear();
                ck_contas_destino_Click(sender, e);
            } else {
                ck_contas_recebidas.Enabled = true;
                dt_lista_rec.Clear();
                dt_lista_dest.Clear();
                ck_contas_destino_Click(sender, e);
            }

        }
        private void btn_add_conta_rec_Click(object sender, EventArgs e) {
            if (cb_recebimento.comboBox_help.Text.Length > 0) {
                var conta = dt_lista_rec.Select("auxiliar =" + cb_recebimento.comboBox_help.SelectedValue?.ToString());
                if (conta.Count() == 0) {
                    DataRow _newRow = dt_lista_rec.NewRow();
                    _newRow["auxiliar"] = cb_recebimento.comboBox_help.SelectedValue;
                    _newRow["descricao"] = cb_recebimento.comboBox_help.Text;
                    dt_lista_rec.Rows.Add(_newRow);
                }
            }
        }

        private void btn_add_conta_dest_Click(object sender, EventArgs e) {
            if (cb_destino.comboBox_help.Text.Length > 0) {
                var conta = dt_lista_dest.Select("auxiliar =" + cb_destino.comboBox_help.SelectedValue?.ToString());
                if (conta.Count() == 0) {
                    DataRow _newRow = dt_lista_dest.NewRow();
                    _newRow["auxiliar"] = cb_destino.comboBox_help.SelectedValue;
                    _newRow["descricao"] = cb_destino.comboBox_help.Text;
                    dt_lista_dest.Rows.Add(_newRow);
                }

            }

        }

        private void grid_recebidas_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex == remover_recebidas.Index) {
                ((DataRowView)lista_recBindingSource.Current).Delete();
                contas_recBindingSource.EndEdit();
                dt_contas_rec.AcceptChanges();
            }
        }

        private void grid_destino_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex == remover_destino.Index) {
                ((DataRowView)lista_destBindingSource.Current).Delete();
                contas_destBindingSource.EndEdit();
                dt_contas_dest.AcceptChanges();
            }
        }

        private void pic_paisagem_Click(object sender, EventArgs e) {
            radioPaisagem.Checked = true;
        }

        private void pic_retrato_Click(object sender, EventArgs e) {
            radioRetrato.Checked = true;
        }

        private void tvCentro_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
            AddNode(e.Node);
        }
        public void AddNode(TreeNode e) {
            string[] teste = e.Text.ToString().Split('-');

            var Item = dt_centros_custo.Select("auxiliar =" + teste[0].Trim());
            if (Item.Count() == 0) {
                DataRow _newRow = dt_centros_custo.NewRow();
                _newRow["auxiliar"] = teste[0];
                _newRow["descricao"] = teste[1];
                dt_centros_custo.Rows.Add(_newRow);
            }
        }


        private void grid_centro_custo_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex == remover_centro.Index) {
                ((DataRowView)centro_custo_selecionadoBindingSource.Current).Delete();
                centro_custo_selecionadoBindingSource.EndEdit();
                dt_centros_custo.AcceptChanges();
            }

        }

        private void ckCentroCusto_Click(object sender, EventArgs e) {
        }
        #endregion

        private void btn_fechar_Click(object sender, EventArgs e) {
            group_centro_custo.Visible = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            painelGradiente_Controles.Visible = true;
            if (ck_titular.Checked || ck_contas_recebidas.Checked || ck_contas_destino.Checked) {
                this.ClientSize = new System.Drawing.Size(974, 440);
            }

        }

        private void btn_exibir_centros_Click(object sender, EventArgs e) {
            group_centro_custo.Visible = true;
            this.ClientSize = new System.Drawing.Size(455, 440);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            painelGradiente_Controles.Visible = false;
        }

        //Seleciona e desseleciona todos os itens filhos
        private void tvCentro_AfterCheck(object sender, TreeViewEventArgs e) {


            if (e.Node.Checked == true) {
                AddNode(e.Node);
            } else {
                //remover da lista
                string[] tt = e.Node.Text.ToString().Split('-');

                for (int x = 0; x < dt_centros_custo.Rows.Count; x++) {
                    if (Convert.ToInt32(dt_centros_custo.Rows[x]["auxiliar"]) == Convert.ToInt32(tt[0])) {
                        dt_centros_custo.Rows[x].Delete();
                        break;
                    }
                }
                dt_centros_custo.AcceptChanges();
            }

            HandleOnTreeViewAfterCheck(sender, e);
        }

        private void grid_titular_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }

        private void btn_pesquisa_cliente_Click(object sender, EventArgs e) {
            padrao.Ge_63_00 cliente_search = new padrao.Ge_63_00(this.Name.Trim());
            cliente_search.ShowDialog();
            if (cliente_search.drRetorno != null) {
                if (cb_titular.Text.Length > 0) {
                    var titular = dt_lista_titular.Select("record_id =" + cliente_search.drRetorno["record_id"]?.ToString());
                    if (titular.Count() == 0) {
                        DataRow _newRow = dt_lista_titular.NewRow();
                        _newRow["record_id"] = cliente_search.drRetorno["record_id"];
                        _newRow["nome"] = cliente_search.drRetorno["nome"];
                        _newRow["cgc_cic"] = cliente_search.drRetorno["cgc_cic"];
                        dt_lista_titular.Rows.Add(_newRow);
                    }
                }
            }
            cliente_search.Close();
        }

        private void txtLoc_TextChanged(object sender, EventArgs e) {
            //Verify text has been entered into the text box
            if ((txtLoc.Text.Trim().Length > 0)) {
                //Get the actual search string
                String SearchText = txtLoc.Text;
                // if the search textbox is empty, there's nothing to search for!
                if (String.IsNullOrEmpty(SearchText)) {
                    return;
                }
                //Find entered text within treeview
                if (tipo_busca == 0) {
                    //If th search text is different, reset the search results and make a new search
                    if (LastSearchText != SearchText) {

                        CurrentNodeMatches.Clear();
                        LastSearchText = SearchText;
                        LastNodeIndex = 0;
                        //Recursively search for a node that matches the search string
                        SearchNodes(SearchText, tvCentro.Nodes[0]);
                    }
                    if (LastNodeIndex >= 0)
                        if (this.CurrentNodeMatches.Count > 0)
                            if (LastNodeIndex < this.CurrentNodeMatches.Count) {
                                //Select the currently indexed match node
                                TreeNode node = (TreeNode)CurrentNodeMatches[LastNodeIndex];
                                LastNodeIndex = LastNodeIndex + 1;
                                tvCentro.SelectedNode = node;
                                tvCentro.SelectedNode.Expand();
                                tvCentro.SelectedNode.BackColor = System.Drawing.Color.Yellow;
                                tvCentro.Select();
                                txtLoc.Focus();
                                txtLoc.SelectionStart = txtLoc.Text.Length;
                            }
                } else {
                    if (LastSearchText2 != SearchText) {

                        CurrentNodeMatches2.Clear();
                        LastSearchText2 = SearchText;
                        LastNodeIndex2 = 0;
                        //Recursively search for a node that matches the search string
                        SearchNodes2(SearchText, tvCentro.Nodes[0]);
                    }
                    if (LastNodeIndex2 >= 0)
                        if (this.CurrentNodeMatches2.Count > 0)
                            if (LastNodeIndex2 < this.CurrentNodeMatches2.Count) {
                                //Select the currently indexed match node
                                TreeNode node = (TreeNode)CurrentNodeMatches2[LastNodeIndex2];
                                LastNodeIndex2 = LastNodeIndex2 + 1;
                                tvCentro.SelectedNode = node;
                                tvCentro.SelectedNode.Expand();
                                tvCentro.SelectedNode.BackColor = System.Drawing.Color.Yellow;
                                tvCentro.Select();
                                txtLoc.Focus();
                                txtLoc.SelectionStart = txtLoc.Text.Length;
                            }
                }
            }
        }
        private void SearchNodes2(String SearchText, TreeNode StartNode) {

            while (StartNode != null) {
                StartNode.BackColor = System.Drawing.Color.White;
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower())) {
                    CurrentNodeMatches2.Add(StartNode);
                }
                //Search the nodes under the startNode
                if (StartNode.Nodes.Count > 0) {
                    //Iterate through all the nodes in the children node collection
                    SearchNodes2(SearchText, StartNode.Nodes[0]);

                }
                StartNode = StartNode.NextNode;
            };
        }
        private void SearchNodes(String SearchText, TreeNode StartNode) {

            while (StartNode != null) {
                StartNode.BackColor = System.Drawing.Color.White;
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower())) {
                    CurrentNodeMatches.Add(StartNode);
                }
                //Search the nodes under the startNode
                if (StartNode.Nodes.Count > 0) {
                    //Iterate through all the nodes in the children node collection
                    SearchNodes(SearchText, StartNode.Nodes[0]);

                }
                StartNode = StartNode.NextNode;
            };
        }
        private void HandleOnTreeViewAfterCheck(object sender, TreeViewEventArgs e) {
            CheckTreeViewNode(e.Node, e.Node.Checked);
        }
        private void CheckTreeViewNode(TreeNode node, bool isChecked) {
            //Check/unCheck all Child Nodes
            foreach (TreeNode childNode in node.Nodes) {
                childNode.Checked = isChecked;
                if (childNode.Nodes.Count > 0) {
                    this.CheckTreeViewNode(childNode, isChecked);
                }
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_14_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxCustom4 = new Meus_Controles.GroupBoxCustom();
            this.rb_pagamentos = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_recebimentos = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_todos = new Meus_Controles.radiobutton_padrao(this.components);
            this.groupTitular = new Meus_Controles.GroupBoxCustom();
            this.cb_titular = new System.Windows.Forms.ComboBox();
            this.btn_pesquisa_cliente = new Meus_Controles.BotaoGrad2(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_add_titular = new Meus_Controles.BotaoGrad2(this.components);
            this.grid_titular = new Meus_Controles.Grid3();
            this.cnpj_cpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remover = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dateInicial = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dateFinal = new System.Windows.Forms.DateTimePicker();
            this.Final = new System.Windows.Forms.Label();
            this.radioPaisagem = new System.Windows.Forms.RadioButton();
            this.pic_paisagem = new System.Windows.Forms.PictureBox();
            this.radioRetrato = new System.Windows.Forms.RadioButton();
            this.pic_retrato = new System.Windows.Forms.PictureBox();
            this.ck_agrupa_titular = new Meus_Controles.checkBox_help();
            this.cb_clientesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rb_data = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_titular = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_valor = new Meus_Controles.radiobutton_padrao(this.components);
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.rb_decrescente = new Meus_Controles.radiobutton_padrao(this.components);
            this.rb_Crescente = new Meus_Controles.radiobutton_padrao(this.components);
            this.groupBoxCustom3 = new Meus_Controles.GroupBoxCustom();
            this.pic_info = new System.Windows.Forms.PictureBox();
            this.btn_relatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.groupBoxCustom5 = new Meus_Controles.GroupBoxCustom();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.group_centro_custo = new Meus_Controles.GroupBoxCustom();
            this.ckFiltraCentroC = new Meus_Controles.checkbox_padrao(this.components);
            this.btn_fechar_centro = new Meus_Controles.BotaoGrad2(this.components);
            this.grid_centro_custo = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remover_centro = new System.Windows.Forms.DataGridViewImageColumn();
            this.tvCentro = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_fechar = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dts1 = new dataset.dts1();
            this.titularesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ck_titular = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_contas_recebidas = new Meus_Controles.checkbox_padrao(this.components);
            this.ck_contas_destino = new Meus_Controles.checkbox_padrao(this.components);
            this.group_countas_recebidas = new Meus_Controles.GroupBoxCustom();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_add_conta_rec = new Meus_Controles.BotaoGrad2(this.components);
            this.cb_recebimento = new Meus_Controles.combo_help();
            this.grid_recebidas = new Meus_Controles.Grid3();
            this.auxiliar_recebidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta_recebidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remover_recebidas = new System.Windows.Forms.DataGridViewImageColumn();
            this.group_contas_destino = new Meus_Controles.GroupBoxCustom();
            this.grid_destino = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remover_destino = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_add_conta_dest = new Meus_Controles.BotaoGrad2(this.components);
            this.cb_destino = new Meus_Controles.combo_help();
            this.groupBoxCustom8 = new Meus_Controles.GroupBoxCustom();
            this.groupBoxCustom9 = new Meus_Controles.GroupBoxCustom();
            this.cb_forma_pagto = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.contas_recBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contas_destBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.centro_custoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lista_recBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lista_destBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ckCentroCusto = new Meus_Controles.checkbox_padrao(this.components);
            this.btn_exibir_centros = new Meus_Controles.BotaoGrad2(this.components);
            this.centro_custo_selecionadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.baixasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txtLoc = new Meus_Controles.TextBox_global();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.groupBoxCustom4.SuspendLayout();
            this.groupTitular.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_titular)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_paisagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_retrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_clientesBindingSource)).BeginInit();
            this.groupBoxCustom2.SuspendLayout();
            this.groupBoxCustom3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.groupBoxCustom5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.group_centro_custo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_centro_custo)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titularesBindingSource)).BeginInit();
            this.group_countas_recebidas.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_recebidas)).BeginInit();
            this.group_contas_destino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_destino)).BeginInit();
            this.panel7.SuspendLayout();
            this.groupBoxCustom8.SuspendLayout();
            this.groupBoxCustom9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contas_recBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contas_destBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_recBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_destBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custo_selecionadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baixasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(458, 40);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(884, 1);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(233, 18);
            this.label_Controles.Text = "RELATÓRIO DE BAIXAS DE TÍTULOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(829, 10);
            // 
            // groupBoxCustom4
            // 
            this.groupBoxCustom4.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom4.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom4.BorderThickness = 1F;
            this.groupBoxCustom4.Controls.Add(this.rb_pagamentos);
            this.groupBoxCustom4.Controls.Add(this.rb_recebimentos);
            this.groupBoxCustom4.Controls.Add(this.rb_todos);
            this.groupBoxCustom4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom4.GroupImage = null;
            this.groupBoxCustom4.GroupTitle = "";
            this.groupBoxCustom4.Location = new System.Drawing.Point(79, 32);
            this.groupBoxCustom4.Name = "groupBoxCustom4";
            this.groupBoxCustom4.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom4.PaintGroupBox = false;
            this.groupBoxCustom4.RoundCorners = 10;
            this.groupBoxCustom4.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom4.ShadowControl = false;
            this.groupBoxCustom4.ShadowThickness = 3;
            this.groupBoxCustom4.Size = new System.Drawing.Size(291, 40);
            this.groupBoxCustom4.TabIndex = 208;
            // 
            // rb_pagamentos
            // 
            this.rb_pagamentos.AutoSize = true;
            this.rb_pagamentos.BackColor = System.Drawing.Color.Transparent;
            this.rb_pagamentos.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_pagamentos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_pagamentos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_pagamentos.Location = new System.Drawing.Point(182, 17);
            this.rb_pagamentos.Name = "rb_pagamentos";
            this.rb_pagamentos.Size = new System.Drawing.Size(95, 17);
            this.rb_pagamentos.TabIndex = 211;
            this.rb_pagamentos.Text = "Pagamentos";
            this.toolTip1.SetToolTip(this.rb_pagamentos, "Pesquisa apenas por pagamentos");
            this.rb_pagamentos.UseVisualStyleBackColor = false;
            this.rb_pagamentos.Click += new System.EventHandler(this.rb_pagamentos_Click);
            // 
            // rb_recebimentos
            // 
            this.rb_recebimentos.AutoSize = true;
            this.rb_recebimentos.BackColor = System.Drawing.Color.Transparent;
            this.rb_recebimentos.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_recebimentos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_recebimentos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_recebimentos.Location = new System.Drawing.Point(71, 17);
            this.rb_recebimentos.Name = "rb_recebimentos";
            this.rb_recebimentos.Size = new System.Drawing.Size(105, 17);
            this.rb_recebimentos.TabIndex = 210;
            this.rb_recebimentos.Text = "Recebimentos";
            this.toolTip1.SetToolTip(this.rb_recebimentos, "Pesquisa apenas Recebimentos");
            this.rb_recebimentos.UseVisualStyleBackColor = false;
            this.rb_recebimentos.Click += new System.EventHandler(this.rb_pagamentos_Click);
            // 
            // rb_todos
            // 
            this.rb_todos.AutoSize = true;
            this.rb_todos.BackColor = System.Drawing.Color.Transparent;
            this.rb_todos.Checked = true;
            this.rb_todos.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_todos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_todos.ForeColor = System.Drawing.Color.Maroon;
            this.rb_todos.Location = new System.Drawing.Point(7, 17);
            this.rb_todos.Name = "rb_todos";
            this.rb_todos.Size = new System.Drawing.Size(58, 17);
            this.rb_todos.TabIndex = 209;
            this.rb_todos.TabStop = true;
            this.rb_todos.Text = "Todos";
            this.toolTip1.SetToolTip(this.rb_todos, "Pesquisa por Pagamentos e recebimentos");
            this.rb_todos.UseVisualStyleBackColor = false;
            this.rb_todos.Click += new System.EventHandler(this.rb_pagamentos_Click);
            // 
            // groupTitular
            // 
            this.groupTitular.BackgroundColor = System.Drawing.Color.White;
            this.groupTitular.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupTitular.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupTitular.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupTitular.BorderThickness = 1F;
            this.groupTitular.Controls.Add(this.cb_titular);
            this.groupTitular.Controls.Add(this.btn_pesquisa_cliente);
            this.groupTitular.Controls.Add(this.panel5);
            this.groupTitular.Controls.Add(this.btn_add_titular);
            this.groupTitular.Controls.Add(this.grid_titular);
            this.groupTitular.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupTitular.GroupImage = null;
            this.groupTitular.GroupTitle = "";
            this.groupTitular.Location = new System.Drawing.Point(10, 11);
            this.groupTitular.Name = "groupTitular";
            this.groupTitular.Padding = new System.Windows.Forms.Padding(20);
            this.groupTitular.PaintGroupBox = false;
            this.groupTitular.RoundCorners = 2;
            this.groupTitular.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupTitular.ShadowControl = false;
            this.groupTitular.ShadowThickness = 3;
            this.groupTitular.Size = new System.Drawing.Size(498, 140);
            this.groupTitular.TabIndex = 209;
            // 
            // cb_titular
            // 
            this.cb_titular.BackColor = System.Drawing.Color.White;
            this.cb_titular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_titular.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.cb_titular.ForeColor = System.Drawing.Color.Navy;
            this.cb_titular.FormattingEnabled = true;
            this.cb_titular.Location = new System.Drawing.Point(44, 31);
            this.cb_titular.Name = "cb_titular";
            this.cb_titular.Size = new System.Drawing.Size(312, 20);
            this.cb_titular.TabIndex = 227;
            // 
            // btn_pesquisa_cliente
            // 
            this.btn_pesquisa_cliente.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_pesquisa_cliente.BackgroundImage")));
            this.btn_pesquisa_cliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_pesquisa_cliente.CorClique = System.Drawing.Color.LightYellow;
            this.btn_pesquisa_cliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.CorHover = System.Drawing.Color.LightGreen;
            this.btn_pesquisa_cliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_pesquisa_cliente.Degrade = true;
            this.btn_pesquisa_cliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pesquisa_cliente.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_pesquisa_cliente.ForeColor = System.Drawing.Color.White;
            this.btn_pesquisa_cliente.Image = ((System.Drawing.Image)(resources.GetObject("btn_pesquisa_cliente.Image")));
            this.btn_pesquisa_cliente.Location = new System.Drawing.Point(10, 29);
            this.btn_pesquisa_cliente.Name = "btn_pesquisa_cliente";
            this.btn_pesquisa_cliente.Size = new System.Drawing.Size(28, 23);
            this.btn_pesquisa_cliente.TabIndex = 226;
            this.btn_pesquisa_cliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_pesquisa_cliente, "Adiciona a conta selecionada ao lado à lista abaixo");
            this.btn_pesquisa_cliente.UseVisualStyleBackColor = false;
            this.btn_pesquisa_cliente.Click += new System.EventHandler(this.btn_pesquisa_cliente_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel5.Controls.Add(this.label4);
            this.panel5.ForeColor = System.Drawing.Color.Navy;
            this.panel5.Location = new System.Drawing.Point(0, 9);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(498, 18);
            this.panel5.TabIndex = 217;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(183, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Filtro por títular";
            // 
            // btn_add_titular
            // 
            this.btn_add_titular.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_titular.BackgroundImage")));
            this.btn_add_titular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_titular.CorClique = System.Drawing.Color.LightYellow;
            this.btn_add_titular.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.CorHover = System.Drawing.Color.LightGreen;
            this.btn_add_titular.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_add_titular.Degrade = true;
            this.btn_add_titular.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_add_titular.ForeColor = System.Drawing.Color.White;
            this.btn_add_titular.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_titular.Image")));
            this.btn_add_titular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add_titular.Location = new System.Drawing.Point(362, 29);
            this.btn_add_titular.Name = "btn_add_titular";
            this.btn_add_titular.Size = new System.Drawing.Size(127, 23);
            this.btn_add_titular.TabIndex = 1;
            this.btn_add_titular.Text = "Adicionar Titular";
            this.btn_add_titular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_add_titular, "Adicionao titular selecionada ao lado à lista abaixo");
            this.btn_add_titular.UseVisualStyleBackColor = true;
            this.btn_add_titular.Click += new System.EventHandler(this.btn_add_titular_Click);
            // 
            // grid_titular
            // 
            this.grid_titular.AllowUserToAddRows = false;
            this.grid_titular.AllowUserToDeleteRows = false;
            this.grid_titular.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_titular.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_titular.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid_titular.BackgroundColor = System.Drawing.Color.White;
            this.grid_titular.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_titular.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_titular.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_titular.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_titular.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid_titular.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_titular.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cnpj_cpf,
            this.Nome,
            this.remover});
            this.grid_titular.colunas_decimais = null;
            this.grid_titular.colunas_numerico = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_titular.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid_titular.EnableHeadersVisualStyles = false;
            this.grid_titular.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_titular.Location = new System.Drawing.Point(11, 57);
            this.grid_titular.Name = "grid_titular";
            this.grid_titular.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_titular.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_titular.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid_titular.RowHeadersVisible = false;
            this.grid_titular.RowHeadersWidth = 23;
            this.grid_titular.Size = new System.Drawing.Size(478, 73);
            this.grid_titular.TabIndex = 0;
            this.grid_titular.texto_maiusculo = true;
            this.grid_titular.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_titular_CellContentClick);
            this.grid_titular.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_titular_DataError);
            // 
            // cnpj_cpf
            // 
            this.cnpj_cpf.DataPropertyName = "cgc_cic";
            this.cnpj_cpf.HeaderText = "Cnpj/CPF";
            this.cnpj_cpf.Name = "cnpj_cpf";
            this.cnpj_cpf.ReadOnly = true;
            this.cnpj_cpf.Width = 110;
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "nome";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Nome.DefaultCellStyle = dataGridViewCellStyle5;
            this.Nome.HeaderText = "Nome/Razão Social";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            // 
            // remover
            // 
            this.remover.HeaderText = "Remover";
            this.remover.Image = ((System.Drawing.Image)(resources.GetObject("remover.Image")));
            this.remover.Name = "remover";
            this.remover.Width = 65;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel4.Controls.Add(this.dateInicial);
            this.panel4.Controls.Add(this.label1);
            this.panel4.ForeColor = System.Drawing.Color.Navy;
            this.panel4.Location = new System.Drawing.Point(108, 330);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(102, 37);
            this.panel4.TabIndex = 215;
            // 
            // dateInicial
            // 
            this.dateInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateInicial.Location = new System.Drawing.Point(0, 17);
            this.dateInicial.Name = "dateInicial";
            this.dateInicial.Size = new System.Drawing.Size(102, 20);
            this.dateInicial.TabIndex = 14;
            this.toolTip1.SetToolTip(this.dateInicial, "Data inicial do período desejado");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(27, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Inicial";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.Controls.Add(this.dateFinal);
            this.panel3.Controls.Add(this.Final);
            this.panel3.ForeColor = System.Drawing.Color.Navy;
            this.panel3.Location = new System.Drawing.Point(226, 329);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(102, 37);
            this.panel3.TabIndex = 214;
            // 
            // dateFinal
            // 
            this.dateFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateFinal.Location = new System.Drawing.Point(0, 17);
            this.dateFinal.Name = "dateFinal";
            this.dateFinal.Size = new System.Drawing.Size(102, 20);
            this.dateFinal.TabIndex = 15;
            this.toolTip1.SetToolTip(this.dateFinal, "data final do período desejado");
            // 
            // Final
            // 
            this.Final.AutoSize = true;
            this.Final.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Final.ForeColor = System.Drawing.Color.White;
            this.Final.Location = new System.Drawing.Point(32, 1);
            this.Final.Name = "Final";
            this.Final.Size = new System.Drawing.Size(39, 13);
            this.Final.TabIndex = 20;
            this.Final.Text = "Final";
            // 
            // radioPaisagem
            // 
            this.radioPaisagem.AutoSize = true;
            this.radioPaisagem.Checked = true;
            this.radioPaisagem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPaisagem.ForeColor = System.Drawing.Color.Navy;
            this.radioPaisagem.Location = new System.Drawing.Point(17, 29);
            this.radioPaisagem.Name = "radioPaisagem";
            this.radioPaisagem.Size = new System.Drawing.Size(14, 13);
            this.radioPaisagem.TabIndex = 48;
            this.radioPaisagem.TabStop = true;
            this.radioPaisagem.UseVisualStyleBackColor = true;
            // 
            // pic_paisagem
            // 
            this.pic_paisagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_paisagem.Image = ((System.Drawing.Image)(resources.GetObject("pic_paisagem.Image")));
            this.pic_paisagem.Location = new System.Drawing.Point(37, 20);
            this.pic_paisagem.Name = "pic_paisagem";
            this.pic_paisagem.Size = new System.Drawing.Size(36, 31);
            this.pic_paisagem.TabIndex = 47;
            this.pic_paisagem.TabStop = false;
            this.toolTip1.SetToolTip(this.pic_paisagem, "Relatório em modo paisagem");
            this.pic_paisagem.Click += new System.EventHandler(this.pic_paisagem_Click);
            // 
            // radioRetrato
            // 
            this.radioRetrato.AutoSize = true;
            this.radioRetrato.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioRetrato.ForeColor = System.Drawing.Color.Navy;
            this.radioRetrato.Location = new System.Drawing.Point(91, 29);
            this.radioRetrato.Name = "radioRetrato";
            this.radioRetrato.Size = new System.Drawing.Size(14, 13);
            this.radioRetrato.TabIndex = 46;
            this.radioRetrato.UseVisualStyleBackColor = true;
            // 
            // pic_retrato
            // 
            this.pic_retrato.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_retrato.Image = ((System.Drawing.Image)(resources.GetObject("pic_retrato.Image")));
            this.pic_retrato.Location = new System.Drawing.Point(111, 16);
            this.pic_retrato.Name = "pic_retrato";
            this.pic_retrato.Size = new System.Drawing.Size(29, 38);
            this.pic_retrato.TabIndex = 36;
            this.pic_retrato.TabStop = false;
            this.toolTip1.SetToolTip(this.pic_retrato, "Relatório em modo retrato");
            this.pic_retrato.Click += new System.EventHandler(this.pic_retrato_Click);
            // 
            // ck_agrupa_titular
            // 
            this.ck_agrupa_titular.BackColor = System.Drawing.Color.Transparent;
            this.ck_agrupa_titular.checkBox_enabled = true;
            this.ck_agrupa_titular.checkBox_tag = "";
            this.ck_agrupa_titular.checkBox_visivel = true;
            this.ck_agrupa_titular.Checked = false;
            this.ck_agrupa_titular.Cor_background = System.Drawing.Color.Transparent;
            this.ck_agrupa_titular.Cor_Fonte_ = System.Drawing.Color.RoyalBlue;
            this.ck_agrupa_titular.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_agrupa_titular.Fonte_textBox = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_agrupa_titular.Location = new System.Drawing.Point(12, 93);
            this.ck_agrupa_titular.Name = "ck_agrupa_titular";
            this.ck_agrupa_titular.nome_pic = "pic_help";
            this.ck_agrupa_titular.pic_visible = false;
            this.ck_agrupa_titular.Size = new System.Drawing.Size(161, 21);
            this.ck_agrupa_titular.TabIndex = 217;
            this.ck_agrupa_titular.tag_pic = "";
            this.ck_agrupa_titular.Texto_checkBox = "Agrupar por Titular";
            this.toolTip1.SetToolTip(this.ck_agrupa_titular, "Agrupa os lançamentos por titular quando selecionado");
            // 
            // rb_data
            // 
            this.rb_data.AutoSize = true;
            this.rb_data.BackColor = System.Drawing.Color.Transparent;
            this.rb_data.Checked = true;
            this.rb_data.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_data.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_data.ForeColor = System.Drawing.Color.Maroon;
            this.rb_data.Location = new System.Drawing.Point(11, 35);
            this.rb_data.Name = "rb_data";
            this.rb_data.Size = new System.Drawing.Size(55, 17);
            this.rb_data.TabIndex = 62;
            this.rb_data.TabStop = true;
            this.rb_data.Text = "Data";
            this.toolTip1.SetToolTip(this.rb_data, "Ordena relatório por data, respeitando os agrupamentos");
            this.rb_data.UseVisualStyleBackColor = false;
            // 
            // rb_titular
            // 
            this.rb_titular.AutoSize = true;
            this.rb_titular.BackColor = System.Drawing.Color.Transparent;
            this.rb_titular.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_titular.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_titular.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_titular.Location = new System.Drawing.Point(72, 35);
            this.rb_titular.Name = "rb_titular";
            this.rb_titular.Size = new System.Drawing.Size(68, 17);
            this.rb_titular.TabIndex = 63;
            this.rb_titular.Text = "Títular";
            this.toolTip1.SetToolTip(this.rb_titular, "Ordena relatório por titular, respeitando os agrupamentos");
            this.rb_titular.UseVisualStyleBackColor = false;
            // 
            // rb_valor
            // 
            this.rb_valor.AutoSize = true;
            this.rb_valor.BackColor = System.Drawing.Color.Transparent;
            this.rb_valor.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_valor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_valor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_valor.Location = new System.Drawing.Point(148, 35);
            this.rb_valor.Name = "rb_valor";
            this.rb_valor.Size = new System.Drawing.Size(59, 17);
            this.rb_valor.TabIndex = 64;
            this.rb_valor.Text = "Valor";
            this.toolTip1.SetToolTip(this.rb_valor, "Ordena relatório por valor, respeitando os agrupamentos");
            this.rb_valor.UseVisualStyleBackColor = false;
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.rb_decrescente);
            this.groupBoxCustom2.Controls.Add(this.rb_Crescente);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "";
            this.groupBoxCustom2.Location = new System.Drawing.Point(116, 273);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 10;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 3;
            this.groupBoxCustom2.Size = new System.Drawing.Size(211, 47);
            this.groupBoxCustom2.TabIndex = 220;
            // 
            // rb_decrescente
            // 
            this.rb_decrescente.AutoSize = true;
            this.rb_decrescente.BackColor = System.Drawing.Color.Transparent;
            this.rb_decrescente.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_decrescente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_decrescente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_decrescente.Location = new System.Drawing.Point(105, 25);
            this.rb_decrescente.Name = "rb_decrescente";
            this.rb_decrescente.Size = new System.Drawing.Size(96, 17);
            this.rb_decrescente.TabIndex = 225;
            this.rb_decrescente.Text = "Decrescente";
            this.toolTip1.SetToolTip(this.rb_decrescente, "Exibe ordem selecionada acima de forma decrescente");
            this.rb_decrescente.UseVisualStyleBackColor = false;
            // 
            // rb_Crescente
            // 
            this.rb_Crescente.AutoSize = true;
            this.rb_Crescente.BackColor = System.Drawing.Color.Transparent;
            this.rb_Crescente.Checked = true;
            this.rb_Crescente.Cor_selecionado = System.Drawing.Color.Maroon;
            this.rb_Crescente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_Crescente.ForeColor = System.Drawing.Color.Maroon;
            this.rb_Crescente.Location = new System.Drawing.Point(11, 25);
            this.rb_Crescente.Name = "rb_Crescente";
            this.rb_Crescente.Size = new System.Drawing.Size(83, 17);
            this.rb_Crescente.TabIndex = 224;
            this.rb_Crescente.TabStop = true;
            this.rb_Crescente.Text = "Crescente";
            this.toolTip1.SetToolTip(this.rb_Crescente, "Exibem ordem selecionada acima de forma Crescente");
            this.rb_Crescente.UseVisualStyleBackColor = false;
            // 
            // groupBoxCustom3
            // 
            this.groupBoxCustom3.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom3.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.BorderThickness = 1F;
            this.groupBoxCustom3.Controls.Add(this.pic_info);
            this.groupBoxCustom3.Controls.Add(this.btn_relatorio);
            this.groupBoxCustom3.Controls.Add(this.radioPaisagem);
            this.groupBoxCustom3.Controls.Add(this.pic_retrato);
            this.groupBoxCustom3.Controls.Add(this.pic_paisagem);
            this.groupBoxCustom3.Controls.Add(this.radioRetrato);
            this.groupBoxCustom3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom3.GroupImage = null;
            this.groupBoxCustom3.GroupTitle = "";
            this.groupBoxCustom3.Location = new System.Drawing.Point(59, 365);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 10;
            this.groupBoxCustom3.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom3.ShadowControl = false;
            this.groupBoxCustom3.ShadowThickness = 3;
            this.groupBoxCustom3.Size = new System.Drawing.Size(314, 61);
            this.groupBoxCustom3.TabIndex = 221;
            // 
            // pic_info
            // 
            this.pic_info.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pic_info.BackColor = System.Drawing.Color.Transparent;
            this.pic_info.Image = ((System.Drawing.Image)(resources.GetObject("pic_info.Image")));
            this.pic_info.Location = new System.Drawing.Point(171, 34);
            this.pic_info.Name = "pic_info";
            this.pic_info.Size = new System.Drawing.Size(16, 17);
            this.pic_info.TabIndex = 238;
            this.pic_info.TabStop = false;
            // 
            // btn_relatorio
            // 
            this.btn_relatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_relatorio.BackgroundImage")));
            this.btn_relatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_relatorio.CorClique = System.Drawing.Color.LightYellow;
            this.btn_relatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_relatorio.CorFocus = System.Drawing.Color.Bisque;
            this.btn_relatorio.CorHover = System.Drawing.Color.LightCoral;
            this.btn_relatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_relatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_relatorio.Degrade = true;
            this.btn_relatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_relatorio.ForeColor = System.Drawing.Color.White;
            this.btn_relatorio.Image = ((System.Drawing.Image)(resources.GetObject("btn_relatorio.Image")));
            this.btn_relatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_relatorio.Location = new System.Drawing.Point(190, 20);
            this.btn_relatorio.Name = "btn_relatorio";
            this.btn_relatorio.Size = new System.Drawing.Size(102, 34);
            this.btn_relatorio.TabIndex = 49;
            this.btn_relatorio.Text = "Relatório";
            this.btn_relatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_relatorio, "Exibir relatório de acordo com os filtros selecionados");
            this.btn_relatorio.UseVisualStyleBackColor = true;
            this.btn_relatorio.Click += new System.EventHandler(this.btn_relatorio_Click);
            // 
            // groupBoxCustom5
            // 
            this.groupBoxCustom5.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom5.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom5.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom5.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom5.BorderThickness = 1F;
            this.groupBoxCustom5.Controls.Add(this.panel2);
            this.groupBoxCustom5.Controls.Add(this.rb_valor);
            this.groupBoxCustom5.Controls.Add(this.rb_data);
            this.groupBoxCustom5.Controls.Add(this.rb_titular);
            this.groupBoxCustom5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom5.GroupImage = null;
            this.groupBoxCustom5.GroupTitle = "";
            this.groupBoxCustom5.Location = new System.Drawing.Point(116, 234);
            this.groupBoxCustom5.Name = "groupBoxCustom5";
            this.groupBoxCustom5.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom5.PaintGroupBox = false;
            this.groupBoxCustom5.RoundCorners = 2;
            this.groupBoxCustom5.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom5.ShadowControl = false;
            this.groupBoxCustom5.ShadowThickness = 3;
            this.groupBoxCustom5.Size = new System.Drawing.Size(211, 61);
            this.groupBoxCustom5.TabIndex = 222;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.label3);
            this.panel2.ForeColor = System.Drawing.Color.Navy;
            this.panel2.Location = new System.Drawing.Point(0, 11);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(211, 18);
            this.panel2.TabIndex = 216;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(2, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(210, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Ordem de exibição do relatório";
            // 
            // group_centro_custo
            // 
            this.group_centro_custo.BackgroundColor = System.Drawing.Color.White;
            this.group_centro_custo.BackgroundGradientColor = System.Drawing.Color.White;
            this.group_centro_custo.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.group_centro_custo.BorderColor = System.Drawing.Color.DodgerBlue;
            this.group_centro_custo.BorderThickness = 1F;
            this.group_centro_custo.Controls.Add(this.ckFiltraCentroC);
            this.group_centro_custo.Controls.Add(this.btn_fechar_centro);
            this.group_centro_custo.Controls.Add(this.grid_centro_custo);
            this.group_centro_custo.Controls.Add(this.tvCentro);
            this.group_centro_custo.Controls.Add(this.panel1);
            this.group_centro_custo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.group_centro_custo.GroupImage = null;
            this.group_centro_custo.GroupTitle = "";
            this.group_centro_custo.Location = new System.Drawing.Point(3, -2);
            this.group_centro_custo.Name = "group_centro_custo";
            this.group_centro_custo.Padding = new System.Windows.Forms.Padding(20);
            this.group_centro_custo.PaintGroupBox = false;
            this.group_centro_custo.RoundCorners = 2;
            this.group_centro_custo.ShadowColor = System.Drawing.Color.DarkGray;
            this.group_centro_custo.ShadowControl = false;
            this.group_centro_custo.ShadowThickness = 3;
            this.group_centro_custo.Size = new System.Drawing.Size(451, 440);
            this.group_centro_custo.TabIndex = 223;
            this.group_centro_custo.Visible = false;
            // 
            // ckFiltraCentroC
            // 
            this.ckFiltraCentroC.AutoSize = true;
            this.ckFiltraCentroC.BackColor = System.Drawing.Color.Transparent;
            this.ckFiltraCentroC.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckFiltraCentroC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckFiltraCentroC.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckFiltraCentroC.Location = new System.Drawing.Point(318, 408);
            this.ckFiltraCentroC.Name = "ckFiltraCentroC";
            this.ckFiltraCentroC.Size = new System.Drawing.Size(108, 17);
            this.ckFiltraCentroC.TabIndex = 230;
            this.ckFiltraCentroC.Text = "Filtrar Centros";
            this.toolTip1.SetToolTip(this.ckFiltraCentroC, "Filtra o Centros de acordo com o centro de custo");
            this.ckFiltraCentroC.UseVisualStyleBackColor = false;
            // 
            // btn_fechar_centro
            // 
            this.btn_fechar_centro.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_fechar_centro.BackgroundImage")));
            this.btn_fechar_centro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_fechar_centro.CorClique = System.Drawing.Color.LightYellow;
            this.btn_fechar_centro.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_fechar_centro.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_fechar_centro.CorHover = System.Drawing.Color.LightGreen;
            this.btn_fechar_centro.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_fechar_centro.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_fechar_centro.Degrade = true;
            this.btn_fechar_centro.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_fechar_centro.ForeColor = System.Drawing.Color.White;
            this.btn_fechar_centro.Image = ((System.Drawing.Image)(resources.GetObject("btn_fechar_centro.Image")));
            this.btn_fechar_centro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_fechar_centro.Location = new System.Drawing.Point(160, 401);
            this.btn_fechar_centro.Name = "btn_fechar_centro";
            this.btn_fechar_centro.Size = new System.Drawing.Size(92, 29);
            this.btn_fechar_centro.TabIndex = 65;
            this.btn_fechar_centro.Text = "Finalizar";
            this.btn_fechar_centro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_fechar_centro.UseVisualStyleBackColor = true;
            this.btn_fechar_centro.Click += new System.EventHandler(this.btn_fechar_Click);
            // 
            // grid_centro_custo
            // 
            this.grid_centro_custo.AllowUserToAddRows = false;
            this.grid_centro_custo.AllowUserToDeleteRows = false;
            this.grid_centro_custo.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_centro_custo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grid_centro_custo.BackgroundColor = System.Drawing.Color.White;
            this.grid_centro_custo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_centro_custo.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_centro_custo.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_centro_custo.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_centro_custo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid_centro_custo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_centro_custo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.remover_centro});
            this.grid_centro_custo.colunas_decimais = null;
            this.grid_centro_custo.colunas_numerico = null;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_centro_custo.DefaultCellStyle = dataGridViewCellStyle8;
            this.grid_centro_custo.EnableHeadersVisualStyles = false;
            this.grid_centro_custo.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_centro_custo.Location = new System.Drawing.Point(6, 332);
            this.grid_centro_custo.Name = "grid_centro_custo";
            this.grid_centro_custo.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_centro_custo.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_centro_custo.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grid_centro_custo.RowHeadersVisible = false;
            this.grid_centro_custo.RowHeadersWidth = 23;
            this.grid_centro_custo.Size = new System.Drawing.Size(435, 64);
            this.grid_centro_custo.TabIndex = 64;
            this.grid_centro_custo.texto_maiusculo = true;
            this.grid_centro_custo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_centro_custo_CellContentClick);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "auxiliar";
            this.dataGridViewTextBoxColumn3.HeaderText = "Auxiliar";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 110;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "descricao";
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn4.HeaderText = "Centro de custo";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // remover_centro
            // 
            this.remover_centro.HeaderText = "Remover";
            this.remover_centro.Image = ((System.Drawing.Image)(resources.GetObject("remover_centro.Image")));
            this.remover_centro.Name = "remover_centro";
            this.remover_centro.Width = 65;
            // 
            // tvCentro
            // 
            this.tvCentro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvCentro.CheckBoxes = true;
            this.tvCentro.Location = new System.Drawing.Point(4, 50);
            this.tvCentro.Name = "tvCentro";
            this.tvCentro.Size = new System.Drawing.Size(438, 272);
            this.tvCentro.TabIndex = 63;
            this.tvCentro.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvCentro_AfterCheck);
            this.tvCentro.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvCentro_NodeMouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.txtLoc);
            this.panel1.Controls.Add(this.btn_fechar);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(1, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(448, 39);
            this.panel1.TabIndex = 0;
            // 
            // btn_fechar
            // 
            this.btn_fechar.AutoSize = true;
            this.btn_fechar.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_fechar.ForeColor = System.Drawing.Color.White;
            this.btn_fechar.Location = new System.Drawing.Point(427, 2);
            this.btn_fechar.Name = "btn_fechar";
            this.btn_fechar.Size = new System.Drawing.Size(18, 16);
            this.btn_fechar.TabIndex = 1;
            this.btn_fechar.Text = "X";
            this.btn_fechar.Click += new System.EventHandler(this.btn_fechar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(11, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "CENTROS DE CUSTO";
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ck_titular
            // 
            this.ck_titular.AutoSize = true;
            this.ck_titular.BackColor = System.Drawing.Color.Transparent;
            this.ck_titular.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_titular.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_titular.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ck_titular.Location = new System.Drawing.Point(219, 95);
            this.ck_titular.Name = "ck_titular";
            this.ck_titular.Size = new System.Drawing.Size(122, 17);
            this.ck_titular.TabIndex = 229;
            this.ck_titular.Text = "Filtrar por Títular";
            this.toolTip1.SetToolTip(this.ck_titular, "Pesquisa baixas de acordo com a lista de títulares ");
            this.ck_titular.UseVisualStyleBackColor = false;
            this.ck_titular.Click += new System.EventHandler(this.ck_contas_destino_Click);
            // 
            // ck_contas_recebidas
            // 
            this.ck_contas_recebidas.AutoSize = true;
            this.ck_contas_recebidas.BackColor = System.Drawing.Color.Transparent;
            this.ck_contas_recebidas.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_contas_recebidas.Enabled = false;
            this.ck_contas_recebidas.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_contas_recebidas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ck_contas_recebidas.Location = new System.Drawing.Point(219, 119);
            this.ck_contas_recebidas.Name = "ck_contas_recebidas";
            this.ck_contas_recebidas.Size = new System.Drawing.Size(224, 17);
            this.ck_contas_recebidas.TabIndex = 230;
            this.ck_contas_recebidas.Text = "Filtrar por contas Pagas/Recebidas";
            this.toolTip1.SetToolTip(this.ck_contas_recebidas, "Pesquisa por baixas de acordo com a conta paga/recebida");
            this.ck_contas_recebidas.UseVisualStyleBackColor = false;
            this.ck_contas_recebidas.Click += new System.EventHandler(this.ck_contas_destino_Click);
            // 
            // ck_contas_destino
            // 
            this.ck_contas_destino.AutoSize = true;
            this.ck_contas_destino.BackColor = System.Drawing.Color.Transparent;
            this.ck_contas_destino.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ck_contas_destino.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ck_contas_destino.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ck_contas_destino.Location = new System.Drawing.Point(219, 147);
            this.ck_contas_destino.Name = "ck_contas_destino";
            this.ck_contas_destino.Size = new System.Drawing.Size(235, 17);
            this.ck_contas_destino.TabIndex = 231;
            this.ck_contas_destino.Text = "Filtrar por contas de Origem/Destino";
            this.toolTip1.SetToolTip(this.ck_contas_destino, "Pesquisa baixas por conta de Origem/Destino dos recursos");
            this.ck_contas_destino.UseVisualStyleBackColor = false;
            this.ck_contas_destino.Click += new System.EventHandler(this.ck_contas_destino_Click);
            // 
            // group_countas_recebidas
            // 
            this.group_countas_recebidas.BackgroundColor = System.Drawing.Color.White;
            this.group_countas_recebidas.BackgroundGradientColor = System.Drawing.Color.White;
            this.group_countas_recebidas.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.group_countas_recebidas.BorderColor = System.Drawing.Color.DodgerBlue;
            this.group_countas_recebidas.BorderThickness = 1F;
            this.group_countas_recebidas.Controls.Add(this.panel6);
            this.group_countas_recebidas.Controls.Add(this.btn_add_conta_rec);
            this.group_countas_recebidas.Controls.Add(this.cb_recebimento);
            this.group_countas_recebidas.Controls.Add(this.grid_recebidas);
            this.group_countas_recebidas.CustomGroupBoxColor = System.Drawing.Color.White;
            this.group_countas_recebidas.GroupImage = null;
            this.group_countas_recebidas.GroupTitle = "";
            this.group_countas_recebidas.Location = new System.Drawing.Point(10, 148);
            this.group_countas_recebidas.Name = "group_countas_recebidas";
            this.group_countas_recebidas.Padding = new System.Windows.Forms.Padding(20);
            this.group_countas_recebidas.PaintGroupBox = false;
            this.group_countas_recebidas.RoundCorners = 2;
            this.group_countas_recebidas.ShadowColor = System.Drawing.Color.DarkGray;
            this.group_countas_recebidas.ShadowControl = false;
            this.group_countas_recebidas.ShadowThickness = 3;
            this.group_countas_recebidas.Size = new System.Drawing.Size(498, 140);
            this.group_countas_recebidas.TabIndex = 232;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel6.Controls.Add(this.label5);
            this.panel6.ForeColor = System.Drawing.Color.Navy;
            this.panel6.Location = new System.Drawing.Point(0, 9);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(498, 18);
            this.panel6.TabIndex = 217;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(139, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(232, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Filtro por contas Recebidas/Pagas";
            // 
            // btn_add_conta_rec
            // 
            this.btn_add_conta_rec.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_conta_rec.BackgroundImage")));
            this.btn_add_conta_rec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_conta_rec.CorClique = System.Drawing.Color.LightYellow;
            this.btn_add_conta_rec.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_conta_rec.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_add_conta_rec.CorHover = System.Drawing.Color.LightGreen;
            this.btn_add_conta_rec.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_conta_rec.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_add_conta_rec.Degrade = true;
            this.btn_add_conta_rec.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_add_conta_rec.ForeColor = System.Drawing.Color.White;
            this.btn_add_conta_rec.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_conta_rec.Image")));
            this.btn_add_conta_rec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add_conta_rec.Location = new System.Drawing.Point(362, 29);
            this.btn_add_conta_rec.Name = "btn_add_conta_rec";
            this.btn_add_conta_rec.Size = new System.Drawing.Size(127, 23);
            this.btn_add_conta_rec.TabIndex = 1;
            this.btn_add_conta_rec.Text = "Adicionar Conta";
            this.btn_add_conta_rec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_add_conta_rec, "Adiciona a conta selecionada ao lado à lista abaixo");
            this.btn_add_conta_rec.UseVisualStyleBackColor = true;
            this.btn_add_conta_rec.Click += new System.EventHandler(this.btn_add_conta_rec_Click);
            // 
            // cb_recebimento
            // 
            this.cb_recebimento.auto_complete_mode_combo = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cb_recebimento.auto_complete_source_combo = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_recebimento.BackColor = System.Drawing.Color.Transparent;
            this.cb_recebimento.combo_enabled = true;
            this.cb_recebimento.combo_tag = "";
            this.cb_recebimento.combo_visivel = true;
            this.cb_recebimento.Cor_background = System.Drawing.Color.White;
            this.cb_recebimento.Cor_fonte_Combo = System.Drawing.Color.Navy;
            this.cb_recebimento.dropDown_style = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_recebimento.Flat_style = System.Windows.Forms.FlatStyle.Flat;
            this.cb_recebimento.Fonte_textBox = new System.Drawing.Font("Verdana", 8.25F);
            this.cb_recebimento.Location = new System.Drawing.Point(10, 31);
            this.cb_recebimento.Name = "cb_recebimento";
            this.cb_recebimento.nome_combo = "comboBox_help";
            this.cb_recebimento.nome_pic = "pic_help";
            this.cb_recebimento.pic_visible = false;
            this.cb_recebimento.Size = new System.Drawing.Size(340, 21);
            this.cb_recebimento.TabIndex = 1;
            this.cb_recebimento.tag_pic = "";
            // 
            // grid_recebidas
            // 
            this.grid_recebidas.AllowUserToAddRows = false;
            this.grid_recebidas.AllowUserToDeleteRows = false;
            this.grid_recebidas.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_recebidas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.grid_recebidas.BackgroundColor = System.Drawing.Color.White;
            this.grid_recebidas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_recebidas.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_recebidas.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_recebidas.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_recebidas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grid_recebidas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_recebidas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.auxiliar_recebidas,
            this.conta_recebidas,
            this.remover_recebidas});
            this.grid_recebidas.colunas_decimais = null;
            this.grid_recebidas.colunas_numerico = null;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_recebidas.DefaultCellStyle = dataGridViewCellStyle13;
            this.grid_recebidas.EnableHeadersVisualStyles = false;
            this.grid_recebidas.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_recebidas.Location = new System.Drawing.Point(11, 57);
            this.grid_recebidas.Name = "grid_recebidas";
            this.grid_recebidas.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_recebidas.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_recebidas.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.grid_recebidas.RowHeadersVisible = false;
            this.grid_recebidas.RowHeadersWidth = 23;
            this.grid_recebidas.Size = new System.Drawing.Size(478, 73);
            this.grid_recebidas.TabIndex = 0;
            this.grid_recebidas.texto_maiusculo = true;
            this.grid_recebidas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_recebidas_CellContentClick);
            // 
            // auxiliar_recebidas
            // 
            this.auxiliar_recebidas.DataPropertyName = "auxiliar";
            this.auxiliar_recebidas.HeaderText = "Auxiliar";
            this.auxiliar_recebidas.Name = "auxiliar_recebidas";
            this.auxiliar_recebidas.ReadOnly = true;
            this.auxiliar_recebidas.Width = 110;
            // 
            // conta_recebidas
            // 
            this.conta_recebidas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.conta_recebidas.DataPropertyName = "descricao";
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.conta_recebidas.DefaultCellStyle = dataGridViewCellStyle15;
            this.conta_recebidas.HeaderText = "Conta";
            this.conta_recebidas.Name = "conta_recebidas";
            this.conta_recebidas.ReadOnly = true;
            // 
            // remover_recebidas
            // 
            this.remover_recebidas.HeaderText = "Remover";
            this.remover_recebidas.Image = ((System.Drawing.Image)(resources.GetObject("remover_recebidas.Image")));
            this.remover_recebidas.Name = "remover_recebidas";
            this.remover_recebidas.Width = 65;
            // 
            // group_contas_destino
            // 
            this.group_contas_destino.BackgroundColor = System.Drawing.Color.White;
            this.group_contas_destino.BackgroundGradientColor = System.Drawing.Color.White;
            this.group_contas_destino.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.group_contas_destino.BorderColor = System.Drawing.Color.DodgerBlue;
            this.group_contas_destino.BorderThickness = 1F;
            this.group_contas_destino.Controls.Add(this.grid_destino);
            this.group_contas_destino.Controls.Add(this.panel7);
            this.group_contas_destino.Controls.Add(this.btn_add_conta_dest);
            this.group_contas_destino.Controls.Add(this.cb_destino);
            this.group_contas_destino.CustomGroupBoxColor = System.Drawing.Color.White;
            this.group_contas_destino.GroupImage = null;
            this.group_contas_destino.GroupTitle = "";
            this.group_contas_destino.Location = new System.Drawing.Point(10, 285);
            this.group_contas_destino.Name = "group_contas_destino";
            this.group_contas_destino.Padding = new System.Windows.Forms.Padding(20);
            this.group_contas_destino.PaintGroupBox = false;
            this.group_contas_destino.RoundCorners = 2;
            this.group_contas_destino.ShadowColor = System.Drawing.Color.DarkGray;
            this.group_contas_destino.ShadowControl = false;
            this.group_contas_destino.ShadowThickness = 3;
            this.group_contas_destino.Size = new System.Drawing.Size(498, 140);
            this.group_contas_destino.TabIndex = 233;
            // 
            // grid_destino
            // 
            this.grid_destino.AllowUserToAddRows = false;
            this.grid_destino.AllowUserToDeleteRows = false;
            this.grid_destino.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_destino.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.grid_destino.BackgroundColor = System.Drawing.Color.White;
            this.grid_destino.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_destino.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_destino.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_destino.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_destino.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.grid_destino.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_destino.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.remover_destino});
            this.grid_destino.colunas_decimais = null;
            this.grid_destino.colunas_numerico = null;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_destino.DefaultCellStyle = dataGridViewCellStyle18;
            this.grid_destino.EnableHeadersVisualStyles = false;
            this.grid_destino.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_destino.Location = new System.Drawing.Point(11, 58);
            this.grid_destino.Name = "grid_destino";
            this.grid_destino.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_destino.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_destino.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.grid_destino.RowHeadersVisible = false;
            this.grid_destino.RowHeadersWidth = 23;
            this.grid_destino.Size = new System.Drawing.Size(478, 73);
            this.grid_destino.TabIndex = 22;
            this.grid_destino.texto_maiusculo = true;
            this.grid_destino.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_destino_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "auxiliar";
            this.dataGridViewTextBoxColumn1.HeaderText = "Auxiliar";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 110;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "descricao";
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn2.HeaderText = "Conta";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // remover_destino
            // 
            this.remover_destino.HeaderText = "Remover";
            this.remover_destino.Image = ((System.Drawing.Image)(resources.GetObject("remover_destino.Image")));
            this.remover_destino.Name = "remover_destino";
            this.remover_destino.Width = 65;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel7.Controls.Add(this.label6);
            this.panel7.ForeColor = System.Drawing.Color.Navy;
            this.panel7.Location = new System.Drawing.Point(0, 9);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(498, 18);
            this.panel7.TabIndex = 217;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(164, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(168, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Filtro por contas Destino";
            // 
            // btn_add_conta_dest
            // 
            this.btn_add_conta_dest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_conta_dest.BackgroundImage")));
            this.btn_add_conta_dest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_conta_dest.CorClique = System.Drawing.Color.LightYellow;
            this.btn_add_conta_dest.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_conta_dest.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btn_add_conta_dest.CorHover = System.Drawing.Color.LightGreen;
            this.btn_add_conta_dest.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_conta_dest.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_add_conta_dest.Degrade = true;
            this.btn_add_conta_dest.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_add_conta_dest.ForeColor = System.Drawing.Color.White;
            this.btn_add_conta_dest.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_conta_dest.Image")));
            this.btn_add_conta_dest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add_conta_dest.Location = new System.Drawing.Point(362, 29);
            this.btn_add_conta_dest.Name = "btn_add_conta_dest";
            this.btn_add_conta_dest.Size = new System.Drawing.Size(127, 23);
            this.btn_add_conta_dest.TabIndex = 1;
            this.btn_add_conta_dest.Text = "Adicionar Conta";
            this.btn_add_conta_dest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_add_conta_dest, "Adiciona a conta selecionada ao lado à lista abaixo");
            this.btn_add_conta_dest.UseVisualStyleBackColor = true;
            this.btn_add_conta_dest.Click += new System.EventHandler(this.btn_add_conta_dest_Click);
            // 
            // cb_destino
            // 
            this.cb_destino.auto_complete_mode_combo = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cb_destino.auto_complete_source_combo = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_destino.BackColor = System.Drawing.Color.Transparent;
            this.cb_destino.combo_enabled = true;
            this.cb_destino.combo_tag = "";
            this.cb_destino.combo_visivel = true;
            this.cb_destino.Cor_background = System.Drawing.Color.White;
            this.cb_destino.Cor_fonte_Combo = System.Drawing.Color.Navy;
            this.cb_destino.dropDown_style = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_destino.Flat_style = System.Windows.Forms.FlatStyle.Flat;
            this.cb_destino.Fonte_textBox = new System.Drawing.Font("Verdana", 8.25F);
            this.cb_destino.Location = new System.Drawing.Point(10, 31);
            this.cb_destino.Name = "cb_destino";
            this.cb_destino.nome_combo = "comboBox_help";
            this.cb_destino.nome_pic = "pic_help";
            this.cb_destino.pic_visible = false;
            this.cb_destino.Size = new System.Drawing.Size(340, 21);
            this.cb_destino.TabIndex = 1;
            this.cb_destino.tag_pic = "";
            // 
            // groupBoxCustom8
            // 
            this.groupBoxCustom8.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom8.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom8.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom8.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom8.BorderThickness = 1F;
            this.groupBoxCustom8.Controls.Add(this.groupTitular);
            this.groupBoxCustom8.Controls.Add(this.group_countas_recebidas);
            this.groupBoxCustom8.Controls.Add(this.group_contas_destino);
            this.groupBoxCustom8.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom8.GroupImage = null;
            this.groupBoxCustom8.GroupTitle = "";
            this.groupBoxCustom8.Location = new System.Drawing.Point(455, -12);
            this.groupBoxCustom8.Name = "groupBoxCustom8";
            this.groupBoxCustom8.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom8.PaintGroupBox = false;
            this.groupBoxCustom8.RoundCorners = 2;
            this.groupBoxCustom8.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom8.ShadowControl = false;
            this.groupBoxCustom8.ShadowThickness = 3;
            this.groupBoxCustom8.Size = new System.Drawing.Size(580, 467);
            this.groupBoxCustom8.TabIndex = 234;
            // 
            // groupBoxCustom9
            // 
            this.groupBoxCustom9.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom9.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom9.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom9.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom9.BorderThickness = 1F;
            this.groupBoxCustom9.Controls.Add(this.cb_forma_pagto);
            this.groupBoxCustom9.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom9.GroupImage = null;
            this.groupBoxCustom9.GroupTitle = "";
            this.groupBoxCustom9.Location = new System.Drawing.Point(14, 186);
            this.groupBoxCustom9.Name = "groupBoxCustom9";
            this.groupBoxCustom9.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom9.PaintGroupBox = false;
            this.groupBoxCustom9.RoundCorners = 10;
            this.groupBoxCustom9.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom9.ShadowControl = false;
            this.groupBoxCustom9.ShadowThickness = 3;
            this.groupBoxCustom9.Size = new System.Drawing.Size(425, 47);
            this.groupBoxCustom9.TabIndex = 236;
            // 
            // cb_forma_pagto
            // 
            this.cb_forma_pagto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cb_forma_pagto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_forma_pagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_forma_pagto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_forma_pagto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cb_forma_pagto.ForeColor = System.Drawing.Color.Navy;
            this.cb_forma_pagto.FormattingEnabled = true;
            this.cb_forma_pagto.Location = new System.Drawing.Point(25, 19);
            this.cb_forma_pagto.Name = "cb_forma_pagto";
            this.cb_forma_pagto.Size = new System.Drawing.Size(360, 21);
            this.cb_forma_pagto.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cb_forma_pagto, "Selecione a forma de pagamento");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(87, 178);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(304, 13);
            this.label7.TabIndex = 237;
            this.label7.Text = "Filtrar por forma de pagamento/recebimento";
            // 
            // centro_custoBindingSource
            // 
            this.centro_custoBindingSource.DataMember = "centro_custo";
            this.centro_custoBindingSource.DataSource = this.dts1;
            // 
            // ckCentroCusto
            // 
            this.ckCentroCusto.AutoSize = true;
            this.ckCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.ckCentroCusto.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckCentroCusto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckCentroCusto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckCentroCusto.Location = new System.Drawing.Point(15, 119);
            this.ckCentroCusto.Name = "ckCentroCusto";
            this.ckCentroCusto.Size = new System.Drawing.Size(180, 17);
            this.ckCentroCusto.TabIndex = 238;
            this.ckCentroCusto.Text = "Filtrar por Centro de Custo";
            this.toolTip1.SetToolTip(this.ckCentroCusto, "Filtra por Centros de custo");
            this.ckCentroCusto.UseVisualStyleBackColor = false;
            this.ckCentroCusto.Click += new System.EventHandler(this.ck_help_Click);
            // 
            // btn_exibir_centros
            // 
            this.btn_exibir_centros.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_exibir_centros.BackgroundImage")));
            this.btn_exibir_centros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_exibir_centros.CorClique = System.Drawing.Color.LightYellow;
            this.btn_exibir_centros.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_exibir_centros.CorFocus = System.Drawing.Color.Bisque;
            this.btn_exibir_centros.CorHover = System.Drawing.Color.LightCoral;
            this.btn_exibir_centros.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_exibir_centros.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_exibir_centros.Degrade = true;
            this.btn_exibir_centros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_exibir_centros.ForeColor = System.Drawing.Color.White;
            this.btn_exibir_centros.Image = ((System.Drawing.Image)(resources.GetObject("btn_exibir_centros.Image")));
            this.btn_exibir_centros.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_exibir_centros.Location = new System.Drawing.Point(15, 141);
            this.btn_exibir_centros.Name = "btn_exibir_centros";
            this.btn_exibir_centros.Size = new System.Drawing.Size(183, 23);
            this.btn_exibir_centros.TabIndex = 239;
            this.btn_exibir_centros.Text = "Exibir Centros de Custo";
            this.btn_exibir_centros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_exibir_centros, "Exibe a tela de seleção de centros de custo");
            this.btn_exibir_centros.UseVisualStyleBackColor = true;
            this.btn_exibir_centros.Visible = false;
            this.btn_exibir_centros.Click += new System.EventHandler(this.btn_exibir_centros_Click);
            // 
            // centro_custo_selecionadoBindingSource
            // 
            this.centro_custo_selecionadoBindingSource.DataMember = "centro_custo";
            this.centro_custo_selecionadoBindingSource.DataSource = this.dts1;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(240, 16);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 18);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 271;
            this.pictureBox2.TabStop = false;
            // 
            // txtLoc
            // 
            this.txtLoc.BackColor = System.Drawing.Color.White;
            this.txtLoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoc.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtLoc.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtLoc.Location = new System.Drawing.Point(265, 16);
            this.txtLoc.Name = "txtLoc";
            this.txtLoc.Size = new System.Drawing.Size(176, 18);
            this.txtLoc.TabIndex = 270;
            this.txtLoc.TextChanged += new System.EventHandler(this.txtLoc_TextChanged);
            // 
            // Fi_14_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 440);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.group_centro_custo);
            this.Controls.Add(this.ckCentroCusto);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBoxCustom9);
            this.Controls.Add(this.groupBoxCustom5);
            this.Controls.Add(this.groupBoxCustom2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupBoxCustom8);
            this.Controls.Add(this.ck_contas_destino);
            this.Controls.Add(this.ck_contas_recebidas);
            this.Controls.Add(this.ck_titular);
            this.Controls.Add(this.groupBoxCustom4);
            this.Controls.Add(this.ck_agrupa_titular);
            this.Controls.Add(this.groupBoxCustom3);
            this.Controls.Add(this.btn_exibir_centros);
            this.Name = "Fi_14_00";
            this.Shown += new System.EventHandler(this.Fi_14_00_Shown);
            this.Controls.SetChildIndex(this.btn_exibir_centros, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom3, 0);
            this.Controls.SetChildIndex(this.ck_agrupa_titular, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom4, 0);
            this.Controls.SetChildIndex(this.ck_titular, 0);
            this.Controls.SetChildIndex(this.ck_contas_recebidas, 0);
            this.Controls.SetChildIndex(this.ck_contas_destino, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom8, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom2, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom5, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom9, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.ckCentroCusto, 0);
            this.Controls.SetChildIndex(this.group_centro_custo, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.groupBoxCustom4.ResumeLayout(false);
            this.groupBoxCustom4.PerformLayout();
            this.groupTitular.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_titular)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_paisagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_retrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_clientesBindingSource)).EndInit();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.groupBoxCustom3.ResumeLayout(false);
            this.groupBoxCustom3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.groupBoxCustom5.ResumeLayout(false);
            this.groupBoxCustom5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.group_centro_custo.ResumeLayout(false);
            this.group_centro_custo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_centro_custo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titularesBindingSource)).EndInit();
            this.group_countas_recebidas.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_recebidas)).EndInit();
            this.group_contas_destino.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_destino)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.groupBoxCustom8.ResumeLayout(false);
            this.groupBoxCustom9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contas_recBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contas_destBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_recBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_destBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centro_custo_selecionadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baixasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
