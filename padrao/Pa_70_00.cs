/*
 * Both lookups, the client picker and Return or Tab in the CPF box, load a client into txtCPF.Tag,
 * may write an expired contract as link 25, and then call btnFiltrar_Click, which runs the overdue
 * check and fills the status labels, dependants and visits. Shown loads the overdue-day threshold,
 * link list, accounts and default counter-entry account that later steps read. On the Boletos tab,
 * btnPesqPedBol_Click loads orders and proposes due dates, btnGerarTitulos_Click writes one SQL
 * batch per selected order and advances parameters 19 and 31, and two buttons pass the selected
 * orders to other screens. Every query is limited to Empresa.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Mestre.classes;
using Mestre;
using System.Reflection;

namespace padrao
{
    /// <summary>
    /// Customer screen for one company (Empresa): looks up a client by CPF, shows holder and
    /// dependants, blocks defaulters, lists visits and turns orders into receivables. txtCPF.Tag
    /// holds the selected client's record_id, and 0 means no client is loaded.
    /// </summary>
    public class Pa_70_00 : Meus_Controles.Form_pai3
    {
        private Meus_Controles.PainelGradiente painelGradiente2;
        public Meus_Controles.BotaoGrad2 btnLocalizarCliente;
        /// <summary>
        /// Read-only and outside the tab order. Both lookups write the matched client's name here,
        /// and the refresh never changes it.
        /// </summary>
        public TextBox txtNomePesquisa;
        private Label label8;
        private Label label7;
        /// <summary>
        /// The Pesquisar button. Its handler is also called directly after both lookups and after a
        /// successful link save.
        /// </summary>
        private Meus_Controles.BotaoGrad2 btnFiltrar;
        private Panel panel2;
        /// <summary>
        /// Shows the block reason, "Normal" or "Cancelado". btnFiltrar reads its text back and
        /// keeps it when it contains "Inadimplente", so the wording written by VerificarFinanceiro
        /// matters here.
        /// </summary>
        private Label lblSituacaoResponsavel;
        private Label label3;
        /// <summary>
        /// Shows crc, CPF and name of the holder, or of the client itself when it has no holder,
        /// joined with " - ".
        /// </summary>
        private Label lblResponsavel;
        private Label label1;
        /// <summary>
        /// Container for the six designer tables. Each BindingSource selects one of them by
        /// DataMember name, so a table's name must match its DataMember.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Columns cpf, nome, id (int), crc and vinculo. Only CarregarDependentes fills it, and its
        /// query aliases record_id as id and cgc_cic as cpf to match these names.
        /// </summary>
        private DataTable dtDependentes;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        /// <summary>
        /// Dependants grid bound to dtDependentes. It is read-only; the first column is the delete
        /// image handled in grid31_CellClick, and the hidden id column supplies each person's
        /// record_id.
        /// </summary>
        private Meus_Controles.Grid3 grid31;
        private BindingSource bsDependentes;
        /// <summary>
        /// Link status text built by btnFiltrar. AdicionarDependente compares it with "Cancelado"
        /// exactly, so the wording set here is part of that rule.
        /// </summary>
        private Label lblSituacaoEmpresa;
        private Label label2;
        private TabControl tabControl1;
        private TabPage tabDependentes;
        private TabPage tabFinanceiro;
        private DataTable dtFinanceiro;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        /// <summary>
        /// Bound to dtFinanceiro through bsFinanceiro; its tab is removed in Shown for users other
        /// than TipoUsuario 2.
        /// </summary>
        private Meus_Controles.Grid3 gridPendencias;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn;
        private BindingSource bsFinanceiro;
        public Meus_Controles.BotaoGrad2 btnAddDep;
        /// <summary>
        /// Starts disabled and hidden in the designer. Shown makes it visible only for TipoUsuario
        /// 2, and the lookups switch Enabled.
        /// </summary>
        private Panel pnVinculo;
        private Label label4;
        /// <summary>
        /// Pairs of item and descricao from tabelasitens table 17, merged once in Shown. It feeds
        /// cbVinculo, whose SelectedValue is the item.
        /// </summary>
        private DataTable dtVinculo;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        public Meus_Controles.BotaoGrad2 btnSalvarVinculo;
        /// <summary>
        /// Bound to dtVinculo with ValueMember item, so SelectedValue is the numeric link (1, 22,
        /// 23, 24 or 25 in the status chain). The lookups set it from tipo_cadastro and
        /// btnSalvarVinculo writes it back.
        /// </summary>
        private ComboBox cbVinculo;
        /// <summary>
        /// Filled only by CarregaAtendimentos. The grid's vinculo column shows the link
        /// description, which ColorirGrid compares as text.
        /// </summary>
        private DataTable dtAtendimentos;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        /// <summary>
        /// Compared in tabControl1_SelectedIndexChanged; Shown removes it from the control for
        /// users other than TipoUsuario 2.
        /// </summary>
        private TabPage tabAtendimentos;
        private Meus_Controles.Grid3 gridAtendimentos;
        private BindingSource bsAtendimentos;
        private DataColumn dataColumn13;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn horaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn vinculo;
        private Meus_Controles.BotaoGrad2 btnModificarMov;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        /// <summary>
        /// Image column at the left of grid31. Only its Index is used: a click in this column
        /// starts the removal of the row's dependant.
        /// </summary>
        private DataGridViewImageColumn colExcluir;
        private DataGridViewTextBoxColumn cpfDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn crc;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        /// <summary>
        /// Bulk dependant search by code. Shown does not touch its visibility, so it shows for
        /// every user type, unlike btnAddDep.
        /// </summary>
        public Meus_Controles.BotaoGrad2 btnProcDep;
        /// <summary>
        /// Hidden label holding the crc code of the holder row. btnProcDep_Click parses it as the
        /// base number for the bulk search, so it must stay numeric text.
        /// </summary>
        private Label lblCodigo;
        /// <summary>
        /// MaxLength 14 and digits only through KeyPress. Its Tag carries the loaded client's
        /// record_id, as an int from the picker or as a string from the CPF lookup.
        /// </summary>
        public Meus_Controles.TextBox_global txtCPF;
        /// <summary>
        /// Designer columns pedido, pedido_original, total_pedido, data_boleto, selecionado and
        /// erros. The order query adds caixa, emissao, situacao, id_cliente, nome_cliente, cgc_cic
        /// and record_id through MissingSchemaAction.Add, and generation reads those columns.
        /// </summary>
        private DataTable dtPedidosBoletos;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private TabPage tabBoletos;
        /// <summary>
        /// Not read-only as a whole: selecionado and data_boleto can be edited by hand, while
        /// pedido, pedido_original, total_pedido and erros are read-only columns.
        /// </summary>
        private Meus_Controles.Grid3 gridBoletos;
        private BindingSource bsPedidosBoletos;
        /// <summary>
        /// Captioned "Gerar Títulos" and wired to btnGerarTitulos_Click.
        /// </summary>
        private Meus_Controles.BotaoGrad2 btnGerarBoletos;
        private Meus_Controles.BotaoGrad2 btnPesqPedBol;
        private Panel panel4;
        private Panel panel5;
        private Label label5;
        private Panel panel6;
        private Label label6;
        /// <summary>
        /// Start of the order search. Only its date part is used, and dtFim sets the end.
        /// </summary>
        public DateTimePicker dtInicio;
        private Panel panel7;
        private Panel panel8;
        private Label label9;
        public DateTimePicker dtFim;
        private DataColumn dataColumn20;
        /// <summary>
        /// Columns auxiliar (long) and descricao. comboContaFinanceira shows descricao and returns
        /// auxiliar, the account written to the sale entry and the cash movement.
        /// </summary>
        private DataTable dtContaFinanceira;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        public ComboBox comboContaFinanceira;
        private Label label10;
        private DataColumn dataColumn23;
        private Meus_Controles.BotaoGrad2 botaoGrad21;
        private DataGridViewCheckBoxColumn selecionado;
        private DataGridViewTextBoxColumn pedidoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pedidooriginalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn total_pedido;
        private DataGridViewTextBoxColumn databoletoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn erros;
        private Label label11;
        /// <summary>
        /// Holds data_implantacao, used as the contract expiry date. A date before today adds the "
        /// - Contrato Vencido" suffix and triggers the link-25 update in both lookups.
        /// </summary>
        public DateTimePicker dtVencimentoContrato;
        public Meus_Controles.BotaoGrad2 btnAtDataContrato;
        private Meus_Controles.BotaoGrad2 btnFimContrato;
        private Label label12;
        /// <summary>
        /// Fixed due day, designer default 15, at most two characters. 0 or empty means due dates
        /// follow emission plus 30 days without snapping to a day.
        /// </summary>
        public Meus_Controles.TextBox_global txtDiaFixo;
        /// <summary>
        /// Select-all box for the order grid. Its CheckedChanged handler writes its state into
        /// selecionado on every row.
        /// </summary>
        public CheckBox ckSelAllBoletos;

        #region VARIAVEIS
        /// <summary>
        /// One helper for all database work: RetornaDataSet for reads, RetornaUpdate for one
        /// statement or for a list of statements run together.
        /// </summary>
        comandos_sql Consulta = new comandos_sql();
        /// <summary>
        /// Company id read once when the form is created. Every query and insert on this screen is
        /// limited to it.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private int dias_bloqueio = 0;
        #endregion

        /// <summary>
        /// Kept in a field because grid31_DoubleClick, attached to this picker's grid, reads its
        /// drRetorno. btnAddDep_Click replaces it on every click.
        /// </summary>
        Ge_63_00 ge_63_00_dep = null;
        /// <summary>
        /// Replaced by CarregaContasPadroes in Shown. btnGerarTitulos_Click reads its item 25 row;
        /// when there is none, conta_padrao stays 0 and the counter-entry gets an empty account
        /// name.
        /// </summary>
        private DataTable dtContasPadroes = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public Pa_70_00()
        {
            InitializeComponent();
            // 0 is the no-client value that btnFiltrar, btnAddDep and btnSalvarVinculo test for.
            txtCPF.Tag = 0;
            // The designer gives these labels caption text. Blanking them keeps anything from
            // showing before a lookup.
            lblSituacaoResponsavel.Text = "";
            lblResponsavel.Text = "";
            lblSituacaoEmpresa.Text = "";
        }

        private void btnLocalizarCliente_Click(object sender, EventArgs e)
        {
            // Opens the client picker modally. drRetorno stays null when the user closes without
            // choosing, and nothing changes then.
            Ge_63_00 tela = new Ge_63_00(this.Name);
            // ShowDialog blocks until the picker closes, so drRetorno is read only after the user
            // is done.
            tela.ShowDialog();
            if (tela.drRetorno != null)
            {
                // Enabled here before the refresh; the CPF path enables it only after its refresh.
                pnVinculo.Enabled = true;
                // A direct (int) cast, so record_id must come back as a 32-bit integer. The CPF
                // path stores a string in Tag instead.
                txtCPF.Tag = (int)tela.drRetorno["record_id"];
                txtCPF.Text = (string)tela.drRetorno["cgc_cic"];
                txtNomePesquisa.Text = (string)tela.drRetorno["nome"];
                // The combo must hold the stored link before the auto-cancel test below, which
                // reads SelectedValue.
                cbVinculo.SelectedValue = Convert.ToInt32(tela.drRetorno["tipo_cadastro"]);

                // When data_implantacao does not convert (for example DBNull), the exception is
                // swallowed and the picker is set to today, so the expiry check below does not
                // cancel the client.
                try
                {
                    dtVencimentoContrato.Value = Convert.ToDateTime(tela.drRetorno["data_implantacao"]);
                }
                catch (Exception)
                {
                    dtVencimentoContrato.Value = DateTime.Now.Date;
                }

                // Grids and labels are cleared before the auto-cancel update, so no data from the
                // previous client remains if the refresh fails.
                dtPedidosBoletos.Rows.Clear();
                dtDependentes.Rows.Clear();
                dtFinanceiro.Rows.Clear();
                lblSituacaoResponsavel.Text = "";
                lblResponsavel.Text = "";
                lblSituacaoEmpresa.Text = "";

                // An expired contract date on a client not yet at tipo_cadastro 25 is written to
                // the database as 25 straight away. The single & evaluates both sides, so
                // SelectedValue.ToString() runs even when the date is still valid.
                if (dtVencimentoContrato.Value.Date < DateTime.Now.Date & cbVinculo.SelectedValue.ToString() != "25")
                {
                    long res = Consulta.RetornaUpdate("UPDATE empresa_clientes SET tipo_cadastro = 25 WHERE empresa_id = " + Empresa.ToString() + " AND cliente_id = " + txtCPF.Tag.ToString());
                    // Keeps the combo in step with the value just written, so saving the link
                    // afterwards does not send the old value back.
                    cbVinculo.SelectedValue = 25;
                }

                // Runs the full refresh as if Pesquisar had been clicked. It clears the same
                // tables and labels again before reloading.
                btnFiltrar_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Rebuilds the status area for the client in txtCPF.Tag: overdue checks, holder or own
        /// row, labels, dependants, then visits. Clicking Pesquisar with no client loaded only
        /// shows a message.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            dtDependentes.Rows.Clear();
            dtFinanceiro.Rows.Clear();
            lblSituacaoResponsavel.Text = "";
            lblResponsavel.Text = "";
            lblSituacaoEmpresa.Text = "";
            dtFinanceiro.Rows.Clear();
            dtPedidosBoletos.Rows.Clear();
            // Empty unless the contract date is past. Example: contract date yesterday and link 1
            // gives "Cliente Ativo - Contrato Vencido".
            String cancelado = "";
            // The suffix is appended to most status texts when the contract date is already past.
            if (dtVencimentoContrato.Value.Date < DateTime.Now.Date)
            {
                cancelado = " - Contrato Vencido";
            }

            // Client ids whose visits are loaded at the end. Which ids go in depends on the branch
            // taken below.
            List<int> ids = new List<int>();
            // Tag holds int 0 or a string id, and ToString gives "0" only when no client is
            // loaded.
            if (txtCPF.Tag.ToString() != "0")
            {
                // The checks run on the searched client before its row is read, so a block written
                // here already shows in this same refresh.
                VerificarFinanceiro(Convert.ToInt32(txtCPF.Tag.ToString()));
                VerificaVencimentos(Convert.ToInt32(txtCPF.Tag.ToString()));
                // d is joined on ec.titular, so this returns a row only when the searched client
                // has a holder. The labels then show the holder's code, CPF and name.
                DataTable dtResAdd = Consulta.RetornaDataSet("SELECT d.record_id, d.cgc_cic, d.nome, ec.bloqueio, ec.motivo_bloqueio, ec.tipo_cadastro,ec.titular, df.crc " +
                        " FROM diversos d, empresa_clientes ec, diversos_fisica df " +
                        " WHERE d.record_id = df.empresa_id " +
                        " AND d.record_id = ec.titular " +
                        " AND ec.empresa_id = " + Empresa.ToString() +
                        " AND ec.cliente_id = " + txtCPF.Tag.ToString()).Tables[0];
                // Starts empty, so the row check below is false unless the dependant branch fills
                // it.
                DataTable dtResAdd2 = new DataTable();
                if (dtResAdd.Rows.Count > 0)
                {
                    // The ?. guards only a null reference. A DBNull field turns into an empty
                    // string, so a missing code still shows the separators.
                    lblResponsavel.Text = dtResAdd.Rows[0]["crc"]?.ToString() + " - " + dtResAdd.Rows[0]["cgc_cic"]?.ToString() + " - " + dtResAdd.Rows[0]["nome"]?.ToString();
                    lblCodigo.Text = dtResAdd.Rows[0]["crc"].ToString();
                    ids.Add(Convert.ToInt32(txtCPF.Tag));
                    // A dependant (24) also has its holder checked for overdue titles, and the
                    // holder's own row supplies the block reason and the cancelled state.
                    if (Convert.ToInt32(dtResAdd.Rows[0]["tipo_cadastro"]) == 24)
                    {
                        // titular of the searched client's row, which is the holder's record_id.
                        int ID = Convert.ToInt32(dtResAdd.Rows[0]["titular"]);
                        VerificarFinanceiro(ID);
                        VerificaVencimentos(ID);
                        dtResAdd2.Rows.Clear();
                        // Unlike the first query this one skips diversos_fisica, so the holder's
                        // row is found even without that record.
                        dtResAdd2 = Consulta.RetornaDataSet("SELECT d.record_id, d.cgc_cic, d.nome, ec.bloqueio, ec.motivo_bloqueio, ec.tipo_cadastro " +
                                    " FROM diversos d, empresa_clientes ec " +
                                    " WHERE d.record_id = ec.cliente_id " +
                                    " AND ec.empresa_id = " + Empresa.ToString() +
                                    " AND ec.cliente_id = " + ID.ToString()).Tables[0];
                    }
                    // dtResAdd2 is filled only for a dependant. For any other link the block line
                    // stays blank in this branch.
                    if (dtResAdd2.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(dtResAdd2.Rows[0]["bloqueio"]))
                        {
                            lblSituacaoResponsavel.Text = dtResAdd2.Rows[0]["motivo_bloqueio"].ToString();
                        }
                        else
                        {
                            lblSituacaoResponsavel.Text = "Normal";
                        }

                        if (Convert.ToInt32(dtResAdd2.Rows[0]["tipo_cadastro"]) == 25)
                        {
                            // An "Inadimplente" reason is kept visible over "Cancelado", so a
                            // cancelled debtor still shows why it is blocked.
                            if (!lblSituacaoResponsavel.Text.Contains("Inadimplente")) lblSituacaoResponsavel.Text = "Cancelado";
                            lblSituacaoEmpresa.Text = "Cancelado" + cancelado;
                        }
                    }
                    // The chain below overwrites lblSituacaoEmpresa, including the "Cancelado" set
                    // above for a cancelled holder. The searched client's own link decides the
                    // final text.
                    CarregarDependentes();
                    // The same mapping of links 1, 22, 23, 24 and 25 appears in the branch for
                    // clients without a holder; a new link value has to be handled in both.
                    if (Convert.ToInt32(dtResAdd.Rows[0]["tipo_cadastro"]) == 1)
                    {
                        lblSituacaoEmpresa.Text = "Cliente Ativo"+ cancelado;
                    }
                    else if (Convert.ToInt32(dtResAdd.Rows[0]["tipo_cadastro"]) == 22)
                    {
                        lblSituacaoEmpresa.Text = "Inativo - Responsável" + cancelado;
                    }
                    else if (Convert.ToInt32(dtResAdd.Rows[0]["tipo_cadastro"]) == 23)
                    {
                        lblSituacaoEmpresa.Text = "Cliente Ativo - Titular" + cancelado;
                    }
                    else if (Convert.ToInt32(dtResAdd.Rows[0]["tipo_cadastro"]) == 24)
                    {
                        lblSituacaoEmpresa.Text = "Cliente Ativo - Dependente"+ cancelado;
                    }
                    else if (Convert.ToInt32(dtResAdd.Rows[0]["tipo_cadastro"]) == 25)
                    {
                        lblSituacaoEmpresa.Text = "Cancelado" + cancelado;
                    }
                    else
                    {
                        // Unlike the branch for clients without a holder, "Outro" gets no
                        // expired-contract suffix here.
                        lblSituacaoEmpresa.Text = "Outro";
                    }
                }
                else
                {
                    // No holder row found, so the searched client is treated as the holder and its
                    // own row supplies name, code and status.
                    DataTable dtResAdd3 = Consulta.RetornaDataSet("SELECT d.record_id, d.nome, d.cgc_cic, ec.bloqueio, ec.motivo_bloqueio, ec.tipo_cadastro, df.crc " +
                        " FROM diversos d, empresa_clientes ec, diversos_fisica df " +
                        " WHERE d.record_id = df.empresa_id " +
                        " AND d.record_id = ec.cliente_id " +
                        " AND ec.empresa_id = " + Empresa.ToString() +
                        " AND ec.cliente_id = " + txtCPF.Tag.ToString()).Tables[0];
                    // This query matches the holder query except that ec.cliente_id replaces
                    // ec.titular. A client without a diversos_fisica row gets no row here, so only
                    // its dependants can add visit ids.
                    if (dtResAdd3.Rows.Count > 0)
                    {
                        // record_id here equals the value held in Tag.
                        ids.Add(Convert.ToInt32(dtResAdd3.Rows[0]["record_id"]));
                        lblResponsavel.Text = dtResAdd3.Rows[0]["crc"]?.ToString() + " - " + dtResAdd3.Rows[0]["cgc_cic"]?.ToString() + " - " + dtResAdd3.Rows[0]["nome"]?.ToString();
                        lblCodigo.Text = dtResAdd3.Rows[0]["crc"].ToString();
                        if (Convert.ToBoolean(dtResAdd3.Rows[0]["bloqueio"]))
                        {
                            lblSituacaoResponsavel.Text = dtResAdd3.Rows[0]["motivo_bloqueio"].ToString();
                        }
                        else
                        {
                            lblSituacaoResponsavel.Text = "Normal";
                        }

                        if (Convert.ToInt32(dtResAdd3.Rows[0]["tipo_cadastro"]) == 1)
                        {
                            lblSituacaoEmpresa.Text = "Cliente Ativo" + cancelado;
                        }
                        else if (Convert.ToInt32(dtResAdd3.Rows[0]["tipo_cadastro"]) == 22)
                        {
                            lblSituacaoEmpresa.Text = "Inativo - Responsável" + cancelado;
                        }
                        else if (Convert.ToInt32(dtResAdd3.Rows[0]["tipo_cadastro"]) == 23)
                        {
                            lblSituacaoEmpresa.Text = "Cliente Ativo - Titular" + cancelado;
                        }
                        else if (Convert.ToInt32(dtResAdd3.Rows[0]["tipo_cadastro"]) == 24)
                        {
                            lblSituacaoEmpresa.Text = "Cliente Ativo - Dependente" + cancelado;
                        }
                        else if (Convert.ToInt32(dtResAdd3.Rows[0]["tipo_cadastro"]) == 25)
                        {
                            lblSituacaoEmpresa.Text = "Cancelado" + cancelado;
                        }
                        else
                        {
                            lblSituacaoEmpresa.Text = "Outro"+ cancelado;
                        }

                        // Re-applied after the chain so a cancelled client always ends as
                        // "Cancelado", keeping an "Inadimplente" reason if there is one.
                        if (Convert.ToInt32(dtResAdd3.Rows[0]["tipo_cadastro"]) == 25)
                        {
                            if (!lblSituacaoResponsavel.Text.Contains("Inadimplente")) lblSituacaoResponsavel.Text = "Cancelado";
                            lblSituacaoEmpresa.Text = "Cancelado" + cancelado;
                        }
                    }
                    // Runs whether or not the row above was found. It lists clients whose titular
                    // is txtCPF.Tag; the same call in the holder branch lists people linked to the
                    // searched client, not to its holder.
                    CarregarDependentes();
                    // For a holder, visits cover the holder and every listed dependant. In the
                    // dependant branch only the searched client's visits are loaded.
                    for (int i = 0; i < dtDependentes.Rows.Count; i++)
                    {
                        ids.Add(Convert.ToInt32(dtDependentes.Rows[i]["id"]));
                    }
                }
                // Guards the IN(...) list in CarregaAtendimentos, which would be empty SQL
                // otherwise.
                if (ids.Count > 0)
                {
                    CarregaAtendimentos(ids);
                }
            }
            else
            {
                MessageBox.Show("Escolha um CPF", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Return or Tab runs a lookup by the typed CPF. Rows with tipo_cadastro 0 or 7 are never
        /// matched. With no match the screen stays cleared and pnVinculo stays disabled.
        /// </summary>
        private void txtCPF_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab is caught here as well, so leaving the box with Tab also runs the lookup.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                dtDependentes.Rows.Clear();
                dtFinanceiro.Rows.Clear();
                lblSituacaoResponsavel.Text = "";
                lblResponsavel.Text = "";
                lblSituacaoEmpresa.Text = "";
                pnVinculo.Enabled = false;
                dtPedidosBoletos.Rows.Clear();
                // With an empty or blank box only the clearing above happens, and Tag keeps its
                // previous value.
                if (!string.IsNullOrEmpty(txtCPF.Text.Trim()))
                {
                    // Replace doubles single quotes so the typed text stays inside the SQL string
                    // literal. Links 0 and 7 are left out of the match.
                    DataTable dtRes = Consulta.RetornaDataSet("SELECT d.*, ec.tipo_cadastro, ec.data_implantacao " +
                        " FROM diversos d,empresa_clientes ec " +
                        " WHERE d.record_id = ec.cliente_id " +
                        " AND ec.empresa_id = " + Empresa.ToString() +
                        " AND cgc_cic = '" + txtCPF.Text.Trim().Replace("'", "''") + "' AND tipo_cadastro NOT IN(0,7)").Tables[0];
                    // Only the first row is used if several rows share the CPF for this company.
                    if (dtRes.Rows.Count > 0)
                    {
                        // Tag is set to a string here and to an int in the picker path. Every
                        // reader goes through ToString or Convert, so both forms work.
                        txtCPF.Tag = dtRes.Rows[0]["record_id"].ToString();
                        txtCPF.Text = dtRes.Rows[0]["cgc_cic"].ToString();
                        txtNomePesquisa.Text = dtRes.Rows[0]["nome"].ToString();
                        cbVinculo.SelectedValue = Convert.ToInt32(dtRes.Rows[0]["tipo_cadastro"]);

                        // A failed conversion sets the picker to today, so the auto-cancel check
                        // below does not apply.
                        try
                        {
                            dtVencimentoContrato.Value = Convert.ToDateTime(dtRes.Rows[0]["data_implantacao"]);
                        }
                        catch (Exception)
                        {
                            dtVencimentoContrato.Value = DateTime.Now.Date;
                        }

                        // Same auto-cancel rule as the picker path: expiry earlier than today and
                        // a link other than 25 sets 25 in the database before the refresh.
                        if (dtVencimentoContrato.Value.Date < DateTime.Now.Date & cbVinculo.SelectedValue.ToString() != "25")
                        {
                            long res = Consulta.RetornaUpdate("UPDATE empresa_clientes SET tipo_cadastro = 25 WHERE empresa_id = " + Empresa.ToString() + " AND cliente_id = " + txtCPF.Tag.ToString());
                            cbVinculo.SelectedValue = 25;
                        }

                        btnFiltrar_Click(new object(), new EventArgs());
                        // Enabled only after a successful match, so the link can't be saved
                        // against the previous client.
                        pnVinculo.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Blocks the client when the oldest open receivable is overdue by at least dias_bloqueio
        /// days. It counts only active titles with saldo &gt; 0 whose corrente row is active and
        /// not tipo 1. This method only ever sets a block and never clears one.
        /// </summary>
        public void VerificarFinanceiro(int id_cliente)
        {
            // MIN over no rows still returns one row whose vencimento is null, so the emptiness
            // test below, not the row count, decides whether an open title exists.
            DataTable dtRes = Consulta.RetornaDataSet("SELECT MIN(t.vencimento) AS vencimento " +
                            " FROM titulos t, corrente c  " +
                            " WHERE t.empresa_id =" + Empresa.ToString() +
                            " AND c.empresa_id = t.empresa_Id  " +
                            " AND c.numero = t.origem " +
                            " AND c.diversos_id = " + id_cliente.ToString() +
                            " AND c.situacao = true " +
                            " AND t.situacao = true " +
                            " AND t.saldo > 0  " +
                            " AND c.tipo not in (1)").Tables[0];
            if (dtRes.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dtRes.Rows[0]["vencimento"].ToString()))
                {
                    // Whole days since the oldest due date. Example: due on the 10th, checked on
                    // the 15th, gives 5. With dias_bloqueio 0 (the value when parameter 22 is
                    // absent or empty), any title due today or earlier blocks the client.
                    TimeSpan difData = DateTime.Today - Convert.ToDateTime(dtRes.Rows[0]["vencimento"]); int days = difData.Days;
                    // Example with dias_bloqueio 10: a title due on the 1st checked on the 10th
                    // gives 9, no block; checked on the 11th it gives 10 and blocks.
                    if (days >= dias_bloqueio)
                    {
                        // The reason text starts with "Título Inadimplente". The status display
                        // looks for "Inadimplente" so this reason is not replaced by "Cancelado".
                        Consulta.RetornaUpdate("UPDATE empresa_clientes " +
                            " SET bloqueio = true, " +
                            " motivo_bloqueio = 'Título Inadimplente com vencimento em " + Convert.ToDateTime(dtRes.Rows[0]["vencimento"]).ToString("dd/MM/yyyy") + ".' " +
                            " WHERE empresa_id = " + Empresa.ToString() +
                            " AND cliente_id = " + id_cliente.ToString());
                    }
                }

            }
        }

        public void VerificaVencimentos(int id_cliente)
        {
        }

        private void Pa_70_00_Shown(object sender, EventArgs e)
        {
            // Parameter 22 holds the number of overdue days before a block. An empty value keeps
            // 0. This runs on Shown, so searches made before it completes use 0.
            DataTable dtRes = Consulta.RetornaDataSet("SELECT item, campo_string FROM empresa_parametro " +
                " WHERE item in(22) AND empresa_id = " + Empresa.ToString()).Tables[0];
            // No row for item 22 also leaves the threshold at 0.
            DataRow[] rowBloq = dtRes.Select("item = 22");
            if (rowBloq.Length > 0)
            {
                if (!string.IsNullOrEmpty(rowBloq[0]["campo_string"].ToString()))
                {
                    // Convert.ToInt32 throws on non-numeric text, and then the rest of this setup
                    // does not run.
                    dias_bloqueio = Convert.ToInt32(rowBloq[0]["campo_string"]);
                }
            }
            // Only TipoUsuario 2 can add dependants, change the link or see the pendências, visits
            // and slips tabs. The tabs are removed, not hidden.
            btnAddDep.Visible = Ge_00_00.mestre.TipoUsuario == 2;
            pnVinculo.Visible = Ge_00_00.mestre.TipoUsuario == 2;
            // Merged once. The combo's SelectedValue becomes the item number of the chosen link.
            dtVinculo.Merge(Consulta.RetornaDataSet("SELECT item, descricao FROM tabelasitens WHERE tabela_id = 17 ORDER BY item").Tables[0]);
            if (Ge_00_00.mestre.TipoUsuario != 2)
            {
                // Removed, so these pages are no longer in TabPages and the user cannot select
                // them.
                tabControl1.TabPages.Remove(tabFinanceiro);
                tabControl1.TabPages.Remove(tabAtendimentos);
                tabControl1.TabPages.Remove(tabBoletos);
            }

            // Loads the default accounts that btnGerarTitulos_Click reads; the account list for
            // the combo follows.
            CarregaContasPadroes();
            // Cleared before the merge so the combo holds only the accounts just read.
            dtContaFinanceira.Clear();
            // MissingSchemaAction.Add lets columns the designer table lacks come through from the
            // query.
            dtContaFinanceira.Merge(Consulta.RetornaDataSet("SELECT c.descricao, c.auxiliar " +
               " FROM contas c " +
               " WHERE c.empresa_id = " + Empresa.ToString() +
               " AND c.titulos = true AND c.situacao = 1 " +
               " ORDER BY c.descricao").Tables[0], true, MissingSchemaAction.Add);
        }

        private void Pa_70_00_Load(object sender, EventArgs e)
        {

        }

        private void btnAddDep_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 accepts both the int and the string form of Tag. With 0 no client is
            // loaded and nothing opens.
            if (Convert.ToInt32(txtCPF.Tag) != 0)
            {
                // A new picker per click. The double-click handler is attached to this instance
                // only, and the field keeps it for that handler.
                ge_63_00_dep = new Ge_63_00(this.Name);
                // Double-clicking the picker's grid adds the chosen person as a dependant.
                // fechar_tela false keeps the picker open, so several people can be added in one
                // visit.
                ge_63_00_dep.grid31.DoubleClick += new EventHandler(grid31_DoubleClick);
                ge_63_00_dep.fechar_tela = false;
                ge_63_00_dep.ShowDialog();
            }
        }

        /// <summary>
        /// Attached to the picker's grid by btnAddDep_Click, not to this form's grid31, although
        /// both are named grid31.
        /// </summary>
        private void grid31_DoubleClick(object sender, EventArgs e)
        {
            if (ge_63_00_dep.drRetorno != null)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja cadastrar ''" + ge_63_00_dep.drRetorno["nome"].ToString() + "'' como dependente?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // false shows a message for each person and reloads the dependants after each
                    // one.
                    AdicionarDependente(Convert.ToInt32(ge_63_00_dep.drRetorno["record_id"]), false);
                }
            }
        }

        /// <summary>
        /// Links a person to the current client as dependant. An existing company row is updated to
        /// 24, or to 25 when it is already 25 or the holder's label is exactly "Cancelado". The
        /// text "Cancelado - Contrato Vencido" does not match. A person without a company row gets
        /// a new row with link 22. incMassa suppresses messages and the reload.
        /// </summary>
        public void AdicionarDependente(int id_dependente,bool incMassa)
        {
            // Finds the person's row for this company. If several exist, only the first is
            // updated.
            DataTable dtDep = Consulta.RetornaDataSet("SELECT record_id, empresa_id, cliente_id, tipo_cadastro " +
                " FROM empresa_clientes " +
                " WHERE empresa_id = " + Empresa.ToString() +
                " AND cliente_id = " + id_dependente.ToString()).Tables[0];
            if (dtDep.Rows.Count > 0)
            {
                int dependente = 24;
                if (lblSituacaoEmpresa.Text == "Cancelado" || Convert.ToInt32(dtDep.Rows[0]["tipo_cadastro"]) == 25)
                {
                    dependente = 25;
                }
                // titular becomes the current client, the column CarregarDependentes filters on,
                // and record_id pins the update to the row found above.
                long update = Consulta.RetornaUpdate("UPDATE empresa_clientes SET tipo_cadastro = " + dependente.ToString() + ", titular =  " + txtCPF.Tag.ToString() +
                   " WHERE cliente_id = " + id_dependente.ToString() +
                   " AND empresa_id = " + Empresa.ToString() +
                   " AND record_id = " + dtDep.Rows[0]["record_id"]?.ToString()
                );
                if (!incMassa)
                {
                    if (update > 0)
                    {
                        MessageBox.Show("Inserido com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                // The new row's titular is the current client held in txtCPF.Tag.
                string sql = "INSERT INTO empresa_clientes(txa_mensal_desconto, observacao, curva_abc, auxiliar, bloqueio, motivo_bloqueio, id_departamento, " +
                "  transportadora_id, observacao2, calcula_impostos, cfo, empresa_id, cliente_id, tipo_cadastro, status, data, emite_nota, redespacho,  nro_dias_protesto, codigo_protesto," +
                " txa_mensal_juro, codigo_desconto, codigo_juro, bloqueado_web, cooperado , usuario_web, endereco_nota, itens, iss, tabela,  regime," +
                " comissao_vendedor, limite_credito, numero, entrega, cobranca, conta_banco_id, plano_pagamento, vencimento, faturamento, transportadora, situacao_cliente, horario_entrega, titular) " +
                "VALUES(0, '', '', 0, 0, '', 0, 0, '', 0, '', " + Empresa.ToString() + ", " + id_dependente.ToString() + ", 22, " + true.ToString() + ", '" + DateTime.Now.ToString() + "', " + false.ToString() + ", " + 0.ToString() + ", null, null, null, null, null, " + true.ToString() + ", " + false.ToString() + ", '', " + 1.ToString() + ", " + 1.ToString() + ", " + 0.ToString() + ", 1, " + true.ToString() + ", 0, " + 0.ToString() + ", 0, " + 1.ToString() + ", " + 1.ToString() + ", " + 1.ToString() + ", 0, " + 0.ToString() + ", " + 1.ToString() + ", 2, " + true.ToString() + ",''," + txtCPF.Tag.ToString() + ")";
                // The new row has tipo_cadastro 22, titular the current client and the current
                // date. Bool values go into the SQL as the text True or False.
                long retorno = Consulta.RetornaUpdate(sql);
                if (!incMassa)
                {
                    if (retorno > 0) MessageBox.Show("Inserido com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // In bulk mode the caller reloads once after the loop instead of once per person.
            if (!incMassa)
                CarregarDependentes();
        }

        /// <summary>
        /// Lists every client whose titular is the current client. The link text comes from
        /// tabelasitens table 17, which is the same table the link combo is filled from.
        /// </summary>
        public void CarregarDependentes()
        {
            // Cleared first because Merge appends rows when the table has no primary key.
            dtDependentes.Rows.Clear();
            // Inner joins drop people without a diversos_fisica row and links with no description
            // in table 17, so such dependants are not listed.
            dtDependentes.Merge(Consulta.RetornaDataSet("SELECT d.record_id as id, d.nome, d.cgc_cic as cpf, df.crc, ti.descricao " +
                     " AS vinculo " +
                     "  FROM diversos d, empresa_clientes ec, diversos_fisica df, tabelasitens ti " +
                     " WHERE d.record_id = df.empresa_id " +
                     " AND ti.item = ec.tipo_cadastro AND ti.tabela_id = 17 " +
                     " AND d.record_id = ec.cliente_id " +
                     " AND ec.empresa_id = " + Empresa.ToString() +
                     " AND titular = " + txtCPF.Tag.ToString()).Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Writes the combo's link to the current client and refreshes, so status labels and
        /// auto-cancel follow the new value.
        /// </summary>
        private void btnSalvarVinculo_Click(object sender, EventArgs e)
        {
            // Tag above 0 means a client is loaded.
            if (Convert.ToInt32(txtCPF.Tag) > 0)
            {
                // Updates every row of the client for this company, while AdicionarDependente pins
                // a single record_id.
                long update = Consulta.RetornaUpdate("UPDATE empresa_clientes SET tipo_cadastro = " + cbVinculo.SelectedValue?.ToString() + " WHERE empresa_id = " + Empresa.ToString() + " AND cliente_id = " + txtCPF.Tag.ToString());
                if (update > 0)
                {
                    MessageBox.Show("Vínculo alterado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnFiltrar_Click(new object(), new EventArgs());
                }
                else
                {
                    MessageBox.Show("Erro ao alterar vínculo!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Visits for all given ids, sorted by link item and then oldest date first. LIMIT 100
        /// keeps the first 100 in that order.
        /// </summary>
        private void CarregaAtendimentos(List<int> id_cliente)
        {
            // The ids are integers, so the IN list holds only digits and commas. The date is
            // formatted in SQL, so the grid shows dd/mm/yyyy text while sorting uses the stored
            // date.
            string sql = @"SELECT TO_CHAR(dc.data_atendimento,'dd/mm/yyyy') AS data, dc.hora_atendimento as hora, dc.descricao, d.nome, dc.cliente_id, ti.descricao as vinculo 
                         FROM diversos_cartao dc, diversos d, empresa_clientes ec, tabelasitens ti 
                          WHERE ec.empresa_id = dc.empresa_id 
                           AND ec.cliente_id = dc.cliente_id
                           AND d.record_id = dc.cliente_id
                           AND ec.tipo_cadastro = ti.item AND ti.tabela_id = 17
                          AND dc.empresa_id =  " + Empresa.ToString() + @"     
                          AND dc.status = 1
                          AND dc.cliente_id in(" + String.Join(",", id_cliente) + @")
                         ORDER BY ti.item, dc.data_atendimento ASC LIMIT 100";
            dtAtendimentos.Rows.Clear();
            dtAtendimentos.Merge(Consulta.RetornaDataSet(sql).Tables[0]);
            // Colours right after loading; tabControl1_SelectedIndexChanged repaints when the
            // visits tab is opened.
            ColorirGrid();
        }

        /// <summary>
        /// Colours rows by the link text "DEPENDENTE". It is run again when the tab is selected
        /// because styles set on rows of a hidden grid may not survive.
        /// </summary>
        public void ColorirGrid()
        {
            for (int i = 0; i < gridAtendimentos.Rows.Count; i++)
            {
                // Compares the exact description text from table 17. Every other link keeps the
                // grid's default colour.
                if (Convert.ToString(gridAtendimentos.Rows[i].Cells["vinculo"].Value) == "DEPENDENTE")
                    gridAtendimentos.Rows[i].DefaultCellStyle.ForeColor = Color.DarkGreen;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the visits grid carries row colours.
            if (tabControl1.SelectedTab == tabAtendimentos)
            {
                ColorirGrid();
            }
        }

        private void grid31_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click in the delete image column removes a dependant, and it acts on
            // CurrentRow. Only rows still at 24 return to 1 with titular 0, so a dependant at 25
            // stays linked and the error message appears.
            if (e.ColumnIndex == colExcluir.Index)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja remover o dependente " + grid31.CurrentRow.Cells["nomeDataGridViewTextBoxColumn"].Value?.ToString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // The hidden id column supplies the person's record_id for the WHERE clause.
                    long retorno = Consulta.RetornaUpdate("UPDATE empresa_clientes SET tipo_cadastro = 1, titular = 0 WHERE  tipo_cadastro = 24 AND empresa_id = " + Empresa.ToString() +
                         " AND cliente_id = " + grid31.CurrentRow.Cells["idDataGridViewTextBoxColumn"].Value?.ToString());
                    if (retorno > 0)
                    {
                        MessageBox.Show("Dados salvos com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CarregarDependentes();
                    }
                    else
                    {
                        MessageBox.Show("Erro ao salvar dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Bulk search for dependants by code: takes the ten codes after the holder's code and
        /// links every client found with those codes.
        /// </summary>
        private void btnProcDep_Click(object sender, EventArgs e)
        {
            long codigo;
            // TryParse accepts leading zeros, so "00120" parses to 120.
            if (!string.IsNullOrEmpty(lblCodigo.Text.Trim()) && long.TryParse(lblCodigo.Text, out codigo))
            {
                List<string> lista_depen = new List<string>();
                for (int i = 1; i <= 10; i++)
                {
                    // Codes are zero-padded to five characters. Example: lblCodigo "00120" gives
                    // '00121' to '00130'. A non-numeric code runs no search.
                    lista_depen.Add("'" + (codigo + i).ToString().PadLeft(5, '0') + "'");
                }

                // dj.empresa_id holds the person's record_id, since it is joined to ec.cliente_id,
                // and that is the id passed to AdicionarDependente.
                DataTable dt = Consulta.RetornaDataSet("SELECT dj.* " +
                    " FROM diversos_fisica dj, empresa_clientes ec " +
                    " WHERE dj.empresa_id = ec.cliente_id " +
                    " AND ec.empresa_id = " + Empresa.ToString() +
                    " AND dj.crc in(" + String.Join(",", lista_depen) + ")").Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Every person found already has a company row, because the query joins
                    // empresa_clientes, so AdicionarDependente always takes its update path.
                    // People already linked are updated again with the current client as titular.
                    AdicionarDependente(Convert.ToInt32(dt.Rows[i]["empresa_id"]),true);
                }
                CarregarDependentes();
            }
        }

        private void txtCPF_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) passes, and any other non-digit key is swallowed, so only digits can
            // be typed.
            if (e.KeyChar != (char)Keys.Back) e.Handled = !Char.IsNumber(e.KeyChar);
        }

        private void txtCPF_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+V strips the clipboard to digits, clears the box, then pastes. The user's
            // clipboard keeps the stripped text afterwards.
            if (e.KeyData == (Keys.Control | Keys.V))
            {
                SomenteNumerosClip();
                txtCPF.Clear();
                (sender as TextBox).Paste();
            }
            else if (e.KeyData == (Keys.Control | Keys.C))
            {
                // Ctrl+C copies the selection. Any clipboard exception is ignored.
                try
                {
                    (sender as TextBox).Copy();
                }
                catch { }
            }
        }

        /// <summary>
        /// A mouse press also rewrites the clipboard to digits only, so a context-menu paste gets a
        /// bare CPF. Non-text clipboard content makes text null, and the exception is swallowed.
        /// </summary>
        private void txtCPF_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                IDataObject Data = Clipboard.GetDataObject();
                string text = (string)Data.GetData(DataFormats.Text);
                System.Text.StringBuilder result = new System.Text.StringBuilder();
                var w = text.ToCharArray();
                foreach (var a in w)
                {
                    if (Char.IsNumber(a))
                        result.Append(a.ToString());
                }
                Clipboard.Clear();
                Clipboard.SetText(result.ToString());
            }
            catch { }

        }

        /// <summary>
        /// Same digit stripping as the mouse handler. Any failure leaves the clipboard untouched.
        /// </summary>
        public void SomenteNumerosClip()
        {
            try
            {
                IDataObject Data = Clipboard.GetDataObject();
                string text = (string)Data.GetData(DataFormats.Text);
                System.Text.StringBuilder result = new System.Text.StringBuilder();
                var w = text.ToCharArray();
                foreach (var a in w)
                {
                    // Example: clipboard text "123.456.789-09" becomes "12345678909".
                    if (Char.IsNumber(a))
                        result.Append(a.ToString());
                }
                Clipboard.Clear();
                Clipboard.SetText(result.ToString());
            }
            catch { }
        }

        /// <summary>
        /// Loads the client's orders between the two dates, each marked selected. The end bound is
        /// dtFim at 23:59:59, so the last day is included. Example: 05/03 to 07/03 covers through
        /// 07/03 23:59:59.
        /// </summary>
        private void btnPesqPedBol_Click(object sender, EventArgs e)
        {
            dtPedidosBoletos.Rows.Clear();
            // Every row starts selected and the checks below deselect some. The date bounds and
            // Tag go into the SQL as the current culture's text.
            dtPedidosBoletos.Merge(Consulta.RetornaDataSet("SELECT p.record_id, p.caixa, p.emissao, p.pedido, p.pedido_original, p.total_pedido, true as selecionado, p.situacao, p.cliente_id as id_cliente, d.nome as nome_cliente, d.cgc_cic " +
            " FROM pedido p, diversos d " +
            " WHERE d.record_id = p.cliente_id " +
            " AND p.empresa_id = " + Empresa.ToString() +
            " AND p.cliente_id =  " + txtCPF.Tag?.ToString() +
            " AND p.emissao BETWEEN '" + dtInicio.Value.Date.ToString() + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString() +
            "' ORDER BY p.pedido").Tables[0], true, MissingSchemaAction.Add);

            // With no orders in the range nothing else runs, and txtDiaFixo is not checked.
            if (dtPedidosBoletos.Rows.Count > 0)
            {
                // The first order by number sets the base date for the first slip.
                DateTime diaPrimeiroBoleto = Convert.ToDateTime(dtPedidosBoletos.Rows[0]["emissao"]);
                // An empty box becomes "0" so the conversions below do not fail on empty text.
                if (string.IsNullOrEmpty(txtDiaFixo.Text))
                {
                    txtDiaFixo.Text = "0";
                }

                // 0 (also used for an empty box) means no fixed day, and above 31 is rejected.
                // Convert.ToInt16 throws on non-numeric text.
                if (Convert.ToInt16(txtDiaFixo.Text) > 31)
                {
                    MessageBox.Show("Dia Inválido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDiaFixo.Focus();
                    txtDiaFixo.SelectAll();
                }
                else
                {
                    // A fixed day after the emission day puts the first slip in the current month.
                    // Example: emission 10/03, fixed day 15, gives 15/current month. Otherwise the
                    // first slip is emission plus 30 days.
                    if (diaPrimeiroBoleto.Day < Convert.ToInt32(txtDiaFixo.Text))
                    {
                        try
                        {
                            diaPrimeiroBoleto = Convert.ToDateTime(txtDiaFixo.Text + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Data Inválida (" + txtDiaFixo.Text + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString() + ")!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    else
                    {
                        diaPrimeiroBoleto = diaPrimeiroBoleto.AddDays(30);
                    }

                    // Example: emission 20/03 with fixed day 15. 20 is not below 15, so the date
                    // above is 19/04, and this step turns it into 15/04.
                    if (Convert.ToInt16(txtDiaFixo.Text) > 0)
                    {
                        try
                        {
                            // The date is rebuilt as "day/month/year" and parsed with the current
                            // culture. A day that does not exist in that month (31/04) throws, and
                            // the search stops with a message.
                            diaPrimeiroBoleto = Convert.ToDateTime(txtDiaFixo.Text + "/" + diaPrimeiroBoleto.Month.ToString() + "/" + diaPrimeiroBoleto.Year.ToString());
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Data Inválida (" + diaPrimeiroBoleto.ToString() + ")!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }

                    // Dates are assigned in row order (order number), one per row.
                    CalculaBoletos(Convert.ToDateTime(diaPrimeiroBoleto));

                    List<int> ids = new List<int>();
                    for (int i = 0; i < dtPedidosBoletos.Rows.Count; i++)
                    {
                        // Order numbers, used below to find installments that already exist.
                        ids.Add(Convert.ToInt32(dtPedidosBoletos.Rows[i]["pedido"]));
                        // Open orders get an error and are deselected. A "caixa" order then gets
                        // the already-generated text, which overrides "Pedido Aberto".
                        if (!Convert.ToBoolean(dtPedidosBoletos.Rows[i]["situacao"]))
                        {
                            dtPedidosBoletos.Rows[i]["erros"] = "Pedido Aberto";
                            dtPedidosBoletos.Rows[i]["selecionado"] = false;
                        }
                        if (Convert.ToBoolean(dtPedidosBoletos.Rows[i]["caixa"]))
                        {
                            dtPedidosBoletos.Rows[i]["erros"] = "Financeiro já gerado.";
                            dtPedidosBoletos.Rows[i]["selecionado"] = false;
                        }
                    }

                    // Finds the existing first installment of each order so orders with
                    // receivables already made show their real due date.
                    DataTable dt = Consulta.RetornaDataSet("SELECT vencimento, pedido " +
                        " FROM caixa_movimento " +
                        " WHERE empresa_id =  " + Empresa.ToString() +
                        " AND uso = 1 " +
                        " AND parcela = 1 " +
                        " AND pedido in(" + String.Join(",", ids) + ") " +
                        " ORDER BY parcela").Tables[0];
                    // The second pass changes only rows with caixa true; other rows keep the date
                    // computed by CalculaBoletos.
                    for (int i = 0; i < dtPedidosBoletos.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dtPedidosBoletos.Rows[i]["caixa"]))
                        {
                            // Only the first installment found for the order is used.
                            DataRow[] row = dt.Select("pedido = " + dtPedidosBoletos.Rows[i]["pedido"]?.ToString());
                            if (row.Length > 0)
                            {
                                dtPedidosBoletos.Rows[i]["data_boleto"] = row[0]["vencimento"];
                                // Orders with receivables are selected again but keep their error
                                // text. Generation refuses any selected row with an error, so they
                                // can be passed on for slip printing but not generated twice.
                                dtPedidosBoletos.Rows[i]["selecionado"] = true;
                            }
                        }
                        if (i == 0)
                        {
                            // Checking the box fires CheckedChanged, which selects every row. If
                            // the box is already checked, no event fires and the deselections
                            // above remain.
                            ckSelAllBoletos.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each row gets the current date, then the date advances 30 days and, with a fixed day,
        /// snaps to that day. Example with day 15 and start 15/04: 15/04, 15/05, then 14/06 snaps
        /// to 15/06. With day 0 the dates drift: 15/04, 15/05, 14/06.
        /// </summary>
        private void CalculaBoletos(DateTime primeiro_boleto)
        {
            for (int i = 0; i < dtPedidosBoletos.Rows.Count; i++)
            {
                int mesesPassados = 0;

                dtPedidosBoletos.Rows[i]["data_boleto"] = primeiro_boleto.AddDays(mesesPassados);
                primeiro_boleto = primeiro_boleto.AddDays(30);
                if (Convert.ToInt16(txtDiaFixo.Text) > 0)
                {
                    // Math.Min caps the day at the month's length. Example: fixed day 31 in a
                    // 30-day month gives the 30th.
                    primeiro_boleto = new DateTime(primeiro_boleto.Year, primeiro_boleto.Month, Math.Min(Convert.ToInt32(txtDiaFixo.Text), DateTime.DaysInMonth(primeiro_boleto.Year, primeiro_boleto.Month)));
                }
            }
        }

        /// <summary>
        /// Default accounts are found by matching contas.auxiliar to parameters 21 and 25. Only
        /// item 25 is used below, as the counter-entry account.
        /// </summary>
        public void CarregaContasPadroes()
        {
            // SELECT * over both tables, so item comes from empresa_parametro and auxiliar and
            // descricao from contas; these are the columns generation reads. The match is
            // campo_valor against auxiliar.
            dtContasPadroes = Consulta.RetornaDataSet("SELECT * " +
                " FROM contas c, empresa_parametro ep " +
                " WHERE c.empresa_id = ep.empresa_id " +
                " AND c.auxiliar = ep.campo_valor " +
                " AND ep.item in(25, 21) AND ep.empresa_id = " + Empresa.ToString()).Tables[0];
        }

        /// <summary>
        /// Checks every selected row before any write. A due year must be after the current year
        /// minus 2 (in 2024, 2022 and earlier are rejected), and any row with error text blocks the
        /// whole run.
        /// </summary>
        private void btnGerarTitulos_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited, so a just-ticked box or a changed date is in the
            // table before the checks.
            gridBoletos.EndEdit();
            for (int i = 0; i < dtPedidosBoletos.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtPedidosBoletos.Rows[i]["selecionado"]))
                {
                    if (!(Convert.ToDateTime(dtPedidosBoletos.Rows[i]["data_boleto"]).Year > DateTime.Now.Year - 2))
                    {
                        MessageBox.Show("Data Inválida (" + Convert.ToDateTime(dtPedidosBoletos.Rows[i]["data_boleto"]).ToString("dd/MM/yyyy") + ")!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Error text from the search ("Pedido Aberto", "Financeiro já gerado.") or
                    // from an earlier run blocks here.
                    if (!string.IsNullOrEmpty(dtPedidosBoletos.Rows[i]["erros"].ToString()))
                    {
                        MessageBox.Show("Não é possível gerar boleto com erros! Verifique!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }



            // Receivables need an open cash register. The Pa_08_00 dialog is shown only when none
            // was opened in this session, and caixa stays 0 when the user does not open one.
            int caixa = 0;
            Pa_08_00 tela = new Pa_08_00(this.Name);
            if (string.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
            {
                tela.ShowDialog();
                if (!string.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
                    caixa = tela.verifica_caixa();
            }
            else
                caixa = tela.verifica_caixa();

            // caixa is the register id returned by verifica_caixa. It goes into both corrente
            // entries and the cash movement.
            if (caixa > 0)
            {
                for (int i = 0; i < dtPedidosBoletos.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dtPedidosBoletos.Rows[i]["selecionado"]))
                    {
                        try
                        {
                            // Every counter is local to one order and is set again from the
                            // parameters read below.
                            int codigo_movimento = 0, numero_titulo = 0, parcela = 1, contador = 0, codigo_corrente = 0, seq_titulo = 1; ;
                            int codigo_movimento_caixa = 0, core = 0;
                            string sql = "", lancamento = "";
                            long retorno = 0;
                            // conta is the auxiliar of the chosen account; Convert.ToInt32 turns
                            // the long ValueMember into an int.
                            int conta = Convert.ToInt32(comboContaFinanceira.SelectedValue), conta_padrao = 0;
                            string complemento_padrao = "";
                            // Only the first item 25 row is used.
                            DataRow[] rowPad = dtContasPadroes.Select("item = 25");
                            if (rowPad.Length > 0)
                            {
                                conta_padrao = Convert.ToInt32(rowPad[0]["auxiliar"]);
                                complemento_padrao = rowPad[0]["descricao"].ToString();
                            }

                            List<string> lst_SQL = new List<string>();
                            sql_padrao1 sql1 = new sql_padrao1();
                            sql1.VerificaParametros(Empresa);
                            // Parameters are read again for every order because each batch writes
                            // 19 and 31 back. The next order then continues from the numbers the
                            // previous one used.
                            DataTable dtCons = Consulta.RetornaDataSet("SELECT item, campo_valor FROM empresa_parametro WHERE item in (19,31) and empresa_id = " + Empresa).Tables[0];
                            DataRow[] row = dtCons.Select("item = 19");
                            if (row.Length > 0)
                            {
                                // Parameter 19 is the last number used. The title origin, the
                                // first corrente entry and both movement links take the next
                                // value.
                                numero_titulo = Convert.ToInt32(row[0]["campo_valor"]) + 1;
                                // Example: parameter 19 at 500 gives 501 for the title origin, the
                                // sale entry and both nrocomum values. The counter-entry takes
                                // 502, and 502 is written back.
                                codigo_corrente = Convert.ToInt32(row[0]["campo_valor"]) + 1;
                                codigo_movimento_caixa = Convert.ToInt32(row[0]["campo_valor"]) + 1;
                                codigo_movimento = Convert.ToInt32(row[0]["campo_valor"]) + 1;
                            }
                            row = dtCons.Select("item = 31");
                            if (row.Length > 0)
                            {
                                // contador and core both start at parameter 31 and each advance by
                                // one, so the title's titulo and the cash movement's titulo match.
                                // Example: 80 gives 81 for both, and 81 is written back.
                                contador = Convert.ToInt32(row[0]["campo_valor"]);
                                core = Convert.ToInt32(row[0]["campo_valor"]);
                            }

                            // Marks the order as closed with receivables made, so the next search
                            // flags it as already generated.
                            sql = "UPDATE pedido SET caixa = true, situacao = true " +
                                " WHERE empresa_id = " + Empresa +
                                " AND uso = 1 AND pedido = " + dtPedidosBoletos.Rows[i]["pedido"].ToString();
                            // Added first, so the order update runs before the entries in the same
                            // list.
                            lst_SQL.Add(sql);

                            #region corrente venda

                            // The sale entry goes to the chosen financial account and the client.
                            // Its value equals the order total.
                            sql = CriaSQLCorrente(1, Convert.ToDouble(dtPedidosBoletos.Rows[i]["total_pedido"]), true, "Venda " + dtPedidosBoletos.Rows[i]["pedido"].ToString(), caixa, conta,
                                Convert.ToInt32(dtPedidosBoletos.Rows[i]["id_cliente"].ToString()), 0, "VENDA", dtPedidosBoletos.Rows[i]["nome_cliente"].ToString(), codigo_corrente, "6", Convert.ToInt32(dtPedidosBoletos.Rows[i]["pedido"]),
                                true, true, 0, 1, codigo_movimento_caixa, DateTime.Now, 0, 0, 0, 0);
                            lst_SQL.Add(sql);

                            #endregion

                            #region corrente venda partida

                            // The counter-entry takes the next number and the opposite value on
                            // the default account from parameter 25, so the pair nets to zero.
                            codigo_corrente++;
                            // Compared with the sale entry, this one has diversos_id 0, tipo "0",
                            // contra false and the default account's descricao as the account
                            // name.
                            sql = CriaSQLCorrente(1, -Convert.ToDouble(dtPedidosBoletos.Rows[i]["total_pedido"]), true, "Venda " + dtPedidosBoletos.Rows[i]["pedido"].ToString(), caixa,
                                conta_padrao, 0, 0, "VENDA", complemento_padrao, codigo_corrente, "0", Convert.ToInt32(dtPedidosBoletos.Rows[i]["pedido"]), false, true, 0, 1,
                                codigo_movimento_caixa, DateTime.Now, 0, 0, 0, 0);
                            lst_SQL.Add(sql);

                            #endregion

                            #region contrapartidaPartida
                            // Two contrapartida rows link the pair in both directions, sharing
                            // nrocomum equal to the first entry's number.
                            sql = CriaSQLContraPartida(codigo_movimento_caixa, codigo_corrente, codigo_movimento_caixa);
                            lst_SQL.Add(sql);
                            // Example with 501 and 502: one row has conta 501 and contra 502, the
                            // other conta 502 and contra 501, both with nrocomum 501.
                            sql = CriaSQLContraPartida(codigo_corrente, codigo_movimento_caixa, codigo_movimento_caixa);
                            lst_SQL.Add(sql);
                            #endregion

                            // Parameter 31 is the running title sequence. It is advanced before
                            // use, so each title gets the next value.
                            contador++;
                            // origem equals the sale entry's numero. VerificarFinanceiro and
                            // btnFimContrato join titulos to corrente through c.numero = t.origem,
                            // which ties this title to the client. pedido is passed as 0.
                            sql = CriaSQLTitulos(numero_titulo, codigo_movimento, contador, Convert.ToDateTime(dtPedidosBoletos.Rows[i]["data_boleto"]),
                                Convert.ToDouble(dtPedidosBoletos.Rows[i]["total_pedido"]), 0, "Venda " + dtPedidosBoletos.Rows[i]["pedido"]?.ToString(), true);
                            lst_SQL.Add(sql);
                            // Any earlier cash movement rows for the order are removed before the
                            // single new installment is inserted, leaving one row per order.
                            lst_SQL.Add("DELETE FROM caixa_movimento " +
                                " WHERE empresa_id = " + Empresa.ToString() +
                                " AND uso = 1 " +
                                " AND pedido = " + dtPedidosBoletos.Rows[i]["pedido"]?.ToString());
                            core++;
                            // One installment: parcela 1 of 1, uso 1, the order number and titulo
                            // = core. btnPesqPedBol_Click and btnModificarMov_Click find it again
                            // by pedido and uso.
                            sql = CriaSQLCaixaMovimento(Convert.ToInt32(dtPedidosBoletos.Rows[i]["pedido"]), Convert.ToDouble(dtPedidosBoletos.Rows[i]["total_pedido"]), codigo_movimento, 0, 0,
                                Convert.ToDateTime(dtPedidosBoletos.Rows[i]["data_boleto"]), caixa, 6, core, conta, 1, 1, "0", "0", "0", "", dtPedidosBoletos.Rows[i]["cgc_cic"].ToString(), dtPedidosBoletos.Rows[i]["nome_cliente"].ToString(), Convert.ToInt32(dtPedidosBoletos.Rows[i]["id_cliente"].ToString()));
                            lst_SQL.Add(sql);
                            // Parameter 19 ends at the counter-entry's number, the highest number
                            // used for this order.
                            lst_SQL.Add(AtualizaParametro(19, codigo_corrente));
                            lst_SQL.Add(AtualizaParametro(31, contador));
                            // Runs the whole list for this order. Only a positive result marks the
                            // row "Sucesso".
                            retorno = Consulta.RetornaUpdate(lst_SQL);
                            // A result of 0 leaves erros as it was, which is empty for any row
                            // that reached here.
                            if (retorno > 0)
                            {
                                // The row stays selected. A second run finds "Sucesso" in erros
                                // and refuses the whole batch, since any text there blocks
                                // generation.
                                dtPedidosBoletos.Rows[i]["erros"] = "Sucesso";
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure is recorded on the row and the loop continues with the
                            // next order.
                            dtPedidosBoletos.Rows[i]["erros"] = ex.Message;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Para gerar o financeiro, é necessário abrir o caixa!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Wired to the "Gerar Boletos" button (botaoGrad21). The button named btnGerarBoletos runs
        /// btnGerarTitulos_Click instead.
        /// </summary>
        private void btnGerarBoletos_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit before selecionado is read.
            gridBoletos.EndEdit();
            List<int> ids = new List<int>();
            for (int i = 0; i < dtPedidosBoletos.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtPedidosBoletos.Rows[i]["selecionado"]))
                {
                    ids.Add(Convert.ToInt32(dtPedidosBoletos.Rows[i]["pedido"]));
                }
            }

            if (ids.Count > 0)
            {
                // The file name has no path, so it is resolved from the process's current
                // directory.
                Assembly myAssembly = Assembly.GetExecutingAssembly();

                // Slip printing is offered only when Fn_03_00 appears in the user's menu items.
                var row = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fn_03_00'");
                if (row.Length > 0)
                {
                    Mestre.Ge_00_00.mestre.Tipo = 0;
                    // Created by type name from the executing assembly and shown as an MDI child
                    // of the main window.
                    financeiro2.Fn_03_00 form = (financeiro2.Fn_03_00)myAssembly.CreateInstance("financeiro2.Fn_03_00");
                    form.MdiParent = Ge_00_00.mestre;

                    // Fn_03_00 is initialised by hand before Show. The search fields are set after
                    // Show, then its select-all handler runs around the search so the found titles
                    // end up selected.
                    form.Fn_03_00_Shown(new object(), new EventArgs());

                    form.Show();

                    form.rbBolPedido.Checked = true;
                    // Order numbers joined by commas, for example "101,102".
                    form.txtPesqPedido.Text = String.Join(",", ids);

                    form.ckSelTitulos_Click(new object(), new EventArgs());

                    form.btnLocalizar_Click(new object(), new EventArgs());

                    form.ckSelTitulos.Checked = true;

                    form.ckSelTitulos_Click(new object(), new EventArgs());
                }
                else
                {
                    MessageBox.Show("O menu para impressão de boleto não está disponível!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Nenhum pedido selecionado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds the statement that stores a parameter's new last-used value for this company.
        /// </summary>
        public string AtualizaParametro(int item, int valor)
        {
            // Example: AtualizaParametro(19, 502) gives UPDATE empresa_parametro SET campo_valor =
            // 502 WHERE item = 19 AND empresa_id = followed by Empresa.
            return "UPDATE empresa_parametro SET campo_valor = " + valor.ToString() + " WHERE item = " + item.ToString() + " AND empresa_id = " + Empresa;
        }

        /// <summary>
        /// Builds one corrente insert. Values are written as text: every '.' is removed and ','
        /// becomes '.', which assumes a comma-decimal culture. Example: 1234,5 gives 1234.5, while
        /// under a dot-decimal culture 1234.5 would give 12345. nome_conta is cut to 50 characters.
        /// </summary>
        public string CriaSQLCorrente(int historico_id, double valor, bool status, string complemento, int caixa_id, int aux_conta, int id_diversos, int auxCentroCusto, string historico,
            string nome_conta, int numero, string tipo, int pedido, bool contra, bool situacao, int titulo, int baixa, int nrocomum, DateTime data, int rps, int nota, int uso, int modelo_nota)
        {

            // data is the passed date as text, hora the current time as HH:mm and lancamento the
            // current date and time. numero_banco takes rps, the literals 1 and 0 at the end fill
            // uso and modelo_nota, and complemento, historico and nome_conta have single quotes
            // doubled.
            string sql = " INSERT INTO CORRENTE(empresa_id,historico_id,valor,data,status,complemento,caixa_id,auxiliar_conta,diversos_id,auxiliar_centrocusto,historico, " +

            "  hora,nome_conta,lancamento,numero,tipo,numero_banco,cartao,operacao,convenio_id,pedido,contra,situacao,titulo,baixa,nrocomum, nota, uso, modelo_nota) " +
             " VALUES(" + Empresa + "," + historico_id.ToString() + "," + valor.ToString().Replace(".", "").Replace(",", ".") + ",'" +
             data.ToString() + "'," + status.ToString() + ",'" + complemento.Replace("'", "''") + "'," + caixa_id.ToString() + "," + aux_conta.ToString() + "," + id_diversos.ToString() + "," + auxCentroCusto.ToString() + ",'" + historico.Replace("'", "''") + "','" +
             DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "','" + (nome_conta.Length > 50 ? nome_conta.Substring(0, 50) : nome_conta).Replace("'", "''") + "','" + DateTime.Now.ToString() + "'," + numero.ToString() + "," + tipo + "," + rps.ToString() + ", 0, 0, 0, " + pedido.ToString() + "," + contra.ToString() + "," + situacao.ToString() +
             "," + titulo.ToString() + "," + baixa.ToString() + "," + nrocomum.ToString() + "," + nota.ToString() + ",1, 0)";

            return sql;
        }

        public string CriaSQLContraPartida(int partida, int contra, long nrocomum)
        {
            // conta takes partida and contra takes contra. nrocomum ties the two rows of a pair
            // together.
            string sql = "INSERT INTO contrapartida(empresa_id, conta, nrocomum, contra) " +
             " VALUES(" + Empresa.ToString() + ", " + partida.ToString() + ", " + nrocomum.ToString() + ", " + contra.ToString() + ")";
            return sql;
        }

        /// <summary>
        /// The title's saldo starts equal to its value, so VerificarFinanceiro counts it as open
        /// until it is paid. The complement is stripped of accents and special characters.
        /// </summary>
        public string CriaSQLTitulos(int origem, int nrocomum, int seq_titulo, DateTime vencimento, double valor, int pedido, string complemento, bool posicao)
        {
            // saldo and valor get the same comma-to-dot conversion as CriaSQLCorrente. comissao
            // and baixas start at 0, situacao at true, and seq_titulo fills the titulo column. The
            // complement passes RemoverAcentos, RemoverCaracteresEspeciais, both again, then
            // RemoverCaracteresEspeciais2.
            string sql = "INSERT INTO titulos(origem,vencimento,saldo,comissao,empresa_id,valor,situacao,baixas,observacao,complemento,nrocomum,titulo,posicao,sispag,sequencia_duplicata, numero_duplicata, pedido, uso) " +
              "VALUES(" + origem.ToString() + ",'" + vencimento.ToString() + "'," + valor.ToString().Replace(".", "").Replace(",", ".") + ",0," + Empresa + "," + valor.ToString().Replace(".", "").Replace(",", ".") + ",true ,0,'','"
              + utilitarios.RemoverCaracteresEspeciais2(utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(complemento))))) + "'," + nrocomum.ToString() + "," + seq_titulo.ToString() + "," + posicao.ToString() +
              ",false,0,0," + pedido.ToString() + ",1)";
            return sql;
        }

        /// <summary>
        /// Inserts one cash movement installment. The CNPJ/CPF keeps digits only, the name is cut
        /// to 50 characters, and numero and nrocomum both take nrocomum.
        /// </summary>
        public string CriaSQLCaixaMovimento(int Pedido, double total, long nrocomum, int nota, int cupom, DateTime vencimento, int caixa_id, int tipo, int titulo, int auxiliar, int parcela,
            int parcelas, string banco, string agencia, string conta, string cheque, string cnpj_cliente, string razao_cliente, int id_cliente)
        {
            // vencimento and data use the culture's default date text, datalimitedesconto gets
            // today as dd-MM-yyyy and hora the time as HH:mm. diversos_id is sent as quoted text,
            // status as false and historico as 1.
            string sql = " INSERT INTO caixa_movimento(empresa_id, caixa_id,tipo,vencimento,pedido,uso,parcela,parcelas,cnpj_cic,valor, " +
            " auxiliar,diversos_id,nome_conta,linha_digitavel,nome_rede,nome_administradora,codigo_barra,datalimitedesconto,hora,nota,cupom,data,status,numero,nrocomum, " +
            "titulo,modelo_nota,juros_dia,nosso_numero,convenio_id,percentual_titulo,historico, banco, agencia,conta,cheque) " +
             " VALUES( " + Empresa + "," + caixa_id.ToString() + "," + tipo.ToString() + ",'" + vencimento.ToString() + "'," + Pedido.ToString() + ",1," + parcela.ToString() + "," + parcelas.ToString() + ",'" + utilitarios.RetornaNumeros(cnpj_cliente) + "'," +
            total.ToString().Replace(".", "").Replace(",", ".") + "," + auxiliar.ToString() + ",'" + id_cliente.ToString() + "','" + (razao_cliente.Length > 50 ? razao_cliente.Substring(0, 50) : razao_cliente).Replace("'", "''") + "','','','','','" + DateTime.Now.ToString("dd-MM-yyyy") +
            "','" + DateTime.Now.ToString("HH:mm") + "'," + nota.ToString() + "," + cupom.ToString() + ",'" + DateTime.Now.ToString() + "',false," + nrocomum.ToString() + "," + nrocomum.ToString() + "," + titulo.ToString() + ",0,0,0,0,0,1,'"+banco+"','"+
            agencia+"','"+conta+"','"+cheque+"')";
            return sql;
        }

        /// <summary>
        /// After saving, the CPF lookup runs again, so a date now in the past cancels the client
        /// immediately.
        /// </summary>
        private void btnAtDataContrato_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja atualizar a data do vencimento do contrato?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Only the date part is saved, on every row of this client in this company.
                long retorno = Consulta.RetornaUpdate("UPDATE empresa_clientes  set data_implantacao = '" + dtVencimentoContrato.Value.Date.ToString() +
                    "' WHERE empresa_id = " + Empresa.ToString() +
                    " AND cliente_id = " + txtCPF.Tag.ToString());
                if (retorno > 0)
                {
                    txtCPF_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                    MessageBox.Show("Data do contrato atualizada com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Ocorreu um erro ao atualizar a data", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnFimContrato_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja calcular a data do fim do contrato?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Takes the last due date of any title of the client, paid or not.
                DataTable dt = Consulta.RetornaDataSet("SELECT max(t.vencimento) as vencimento " +
                        " FROM titulos t, corrente c " +
                        " WHERE " +
                        "  t.origem = c.numero " +
                        " AND t.empresa_id = c.empresa_id " +
                        " AND t.empresa_id = " + Empresa.ToString() +
                        " AND c.diversos_id = " + txtCPF.Tag?.ToString()).Tables[0];
                // With no titles MAX returns null, the test below fails, and the date is left
                // unchanged.
                if (dt.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[0]["vencimento"].ToString()))
                    {
                        // The contract ends 40 days after the last due date. Example: 10/06 gives
                        // 20/07. The save below asks for confirmation again.
                        dtVencimentoContrato.Value = Convert.ToDateTime(dt.Rows[0]["vencimento"].ToString()).AddDays(40);
                        btnAtDataContrato_Click(btnAtDataContrato, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Applies the box to every row, overriding any selection made by hand.
        /// </summary>
        private void ckSelAllBoletos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dtPedidosBoletos.Rows.Count; i++)
            {
                dtPedidosBoletos.Rows[i]["selecionado"] = ckSelAllBoletos.Checked;
            }
            gridBoletos.EndEdit();
        }

        /// <summary>
        /// Opens the titles screen filtered to the cash movement titles of the selected orders.
        /// lista_titulos is cleared after the search so later searches on that screen are not
        /// restricted.
        /// </summary>
        private void btnModificarMov_Click(object sender, EventArgs e)
        {
            List<int> ids = new List<int>();
            for (int i = 0; i < dtPedidosBoletos.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtPedidosBoletos.Rows[i]["selecionado"]))
                {
                    ids.Add(Convert.ToInt32(dtPedidosBoletos.Rows[i]["pedido"]));
                }
            }

            if (ids.Count > 0)
            {
                // No parcela filter, so every installment of the selected orders adds its titulo
                // number.
                DataTable dt = Consulta.RetornaDataSet("SELECT pedido, titulo " +
                    " FROM caixa_movimento " +
                    " WHERE uso = 1 AND empresa_id = " + Empresa.ToString() +
                    " AND pedido in(" + String.Join(",", ids) + ")").Tables[0];
                List<int> ids1 = new List<int>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ids1.Add(Convert.ToInt32(dt.Rows[i]["titulo"]));
                }
                // Shown as a separate window, not as an MDI child.
                financeiro.Fi_23_00 tela = new financeiro.Fi_23_00();
                tela.txtCgcCic.Text = txtCPF.Text;
                // Runs the CPF validation by hand so the form resolves the client before the
                // search.
                tela.txtCnpjCpf_Validating(new object(), new System.ComponentModel.CancelEventArgs());
                tela.dataInicio.Value = dtInicio.Value;
                tela.dateFinal.Value = dtFim.Value;
                tela.radioVencimento.Checked = true;
                tela.lista_titulos = String.Join(",", ids1);
                tela.btnPesquisar_Click(new object(), new EventArgs());
                tela.lista_titulos = "";
                tela.Show();
            }
            else
            {
                MessageBox.Show("Nenhum título selecionado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the BindingSources and the gradient buttons
        /// and panel created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// label_Controles, pic_info and panel1 come from the base form and are only adjusted here.
        /// Both combos bind to tables that stay empty until Shown, and txtCPF gets its four key and
        /// mouse handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pa_70_00));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            this.painelGradiente2 = new Meus_Controles.PainelGradiente(this.components);
            this.btnAtDataContrato = new Meus_Controles.BotaoGrad2(this.components);
            this.dtVencimentoContrato = new DateTimePicker();
            this.label11 = new Label();
            this.txtCPF = new Meus_Controles.TextBox_global();
            this.txtNomePesquisa = new TextBox();
            this.btnLocalizarCliente = new Meus_Controles.BotaoGrad2(this.components);
            this.label8 = new Label();
            this.label7 = new Label();
            this.btnFiltrar = new Meus_Controles.BotaoGrad2(this.components);
            this.panel2 = new Panel();
            this.lblCodigo = new Label();
            this.tabControl1 = new TabControl();
            this.tabDependentes = new TabPage();
            this.btnProcDep = new Meus_Controles.BotaoGrad2(this.components);
            this.btnAddDep = new Meus_Controles.BotaoGrad2(this.components);
            this.grid31 = new Meus_Controles.Grid3();
            this.colExcluir = new DataGridViewImageColumn();
            this.cpfDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.crc = new DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.bsDependentes = new BindingSource(this.components);
            this.ds = new DataSet();
            this.dtDependentes = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            this.dataColumn15 = new DataColumn();
            this.dtFinanceiro = new DataTable();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dtVinculo = new DataTable();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dtAtendimentos = new DataTable();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn12 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.dtPedidosBoletos = new DataTable();
            this.dataColumn16 = new DataColumn();
            this.dataColumn17 = new DataColumn();
            this.dataColumn18 = new DataColumn();
            this.dataColumn19 = new DataColumn();
            this.dataColumn20 = new DataColumn();
            this.dataColumn23 = new DataColumn();
            this.dtContaFinanceira = new DataTable();
            this.dataColumn21 = new DataColumn();
            this.dataColumn22 = new DataColumn();
            this.tabAtendimentos = new TabPage();
            this.gridAtendimentos = new Meus_Controles.Grid3();
            this.dataDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.horaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.vinculo = new DataGridViewTextBoxColumn();
            this.bsAtendimentos = new BindingSource(this.components);
            this.tabFinanceiro = new TabPage();
            this.gridPendencias = new Meus_Controles.Grid3();
            this.dataDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.complementoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.bsFinanceiro = new BindingSource(this.components);
            this.tabBoletos = new TabPage();
            this.txtDiaFixo = new Meus_Controles.TextBox_global();
            this.ckSelAllBoletos = new CheckBox();
            this.label12 = new Label();
            this.btnFimContrato = new Meus_Controles.BotaoGrad2(this.components);
            this.botaoGrad21 = new Meus_Controles.BotaoGrad2(this.components);
            this.comboContaFinanceira = new ComboBox();
            this.label10 = new Label();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.label5 = new Label();
            this.panel6 = new Panel();
            this.label6 = new Label();
            this.dtInicio = new DateTimePicker();
            this.panel7 = new Panel();
            this.panel8 = new Panel();
            this.label9 = new Label();
            this.dtFim = new DateTimePicker();
            this.btnGerarBoletos = new Meus_Controles.BotaoGrad2(this.components);
            this.btnPesqPedBol = new Meus_Controles.BotaoGrad2(this.components);
            this.gridBoletos = new Meus_Controles.Grid3();
            this.selecionado = new DataGridViewCheckBoxColumn();
            this.pedidoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.pedidooriginalDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.total_pedido = new DataGridViewTextBoxColumn();
            this.databoletoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.erros = new DataGridViewTextBoxColumn();
            this.bsPedidosBoletos = new BindingSource(this.components);
            this.lblSituacaoEmpresa = new Label();
            this.label2 = new Label();
            this.lblSituacaoResponsavel = new Label();
            this.label3 = new Label();
            this.lblResponsavel = new Label();
            this.label1 = new Label();
            this.pnVinculo = new Panel();
            this.btnSalvarVinculo = new Meus_Controles.BotaoGrad2(this.components);
            this.cbVinculo = new ComboBox();
            this.label4 = new Label();
            this.btnModificarMov = new Meus_Controles.BotaoGrad2(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.painelGradiente2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabDependentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDependentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDependentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVinculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAtendimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPedidosBoletos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContaFinanceira)).BeginInit();
            this.tabAtendimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAtendimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAtendimentos)).BeginInit();
            this.tabFinanceiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPendencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinanceiro)).BeginInit();
            this.tabBoletos.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBoletos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidosBoletos)).BeginInit();
            this.pnVinculo.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new Size(212, 18);
            this.label_Controles.Text = "RESPONSÁVEL E DEPENDENTES";
            // 
            // pic_info
            // 
            this.pic_info.Location = new Point(0, 458);
            // 
            // panel1
            // 
            this.panel1.Size = new Size(891, 45);
            // 
            // painelGradiente2
            // 
            this.painelGradiente2.BackColor = Color.Gainsboro;
            this.painelGradiente2.BackgroundImage = ((Image)(resources.GetObject("painelGradiente2.BackgroundImage")));
            this.painelGradiente2.BackgroundImageLayout = ImageLayout.Stretch;
            this.painelGradiente2.Controls.Add(this.btnAtDataContrato);
            this.painelGradiente2.Controls.Add(this.dtVencimentoContrato);
            this.painelGradiente2.Controls.Add(this.label11);
            this.painelGradiente2.Controls.Add(this.txtCPF);
            this.painelGradiente2.Controls.Add(this.txtNomePesquisa);
            this.painelGradiente2.Controls.Add(this.btnLocalizarCliente);
            this.painelGradiente2.Controls.Add(this.label8);
            this.painelGradiente2.Controls.Add(this.label7);
            this.painelGradiente2.CorFim = Color.White;
            this.painelGradiente2.CorInicio = Color.White;
            this.painelGradiente2.Location = new Point(12, 51);
            this.painelGradiente2.Name = "painelGradiente2";
            this.painelGradiente2.Size = new Size(867, 51);
            this.painelGradiente2.TabIndex = 15;
            // 
            // btnAtDataContrato
            // 
            this.btnAtDataContrato.BackgroundImage = ((Image)(resources.GetObject("btnAtDataContrato.BackgroundImage")));
            this.btnAtDataContrato.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAtDataContrato.CorClique = Color.Gold;
            this.btnAtDataContrato.CorFim = Color.DodgerBlue;
            this.btnAtDataContrato.CorFocus = Color.Bisque;
            this.btnAtDataContrato.CorHover = Color.FromArgb(128, 255, 128);
            this.btnAtDataContrato.CorInicio = Color.DodgerBlue;
            this.btnAtDataContrato.CorPadrao = Color.DodgerBlue;
            this.btnAtDataContrato.Cursor = Cursors.Hand;
            this.btnAtDataContrato.Degrade = true;
            this.btnAtDataContrato.FlatAppearance.BorderColor = Color.White;
            this.btnAtDataContrato.FlatStyle = FlatStyle.Flat;
            this.btnAtDataContrato.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAtDataContrato.ForeColor = Color.White;
            this.btnAtDataContrato.Image = ((Image)(resources.GetObject("btnAtDataContrato.Image")));
            this.btnAtDataContrato.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAtDataContrato.Location = new Point(835, 21);
            this.btnAtDataContrato.Name = "btnAtDataContrato";
            this.btnAtDataContrato.Size = new Size(28, 25);
            this.btnAtDataContrato.TabIndex = 4019;
            this.btnAtDataContrato.UseVisualStyleBackColor = true;
            this.btnAtDataContrato.Click += new EventHandler(this.btnAtDataContrato_Click);
            // 
            // dtVencimentoContrato
            // 
            this.dtVencimentoContrato.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtVencimentoContrato.Format = DateTimePickerFormat.Short;
            this.dtVencimentoContrato.Location = new Point(729, 22);
            this.dtVencimentoContrato.Name = "dtVencimentoContrato";
            this.dtVencimentoContrato.Size = new Size(100, 21);
            this.dtVencimentoContrato.TabIndex = 4018;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.DodgerBlue;
            this.label11.Location = new Point(720, 5);
            this.label11.Name = "label11";
            this.label11.Size = new Size(143, 13);
            this.label11.TabIndex = 4017;
            this.label11.Text = "Vencimento Contrato";
            // 
            // txtCPF
            // 
            this.txtCPF.BackColor = SystemColors.Window;
            this.txtCPF.BorderStyle = BorderStyle.FixedSingle;
            this.txtCPF.CharacterCasing = CharacterCasing.Upper;
            this.txtCPF.Cor_padrao = SystemColors.Window;
            this.txtCPF.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCPF.ForeColor = Color.DodgerBlue;
            this.txtCPF.Location = new Point(54, 22);
            this.txtCPF.MaxLength = 14;
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Size = new Size(138, 21);
            this.txtCPF.TabIndex = 249;
            this.txtCPF.KeyPress += new KeyPressEventHandler(this.txtCPF_KeyPress);
            this.txtCPF.KeyUp += new KeyEventHandler(this.txtCPF_KeyUp);
            this.txtCPF.MouseDown += new MouseEventHandler(this.txtCPF_MouseDown);
            this.txtCPF.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtCPF_PreviewKeyDown);
            // 
            // txtNomePesquisa
            // 
            this.txtNomePesquisa.BackColor = Color.White;
            this.txtNomePesquisa.BorderStyle = BorderStyle.FixedSingle;
            this.txtNomePesquisa.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNomePesquisa.ForeColor = Color.Navy;
            this.txtNomePesquisa.Location = new Point(198, 22);
            this.txtNomePesquisa.Name = "txtNomePesquisa";
            this.txtNomePesquisa.ReadOnly = true;
            this.txtNomePesquisa.Size = new Size(525, 21);
            this.txtNomePesquisa.TabIndex = 230;
            this.txtNomePesquisa.TabStop = false;
            // 
            // btnLocalizarCliente
            // 
            this.btnLocalizarCliente.BackColor = Color.DodgerBlue;
            this.btnLocalizarCliente.BackgroundImage = ((Image)(resources.GetObject("btnLocalizarCliente.BackgroundImage")));
            this.btnLocalizarCliente.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnLocalizarCliente.CorClique = Color.LightYellow;
            this.btnLocalizarCliente.CorFim = Color.DodgerBlue;
            this.btnLocalizarCliente.CorFocus = Color.DodgerBlue;
            this.btnLocalizarCliente.CorHover = Color.LightSkyBlue;
            this.btnLocalizarCliente.CorInicio = Color.DodgerBlue;
            this.btnLocalizarCliente.CorPadrao = Color.DodgerBlue;
            this.btnLocalizarCliente.Degrade = false;
            this.btnLocalizarCliente.FlatAppearance.BorderColor = Color.White;
            this.btnLocalizarCliente.FlatStyle = FlatStyle.Flat;
            this.btnLocalizarCliente.Font = new Font("Verdana", 8.25F);
            this.btnLocalizarCliente.ForeColor = Color.White;
            this.btnLocalizarCliente.Image = ((Image)(resources.GetObject("btnLocalizarCliente.Image")));
            this.btnLocalizarCliente.Location = new Point(22, 17);
            this.btnLocalizarCliente.Name = "btnLocalizarCliente";
            this.btnLocalizarCliente.Size = new Size(27, 26);
            this.btnLocalizarCliente.TabIndex = 4016;
            this.btnLocalizarCliente.TextAlign = ContentAlignment.MiddleRight;
            this.btnLocalizarCliente.UseVisualStyleBackColor = false;
            this.btnLocalizarCliente.Click += new EventHandler(this.btnLocalizarCliente_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.DodgerBlue;
            this.label8.Location = new Point(195, 5);
            this.label8.Name = "label8";
            this.label8.Size = new Size(44, 13);
            this.label8.TabIndex = 229;
            this.label8.Text = "Nome";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.DodgerBlue;
            this.label7.Location = new Point(51, 5);
            this.label7.Name = "label7";
            this.label7.Size = new Size(104, 13);
            this.label7.TabIndex = 233;
            this.label7.Text = "CPF a Procurar";
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = AnchorStyles.Top;
            this.btnFiltrar.BackgroundImage = ((Image)(resources.GetObject("btnFiltrar.BackgroundImage")));
            this.btnFiltrar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnFiltrar.CorClique = Color.LightYellow;
            this.btnFiltrar.CorFim = Color.DodgerBlue;
            this.btnFiltrar.CorFocus = Color.Bisque;
            this.btnFiltrar.CorHover = Color.LightCoral;
            this.btnFiltrar.CorInicio = Color.DodgerBlue;
            this.btnFiltrar.CorPadrao = Color.DodgerBlue;
            this.btnFiltrar.Degrade = true;
            this.btnFiltrar.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.ForeColor = Color.White;
            this.btnFiltrar.Image = ((Image)(resources.GetObject("btnFiltrar.Image")));
            this.btnFiltrar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFiltrar.Location = new Point(367, 108);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new Size(100, 34);
            this.btnFiltrar.TabIndex = 246;
            this.btnFiltrar.Text = "Pesquisar";
            this.btnFiltrar.TextAlign = ContentAlignment.MiddleRight;
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new EventHandler(this.btnFiltrar_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCodigo);
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Controls.Add(this.lblSituacaoEmpresa);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lblSituacaoResponsavel);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.lblResponsavel);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel2.ForeColor = Color.RoyalBlue;
            this.panel2.Location = new Point(12, 146);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(867, 330);
            this.panel2.TabIndex = 247;
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.BackColor = Color.Transparent;
            this.lblCodigo.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.ForeColor = Color.DodgerBlue;
            this.lblCodigo.Location = new Point(785, 79);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new Size(51, 13);
            this.lblCodigo.TabIndex = 244;
            this.lblCodigo.Text = "Codigo";
            this.lblCodigo.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDependentes);
            this.tabControl1.Controls.Add(this.tabAtendimentos);
            this.tabControl1.Controls.Add(this.tabFinanceiro);
            this.tabControl1.Controls.Add(this.tabBoletos);
            this.tabControl1.Location = new Point(22, 105);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(840, 220);
            this.tabControl1.TabIndex = 243;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabDependentes
            // 
            this.tabDependentes.Controls.Add(this.btnProcDep);
            this.tabDependentes.Controls.Add(this.btnAddDep);
            this.tabDependentes.Controls.Add(this.grid31);
            this.tabDependentes.Location = new Point(4, 22);
            this.tabDependentes.Name = "tabDependentes";
            this.tabDependentes.Padding = new Padding(3);
            this.tabDependentes.Size = new Size(832, 194);
            this.tabDependentes.TabIndex = 0;
            this.tabDependentes.Text = "Dependentes";
            this.tabDependentes.UseVisualStyleBackColor = true;
            // 
            // btnProcDep
            // 
            this.btnProcDep.BackColor = Color.DodgerBlue;
            this.btnProcDep.BackgroundImage = ((Image)(resources.GetObject("btnProcDep.BackgroundImage")));
            this.btnProcDep.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnProcDep.CorClique = Color.LightYellow;
            this.btnProcDep.CorFim = Color.DodgerBlue;
            this.btnProcDep.CorFocus = Color.DodgerBlue;
            this.btnProcDep.CorHover = Color.LightSkyBlue;
            this.btnProcDep.CorInicio = Color.DodgerBlue;
            this.btnProcDep.CorPadrao = Color.DodgerBlue;
            this.btnProcDep.Degrade = false;
            this.btnProcDep.FlatAppearance.BorderColor = Color.White;
            this.btnProcDep.FlatStyle = FlatStyle.Flat;
            this.btnProcDep.Font = new Font("Verdana", 8.25F);
            this.btnProcDep.ForeColor = Color.White;
            this.btnProcDep.Image = ((Image)(resources.GetObject("btnProcDep.Image")));
            this.btnProcDep.Location = new Point(799, 34);
            this.btnProcDep.Name = "btnProcDep";
            this.btnProcDep.Size = new Size(27, 26);
            this.btnProcDep.TabIndex = 4017;
            this.btnProcDep.TextAlign = ContentAlignment.MiddleRight;
            this.btnProcDep.UseVisualStyleBackColor = false;
            this.btnProcDep.Click += new EventHandler(this.btnProcDep_Click);
            // 
            // btnAddDep
            // 
            this.btnAddDep.BackgroundImage = ((Image)(resources.GetObject("btnAddDep.BackgroundImage")));
            this.btnAddDep.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAddDep.CorClique = Color.Gold;
            this.btnAddDep.CorFim = Color.DodgerBlue;
            this.btnAddDep.CorFocus = Color.Bisque;
            this.btnAddDep.CorHover = Color.FromArgb(128, 255, 128);
            this.btnAddDep.CorInicio = Color.DodgerBlue;
            this.btnAddDep.CorPadrao = Color.DodgerBlue;
            this.btnAddDep.Cursor = Cursors.Hand;
            this.btnAddDep.Degrade = true;
            this.btnAddDep.FlatAppearance.BorderColor = Color.White;
            this.btnAddDep.FlatStyle = FlatStyle.Flat;
            this.btnAddDep.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDep.ForeColor = Color.White;
            this.btnAddDep.Image = ((Image)(resources.GetObject("btnAddDep.Image")));
            this.btnAddDep.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAddDep.Location = new Point(798, 3);
            this.btnAddDep.Name = "btnAddDep";
            this.btnAddDep.Size = new Size(28, 25);
            this.btnAddDep.TabIndex = 481;
            this.btnAddDep.UseVisualStyleBackColor = true;
            this.btnAddDep.Visible = false;
            this.btnAddDep.Click += new EventHandler(this.btnAddDep_Click);
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.BackgroundColor = Color.Gainsboro;
            this.grid31.BorderStyle = BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new DataGridViewColumn[] {
            this.colExcluir,
            this.cpfDataGridViewTextBoxColumn,
            this.crc,
            this.nomeDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.bsDependentes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.RoyalBlue;
            dataGridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = Color.DodgerBlue;
            this.grid31.Location = new Point(10, 8);
            this.grid31.Name = "grid31";
            this.grid31.ReadOnly = true;
            this.grid31.RowHeaderCor_Final = Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new Size(782, 180);
            this.grid31.TabIndex = 240;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellClick += new DataGridViewCellEventHandler(this.grid31_CellClick);
            // 
            // colExcluir
            // 
            this.colExcluir.FillWeight = 20F;
            this.colExcluir.HeaderText = "";
            this.colExcluir.Image = ((Image)(resources.GetObject("colExcluir.Image")));
            this.colExcluir.Name = "colExcluir";
            this.colExcluir.ReadOnly = true;
            // 
            // cpfDataGridViewTextBoxColumn
            // 
            this.cpfDataGridViewTextBoxColumn.DataPropertyName = "cpf";
            this.cpfDataGridViewTextBoxColumn.FillWeight = 87.08318F;
            this.cpfDataGridViewTextBoxColumn.HeaderText = "CPF";
            this.cpfDataGridViewTextBoxColumn.Name = "cpfDataGridViewTextBoxColumn";
            this.cpfDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // crc
            // 
            this.crc.DataPropertyName = "crc";
            this.crc.FillWeight = 70F;
            this.crc.HeaderText = "Código";
            this.crc.Name = "crc";
            this.crc.ReadOnly = true;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.FillWeight = 124.4045F;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "vinculo";
            this.dataGridViewTextBoxColumn1.FillWeight = 30F;
            this.dataGridViewTextBoxColumn1.HeaderText = "V";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // bsDependentes
            // 
            this.bsDependentes.DataSource = this.ds;
            this.bsDependentes.DataMember = "dtDependentes";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new DataTable[] {
            this.dtDependentes,
            this.dtFinanceiro,
            this.dtVinculo,
            this.dtAtendimentos,
            this.dtPedidosBoletos,
            this.dtContaFinanceira});
            // 
            // dtDependentes
            // 
            this.dtDependentes.Columns.AddRange(new DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn14,
            this.dataColumn15});
            this.dtDependentes.TableName = "dtDependentes";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "cpf";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "nome";
            this.dataColumn2.ColumnName = "nome";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "id";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "crc";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "vinculo";
            // 
            // dtFinanceiro
            // 
            this.dtFinanceiro.Columns.AddRange(new DataColumn[] {
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6});
            this.dtFinanceiro.TableName = "dtFinanceiro";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "data";
            this.dataColumn4.DataType = typeof(DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "valor";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "complemento";
            // 
            // dtVinculo
            // 
            this.dtVinculo.Columns.AddRange(new DataColumn[] {
            this.dataColumn7,
            this.dataColumn8});
            this.dtVinculo.TableName = "dtVinculo";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "item";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "descricao";
            // 
            // dtAtendimentos
            // 
            this.dtAtendimentos.Columns.AddRange(new DataColumn[] {
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13});
            this.dtAtendimentos.TableName = "dtAtendimentos";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "data";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "hora";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "descricao";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "nome";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "vinculo";
            // 
            // dtPedidosBoletos
            // 
            this.dtPedidosBoletos.Columns.AddRange(new DataColumn[] {
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn23});
            this.dtPedidosBoletos.TableName = "dtPedidosBoletos";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "pedido";
            this.dataColumn16.DataType = typeof(int);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "pedido_original";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "total_pedido";
            this.dataColumn18.DataType = typeof(double);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "data_boleto";
            this.dataColumn19.DataType = typeof(DateTime);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "selecionado";
            this.dataColumn20.DataType = typeof(bool);
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "erros";
            // 
            // dtContaFinanceira
            // 
            this.dtContaFinanceira.Columns.AddRange(new DataColumn[] {
            this.dataColumn21,
            this.dataColumn22});
            this.dtContaFinanceira.TableName = "dtContaFinanceira";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "auxiliar";
            this.dataColumn21.DataType = typeof(long);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "descricao";
            // 
            // tabAtendimentos
            // 
            this.tabAtendimentos.Controls.Add(this.gridAtendimentos);
            this.tabAtendimentos.Location = new Point(4, 22);
            this.tabAtendimentos.Name = "tabAtendimentos";
            this.tabAtendimentos.Size = new Size(832, 194);
            this.tabAtendimentos.TabIndex = 2;
            this.tabAtendimentos.Text = "Atendimentos";
            this.tabAtendimentos.UseVisualStyleBackColor = true;
            // 
            // gridAtendimentos
            // 
            this.gridAtendimentos.AllowUserToAddRows = false;
            this.gridAtendimentos.AllowUserToDeleteRows = false;
            this.gridAtendimentos.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = Color.AliceBlue;
            this.gridAtendimentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridAtendimentos.AutoGenerateColumns = false;
            this.gridAtendimentos.BackgroundColor = Color.Gainsboro;
            this.gridAtendimentos.BorderStyle = BorderStyle.None;
            this.gridAtendimentos.ColumnHeaderCor_Final = Color.Lavender;
            this.gridAtendimentos.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridAtendimentos.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = Color.White;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.gridAtendimentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridAtendimentos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAtendimentos.Columns.AddRange(new DataGridViewColumn[] {
            this.dataDataGridViewTextBoxColumn1,
            this.horaDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn1,
            this.vinculo});
            this.gridAtendimentos.colunas_decimais = null;
            this.gridAtendimentos.colunas_numerico = null;
            this.gridAtendimentos.DataSource = this.bsAtendimentos;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.White;
            dataGridViewCellStyle7.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = Color.RoyalBlue;
            dataGridViewCellStyle7.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = Color.White;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.gridAtendimentos.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridAtendimentos.EnableHeadersVisualStyles = false;
            this.gridAtendimentos.GridColor = Color.DodgerBlue;
            this.gridAtendimentos.Location = new Point(8, 7);
            this.gridAtendimentos.Name = "gridAtendimentos";
            this.gridAtendimentos.ReadOnly = true;
            this.gridAtendimentos.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridAtendimentos.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = Color.White;
            dataGridViewCellStyle8.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.gridAtendimentos.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridAtendimentos.RowHeadersWidth = 23;
            this.gridAtendimentos.Size = new Size(821, 180);
            this.gridAtendimentos.TabIndex = 242;
            this.gridAtendimentos.texto_maiusculo = true;
            // 
            // dataDataGridViewTextBoxColumn1
            // 
            this.dataDataGridViewTextBoxColumn1.DataPropertyName = "data";
            this.dataDataGridViewTextBoxColumn1.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn1.Name = "dataDataGridViewTextBoxColumn1";
            this.dataDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // horaDataGridViewTextBoxColumn
            // 
            this.horaDataGridViewTextBoxColumn.DataPropertyName = "hora";
            this.horaDataGridViewTextBoxColumn.FillWeight = 131.4721F;
            this.horaDataGridViewTextBoxColumn.HeaderText = "Hora";
            this.horaDataGridViewTextBoxColumn.Name = "horaDataGridViewTextBoxColumn";
            this.horaDataGridViewTextBoxColumn.ReadOnly = true;
            this.horaDataGridViewTextBoxColumn.Width = 50;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "descricao";
            this.descricaoDataGridViewTextBoxColumn.FillWeight = 79.50931F;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Width = 88;
            // 
            // nomeDataGridViewTextBoxColumn1
            // 
            this.nomeDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.nomeDataGridViewTextBoxColumn1.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn1.FillWeight = 79.50931F;
            this.nomeDataGridViewTextBoxColumn1.HeaderText = "Cliente";
            this.nomeDataGridViewTextBoxColumn1.Name = "nomeDataGridViewTextBoxColumn1";
            this.nomeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.nomeDataGridViewTextBoxColumn1.Width = 72;
            // 
            // vinculo
            // 
            this.vinculo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.vinculo.DataPropertyName = "vinculo";
            this.vinculo.HeaderText = "Vínculo";
            this.vinculo.Name = "vinculo";
            this.vinculo.ReadOnly = true;
            this.vinculo.Width = 73;
            // 
            // bsAtendimentos
            // 
            this.bsAtendimentos.DataSource = this.ds;
            this.bsAtendimentos.DataMember = "dtAtendimentos";
            // 
            // tabFinanceiro
            // 
            this.tabFinanceiro.Controls.Add(this.gridPendencias);
            this.tabFinanceiro.Location = new Point(4, 22);
            this.tabFinanceiro.Name = "tabFinanceiro";
            this.tabFinanceiro.Padding = new Padding(3);
            this.tabFinanceiro.Size = new Size(832, 194);
            this.tabFinanceiro.TabIndex = 1;
            this.tabFinanceiro.Text = "Pendências";
            this.tabFinanceiro.UseVisualStyleBackColor = true;
            // 
            // gridPendencias
            // 
            this.gridPendencias.AllowUserToAddRows = false;
            this.gridPendencias.AllowUserToDeleteRows = false;
            this.gridPendencias.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle9.BackColor = Color.AliceBlue;
            this.gridPendencias.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.gridPendencias.AutoGenerateColumns = false;
            this.gridPendencias.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPendencias.BackgroundColor = Color.Gainsboro;
            this.gridPendencias.BorderStyle = BorderStyle.None;
            this.gridPendencias.ColumnHeaderCor_Final = Color.Lavender;
            this.gridPendencias.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridPendencias.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle10.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = Color.White;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.gridPendencias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridPendencias.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPendencias.Columns.AddRange(new DataGridViewColumn[] {
            this.dataDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.complementoDataGridViewTextBoxColumn});
            this.gridPendencias.colunas_decimais = null;
            this.gridPendencias.colunas_numerico = null;
            this.gridPendencias.DataSource = this.bsFinanceiro;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = Color.White;
            dataGridViewCellStyle11.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = Color.RoyalBlue;
            dataGridViewCellStyle11.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = Color.White;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            this.gridPendencias.DefaultCellStyle = dataGridViewCellStyle11;
            this.gridPendencias.EnableHeadersVisualStyles = false;
            this.gridPendencias.GridColor = Color.DodgerBlue;
            this.gridPendencias.Location = new Point(8, 7);
            this.gridPendencias.Name = "gridPendencias";
            this.gridPendencias.ReadOnly = true;
            this.gridPendencias.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridPendencias.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle12.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = Color.White;
            dataGridViewCellStyle12.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.gridPendencias.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridPendencias.RowHeadersWidth = 23;
            this.gridPendencias.Size = new Size(818, 180);
            this.gridPendencias.TabIndex = 241;
            this.gridPendencias.texto_maiusculo = true;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "data";
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // complementoDataGridViewTextBoxColumn
            // 
            this.complementoDataGridViewTextBoxColumn.DataPropertyName = "complemento";
            this.complementoDataGridViewTextBoxColumn.HeaderText = "Complemento";
            this.complementoDataGridViewTextBoxColumn.Name = "complementoDataGridViewTextBoxColumn";
            this.complementoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsFinanceiro
            // 
            this.bsFinanceiro.DataSource = this.ds;
            this.bsFinanceiro.DataMember = "dtFinanceiro";
            // 
            // tabBoletos
            // 
            this.tabBoletos.Controls.Add(this.btnModificarMov);
            this.tabBoletos.Controls.Add(this.txtDiaFixo);
            this.tabBoletos.Controls.Add(this.ckSelAllBoletos);
            this.tabBoletos.Controls.Add(this.label12);
            this.tabBoletos.Controls.Add(this.btnFimContrato);
            this.tabBoletos.Controls.Add(this.botaoGrad21);
            this.tabBoletos.Controls.Add(this.comboContaFinanceira);
            this.tabBoletos.Controls.Add(this.label10);
            this.tabBoletos.Controls.Add(this.panel4);
            this.tabBoletos.Controls.Add(this.panel7);
            this.tabBoletos.Controls.Add(this.btnGerarBoletos);
            this.tabBoletos.Controls.Add(this.btnPesqPedBol);
            this.tabBoletos.Controls.Add(this.gridBoletos);
            this.tabBoletos.Location = new Point(4, 22);
            this.tabBoletos.Name = "tabBoletos";
            this.tabBoletos.Size = new Size(832, 194);
            this.tabBoletos.TabIndex = 3;
            this.tabBoletos.Text = "Boletos";
            this.tabBoletos.UseVisualStyleBackColor = true;
            // 
            // txtDiaFixo
            // 
            this.txtDiaFixo.BackColor = SystemColors.Window;
            this.txtDiaFixo.BorderStyle = BorderStyle.FixedSingle;
            this.txtDiaFixo.CharacterCasing = CharacterCasing.Upper;
            this.txtDiaFixo.Cor_padrao = SystemColors.Window;
            this.txtDiaFixo.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtDiaFixo.ForeColor = Color.DodgerBlue;
            this.txtDiaFixo.Location = new Point(746, 30);
            this.txtDiaFixo.MaxLength = 2;
            this.txtDiaFixo.Name = "txtDiaFixo";
            this.txtDiaFixo.Size = new Size(56, 21);
            this.txtDiaFixo.TabIndex = 255;
            this.txtDiaFixo.Text = "15";
            this.txtDiaFixo.TextAlign = HorizontalAlignment.Center;
            this.txtDiaFixo.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
            // 
            // ckSelAllBoletos
            // 
            this.ckSelAllBoletos.AutoSize = true;
            this.ckSelAllBoletos.BackColor = Color.Transparent;
            this.ckSelAllBoletos.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ckSelAllBoletos.ForeColor = Color.RoyalBlue;
            this.ckSelAllBoletos.Location = new Point(698, 134);
            this.ckSelAllBoletos.Name = "ckSelAllBoletos";
            this.ckSelAllBoletos.Size = new Size(131, 17);
            this.ckSelAllBoletos.TabIndex = 257;
            this.ckSelAllBoletos.TabStop = false;
            this.ckSelAllBoletos.Text = "Selecionar Tudo";
            this.ckSelAllBoletos.UseVisualStyleBackColor = false;
            this.ckSelAllBoletos.CheckedChanged += new EventHandler(this.ckSelAllBoletos_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.DodgerBlue;
            this.label12.Location = new Point(742, 14);
            this.label12.Name = "label12";
            this.label12.Size = new Size(60, 13);
            this.label12.TabIndex = 256;
            this.label12.Text = "Dia Fixo";
            // 
            // btnFimContrato
            // 
            this.btnFimContrato.Anchor = AnchorStyles.Top;
            this.btnFimContrato.BackgroundImage = ((Image)(resources.GetObject("btnFimContrato.BackgroundImage")));
            this.btnFimContrato.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnFimContrato.CorClique = Color.LightYellow;
            this.btnFimContrato.CorFim = Color.DodgerBlue;
            this.btnFimContrato.CorFocus = Color.Bisque;
            this.btnFimContrato.CorHover = Color.LightCoral;
            this.btnFimContrato.CorInicio = Color.DodgerBlue;
            this.btnFimContrato.CorPadrao = Color.DodgerBlue;
            this.btnFimContrato.Degrade = true;
            this.btnFimContrato.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnFimContrato.ForeColor = Color.White;
            this.btnFimContrato.Image = ((Image)(resources.GetObject("btnFimContrato.Image")));
            this.btnFimContrato.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFimContrato.Location = new Point(694, 157);
            this.btnFimContrato.Name = "btnFimContrato";
            this.btnFimContrato.Size = new Size(135, 34);
            this.btnFimContrato.TabIndex = 254;
            this.btnFimContrato.Text = "Fim do Contrato";
            this.btnFimContrato.TextAlign = ContentAlignment.MiddleRight;
            this.btnFimContrato.UseVisualStyleBackColor = true;
            this.btnFimContrato.Click += new EventHandler(this.btnFimContrato_Click);
            // 
            // botaoGrad21
            // 
            this.botaoGrad21.Anchor = AnchorStyles.Top;
            this.botaoGrad21.BackgroundImage = ((Image)(resources.GetObject("botaoGrad21.BackgroundImage")));
            this.botaoGrad21.BackgroundImageLayout = ImageLayout.Stretch;
            this.botaoGrad21.CorClique = Color.LightYellow;
            this.botaoGrad21.CorFim = Color.DodgerBlue;
            this.botaoGrad21.CorFocus = Color.Bisque;
            this.botaoGrad21.CorHover = Color.LightCoral;
            this.botaoGrad21.CorInicio = Color.DodgerBlue;
            this.botaoGrad21.CorPadrao = Color.DodgerBlue;
            this.botaoGrad21.Degrade = true;
            this.botaoGrad21.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.botaoGrad21.ForeColor = Color.White;
            this.botaoGrad21.Image = ((Image)(resources.GetObject("botaoGrad21.Image")));
            this.botaoGrad21.ImageAlign = ContentAlignment.MiddleLeft;
            this.botaoGrad21.Location = new Point(600, 94);
            this.botaoGrad21.Name = "botaoGrad21";
            this.botaoGrad21.Size = new Size(123, 34);
            this.botaoGrad21.TabIndex = 253;
            this.botaoGrad21.Text = "Gerar Boletos";
            this.botaoGrad21.TextAlign = ContentAlignment.MiddleRight;
            this.botaoGrad21.UseVisualStyleBackColor = true;
            this.botaoGrad21.Click += new EventHandler(this.btnGerarBoletos_Click);
            // 
            // comboContaFinanceira
            // 
            this.comboContaFinanceira.BackColor = Color.Gainsboro;
            this.comboContaFinanceira.DataSource = this.dtContaFinanceira;
            this.comboContaFinanceira.DisplayMember = "descricao";
            this.comboContaFinanceira.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboContaFinanceira.FlatStyle = FlatStyle.Flat;
            this.comboContaFinanceira.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.comboContaFinanceira.ForeColor = Color.Navy;
            this.comboContaFinanceira.FormattingEnabled = true;
            this.comboContaFinanceira.Location = new Point(364, 27);
            this.comboContaFinanceira.Margin = new Padding(9, 3, 9, 3);
            this.comboContaFinanceira.Name = "comboContaFinanceira";
            this.comboContaFinanceira.Size = new Size(224, 21);
            this.comboContaFinanceira.TabIndex = 251;
            this.comboContaFinanceira.ValueMember = "auxiliar";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.DodgerBlue;
            this.label10.Location = new Point(364, 11);
            this.label10.Name = "label10";
            this.label10.Size = new Size(117, 13);
            this.label10.TabIndex = 252;
            this.label10.Text = "Conta Financeira";
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.White;
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.dtInicio);
            this.panel4.Location = new Point(19, 7);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(109, 46);
            this.panel4.TabIndex = 249;
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.DodgerBlue;
            this.panel5.Controls.Add(this.label5);
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(109, 15);
            this.panel5.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(23, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(72, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Data Inicial";
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.Navy;
            this.panel6.Controls.Add(this.label6);
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(109, 15);
            this.panel6.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(23, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(72, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Data Inicial";
            // 
            // dtInicio
            // 
            this.dtInicio.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtInicio.Format = DateTimePickerFormat.Short;
            this.dtInicio.Location = new Point(2, 20);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new Size(105, 21);
            this.dtInicio.TabIndex = 3;
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.White;
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.dtFim);
            this.panel7.Location = new Point(134, 7);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(109, 46);
            this.panel7.TabIndex = 250;
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.DodgerBlue;
            this.panel8.Controls.Add(this.label9);
            this.panel8.Location = new Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(109, 15);
            this.panel8.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(22, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(64, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Data Final";
            // 
            // dtFim
            // 
            this.dtFim.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtFim.Format = DateTimePickerFormat.Short;
            this.dtFim.Location = new Point(2, 20);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new Size(105, 21);
            this.dtFim.TabIndex = 6;
            // 
            // btnGerarBoletos
            // 
            this.btnGerarBoletos.Anchor = AnchorStyles.Top;
            this.btnGerarBoletos.BackgroundImage = ((Image)(resources.GetObject("btnGerarBoletos.BackgroundImage")));
            this.btnGerarBoletos.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnGerarBoletos.CorClique = Color.LightYellow;
            this.btnGerarBoletos.CorFim = Color.DodgerBlue;
            this.btnGerarBoletos.CorFocus = Color.Bisque;
            this.btnGerarBoletos.CorHover = Color.LightCoral;
            this.btnGerarBoletos.CorInicio = Color.DodgerBlue;
            this.btnGerarBoletos.CorPadrao = Color.DodgerBlue;
            this.btnGerarBoletos.Degrade = true;
            this.btnGerarBoletos.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarBoletos.ForeColor = Color.White;
            this.btnGerarBoletos.Image = ((Image)(resources.GetObject("btnGerarBoletos.Image")));
            this.btnGerarBoletos.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGerarBoletos.Location = new Point(600, 14);
            this.btnGerarBoletos.Name = "btnGerarBoletos";
            this.btnGerarBoletos.Size = new Size(123, 34);
            this.btnGerarBoletos.TabIndex = 248;
            this.btnGerarBoletos.Text = "Gerar Títulos";
            this.btnGerarBoletos.TextAlign = ContentAlignment.MiddleRight;
            this.btnGerarBoletos.UseVisualStyleBackColor = true;
            this.btnGerarBoletos.Click += new EventHandler(this.btnGerarTitulos_Click);
            // 
            // btnPesqPedBol
            // 
            this.btnPesqPedBol.Anchor = AnchorStyles.Top;
            this.btnPesqPedBol.BackgroundImage = ((Image)(resources.GetObject("btnPesqPedBol.BackgroundImage")));
            this.btnPesqPedBol.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPesqPedBol.CorClique = Color.LightYellow;
            this.btnPesqPedBol.CorFim = Color.DodgerBlue;
            this.btnPesqPedBol.CorFocus = Color.Bisque;
            this.btnPesqPedBol.CorHover = Color.LightCoral;
            this.btnPesqPedBol.CorInicio = Color.DodgerBlue;
            this.btnPesqPedBol.CorPadrao = Color.DodgerBlue;
            this.btnPesqPedBol.Degrade = true;
            this.btnPesqPedBol.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPesqPedBol.ForeColor = Color.White;
            this.btnPesqPedBol.Image = ((Image)(resources.GetObject("btnPesqPedBol.Image")));
            this.btnPesqPedBol.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPesqPedBol.Location = new Point(249, 14);
            this.btnPesqPedBol.Name = "btnPesqPedBol";
            this.btnPesqPedBol.Size = new Size(100, 34);
            this.btnPesqPedBol.TabIndex = 247;
            this.btnPesqPedBol.Text = "Pesquisar";
            this.btnPesqPedBol.TextAlign = ContentAlignment.MiddleRight;
            this.btnPesqPedBol.UseVisualStyleBackColor = true;
            this.btnPesqPedBol.Click += new EventHandler(this.btnPesqPedBol_Click);
            // 
            // gridBoletos
            // 
            this.gridBoletos.AllowUserToAddRows = false;
            this.gridBoletos.AllowUserToDeleteRows = false;
            this.gridBoletos.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle14.BackColor = Color.AliceBlue;
            this.gridBoletos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.gridBoletos.AutoGenerateColumns = false;
            this.gridBoletos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridBoletos.BackgroundColor = Color.Gainsboro;
            this.gridBoletos.BorderStyle = BorderStyle.None;
            this.gridBoletos.ColumnHeaderCor_Final = Color.Lavender;
            this.gridBoletos.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridBoletos.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle15.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = Color.White;
            dataGridViewCellStyle15.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
            this.gridBoletos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.gridBoletos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridBoletos.Columns.AddRange(new DataGridViewColumn[] {
            this.selecionado,
            this.pedidoDataGridViewTextBoxColumn,
            this.pedidooriginalDataGridViewTextBoxColumn,
            this.total_pedido,
            this.databoletoDataGridViewTextBoxColumn,
            this.erros});
            this.gridBoletos.colunas_decimais = null;
            this.gridBoletos.colunas_numerico = null;
            this.gridBoletos.DataSource = this.bsPedidosBoletos;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = Color.White;
            dataGridViewCellStyle16.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = Color.RoyalBlue;
            dataGridViewCellStyle16.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle16.SelectionForeColor = Color.White;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.False;
            this.gridBoletos.DefaultCellStyle = dataGridViewCellStyle16;
            this.gridBoletos.EnableHeadersVisualStyles = false;
            this.gridBoletos.GridColor = Color.DodgerBlue;
            this.gridBoletos.Location = new Point(9, 59);
            this.gridBoletos.Name = "gridBoletos";
            this.gridBoletos.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridBoletos.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle17.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = Color.White;
            dataGridViewCellStyle17.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            this.gridBoletos.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.gridBoletos.RowHeadersWidth = 23;
            this.gridBoletos.Size = new Size(579, 132);
            this.gridBoletos.TabIndex = 242;
            this.gridBoletos.texto_maiusculo = true;
            // 
            // selecionado
            // 
            this.selecionado.DataPropertyName = "selecionado";
            this.selecionado.FillWeight = 20F;
            this.selecionado.HeaderText = "";
            this.selecionado.Name = "selecionado";
            // 
            // pedidoDataGridViewTextBoxColumn
            // 
            this.pedidoDataGridViewTextBoxColumn.DataPropertyName = "pedido";
            this.pedidoDataGridViewTextBoxColumn.HeaderText = "Pedido";
            this.pedidoDataGridViewTextBoxColumn.Name = "pedidoDataGridViewTextBoxColumn";
            this.pedidoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pedidooriginalDataGridViewTextBoxColumn
            // 
            this.pedidooriginalDataGridViewTextBoxColumn.DataPropertyName = "pedido_original";
            this.pedidooriginalDataGridViewTextBoxColumn.HeaderText = "PO";
            this.pedidooriginalDataGridViewTextBoxColumn.Name = "pedidooriginalDataGridViewTextBoxColumn";
            this.pedidooriginalDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // total_pedido
            // 
            this.total_pedido.DataPropertyName = "total_pedido";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.total_pedido.DefaultCellStyle = dataGridViewCellStyle18;
            this.total_pedido.HeaderText = "Total";
            this.total_pedido.Name = "total_pedido";
            this.total_pedido.ReadOnly = true;
            // 
            // databoletoDataGridViewTextBoxColumn
            // 
            this.databoletoDataGridViewTextBoxColumn.DataPropertyName = "data_boleto";
            this.databoletoDataGridViewTextBoxColumn.HeaderText = "Data Boleto";
            this.databoletoDataGridViewTextBoxColumn.Name = "databoletoDataGridViewTextBoxColumn";
            // 
            // erros
            // 
            this.erros.DataPropertyName = "erros";
            this.erros.HeaderText = "Erros";
            this.erros.Name = "erros";
            this.erros.ReadOnly = true;
            // 
            // bsPedidosBoletos
            // 
            this.bsPedidosBoletos.DataSource = this.ds;
            this.bsPedidosBoletos.DataMember = "dtPedidosBoletos";
            // 
            // lblSituacaoEmpresa
            // 
            this.lblSituacaoEmpresa.AutoSize = true;
            this.lblSituacaoEmpresa.BackColor = Color.Transparent;
            this.lblSituacaoEmpresa.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSituacaoEmpresa.ForeColor = Color.Red;
            this.lblSituacaoEmpresa.Location = new Point(118, 39);
            this.lblSituacaoEmpresa.Name = "lblSituacaoEmpresa";
            this.lblSituacaoEmpresa.Size = new Size(144, 13);
            this.lblSituacaoEmpresa.TabIndex = 242;
            this.lblSituacaoEmpresa.Text = "Situação na empresa";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DodgerBlue;
            this.label2.Location = new Point(20, 39);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 13);
            this.label2.TabIndex = 241;
            this.label2.Text = "Situação:";
            // 
            // lblSituacaoResponsavel
            // 
            this.lblSituacaoResponsavel.BackColor = Color.Transparent;
            this.lblSituacaoResponsavel.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSituacaoResponsavel.ForeColor = Color.Red;
            this.lblSituacaoResponsavel.Location = new Point(118, 68);
            this.lblSituacaoResponsavel.Name = "lblSituacaoResponsavel";
            this.lblSituacaoResponsavel.Size = new Size(653, 34);
            this.lblSituacaoResponsavel.TabIndex = 237;
            this.lblSituacaoResponsavel.Text = "Situação do Responsável:";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.DodgerBlue;
            this.label3.Location = new Point(20, 68);
            this.label3.Name = "label3";
            this.label3.Size = new Size(93, 34);
            this.label3.TabIndex = 236;
            this.label3.Text = "Situação Financeira:";
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.BackColor = Color.Transparent;
            this.lblResponsavel.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblResponsavel.ForeColor = Color.Red;
            this.lblResponsavel.Location = new Point(118, 10);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Size = new Size(653, 33);
            this.lblResponsavel.TabIndex = 235;
            this.lblResponsavel.Text = "Descrição do Responsável:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.DodgerBlue;
            this.label1.Location = new Point(19, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(93, 13);
            this.label1.TabIndex = 234;
            this.label1.Text = "Responsável:";
            // 
            // pnVinculo
            // 
            this.pnVinculo.BackColor = Color.Gainsboro;
            this.pnVinculo.Controls.Add(this.btnSalvarVinculo);
            this.pnVinculo.Controls.Add(this.cbVinculo);
            this.pnVinculo.Controls.Add(this.label4);
            this.pnVinculo.Enabled = false;
            this.pnVinculo.Location = new Point(550, 100);
            this.pnVinculo.Name = "pnVinculo";
            this.pnVinculo.Size = new Size(329, 42);
            this.pnVinculo.TabIndex = 248;
            this.pnVinculo.Visible = false;
            // 
            // btnSalvarVinculo
            // 
            this.btnSalvarVinculo.BackgroundImage = ((Image)(resources.GetObject("btnSalvarVinculo.BackgroundImage")));
            this.btnSalvarVinculo.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSalvarVinculo.CorClique = Color.Gold;
            this.btnSalvarVinculo.CorFim = Color.DodgerBlue;
            this.btnSalvarVinculo.CorFocus = Color.Bisque;
            this.btnSalvarVinculo.CorHover = Color.FromArgb(128, 255, 128);
            this.btnSalvarVinculo.CorInicio = Color.DodgerBlue;
            this.btnSalvarVinculo.CorPadrao = Color.DodgerBlue;
            this.btnSalvarVinculo.Cursor = Cursors.Hand;
            this.btnSalvarVinculo.Degrade = true;
            this.btnSalvarVinculo.FlatAppearance.BorderColor = Color.White;
            this.btnSalvarVinculo.FlatStyle = FlatStyle.Flat;
            this.btnSalvarVinculo.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvarVinculo.ForeColor = Color.White;
            this.btnSalvarVinculo.Image = ((Image)(resources.GetObject("btnSalvarVinculo.Image")));
            this.btnSalvarVinculo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSalvarVinculo.Location = new Point(290, 14);
            this.btnSalvarVinculo.Name = "btnSalvarVinculo";
            this.btnSalvarVinculo.Size = new Size(28, 25);
            this.btnSalvarVinculo.TabIndex = 482;
            this.btnSalvarVinculo.UseVisualStyleBackColor = true;
            this.btnSalvarVinculo.Click += new EventHandler(this.btnSalvarVinculo_Click);
            // 
            // cbVinculo
            // 
            this.cbVinculo.DataSource = this.dtVinculo;
            this.cbVinculo.DisplayMember = "descricao";
            this.cbVinculo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVinculo.FlatStyle = FlatStyle.Flat;
            this.cbVinculo.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbVinculo.ForeColor = Color.RoyalBlue;
            this.cbVinculo.FormattingEnabled = true;
            this.cbVinculo.Location = new Point(3, 16);
            this.cbVinculo.Name = "cbVinculo";
            this.cbVinculo.Size = new Size(281, 21);
            this.cbVinculo.TabIndex = 236;
            this.cbVinculo.ValueMember = "item";
            // 
            // label4
            // 
            this.label4.BackColor = Color.DodgerBlue;
            this.label4.Dock = DockStyle.Top;
            this.label4.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(329, 13);
            this.label4.TabIndex = 235;
            this.label4.Text = "Vínculo";
            // 
            // btnModificarMov
            // 
            this.btnModificarMov.Anchor = AnchorStyles.Top;
            this.btnModificarMov.BackgroundImage = ((Image)(resources.GetObject("btnModificarMov.BackgroundImage")));
            this.btnModificarMov.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnModificarMov.CorClique = Color.LightYellow;
            this.btnModificarMov.CorFim = Color.DodgerBlue;
            this.btnModificarMov.CorFocus = Color.Bisque;
            this.btnModificarMov.CorHover = Color.LightCoral;
            this.btnModificarMov.CorInicio = Color.DodgerBlue;
            this.btnModificarMov.CorPadrao = Color.DodgerBlue;
            this.btnModificarMov.Degrade = true;
            this.btnModificarMov.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnModificarMov.ForeColor = Color.White;
            this.btnModificarMov.Image = ((Image)(resources.GetObject("btnModificarMov.Image")));
            this.btnModificarMov.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnModificarMov.Location = new Point(600, 54);
            this.btnModificarMov.Name = "btnModificarMov";
            this.btnModificarMov.Size = new Size(123, 34);
            this.btnModificarMov.TabIndex = 258;
            this.btnModificarMov.Text = "Modificar Mov.";
            this.btnModificarMov.TextAlign = ContentAlignment.MiddleRight;
            this.btnModificarMov.UseVisualStyleBackColor = true;
            this.btnModificarMov.Click += new EventHandler(this.btnModificarMov_Click);
            // 
            // Pa_70_00
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(891, 488);
            this.Controls.Add(this.pnVinculo);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.painelGradiente2);
            this.Name = "Pa_70_00";
            this.Load += new EventHandler(this.Pa_70_00_Load);
            this.Shown += new EventHandler(this.Pa_70_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente2, 0);
            this.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.pnVinculo, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.painelGradiente2.ResumeLayout(false);
            this.painelGradiente2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabDependentes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDependentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDependentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVinculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAtendimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPedidosBoletos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContaFinanceira)).EndInit();
            this.tabAtendimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAtendimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAtendimentos)).EndInit();
            this.tabFinanceiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPendencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinanceiro)).EndInit();
            this.tabBoletos.ResumeLayout(false);
            this.tabBoletos.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBoletos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidosBoletos)).EndInit();
            this.pnVinculo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
