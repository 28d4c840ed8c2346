/*
 * Builds a filter screen for a report of material requisitions and opens it as a Crystal report.
 * When the form is shown, it fills three in-memory lookup tables that feed the sort combo, the
 * group combo and the visible-columns grid, then restores the user's saved choices.
 * btnFiltrar_Click builds SQL from the filter controls, loads one row per requisition into
 * dtPedido, and loads the matching items into dtPI. btnRelatorio_Click reruns that search, copies
 * the chosen group value and up to seven visible columns into fixed report fields, and passes both
 * tables to Re_04_10. On closing, the same choices are saved in the layout that the Shown handler
 * reads back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace requisicao
{
    public partial class Re_04_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Requester picker dialog, created again on each btnCliente_Click.
        /// </summary>
        padrao.Ge_63_00 ge_63_00;
        /// <summary>
        /// Company id; both queries restrict requisitions and items to it.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        Mestre.classes.custom_settings config;
        /// <summary>
        /// Item rows for the listed requisitions. It starts with no columns, and Merge with
        /// MissingSchemaAction.Add creates them from the first result.
        /// </summary>
        DataTable dtPI = new DataTable();
        DataTable dtRequisicao = new DataTable();

        public Re_04_00()
        {
            InitializeComponent();
            config = new Mestre.classes.custom_settings(this.Name);
            // 0 means no requester is chosen; btnFiltrar_Click puts this Tag straight into the
            // cliente_id condition.
            txtCgcCic.Tag = 0;
            colTotal.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        private void Re_04_00_Shown(object sender, EventArgs e)
        {
            // Sort options: "original" is the SQL column used in ORDER BY, and "nome" is the text
            // shown in cbOrdem.
            CriaLinhaColunas("pedido", "Requisicao");
            CriaLinhaColunas("emissao", "Emissão");
            CriaLinhaColunas("entrega", "Entrega");
            CriaLinhaColunas("requisitante", "Requisitante");
            CriaLinhaColunas("situacao_x", "Situação");
            CriaLinhaColunas("observacao", "Observação");

            // "grupo" matches the constant '' as grupo in the query, so every row gets the same
            // key and the report forms a single group.
            CriaLinhaColunasAgrupa("grupo", "Nenhum");
            CriaLinhaColunasAgrupa("emissao", "Emissão");
            CriaLinhaColunasAgrupa("entrega", "Entrega");
            CriaLinhaColunasAgrupa("requisitante", "Requisitante");
            CriaLinhaColunasAgrupa("situacao_x", "Situação");

            // All columns start visible; the saved "colunas" list below may replace this.
            CriaLinhaColunasMostra(true, "emissao", "Emissão");
            CriaLinhaColunasMostra(true, "entrega", "Entrega");
            CriaLinhaColunasMostra(true, "requisitante", "Requisitante");
            CriaLinhaColunasMostra(true, "situacao_x", "Situação");
            CriaLinhaColunasMostra(true, "itens", "Itens");
            CriaLinhaColunasMostra(true, "total", "Total");
            CriaLinhaColunasMostra(true, "observacao", "Observação");

            bsColunas.Sort = "nome";
            try
            {
                // Everything in this block is wrapped in one catch, so a missing or unreadable
                // setting ends the restore at that point and keeps the defaults for the rest.
                cbOrdem.SelectedIndex = Convert.ToInt32(config.RetornaPropriedade("ordem"));
                // The saved value is the "original" names joined by ';', as written in
                // Re_04_00_FormClosing. All flags are cleared first, so only the listed columns
                // come back checked. An empty saved string yields [""], which matches no row, so
                // every column is hidden.
                string[] aux_mostra = config.RetornaPropriedade("colunas").ToString().Split(';');
                for (int i = 0; i < dtMostraColunas.Rows.Count; i++)
                {
                    dtMostraColunas.Rows[i]["mostra"] = false;
                }
                foreach (string col in aux_mostra)
                {
                    DataRow[] drAux = dtMostraColunas.Select("original = '" + col + "'");
                    if (drAux.Length > 0) drAux[0]["mostra"] = true;
                }
                string[] aux_data = config.RetornaPropriedade("data").ToString().Split(';');
                // Index 0 is the start date and index 1 the end date, in the order FormClosing
                // writes them.
                dataInicial.Value = Convert.ToDateTime(aux_data[0]);
                dataFinal.Value = Convert.ToDateTime(aux_data[1]);
                ckSuprimirItens.Checked = Convert.ToBoolean(config.RetornaPropriedade("suprimir_itens"));
            }
            catch { }
        }
        /// <summary>
        /// Sums the total column of dtRequisicao rows whose pedido matches, comparing both sides as
        /// text. It returns the sum formatted with two decimals, so it gives 0 formatted when
        /// nothing matches.
        /// </summary>
        public string SomaTotalCotacao(int pedido)
        { return (from total in dtRequisicao.AsEnumerable().AsQueryable().Where(total => total["pedido"].ToString() == pedido.ToString()) select Convert.ToDouble(total["total"])).Sum().ToString("n2"); }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            string data = "";
            string situacao = "";
            string cliente = "";
            int numeroRequisicao;
            List<int> requisicoes = new List<int>();
            // An empty number box becomes "0", so the "Por Requisição" search then asks for
            // requisition 0.
            if (String.IsNullOrEmpty(txtRequisicao.Text.Trim())) txtRequisicao.Text = "0";
            // With "Todas" selected, situacao stays empty and both open and closed requisitions
            // are returned.
            if (rbFechada.Checked) situacao = " AND p.situacao = true"; else if (rbAbertas.Checked) situacao = " AND p.situacao = false";
            // Only one of the two modes applies: either the emission date range between the two
            // pickers, or an exact requisition number. Text that does not parse as a number falls
            // back to 0.
            if (rbEntrada.Checked) data = " AND p.emissao BETWEEN '" + dataInicial.Value + "' AND '" + dataFinal.Value + "'"; else if (rbCotacao.Checked) data = " AND p.pedido =  " + (int.TryParse(txtRequisicao.Text.Trim(), out numeroRequisicao) ? numeroRequisicao : 0);
            // The Tag holds the record_id from the picker, or 0 after the box is unchecked.
            if (ckCliente.Checked) cliente = " AND p.cliente_id = " + txtCgcCic.Tag;
            // Clearing the table first keeps one search from piling rows onto the last one.
            dtPedido.Rows.Clear();
            // Merge with MissingSchemaAction.Add adds query columns that the designer table lacks,
            // such as requisitante, total and observacao. The items' distinct observacao texts are
            // joined, so each requisition yields a single row.
            dtPedido.Merge(ConsultaSQL.RetornaDataSet(" SELECT p.pedido, p.emissao, p.entrega, p.cliente_id, p.pedido_original as op, d.nome as requisitante, '' as grupo, p.itens, SUM(pi.quantidade * pi.unitario) as total,  " +
                " (CASE WHEN p.situacao = false then 'Aberta' else 'Fechada' end) as situacao_x, COALESCE(string_agg(DISTINCT NULLIF(pi.observacao, ''), ', '), MAX(pi.observacao)) as observacao  " +
                " FROM pedido p, diversos d, pedido_item pi   " +
                " WHERE  d.record_id = p.cliente_id  " +
                " AND  p.uso = 3 AND p.empresa_id = " + Empresa + " AND p.pedido = pi.pedido AND pi.empresa_id = p.empresa_id AND pi.uso = p.uso AND p.cliente_id = d.record_id " + data + situacao + cliente +
                " GROUP BY p.pedido, p.emissao,p.entrega,p.pedido_original,p.caixa, d.nome ,p.itens, p.situacao, p.cliente_id,p.empresa_id " +
                "   ORDER BY " + cbOrdem.SelectedValue).Tables[0], true, MissingSchemaAction.Add);

            // Builds the list of requisition numbers that the item query below uses in its IN
            // list.
            for (int i = 0; i < dtPedido.Rows.Count; i++)
            {
                dtPedido.Rows[i]["emissao"] = Convert.ToDateTime(dtPedido.Rows[i]["emissao"]).ToString("dd/MM/yyyy");
                requisicoes.Add(Convert.ToInt32(dtPedido.Rows[i]["pedido"]));
            }
            // With no requisitions, the IN list would be empty and the SQL would be invalid, so
            // the item query is skipped and dtPI keeps its earlier rows.
            if (requisicoes.Count > 0)
            {
                dtPI.Rows.Clear();
                dtPI.Merge(ConsultaSQL.RetornaDataSet("SELECT pi.pedido, pi.empresa_id, pi.pedido, pi.codigo, pi.produto, pi.quantidade, pi.unitario, (pi.quantidade * pi.unitario) as total, c.descricao as conta_despesa, pi.observacao " +
                    " FROM pedido_item pi, pedido p, contas c " +
                    " WHERE c.empresa_id = pi.empresa_id AND c.auxiliar = pi.conta_despesa " +
                    " AND pi.empresa_id = p.empresa_id AND pi.pedido = p.pedido AND pi.uso = p.uso " +
                    " AND p.uso in (3) AND p.empresa_id = " + Empresa +
                    " AND p.pedido in(" + string.Join(",", requisicoes) + ")").Tables[0], true, MissingSchemaAction.Add);
            }
        }
        #region
        /// <summary>
        /// Adds one sort option. cbOrdem.SelectedValue reads "original" from the chosen row.
        /// </summary>
        private void CriaLinhaColunas(string original, string nome)
        {
            DataRow drLinha = dtColunas.NewRow();
            drLinha["original"] = original;
            drLinha["nome"] = nome;
            dtColunas.Rows.Add(drLinha);
        }
        private void CriaLinhaColunasAgrupa(string original, string nome)
        {
            DataRow drLinha = dtGrupo.NewRow();
            drLinha["original"] = original;
            drLinha["nome"] = nome;
            dtGrupo.Rows.Add(drLinha);
        }
        private void CriaLinhaColunasMostra(bool mostra, string original, string nome)
        {
            DataRow drLinha = dtMostraColunas.NewRow();
            drLinha["mostra"] = mostra;
            drLinha["original"] = original;
            drLinha["nome"] = nome;
            dtMostraColunas.Rows.Add(drLinha);
        }
        /// <summary>
        /// Turns an "original" column name into its display name. An unknown name is returned
        /// unchanged.
        /// </summary>
        private string FiltraColunaMostra(string nome)
        {
            DataRow[] aux = dtMostraColunas.Select("original = '" + nome + "'");
            if (aux.Length > 0)
                return aux[0]["nome"].ToString();
            return nome;
        }
        #endregion
        private void ckCliente_Click(object sender, EventArgs e)
        {
            if (ckCliente.Checked)
            {
                btnCliente.Enabled = true;
                // Checking the box opens the picker right away, so the user does not need a second
                // click.
                btnCliente_Click(new object(), new EventArgs());
            }
            else
            {
                txtCgcCic.Text = "";
                txtRequisitante.Text = "";
                // Resetting the Tag to 0 clears the requester id used in the SQL filter.
                txtCgcCic.Tag = 0;
                btnCliente.Enabled = false;
            }
        }
        private void btnCliente_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
            ge_63_00 = new padrao.Ge_63_00(this.Name);
            ge_63_00.TipoFiltro = 3;
            ge_63_00.ShowDialog();
            // drRetorno null means the picker was closed without a choice, so the earlier
            // requester is kept.
            if (ge_63_00.drRetorno != null)
            {
                txtCgcCic.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                txtRequisitante.Text = ge_63_00.drRetorno["nome"].ToString();
                // Stored as text; btnFiltrar_Click puts it into the SQL as written.
                txtCgcCic.Tag = ge_63_00.drRetorno["record_id"].ToString();
            }
        }
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit still open in the grid, so the "mostra" flags read below
            // match what the user sees.
            dgColunas.EndEdit();
            bsColunas.EndEdit();
            // Runs the search again, so the report uses the current filters even if Pesquisar was
            // not clicked.
            btnFiltrar_Click(new object(), new EventArgs());
            if (dtPedido.Rows.Count > 0)
            {
                Re_04_10 Re_04_10 = new Re_04_10();
                for (int i = 0; i < dtPedido.Rows.Count; i++)
                {
                    // The "hora" column is reused to carry the grouping key: the value of the
                    // column named by the chosen cbAgrupar option.
                    dtPedido.Rows[i]["hora"] = dtPedido.Rows[i][cbAgrupar.SelectedValue.ToString()];
                }
                DataView dvAux = new DataView(dtMostraColunas);
                dvAux.RowFilter = "mostra = true";
                dvAux.Sort = "nome";
                // The report has only campo1 to campo7, so at most seven visible columns are
                // passed on, taken in the order of their display names.
                int max = 7;
                int num_colunaas = dvAux.ToTable().Rows.Count;
                if (num_colunaas > max) num_colunaas = max;
                for (int i = 0; i < dtPedido.Rows.Count; i++)
                {
                    dtPedido.Rows[i]["emissao"] = Convert.ToDateTime(dtPedido.Rows[i]["emissao"]).ToString("dd/MM/yyyy");
                    dtPedido.Rows[i]["entrega"] = Convert.ToDateTime(dtPedido.Rows[i]["entrega"]).ToString("dd/MM/yyyy");
                    for (int x = 0; x < num_colunaas; x++)
                    {
                        // Each field tries a date first, then a number, then the raw value. An
                        // Int16 itens value of 3 cannot convert to a date, so it passes IsNumeric
                        // and is written as 3 with two decimals. "Aberta" fails both checks and is
                        // copied unchanged.
                        try { dtPedido.Rows[i]["campo" + (x + 1)] = Convert.ToDateTime(dtPedido.Rows[i][dvAux.ToTable().Rows[x]["original"].ToString()]).ToString("dd/MM/yyyy"); }
                        catch
                        {
                            try { if (padrao.utilitarios.IsNumeric(dtPedido.Rows[i][dvAux.ToTable().Rows[x]["original"].ToString()].ToString())) dtPedido.Rows[i]["campo" + (x + 1)] = Convert.ToDouble(dtPedido.Rows[i][dvAux.ToTable().Rows[x]["original"].ToString()]).ToString("n2"); else dtPedido.Rows[i]["campo" + (x + 1)] = dtPedido.Rows[i][dvAux.ToTable().Rows[x]["original"].ToString()]; }
                            catch { dtPedido.Rows[i]["campo" + (x + 1)] = dtPedido.Rows[i][dvAux.ToTable().Rows[x]["original"].ToString()]; }
                        }
                    }
                }

                Re_04_10.Database.Tables["pedido"].SetDataSource(dtPedido);
                Re_04_10.Database.Tables["pedido_item"].SetDataSource(dtPI);

                bool mostrar_cab_inf = false;
                // The lower header is shown only when the items are not suppressed.
                if (ckSuprimirItens.Checked) mostrar_cab_inf = false; else if (!ckSuprimirItens.Checked) mostrar_cab_inf = true;
                Re_04_10.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                Re_04_10.DataDefinition.ParameterFields["suprimir_itens"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckSuprimirItens.Checked));
                Re_04_10.DataDefinition.ParameterFields["mostrar_cabecalho_inferior"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(mostrar_cab_inf));
                for (int c = 0; c < num_colunaas; c++)
                {
                    // Each campoN header gets the display name of the column whose values went
                    // into the matching campoN field.
                    Re_04_10.DataDefinition.ParameterFields["campo" + (c + 1)].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(FiltraColunaMostra(dvAux.ToTable().Rows[c]["original"].ToString())));
                }
                // Blanks the headers left unused. With 4 visible columns, campo5 to campo7 get "".
                // With more than 7, the loop starts past 7 and does nothing.
                for (int c = dvAux.ToTable().Rows.Count + 1; c <= 7; c++)
                {
                    Re_04_10.DataDefinition.ParameterFields["campo" + c].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                }
                Mestre.classes.relatorios_crystal.AbreTela(Re_04_10);
            }
            else
                MessageBox.Show("Não há dados a serem exibidos!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Shared by both date-mode radio buttons. It reads rbEntrada, so a click on either one
        /// sets the number box to match the mode now selected.
        /// </summary>
        private void rbEntrada_Click(object sender, EventArgs e)
        {
            if (rbEntrada.Checked)
            {
                txtRequisicao.Text = "0";
                txtRequisicao.Enabled = false;
                dataInicial.Focus();
            }
            else
            {
                txtRequisicao.Enabled = true;
                txtRequisicao.Focus();
                txtRequisicao.SelectAll();
            }
        }
        private void Re_04_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any error while saving is swallowed, so closing the form is never blocked.
            try
            {
                List<System.Collections.DictionaryEntry> lstDictionary = new List<System.Collections.DictionaryEntry>();
                lstDictionary.Add(new System.Collections.DictionaryEntry("ordem", cbOrdem.SelectedIndex));
                lstDictionary.Add(new System.Collections.DictionaryEntry("grupo", cbAgrupar.SelectedIndex));
                List<string> aux_mostra = new List<string>();
                DataView dvAux = new DataView(dtMostraColunas);
                dvAux.RowFilter = "mostra = true";
                for (int i = 0; i < dvAux.ToTable().Rows.Count; i++)
                {
                    aux_mostra.Add(dvAux.ToTable().Rows[i]["original"].ToString());
                }
                lstDictionary.Add(new System.Collections.DictionaryEntry("colunas", string.Join(";", aux_mostra)));
                // Both dates are saved without the time of day and joined by ';', which is the
                // layout the Shown handler splits and converts.
                lstDictionary.Add(new System.Collections.DictionaryEntry("data", dataInicial.Value.Date + ";" + dataFinal.Value.Date));
                lstDictionary.Add(new System.Collections.DictionaryEntry("suprimir_itens", ckSuprimirItens.Checked));
                config.SalvarCofig(lstDictionary);
            }
            catch { }
        }
        #region
        /// <summary>
        /// Shared by all five radio buttons. The checked one turns maroon and the unchecked ones go
        /// back to royal blue.
        /// </summary>
        private void rbTodas_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked == true ? System.Drawing.Color.Maroon : System.Drawing.Color.RoyalBlue;
        }
        #endregion
        private void ckSuprimirItens_CheckStateChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked == true ? System.Drawing.Color.Maroon : System.Drawing.Color.RoyalBlue;
        }
    }
}
