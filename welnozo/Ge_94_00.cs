/*
 * Lets an operator pick a company record, shows how many rows a fixed list of tables holds for
 * that record's id, and then deletes those rows after a password and a confirmation. The search
 * button fills cliente_id and the two text boxes, then carrega_dados builds the grid row by row
 * through CriaRegistro and ContaTabela, which query each table by cliente_id. The delete button
 * only reveals the password panel. The deletion itself runs from the Enter key in that panel and
 * sends all DELETE statements in one call to RetornaUpdate. cliente_id is the shared state: every
 * count and every delete reads its value at the moment it runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Mestre.classes;
using padrao;
using Mestre;
using Meus_Controles;

namespace welnozo
{
    public partial class Ge_94_00 : Meus_Controles.Form_pai2
    {

        /// <summary>
        /// Set to the current instance just before the search form opens, so code without a
        /// reference to this form can reach it through this static field.
        /// </summary>
        public static Ge_94_00 form_ge94_00;
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Id of the selected record. It starts at 0 and changes only when a search returns a row,
        /// so a deletion confirmed before any search uses id 0.
        /// </summary>
        public int cliente_id = 0;
        /// <summary>
        /// One instance serves both the per-table counts and the batch of deletes.
        /// </summary>
        comandos_sql ConsultaSQL = new comandos_sql();
        public Ge_94_00()
        {
            InitializeComponent();
        }
        private void btn_localizar_Click(object sender, EventArgs e)
        {
            // Clears the grid's table before the search form opens. A cancelled search therefore
            // leaves an empty grid, while cliente_id and the text boxes keep their earlier values.
            tabelas.Rows.Clear();
            form_ge94_00 = this;
            Ge_63_00 f = new Ge_63_00("Ge_94_00");
            f.ShowDialog();
            // A null drRetorno means nothing was picked. Otherwise the direct cast on the next
            // line needs record_id to hold a boxed int, or it throws InvalidCastException.
            if (f.drRetorno != null)
            {
                cliente_id = (int)f.drRetorno["record_id"];
                txtcpfcnpj.Text = f.drRetorno["cgc_cic"].ToString();
                txtNome.Text = f.drRetorno["nome"].ToString();
                carrega_dados();
            }
        }

        /// <summary>
        /// Adds one grid row per call below, in call order. It does not clear tabelas itself, so
        /// calling it without the clearing done in btn_localizar_Click appends a second set of
        /// rows.
        /// </summary>
        public void carrega_dados()
        {
            label_id.Text = "ID = " + cliente_id;

            // Each call runs one query synchronously on the UI thread, so the form does not
            // repaint until the whole list has been counted.
            CriaRegistro("caixa");
            CriaRegistro("atividade_economica");
            CriaRegistro("caixa");
            CriaRegistro("caixa_movimento");
            CriaRegistro("centro_custo");
            CriaRegistro("centro_custo_m");
            CriaRegistro("classificacao_fiscal");
            CriaRegistro("comissao");
            CriaRegistro("contas");
            CriaRegistro("contatitulos");//tratar de forma especial
            CriaRegistro("contrapartida");
            CriaRegistro("corrente");
            CriaRegistro("cotacao");
            CriaRegistro("diversos_bancos");
            CriaRegistro("diversos_cartao");
            CriaRegistro("empresa_bancos");
            CriaRegistro("empresa_clientes");
            CriaRegistro("empresa_bancos");
            CriaRegistro("empresa_clientes");
            CriaRegistro("empresa_contratos");
            CriaRegistro("empresa_grade_itens");
            CriaRegistro("empresa_grupo");
            CriaRegistro("empresa_menu_inicial");
            CriaRegistro("empresa_menu_item");
            CriaRegistro("empresa_menu_mestre");
            CriaRegistro("empresa_orcamento");
            CriaRegistro("empresa_os");
            CriaRegistro("empresa_pagamentos");
            CriaRegistro("empresa_parametro");
            CriaRegistro("empresa_senhas");
            CriaRegistro("estoque");
            CriaRegistro("estoque_venda");
            CriaRegistro("logs");
            CriaRegistro("mensagens");
            CriaRegistro("nota");
            CriaRegistro("ordem_servico");
            CriaRegistro("nota_calculos");
            CriaRegistro("nota_item");
            CriaRegistro("nota_pedido");
            CriaRegistro("nota_posicao");
            CriaRegistro("nota_setup");
            CriaRegistro("pedido");
            CriaRegistro("pedido_item");
            CriaRegistro("pedido_item_entrega");
            CriaRegistro("plano");
            CriaRegistro("planos_pagamento");
            CriaRegistro("produtos_clientes");
            CriaRegistro("produtos_receita");
            CriaRegistro("produtos_lote");
            CriaRegistro("produtos_similar");
            CriaRegistro("reducao_base");
            CriaRegistro("sispag");
            CriaRegistro("titulos");
        }

        /// <summary>
        /// Adds a row holding the table name and its count to the "tabelas" table. grid31 is bound
        /// to ds with DataMember "tabelas", so the row shows in the grid as soon as it is added.
        /// </summary>
        public void CriaRegistro(string tabela)
        {

            DataRow dr = ds.Tables["tabelas"].NewRow();
            dr["tabela"] = tabela;
            dr["n_registros"] = ContaTabela(tabela);
            ds.Tables["tabelas"].Rows.Add(dr);

        }

        /// <summary>
        /// Builds the query by concatenating the table name and cliente_id, loads every matching
        /// row and returns the row count. With cliente_id 42 it runs SELECT * FROM caixa WHERE
        /// empresa_id = 42. contatitulos is filtered on its empresa column instead, giving SELECT *
        /// FROM contatitulos WHERE empresa = 42.
        /// </summary>
        public long ContaTabela(string tabela)
        {
            if(tabela == "contatitulos")
                return ConsultaSQL.RetornaDataSet(@"SELECT * FROM " + tabela + " WHERE empresa = " + cliente_id).Tables[0].Rows.Count;
            else
                return ConsultaSQL.RetornaDataSet(@"SELECT * FROM " + tabela + " WHERE empresa_id = " + cliente_id).Tables[0].Rows.Count;
        }

        /// <summary>
        /// Hides the password panel but keeps the typed text. btnExcluir_Click clears the text when
        /// the panel is shown again.
        /// </summary>
        private void btn_fechar_painel_Click(object sender, EventArgs e)
        {
            panel_senha.Visible = false;
        }

        /// <summary>
        /// Only Enter does anything here. The typed text is trimmed and compared with the
        /// configuration value senha_nivel_avancado, so surrounding spaces are ignored. A wrong
        /// password shows an error and leaves the panel open for another try, and answering No at
        /// the confirmation also leaves it open.
        /// </summary>
        private void txt_senha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_senha.Text.Trim() == Mestre.classes.utilitarios.ValorConfiguracao("senha_nivel_avancado"))
                {
                    if (MessageBox.Show("Deseja realmente excluir TODOS registros deste cliente?", "ATENÇÃO!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The panel is hidden before the deletes run, so it stays hidden even if
                        // they throw.
                        panel_senha.Visible = false;
                        try
                        {


                            // The statements are collected in this order and passed in a single
                            // call to RetornaUpdate. The filter column matches ContaTabela, with
                            // contatitulos again matched on empresa rather than empresa_id. When a
                            // table is added or removed, this list and the calls in carrega_dados
                            // must change together.
                            List<string> ListaComandos = new List<string>();

                            ListaComandos.Add(@"DELETE FROM atividade_economica WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM caixa WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM caixa_movimento WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM centro_custo WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM centro_custo_m WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM classificacao_fiscal WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM comissao WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM contas WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM contatitulos WHERE empresa = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM contrapartida WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM corrente WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM cotacao WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM diversos_bancos WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM diversos_cartao WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_bancos WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_clientes WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_bancos WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_clientes WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_contratos WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_grade_itens WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_grupo WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_menu_inicial WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_menu_item WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_menu_mestre WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_orcamento WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_os WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_pagamentos WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_parametro WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM empresa_senhas WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM estoque WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM estoque_venda WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM logs WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM mensagens WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM nota WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM ordem_servico WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM nota_calculos WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM nota_item WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM nota_pedido WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM nota_posicao WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM nota_setup WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM pedido WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM pedido_item WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM pedido_item_entrega WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM plano WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM planos_pagamento WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM produtos_clientes WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM produtos_receita WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM produtos_lote WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM produtos_similar WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM reducao_base WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM sispag WHERE empresa_id = " + cliente_id);
                            ListaComandos.Add(@"DELETE FROM titulos WHERE empresa_id = " + cliente_id);





                            // The result is treated as a count. The success message appears only
                            // when it is above zero, so a result of 0 closes the form with no
                            // message.
                            long Linha = ConsultaSQL.RetornaUpdate(ListaComandos);

                            if (Linha > 0)
                                MessageBox.Show("Dados excluidos com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        catch (Exception ex)
                        {

                            // The error goes to relata_erros with the form name, the message, the
                            // method name and the stack trace before the user sees it.
                            sql_padrao1 cs = new sql_padrao1();
                            cs.relata_erros(this.Name, ex.Message, "txt_senha_KeyDown()", ex.StackTrace);

                            MessageBox.Show("PROBLEMAS AO DELETAR REGISTROS!" + "\n\n" + ex.Message.ToString(), "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);


                        }
                        // Runs after a success and after a caught exception alike, so the form
                        // closes in both cases once the user has confirmed.
                        this.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Senha inválida !!!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }

        /// <summary>
        /// Shows the password panel with an empty field and puts the focus in it, so the next step
        /// is the Enter handler in txt_senha_KeyDown. Nothing is deleted here.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            panel_senha.Visible = true;
            txt_senha.Clear();
            txt_senha.Focus();
        }
    }
}
