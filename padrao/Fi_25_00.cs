/*
 * Filters invoices for the configured company by date range and by kind (printed sales, electronic
 * sales, entries, or NFSe entries), and loads the invoices and their items into the typed dataset
 * behind the grid. When the form is shown, it loads the company's own registration and address
 * data and its stored parameters, and fills the output and entry paths and the default kind from
 * them. The filter button sets the shared saida flag, runs the invoice query, and then runs an
 * item query that repeats the same company, date and kind filters. Finally, it marks every loaded
 * invoice's estornada column from the "all" checkbox.
 */
using Meus_Controles;
using dataset;
using Mestre;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace padrao {
    public partial class Fi_25_00 : Meus_Controles.Form_pai2 {

        private System.Xml.XmlTextWriter xml;
        private Panel panel6;
        public DateTimePicker dateTimePicker_inicial;
        private Label label2;
        private Panel panel7;
        public DateTimePicker dateTimePicker_final;
        private Label label4;
        private Label label1;
        private RadioButton radioButton_entradas;
        private RadioButton radioButton_saida_1a;
        private Button_2 btn_filtrar;
        private BindingSource notaBindingSource;
        private Grid3 grid31;
        private CheckBox checkBox_todas;
        private DataGridViewTextBoxColumn notaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataemissaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn totalDataGridViewTextBoxColumn;
        private Button_2 btn_gerar;
        private SaveFileDialog saidaSaveFileDialog;
        private SaveFileDialog entradaSaveFileDialog;
        private TextBox_global txt_path_saida;
        private Label label3;
        private TextBox_global txt_path_entrada;
        private Label label5;
        private Label label6;
        private Button_2 btn_path_saida;
        private Button_2 btn_path_entrada;
        private FolderBrowserDialog folderBrowserDialog1;
        private RadioButton radio_saida_eletronica;
        private dts2 dts2;
        private dts3 dts3;
        private dts1 dts1;
        private dataset.dts1TableAdapters.caixa_movimentoTableAdapter caixa_movimentoTableAdapter;
        private System.ComponentModel.IContainer components = null;

        public Fi_25_00() {
            InitializeComponent();

            // Adding these columns at construction makes them exist as double before any merge,
            // even when the item query returns no such columns. The Contains check avoids the
            // duplicate-name exception Columns.Add throws if the schema already has them.
            if (!dts3.nota_item.Columns.Contains("frete")) dts3.nota_item.Columns.Add("frete", typeof(double));
            if (!dts3.nota_item.Columns.Contains("seguro")) dts3.nota_item.Columns.Add("seguro", typeof(double));
            if (!dts3.nota_item.Columns.Contains("outras_despesas")) dts3.nota_item.Columns.Add("outras_despesas", typeof(double));
        }

        /// <summary>
        /// Read once when the form is created, and concatenated as a number into every query below.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        nota.nota_eletronica nf_e = new nota.nota_eletronica();

        GroupBoxCustom gbEmissao;
        /// <summary>
        /// Set by each filter: true for the sale kinds (uso 1 and 6), false for the entry kinds
        /// (uso 7 and 28).
        /// </summary>
        bool saida = false;
        string path_nomeArquivo = null;
        string dirpath_ = null;
        Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
        GroupBoxCustom groupBoxCustom1;
        GroupBoxCustom groupBoxCustom2;
        private DataGridViewCheckBoxColumn estornada;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Nome;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn modelo_nota;
        private RadioButton rbEntradaNFSe;

        private void Fi_25_00_Shown(object sender, EventArgs e) {
            dts2.diversos.Rows.Clear();
            // Loads the company's own name, tax document, registrations, address of tipo_endereco
            // 1 and country. MissingSchemaAction.Add adds any result column, such as the aliases
            // rua, uf or pais, that the typed table lacks.
            dts2.diversos.Merge(Consulta.RetornaDataSet(
            "SELECT d.nome, " +
            "d.cgc_cic, " +
            "dj.inscricao_estadual, " +
            "dj.nome_fantasia, " +
            "dj.inscricao_municipal, " +
            "dj.cnae_fiscal," +
            "de.numero_imovel, " +
            "de.cep, " +
            "de.complemento, " +
            "de.endereco as rua, " +
            "de.bairro, " +
            "de.cidade, " +
            "de.estado as uf," +
            "p.nome AS pais, " +
            "dj.tipo_empresa  " +
            "FROM diversos d, diversos_juridica dj, diversos_enderecos de, estados e , pais p  " +
            "WHERE d.record_id = dj.empresa_id AND " +
            " d.record_id = de.empresa_id AND  " +
            " e.uf = de.estado AND " +
            " e.pais_id = p.record_id AND (d.record_id = " + Empresa + ") " +
            " AND de.tipo_endereco = 1"
            ).Tables[0], true, MissingSchemaAction.Add);

            // Only parameter items 5, 6 and 45 are needed: the two paths and the default-kind
            // switch.
            dts3.empresa_parametro.Rows.Clear();
            dts3.empresa_parametro.Merge(Consulta.RetornaDataSet(
            "SELECT * FROM empresa_parametro WHERE empresa_id = " + Empresa + " and item in(5,6,45)"
            ).Tables[0], true, MissingSchemaAction.Add);

            // Item 5 holds the output path and item 6 the entry path, both in campo_string; when a
            // row is missing, the fixed default path is shown instead.
            DataRow[] rows = dts3.empresa_parametro.Select("item = 5");
            txt_path_saida.Text = rows.Length == 0? @" C:\Integração XML\Saida" : rows[0]["campo_string"].ToString();

            DataRow[] rows1 = dts3.empresa_parametro.Select("item = 6");
            txt_path_entrada.Text = rows1.Length == 0? @" C:\Integração XML\Entrada" : rows1[0]["campo_string"].ToString();

            // If item 45 exists with a positive campo_valor, electronic sales are preselected
            // instead of printed sales. A null campo_valor is skipped and keeps the default.
            DataRow[] rows2 = dts3.empresa_parametro.Select("item = 45");
            if (rows2.Length != 0) {

                if (rows2[0]["campo_valor"] != DBNull.Value && Convert.ToInt32(rows2[0]["campo_valor"]) > 0) {
                    radio_saida_eletronica.Checked = true;
                    radioButton_saida_1a.Checked = false;

                }
            }


        }

        private void btn_filtrar_Click(object sender, EventArgs e) {

            // Both tables are emptied first, so a new filter replaces earlier results instead of
            // being merged into them.
            dts3.nota.Clear();
            dts3.nota_item.Rows.Clear();

            // A local comandos_sql instance serves both queries here; the field of the same name
            // is used only on Shown.
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            String uso = "";

            // The first checked option wins. Each one gives the uso code that is appended as the
            // last condition of both queries.
            if (radioButton_saida_1a.Checked) {
                uso = " n.uso = 1 ";
                saida = true;
            } else if (radio_saida_eletronica.Checked) {
                uso = " n.uso = 6";
                saida = true;
            } else if (radioButton_entradas.Checked) {
                uso = " n.uso = 7";
                saida = false;

            } else if (rbEntradaNFSe.Checked) {
                uso = " n.uso = 28";
                saida = false;

            }
            // Each invoice is joined to its client's record and to the address chosen through
            // empresa_clientes.endereco_nota, then to its state and country. The end bound is the
            // final date plus one day minus one second, so a final day at 00:00 becomes 23:59:59
            // of that day and invoices issued at any hour of it are included.
            dts3.nota.Merge(Consulta.RetornaDataSet("SELECT  DISTINCT CAST(n.hora_saida as interval) as hora_saida, n.*, " +
                   "d.nome, d.cgc_cic, de.cep, de.endereco AS rua, de.numero_imovel, de.complemento, de.bairro AS bairro, de.cidade AS cidade, e.nome_estado AS estado, de.estado AS uf, p.nome as pais, n.numero, n.data_emissao, " +
                   "n.hora_saida, n.nota, n.serie, n.servico, n.outras, n.pis, n.cofins, n.inss, n.imposto_renda, n.csll, n.nota_paulista, n.iss, n.ipi, n.base_icms, n.aliquota_iss, n.mercadoria, n.base_icms_s, " +
                   "n.icms, n.icms_s, n.recibo_nfe, n.inscricao_estadual, n.local_embarque, n.nfe_chave_acesso, n.protocolo_nfe, n.cliente_id " +
                   " FROM  diversos d, diversos_enderecos de, estados e, pais p, empresa_clientes ec, nota n " +
                   " WHERE n.empresa_id = " + Empresa + " AND " +
                   " d.record_id = n.cliente_id and  " +
                   "(n.data_emissao BETWEEN '" + dateTimePicker_inicial.Value.Date + "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) + "') AND " +
                   " d.record_id = de.empresa_id AND   de.estado = e.uf AND  e.pais_id = p.record_id and " +
                   " de.empresa_id = n.cliente_id and  ec.empresa_id = n.empresa_id and  ec.cliente_id = n.cliente_id and  ec.endereco_nota = de.tipo_endereco and " +
                   uso + " ORDER BY n.nota").Tables[0], true, MissingSchemaAction.Add);
            // Constraint checks are turned off and the item table's constraints are dropped before
            // the merge. This keeps item rows that break the typed dataset's keys or relations
            // from raising constraint errors.
            dts3.EnforceConstraints = false;
            dts3.nota_item.Constraints.Clear();
            // Items need an active invoice and an active item line, and the item's uso must equal
            // the invoice's. Each item is joined to stock by code and company to take cf_codigo as
            // ncm, and rows are ordered by invoice and then item number.
            dts3.nota_item.Merge(Consulta.RetornaDataSet(
                   "SELECT DISTINCT e.cf_codigo as ncm, ni.*, n.modelo_nota, n.cliente_id  FROM nota_item ni, nota n, " +
                   "estoque e  " +
                   "WHERE e.codigo = ni.codigo AND e.empresa_id = ni.empresa_id AND " +
                   "ni.nota = n.nota AND " +
                   "  n.empresa_id = " + Empresa + " AND  " +
                   "ni.empresa_id = n.empresa_id AND  " +
                   "ni.cliente_id = n.cliente_id AND  " +
                   "n.data_emissao BETWEEN '" + dateTimePicker_inicial.Value.Date + "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) + "' AND  " +
                   "n.status = true  AND  " +
                   "ni.status = true  " +
                   "AND n.uso = ni.uso " +
                   "AND " + uso + " ORDER BY ni.nota,ni.item").Tables[0], true, MissingSchemaAction.Add);


            // Reuses the checkbox handler so the newly loaded invoices get estornada set from the
            // current checkbox state.
            checkBox_todas_Click(sender, e);
        }

        /// <summary>
        /// Writes the checkbox state into estornada on every loaded invoice row, so checked marks
        /// all of them and unchecked clears all of them. With no rows loaded, nothing changes.
        /// </summary>
        private void checkBox_todas_Click(object sender, EventArgs e) {
            for (int i = 0; i < dts3.nota.Rows.Count; i++) {
                if (checkBox_todas.Checked)
                    dts3.nota.Rows[i]["estornada"] = true;
                else
                    dts3.nota.Rows[i]["estornada"] = false;


            }
        }
    }
}
