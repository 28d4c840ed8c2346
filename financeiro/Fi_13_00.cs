/*
 * Windows form holding the filter and layout options for a report: period pickers, type, order and
 * grouping radio buttons, column check boxes, and lists of selected holders, accounts, cities and
 * departments. The constructor builds the controls, publishes the instance through the static
 * fi_13_00 field and reads the company id from the application settings. The loaders query the
 * database through comandos_sql, filter on that company id and merge the results into in-memory
 * tables. Loaded client and account rows are also merged into the tables behind the selection
 * lists, so those lists start from the same data.
 */
using Mestre;
using Meus_Controles;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Fi_13_00 : Form_pai2
    {
        //CLASSES DE FUNÇÕES
        private Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        //VARIÁVEIS DE USO GLOBAL
        public static Fi_13_00 fi_13_00;
        public int TipoTitulo;
        private int tipo_relatorio = 0;//0 RETRATO, 1 PAISAGEM
        private Boolean Parar = false;
        private Boolean Grafico = false;
        private Boolean passou_entrada = false;//ESSA VARIAVEL E DO GRADE DE RECEBIDAS, COM ELA NÃO FICA AUTOMATICO.(SELECIONAR)
        private bool departamento = false;
        public int diversos_id;

        /// <summary>
        /// Company id taken from the settings in the constructor; every loader query filters on it,
        /// so clients and accounts of other companies never reach the tables.
        /// </summary>
        private int Empresa_id;


        //TABELAS

        private DataTable Titulos = new DataTable();
        private DataTable dt_clientes = new DataTable();
        /// <summary>
        /// Receives a merged copy of the client rows each time carrega_clientes runs.
        /// </summary>
        private DataTable dt_lista_titular = new DataTable();
        private DataTable dt_lista_cidade = new DataTable();
        private DataTable dt_departamentos = new DataTable();
        private DataTable dt_lista_departamentos = new DataTable();
        private DataView dv = new DataView();

        private DataView dvC = new DataView();

        //listbox checkboxsss
        private DataTable dt_lista_rec = new DataTable();
        public DataTable dtFormasPagto = new DataTable();

        //COMPONENTES
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.BindingSource correnteBindingSource;
        public dataset.dts1 dts1;
        public dataset.dts2 dts2;
        public dataset.dts4 dts4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DateTimePicker dataInicial;
        public System.Windows.Forms.DateTimePicker dataFinal;
        public Meus_Controles.TextBox_Monetario txtSaldoInicial;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cbCidade;
        public System.Windows.Forms.ComboBox cbPais;
        public System.Windows.Forms.ComboBox cbEstado;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn50;
        private System.Data.DataColumn dataColumn51;
        private System.Data.DataSet ds;
        /// <summary>
        /// Filled by carrega_pais; query columns that this table lacks are added during the merge.
        /// </summary>
        private System.Data.DataTable dtPais;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataTable dtEstado;
        private System.Data.DataTable dtCidade;
        private System.Windows.Forms.BindingSource contasBindingSource;
        /// <summary>
        /// Filled by carrega_contas with every column of the contas rows for the company, and then
        /// copied into dt_lista_rec.
        /// </summary>
        private System.Data.DataTable dtContas;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private Meus_Controles.painel_com_bordas painel_periodo;
        private Meus_Controles.painel_com_bordas painel_tipo;
        private System.Windows.Forms.Label label7;
        private Meus_Controles.painel_com_bordas painel_saldo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.BotaoGrad2 btn_add_titular;
        private Meus_Controles.Grid3 grid_titular;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnpj_cpf;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewImageColumn remover;
        private Meus_Controles.painel_com_bordas panel_titulos;
        private Meus_Controles.painel_com_bordas panel_contas;
        private System.Windows.Forms.Label label9;
        private Meus_Controles.BotaoGrad2 btn_add_conta_rec;
        private Meus_Controles.Grid3 grid_recebidas;
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliar_recebidas;
        private System.Windows.Forms.DataGridViewTextBoxColumn conta_recebidas;
        private System.Windows.Forms.DataGridViewImageColumn remover_recebidas;
        private Meus_Controles.painel_com_bordas panel_cidade;
        private System.Windows.Forms.Label label10;
        private Meus_Controles.BotaoGrad2 btnRelatorio;
        private Meus_Controles.BotaoGrad2 btnGrafico;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox4;
        private Meus_Controles.Grid3 grid_cidade;
        public Meus_Controles.radiobutton_padrao radioVencimento;
        public Meus_Controles.radiobutton_padrao radioEmissao;
        public Meus_Controles.radiobutton_padrao radioPagar;
        public Meus_Controles.radiobutton_padrao radioReceber;
        public Meus_Controles.radiobutton_padrao radioTodos;
        public Meus_Controles.radiobutton_padrao radioPorTitular;
        public Meus_Controles.radiobutton_padrao radioPorData;
        public Meus_Controles.checkbox_padrao ckRecebidos;
        /// <summary>
        /// Its DataSource is replaced by the freshly queried client table in carrega_clientes.
        /// </summary>
        private System.Windows.Forms.BindingSource cb_clientesBindingSource;
        private System.Windows.Forms.BindingSource titularesBindingSource;
        public Meus_Controles.checkbox_padrao ck_cidade;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private Meus_Controles.BotaoGrad2 btn_add_cidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn pais;
        private System.Windows.Forms.DataGridViewTextBoxColumn estado;
        private System.Windows.Forms.DataGridViewTextBoxColumn cidade;
        private System.Windows.Forms.DataGridViewImageColumn remover_cidade;
        private System.Windows.Forms.ComboBox comboConta;
        private System.Windows.Forms.ComboBox cb_titular;
        private System.Windows.Forms.BindingSource paisBindingSource;
        public System.Windows.Forms.BindingSource lista_recBindingSource;
        private System.Windows.Forms.BindingSource lista_cidadeBindingSource;
        public Meus_Controles.radiobutton_padrao rb_por_conta;
        private Meus_Controles.BotaoGrad2 btn_selecionar_colunas;
        private Meus_Controles.painel_com_bordas painel_colunas;
        private System.Windows.Forms.Label lbl_fechar;
        public Meus_Controles.checkbox_padrao ck_observacao;
        public Meus_Controles.checkbox_padrao ck_conta;
        public Meus_Controles.checkbox_padrao ck_saldo;
        public Meus_Controles.checkbox_padrao ck_valor;
        public Meus_Controles.checkbox_padrao ck_vencimento;
        public Meus_Controles.checkbox_padrao ck_emissao;
        public Meus_Controles.checkbox_padrao ck_complemento;
        public Meus_Controles.checkbox_padrao ck_email;
        public Meus_Controles.checkbox_padrao ck_fone;
        public Meus_Controles.checkbox_padrao ck_titular;
        public Meus_Controles.checkbox_padrao ck_cnpj;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btn_retrato;
        private System.Windows.Forms.ToolStripMenuItem btn_paisagem;
        private System.Windows.Forms.ToolStripMenuItem btn_exportacao;
        private Meus_Controles.painel_com_bordas painel_departamento;
        private System.Windows.Forms.ComboBox cb_departamento;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBox8;
        private Meus_Controles.BotaoGrad2 btn_add_dpt;
        private Meus_Controles.Grid3 grid_dpto;
        private System.Windows.Forms.BindingSource lista_departamentoBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewImageColumn remover_dpto;
        public Meus_Controles.checkbox_padrao ck_dados_titular;
        private Meus_Controles.BotaoGrad2 btn_pesquisa_cliente;
        public Meus_Controles.radiobutton_padrao rb_nao_agrupa;
        private Meus_Controles.painel_com_bordas painel_agrupamento;
        private System.Windows.Forms.Label btn_fecha_agrupamento;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBox9;
        private Meus_Controles.painel_com_bordas Panel_ordem;
        public Meus_Controles.radiobutton_padrao rb_ordem_vencimento;
        private System.Windows.Forms.Label label17;
        public Meus_Controles.radiobutton_padrao rb_ordem_titular;
        public Meus_Controles.radiobutton_padrao rb_ordem_emissao;
        public Meus_Controles.radiobutton_padrao rb_ordem_valor;
        public Meus_Controles.radiobutton_padrao rb_emissao;
        private Meus_Controles.BotaoGrad2 btn_agrupamento;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbl_agrupamento;
        private System.Windows.Forms.ComboBox cbFormaPagto;
        private Meus_Controles.painel_com_bordas painel_com_bordas1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pictureBox10;
        public Meus_Controles.checkbox_padrao ckFormaPagto;
        public Meus_Controles.checkbox_padrao ckTituloClienteBloqueado;
        public Meus_Controles.checkbox_padrao ckExibirTitulos;

        /// <summary>
        /// Loads the company's clients by joining diversos to empresa_clientes on cliente_id =
        /// record_id, leaving out tipo_cadastro 7 and the cgc_cic value '99999', sorted by name.
        /// The result holds only record_id, nome and cgc_cic, and it becomes both the binding
        /// source data and a merge into dt_lista_titular.
        /// </summary>
        private void carrega_clientes()
        {
            Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
            // Clears the table object that is bound at this moment; the field is then pointed at
            // the new table that the query returns, and the old object is not used again here.
            dt_clientes.Clear();
            dt_clientes = sql.RetornaDataSet(@"SELECT d.record_id, d.nome, d.cgc_cic " +
                                              " FROM diversos d, empresa_clientes ec " +
                                              " WHERE ec.empresa_id = " + Empresa_id.ToString() +
                                              "  AND ec.tipo_cadastro not in(7) " +
                                              " AND cgc_cic NOT in ('99999')" +
                                              " AND ec.cliente_id = d.record_id " +
                                              " ORDER BY d.nome ").Tables[0];
            // EndEdit commits any pending edit on the binding source before its DataSource is
            // swapped to the new table, so anything bound to it shows the fresh list and no
            // half-finished edit is left on the old rows.
            cb_clientesBindingSource.EndEdit(); cb_clientesBindingSource.DataSource = dt_clientes;
            // Merge matches rows by primary key when the tables have one; without a key each call
            // appends all rows again, so running this loader twice lists every client twice in
            // dt_lista_titular.
            dt_lista_titular.Merge(dt_clientes);
        }
        /// <summary>
        /// Loads all contas rows of the company into dtContas and then merges dtContas into
        /// dt_lista_rec. Neither table is cleared first, so repeated calls depend on merge key
        /// matching to keep each account once.
        /// </summary>
        private void carrega_contas()
        {
            Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
            // Merge uses the default MissingSchemaAction.Add, so columns of contas that the
            // designer table lacks are created, and the designer columns keep their settings.
            dtContas.Merge(sql.RetornaDataSet(@"SELECT * FROM contas WHERE empresa_id =" + Empresa_id.ToString()).Tables[0]);
            dt_lista_rec.Merge(dtContas);
        }
       
        //CARREGAR PAÍS, ESTADO E CIDADE
        private void carrega_pais()
        {
            // Built locally like the other loaders, so each load uses its own helper object.
            Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
            // Clearing only the rows keeps the columns defined on the designer table, so bindings
            // to those columns survive a reload.
            dtPais.Rows.Clear();
            // preserveChanges true keeps current values of rows already present, but after the
            // clear there are none, so every row comes from the query in name order; rows with a
            // null NOME are left out, and extra pais columns are added.
            dtPais.Merge(sql.RetornaDataSet(@"SELECT  * FROM  pais WHERE NOME is not null ORDER BY nome").Tables[0], true, MissingSchemaAction.Add);
        }





        /// <summary>
        /// Builds the form, registers it in the static fi_13_00 field and reads the company id from
        /// the settings. It then shows mmUnioRetr and mmUnioPais for one company id and hides them
        /// for all others.
        /// </summary>
        public Fi_13_00()
        {
            // Runs first so the designer controls exist before anything below touches them.
            InitializeComponent();
            // Set right after the controls are built, so code using fi_13_00 finds a form whose
            // controls already exist.
            Fi_13_00.fi_13_00 = this;
            // Read once per form; if the setting changes later, an open form keeps the old id for
            // all its queries.
            Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
            // The check is exact: a setting of 412 shows both items, and any other value, zero
            // included, takes the else branch and hides them.
            if (Empresa_id == 412)
            {
                mmUnioRetr.Visible = true;
                mmUnioPais.Visible = true;
            }
            else
            {
                // Hidden explicitly so both items are off for every other company, whatever their
                // designer setting is.
                mmUnioRetr.Visible = false;
                mmUnioPais.Visible = false;
            }
        }


        
    }
}
