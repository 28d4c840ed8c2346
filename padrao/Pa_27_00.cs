/*
 * Lets the user pick a group of customers, loads their e-mail contacts into grid31, checks each
 * address and sends one SMTP message per accepted row. When the form is first shown,
 * empresa_parametro rows supply the SMTP account fields and a base folder for boleto PDFs.
 * btnPesquisar_Click builds a query for the checked radio button and puts the result in dt_Listas,
 * which is bound to the grid through ListaBindingSource; for receivable groups it also writes a
 * per-row message, and for boletos it finds a PDF per row. pinta_grid colours each e-mail cell,
 * and btnEnviar_Click sends only to rows whose cell is not salmon, so recolouring must follow any
 * change to the list. Row messages pass between the grid's message column and the body box through
 * CellClick and TextChanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace padrao
{
    public partial class Pa_27_00 : Meus_Controles.Form_pai2
    {
        #region Variaveis
        public static Pa_27_00 pa_27_00;
        /// <summary>
        /// Company id read once, when the form is built; every query below filters by it, and it is
        /// also the diversos record_id used to look up the company's own phone and e-mail.
        /// </summary>
        int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Number of rows pinta_grid last marked valid; btnEnviar_Click uses it as the progress bar
        /// maximum.
        /// </summary>
        int count_validos = 0;
        /// <summary>
        /// Holds the SMTP parameter row loaded by CarregarEmail.
        /// </summary>
        System.Data.DataTable dtEmail = new System.Data.DataTable();
        /// <summary>
        /// Path of the attachment added to every message; an empty string means no common
        /// attachment.
        /// </summary>
        string nome_arq = "";
        /// <summary>
        /// Rows shown in the grid; each search replaces this table and rebinds it.
        /// </summary>
        System.Data.DataTable dt_Listas = new System.Data.DataTable();
        /// <summary>
        /// Placeholder-to-value pairs rebuilt by MontaDicionario.
        /// </summary>
        StringDictionary dicionario = new StringDictionary();
        /// <summary>
        /// Replaced by the open Pa_15_00 window when Verifica_Aberto finds one.
        /// </summary>
        Pa_15_00 pa_15_00 = new Pa_15_00();
        /// <summary>
        /// Base folder for boleto PDFs, read from parameter item 55; stays empty if that parameter
        /// is missing or has the wrong shape.
        /// </summary>
        string diretorioPDF = "";
        #endregion

        #region Metodos

        #region Pinta_Grid
        /// <summary>
        /// Walks every grid row and colours its e-mail cell. Blank or rejected addresses turn
        /// LightSalmon and count as invalid. Addresses that utilitarios.ValidaEmail accepts turn
        /// LightGreen. The sender later skips salmon rows, so this colour acts as the send filter.
        /// </summary>
        private void pinta_grid()
        {

            int total = 0;
            int inv = 0;
            // Reset on every pass, so the count matches the current rows after deletions or edits.
            count_validos = 0;
            for (int f = 0; f < (grid31.Rows.Count); f++)
            {
                total++;
                // A blank address goes straight to the invalid branch without calling ValidaEmail.
                if (grid31.Rows[f].Cells["email"].Value.ToString().Trim() != "")
                {
                    if (utilitarios.ValidaEmail(grid31.Rows[f].Cells["email"].Value.ToString()) == true)
                    {
                        grid31.Rows[f].Cells["email"].Style.BackColor = System.Drawing.Color.LightGreen;
                        count_validos++;
                    }
                    else
                    {
                        grid31.Rows[f].Cells["email"].Style.BackColor = System.Drawing.Color.LightSalmon;
                        inv++;
                    }
                }
                else
                {
                    grid31.Rows[f].Cells["email"].Style.BackColor = System.Drawing.Color.LightSalmon;
                    inv++;
                }
            }
            // For example, 10 rows with 3 salmon cells show "10 Registros inseridos" and "3
            // Registros Inválidos".
            lbl_nro_registros.Text = total + " Registros inseridos";
            lbl_nro_registros_invalidos.Text = inv + " Registros Inválidos";
        }
        #endregion

        #region Carregar E-mail
        /// <summary>
        /// Loads parameter item 71 for this company, whose campo_string holds the pipe-separated
        /// SMTP settings that Pa_27_00_Load splits.
        /// </summary>
        private void CarregarEmail()
        {
            Mestre.classes.comandos_sql comandos = new Mestre.classes.comandos_sql();

            // Clearing first means only the latest query result stays in the table. Merge with
            // MissingSchemaAction.Add creates the campo_string column on the first load.
            dtEmail.Rows.Clear();

            dtEmail.Merge(comandos.RetornaDataSet("SELECT campo_string FROM empresa_parametro WHERE item = 71 AND empresa_id =" + Empresa_id).Tables[0], true, System.Data.MissingSchemaAction.Add);
        }
        #endregion

        /// <summary>
        /// Scans the MDI children of the main window for one whose Name equals nome_form and
        /// returns true on the first match. It returns false when no child matches or there are no
        /// children.
        /// </summary>
        public bool Verifica_Aberto(string nome_form)
        {
            for (int cont = 0; cont < Mestre.Ge_00_00.mestre.MdiChildren.GetLength(0); cont++)
            {
                if (Mestre.Ge_00_00.mestre.MdiChildren[cont].Name.ToString() == nome_form)
                {
                    // Only for Pa_15_00 is the found window kept, in the pa_15_00 field, so later
                    // code can work with the open instance.
                    if (nome_form == "Pa_15_00")
                    {
                        pa_15_00 = (Pa_15_00)Mestre.Ge_00_00.mestre.MdiChildren[cont];
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the '#' placeholders from the current clock, company name and formatted CNPJ.
        /// </summary>
        public void MontaDicionario()
        {
            // StringDictionary.Add throws on a key that already exists, so the dictionary is
            // emptied before each rebuild.
            dicionario.Clear();
            dicionario.Add("#data_resumida", DateTime.Now.ToString("dd/MM/yyyy"));
            // Spells out the date as the day, " de ", the month name from utilitarios.PegaNomeMes,
            // " de " and the four-digit year.
            dicionario.Add("#data_completa", DateTime.Now.ToString("dd") + " de " + utilitarios.PegaNomeMes(DateTime.Now.Month) + " de " + DateTime.Now.ToString("yyyy"));
            dicionario.Add("#hora", DateTime.Now.ToString("hh:mm"));
            dicionario.Add("#nome_empresa", Mestre.Ge_00_00.mestre.nome_empresa);
            dicionario.Add("#cnpj_empresa", utilitarios.RetornaMascaraCPFCNPJ(Mestre.Properties.Settings.Default.SettingCnpj));
            dicionario.Add("#ano_atual", DateTime.Now.Year.ToString());
            // The month has no leading zero, so March gives "3", and #mes_ano_atual gives "3/"
            // followed by the year.
            dicionario.Add("#mes_atual", DateTime.Now.Month.ToString());
            dicionario.Add("#mes_ano_atual", DateTime.Now.Month + "/" + DateTime.Now.Year);
        }

        #endregion

        public Pa_27_00()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Shown event, so it runs once the form is first displayed rather than
        /// on Load.
        /// </summary>
        private void Pa_27_00_Load(object sender, EventArgs e)
        {
            // Sets the text to the month without padding, for example "3" rather than the list
            // item "03"; the int.TryParse in the search reads either form as 3.
            cb_mes.Text = DateTime.Today.Month.ToString();

            #region Email configuração

            CarregarEmail();

            try
            {
                // The expected field order is host|port|ssl|user|password, so cf[0] is the host,
                // cf[1] the port, cf[2] the SSL flag, cf[3] the user and cf[4] the password.
                string[] cf = dtEmail.Rows[0]["campo_string"].ToString().Split('|');

                if (cf[3].ToString().Contains("@"))
                    txtEmail.Text = cf[3].ToString();
                else
                    txtEmail.Text = cf[0].ToString().Replace("smtp.", cf[3].ToString() + "@");

                txtUsuario.Text = cf[3].ToString();
                txtSenha.Text = cf[4].ToString();
                txtSmtp.Text = cf[0].ToString();
                // Convert.ToBoolean accepts only "True" or "False" in any letter case. Any other
                // value throws here, leaving the port box empty while the fields set above keep
                // their values.
                ckSsl.Checked = Convert.ToBoolean(cf[2].ToString());
                txtPorta.Text = cf[1].ToString();
            }
            catch (Exception)
            {
                // Reached when there is no item 71 row, fewer than five fields, or a bad SSL flag.
                // The form stays usable, with whatever fields were already filled.
                MessageBox.Show("Configurações de E-Mail de Mala Direta Inválidas!");
            }

            #endregion

            MontaDicionario();

            Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
            System.Data.DataTable dtdiretorios = new System.Data.DataTable();

            // Parameter item 55 holds the string from which the boleto PDF base folder is taken.
            dtdiretorios.Merge(cs.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id = " + Empresa_id + " and item = 55").Tables[0], true, MissingSchemaAction.Add);
            try
            {
                if (dtdiretorios.Rows.Count > 0)
                {
                    // The trimmed value is split on '|', and its first part is split on ';', with
                    // the second piece used as the folder; for "a;b|c" the folder is "b". A
                    // missing piece throws, the empty catch swallows it, and diretorioPDF stays
                    // "".
                    string[] cfp = dtdiretorios.Rows[0]["campo_string"].ToString().Trim().Split('|');
                    string[] cfpp = cfp[0].Split(';');
                    this.diretorioPDF = cfpp[1];
                }
            }
            catch (Exception)
            {

            }
        }

        private void rb_titulos_vencidos_Click(object sender, EventArgs e)
        {
            // Clearing the rows of the bound table empties the grid without rebinding it; a stale
            // list from another group cannot then be sent.
            dt_Listas.Clear();
            lbl_nro_registros.Text = "0 Registros inseridos";
            lbl_nro_registros_invalidos.Text = "0 Registros Inválidos";
            txt_corpo_email.Text = "";

            rb_aniversariantes.ForeColor = System.Drawing.Color.RoyalBlue;
            rb_melhores_clientes.ForeColor = System.Drawing.Color.RoyalBlue;
            rb_titulos_vencidos.ForeColor = System.Drawing.Color.RoyalBlue;
            rb_titulos_em_aberto.ForeColor = System.Drawing.Color.RoyalBlue;
            rb_titulos_em_aberto.ForeColor = System.Drawing.Color.RoyalBlue;
            rb_todos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.colVencimento.Visible = false;

            ((RadioButton)sender).ForeColor = System.Drawing.Color.Maroon;

            // Overdue receivables need the period panel and birthdays need the month panel; best
            // customers and all customers use neither.
            if (rb_titulos_vencidos.Checked)
            {
                group_titulos.Visible = true;
                group_aniversarios.Visible = false;
            }
            else if (rb_aniversariantes.Checked)
            {
                group_aniversarios.Visible = true;
                group_titulos.Visible = false;
            }
            else if (rb_melhores_clientes.Checked)
            {
                group_titulos.Visible = false;
                group_aniversarios.Visible = false;
            }
            else if (rb_todos.Checked)
            {
                group_titulos.Visible = false;
                group_aniversarios.Visible = false;
            }
            else if (this.rbBoletosAVencer.Checked)
            {
                // The Boletos branch only reveals the due-date column and leaves both panels as
                // they were.
                this.colVencimento.Visible = true;
            }
        }

        /// <summary>
        /// Shared by both birthday options. The month combo is enabled only for "whole month",
        /// because "today" takes its month and day from the clock.
        /// </summary>
        private void rb_aniversario_mes_Click(object sender, EventArgs e)
        {
            rb_aniversario_hoje.ForeColor = System.Drawing.Color.RoyalBlue;
            rb_aniversario_mes.ForeColor = System.Drawing.Color.RoyalBlue;

            ((RadioButton)sender).ForeColor = System.Drawing.Color.Maroon;

            if (rb_aniversario_mes.Checked)
            {
                cb_mes.Enabled = true;
            }
            else if (rb_aniversario_hoje.Checked)
            {
                cb_mes.Enabled = false;
            }
        }

        /// <summary>
        /// Shared by both period options. The date pickers are enabled only for a chosen period,
        /// because "até hoje" compares with today's date.
        /// </summary>
        private void rb_titulo_ate_hoje_Click(object sender, EventArgs e)
        {
            rb_titulo_ate_hoje.ForeColor = System.Drawing.Color.RoyalBlue;
            rb_titulo_selecionar.ForeColor = System.Drawing.Color.RoyalBlue;

            ((RadioButton)sender).ForeColor = System.Drawing.Color.Maroon;

            if (rb_titulo_ate_hoje.Checked)
            {
                panel_data_final.Enabled = false;
                panel_data_inicial.Enabled = false;
            }
            else if (rb_titulo_selecionar.Checked)
            {
                panel_data_final.Enabled = true;
                panel_data_inicial.Enabled = true;
            }
        }

        #region Listar
        private void btn_listar_Click(object sender, EventArgs e)
        {
            string sql = "";
            string local = ck_secundarios.Checked == true ? "" : " AND dc.local = 1 ";
            
            if (rb_melhores_clientes.Checked)
            {
                sql = "  SELECT DISTINCT count(p.cliente_id) AS numero_pedidos, p.cliente_id,d.cgc_cic,d.nome, dc.descricao " +
                      " FROM pedido p, diversos d,diversos_contatos dc " +
                      "WHERE p.empresa_id = " + Empresa_id + " AND p.situacao = true AND p.caixa = true AND p.uso = 1" +
                      " AND d.record_id = p.cliente_id " +
                      " AND d.cgc_cic not in ('99999') " +
                      " AND dc.tipo = 3 " + local +
                      " AND dc.empresa_id = d.record_id " +
                      " GROUP BY p.cliente_id,d.nome,d.cgc_cic,dc.descricao ORDER BY numero_pedidos DESC";
            }
            
            else if (rb_titulos_vencidos.Checked)
            {
                string dt_condicao;

                if (rb_titulo_ate_hoje.Checked == false)
                    dt_condicao = " AND t.vencimento BETWEEN '" + data_inicial.Value + "' AND '" + data_final.Value + "'";
                else
                    dt_condicao = " AND t.vencimento <= '" + DateTime.Now.Date + "'";

                sql = " SELECT DISTINCT d.nome,d.cgc_cic, dc.descricao  " +
                      " FROM diversos d, diversos_contatos dc, titulos t, corrente c " +
                      " WHERE t.empresa_id = " + Empresa_id + dt_condicao +
                      " AND t.saldo > 0" +
                      " AND t.posicao = true" +
                      " AND c.empresa_id = t.empresa_id" +
                      " AND c.numero = t.origem " +
                      " AND c.diversos_id = d.record_id" +
                      " AND d.cgc_cic not in ('99999') " +
                      " AND dc.empresa_id =d.record_id" +
                      " AND c.diversos_id <> t.empresa_id " +
                      " AND dc.tipo = 3 " + local +
                      " AND t.situacao = true AND c.situacao = true ORDER BY dc.descricao,d.nome";
            }

            else if (rb_aniversariantes.Checked)
            {
                string dt_condicao;
                int mes;
                int.TryParse(cb_mes.Text, out mes);

                if (rb_aniversario_hoje.Checked == false)
                    dt_condicao = " AND EXTRACT(MONTH FROM df.nascimento) = '" + mes + "'";
                else
                    dt_condicao = " AND EXTRACT(MONTH FROM df.nascimento) = '" + DateTime.Now.Month + "' AND EXTRACT(day FROM df.nascimento) = '" + DateTime.Now.Day + "'";

                sql = " SELECT DISTINCT d.nome,d.cgc_cic, dc.descricao,df.nascimento  " +
                      " FROM diversos d, diversos_contatos dc, diversos_fisica df,empresa_clientes ec " +
                      " WHERE ec.empresa_id =  " + Empresa_id.ToString() + " AND ec.cliente_id = d.record_id AND ec.tipo_cadastro = 1 " +
                      " AND df.empresa_id = d.record_id" + dt_condicao +
                      " AND df.nascimento <> '01/01/0001' " +
                      " AND d.cgc_cic not in ('99999') " +
                      " AND dc.empresa_id = d.record_id " +
                      " AND dc.tipo = 3 " + local +
                      " ORDER BY d.nome";
            }

            else if (rb_todos.Checked)
            {
                sql = " SELECT DISTINCT d.nome,d.cgc_cic, dc.descricao " +
                      " FROM diversos d, diversos_contatos dc,empresa_clientes ec" +
                      " WHERE ec.empresa_id =  " + Empresa_id.ToString() + " AND ec.cliente_id = d.record_id AND ec.tipo_cadastro = 1 " +
                      " AND dc.empresa_id = d.record_id " +
                      " AND dc.tipo = 3 " + local +
                      " AND d.cgc_cic not in ('99999') ";
            }


            Mestre.classes.comandos_sql comandos = new Mestre.classes.comandos_sql();

            dt_Listas = comandos.RetornaDataSet(sql).Tables[0];

            ListaBindingSource.DataSource = dt_Listas;

            grid31.DataSource = ListaBindingSource;

            if (dt_Listas.Rows.Count > 0)
            {
                ListaBindingSource.Sort = "descricao";
            }
            pinta_grid();
        }
        #endregion

        #region Remover Registro
        /// <summary>
        /// Clicking the Remover image deletes the row that is current in the binding source and
        /// recounts the list.
        /// </summary>
        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == remover.Index)
            {
                DataRowView rowview = (DataRowView)ListaBindingSource.Current;
                // Delete only marks the DataRow as deleted; EndEdit commits it through the binding
                // source.
                rowview.Delete();

                ListaBindingSource.EndEdit();
                // AcceptChanges removes deleted rows from dt_Listas physically, so later loops
                // over its Rows do not reach a deleted row.
                dt_Listas.AcceptChanges();
                pinta_grid();
            }
        }
        #endregion

        #region Valida email
        private void grid31_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            pinta_grid();
        }

        /// <summary>
        /// When the e-mail cell loses focus, the edit is pushed down to the DataTable and the row
        /// is recoloured, so an edited address becomes valid or invalid before the next send.
        /// </summary>
        private void grid31_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == email.Index)
            {
                // Both EndEdit calls run before pinta_grid, so the validation sees the typed value
                // rather than the old one.
                grid31.EndEdit();
                ListaBindingSource.EndEdit();
                pinta_grid();
            }
        }
        #endregion

        #region Selecionar corpo
        private void btn_corpo_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Selecionar Anexo
        /// <summary>
        /// Picks the attachment that is added to every message; btn_remove_anexo is enabled only
        /// while an accepted file is set.
        /// </summary>
        private void btn_anexo_Click(object sender, EventArgs e)
        {
            // A new dialog with no filter is used, so any file type can be chosen.
            OpenFileDialog dlg = new OpenFileDialog();

            if ((dlg.ShowDialog()) != DialogResult.Cancel)
            {
                nome_arq = dlg.FileName;
                txtAnexo.Text = dlg.FileName;

                FileInfo info = new FileInfo(dlg.FileName);

                // The limit is 1,100,000 bytes. A 1,200,000-byte file is rejected, and the path
                // shown a moment earlier is cleared again.
                if (info.Length > 1100000)
                {
                    MessageBox.Show(info.Length + " Tamanho do arquivo excede o tamanho permitido !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    nome_arq = string.Empty;
                    txtAnexo.Clear();
                    btn_remove_anexo.Enabled = false;
                }
                else
                {
                    btn_remove_anexo.Enabled = true;
                }
            }
        }
        #endregion

        #region Remover Anexo
        /// <summary>
        /// Clears the common attachment; nome_arq becomes empty, so btnEnviar_Click stops attaching
        /// it.
        /// </summary>
        private void btn_remove_anexo_Click(object sender, EventArgs e)
        {
            nome_arq = string.Empty;
            txtAnexo.Clear();
            btn_remove_anexo.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Wired to the Pesquisar button. It builds one SQL query for the checked group, and one of
        /// the six group radio buttons is always checked because they share a container and one
        /// starts checked. For receivable groups it then builds a message per customer, and for
        /// boletos a message and PDF path per row, then binds and colours the grid.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            #region consulta

            string sql = "";
            // Unless secondary e-mails are wanted, only contacts with dc.local = 1 are kept. The
            // contact rows of type 3 are the ones this code treats as e-mail addresses.
            string local = ck_secundarios.Checked == true ? "" : " AND dc.local = 1 ";

            // Counts qualifying orders per customer and address. The grid then sorts by address,
            // so the order by numero_pedidos is not what the grid shows.
            if (rb_melhores_clientes.Checked)
            {
                sql = "  SELECT DISTINCT count(p.cliente_id) AS numero_pedidos, p.cliente_id,d.cgc_cic,d.nome, dc.descricao " +
                      " FROM pedido p, diversos d,diversos_contatos dc " +
                      "WHERE p.empresa_id = " + Empresa_id + " AND p.situacao = true AND p.caixa = true AND p.uso = 1" +
                      " AND d.record_id = p.cliente_id " +
                      " AND d.cgc_cic not in ('99999') " +
                      " AND dc.tipo = 3 " + local +
                      " AND dc.empresa_id = d.record_id " +
                      " GROUP BY p.cliente_id,d.nome,d.cgc_cic,dc.descricao ORDER BY numero_pedidos DESC";
            }
            
            else if (rb_titulos_vencidos.Checked)
            {
                string dt_condicao;

                // "Até hoje" takes every receivable due on or before today; otherwise the picker
                // values, including their time of day, bound the range. The DateTime values go
                // into the SQL text in their default string form.
                if (rb_titulo_ate_hoje.Checked == false)
                    dt_condicao = " AND t.vencimento BETWEEN '" + data_inicial.Value + "' AND '" + data_final.Value + "'";
                else
                    dt_condicao = " AND t.vencimento <= '" + DateTime.Now.Date + "'";

                // record_id is selected so each row can be matched to its receivables below, and
                // an empty mensagem column is created to hold the text written later. DISTINCT
                // covers the address, so a customer with two e-mail contacts gets two rows.
                sql = " SELECT DISTINCT d.record_id, d.nome,d.cgc_cic, dc.descricao, '' as mensagem " +
                      " FROM diversos d, diversos_contatos dc, titulos t, corrente c " +
                      " WHERE t.empresa_id = " + Empresa_id + dt_condicao +
                      " AND t.saldo > 0" +
                      " AND t.posicao = true" +
                      " AND c.empresa_id = t.empresa_id" +
                      " AND c.numero = t.origem " +
                      " AND c.diversos_id = d.record_id" +
                      " AND d.cgc_cic not in ('99999') " +
                      " AND dc.empresa_id =d.record_id" +
                      " AND c.diversos_id <> t.empresa_id " +
                      " AND dc.tipo = 3 " + local +
                      " AND t.situacao = true AND c.situacao = true ORDER BY dc.descricao,d.nome";
            }
            else if (rb_titulos_em_aberto.Checked)
            {
                string dt_condicao;

                if (rb_titulo_ate_hoje.Checked == false)
                    dt_condicao = " AND t.vencimento BETWEEN '" + data_inicial.Value + "' AND '" + data_final.Value + "'";
                else
                    dt_condicao = " AND t.vencimento <= '" + DateTime.Now.Date + "'";

                // Same query as the overdue group; the two options differ only in how the UI
                // panels are handled.
                sql = " SELECT DISTINCT d.record_id, d.nome,d.cgc_cic, dc.descricao, '' as mensagem " +
                      " FROM diversos d, diversos_contatos dc, titulos t, corrente c " +
                      " WHERE t.empresa_id = " + Empresa_id + dt_condicao +
                      " AND t.saldo > 0" +
                      " AND t.posicao = true" +
                      " AND c.empresa_id = t.empresa_id" +
                      " AND c.numero = t.origem " +
                      " AND c.diversos_id = d.record_id" +
                      " AND d.cgc_cic not in ('99999') " +
                      " AND dc.empresa_id =d.record_id" +
                      " AND c.diversos_id <> t.empresa_id " +
                      " AND dc.tipo = 3 " + local +
                      " AND t.situacao = true AND c.situacao = true ORDER BY dc.descricao,d.nome";
            }
            else if (rb_aniversariantes.Checked)
            {
                string dt_condicao;
                int mes;
                // A non-numeric month leaves mes at 0, which matches no birth month.
                int.TryParse(cb_mes.Text, out mes);

                // Whole-month mode compares only the month; "today" compares the month and day
                // with the clock. Rows whose birth date equals '01/01/0001' are excluded below.
                if (rb_aniversario_hoje.Checked == false)
                    dt_condicao = " AND EXTRACT(MONTH FROM df.nascimento) = '" + mes + "'";
                else
                    dt_condicao = " AND EXTRACT(MONTH FROM df.nascimento) = '" + DateTime.Now.Month + "' AND EXTRACT(day FROM df.nascimento) = '" + DateTime.Now.Day + "'";

                // This query has no mensagem column, so the grid's message column starts empty and
                // gets its text from the body box.
                sql = " SELECT DISTINCT d.nome,d.cgc_cic, dc.descricao,df.nascimento  " +
                      " FROM diversos d, diversos_contatos dc, diversos_fisica df,empresa_clientes ec " +
                      " WHERE ec.empresa_id =  " + Empresa_id.ToString() + " AND ec.cliente_id = d.record_id AND ec.tipo_cadastro = 1 " +
                      " AND df.empresa_id = d.record_id" + dt_condicao +
                      " AND df.nascimento <> '01/01/0001' " +
                      " AND d.cgc_cic not in ('99999') " +
                      " AND dc.empresa_id = d.record_id " +
                      " AND dc.tipo = 3 " + local +
                      " ORDER BY d.nome";
            }
            else if (rb_todos.Checked)
            {
                // Every client of type 1 registered for this company with a type 3 contact,
                // filtered only by the local flag and the '99999' exclusion.
                sql = " SELECT DISTINCT d.nome,d.cgc_cic, dc.descricao " +
                      " FROM diversos d, diversos_contatos dc,empresa_clientes ec" +
                      " WHERE ec.empresa_id =  " + Empresa_id.ToString() + " AND ec.cliente_id = d.record_id AND ec.tipo_cadastro = 1 " +
                      " AND dc.empresa_id = d.record_id " +
                      " AND dc.tipo = 3 " + local +
                      " AND d.cgc_cic not in ('99999') ";
            }
            else if (this.rbBoletosAVencer.Checked)
            {
                string dt_condicao;

                // The end of the chosen period is pushed to the last second of the final day. For
                // example, a final date of the 10th becomes the 10th at 23:59:59, so boletos due
                // at any time that day are included.
                if (rb_titulo_ate_hoje.Checked == false)
                    dt_condicao = " AND t.vencimento BETWEEN '" + data_inicial.Value.Date + "' AND '" + data_final.Value.Date.AddDays(1).AddSeconds(-1) + "'";
                else
                    dt_condicao = " AND t.vencimento <= '" + DateTime.Now.Date + "'";

                // One row per receivable, without DISTINCT, so a customer with two boletos gets
                // two rows and two messages. The LEFT JOIN to sispag supplies s.data, which is
                // used to match PDF file names; this query always keeps dc.local = 1, whatever the
                // secondary-e-mail checkbox says.
                sql = "SELECT t.titulo, t.valor, t.vencimento, t.complemento, d.cgc_cic, d.nome, dc.descricao, '' as mensagem, '' as arquivo, s.data" +
                    "  FROM titulos t" +
                    "  LEFT JOIN sispag s on" +
                    "  t.empresa_id = s.empresa_id AND t.titulo = s.titulo, corrente c, diversos d, diversos_contatos dc" +
                    "  WHERE d.record_id = c.diversos_id" +
                    "  AND d.record_id = dc.empresa_id" +
                    "  AND dc.local = 1" +
                    "  AND dc.tipo = 3" +
                    "  AND t.origem = c.numero " +
                    "  AND t.empresa_id = c.empresa_id " +
                    "  AND t.saldo > 0 " +
                    "  AND c.tipo = 6" +
                    "  AND c.empresa_id = "+ Empresa_id +
                    "  AND t.situacao = true AND c.situacao = true" + dt_condicao;
            }

            #endregion

            Mestre.classes.comandos_sql comandos = new Mestre.classes.comandos_sql();

            // Replaces the previous table entirely; the binding below is reattached to the new
            // instance.
            dt_Listas = comandos.RetornaDataSet(sql).Tables[0];


            //CARREGA OS TÍTULO VENCIDOS PARA CADA LISTA
            if (rb_titulos_vencidos.Checked)
            {
                //Pegando o telefone e email da empresa
                DataTable dt_telefone_email = comandos.RetornaDataSet("SELECT d.record_id, dc.tipo, dc.descricao FROM diversos d, diversos_contatos dc " +
                "WHERE d.record_id = dc.empresa_id AND dc.local = 1 AND d.record_id = " + Empresa_id).Tables[0];
                // Company contact lines appended to every message; they stay empty when the
                // company has no such contact.
                string telefone = "";
                string emailEmpresa = "";

                if (dt_telefone_email.Rows.Count > 0)
                {
                    // Takes the first type 1 contact as phone and the first type 3 contact as
                    // e-mail.
                    DataRow[] todos_telefones = dt_telefone_email.Select("tipo = 1");
                    if (todos_telefones.Length > 0)
                    {
                        telefone = "Fone: " + todos_telefones[0]["descricao"];
                    }
                    DataRow[] todos_email = dt_telefone_email.Select("tipo = 3");
                    if (todos_email.Length > 0)
                    {
                        emailEmpresa = "E-Mail: " + todos_email[0]["descricao"];
                    }
                }
                //final pegando 'telefone' e 'e-mail'


                string dt_condicao;

                if (rb_titulo_ate_hoje.Checked == false)
                    dt_condicao = " AND t.vencimento BETWEEN '" + data_inicial.Value + "' AND '" + data_final.Value + "'";
                else
                    dt_condicao = " AND t.vencimento <= '" + DateTime.Now.Date + "'";

                // Receivables with the same filters as the list query, but one row per receivable,
                // ordered by name, due date and descending value, so each customer's items appear
                // in date order.
                DataTable dt_chekin = comandos.RetornaDataSet(
                        "SELECT " +
                        " d.record_id, t.vencimento, t.valor, t.complemento " +
                        "  FROM diversos d, titulos t, corrente c" +
                        "  WHERE t.empresa_id =" + Empresa_id + dt_condicao +
                        "  AND t.saldo > 0" +
                        "  AND t.posicao = true" +
                        "  AND c.empresa_id = t.empresa_id" +
                        "  AND c.numero = t.origem" +
                        "  AND c.diversos_id = d.record_id" +
                        "  AND d.cgc_cic not in ('99999')" +
                        "  AND c.diversos_id <> t.empresa_id" +
                        "  AND t.situacao = true" +
                        "  AND c.situacao = true" +
                        "  ORDER BY d.nome, t.vencimento, t.valor DESC").Tables[0];


                // For each listed customer the matching open receivables are gathered into one
                // text, which is stored in the row's message column.
                for (int i = 0; i < dt_Listas.Rows.Count; i++)
                {
                    StringBuilder sb_mensagem = new StringBuilder();
                    // Picks this customer's receivables by record_id; rows that repeat a customer
                    // for another address get the same text.
                    DataRow[] todos_titulos_do_cliente = dt_chekin.Select("record_id = " + dt_Listas.Rows[i]["record_id"] + "");

                    // A customer with no matching receivable gets an empty message.
                    if (todos_titulos_do_cliente.Length > 0)
                    {
                        sb_mensagem.AppendLine("A Empresa " + Mestre.Ge_00_00.mestre.nome_empresa +
                        ", portadora do CNPJ: " + Mestre.Properties.Settings.Default.SettingCnpj +
                        ", informa seus titulos que estão para vencer e/ou vencidos:");
                        sb_mensagem.AppendLine();
                        foreach (DataRow item in todos_titulos_do_cliente)
                        {
                            sb_mensagem.AppendLine(item["complemento"].ToString());
                            sb_mensagem.AppendLine("Vencimento: " + Convert.ToDateTime(item["vencimento"]).ToString("dd/MM/yyyy"));
                            // "n2" formats with group separators and two decimals in the current
                            // culture, for example 1234.5 as "1.234,50" under pt-BR.
                            sb_mensagem.AppendLine("Valor: R$" + Convert.ToDecimal(item["valor"]).ToString("n2"));
                            sb_mensagem.AppendLine();
                        }
                        sb_mensagem.AppendLine();
                        sb_mensagem.AppendLine("Entre em contato com o Contas a Receber de nossa empresa.");
                        sb_mensagem.AppendLine();
                        sb_mensagem.AppendLine(telefone);
                        sb_mensagem.AppendLine(emailEmpresa);
                    }
                    // Written into the bound DataTable, so the grid's message column and the
                    // sender read this text.
                    dt_Listas.Rows[i]["mensagem"] = sb_mensagem.ToString();
                }
            }

            else if (rb_titulos_em_aberto.Checked)
            {
                //Pegando o telefone e email da empresa
                DataTable dt_telefone_email = comandos.RetornaDataSet("SELECT d.record_id, dc.tipo, dc.descricao FROM diversos d, diversos_contatos dc " +
                "WHERE d.record_id = dc.empresa_id AND dc.local = 1 AND d.record_id = " + Empresa_id).Tables[0];
                string telefone = "";
                string emailEmpresa = "";

                if (dt_telefone_email.Rows.Count > 0)
                {
                    DataRow[] todos_telefones = dt_telefone_email.Select("tipo = 1");
                    if (todos_telefones.Length > 0)
                    {
                        telefone = "Fone: " + todos_telefones[0]["descricao"];
                    }
                    DataRow[] todos_email = dt_telefone_email.Select("tipo = 3");
                    if (todos_email.Length > 0)
                    {
                        emailEmpresa = "E-Mail: " + todos_email[0]["descricao"];
                    }
                }
                //final pegando 'telefone' e 'e-mail'


                string dt_condicao;

                if (rb_titulo_ate_hoje.Checked == false)
                    dt_condicao = " AND t.vencimento BETWEEN '" + data_inicial.Value + "' AND '" + data_final.Value + "'";
                else
                    dt_condicao = " AND t.vencimento <= '" + DateTime.Now.Date + "'";

                DataTable dt_chekin = comandos.RetornaDataSet(
                        "SELECT" +
                        " d.record_id, t.vencimento, t.valor, t.complemento" +
                        "  FROM diversos d, titulos t, corrente c" +
                        "  WHERE t.empresa_id =" + Empresa_id + dt_condicao +
                        "  AND t.saldo > 0" +
                        "  AND t.posicao = true" +
                        "  AND c.empresa_id = t.empresa_id" +
                        "  AND c.numero = t.origem" +
                        "  AND c.diversos_id = d.record_id" +
                        "  AND d.cgc_cic not in ('99999')" +
                        "  AND c.diversos_id <> t.empresa_id" +
                        "  AND t.situacao = true" +
                        "  AND c.situacao = true" +
                        "  ORDER BY d.nome, t.vencimento, t.valor DESC").Tables[0];


                // Same text as above, also written to the message column so each
                // recipient gets the list of their own open receivables.
                for (int i = 0; i < dt_Listas.Rows.Count; i++)
                {
                    StringBuilder sb_mensagem = new StringBuilder();
                    DataRow[] todos_titulos_do_cliente = dt_chekin.Select("record_id = " + dt_Listas.Rows[i]["record_id"] + "");

                    if (todos_titulos_do_cliente.Length > 0)
                    {
                        sb_mensagem.AppendLine("A Empresa " + Mestre.Ge_00_00.mestre.nome_empresa +
                        ", portadora do CNPJ: " + Mestre.Properties.Settings.Default.SettingCnpj +
                        ", informa seus titulos que estão para vencer e/ou vencidos:");
                        sb_mensagem.AppendLine();
                        foreach (DataRow item in todos_titulos_do_cliente)
                        {
                            sb_mensagem.AppendLine(item["complemento"].ToString());
                            sb_mensagem.AppendLine("Vencimento: " + Convert.ToDateTime(item["vencimento"]).ToString("dd/MM/yyyy"));
                            sb_mensagem.AppendLine("Valor: R$" + Convert.ToDecimal(item["valor"]).ToString("n2"));
                            sb_mensagem.AppendLine();
                        }
                        sb_mensagem.AppendLine();
                        sb_mensagem.AppendLine("Entre em contato com o Contas a Receber de nossa empresa.");
                        sb_mensagem.AppendLine();
                        sb_mensagem.AppendLine(telefone);
                        sb_mensagem.AppendLine(emailEmpresa);
                    }
                    dt_Listas.Rows[i]["mensagem"] = sb_mensagem.ToString();
                }
            }
            else if (this.rbBoletosAVencer.Checked)
            {
                // Each boleto row gets a one-line message and, when a PDF is found, its path in
                // the arquivo column, which the sender attaches.
                for (int i = 0; i < dt_Listas.Rows.Count; i++)
                {
                    StringBuilder sb_mensagem = new StringBuilder();

                    sb_mensagem.AppendLine("Boleto a vencer no valor de " + Convert.ToDecimal(dt_Listas.Rows[i]["valor"]).ToString("n2") +
                        " com vencimento em " + Convert.ToDateTime(dt_Listas.Rows[i]["vencimento"]).ToString("dd/MM/yyyy") +
                        " - " + dt_Listas.Rows[i]["complemento"]);

                    dt_Listas.Rows[i]["mensagem"] = sb_mensagem.ToString();

                    // Path.Combine skips the empty diretorioPDF, so without the parameter these
                    // become relative paths under the current directory.
                    string caminho_partir = System.IO.Path.Combine(diretorioPDF, "SISCOB", "PDF", "enviar");
                    string caminho_partir_2 = System.IO.Path.Combine(diretorioPDF, "SISCOB", "PDF", "enviados");
                    if (System.IO.Directory.Exists(caminho_partir))
                    {
                        // The "enviar" folder is searched first.
                        dt_Listas.Rows[i]["arquivo"] = this.VerificaArquivoBoleto(caminho_partir, dt_Listas.Rows[i]["data"].ToString(), dt_Listas.Rows[i]["cgc_cic"].ToString());

                    }
                    // The query starts arquivo as '', so this test is true when the first folder
                    // is missing or held no match, and then "enviados" is searched.
                    if (string.IsNullOrEmpty(dt_Listas.Rows[i]["arquivo"].ToString().Trim()))
                    {
                        if (System.IO.Directory.Exists(caminho_partir_2))
                        {
                            dt_Listas.Rows[i]["arquivo"] = this.VerificaArquivoBoleto(caminho_partir_2, dt_Listas.Rows[i]["data"].ToString(), dt_Listas.Rows[i]["cgc_cic"].ToString());
                        }
                    }


                }
            }

            // Rebinding is needed because dt_Listas is a new DataTable after each search.
            ListaBindingSource.DataSource = dt_Listas;

            grid31.DataSource = ListaBindingSource;

            if (dt_Listas.Rows.Count > 0)
            {
                // Sorting by address is applied only when there are rows.
                ListaBindingSource.Sort = "descricao";
            }
            // Must run after binding, because sending depends on the colours it sets.
            pinta_grid();
        }

        /// <summary>
        /// Returns the full path of the first .pdf in the folder whose name matches the given
        /// CPF/CNPJ and date, or "" when none does. File names are split on '_'; the second part
        /// must equal cnpj_cpf_banco exactly, and the first eight characters of the third part are
        /// read as ddMMyyyy.
        /// </summary>
        private string VerificaArquivoBoleto(string caminho_procurar, string data_banco,string cnpj_cpf_banco)
        {
            try
            {
                string[] arquivos = Directory.GetFiles(caminho_procurar);
                foreach (string arq in arquivos)
                {
                    // The comparison is case-sensitive, so files ending in ".PDF" are not
                    // considered.
                    if (Path.GetExtension(arq) == ".pdf")
                    {
                        // For a name such as prefix_<cpfcnpj>_<ddMMyyyy>.pdf, part 1 is the
                        // document number and part 2 starts with the date, rewritten as dd/MM/yyyy
                        // below.
                        string[] arquivo_busca = Path.GetFileName(arq).Split('_');
                        string dt_arquivo = arquivo_busca[2].Substring(0, 2) + "/" + arquivo_busca[2].Substring(2, 2) + "/" + arquivo_busca[2].Substring(4, 4);
                        string cnpj_cpf_arq = arquivo_busca[1];
                        if(cnpj_cpf_banco == cnpj_cpf_arq)
                        {
                            // Both strings are parsed with the current culture. data_banco comes
                            // from the sispag date and is empty when the LEFT JOIN found no row,
                            // which throws here.
                            if (Convert.ToDateTime(data_banco) == Convert.ToDateTime(dt_arquivo))
                            {
                                return arq.ToString();
                            }
                        }
                        
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from a bad file name, a short date piece or an unparsable date
                // ends the search over the remaining files and returns "".
                return "";
            }
            return "";
        }

        private void rb_titulos_vencidos_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the body text, trimmed, into the current row's message, so each recipient can get
        /// a different text. Blank text is ignored, so clearing the box never erases a row's
        /// message.
        /// </summary>
        private void txt_corpo_email_TextChanged(object sender, EventArgs e)
        {
            if(txt_corpo_email.Text.Trim() != "" && this.grid31.CurrentRow != null)
            {
                this.grid31.CurrentRow.Cells["colMensagem"].Value = txt_corpo_email.Text.Trim();
            }
        }

        /// <summary>
        /// Handles clicks on any cell: it shows the row's message, picks a per-row file from the
        /// paperclip column, or opens the row's file from the Arquivo column.
        /// </summary>
        private void grid31_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.grid31.CurrentRow.Cells["colMensagem"].Value != null)
            {
                // Setting the box's text raises TextChanged, which writes the same trimmed text
                // back into this row.
                txt_corpo_email.Text = this.grid31.CurrentRow.Cells["colMensagem"].Value.ToString();
            }
            if (this.colAnexar.Index == e.ColumnIndex)
            {
                OpenFileDialog dlg = new OpenFileDialog();
                // If the dialog is cancelled, FileName stays empty and the row's file is left
                // unchanged.
                dlg.ShowDialog();
                if(!string.IsNullOrEmpty(dlg.FileName))
                    this.grid31.CurrentRow.Cells["colArquivo"].Value = dlg.FileName;
            }
            if (this.colArquivo.Index == e.ColumnIndex)
            {
                try
                {
                    // Process.Start opens the file with its associated program; a missing value or
                    // a failed start is swallowed.
                    if (!string.IsNullOrEmpty(this.grid31.CurrentRow.Cells["colArquivo"].Value.ToString()))
                        Process.Start(this.grid31.CurrentRow.Cells["colArquivo"].Value.ToString());
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Click handler for the open-receivables option. Like the shared handler, it empties the
        /// list and body, then shows the period panel for this option.
        /// </summary>
        private void rb_titulos_em_aberto_Click(object sender, EventArgs e)
        {
            dt_Listas.Clear();
            lbl_nro_registros.Text = "0 Registros inseridos";
            lbl_nro_registros_invalidos.Text = "0 Registros Inválidos";
            txt_corpo_email.Text = "";

            rb_aniversariantes.ForeColor = System.Drawing.Color.RoyalBlue;
            rb_melhores_clientes.ForeColor = System.Drawing.Color.RoyalBlue;
            rb_titulos_vencidos.ForeColor = System.Drawing.Color.RoyalBlue;
            rb_todos.ForeColor = System.Drawing.Color.RoyalBlue;

            ((RadioButton)sender).ForeColor = System.Drawing.Color.Maroon;

            // The branches are checked in order, and the open-receivables case sits last.
            if (rb_titulos_vencidos.Checked)
            {
                group_titulos.Visible = true;
                group_aniversarios.Visible = false;
            }
            else if (rb_aniversariantes.Checked)
            {
                group_aniversarios.Visible = true;
                group_titulos.Visible = false;
            }
            else if (rb_melhores_clientes.Checked)
            {
                group_titulos.Visible = false;
                group_aniversarios.Visible = false;
            }
            else if (rb_todos.Checked)
            {
                group_titulos.Visible = false;
                group_aniversarios.Visible = false;
            }
            else if (rb_titulos_em_aberto.Checked)
            {
                group_titulos.Visible = true;
                group_aniversarios.Visible = false;
            }
        }

        /// <summary>
        /// Sends one message per row whose e-mail cell is not salmon, each with its own body and
        /// optional attachments, and marks each sent row. An exception stops the remaining rows;
        /// rows already sent keep their marking.
        /// </summary>
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            // The pending edit is committed and the rows recoloured first, so a just-typed address
            // is judged before the salmon test below.
            grid31.EndEdit();
            pinta_grid();

            if (grid31.Rows.Count > 0)
            {
                try
                {
                    System.Windows.Forms.DialogResult result = MessageBox.Show("Deseja enviar o Email para os destinatários selecionados ?" +
                            "\n\nE-mails em vermelho não serão enviados!", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        progressBar1.Visible = true;
                        // count_validos was just recomputed and equals the number of non-salmon
                        // rows, so Value reaches Maximum exactly once all rows are sent.
                        this.progressBar1.Maximum = count_validos;
                        this.progressBar1.Value = 0;

                        for (int i = 0; i < grid31.RowCount; i++)
                        {
                            // The colour set by pinta_grid is the only send filter, so every green
                            // row is sent.
                            if (grid31.Rows[i].Cells["email"].Style.BackColor != System.Drawing.Color.LightSalmon)
                            {
                                MailMessage msg = new MailMessage();
                                msg.From = new MailAddress(txtEmail.Text);

                                msg.To.Add(grid31.Rows[i].Cells["email"].Value.ToString());
                                msg.Subject = txtAssunto.Text;
                                // Convert.ToString turns a null cell into "", so a row without a
                                // message is sent with an empty body.
                                msg.Body = Convert.ToString(grid31.Rows[i].Cells["colMensagem"].Value).Trim();

                                // The common attachment from btn_anexo goes to every recipient;
                                // the per-row file below is added on top of it.
                                if (nome_arq.Length > 0)
                                {
                                    msg.Attachments.Add(new Attachment(nome_arq));
                                }
                                //Anexando arquivo

                                if (!string.IsNullOrEmpty(Convert.ToString(grid31.Rows[i].Cells["colArquivo"].Value).Trim()))
                                {
                                    // A per-row path that no longer exists is skipped without
                                    // error.
                                    if (File.Exists(Convert.ToString(grid31.Rows[i].Cells["colArquivo"].Value).Trim()))
                                    {
                                        msg.Attachments.Add(new Attachment(Convert.ToString(grid31.Rows[i].Cells["colArquivo"].Value).Trim()));
                                    }
                                }


                                // A new client is built for each message from the current text
                                // boxes.
                                SmtpClient Servidor = new SmtpClient(txtSmtp.Text.Trim());
                                Servidor.EnableSsl = ckSsl.Checked;
                                // int.Parse throws on a non-numeric port, which goes to the catch
                                // before any message is sent.
                                Servidor.Port = int.Parse(txtPorta.Text);
                                Servidor.Credentials = new NetworkCredential(txtUsuario.Text.Trim(), txtSenha.Text.Trim());
                                Servidor.Send(msg);

                                // A dark blue row with white text marks a row that was sent.
                                grid31.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.DarkBlue;
                                grid31.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.White;

                                progressBar1.Value++;
                            }
                        }

                        MessageBox.Show("Email(s) enviado(s) com sucesso !", "SUCESSO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception error)
                {
                    // The error is recorded through relata_erros with the form name and stack
                    // trace before the user sees the message.
                    Mestre.classes.sql_padrao1 sql = new Mestre.classes.sql_padrao1();
                    sql.relata_erros(this.Name, error.Message, "btnEnviar_Click()", error.StackTrace);

                    MessageBox.Show("Problemas ao enviar e-mail !!" +
                                    "\nVerifique se sua conta de email possui o SMTP configurado corretamente !!!" +
                                    "\n\n" + error.Message, "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The progress bar is hidden whether sending finished, failed or was declined.
                    progressBar1.Visible = false;
                }
            }
            else
                MessageBox.Show("Sem e-mails para enviar!", "Atenção!!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }



    }
}
