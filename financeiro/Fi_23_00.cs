/*
 * Looks up one holder's titles over a date range and lets the user pick one title to reverse. The
 * typed CNPJ/CPF is cut down to digits and matched against diversos after stripping the same
 * characters there, and the match is kept in dtTitular. Pesquisar then queries titulos for that
 * holder and period, optionally narrowed by lista_titulos, and binds the result to the grid.
 * Estornar narrows dtValores to the chosen row before opening Fi_04_00. The static fi_23_00 is set
 * again on each of these paths, so other screens always read the tables of the instance last used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;
using NpgsqlTypes;

namespace financeiro
{
    /// <summary>
    /// Titles of a holder (consulta de títulos por titular): the holder by CNPJ/CPF, the period by due
    /// or issue date, and optionally a list of title numbers (lista_titulos). Estornar opens the
    /// reversal screen (Fi_04_00) in the mode that relaunches the chosen title afterwards; the
    /// relaunch (Fi_03_01) reads the title from dtValores (its first row) and the holder from
    /// dtTitular through fi_23_00.
    /// </summary>
    public class Fi_23_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Shared reference set in the constructor, Pesquisar and Estornar; with two instances
        /// open, the one last clicked is the one other screens see.
        /// </summary>
        public static Fi_23_00 fi_23_00;
        /// <summary>
        /// Read once at construction; it filters both the holder link (vinculo) and the title
        /// search.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql sql_ = new comandos_sql();

        /// <summary>The holder found for txtCgcCic (record_id, cgc_cic, nome, vinculo).</summary>
        public DataTable dtTitular = new DataTable("dtTitular");
        /// <summary>The titles found; after Estornar only the chosen one, first.</summary>
        public DataTable dtValores = new DataTable("dtValores");
        /// <summary>Title numbers separated by commas; when set, only those titles are searched.</summary>
        public string lista_titulos = "";
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        private Label lblTitular;
        public DateTimePicker dataInicio;
        public DateTimePicker dateFinal;
        public RadioButton radioVencimento;
        public RadioButton radioEmissao;
        private Meus_Controles.BotaoGrad2 btnPesquisar;
        private Meus_Controles.Grid3 gridTitulos;
        private Meus_Controles.BotaoGrad2 btnEstornar;

        public Fi_23_00()
        {
            InitializeComponent();
            fi_23_00 = this;
        }

        public void txtCnpjCpf_Validating(object sender, CancelEventArgs e)
        {
            // Keeps digits only, so "12.345.678/0001-90" and "12345678000190" both become
            // "12345678000190", which matches the regexp_replace applied to d.cgc_cic. An empty
            // result clears the holder without querying.
            string documento = new string(txtCgcCic.Text.Where(char.IsDigit).ToArray());
            dtTitular = documento.Length == 0 ? new DataTable("dtTitular") : sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT d.record_id, d.cgc_cic, d.nome, (SELECT ec.tipo_cadastro FROM empresa_clientes ec WHERE ec.cliente_id = d.record_id AND ec.empresa_id = @empresa LIMIT 1) AS vinculo " +
                "FROM diversos d WHERE regexp_replace(d.cgc_cic, '[^0-9]', '', 'g') = @documento",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("documento", documento))).Tables[0];
            // When several rows match, only the first is shown and later used as the holder.
            lblTitular.Text = dtTitular.Rows.Count > 0 ? dtTitular.Rows[0]["nome"].ToString() : (documento.Length == 0 ? "" : "Titular não encontrado.");
        }

        public void btnPesquisar_Click(object sender, EventArgs e)
        {
            fi_23_00 = this;
            // Runs the lookup again when no holder is loaded, for example when the field never
            // lost focus and Validating never fired.
            if (dtTitular.Rows.Count == 0)
            {
                txtCnpjCpf_Validating(txtCgcCic, new CancelEventArgs());
                if (dtTitular.Rows.Count == 0)
                {
                    MessageBox.Show("Informe o CNPJ/CPF do titular!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            var parametros = new List<NpgsqlParameter>
            {
                new NpgsqlParameter("empresa", Empresa),
                new NpgsqlParameter("titular", Convert.ToInt32(dtTitular.Rows[0]["record_id"])),
                new NpgsqlParameter("inicio", NpgsqlDbType.Date) { Value = dataInicio.Value.Date },
                new NpgsqlParameter("fim", NpgsqlDbType.Date) { Value = dateFinal.Value.Date }
            };
            // the title's issue is its till entry's date (titulos keeps none), as the bank-slip queries read it
            string emissao = "(SELECT MIN(cm.data) FROM caixa_movimento cm WHERE cm.empresa_id = t.empresa_id AND cm.titulo = t.titulo)";
            // The same expression goes into WHERE and ORDER BY, so the sort follows whichever date
            // the radio buttons chose.
            string data = radioVencimento.Checked ? "t.vencimento" : emissao;
            // the title's holder is its ledger row's (titulos keeps none), as the other title queries read it
            string titular = "(SELECT c.diversos_id FROM corrente c WHERE c.empresa_id = t.empresa_id AND c.numero = t.origem ORDER BY c.record_id LIMIT 1)";
            // A title with no corrente row for its origem has a null holder, so it never equals
            // @titular and is left out. BETWEEN includes both end dates, which were cut to whole
            // days.
            string sql =
                "SELECT t.record_id, t.titulo, t.parcela, t.parcelas, COALESCE(d.nome, '') AS nome, " + emissao + " AS data_emissao, t.vencimento, t.complemento, t.valor, t.saldo, " +
                "       t.posicao, t.situacao, " + titular + " AS diversos_id, t.origem, t.nrocomum, t.tipo AS item_forma_pagamento, COALESCE(ti.descricao, '') AS forma_pagamento, " +
                "       CAST(NULL AS text) AS aux_financeiro_desp_rec, '' AS conta_financeira_desp_rec " +   // titulos keeps no account
                "FROM titulos t " +
                "LEFT JOIN diversos d ON d.record_id = " + titular + " " +
                "LEFT JOIN tabelasitens ti ON ti.tabela_id = 25 AND ti.item = t.tipo " +
                "WHERE t.empresa_id = @empresa AND " + titular + " = @titular AND " + data + " BETWEEN @inicio AND @fim";
            // Example: "12, x, 7,,-3" gives [12, 7]. "x" fails to parse and becomes -1, "-3" is
            // negative, and both are dropped. An empty or null list adds no filter.
            int[] titulos = (lista_titulos ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).Select(s => int.TryParse(s, out int n) ? n : -1).Where(n => n >= 0).ToArray();
            if (titulos.Length > 0)
            {
                sql += " AND t.titulo = ANY(@titulos)";
                // Sent as an integer array so ANY can compare t.titulo against every number.
                parametros.Add(new NpgsqlParameter("titulos", NpgsqlDbType.Array | NpgsqlDbType.Integer) { Value = titulos });
            }
            sql += " ORDER BY " + data + ", t.titulo, t.parcela";
            dtValores = sql_.RetornaDataSet(comandos_sql.ComParametros(sql, parametros.ToArray())).Tables[0];
            gridTitulos.DataSource = dtValores;
        }

        /// <summary>
        /// Keeps the chosen title alone in dtValores and opens the reversal screen in the relaunch
        /// mode (estorno_pela_tela 1).
        /// </summary>
        private void btnEstornar_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected or the row has no bound item.
            if (gridTitulos.CurrentRow == null || gridTitulos.CurrentRow.DataBoundItem == null) return;
            DataRow escolhido = ((DataRowView)gridTitulos.CurrentRow.DataBoundItem).Row;
            // Clone copies the schema only; ImportRow then copies the chosen row, so the reversal
            // screen finds it as row 0. The grid now shows that one row until Pesquisar runs
            // again.
            DataTable unico = dtValores.Clone();
            unico.ImportRow(escolhido);
            dtValores = unico;
            gridTitulos.DataSource = dtValores;
            fi_23_00 = this;
            Fi_04_00 estorno = new Fi_04_00();
            // Mode 1 is the one that relaunches the title once the reversal is done.
            estorno.estorno_pela_tela = 1;
            estorno.MdiParent = this.MdiParent;
            estorno.Show();
        }

        private void InitializeComponent()
        {
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.lblTitular = new Label();
            this.dataInicio = new DateTimePicker();
            this.dateFinal = new DateTimePicker();
            this.radioVencimento = new RadioButton();
            this.radioEmissao = new RadioButton();
            this.btnPesquisar = new Meus_Controles.BotaoGrad2();
            this.gridTitulos = new Meus_Controles.Grid3();
            this.btnEstornar = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.gridTitulos)).BeginInit();
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 48), Text = "CNPJ/CPF" });
            this.txtCgcCic.Location = new System.Drawing.Point(12, 66);
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Size = new System.Drawing.Size(140, 20);
            this.txtCgcCic.Validating += new CancelEventHandler(this.txtCnpjCpf_Validating);
            this.lblTitular.AutoSize = true;
            this.lblTitular.Location = new System.Drawing.Point(160, 69);
            this.lblTitular.Name = "lblTitular";
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 94), Text = "Período" });
            this.dataInicio.Format = DateTimePickerFormat.Short;
            this.dataInicio.Location = new System.Drawing.Point(12, 112);
            this.dataInicio.Name = "dataInicio";
            this.dataInicio.Size = new System.Drawing.Size(100, 20);
            this.dateFinal.Format = DateTimePickerFormat.Short;
            this.dateFinal.Location = new System.Drawing.Point(118, 112);
            this.dateFinal.Name = "dateFinal";
            this.dateFinal.Size = new System.Drawing.Size(100, 20);
            this.radioVencimento.AutoSize = true;
            this.radioVencimento.Checked = true;
            this.radioVencimento.Location = new System.Drawing.Point(230, 114);
            this.radioVencimento.Name = "radioVencimento";
            this.radioVencimento.Text = "Vencimento";
            this.radioEmissao.AutoSize = true;
            this.radioEmissao.Location = new System.Drawing.Point(330, 114);
            this.radioEmissao.Name = "radioEmissao";
            this.radioEmissao.Text = "Emissão";
            this.btnPesquisar.Location = new System.Drawing.Point(430, 108);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 27);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);
            this.gridTitulos.AllowUserToAddRows = false;
            this.gridTitulos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridTitulos.Location = new System.Drawing.Point(12, 142);
            this.gridTitulos.Name = "gridTitulos";
            this.gridTitulos.ReadOnly = true;
            this.gridTitulos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridTitulos.Size = new System.Drawing.Size(760, 300);
            this.btnEstornar.Location = new System.Drawing.Point(652, 450);
            this.btnEstornar.Name = "btnEstornar";
            this.btnEstornar.Size = new System.Drawing.Size(120, 28);
            this.btnEstornar.Text = "Estornar";
            this.btnEstornar.Click += new EventHandler(this.btnEstornar_Click);
            this.ClientSize = new System.Drawing.Size(784, 490);
            this.Controls.Add(this.txtCgcCic);
            this.Controls.Add(this.lblTitular);
            this.Controls.Add(this.dataInicio);
            this.Controls.Add(this.dateFinal);
            this.Controls.Add(this.radioVencimento);
            this.Controls.Add(this.radioEmissao);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.gridTitulos);
            this.Controls.Add(this.btnEstornar);
            this.Name = "Fi_23_00";
            this.Text = "TÍTULOS DO TITULAR";
            ((System.ComponentModel.ISupportInitialize)(this.gridTitulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
