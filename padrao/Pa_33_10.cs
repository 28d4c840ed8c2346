/*
 * Shows one bank-statement entry (type, due date, complement, amount) and lists candidate titles
 * from the titulos table joined with corrente, filtered by amount and/or date and optionally
 * without settled ones. Ticking rows updates the selected total and the remaining difference. The
 * user can open the settlement form Fi_02_00 for one or several titles, create a prefilled title
 * or account entry, or link exactly one ticked title to the matching statement row in Pa_33_00.
 * Closing the settlement or new-title form rebuilds the list through MontaTabelaTitulos; the
 * settlement path also re-imports Pa_33_00's OFX file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace padrao
{
    public partial class Pa_33_10 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Runs the title query in MontaTabelaTitulos through RetornaDataSet.
        /// </summary>
        Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Points to the most recently constructed instance; both constructors set it.
        /// </summary>
        public static Pa_33_10 pa_33_10;
        /// <summary>
        /// Company id read once from settings and placed in the query's empresa_id filter.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public String valor = String.Empty;

        /// <summary>
        /// Copied into every loaded row, together with bancoArquivo and FITIDArquivo.
        /// </summary>
        public int id_arquivo_selecionado = 0;

        String bancoArquivo = "";
        /// <summary>
        /// FITID of the statement entry; btnSelecionar_Click uses it to find that entry in
        /// Pa_33_00.dtExtrato.
        /// </summary>
        String FITIDArquivo = "";

        /// <summary>
        /// Leaves the grid empty and the labels at their designer defaults.
        /// </summary>
        public Pa_33_10()
        {
            InitializeComponent();

            pa_33_10 = this;
        }
        public Pa_33_10(String tipoLanc, DateTime dataVenc, String comp, Double val, int id_arq, String banco_arquivo, String fitidArquivo)
        {
            InitializeComponent();

            pa_33_10 = this;

            // "+" shows "Débito"; any other value shows "Crédito".
            lblTipoLanc.Text = tipoLanc == "+" ? "Débito" : "Crédito";
            String data = dataVenc.ToString();
            // The first 10 characters of DateTime.ToString() are taken as the date text, both for
            // the picker and for the query.
            dtVencimento.Text = data.Substring(0, 10);
            txtComplemento.Text = comp;
            valor = val.ToString("n2");
            lblValor.Text = "R$" + val.ToString("n2");
            // Nothing is ticked yet, so the remaining amount starts equal to the full amount.
            lblRestante.Text = lblValor.Text;
            id_arquivo_selecionado = id_arq;
            bancoArquivo = banco_arquivo;
            FITIDArquivo = fitidArquivo;
            MontaTabelaTitulos(data.Substring(0, 10), val);
        }
        /// <summary>
        /// Builds the filter from the search radio buttons and the not-settled box, then reloads
        /// dtTitulos.
        /// </summary>
        public void MontaTabelaTitulos(String dtVenc, Double valor)
        {

            String WHERE = "";
            String WHERE1 = "";
            String WHERE2 = "";
            // Single quotes are doubled because the date goes into a quoted SQL literal.
            String dataSegura = (dtVenc ?? "").Replace("'", "''");

            if (rbDataValor.Checked)
            {
                // Removes group separators and turns the decimal comma into a point, e.g. "1234,5"
                // becomes 1234.5 in the SQL.
                WHERE = "AND t.valor = " + valor.ToString().Replace(".", "").Replace(",", ".");
                WHERE1 = " AND t.vencimento = '" + dataSegura + "' ";
            }
            else if (rbPorValor.Checked)
            {
                WHERE = "AND t.valor = " + valor.ToString().Replace(".", "").Replace(",", ".");
                WHERE1 = "";


            }
            else 
            {
                // "Por Data" branch: only the date filter is applied, with no amount filter.
                WHERE1 = " AND t.vencimento = '" + dataSegura + "' ";
            }

            if (ckNaoBaixados.Checked) 
            {
                WHERE2 = " AND t.baixas = 0 ";
            }

            // Clearing first means Merge only holds the new query's rows. Merge also adds query
            // columns absent from the designer schema, such as posicao, which AbrirBaixa reads.
            dtTitulos.Rows.Clear();
            dtTitulos.Merge(Consulta.RetornaDataSet("SELECT t.vencimento, t.valor, t.complemento, t.titulo, t.baixas, CAST(0 as integer)  AS id_arquivo, t.banco_conciliacao, t.id_conciliacao , c.nome_conta, t.posicao  FROM titulos t, corrente c  WHERE c.empresa_id = t.empresa_id AND c.numero = t.origem AND t.empresa_id = " + Empresa.ToString() + " " + WHERE1 + WHERE2 + " AND t.situacao = true " + WHERE + "").Tables[0], true
                                                    );


            // Stamps the statement's file data on each row and unticks it, so SomaSelecionados
            // starts from zero after every reload.
            for (int i = 0; i < dtTitulos.Rows.Count; i++)
            {
                dtTitulos.Rows[i]["id_arquivo"] = id_arquivo_selecionado;
                dtTitulos.Rows[i]["banco_arquivo"] = bancoArquivo;
                dtTitulos.Rows[i]["fitid_arquivo"] = FITIDArquivo;
                dtTitulos.Rows[i]["selecionado"] = false;
            }
        }
        private void gridTitulos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Only the "Vincular" button column opens settlement, for the title in the current
                // row.
                if (e.ColumnIndex == gridTitulos.Columns["btnVincular"].Index)
                {
                    AbrirBaixa(new List<int>() { Convert.ToInt32(gridTitulos.CurrentRow.Cells["titulo"].Value.ToString()) });
                }
            }
        }

        /// <summary>
        /// Opens Fi_02_00 modally, already filtered to the given titles, e.g. [12, 15] becomes
        /// "12,15". The caller must leave a current row in the grid, because the bank and FITID
        /// values come from it.
        /// </summary>
        public void AbrirBaixa(List<int> n_titulos)
        {
            financeiro.Fi_02_00 titulos = new financeiro.Fi_02_00();
            titulos.txtNumeroTitulo.Text = string.Join(",", n_titulos);
            titulos.radioVencimento.Checked = true;
            titulos.group_filtros.Visible = true;

            // Payable or receivable is decided from the first title passed in n_titulos.
            Int32 n_titulo = n_titulos[0];

            DataRow[] novos = dtTitulos.Select("titulo = " + n_titulo.ToString());

            if (novos.Length > 0)
            {
                // posicao true selects receivable, false selects payable; if the title is not in
                // dtTitulos, neither radio is set here.
                if (Convert.ToBoolean(novos[0]["posicao"]))
                {
                    titulos.radioReceber.Checked = true;
                }
                else
                {
                    titulos.radioPagar.Checked = true;
                }


            }

            titulos.BancoConciliacao = gridTitulos.CurrentRow.Cells["banco_arquivo"].Value.ToString();
            titulos.FITIDConciliacao = gridTitulos.CurrentRow.Cells["colfitIDArquivo"].Value.ToString();
            titulos.titulo_conciliacao = n_titulos;
            titulos.rbNumeroTitulo.Checked = true;

            titulos.txtNumeroTitulo.Text = string.Join(",", n_titulos);
            // Runs the filter in Fi_02_00 before it is shown, so it opens with the titles already
            // listed.
            titulos.btnFiltrar_Click(new object(), new EventArgs());

            titulos.FormClosing += Fi_02_00_FormClosing;
            titulos.ShowDialog();


        }

        /// <summary>
        /// After settlement the list is rebuilt and Pa_33_00 re-imports the OFX path in its
        /// textbox, so Pa_33_00.pa_33_00 must be set.
        /// </summary>
        public void Fi_02_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            MontaTabelaTitulos(dtVencimento.Text.Substring(0, 10), Convert.ToDouble(valor));
            Pa_33_00.pa_33_00.ImportarOFX(Pa_33_00.pa_33_00.txtArqOFX.Text.Trim());
        }
        /// <summary>
        /// Opens the account form with complement, date and amount filled in; the list is not
        /// reloaded afterwards.
        /// </summary>
        private void btnLancarConta_Click(object sender, EventArgs e)
        {

            financeiro.Ge_44_00 conta = new financeiro.Ge_44_00();
            conta.Txt_Complemento.Text = txtComplemento.Text;
            conta.date_inicio.Text = dtVencimento.Text;
            conta.Txt_Valor.Text = valor;
            conta.ShowDialog();
        }
        private void btnLancarTitulo_Click(object sender, EventArgs e)
        {
            financeiro.Fi_03_01 novo_titulo = new financeiro.Fi_03_01();
            novo_titulo.txtComplementoTitulo.Text = txtComplemento.Text;
            novo_titulo.txtValorParcela.Text = valor;
            // The emission date is set 30 days before the statement's due date.
            novo_titulo.dataEmissao.Value = dtVencimento.Value.AddDays(-30);
            novo_titulo.FormClosing += Fi_03_01_FormClosing;


            // A "Crédito" entry creates a payable title; a "Débito" entry creates a receivable
            // one.
            if (lblTipoLanc.Text == "Crédito")
            {
                novo_titulo.rbCondicaoAPagar.Checked = true;
            }
            else
            {
                novo_titulo.rbCondicaoAReceber.Checked = true;
            }
            novo_titulo.gerar_parcela_conciliacao = true;
            novo_titulo.ShowDialog();
        }
        private void Fi_03_01_FormClosing(object sender, FormClosingEventArgs e)
        {
            MontaTabelaTitulos(dtVencimento.Text.Substring(0, 10), Convert.ToDouble(valor));

        }
        /// <summary>
        /// Repaints every row on each row-paint event; rows with baixas above zero turn Salmon,
        /// matching the "Baixado" legend.
        /// </summary>
        private void gridTitulos_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            for (int i = 0; i < gridTitulos.Rows.Count; i++)
            {
                if (Convert.ToInt32(gridTitulos.Rows[i].Cells["baixas"].Value) > 0)
                {
                    gridTitulos.Rows[i].DefaultCellStyle.BackColor = Color.Salmon;
                }
            }
        }
        private void Pa_33_10_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Handles both rbData and rbDataValor. Checking rbPorValor still reloads because it
        /// unchecks one of these, which raises its event.
        /// </summary>
        private void rbDataValor_CheckedChanged(object sender, EventArgs e)
        {
            MontaTabelaTitulos(dtVencimento.Text.Substring(0, 10), Convert.ToDouble(valor));
        }

        public void SomaSelecionados()
        {

            decimal somaSelecionados = 0;
            // EndEdit commits the checkbox the user just clicked, so dtTitulos already holds the
            // new value.
            gridTitulos.EndEdit();

            for (int i = 0; i < dtTitulos.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtTitulos.Rows[i]["selecionado"]))
                {
                    somaSelecionados += Convert.ToDecimal(dtTitulos.Rows[i]["valor"]);
                }
            }

            // Remaining = statement amount minus ticked values, e.g. 100.00 − (60.00 + 40.00) =
            // 0.00, shown in navy; any other result is red.
            Decimal restante = Convert.ToDecimal(lblValor.Text.Replace("R$", "")) - Convert.ToDecimal(somaSelecionados);

            lblValorSelecionado.Text = "R$" + somaSelecionados.ToString("n2");
            lblRestante.Text = "R$" + restante.ToString("n2");

            if (restante == 0)
            {
                lblRestante.ForeColor = Color.Navy;
            }
            else
            {
                lblRestante.ForeColor = Color.Red;
            }

        }

        private void gridTitulos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // Only clicks on the checkbox column change the totals.
            if (e.ColumnIndex == selecionado.Index)
            {

                SomaSelecionados();

            }
        }

        private void btnVincularSel_Click(object sender, EventArgs e)
        {

            // Gathers every ticked title and sends them all to a single settlement form.
            Int32 NumTitulosSelecionados = 0;
            List<Int32> titulos = new List<int>();
            gridTitulos.EndEdit();

            for (int i = 0; i < dtTitulos.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtTitulos.Rows[i]["selecionado"]))
                {
                    NumTitulosSelecionados++;
                    titulos.Add(Convert.ToInt32(dtTitulos.Rows[i]["titulo"]));
                }
            }

            if (NumTitulosSelecionados > 0)
            {
                AbrirBaixa(titulos);
            }
            else 
            {
                MessageBox.Show("Nenhum título selecionado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Links exactly one ticked title to the statement row whose FITID matches, then closes
        /// this form.
        /// </summary>
        private void btnSelecionar_Click(object sender, EventArgs e)
        {

            Int32 NumTitulosSelecionados = 0;
            Decimal somaTitulos = 0;
            DataRow[] novos;
            DataRow linhaSelecionada = null;
            List<Int32> titulos = new List<int>();
            gridTitulos.EndEdit();

            for (int i = 0; i < dtTitulos.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtTitulos.Rows[i]["selecionado"]))
                {
                    NumTitulosSelecionados++;
                    titulos.Add(Convert.ToInt32(dtTitulos.Rows[i]["titulo"]));
                    somaTitulos += Convert.ToDecimal(dtTitulos.Rows[i]["valor"]);
                    linhaSelecionada = dtTitulos.Rows[i];
                }
            }



            if (NumTitulosSelecionados > 1)
            {
                MessageBox.Show("Não é possivel vincular vários títulos!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (NumTitulosSelecionados == 0)
            {
                MessageBox.Show("Nenhum título selecionado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Quotes are doubled because FITIDArquivo goes into a DataTable.Select string
                // literal.
                novos = Pa_33_00.pa_33_00.dtExtrato.Select("FITID = '" + (FITIDArquivo ?? "").Replace("'", "''") + "'");

                if (novos.Length > 0)
                {
                    // Name, complement and due date come from the ticked row.
                    novos[0]["nome_conta"] = linhaSelecionada["nome_conta"];
                    novos[0]["complemento_titulo"] = linhaSelecionada["complemento"];
                    // titulo receives the comma-joined list, which here holds one number.
                    novos[0]["titulo"] = string.Join(",", titulos);
                    novos[0]["selecionado"] = true;
                    novos[0]["conflito"] = 1;
                    novos[0]["valor_sistema"] = somaTitulos;
                    novos[0]["data_real_titulo"] = linhaSelecionada["vencimento"];

                    Decimal jurosDesconto = 0;

                    // A system value above the statement value stores the difference as discount
                    // (105 against 100 gives desconto 5). Otherwise it is stored as interest (95
                    // against 100 gives juros 5), and an exact match gives zero.
                    if (Convert.ToDecimal(novos[0]["valor_sistema"]) > Convert.ToDecimal(novos[0]["valor"]))
                    {
                        jurosDesconto = Convert.ToDecimal(novos[0]["valor_sistema"]) - Convert.ToDecimal(novos[0]["valor"]);

                        novos[0]["desconto"] = jurosDesconto;
                    }
                    else
                    {
                        jurosDesconto = Convert.ToDecimal(novos[0]["valor"]) - Convert.ToDecimal(novos[0]["valor_sistema"]);
                        novos[0]["juros"] = jurosDesconto;
                    }
                }

                Pa_33_00.pa_33_00.ColorirGrid();
                Pa_33_00.pa_33_00.SomaTitulos();

                // Switches the parent filter to index 2 unless it is already 0 or 2.
                if (Pa_33_00.pa_33_00.cbFiltro.SelectedIndex != 0 && Pa_33_00.pa_33_00.cbFiltro.SelectedIndex != 2)
                {
                    Pa_33_00.pa_33_00.cbFiltro.SelectedIndex = 2;
                }

                this.Close();


            }


        }

        /// <summary>
        /// Click reloads with the checkbox's new state applied through WHERE2.
        /// </summary>
        private void ckNaoBaixados_Click(object sender, EventArgs e)
        {
            MontaTabelaTitulos(dtVencimento.Text.Substring(0, 10), Convert.ToDouble(valor));

        }
    }
}
