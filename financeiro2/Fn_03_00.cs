/*
 * Lists open receivable titles chosen by due-date period, by period plus client document, or by
 * order, lets the user tick them, and issues bank slips for the ticked ones against one of the
 * company's bank accounts. Titulos is the shared table: btnLocalizar_Click replaces it,
 * ckSelTitulos_Click and the grid's checkbox column edit its selecionado flags, and btnGerar_Click
 * reads the ticked rows, fills their computed columns and hands copies of them to the report. The
 * bank accounts are loaded once, when the form is first shown. The chosen account's nosso_numero
 * sequence is written back only after every ticked slip has been computed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;
using NpgsqlTypes;

namespace financeiro2
{
    /// <summary>
    /// Bank slips of the open receivable titles (emissão de boletos): the titles of a period, of a
    /// client or of an order (rbBolPedido, txtPesqPedido), the company's bank account for the slips,
    /// and Gerar, which computes each ticked title's digitable line and barcode (financeiro's
    /// Calculos_Boleto) and prints them (Fn_03_10).
    /// </summary>
    public class Fn_03_00 : Meus_Controles.Form_pai2
    {
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql Consulta = new comandos_sql();
        private DataTable Titulos = new DataTable("titulos");
        /// <summary>
        /// Bank accounts of the company plus a computed descricao column; btnGerar_Click also
        /// advances nosso_numero in these rows in memory.
        /// </summary>
        private DataTable Bancos = new DataTable();
        public RadioButton rbBolPeriodo;
        public RadioButton rbBolCliente;
        public RadioButton rbBolPedido;
        private DateTimePicker dtInicial;
        private DateTimePicker dtFinal;
        private Meus_Controles.TextBox_global txtCgcCic;
        public Meus_Controles.TextBox_global txtPesqPedido;
        private ComboBox cbBanco;
        public CheckBox ckSelTitulos;
        private Meus_Controles.BotaoGrad2 btnLocalizar;
        private Meus_Controles.Grid3 gridTitulos;
        private Meus_Controles.BotaoGrad2 btnGerar;

        public Fn_03_00()
        {
            InitializeComponent();
        }

        public void Fn_03_00_Shown(object sender, EventArgs e)
        {
            // Loads only once, so later Shown events keep the list and any nosso_numero already
            // advanced in memory.
            if (Bancos.Rows.Count > 0) return;
            // The LEFT JOIN keeps accounts whose bank code has no row in banco, with an empty
            // name, giving for example "341 -  / 0001 / 12345"; null agencia or conta become empty
            // text instead of nulling the whole description.
            Bancos = Consulta.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT e.*, e.banco || ' - ' || COALESCE(b.nome, '') || ' / ' || COALESCE(e.agencia, '') || ' / ' || COALESCE(CAST(e.conta AS text), '') AS descricao " +
                "FROM empresa_bancos e LEFT JOIN banco b ON b.banco = e.banco WHERE e.empresa_id = @empresa ORDER BY e.banco",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            cbBanco.DataSource = Bancos;
            cbBanco.DisplayMember = "descricao";
            cbBanco.ValueMember = "record_id";
        }

        /// <summary>Ticks or unticks every title found.</summary>
        public void ckSelTitulos_Click(object sender, EventArgs e)
        {
            // Guards against the empty table that exists before the first search.
            if (!Titulos.Columns.Contains("selecionado")) return;
            foreach (DataRow titulo in Titulos.Rows) titulo["selecionado"] = ckSelTitulos.Checked;
        }

        /// <summary>The open receivable titles (posicao true, not settled) of the period, client or order.</summary>
        public void btnLocalizar_Click(object sender, EventArgs e)
        {
            var parametros = new List<NpgsqlParameter> { new NpgsqlParameter("empresa", Empresa) };
            string condicao;
            // Order mode ignores the dates and the client; the other two modes always filter by
            // due date, and client mode adds the document.
            if (rbBolPedido.Checked)
            {
                int pedido;
                // A blank or non-numeric order shows a message and runs no query, so the grid
                // keeps the previous results.
                if (!int.TryParse(txtPesqPedido.Text.Trim(), out pedido))
                {
                    MessageBox.Show("Digite o número do pedido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                condicao = "t.pedido = @pedido";
                parametros.Add(new NpgsqlParameter("pedido", pedido));
            }
            else
            {
                condicao = "t.vencimento BETWEEN @inicio AND @fim";
                parametros.Add(new NpgsqlParameter("inicio", NpgsqlDbType.Date) { Value = dtInicial.Value.Date });
                parametros.Add(new NpgsqlParameter("fim", NpgsqlDbType.Date) { Value = dtFinal.Value.Date });
                if (rbBolCliente.Checked)
                {
                    // Only digits are compared on both sides, so "12.345.678/0001-90" typed
                    // matches "12345678000190" or any punctuation stored in cgc_cic.
                    string documento = new string(txtCgcCic.Text.Where(char.IsDigit).ToArray());
                    condicao += " AND regexp_replace(d.cgc_cic, '[^0-9]', '', 'g') = @documento";
                    parametros.Add(new NpgsqlParameter("documento", documento));
                }
            }
            Titulos = Consulta.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT " + (ckSelTitulos.Checked ? "true" : "false") + " AS selecionado, t.record_id, t.titulo, t.parcela, t.parcelas, t.pedido, t.vencimento, t.valor, t.saldo, " +
                "       d.nome, d.cgc_cic, CAST('' AS text) AS linha_digitavel, CAST('' AS text) AS codigo_barras, CAST('' AS text) AS nosso_numero " +
                "FROM titulos t JOIN diversos d ON d.record_id = (SELECT c.diversos_id FROM corrente c WHERE c.empresa_id = t.empresa_id AND c.numero = t.origem AND c.diversos_id > 0 LIMIT 1) " +
                "WHERE t.empresa_id = @empresa AND t.posicao = true AND t.situacao = true AND COALESCE(t.baixas, 0) = 0 AND " + condicao +
                " ORDER BY d.nome, t.vencimento", parametros.ToArray())).Tables[0];
            gridTitulos.DataSource = Titulos;
            // Only the checkbox column can be edited; every other column is read-only.
            foreach (DataGridViewColumn coluna in gridTitulos.Columns) coluna.ReadOnly = coluna.Name != "selecionado";
            if (Titulos.Rows.Count == 0)
                MessageBox.Show("Nenhum título em aberto encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit still in progress, so the row just clicked counts as ticked.
            gridTitulos.EndEdit();
            // A flag that is not a boolean (DBNull) counts as unticked.
            DataRow[] marcados = Titulos.Rows.Cast<DataRow>().Where(r => r["selecionado"] is bool && (bool)r["selecionado"]).ToArray();
            if (marcados.Length == 0 || !(cbBanco.SelectedItem is DataRowView))
            {
                MessageBox.Show("Escolha a conta do banco e marque os títulos!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow banco = ((DataRowView)cbBanco.SelectedItem).Row;
            // A null stored sequence starts at 0. With 150 stored and three titles ticked, the
            // slips get 151, 152 and 153, and 153 is saved.
            long nosso = banco["nosso_numero"] == DBNull.Value ? 0 : Convert.ToInt64(banco["nosso_numero"]);
            int operacao = banco["operacao"] == DBNull.Value ? 0 : Convert.ToInt32(banco["operacao"]);
            foreach (DataRow titulo in marcados)
            {
                // Incremented before each slip, so the first slip uses the stored value plus one.
                nosso++;
                financeiro.Calculos_Boleto calculo = new financeiro.Calculos_Boleto();
                // The parcela is padded to three digits: parcela 2 is passed as "002".
                calculo.calculos(banco["banco"].ToString(), banco["agencia"].ToString(), banco["conta"].ToString(), banco["dac_conta"].ToString(),
                                 nosso.ToString(), Convert.ToDateTime(titulo["vencimento"]), Convert.ToDouble(titulo["valor"]), banco["carteira"].ToString(),
                                 operacao, banco["modalidade_conta"].ToString(), banco["operacao"].ToString(), banco["dac_agencia"].ToString(),
                                 titulo["parcela"].ToString().PadLeft(3, '0'));
                // Stops at the first error: titles already processed keep their computed columns,
                // while the sequence update and the report below are skipped.
                if (!string.IsNullOrEmpty(calculo.mensagem_erro))
                {
                    MessageBox.Show(calculo.mensagem_erro, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                titulo["linha_digitavel"] = calculo.linha_digitavel;
                titulo["codigo_barras"] = calculo.barra_impressa;
                titulo["nosso_numero"] = calculo.nosso_numero_final;
            }
            // The bank's sequence moves on by the slips issued.
            Consulta.RetornaUpdate(comandos_sql.ComParametros(
                "UPDATE empresa_bancos SET nosso_numero = @nosso WHERE record_id = @id",
                new NpgsqlParameter("nosso", nosso), new NpgsqlParameter("id", Convert.ToInt32(banco["record_id"]))));
            // Keeps the in-memory row in step with the database, so the next run without reopening
            // the form continues from the saved number.
            banco["nosso_numero"] = nosso;

            // Clone copies only the schema and ImportRow copies the ticked rows, so the report
            // receives the ticked titles alone, with their computed columns.
            DataTable boletos = Titulos.Clone();
            foreach (DataRow titulo in marcados) boletos.ImportRow(titulo);
            Fn_03_10 relatorio = new Fn_03_10();
            relatorio.Database.Tables["titulos"].SetDataSource(boletos);
            relatorio.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
            relatorio.DataDefinition.ParameterFields["banco"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cbBanco.Text));
            relatorio.DataDefinition.ParameterFields["instrucoes"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(banco["instrucoes"].ToString()));
            relatorios_crystal.AbreTela(relatorio);
        }

        private void Periodo_CheckedChanged(object sender, EventArgs e)
        {
            // Dates are off in order mode; the document box is enabled only in client mode and the
            // order box only in order mode.
            dtInicial.Enabled = dtFinal.Enabled = !rbBolPedido.Checked;
            txtCgcCic.Enabled = rbBolCliente.Checked;
            txtPesqPedido.Enabled = rbBolPedido.Checked;
        }

        private void InitializeComponent()
        {
            this.rbBolPeriodo = new RadioButton();
            this.rbBolCliente = new RadioButton();
            this.rbBolPedido = new RadioButton();
            this.dtInicial = new DateTimePicker();
            this.dtFinal = new DateTimePicker();
            this.txtCgcCic = new Meus_Controles.TextBox_global();
            this.txtPesqPedido = new Meus_Controles.TextBox_global();
            this.cbBanco = new ComboBox();
            this.ckSelTitulos = new CheckBox();
            this.btnLocalizar = new Meus_Controles.BotaoGrad2();
            this.gridTitulos = new Meus_Controles.Grid3();
            this.btnGerar = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.gridTitulos)).BeginInit();
            this.SuspendLayout();
            this.rbBolPeriodo.AutoSize = true;
            this.rbBolPeriodo.Checked = true;
            this.rbBolPeriodo.Location = new System.Drawing.Point(12, 48);
            this.rbBolPeriodo.Name = "rbBolPeriodo";
            this.rbBolPeriodo.Text = "Período";
            this.rbBolPeriodo.CheckedChanged += new EventHandler(this.Periodo_CheckedChanged);
            this.rbBolCliente.AutoSize = true;
            this.rbBolCliente.Location = new System.Drawing.Point(100, 48);
            this.rbBolCliente.Name = "rbBolCliente";
            this.rbBolCliente.Text = "Cliente";
            this.rbBolCliente.CheckedChanged += new EventHandler(this.Periodo_CheckedChanged);
            this.rbBolPedido.AutoSize = true;
            this.rbBolPedido.Location = new System.Drawing.Point(190, 48);
            this.rbBolPedido.Name = "rbBolPedido";
            this.rbBolPedido.Text = "Pedido";
            this.rbBolPedido.CheckedChanged += new EventHandler(this.Periodo_CheckedChanged);
            this.dtInicial.Format = DateTimePickerFormat.Short;
            this.dtInicial.Location = new System.Drawing.Point(12, 74);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(100, 20);
            this.dtFinal.Format = DateTimePickerFormat.Short;
            this.dtFinal.Location = new System.Drawing.Point(118, 74);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(228, 77), Text = "CNPJ/CPF" });
            this.txtCgcCic.Enabled = false;
            this.txtCgcCic.Location = new System.Drawing.Point(290, 74);
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Size = new System.Drawing.Size(140, 20);
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(440, 77), Text = "Pedido" });
            this.txtPesqPedido.Enabled = false;
            this.txtPesqPedido.Location = new System.Drawing.Point(488, 74);
            this.txtPesqPedido.Name = "txtPesqPedido";
            this.txtPesqPedido.Size = new System.Drawing.Size(80, 20);
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 106), Text = "Conta do banco" });
            this.cbBanco.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBanco.Location = new System.Drawing.Point(110, 103);
            this.cbBanco.Name = "cbBanco";
            this.cbBanco.Size = new System.Drawing.Size(320, 21);
            this.ckSelTitulos.AutoSize = true;
            this.ckSelTitulos.Location = new System.Drawing.Point(440, 105);
            this.ckSelTitulos.Name = "ckSelTitulos";
            this.ckSelTitulos.Text = "Marcar todos";
            this.ckSelTitulos.Click += new EventHandler(this.ckSelTitulos_Click);
            this.btnLocalizar.Location = new System.Drawing.Point(580, 70);
            this.btnLocalizar.Name = "btnLocalizar";
            this.btnLocalizar.Size = new System.Drawing.Size(100, 27);
            this.btnLocalizar.Text = "Localizar";
            this.btnLocalizar.Click += new EventHandler(this.btnLocalizar_Click);
            this.gridTitulos.AllowUserToAddRows = false;
            this.gridTitulos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridTitulos.Location = new System.Drawing.Point(12, 132);
            this.gridTitulos.Name = "gridTitulos";
            this.gridTitulos.Size = new System.Drawing.Size(760, 300);
            this.btnGerar.Location = new System.Drawing.Point(652, 440);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(120, 30);
            this.btnGerar.Text = "Gerar boletos";
            this.btnGerar.Click += new EventHandler(this.btnGerar_Click);
            this.ClientSize = new System.Drawing.Size(784, 482);
            this.Controls.Add(this.rbBolPeriodo);
            this.Controls.Add(this.rbBolCliente);
            this.Controls.Add(this.rbBolPedido);
            this.Controls.Add(this.dtInicial);
            this.Controls.Add(this.dtFinal);
            this.Controls.Add(this.txtCgcCic);
            this.Controls.Add(this.txtPesqPedido);
            this.Controls.Add(this.cbBanco);
            this.Controls.Add(this.ckSelTitulos);
            this.Controls.Add(this.btnLocalizar);
            this.Controls.Add(this.gridTitulos);
            this.Controls.Add(this.btnGerar);
            this.Name = "Fn_03_00";
            this.Text = "EMISSÃO DE BOLETOS";
            this.Shown += new EventHandler(this.Fn_03_00_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridTitulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
