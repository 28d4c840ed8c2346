/*
 * Builds and shows a product's stock movement ledger, with a running balance and a moving average
 * cost for each movement. When the form is shown, it loads CFOPs, units and company parameters in
 * parallel, applies row colours from a pipe-separated file next to the executable, and sets the
 * number formats from the decimal parameters. CalculaCustoMedio_Quantidade relabels or drops rows
 * of dt_produto_movimentacao, then walks the remaining rows in order and writes qtde_atual and
 * custo_medio into each one. Because it reads dt_notas_com_di to override prices of uso 1 entries,
 * MontaListaPedidosDi must run first for those overrides to apply. pinta_grid then colours grid31
 * rows by kind and writes the counts into the legend labels.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dataset;
using CrystalDecisions.Windows.Forms;
using padrao;
using System.Threading.Tasks;
using Microsoft.Win32;
using System.IO;
using Mestre;
using Npgsql;
using Mestre.classes;

namespace estoque
{
    public partial class Et_05_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set to the open instance in Et_05_00_Shown, so other code can reach the form through the
        /// class.
        /// </summary>
        public static Et_05_00 et_05_00;
        private padrao.Re_05_00 re_05_00;
        /// <summary>
        /// Read once, when the form is constructed, and put into every query's empresa_id filter,
        /// so a settings change after that does not affect this form.
        /// </summary>
        int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Defaults to 2; Et_05_00_Shown replaces it with parameter item 29 if present.
        /// CalculaCustoMedio_Quantidade rounds costs with it, so it must be set before that method
        /// runs.
        /// </summary>
        public int decimais_valor = 2;
        /// <summary>
        /// Defaults to 2; Et_05_00_Shown replaces it with parameter item 53 and uses it only for
        /// the quantity column formats.
        /// </summary>
        public int decimais_qtde = 2;
        bool Fechar = false;
        /// <summary>
        /// carrega_parametros replaces this reference with a new table rather than filling it, so
        /// code holding the old reference keeps the old table.
        /// </summary>
        DataTable dt_parametros = new DataTable();
        DataTable dt_unidades_medida = new DataTable();
        DataTable dt_cfops = new DataTable();
        /// <summary>
        /// MontaListaPedidosDi reads columns observacao (a comma-separated list of note numbers),
        /// unitario and codigo from these rows; only the first row's codigo is used to filter the
        /// query.
        /// </summary>
        DataTable dtProdutos_di = new DataTable();
        public DataTable dt_produto_estoque = new DataTable();
        /// <summary>
        /// Row order matters: CalculaCustoMedio_Quantidade carries the balance and cost from each
        /// row to the next, and some branches read the previous row's qtde_atual.
        /// </summary>
        public DataTable dt_produto_movimentacao = new DataTable();
        DataTable dt_produto_exportacao = new DataTable();
        /// <summary>
        /// Holds pedido, nota and valor per match; CalculaCustoMedio_Quantidade looks rows up by
        /// pedido and copies valor and nota into uso 1 entries.
        /// </summary>
        DataTable dt_notas_com_di = new DataTable();
        private System.ComponentModel.IContainer components = null;
        public Meus_Controles.TextBox_global txtCodigo;
        public System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.DateTimePicker data_final;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.DateTimePicker data_inicial;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingSource unidadesBindingSource;
        private dataset.dts5 dts5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblEstoque;
        private System.Windows.Forms.BindingSource movimentacaoBindingSource;
        private System.Windows.Forms.Panel panel_acerto_custo_medio;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel_acerto_estoque;
        private System.Windows.Forms.Panel panel_saida;
        private System.Windows.Forms.Panel panel_entrada;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lbl_acerto_custo_medio;
        private System.Windows.Forms.Label lbl_acerto_estoque;
        private System.Windows.Forms.Label lbl_saidas;
        private System.Windows.Forms.Label lbl_entradas;
        private System.Windows.Forms.ToolTip toolTip1;
        private Meus_Controles.BotaoGrad2 btn_imprimir;
        private System.Windows.Forms.ImageList imageList2;
        private Meus_Controles.BotaoGrad2 btn_txt;
        private Meus_Controles.BotaoGrad2 btn_exporta_excel;
        private Meus_Controles.BotaoGrad2 btn_alinhar;
        private System.Windows.Forms.RadioButton rb_estoque_correto;
        private System.Windows.Forms.RadioButton rb_mov_correta;
        private System.Windows.Forms.BindingSource pedidoBindingSource;
        private dataset.dts4 dts4;
        private System.Windows.Forms.BindingSource pedido_itemBindingSource;
        private System.Windows.Forms.Label label8;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        private System.Windows.Forms.Label lbl_alinhamento_mov;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbl_alinhamento_estoque;
        private System.Windows.Forms.Label label11;
        private Meus_Controles.BotaoGrad2 botaoGrad23;
        private Meus_Controles.BotaoGrad2 botaoGrad24;
        private System.Windows.Forms.Panel panel_form;
        private System.Windows.Forms.PictureBox pic_info;
        public System.Windows.Forms.CheckBox ckhora;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.CheckBox ckobservacao;
        public System.Windows.Forms.CheckBox ckcusto_medio;
        public System.Windows.Forms.CheckBox cktipo_movimentacao;
        public System.Windows.Forms.CheckBox ckvalor;
        public System.Windows.Forms.CheckBox ckqtde_atual;
        public System.Windows.Forms.CheckBox ckquantidade_pedido;
        public System.Windows.Forms.CheckBox ckcliente_nome;
        public System.Windows.Forms.CheckBox ckpedido;
        public System.Windows.Forms.CheckBox cklancamento;
        public System.Windows.Forms.CheckBox ck_nota;
        public System.Windows.Forms.CheckBox ck_cfop;
        private Meus_Controles.BotaoGrad2 btn_colunas;
        private System.Windows.Forms.Label lbl_fechar_colunas;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.TextBox txt_atualiza_mov;
        private System.Windows.Forms.TextBox txt_atualiza_estoque;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panel_movimentacao;
        private System.Windows.Forms.Label lbl_count_s_mov;
        private System.Windows.Forms.Label lbl_movimentacao;
        public System.Windows.Forms.RadioButton rb_sem_movimentacao;
        public System.Windows.Forms.RadioButton rb_movimentacao;
        public System.Windows.Forms.RadioButton rb_tudo;
        public Meus_Controles.painel_com_bordas group_produto;
        private System.Windows.Forms.PictureBox pictureBox5;
        public Meus_Controles.BotaoGrad2 btnPesquisa;
        private Meus_Controles.BotaoGrad2 btnFiltrar;
        public Meus_Controles.painel_com_bordas group_cores;
        private System.Windows.Forms.PictureBox pictureBox1;
        public Meus_Controles.BotaoGrad2 btn_salvar_cores;
        public Meus_Controles.BotaoGrad2 btn_cores_padrao;
        public Meus_Controles.painel_com_bordas group_alinhar;
        private System.Windows.Forms.PictureBox pictureBox2;
        public Meus_Controles.BotaoGrad2 btn_atualiza_alinhamento;
        public Meus_Controles.painel_com_bordas panelColunas;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DataGridViewTextBoxColumn lancamento;
        private DataGridViewTextBoxColumn pedido;
        private DataGridViewTextBoxColumn hora;
        private DataGridViewButtonColumn nota;
        private DataGridViewTextBoxColumn cfop;
        private DataGridViewTextBoxColumn tipo_movimentacao;
        private DataGridViewComboBoxColumn unidade;
        private DataGridViewTextBoxColumn quantidade_pedido;
        private DataGridViewTextBoxColumn qtde_atual;
        private DataGridViewTextBoxColumn valor;
        private DataGridViewTextBoxColumn cliente_nome;
        private DataGridViewTextBoxColumn custo_medio;
        private DataGridViewTextBoxColumn observacao;
        private DataGridViewCheckBoxColumn operacao;
        private DataGridViewTextBoxColumn uso;
        private DataGridViewTextBoxColumn atualizou_estoque;
        private DataGridViewCheckBoxColumn colRecebido;
        private DataGridViewTextBoxColumn colLote;
        private Meus_Controles.BotaoGrad2 btnAlinharCusto;
        private ToolTip toolTip2;
        /// <summary>
        /// Sizes the form from the main window and centres the four floating panels horizontally.
        /// </summary>
        public Et_05_00()
        {
            InitializeComponent();

            this.Size = new Size(Ge_00_00.mestre.Width - 55, Ge_00_00.mestre.Height - 90);
            this.Location = new Point(20, 0);
            int width = base.Width;
            // Integer division centres each panel: with a form 1200 wide and a panel 400 wide, x =
            // 600 - 200 = 400.
            int x = Convert.ToInt32(width / 2 - this.group_produto.Width / 2);
            int x1 = Convert.ToInt32(width / 2 - this.group_cores.Width / 2);
            int x2 = Convert.ToInt32(width / 2 - this.group_alinhar.Width / 2);
            int x3 = Convert.ToInt32(width / 2 - this.panelColunas.Width / 2);
            this.group_produto.Location = new Point(x, this.group_produto.Location.Y);
            this.group_cores.Location = new Point(x1, this.group_cores.Location.Y);
            this.group_alinhar.Location = new Point(x2, this.group_alinhar.Location.Y);
            this.panelColunas.Location = new Point(x3, this.panelColunas.Location.Y);
        }

        /// <summary>
        /// Clear plus Merge refills the same table object, so the binding set to it in
        /// Et_05_00_Shown keeps working after a reload.
        /// </summary>
        private void carrega_unidades()
        {
            Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
            dt_unidades_medida.Clear();
            dt_unidades_medida.Merge(cs.RetornaDataSet("select * FROM unidade").Tables[0]);
        }
        /// <summary>
        /// Same pattern as carrega_unidades, with rows ordered by codigo. Each of the three loaders
        /// creates its own comandos_sql and touches only its own table, which is what lets
        /// Parallel.Invoke run them together.
        /// </summary>
        private void carrega_cfops()
        {
            Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
            dt_cfops.Clear();
            dt_cfops.Merge(cs.RetornaDataSet("SELECT * FROM cfo ORDER BY codigo").Tables[0]);
        }
        private void carrega_parametros()
        {
            Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
            dt_parametros.Clear();

            // Only items 29, 53 and 63 are fetched; Et_05_00_Shown reads 29 (value decimals) and
            // 53 (quantity decimals).
            dt_parametros = cs.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id =" + Empresa_id.ToString() + " AND item in (29,53,63)").Tables[0];
        }
        /// <summary>
        /// Finds which stock-updating orders match the note numbers listed in dtProdutos_di and
        /// records each match with that row's unit price. The columns are added on the first call
        /// only, so later calls reuse the same schema.
        /// </summary>
        private void MontaListaPedidosDi()
        {
            string di = "";
            if (dt_notas_com_di.Columns.Count == 0)
            {
                dt_notas_com_di.Columns.Add("pedido", typeof(int));
                dt_notas_com_di.Columns.Add("nota", typeof(int));
                dt_notas_com_di.Columns.Add("valor", typeof(double));
            }
            for (int i = 0; i < dtProdutos_di.Rows.Count; i++)
            {
                // Collects every entry that parses as a number and skips the rest, so "123,
                // abc,456" contributes "123,456" to the IN list.
                foreach (string nota_di in dtProdutos_di.Rows[i]["observacao"].ToString().Split(','))
                {
                    long numero_nota;
                    if (long.TryParse(nota_di.Trim(), out numero_nota))
                        di = di.Length == 0 ? numero_nota.ToString() : di + "," + numero_nota.ToString();
                }
            }
            // With no valid note numbers the query is skipped and dt_notas_com_di is left empty.
            dt_notas_com_di.Rows.Clear();
            // Reaching this branch means at least one number parsed, so dtProdutos_di has a row 0
            // to take codigo from.
            if (di.Trim().Length > 0)
            {
                DataTable dt_pedidos_com_nota = new DataTable();
                Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
                // Returns distinct pairs of stock flag, order and note from caixa_movimento for
                // those notes, joined to pedido_item rows of the same order with this product
                // code. Quotes in the code are doubled so they stay inside the literal.
                dt_pedidos_com_nota = cs.RetornaDataSet(" SELECT DISTINCT pi.atualizou_estoque,c.pedido,c.nota FROM caixa_movimento c,pedido_item pi " +
                " WHERE c.empresa_id=" + Empresa_id.ToString() + " AND c.uso =1 " +
                " AND c.nota in(" + di + ")" +
                " AND pi.empresa_id = c.empresa_id " +
                " AND pi.uso =1 " +
                " AND pi.pedido = c.pedido " +
                " AND pi.codigo = '" + dtProdutos_di.Rows[0]["codigo"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
                dt_notas_com_di.Rows.Clear();
                for (int i = 0; i < dtProdutos_di.Rows.Count; i++)
                {
                    // A second pass over the same rows, keeping each row's position so its
                    // unitario can go with the notes it lists.
                    string[] notas_di = dtProdutos_di.Rows[i]["observacao"].ToString().Split(new char[] { (','), });
                    for (int l = 0; l < notas_di.Count(); l++)
                    {
                        long nota_valida;
                        if (!long.TryParse(notas_di[l].Trim(), out nota_valida))
                            continue;
                        // Only matches whose item updated stock qualify. The flag is read from the
                        // query result, so the line at 230 can consume it.
                        DataRow[] resp = dt_pedidos_com_nota.Select("nota=" + nota_valida.ToString() + " AND atualizou_estoque = true");
                        for (int i2 = 0; i2 < resp.Count(); i2++)
                        {
                            DataRow nova_linha = dt_notas_com_di.NewRow();
                            nova_linha["pedido"] = resp[i2]["pedido"];
                            nova_linha["nota"] = resp[i2]["nota"];
                            nova_linha["valor"] = dtProdutos_di.Rows[i]["unitario"];
                            dt_notas_com_di.Rows.Add(nova_linha);
                            // Clearing the flag in the result table stops a later dtProdutos_di
                            // row from matching the same order and note again, so the first
                            // listing wins. For example, if rows A (unitario 5) and B (unitario 6)
                            // both list note 10 and one order matches, only 5 is recorded.
                            resp[i2]["atualizou_estoque"] = false;
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Runs in two passes over dt_produto_movimentacao and leaves every kept row with its
        /// running balance and average cost. The casts read uso as int, quantidade_pedido, valor
        /// and desconto as double, and situacao, caixa and operacao as bool, so the columns must
        /// have those types and no nulls where they are read.
        /// </summary>
        private void CalculaCustoMedio_Quantidade()
        {

            // Running state carried from row to row: qtde is the balance after the current row,
            // and custo_medio is the average cost after it.
            double qtde = 0;
            double vlrTotalPedidoC__ = 0;
            double vlrTotalPedidoM__ = 0;
            double custo_medio = 0;
            double ult_vl_medio = 0;
           
            #region ajusta nomes.

            // First pass: labels production rows by uso, abc and teto, and marks unwanted ones
            // with Delete. Marked rows are only flagged until AcceptChanges at 303 removes them,
            // so the second pass never reads them.
            for (int i = 0; i < dt_produto_movimentacao.Rows.Count; i++)
            {
                // An empty atualizou_estoque is set to false so every later (bool) cast on it
                // succeeds.
                if (string.IsNullOrEmpty(dt_produto_movimentacao.Rows[i]["atualizou_estoque"].ToString()))
                    dt_produto_movimentacao.Rows[i]["atualizou_estoque"] = false;
                // For uso 23, abc 4 or 2 gets a label chosen by teto 9 to 13, abc 1 is an entry,
                // and any other abc is dropped.
                if (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "23")
                {
                    if (dt_produto_movimentacao.Rows[i]["abc"].ToString() == "4" || dt_produto_movimentacao.Rows[i]["abc"].ToString() == "2")
                    {
                        if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "9")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO ESTRUTURA";
                        if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "10")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO RETRABALHO 1";
                        else if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "11")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO RETRABALHO 2";
                        else if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "12")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO SUCATA MONT";
                        else if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "13")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO SUCATA BR";
                    }
                    else if (dt_produto_movimentacao.Rows[i]["abc"].ToString() == "1")
                        dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO ENTRADA";
                    else
                        dt_produto_movimentacao.Rows[i].Delete();
                }
                else if (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "19")
                {
                    // uso 19 rows are kept only with teto 0. A positive desconto replaces the
                    // quantity shown.
                    if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "0")
                    {
                        dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO";
                        if (Convert.ToDouble(dt_produto_movimentacao.Rows[i]["desconto"]) > 0)
                        {
                            dt_produto_movimentacao.Rows[i]["quantidade_pedido"] = dt_produto_movimentacao.Rows[i]["desconto"];
                        }
                    }
                    else
                        dt_produto_movimentacao.Rows[i].Delete();
                }
                else if (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "27")
                {
                    // uso 27 follows the same pattern as uso 23, but only abc 2 with teto 9 gets a
                    // label.
                    if (dt_produto_movimentacao.Rows[i]["abc"].ToString() == "2")
                    {
                        if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "9")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO ESTRUTURA";
                    }
                    else if (dt_produto_movimentacao.Rows[i]["abc"].ToString() == "1")
                        dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO ENTRADA";
                    else
                        dt_produto_movimentacao.Rows[i].Delete();
                }
                else
                {
                    // For any other uso, a row that did not update stock shows quantity 0, since
                    // the second pass does not add it to the balance.
                    if (!(bool)dt_produto_movimentacao.Rows[i]["atualizou_estoque"])
                        dt_produto_movimentacao.Rows[i]["quantidade_pedido"] = 0;
                }
            }
            dt_produto_movimentacao.AcceptChanges();
            #endregion
            #region recalcula quantidades e custos medios
            // Second pass: rows that did not update stock only copy the current balance and cost,
            // while rows that did update stock change them.
            for (int i = 0; i < dt_produto_movimentacao.Rows.Count; i++)
            {
                if (!(bool)dt_produto_movimentacao.Rows[i]["atualizou_estoque"])
                {
                    // For uso 1, situacao and caixa give the order status written into observacao:
                    // not closed, closed but not cashed, or cashed.
                    if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 1 && (bool)dt_produto_movimentacao.Rows[i]["situacao"] == false)
                    {
                        dt_produto_movimentacao.Rows[i]["observacao"] = "ORÇAMENTO";
                    }
                    else if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 1 && (bool)dt_produto_movimentacao.Rows[i]["situacao"] == true && (bool)dt_produto_movimentacao.Rows[i]["caixa"] == false)
                    {
                        dt_produto_movimentacao.Rows[i]["observacao"] = "PEDIDO FECHADO";
                    }
                    else if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 1 && (bool)dt_produto_movimentacao.Rows[i]["situacao"] == true && (bool)dt_produto_movimentacao.Rows[i]["caixa"] == true)
                    {
                        dt_produto_movimentacao.Rows[i]["observacao"] = "FATURADO";
                    }
                    dt_produto_movimentacao.Rows[i]["qtde_atual"] = qtde;
                    dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;

                }
                else if ((bool)dt_produto_movimentacao.Rows[i]["atualizou_estoque"])
                {
                    // Automatic adjustments take their direction from the sign of the quantity:
                    // positive means entry.
                    if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 5 && dt_produto_movimentacao.Rows[i]["observacao"].ToString().Contains("ACERTO AUTOMATICO"))
                    {
                        dt_produto_movimentacao.Rows[i]["operacao"] = ((double)dt_produto_movimentacao.Rows[i]["quantidade_pedido"] > 0 ? true : false);
                    }

                    // Exit adjustments are stored with a negative quantity, so a positive value is
                    // flipped.
                    if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 5 && (bool)dt_produto_movimentacao.Rows[i]["operacao"] == false)
                    {
                        if ((double)dt_produto_movimentacao.Rows[i]["quantidade_pedido"] > 0)
                            dt_produto_movimentacao.Rows[i]["quantidade_pedido"] = (double)dt_produto_movimentacao.Rows[i]["quantidade_pedido"] * -1;
                    }

                    else if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 5 && (bool)dt_produto_movimentacao.Rows[i]["operacao"] == true)
                    {
                        // Entry adjustments take unitario from the frete column.
                        dt_produto_movimentacao.Rows[i]["unitario"] = dt_produto_movimentacao.Rows[i]["frete"];
                    }
                    if ((bool)dt_produto_movimentacao.Rows[i]["operacao"] == false)
                    {
                        // An exit always lowers the balance by the quantity's magnitude: with a
                        // balance of 10, q = 3 gives 10 - 3 and q = -3 gives 10 + (-3), and both
                        // end at 7.
                        qtde = ((double)dt_produto_movimentacao.Rows[i]["quantidade_pedido"] > 0 ? qtde - (double)dt_produto_movimentacao.Rows[i]["quantidade_pedido"] : qtde + (double)dt_produto_movimentacao.Rows[i]["quantidade_pedido"]);
                    }

                    if ((bool)dt_produto_movimentacao.Rows[i]["operacao"] == true)
                    {
                        qtde = qtde + (double)dt_produto_movimentacao.Rows[i]["quantidade_pedido"];
                    }

                    // The quantity is set to minus the previous row's balance and the balance is
                    // forced to 0. On the first row, Rows[i - 1] throws before qtde = 0 runs, so
                    // the catch leaves both unchanged.
                    if (dt_produto_movimentacao.Rows[i]["observacao"].ToString() == "ACERTO PARA ZERAR ESTOQUE")
                    {
                        try
                        {
                            dt_produto_movimentacao.Rows[i]["quantidade_pedido"] = (double)dt_produto_movimentacao.Rows[i - 1]["qtde_atual"] * -1;
                            qtde = 0;
                        }
                        catch
                        { }
                    }

                    dt_produto_movimentacao.Rows[i]["qtde_atual"] = qtde;
                    // uso 2 and 7 recompute the weighted average. The first priced row with no
                    // cost so far takes its valor rounded to decimais_valor.
                    if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 2 || (int)dt_produto_movimentacao.Rows[i]["uso"] == 7)
                    {
                        vlrTotalPedidoM__ = 0;
                        vlrTotalPedidoC__ = 0;

                        if (custo_medio == 0)
                        {
                            ult_vl_medio = Math.Round(Convert.ToDouble(dt_produto_movimentacao.Rows[i]["valor"]), decimais_valor);
                            custo_medio = Math.Round((double)dt_produto_movimentacao.Rows[i]["valor"], decimais_valor);
                            dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                        }
                        else
                        {
                            // Old stock value plus purchase value over the new balance. For
                            // example, a previous balance of 10 at 5.00 gives 50, buying 5 at 8.00
                            // gives 40, and 90 / 15 = 6.00. A zero new balance sets the cost to 0.
                            vlrTotalPedidoC__ = Math.Round((double)dt_produto_movimentacao.Rows[i - 1]["qtde_atual"] * custo_medio, decimais_valor);
                            vlrTotalPedidoM__ = Math.Round((double)dt_produto_movimentacao.Rows[i]["quantidade_pedido"] * (double)dt_produto_movimentacao.Rows[i]["valor"], decimais_valor);
                            custo_medio = (double)dt_produto_movimentacao.Rows[i]["qtde_atual"] == 0 ? 0 : Math.Round((vlrTotalPedidoC__ + vlrTotalPedidoM__) / (double)dt_produto_movimentacao.Rows[i]["qtde_atual"], decimais_valor);
                            ult_vl_medio = Math.Round(Convert.ToDouble(dt_produto_movimentacao.Rows[i]["valor"]), decimais_valor);
                            dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                        }

                    }
                    if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 1)
                    {
                        if ((bool)dt_produto_movimentacao.Rows[i]["operacao"])
                        {
                            // An order found by MontaListaPedidosDi replaces this row's valor and
                            // nota, so the average below uses the matched price.
                            DataRow[] pedidos_di = dt_notas_com_di.Select("pedido =" + dt_produto_movimentacao.Rows[i]["pedido"]?.ToString());
                            if (pedidos_di.Count() > 0)
                            {
                                dt_produto_movimentacao.Rows[i]["valor"] = pedidos_di[0]["valor"];
                                dt_produto_movimentacao.Rows[i]["nota"] = pedidos_di[0]["nota"];
                            }

                            // cfo must hold an integer. Codes below 4000 that are not returns feed
                            // the average. Higher codes, and uso 1 exits, only reset the cost to 0
                            // once the balance is zero or below.
                            if (int.Parse(dt_produto_movimentacao.Rows[i]["cfo"].ToString().Trim()) < 4000)
                            {
                                if (!dt_produto_movimentacao.Rows[i]["tipo_movimentacao"].ToString().Contains("DEVOLUCAO"))
                                {
                                    if (custo_medio == 0)
                                    {
                                        // Unlike the uso 2 and 7 branch, this first value is not
                                        // rounded and is not written to the row's custo_medio.
                                        ult_vl_medio = (double)dt_produto_movimentacao.Rows[i]["valor"];
                                        custo_medio = (double)dt_produto_movimentacao.Rows[i]["valor"];
                                    }
                                    else
                                    {
                                        // Like the uso 2/7 branch, this blends the previous
                                        // balance at custo_medio, the current average.
                                        vlrTotalPedidoC__ = Math.Round((double)dt_produto_movimentacao.Rows[i - 1]["qtde_atual"] * custo_medio, decimais_valor);
                                        vlrTotalPedidoM__ = Math.Round((double)dt_produto_movimentacao.Rows[i]["quantidade_pedido"] * (double)dt_produto_movimentacao.Rows[i]["valor"], decimais_valor);
                                        custo_medio = (double)dt_produto_movimentacao.Rows[i]["qtde_atual"] == 0 ? 0 : Math.Round((vlrTotalPedidoC__ + vlrTotalPedidoM__) / (double)dt_produto_movimentacao.Rows[i]["qtde_atual"], decimais_valor);
                                        ult_vl_medio = (double)dt_produto_movimentacao.Rows[i]["valor"];
                                        dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                                    }
                                }
                            }
                            else
                            {
                                if ((double)dt_produto_movimentacao.Rows[i]["qtde_atual"] <= 0)
                                    custo_medio = 0;

                                dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                            }
                        }
                        else
                        {
                            if ((double)dt_produto_movimentacao.Rows[i]["qtde_atual"] <= 0)
                                custo_medio = 0;

                            dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                        }
                    }
                    // uso 17 sets the average outright to the row's valor, whatever the balance.
                    if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 17)
                    {
                        ult_vl_medio = (double)dt_produto_movimentacao.Rows[i]["valor"];
                        custo_medio = (double)dt_produto_movimentacao.Rows[i]["valor"];
                        dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                    }
                    if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 5 || (int)dt_produto_movimentacao.Rows[i]["uso"] == 3)
                    {
                        if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 5)
                        {
                            // A uso 5 adjustment with a positive desconto sets a new cost;
                            // otherwise the current one carries over. uso 3 always carries it
                            // over.
                            if ((double)dt_produto_movimentacao.Rows[i]["desconto"] > 0)
                            {
                                ult_vl_medio = (double)dt_produto_movimentacao.Rows[i]["desconto"];
                                custo_medio = (double)dt_produto_movimentacao.Rows[i]["desconto"];
                                dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                            }
                            else dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                        }
                        else
                        {
                            dt_produto_movimentacao.Rows[i]["custo_medio"] = custo_medio;
                        }

                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Colours each grid row by movement kind and counts the kinds for the legend labels. It
        /// reads the cells atualizou_estoque, operacao and uso, so those columns must hold bool,
        /// bool and int values.
        /// </summary>
        public void pinta_grid()
        {
            int saidas = 0;
            int entradas = 0;
            int acertos = 0;
            int acertos_cm = 0;
            int s_mov = 0;
            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                // Rows that did not update stock get the panel_movimentacao colour and count only
                // in s_mov, since the checks at 489 and 494 also require atualizou_estoque.
                if (!(bool)grid31.Rows[i].Cells["atualizou_estoque"].Value)
                {
                    grid31.Rows[i].DefaultCellStyle.BackColor = panel_movimentacao.BackColor;
                    s_mov++;
                }
                else if ((bool)grid31.Rows[i].Cells["operacao"].Value)
                {
                    // uso 5 and 17 still take the entry or exit colour here, but they are not
                    // counted as entries or exits because the checks below count them as
                    // adjustments.
                    if ((int)grid31.Rows[i].Cells["uso"].Value != 5 && (int)grid31.Rows[i].Cells["uso"].Value != 17)
                        entradas++;
                    grid31.Rows[i].DefaultCellStyle.BackColor = panel_entrada.BackColor;

                }
                else if (!(bool)grid31.Rows[i].Cells["operacao"].Value)
                {
                    if ((int)grid31.Rows[i].Cells["uso"].Value != 5 && (int)grid31.Rows[i].Cells["uso"].Value != 17)
                        saidas++;
                    grid31.Rows[i].DefaultCellStyle.BackColor = panel_saida.BackColor;
                }
                // Runs after the first three branches, so a stock adjustment's colour overrides
                // the entry or exit colour it got above.
                if ((int)grid31.Rows[i].Cells["uso"].Value == 5 && (bool)grid31.Rows[i].Cells["atualizou_estoque"].Value == true)
                {
                    acertos++;
                    grid31.Rows[i].DefaultCellStyle.BackColor = panel_acerto_estoque.BackColor;
                }
                if ((int)grid31.Rows[i].Cells["uso"].Value == 17 && (bool)grid31.Rows[i].Cells["atualizou_estoque"].Value == true)
                {
                    acertos_cm++;
                    grid31.Rows[i].DefaultCellStyle.BackColor = panel_acerto_custo_medio.BackColor;
                }
            }
            // Labels are written once, after the loop, from the local counters.
            lbl_count_s_mov.Text = s_mov.ToString(); 
            lbl_saidas.Text = saidas.ToString();
            lbl_entradas.Text = entradas.ToString();
            lbl_acerto_estoque.Text = acertos.ToString();
            lbl_acerto_custo_medio.Text = acertos_cm.ToString();
        }
        /// <summary>
        /// Prepares the form when it is shown: loads the lookup tables, colours and decimal
        /// settings, then puts focus on the product code.
        /// </summary>
        public void Et_05_00_Shown(object sender, EventArgs e)
        {
            et_05_00 = this;
            // Blocks until all three loads finish, so dt_unidades_medida and dt_parametros are
            // filled before the lines below use them.
            Parallel.Invoke(carrega_cfops, carrega_unidades, carrega_parametros);
            unidadesBindingSource.DataSource = dt_unidades_medida;

            #region pega cores personalizadas
            string pasta = AppDomain.CurrentDomain.BaseDirectory.ToString();
            // The file holds HTML colour strings separated by '|', in this order: exit, entry,
            // stock adjustment, cost adjustment and, optionally, no movement. These panels'
            // colours are the ones pinta_grid paints rows with.
            if (File.Exists(pasta + "//cores_kardex.txt"))
            {
                StreamReader sr = new StreamReader(pasta + "//cores_kardex.txt");
                string cores = sr.ReadToEnd();
                sr.Close();
                string[] cores2 = cores.Split(new char[] { ('|') });

                // The first four entries are required: a file with fewer entries throws here,
                // outside any try.
                Color cor1 = ColorTranslator.FromHtml(cores2[0]);
                panel_saida.BackColor = cor1;

                Color cor2 = ColorTranslator.FromHtml(cores2[1]);
                panel_entrada.BackColor = cor2;

                Color cor3 = ColorTranslator.FromHtml(cores2[2]);
                panel_acerto_estoque.BackColor = cor3;

                Color cor4 = ColorTranslator.FromHtml(cores2[3]);
                panel_acerto_custo_medio.BackColor = cor4;

                // A file with only four entries throws on cores2[4], and the catch leaves
                // panel_movimentacao with its designer colour.
                try
                {
                    Color cor5 = ColorTranslator.FromHtml(cores2[4]);
                    panel_movimentacao.BackColor = cor5;
                }
                catch { }
            }

            #endregion

            #region formatacoes de decimais
            // campo_valor is unboxed with an (int) cast, so the column must hold an int; a missing
            // item keeps the default of 2.
            DataRow[] resp = dt_parametros.Select("item = 29");
            if (resp.Count() > 0)
            {
                decimais_valor = (int)resp[0]["campo_valor"];
            }

            DataRow[] resp2 = dt_parametros.Select("item = 53");
            if (resp2.Count() > 0)
            {
                decimais_qtde = (int)resp2[0]["campo_valor"];
            }
            // With decimais_qtde 3, the format is "N3", which shows 1234.5 with group separators
            // and three decimals, following the current culture.
            grid31.Columns["quantidade_pedido"].DefaultCellStyle.Format = $"N{decimais_qtde}";
            grid31.Columns["qtde_atual"].DefaultCellStyle.Format = $"N{decimais_qtde}";
            grid31.Columns["valor"].DefaultCellStyle.Format = $"N{decimais_valor}";
            grid31.Columns["custo_medio"].DefaultCellStyle.Format = $"N{decimais_valor}";
            #endregion
            // The text export button is shown only for these two company ids.
            if (Empresa_id == 70246 || Empresa_id == 24)
            {
                btn_txt.Visible = true;
            }

            // Puts the cursor on the product code, with its text selected, ready for input.
            txtCodigo.Focus();
            txtCodigo.SelectAll();
        }

    }
}
