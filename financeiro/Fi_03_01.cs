/*
 * Builds the SQL command text this financial entry form needs to record a title, returning each
 * INSERT or UPDATE as a string without running it. It covers ledger entries, counter-entries,
 * titles, cash movements, cost-centre movements and company parameters. Most builders scope rows
 * by the company id read from settings, and they turn doubles into SQL literals by dropping '.'
 * and changing ',' to '.', so "1234,56" becomes 1234.56. The cash-movement builder also reads the
 * holder fields that PesquisaTitular fills, so the holder lookup has to run before that builder.
 * The two clear methods reset the grids' tables, text boxes, totals and tax flags to their
 * starting state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Meus_Controles;
using Mestre.classes;
using Mestre;

namespace financeiro
{
    public partial class Fi_03_01 : Meus_Controles.Form_pai3
    {

        public padrao.Ge_63_00 ge_63_00;
        /// <summary>
        /// Read once when the form is created. Every builder here writes it as empresa_id, except
        /// CriaSQLCentroCusto, which takes the company as a parameter; PesquisaTitular also filters
        /// its query by it.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Used by PesquisaTitular to run its lookup query and get back a DataSet.
        /// </summary>
        private comandos_sql ConsultaSQL = new comandos_sql();
        private sql_padrao1 sqlPadrao = new sql_padrao1();
        /// <summary>
        /// Set by the constructor, so it always refers to the most recently constructed instance of
        /// this form.
        /// </summary>
        public static Fi_03_01 fi_03_01;
        string cheque_capturado = "";


        /// <summary>
        /// Both flags start false and are set back to false by LimpaCampos and LimpaCampos1.
        /// </summary>
        public bool municipal = false;
        public bool nao_municipal = false;

        public string StrSQL = "";
        public int estorno_pela_tela = 0;

       DataTable dtPlanoCondicao = new DataTable();
       DataTable dtPlanoPagamento = new DataTable();

       public bool gerar_parcela_conciliacao = false;
       public static Fi_03_01 titulos ;

        private System.Windows.Forms.Panel pnGeral;
        private System.Windows.Forms.Panel pnCliente;
        public Meus_Controles.BotaoGrad2 btnExcluirTitular;
        private Meus_Controles.TextBox_global txtRazaoNome;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        public Meus_Controles.BotaoGrad2 btnPesquisarTitular;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.DateTimePicker dataEmissao;
        private Meus_Controles.GroupBoxCustom groupBoxCustom4;
        public System.Windows.Forms.ComboBox comboFormaLancamento;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        public System.Windows.Forms.ComboBox comboContaFinanceira;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private System.Windows.Forms.Label lblDadosCliente;
        private Meus_Controles.GroupBoxCustom groupBoxCustom5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox comboNParcela;
        public Meus_Controles.TextBox_Monetario txtValorParcela;
        private Meus_Controles.BotaoGrad2 btnGerarParcela;
        private System.Windows.Forms.Panel pnFinal;
        private System.Windows.Forms.ToolStrip toolStrip2;
        public System.Windows.Forms.ToolStripButton btnAddParcela;
        private Meus_Controles.GroupBoxCustom groupBoxCustom8;
        private Meus_Controles.GroupBoxCustom groupBoxCustom6;
        private System.Data.DataTable dtContaFinanceira;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataTable dtFormaLancamento;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataTable dtContaContabil;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Windows.Forms.DataGridViewImageColumn coldel;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn colAuxiliarContabil;
        private System.Windows.Forms.DataGridViewComboBoxColumn colContaContabil;
        public System.Windows.Forms.ToolStripButton btnLimpar;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn contacontabilDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliarcontabilDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn contacontabilDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliarcontabilDataGridViewTextBoxColumn1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Windows.Forms.Panel pnNroCheque;
        private System.Windows.Forms.PictureBox picFechaCheque;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtNroCheque;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        public System.Data.DataSet ds;
        public System.Data.DataTable dtGridReceitaDespesa;
        private System.Data.DataColumn dataColumn25;
        private System.Windows.Forms.Label label2;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        public System.Data.DataTable dtImposto;
        public System.Windows.Forms.Label lblValorImposto;
        public System.Windows.Forms.Label lblTotal;
        public System.Windows.Forms.Label lblValorTitulo;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        public System.Data.DataTable dtGridCentroCusto;
        private System.Data.DataColumn dataColumn37;
        public System.Data.DataTable dtGridGeral;
        public System.Data.DataTable dtGridCheque;
        private System.Data.DataColumn dataColumn38;
        private System.Windows.Forms.CheckBox chEspelhar;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn42;
        private System.Windows.Forms.Label lblCaracteres;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewImageColumn colExcluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComplemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewComboBoxColumn colAuxiliar;
        private System.Windows.Forms.DataGridViewComboBoxColumn colContabil;
        private System.Windows.Forms.DataGridViewImageColumn colExcluiCheque;
        private System.Windows.Forms.DataGridViewImageColumn colBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn banco;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn cheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnpj_cic;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn complemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimento;
        private System.Windows.Forms.DataGridViewComboBoxColumn colAux;
        private System.Windows.Forms.DataGridViewComboBoxColumn colContaC;
        public Meus_Controles.Grid3 gridDebitoCredito;
        private System.Data.DataColumn dataColumn39;
        private System.Windows.Forms.Label label15;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        public System.Data.DataTable dtDebitoCredito;
        private System.Windows.Forms.Button btnImportaXml;
        public System.Windows.Forms.ComboBox comboIntervaloDias;
        public System.Windows.Forms.RadioButton rbCondicaoAPagar;
        public System.Windows.Forms.RadioButton rbCondicaoAReceber;
        public System.Windows.Forms.TextBox txtComplementoTitulo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Data.DataTable dtPlanoFixo;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn45;
        private System.Data.DataColumn dataColumn46;
        public System.Windows.Forms.ComboBox cbPlanoFixo;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rbPlanoFixo;
        private System.Windows.Forms.RadioButton rbIntervaloDia;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton rbTodoDia;
        public System.Windows.Forms.TextBox txtTodoDia;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.ToolStripButton btnLancarTitulo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton btnLancarImposto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton btnRatear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.TextBox txtCnpjCpf;
        public Meus_Controles.Grid3 gridGeral;
        public System.Windows.Forms.BindingSource bsGridGeral;
        public System.Windows.Forms.BindingSource bsCheque;
        public System.Windows.Forms.BindingSource bsDebitoCredito;
        public Meus_Controles.Grid3 gridCheque;
        private System.Data.DataColumn dataColumn47;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo_conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomecontaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipocontaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Mestre.Ge_00_00.mestre must already exist, because its Height is read to size this form
        /// 200 pixels shorter than it.
        /// </summary>
        public Fi_03_01()
        {
            InitializeComponent();

            // "0" is the no-holder value, the same one the clear methods restore.
            this.txtCnpjCpf.Tag = "0";
            this.Top = 0;

            this.Height = (Mestre.Ge_00_00.mestre.Height - 200);

            fi_03_01 = this;

            comboNParcela.Items.Clear();

            // Fills the installment combo with 1 to 240: p = 0 adds 1 and p = 239 adds 240. Index
            // 0 therefore means a single installment, which is what the clear methods select.
            for (int p = 0; p < 240; p++)
            {
                comboNParcela.Items.Add(p + 1);
            }
        }

        //Dobra as aspas simples para uso seguro dentro de literais SQL
        private static string EscapaAspas(string texto)
        {
            // Null becomes an empty string, and each single quote is doubled, so d'agua becomes
            // d''agua inside the quoted literal.
            return texto == null ? "" : texto.Replace("'", "''");
        }

        //Cria a string para inserir as lançamentos na tabela corrente
        public string CriaSQLCorrente(int historico_id, double valor, bool status, string complemento, int caixa_id, int aux_conta, int id_diversos, int auxCentroCusto, string historico, string nome_conta, int numero, string tipo, int pedido, bool contra, bool situacao, int titulo, int baixa, int nrocomum, DateTime data, int rps, int nota, int uso, int modelo_nota)
        {
            // Pairs columns and values by position. hora gets the current HH:mm, lancamento gets
            // the full current date and time, numero_banco gets rps, and cartao, operacao and
            // convenio_id are fixed at 0. nome_conta is cut to 50 characters before escaping. tipo
            // is concatenated without quotes, so the caller must pass valid SQL value text. Bools
            // are written as C# True/False text, and data as its default string form inside
            // quotes. Example: valor 1500.5, shown as "1500,5", is written as 1500.5.
            string strSQL = "INSERT INTO CORRENTE(empresa_id,historico_id,valor,data,status,complemento,caixa_id,auxiliar_conta,diversos_id,auxiliar_centrocusto,historico," +
             "  hora,nome_conta,lancamento,numero,tipo,numero_banco,cartao,operacao,convenio_id,pedido,contra,situacao,titulo,baixa,nrocomum, nota, uso, modelo_nota) VALUES(" +
             Empresa + "," + historico_id + "," + valor.ToString().Replace(".", "").Replace(",", ".") + ",'" + data.ToString() + "'" + "," + status + ",'" + EscapaAspas(complemento) + "'" + "," + caixa_id + "," + aux_conta + "," + id_diversos + "," + auxCentroCusto + ",'" + EscapaAspas(historico) + "'" +
              ",'" + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "','" + EscapaAspas(nome_conta.Length > 50 ? nome_conta.Substring(0, 50) : nome_conta) + "','" + DateTime.Now.ToString() + "'" + "," + numero + "," + tipo + "," + rps + ", 0, 0, 0, " +
              pedido + "," + contra + "," + situacao + "," + titulo + "," + baixa + "," + nrocomum + "," + nota + ",0, 0)";

            return strSQL;
        }

      //Insere informações na tabela contra partida
        public string CriaSQLContraPartida(int partida, int contra, long nrocomum)
        {
            // The parameter order is not the column order: partida goes to conta and contra goes
            // last. For partida 10, contra 20 and nrocomum 555 the result is VALUES(<company>, 10,
            // 555, 20).
            string StrSQL = "INSERT INTO contrapartida(empresa_id, conta, nrocomum, contra)" +
                            " VALUES(" + Empresa + ", " + partida + ", " + nrocomum + ", " + contra + ")";
            return StrSQL;
        }

        public string CriaSQLTitulos(int origem, int nrocomum, int seq_titulo, DateTime vencimento, double valor, int pedido, string complemento, bool posicao)
        {
            // saldo and valor both get the same amount, so a new title starts fully open, with
            // situacao true, baixas and comissao 0, sispag false and both duplicata fields 0.
            // seq_titulo is stored in the titulo column. complemento passes through the nested
            // utilitarios calls from the innermost RemoverAcentos outward, and it does not go
            // through EscapaAspas.
            string strSQL = "INSERT INTO titulos(origem,vencimento,saldo,comissao,empresa_id,valor,situacao,baixas,observacao,complemento,nrocomum,titulo,posicao,sispag,sequencia_duplicata, numero_duplicata)" +
                       " VALUES(" + origem + ",'" + vencimento + "'," + valor.ToString().Replace(".", "").Replace(",", ".") + ",0," + Empresa + "," + valor.ToString().Replace(".", "").Replace(",", ".") + ",true ,0,'','" + padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(complemento))))) + "'," + nrocomum + "," + seq_titulo + "," + posicao + ",false,0,0)";

            return strSQL;
        }


        /// <summary>
        /// Besides its parameters, this builder reads form state, so PesquisaTitular should have
        /// filled the holder first.
        /// </summary>
        public string CriaSQLCaixaMovimento(int Pedido, double total, long nrocomum, int nota, int cupom, DateTime vencimento, int caixa_id, int tipo, int titulo, int auxiliar, int parcela, int parcelas, string banco, string agencia, string conta, string cheque)
        {

             // The trailing numbers count the columns so far. cnpj_cic is only the digits of
             // txtCnpjCpf.Text, diversos_id is the holder record id kept in txtCnpjCpf.Tag (null
             // gives ''), and nome_conta is txtRazaoNome cut to 50 characters. uso is fixed at 4
             // and status at false. numero and nrocomum both receive nrocomum. The five fields
             // from modelo_nota to percentual_titulo are 0, and historico is 5. datalimitedesconto
             // is today as dd-MM-yyyy.
             string StrSQL = "INSERT INTO caixa_movimento(empresa_id, caixa_id" + //1
                                ",tipo,vencimento,pedido,uso,parcela,parcelas,cnpj_cic" + //8
                                ",valor,auxiliar,diversos_id,nome_conta,linha_digitavel" + //13
                                ",nome_rede,nome_administradora,codigo_barra,datalimitedesconto,hora" + //18
                                ",nota,cupom,data,status,numero,nrocomum, titulo" + //25
                                ",modelo_nota,juros_dia,nosso_numero,convenio_id" +//31
                                ",percentual_titulo,historico, banco, agencia,conta,cheque)" +
                 " VALUES( " + Empresa + "," + caixa_id + "," + tipo + ",'" + vencimento + "'" + "," + Pedido + ",4" + "," + parcela + "," + parcelas + ",'" + padrao.utilitarios.RetornaNumeros(txtCnpjCpf.Text) + "'" + //8 
                 "," + total.ToString().Replace(".", "").Replace(",", ".") + "," + auxiliar + ",'" + EscapaAspas(txtCnpjCpf.Tag?.ToString()) + "','" + EscapaAspas(txtRazaoNome.Text.Length > 50 ? txtRazaoNome.Text.Substring(0, 50) : txtRazaoNome.Text) + "'" + ",'','','','','" + System.DateTime.Now.ToString("dd-MM-yyyy") + "','" + DateTime.Now.ToString("HH:mm") + "'" + "," + nota + "," + cupom + ",'" + System.DateTime.Now.ToString() + "',false," + nrocomum + "," + nrocomum + "," + titulo + ",0,0,0,0,0,5,'" + EscapaAspas(banco) + "','" + EscapaAspas(agencia) + "','" + EscapaAspas(conta) + "','" + EscapaAspas(cheque) + "')";

            return   StrSQL;
        }

        public string CriaSQLCentroCusto(int empresa_id, int auxiliar, int auxiliar_c, double valor, System.DateTime data, int nrocomum, int tipo, int id_pedido, 
            double quantidade, int pedido, int nota, int uso)
        {
            // The company comes from the empresa_id argument instead of the field, and modelo_nota
            // is fixed at 0. valor and quantidade share the same separator swap, so a quantity
            // shown as "2,5" becomes 2.5.
            string StrSQL = "INSERT INTO centro_custo_m(empresa_id,data,valor,auxiliar,auxiliar_c,nrocomum,tipo,id_pedido,quantidade,pedido,nota,uso,modelo_nota )" +
                            " VALUES(" + empresa_id + ",'" + data + "'" + "," + valor.ToString().Replace(".", "").Replace(",", ".") + "," + auxiliar + "," + auxiliar_c + "," + nrocomum +
                            "," + tipo + "," + id_pedido + "," + quantidade.ToString().Replace(".", "").Replace(",", ".") + "," + pedido + "," + nota + "," + uso + ", 0)"; 
            return StrSQL;
        }

        public string AtualizaParametro(int item, int valor)
        {
            // Only integers go in, so nothing is quoted. For item 7 and valor 120 the text is
            // UPDATE empresa_parametro SET campo_valor = 120 WHERE item = 7 AND empresa_id =
            // <company>.
            string StrSQL = "UPDATE empresa_parametro SET campo_valor = " + valor + " WHERE item = " + item + " AND empresa_id = "
                + Empresa;

            return StrSQL;
        }

        //_____________________________________________________________//
        //captura o texto do clipboard e remove as letras, deixando somente números
        public void SomenteNumerosClip()
        {
            // Every exception is swallowed, so a failure just leaves the clipboard as the steps
            // before it left it.
            try
            {
                IDataObject iData = Clipboard.GetDataObject();
                // The cast yields null when the clipboard holds no text. ToCharArray then throws,
                // and the catch ends the method with the clipboard untouched.
                string strCaptura = (string)iData.GetData(DataFormats.Text);
                StringBuilder sb = new StringBuilder();

                char[] charNumeros = strCaptura.ToCharArray();
                foreach (char c in charNumeros)
                {
                    // Char.IsNumber keeps every Unicode numeric character, not only 0 to 9. For
                    // example, "123.456-78" becomes "12345678".
                    if (Char.IsNumber(c)) sb.Append(c);
                }

                // The clipboard is cleared before the new text is set. When no digits were found,
                // SetText rejects the empty string and the exception is caught, so the clipboard
                // ends up empty.
                Clipboard.Clear();
                Clipboard.SetText(sb.ToString());
            }
            catch
            {

            }
        }

        /// <summary>
        /// Looks up a holder of the current company by exact match on cgc_cic, then syncs the
        /// cheque grid's cnpj_cic with the result. When several rows match, the first one wins.
        /// </summary>
        public void PesquisaTitular(string pesqcnpjcpf)
        {
            DataTable dt = new DataTable();

            // The result is merged into a new empty table, so dt takes the query's schema and
            // rows.
            dt.Merge(ConsultaSQL.RetornaDataSet("SELECT d.record_id, d.cgc_cic, d.nome FROM diversos d, empresa_clientes ec " +
                "WHERE d.record_id = ec.cliente_id AND ec.empresa_id = " + Empresa + " AND d.cgc_cic = '" + EscapaAspas(pesqcnpjcpf) + "' ").Tables[0], true, MissingSchemaAction.Add);
            if (dt.Rows.Count > 0)
            {

                txtRazaoNome.Text = dt.Rows[0]["nome"].ToString();
                // The record id is kept as text in the Tag. CriaSQLCaixaMovimento later writes it
                // as diversos_id.
                txtCnpjCpf.Tag = dt.Rows[0]["record_id"].ToString();
                //atribuindo o cic para as linhas de cheque

                if (dtGridCheque.Rows.Count > 0)
                {
                    if (dtGridCheque.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtGridCheque.Rows.Count; i++)
                        {
                            // Rows marked Deleted are skipped because assigning to their fields
                            // would throw.
                            if (dtGridCheque.Rows[i].RowState != DataRowState.Deleted && dtGridCheque.Rows[i].RowState != DataRowState.Detached)
                            {
                                // Copies the text box content, not the pesqcnpjcpf argument, into
                                // each live cheque row.
                                dtGridCheque.Rows[i]["cnpj_cic"] = txtCnpjCpf.Text;
                            }
                        }
                    }
                }
            }


            else
            {
                if (dtGridCheque.Rows.Count > 0)
                {
                    if (dtGridCheque.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtGridCheque.Rows.Count; i++)
                        {
                            if (dtGridCheque.Rows[i].RowState != DataRowState.Deleted && dtGridCheque.Rows[i].RowState != DataRowState.Detached)
                            {
                                // With no holder found, live cheque rows lose any previously
                                // assigned document number.
                                dtGridCheque.Rows[i]["cnpj_cic"] = "";
                            }
                        }
                    }
                }
                MessageBox.Show("Cnpj ou cpf do titular não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCnpjCpf.Text = "";
                // The Tag becomes an empty string here, while the clear methods set "0".
                // CriaSQLCaixaMovimento writes whichever value is present.
                txtCnpjCpf.Tag = "";
                txtRazaoNome.Text = "";
                txtCnpjCpf.Focus();
            }
        }

        //limpa os campos dos titulo
        public void LimpaCampos1()
        {

            // Clear removes all rows but keeps each table's columns. Unlike LimpaCampos, this
            // version leaves dtDebitoCredito untouched.
            dtGridGeral.Clear();
            dtGridCheque.Clear();
            dtGridReceitaDespesa.Clear();
            dtGridCentroCusto.Clear();
            dtImposto.Clear();
            txtCnpjCpf.Text = "";
            txtCnpjCpf.Tag = "0";
            txtRazaoNome.Text = "";
            txtComplementoTitulo.Text = "";
            txtNroCheque.Text = "";
            txtValorParcela.Text = "0,00";
            lblValorImposto.Text = "0,00";
            lblValorTitulo.Text = "0,00";
            lblTotal.Text = "0,00";
            // Index 0 is installment count 1. This needs the combo items that the constructor
            // adds.
            comboNParcela.SelectedIndex = 0;
            municipal = false;
            nao_municipal = false;


        }
        /// <summary>
        /// Does the same reset as LimpaCampos1 and also clears dtDebitoCredito, so the debit/credit
        /// grid empties as well.
        /// </summary>
        public void LimpaCampos()
        {
            dtGridGeral.Clear();
            dtGridCheque.Clear();
            dtGridReceitaDespesa.Clear();
            dtGridCentroCusto.Clear();
            dtImposto.Clear();
            dtDebitoCredito.Clear();
            txtCnpjCpf.Text = "";
            // Restores the no-holder value "0" that the constructor also sets.
            txtCnpjCpf.Tag = "0";
            txtRazaoNome.Text = "";
            txtComplementoTitulo.Text = "";
            txtNroCheque.Text = "";
            txtValorParcela.Text = "0,00";
            lblValorImposto.Text = "0,00";
            lblValorTitulo.Text = "0,00";
            lblTotal.Text = "0,00";
            comboNParcela.SelectedIndex = 0;
            municipal = false;
            nao_municipal = false;

        }

    }
}
