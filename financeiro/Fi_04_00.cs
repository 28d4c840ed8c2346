/*
 * Windows Forms screen for finance records. It loads the current company's clients into a combo
 * box binding source, builds SQL filter fragments from the filter radio buttons and text boxes,
 * and colours the rows of grid_estorno with counters for the rows it flags. The baixas flag is
 * shared state that decides which table aliases the filter fragments use, so it must be set before
 * Verifica_monta_filtros is called. The form also keeps a static reference to itself for outside
 * access.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;
using Mestre;

namespace financeiro
{
    public partial class Fi_04_00 : Meus_Controles.Form_pai2
    {
        //declaração da variavel de atalho
        public static Fi_04_00 fi_04_00;

        //variaveis
        int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        private int i;
        /// <summary>
        /// When true, the complement, nota and valor filters use the baixa aliases (c, cx2); when
        /// false, they use the aliases of the estorno screen (t, cx).
        /// </summary>
        private bool baixas = true;
        private bool gera_log = false;
        //variaveis pra não ficarem tantas consultas nos totalizadores da baixa
        System.Data.DataTable dt_clientes = new System.Data.DataTable();
        /// <summary>
        /// Receives a merge of every client table that carrega_clientes loads.
        /// </summary>
        System.Data.DataTable dt_lista_titular = new System.Data.DataTable();
        System.Data.DataTable dt_baixas = new System.Data.DataTable();
        //variavel pra controle onde indica que eu estou dando um estorno pela tela de baixas, 1: sim 2:indica q a baixa é parcial
        public int estorno_pela_tela = 0;
        public dataset.dts1.caixa_movimentoDataTable dtCxCheques = new dataset.dts1.caixa_movimentoDataTable();

        //classes
        Mestre.classes.comandos_sql sql_update = new Mestre.classes.comandos_sql();
        Mestre.classes.sql_padrao1 sql_padrao_ = new Mestre.classes.sql_padrao1();
        Mestre.classes.log_empresa log_ = new Mestre.classes.log_empresa();
        private Meus_Controles.painel_com_bordas painel_com_bordas1;
        private Meus_Controles.painel_com_bordas panel_baixas;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DateTimePicker data1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.DateTimePicker data2;
        private System.Windows.Forms.Label label1;
        private Meus_Controles.painel_com_bordas painel_com_bordas3;
        private Meus_Controles.radiobutton_padrao rb_titular;
        private Meus_Controles.radiobutton_padrao rb_periodo;
        private Meus_Controles.Grid3 grid_estorno;
        private Meus_Controles.painel_com_bordas panel_datas;
        private Meus_Controles.radiobutton_padrao rb_data_lanc;
        private Meus_Controles.radiobutton_padrao rb_data_baixa;
        private Meus_Controles.radiobutton_padrao rb_data_venc;
        private System.Windows.Forms.Panel panel_periodo;
        private Meus_Controles.painel_com_bordas panel_titular;
        private System.Windows.Forms.ComboBox cb_clientes;
        private Meus_Controles.BotaoGrad2 btn_add_titular;
        private Meus_Controles.Grid3 grid_titular;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnpj_cpf;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewImageColumn remover;
        private System.Windows.Forms.BindingSource cb_clientesBindingSource;
        public System.Windows.Forms.BindingSource titularesBindingSource;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pic_info;
        private System.Windows.Forms.ToolTip toolTip1;
        private Meus_Controles.painel_com_bordas panel_filtros;
        private Meus_Controles.txt_help txt_complemento;
        private Meus_Controles.painel_com_bordas panel_opcao_baixa;
        private Meus_Controles.radiobutton_padrao rb_compl_titulo;
        private Meus_Controles.radiobutton_padrao rb_compl_baixa;
        private Meus_Controles.txt_help_monetario txt_valor;
        private Meus_Controles.txt_help txt_cheque;
        private Meus_Controles.txt_help txt_nota;
        private Meus_Controles.txt_help txt_pedido;
        public System.Windows.Forms.RadioButton rb_valor;
        public System.Windows.Forms.RadioButton rb_cheque;
        public System.Windows.Forms.RadioButton rb_nota;
        public System.Windows.Forms.RadioButton rb_pedido;
        public System.Windows.Forms.RadioButton rb_complemento;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_bx_parcial;
        private System.Windows.Forms.Label lbl_bx_parcial2;
        private dataset.dts4 dts4;
        private dataset.dts2 dts2;
        private dataset.dts1 dts1;
        private System.Data.DataSet ds;
        private System.Data.DataTable dstitulos;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        public System.Windows.Forms.BindingSource titulos_BindingSource;
        public Meus_Controles.checkbox_padrao ck_selecionar;
        private System.Windows.Forms.Label lbl_centro_custo;
        private System.Windows.Forms.Label lbl_centro_custo2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selecionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn data;
        private System.Windows.Forms.DataGridViewTextBoxColumn titular;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_baixado;
        private System.Windows.Forms.DataGridViewTextBoxColumn juro;
        private System.Windows.Forms.DataGridViewTextBoxColumn desconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewTextBoxColumn complemento_baixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn forma_pagto;
        private System.Windows.Forms.DataGridViewTextBoxColumn conta_baixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_titulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn complemento_titulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn pedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn nota;
        private System.Windows.Forms.DataGridViewTextBoxColumn conta_paga;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHistorico;
        private System.Windows.Forms.DataGridViewTextBoxColumn erro;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacao_caixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn centro_custo;
        private Meus_Controles.BotaoGrad2 btn_pesquisa_cliente;
        public System.Windows.Forms.RadioButton rbNumeroTitulo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public Meus_Controles.botao_bordas btn_titulos;
        public Meus_Controles.radiobutton_padrao rb_filtros;
        public Meus_Controles.BotaoGrad2 btn_pesquisar;
        public System.Windows.Forms.RadioButton rb_pagamentos;
        public System.Windows.Forms.RadioButton rb_recebimento;
        public Meus_Controles.txt_help txt_numero_titulo;
        public System.Windows.Forms.ToolStripButton btn_estornar;
        public Meus_Controles.botao_bordas btn_baixas;


        //construtor da classe
        public Fi_04_00()
        {
            // Must run first, since btn_baixas, btn_titulos and the other designer controls are
            // created here and are dereferenced just below.
            InitializeComponent();            

            // The handlers are attached to the inner botao of each bordered button, because that
            // is the control that raises Click.
            btn_baixas.botao.Click += new EventHandler(botao_bordas1_Click);
            btn_titulos.botao.Click += new EventHandler(btn_titulos_Click_1);

            // Sized from the main window, 55 pixels narrower and 90 pixels shorter; for example, a
            // 1300x800 main window gives a 1245x710 form.
            this.Size = new System.Drawing.Size(Mestre.Ge_00_00.mestre.Width - 55, Mestre.Ge_00_00.mestre.Height - 90);
            this.Location = new System.Drawing.Point(20, 0);


            // Exposes the most recently constructed instance through the static field; each new
            // instance replaces the previous one.
            fi_04_00 = this;

        }//Fecha construtor

        /// <summary>
        /// Queries the clients linked to Empresa_id, joining diversos to empresa_clientes on
        /// cliente_id, leaving out the excluded tipo_cadastro and cgc_cic values, and sorted by
        /// name. It binds the result to the combo box and merges the rows into dt_lista_titular.
        /// </summary>
        private void carrega_clientes()
        {

            Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();

            dt_clientes.Clear();

            // The query is built by concatenation, and Empresa_id is an int, so only its digits
            // enter the text; only the first table of the returned DataSet is used.
            dt_clientes = sql.RetornaDataSet("SELECT d.record_id, d.nome, d.cgc_cic " +
                                            " FROM diversos d, empresa_clientes ec " +
                                            " WHERE ec.empresa_id = " + Empresa_id.ToString() + 
                                            "  AND ec.tipo_cadastro not in(7) " +
                                            "  AND cgc_cic NOT in ('99999') AND ec.cliente_id = d.record_id " +
                                            " ORDER BY d.nome ").Tables[0];

            // Commits any pending edit on the binding source before its DataSource is replaced by
            // the new table.
            cb_clientesBindingSource.EndEdit();

            this.cb_clientesBindingSource.DataSource = dt_clientes;
            dt_lista_titular.Merge(dt_clientes);

        }

        //escapa as aspas simples do texto digitado para uso dentro de um literal sql
        private static string Texto_sql(string valor)
        {
            // Doubles each single quote so the text stays inside a quoted SQL literal; for
            // example, Pão d'Água becomes Pão d''Água. A null argument would throw here.
            return valor.Replace("'", "''");
        }

        /// <summary>
        /// Returns a fragment that begins with AND, to be appended to an existing WHERE clause, or
        /// an empty string when rb_filtros is not checked or no branch applies. Only the first
        /// checked option counts, tested in this order: complement, pedido, title number, nota,
        /// valor, cheque.
        /// </summary>
        private string Verifica_monta_filtros()
        {
            string sql = "";

            if (rb_filtros.Checked == true)
            {
                // The complement text is trimmed and wrapped in %, so ILIKE matches it anywhere in
                // the column, ignoring case. On the baixas screen, the choice between
                // rb_compl_baixa and rb_compl_titulo decides whether the baixa (c) or the title
                // (t) complement is searched; with neither checked, the fragment stays empty.
                if (rb_complemento.Checked == true)
                {
                    if (baixas == true)
                    {//se for a tela de baixas...
                        if (rb_compl_baixa.Checked == true)
                        {
                            sql = " AND c.complemento ILIKE '%" + Texto_sql(txt_complemento.textbox_help.Text.Trim()) + "%' ";
                        }
                        else if (rb_compl_titulo.Checked == true)
                        {
                            sql = " AND t.complemento ILIKE '%" + Texto_sql(txt_complemento.textbox_help.Text.Trim()) + "%' ";
                        }
                    }
                    else
                        sql = " AND t.complemento ILIKE '%" + Texto_sql(txt_complemento.textbox_help.Text.Trim()) + "%' ";

                }
                else if (rb_pedido.Checked == true)
                {
                    // Pedido and title number are matched exactly and untrimmed, and an empty box
                    // adds no filter.
                    if (txt_pedido.textbox_help.Text.Length > 0)
                        sql = " AND c.pedido = '" + Texto_sql(txt_pedido.textbox_help.Text) + "'";

                }
                else if (rbNumeroTitulo.Checked == true)
                {
                    if (txt_numero_titulo.textbox_help.Text.Length > 0)
                        sql = " AND t.titulo = '" + Texto_sql(txt_numero_titulo.textbox_help.Text) + "'";
                }
                else if (rb_nota.Checked == true)
                {

                    // Receipts are matched on the nota column and payments on the cupom column.
                    // The alias is cx2 on the baixas screen and cx on the estorno screen, and an
                    // empty box adds no filter.
                    if (baixas == true)
                    {//se for a tela de baixas...

                        if (txt_nota.textbox_help.Text.Length > 0)
                        {

                            if (rb_recebimento.Checked == true)
                                sql = " AND cx2.nota = '" + Texto_sql(txt_nota.textbox_help.Text) + "'";
                            else if (rb_pagamentos.Checked == true)
                                sql = " AND cx2.cupom = '" + Texto_sql(txt_nota.textbox_help.Text) + "'";

                        }
                    }//da baixa 
                    else
                    {//del baixa...se for a tela de estorno...

                        if (txt_nota.textbox_help.Text.Length > 0)
                        {//se o campo nota nao está vazio executa a consulta
                            if (rb_recebimento.Checked == true)
                                sql = " AND cx.nota = '" + Texto_sql(txt_nota.textbox_help.Text) + "'";
                            else if (rb_pagamentos.Checked == true)
                                sql = " AND cx.cupom = '" + Texto_sql(txt_nota.textbox_help.Text) + "'";

                        }//da fi se o campo nao estiver vazio
                    }//del da tela de estorno

                }
                else if (rb_valor.Checked == true)
                {

                    // The typed amount is converted from the comma-decimal format by dropping dots
                    // and turning the comma into a point, so 1.234,56 becomes 1234.56. For
                    // payments it is compared as is; otherwise a minus sign is prefixed, giving
                    // '-1234.56'. The column is c.valor on the baixas screen and t.valor on the
                    // estorno screen.
                    if (txt_valor.textbox_help.Text.Length > 0)
                    {//se o campo valor nao está vazio executa a consulta

                        if (baixas == true)
                            sql = rb_pagamentos.Checked == true ? " AND c.valor = '" + Texto_sql(txt_valor.textbox_help.Text.ToString().Replace(".", "").Replace(",", ".")) + "'" : " AND c.valor = '-" + Texto_sql(txt_valor.textbox_help.Text.ToString().Replace(".", "").Replace(",", ".")) + "'";
                        else
                            sql = rb_pagamentos.Checked == true ? " AND t.valor = '" + Texto_sql(txt_valor.textbox_help.Text.ToString().Replace(".", "").Replace(",", ".")) + "'" : " AND t.valor = '-" + Texto_sql(txt_valor.textbox_help.Text.ToString().Replace(".", "").Replace(",", ".")) + "'";

                    }

                }
                else if (rb_cheque.Checked == true)
                {
                    // Unlike the other branches, this one ignores the baixas flag and does not
                    // check for empty text, so an empty box yields cx.cheque = ''.
                    sql = " AND cx.cheque = '" + Texto_sql(txt_cheque.textbox_help.Text) + "'";
                }
            }
            return sql;
        }

        /// <summary>
        /// Walks every row of grid_estorno, colouring and counting the rows it flags, then writes
        /// the counts to the two labels.
        /// </summary>
        private void pinta_grid()
        {
            int bx_p = 0, cu = 0;

            for (int i = 0; i < grid_estorno.Rows.Count; i++)
            {
                // A row whose valor_baixado differs from valor_titulo is counted in bx_p and
                // turned light blue; for example, a title of 100 settled with 60 is one such row.
                if (Convert.ToDouble(grid_estorno.Rows[i].Cells["valor_baixado"].Value) != Convert.ToDouble(grid_estorno.Rows[i].Cells["valor_titulo"].Value))
                {
                    grid_estorno.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                    bx_p++;
                }

                // A non-empty situacao_caixa cell is cast straight to bool, so it must hold a
                // boolean. When it is false, the row is counted in cu and painted light salmon,
                // which overrides the light blue if both conditions hold.
                if (string.IsNullOrEmpty(grid_estorno.Rows[i].Cells["situacao_caixa"].Value.ToString()) == false)
                {
                    if ((bool)grid_estorno.Rows[i].Cells["situacao_caixa"].Value == false)
                    {
                        grid_estorno.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
                        cu++;
                    }
                }
            }

            // The labels show the counts from this pass, so calling again after the grid reloads
            // replaces the previous numbers.
            lbl_centro_custo.Text = cu.ToString();
            lbl_bx_parcial.Text = bx_p.ToString();

        }

        private void estorno_titulos()
        {

        }

    }//fecha classe
}//fecha namespace
