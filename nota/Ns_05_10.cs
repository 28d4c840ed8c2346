/*
 * Search window for RPS and NFS-e records of one company. Each search runs a SQL query through
 * ConsultaSQL, merges the result into dtRpsNFSe and shows it in gridPesquisaRps through
 * bsPesquisa. A search starts either from Enter or Tab in the RPS or NFS-e number box, or from the
 * Pesquisar button. That button filters by an emission date range and, when Por Prestador is
 * chosen, also by a provider picked in the Ge_63_00 dialog. Every search derives the Situação text
 * from each row's estornada and status flags. Double-clicking a row passes its record_id to
 * Ns_05_00.ns_05_00.PesquisaNota and closes the window, and the chosen provider's id waits in
 * txtCnpjPrestador.Tag between picking and searching.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Meus_Controles;

namespace nota
{
    public partial class Ns_05_10 : Form
    {
        /// <summary>
        /// Provider search dialog; a new instance is created on every provider search and its
        /// drRetorno row is read after it closes.
        /// </summary>
        public padrao.Ge_63_00 ge_63_00;
        private Label label1;
        public TextBox_global txtPesqNFs;
        public TextBox_global txtPesqRPS;
        private Label label28;
        private Label label143;
        private Panel pnPrestador;
        private Label label3;
        public BotaoGrad2 btnPesquisarPrestador;
        private Label label4;
        private Label label2;
        private BotaoGrad2 btnPesquisar;
        private Panel panel5;
        private DateTimePicker dtFim;
        private Label label5;
        private Panel panel2;
        private DateTimePicker dtInicio;
        private Label label6;
        private Label label7;
        private GroupBoxCustom groupBoxCustom1;
        private RadioButton rbPeriodo;
        private RadioButton rbPrestador;
        /// <summary>
        /// dtRpsNFSe inside this data set feeds the grid through bsPesquisa; query results are
        /// merged into its designed columns (RPS, NFSe, Emissão, Prestador, Total, Situação,
        /// record_id, CNPJ_CPF, cliente_id) by column name.
        /// </summary>
        private DataSet dsPesquisa;
        private BindingSource bsPesquisa;
        private DataTable dtRpsNFSe;
        private TextBox_global txtRazaoSocial;
        private TextBox_global txtCnpjPrestador;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private Grid3 gridPesquisaRps;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataGridViewTextBoxColumn colid;
        private DataGridViewTextBoxColumn cliente_id;
        private DataGridViewTextBoxColumn rPSDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nFSeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn emissãoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn CNPJ_CPF;
        private DataGridViewTextBoxColumn prestadorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn totalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn situaçãoDataGridViewTextBoxColumn;
        /// <summary>
        /// Runs the concatenated SELECT statements; the first table of the RetornaDataSet result is
        /// what gets merged into dtRpsNFSe.
        /// </summary>
        public comandos_sql ConsultaSQL = new comandos_sql();
        /// <summary>
        /// Company id read once from application settings when the form is built; every query
        /// restricts n.empresa_id to this value.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        public Ns_05_10()
        {
            InitializeComponent();
            // Starts the provider id as the integer 0, while later resets store an empty string,
            // so the Tag holds 0, an empty string or a record_id string from the provider dialog.
            txtCnpjPrestador.Tag = 0;
        }

        /// <summary>
        /// Wired to CheckedChanged of both radio buttons, so switching between them runs it twice,
        /// once for the button losing the check and once for the one gaining it. It reads only
        /// rbPeriodo.Checked, so both runs end in the same state. Either branch drops the chosen
        /// provider and the current results, and only the period branch locks the provider panel.
        /// </summary>
        private void rbPeriodo_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPeriodo.Checked)
            {
                pnPrestador.Enabled = false;
                txtCnpjPrestador.Text = "";
                txtCnpjPrestador.Tag = "";
                txtRazaoSocial.Text = "";
                dtRpsNFSe.Rows.Clear();
                dtInicio.Focus();
            }
            else
            {
                pnPrestador.Enabled = true;
                txtCnpjPrestador.Text = "";
                txtCnpjPrestador.Tag = "";
                txtRazaoSocial.Text = "";
                dtRpsNFSe.Rows.Clear();
            }
        }

        /// <summary>
        /// Clears every search input and result, then opens the provider dialog modally; ShowDialog
        /// blocks until it closes. If a row is picked, drRetorno supplies record_id, cgc_cic and
        /// nome; otherwise the fields stay empty and a later Por Prestador search asks again.
        /// </summary>
        private void btnPesquisarPrestador_Click(object sender, EventArgs e)
        {
            txtCnpjPrestador.Text = "";
            txtCnpjPrestador.Tag = "";
            txtRazaoSocial.Text = "";
            txtPesqRPS.Text = "";
            txtPesqNFs.Text = "";
            dtRpsNFSe.Rows.Clear();
            // The dialog is built with this form's Name as its constructor argument.
            ge_63_00 = new padrao.Ge_63_00(Name);
            ge_63_00.label_Controles.Text = "PESQUISA PRESTADOR";
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {
                // Tag receives the provider's record_id as text with '.', '-' and '/' removed;
                // btnPesquisar_Click splices this value into the cliente_id filter.
                txtCnpjPrestador.Tag = ge_63_00.drRetorno["record_id"].ToString().Replace(".", "").Replace("-", "").Replace("/", "");
                // The CPF/CNPJ goes through the mask helper and then has '.', '-' and '/' removed
                // before it is shown.
                txtCnpjPrestador.Text = padrao.utilitarios.RetornaMascaraCPFCNPJ(ge_63_00.drRetorno["cgc_cic"].ToString()).Replace(".", "").Replace("-", "").Replace("/", "");
                // The provider name is shown after accent removal followed by special-character
                // removal through the utilitarios helpers.
                txtRazaoSocial.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(ge_63_00.drRetorno["nome"].ToString()));
            }
        }

        /// <summary>
        /// Enter or Tab in the RPS box: an empty box resets the form to period mode, otherwise the
        /// typed number selects rows by n.nota. Any exception, including one from long.Parse or the
        /// query, ends in the generic error message.
        /// </summary>
        private void txtPesqRPS_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    if (string.IsNullOrEmpty(txtPesqRPS.Text))
                    {
                        MessageBox.Show("Informe um número de NFS-e para a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtCnpjPrestador.Text = "";
                        txtCnpjPrestador.Tag = "";
                        txtRazaoSocial.Text = "";
                        txtPesqNFs.Text = "";
                        rbPeriodo.Checked = true;
                        pnPrestador.Enabled = false;
                        dtRpsNFSe.Rows.Clear();
                        txtPesqNFs.Focus();
                    }
                    else
                    {
                        dtRpsNFSe.Rows.Clear();

                        // The table is cleared first, so only this query's rows remain.
                        // MissingSchemaAction.Add keeps the designed columns and adds the
                        // query-only columns estornada and status, which the loop below reads.
                        dtRpsNFSe.Merge(ConsultaSQL.RetornaDataSet("SELECT n.record_id, n.nota as RPS, n.numero as NFSe, n.estornada, n.status, n.data_emissao as Emissão, n.total as Total " +
                        ", d.cgc_cic as CNPJ_CPF, d.nome as Prestador " +
                        "FROM nota n, diversos d, diversos_enderecos e " +
                        "WHERE n.cliente_id = d.record_id AND d.record_id = e.empresa_id AND e.tipo_endereco = 1 AND n.uso = 28 " +
                        "AND n.empresa_id = " + Empresa + " AND n.nota = " + long.Parse(txtPesqRPS.Text) + " " +
                        "ORDER BY n.data_emissao DESC ").Tables[0], true, MissingSchemaAction.Add);

                        txtCnpjPrestador.Text = "";
                        txtCnpjPrestador.Tag = "";
                        txtRazaoSocial.Text = "";
                        txtPesqNFs.Text = "";
                        txtPesqNFs.Focus();

                        // Derives Situação: estornada false gives FECHADA, true gives ABERTA, and
                        // a false status overrides both with CANCELADA. For example estornada =
                        // true with status = true gives ABERTA, while estornada = true with status
                        // = false gives CANCELADA. A null flag makes Convert.ToBoolean throw,
                        // which the catch reports.
                        for (int i = 0; i < dtRpsNFSe.Rows.Count; i++)
                        {
                            string situc;
                            if (Convert.ToBoolean(dtRpsNFSe.Rows[i]["estornada"]) == false)
                            {
                                situc = "FECHADA";
                            }
                            else
                            {
                                situc = "ABERTA";
                            }
                            if (Convert.ToBoolean(dtRpsNFSe.Rows[i]["status"]) == false)
                            {
                                situc = "CANCELADA";
                            }
                            dtRpsNFSe.Rows[i]["Situação"] = situc;
                        }

                        // No row matched, so the code warns and falls back to period mode. Setting
                        // rbPeriodo.Checked can fire rbPeriodo_CheckedChanged, which focuses
                        // dtInicio, so focus is moved back to the number box afterwards.
                        if (dtRpsNFSe.Rows.Count == 0)
                        {
                            MessageBox.Show("O número de NFS-e pesquisado não existe!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtCnpjPrestador.Text = "";
                            txtCnpjPrestador.Tag = "";
                            txtRazaoSocial.Text = "";
                            txtPesqNFs.Text = "";
                            rbPeriodo.Checked = true;
                            pnPrestador.Enabled = false;
                            dtRpsNFSe.Rows.Clear();
                            txtPesqNFs.Focus();
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Erro ao realizar a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same flow as the RPS handler above, but it filters on n.numero. It selects estornada and
        /// status after Emissão, and that column order does not matter because Merge matches
        /// columns by name.
        /// </summary>
        private void txtPesqNFs_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    if (string.IsNullOrEmpty(txtPesqNFs.Text))
                    {
                        MessageBox.Show("Informe um número de NFS-e para a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtCnpjPrestador.Text = "";
                        txtCnpjPrestador.Tag = "";
                        txtRazaoSocial.Text = "";
                        txtPesqNFs.Text = "";
                        rbPeriodo.Checked = true;
                        pnPrestador.Enabled = false;
                        dtRpsNFSe.Rows.Clear();
                        txtPesqNFs.Focus();
                    }
                    else
                    {
                        dtRpsNFSe.Rows.Clear();

                        dtRpsNFSe.Merge(ConsultaSQL.RetornaDataSet("SELECT n.record_id, n.nota as RPS, n.numero as NFSe, n.data_emissao as Emissão, n.estornada, n.status, n.total as Total " +
                        ", d.cgc_cic as CNPJ_CPF, d.nome as Prestador " +
                        "FROM nota n, diversos d, diversos_enderecos e " +
                        "WHERE n.cliente_id = d.record_id AND d.record_id = e.empresa_id AND e.tipo_endereco = 1 AND n.uso = 28 " +
                        "AND n.empresa_id = " + Empresa + " AND n.numero = " + long.Parse(txtPesqNFs.Text) + " " +
                        "ORDER BY n.data_emissao DESC ").Tables[0], true, MissingSchemaAction.Add);

                        txtCnpjPrestador.Text = "";
                        txtCnpjPrestador.Tag = "";
                        txtRazaoSocial.Text = "";
                        txtPesqNFs.Text = "";
                        txtPesqNFs.Focus();

                        for (int i = 0; i < dtRpsNFSe.Rows.Count; i++)
                        {
                            string situc;
                            if (Convert.ToBoolean(dtRpsNFSe.Rows[i]["estornada"]) == false)
                            {
                                situc = "FECHADA";
                            }
                            else
                            {
                                situc = "ABERTA";
                            }
                            if (Convert.ToBoolean(dtRpsNFSe.Rows[i]["status"]) == false)
                            {
                                situc = "CANCELADA";
                            }
                            dtRpsNFSe.Rows[i]["Situação"] = situc;
                        }

                        if (dtRpsNFSe.Rows.Count == 0)
                        {
                            MessageBox.Show("O número de NFS-e pesquisado não existe!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtCnpjPrestador.Text = "";
                            txtCnpjPrestador.Tag = "";
                            txtRazaoSocial.Text = "";
                            txtPesqNFs.Text = "";
                            rbPeriodo.Checked = true;
                            pnPrestador.Enabled = false;
                            dtRpsNFSe.Rows.Clear();
                            txtPesqNFs.Focus();
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Erro ao realizar a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// A negative RowIndex means the header row was double-clicked, so nothing is opened.
        /// </summary>
        private void gridPesquisaRps_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // colid is the hidden grid column bound to record_id.
            var record_id = Convert.ToInt32(gridPesquisaRps.Rows[e.RowIndex].Cells["colid"].Value);
            // Passes the record_id, an empty string and 2 to PesquisaNota on the static
            // Ns_05_00.ns_05_00 instance, then closes this window.
            Ns_05_00.ns_05_00.PesquisaNota(record_id, "", 2);
            Close();
        }

        /// <summary>
        /// Period search, optionally narrowed to one provider. The cliente_id filter is built from
        /// the Tag before the provider box is checked. With no provider shown, the code resets,
        /// warns, opens the provider dialog by calling btnPesquisarPrestador_Click directly and
        /// returns without querying, so Pesquisar has to be pressed again.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                string complemento = "";
                if (rbPrestador.Checked)
                {
                    // Tag?.ToString tolerates a null Tag; the value is the record_id stored by
                    // btnPesquisarPrestador_Click.
                    complemento = " AND n.cliente_id = " + txtCnpjPrestador.Tag?.ToString() + "";
                    if (string.IsNullOrEmpty(txtCnpjPrestador.Text))
                    {
                        txtCnpjPrestador.Tag = "";
                        txtCnpjPrestador.Text = "";
                        txtRazaoSocial.Text = "";
                        txtPesqNFs.Text = "";
                        txtPesqRPS.Text = "";
                        dtRpsNFSe.Rows.Clear();
                        MessageBox.Show("Selecione o prestador para realizar a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        btnPesquisarPrestador_Click(new object(), new EventArgs());
                        return;
                    }
                }

                dtRpsNFSe.Rows.Clear();

                // The start date is cut to midnight and the end date is widened to its last
                // second: dtFim on the 10th becomes the 10th plus one day minus one second,
                // 23:59:59 on the 10th, so BETWEEN covers the whole final day. Both dates enter
                // the SQL text through DateTime's default string conversion.
                dtRpsNFSe.Merge(ConsultaSQL.RetornaDataSet("SELECT n.record_id, n.nota as RPS, n.numero as NFSe, n.data_emissao as Emissão, n.status, n.estornada, n.total as Total " +
                ", d.cgc_cic as CNPJ_CPF, d.nome as Prestador " +
                "FROM nota n, diversos d, diversos_enderecos e " +
                "WHERE n.cliente_id = d.record_id AND d.record_id = e.empresa_id AND e.tipo_endereco = 1 AND n.uso = 28 " +
                "AND n.empresa_id = " + Empresa + " AND n.data_emissao BETWEEN '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' " + complemento + " " +
                "ORDER BY n.data_emissao DESC ").Tables[0], true, MissingSchemaAction.Add);

                // Same Situação rule as the number searches: CANCELADA for a false status,
                // otherwise FECHADA or ABERTA from estornada.
                for (int i = 0; i < dtRpsNFSe.Rows.Count; i++)
                {
                    string situc;
                    if (Convert.ToBoolean(dtRpsNFSe.Rows[i]["estornada"]) == false)
                    {
                        situc = "FECHADA";
                    }
                    else
                    {
                        situc = "ABERTA";
                    }
                    if (Convert.ToBoolean(dtRpsNFSe.Rows[i]["status"]) == false)
                    {
                        situc = "CANCELADA";
                    }
                    dtRpsNFSe.Rows[i]["Situação"] = situc;
                }

                // Only an empty result needs action, because a filled table already shows through
                // the binding.
                if (dtRpsNFSe.Rows.Count > 0)
                {
                }
                else
                {
                    MessageBox.Show("Nenhum registro encontrado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Unlike the number searches, this handler appends the exception message to the
                // warning.
                MessageBox.Show("Erro ao pesquisar dados!" + Environment.NewLine + ex.Message.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Unlike rbPeriodo_CheckedChanged, this also clears both number boxes. It runs even when
        /// Por Período was already checked, a case in which CheckedChanged does not fire.
        /// </summary>
        private void rbPeriodo_Click(object sender, EventArgs e)
        {
            pnPrestador.Enabled = false;
            txtCnpjPrestador.Text = "";
            txtCnpjPrestador.Tag = "";
            txtRazaoSocial.Text = "";
            txtPesqRPS.Text = "";
            txtPesqNFs.Text = "";
            dtRpsNFSe.Rows.Clear();
            dtInicio.Focus();
        }

        /// <summary>
        /// Blocks every character except numeric ones, Enter and Backspace, so the RPS box normally
        /// holds digits that long.Parse accepts. MaxLength 10 keeps the value within the long
        /// range.
        /// </summary>
        private void txtPesqRPS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != (char)Keys.Return) && (e.KeyChar != (char)Keys.Back))
                    e.Handled = true;
        }

        /// <summary>
        /// Same numeric key filter for the NFS-e box.
        /// </summary>
        private void txtPesqNFs_KeyPress(object sender, KeyPressEventArgs e)

        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != (char)Keys.Return) && (e.KeyChar != (char)Keys.Back))
                    e.Handled = true;
        }

        /// <summary>
        /// Handler wired to the RPS box: Enter or Tab runs the lookup by n.nota. On success the
        /// inputs and the box itself are cleared and focus returns to it, so the next RPS number
        /// can be typed at once while the loaded rows stay in the grid.
        /// </summary>
        private void txtPesqRPS_PreviewKeyDown_1(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    // An empty box only warns and resets; no query runs.
                    if (string.IsNullOrEmpty(txtPesqRPS.Text))
                    {
                        MessageBox.Show("Informe um número de RPS para a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtCnpjPrestador.Text = "";
                        txtCnpjPrestador.Tag = "";
                        txtRazaoSocial.Text = "";
                        txtPesqRPS.Text = "";
                        rbPeriodo.Checked = true;
                        pnPrestador.Enabled = false;
                        dtRpsNFSe.Rows.Clear();
                        txtPesqRPS.Focus();
                    }
                    else
                    {
                        dtRpsNFSe.Rows.Clear();

                        // Clearing first and merging with MissingSchemaAction.Add leaves only this
                        // RPS's rows, with estornada and status added for the Situação loop.
                        dtRpsNFSe.Merge(ConsultaSQL.RetornaDataSet("SELECT n.record_id, n.nota as RPS, n.numero as NFSe, n.estornada, n.status, n.data_emissao as Emissão, n.total as Total " +
                        ", d.cgc_cic as CNPJ_CPF, d.nome as Prestador " +
                        "FROM nota n, diversos d, diversos_enderecos e " +
                        "WHERE n.cliente_id = d.record_id AND d.record_id = e.empresa_id AND e.tipo_endereco = 1 AND n.uso = 28 " +
                        "AND n.empresa_id = " + Empresa + " AND n.nota = " + long.Parse(txtPesqRPS.Text) + " " +
                        "ORDER BY n.data_emissao DESC ").Tables[0], true, MissingSchemaAction.Add);

                        txtCnpjPrestador.Text = "";
                        txtCnpjPrestador.Tag = "";
                        txtRazaoSocial.Text = "";
                        txtPesqRPS.Text = "";
                        txtPesqRPS.Focus();

                        for (int i = 0; i < dtRpsNFSe.Rows.Count; i++)
                        {
                            string situc;
                            if (Convert.ToBoolean(dtRpsNFSe.Rows[i]["estornada"]) == false)
                            {
                                situc = "FECHADA";
                            }
                            else
                            {
                                situc = "ABERTA";
                            }
                            if (Convert.ToBoolean(dtRpsNFSe.Rows[i]["status"]) == false)
                            {
                                situc = "CANCELADA";
                            }
                            dtRpsNFSe.Rows[i]["Situação"] = situc;
                        }

                        // Zero rows means no record with this RPS number for this company with uso
                        // 28, so the form returns to period mode with an empty grid.
                        if (dtRpsNFSe.Rows.Count == 0)
                        {
                            MessageBox.Show("O número de RPS pesquisado não existe!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtCnpjPrestador.Text = "";
                            txtCnpjPrestador.Tag = "";
                            txtRazaoSocial.Text = "";
                            txtPesqRPS.Text = "";
                            rbPeriodo.Checked = true;
                            pnPrestador.Enabled = false;
                            dtRpsNFSe.Rows.Clear();
                            txtPesqRPS.Focus();
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Erro ao realizar a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Handler wired to the NFS-e box. It follows the same flow as the RPS handler but matches
        /// n.numero instead of n.nota, and it clears and refocuses the NFS-e box.
        /// </summary>
        private void txtPesqNFs_PreviewKeyDown_1(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    if (string.IsNullOrEmpty(txtPesqNFs.Text))
                    {
                        MessageBox.Show("Informe um número de NFS-e para a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtCnpjPrestador.Text = "";
                        txtCnpjPrestador.Tag = "";
                        txtRazaoSocial.Text = "";
                        txtPesqNFs.Text = "";
                        rbPeriodo.Checked = true;
                        pnPrestador.Enabled = false;
                        dtRpsNFSe.Rows.Clear();
                        txtPesqNFs.Focus();
                    }
                    else
                    {
                        dtRpsNFSe.Rows.Clear();

                        dtRpsNFSe.Merge(ConsultaSQL.RetornaDataSet("SELECT n.record_id, n.nota as RPS, n.numero as NFSe, n.estornada, n.status, n.data_emissao as Emissão, n.total as Total " +
                        ", d.cgc_cic as CNPJ_CPF, d.nome as Prestador " +
                        "FROM nota n, diversos d, diversos_enderecos e " +
                        "WHERE n.cliente_id = d.record_id AND d.record_id = e.empresa_id AND e.tipo_endereco = 1 AND n.uso = 28 " +
                        "AND n.empresa_id = " + Empresa + " AND n.numero = " + long.Parse(txtPesqNFs.Text) + " " +
                        "ORDER BY n.data_emissao DESC ").Tables[0], true, MissingSchemaAction.Add);

                        txtCnpjPrestador.Text = "";
                        txtCnpjPrestador.Tag = "";
                        txtRazaoSocial.Text = "";
                        txtPesqNFs.Text = "";
                        txtPesqNFs.Focus();

                        // CANCELADA from a false status takes precedence over the FECHADA or
                        // ABERTA chosen from estornada.
                        for (int i = 0; i < dtRpsNFSe.Rows.Count; i++)
                        {
                            string situc;
                            if (Convert.ToBoolean(dtRpsNFSe.Rows[i]["estornada"]) == false)
                            {
                                situc = "FECHADA";
                            }
                            else
                            {
                                situc = "ABERTA";
                            }
                            if (Convert.ToBoolean(dtRpsNFSe.Rows[i]["status"]) == false)
                            {
                                situc = "CANCELADA";
                            }
                            dtRpsNFSe.Rows[i]["Situação"] = situc;
                        }

                        if (dtRpsNFSe.Rows.Count == 0)
                        {
                            MessageBox.Show("O número de NFS-e pesquisado não existe!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtCnpjPrestador.Text = "";
                            txtCnpjPrestador.Tag = "";
                            txtRazaoSocial.Text = "";
                            txtPesqNFs.Text = "";
                            rbPeriodo.Checked = true;
                            pnPrestador.Enabled = false;
                            dtRpsNFSe.Rows.Clear();
                            txtPesqNFs.Focus();
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Erro ao realizar a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
