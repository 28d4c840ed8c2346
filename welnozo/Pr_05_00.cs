/*
 * Looks up a client company by the CNPJ/CPF typed in txtCgcCic, shows whether it has parameters,
 * and loads its administrator user and that user's menu permissions into seven grids split by menu
 * group. From that screen an operator can switch menus on or off, change two parameters, copy the
 * parameter set of company 1 into the selected company, and email the administrator login.
 * txtCgcCic_Validating fills EmpresaCliente_id, TableUsuarios and txt_usuario, and every other
 * handler reads them, so those handlers only act on the right company after a successful lookup.
 * All database work goes through sql_ with SQL text built in place, and str_sql is shared scratch
 * that each method overwrites before use.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using Mestre.classes;
using Meus_Controles;
namespace welnozo
{
    public partial class Pr_05_00 : Form_pai2
    {
        /// <summary>
        /// Runs every query and update on this form: RetornaDataSet for reads and RetornaUpdate for
        /// writes, whose returned count decides the update-or-insert path in atualiza_insere_dado.
        /// </summary>
        comandos_sql sql_ = new comandos_sql();
        string str_sql = null;
        /// <summary>
        /// Holds cgc_cic of the company found by the last lookup and is reset to null at the start
        /// of each lookup.
        /// </summary>
        string cnpjEmpresa = null;
        /// <summary>
        /// Administrator users of the selected company, sorted by name. Row 0 supplies the user
        /// shown in txt_usuario and the password sent by email, and the email button refuses to
        /// send while the table is empty.
        /// </summary>
        DataTable TableUsuarios = new DataTable();
        sql_padrao1 sqlPadrao_ = new sql_padrao1();
      

        /// <summary>
        /// Read from settings once when the form is created; the lookup in txtCgcCic_Validating
        /// only runs when this equals 1.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Stays 0 until a lookup succeeds, then is used as empresa_id in every later read and
        /// write on this form.
        /// </summary>
        int EmpresaCliente_id = 0;
        
        public Pr_05_00()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the cursor in the CNPJ/CPF field so the lookup is the first thing the user does.
        /// </summary>
        private void Pr_05_00_Shown(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
        }

        /// <summary>
        /// Runs when the CNPJ/CPF field loses focus. Blank input skips everything, and an unknown
        /// number cancels the focus change so the user has to fix it.
        /// </summary>
        private void txtCgcCic_Validating(object sender, CancelEventArgs e)
        {   
            if (txtCgcCic.Text.Trim().Length > 0) {
                if (Empresa == 1)
                {
                    // Cleared first so a failed lookup does not leave the previous company's
                    // number behind.
                    cnpjEmpresa = null;

                    // verifica se o CGC/CPF e o ID do cliente existe na tabela
                    str_sql = "SELECT DISTINCT d.*, c.situacao_cliente, c.plano_pagamento,c.tabela,c.cfo " +
                              " FROM empresa_clientes c, " +
                              " diversos d " +
                              " WHERE c.cliente_id = d.record_id " +
                              "   AND c.empresa_id =1 AND c.tipo_cadastro != 7 " +
                              "   AND d.cgc_cic = '" + txtCgcCic.Text.Trim().Replace("'", "''") + "'";

                    // Only rows of company 1 whose tipo_cadastro is not 7 can match. Single quotes
                    // in the typed text are doubled so the SQL literal stays closed.
                    DataTable d = sql_.RetornaDataSet(str_sql).Tables[0];
                    if (d.Rows.Count > 0) {
                        // If several rows share the number, only the first one is used.
                        cnpjEmpresa = d.Rows[0]["cgc_cic"].ToString();
                        txtNome.Text = d.Rows[0]["nome"].ToString();
                        // A direct cast, so it needs record_id to come back as an int column.
                        EmpresaCliente_id = (int)d.Rows[0]["record_id"];
                                             
                        //verifica parametros cadastradas
                        str_sql = "SELECT record_id, item, campo_valor, status "+
                                    "FROM empresa_parametro " +
                                    "WHERE empresa_id =" + EmpresaCliente_id;
                                  
                        // No parameter rows means the company has not been implanted yet. The
                        // implant button is shown and the main panel is hidden, and nothing more
                        // is loaded.
                        DataTable a = sql_.RetornaDataSet(str_sql).Tables[0];
                        if (a.Rows.Count == 0) {
                            MessageBox.Show("Empresa selecionada não possui parâmetros implantados !!!", "Atenção !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btn_implantar.Visible = true;
                            panel_principal.Visible = false;
                        } else {
                            btn_implantar.Visible = false;
                            panel_principal.Visible = true;

                            DataRow[] rwsn = a.Select("item=63");
                            if (rwsn.Length != 0) {
                                // campo_valor of item 63 becomes the combo index directly; for
                                // example campo_valor 2 selects the third entry. If there is no
                                // item 63 row, the combo keeps its current selection.
                                comboBox_nfe.SelectedIndex = Convert.ToInt16(rwsn[0]["campo_valor"]);
                            }

                            DataRow[] rwsn1 = a.Select("item=3");
                            if (rwsn1.Length != 0)
                            {
                                // status true selects index 1 and false selects index 0, the same
                                // mapping comboBox_nota_integrada_SelectionChangeCommitted writes
                                // back.
                                comboBox_nota_integrada.SelectedIndex = (bool)rwsn1[0]["status"] ? 1 : 0;
                            }

                            //carrega usuario adm para a empresa selecionada
                            str_sql = "SELECT distinct es.usuario, es.senha " +
                                      "FROM empresa_senhas es " +
                                      "WHERE es.empresa_id =" + EmpresaCliente_id +
                                      " AND es.tipo_usuario <> 5 " +
                                      "AND es.menu_inicial = 1 " +
                                      " order by es.usuario";

                            // Users whose tipo_usuario is not 5 and whose menu_inicial is 1,
                            // sorted by usuario, so the alphabetically first one becomes the user
                            // shown and emailed.
                            TableUsuarios = sql_.RetornaDataSet(str_sql).Tables[0];
                            if (TableUsuarios.Rows.Count > 0) {
                                txt_usuario.Text = TableUsuarios.Rows[0]["usuario"].ToString().Trim();

                                // Must run after txt_usuario is filled, because the menu query
                                // filters empresa_menu_item by that text.
                                carrega_menus_usuario();

                                str_sql = "SELECT descricao FROM diversos_contatos " +
                                          "WHERE tipo=3 " +
                                          "AND empresa_id =" + EmpresaCliente_id;

                                // Contacts of type 3 for the company fill the email combo, and its
                                // displayed text later becomes the recipient.
                                DataTable db = sql_.RetornaDataSet(str_sql).Tables[0];
                                ComboBox_email_adm.DataSource = db;
                                ComboBox_email_adm.DisplayMember = "descricao";

                            } else {
                                MessageBox.Show("Empresa não possui usuário Administrador !!!\n\n" +
                                                "Favor verificar no menu cadastro de usuários !!!", "Ateñção !!!",
                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                           
                        }  
                    } else {
                        // Cancel keeps focus in the field. The text is cleared before the message,
                        // so the user starts over with an empty field.
                        e.Cancel = true;
                        txtCgcCic.Clear();
                        txtCgcCic.SelectAll();
                        MessageBox.Show("Empresa não encontrada !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }            
        }

        /// <summary>
        /// Builds the permission view for the user in txt_usuario. It loads every menu with a
        /// default availability, overrides that default with the user's own row where one exists,
        /// then copies each menu into one of seven tables by group name and binds each table to its
        /// grid.
        /// </summary>
        private void carrega_menus_usuario()
        {
            //carrega menu do usuario administrador
            str_sql = "SELECT distinct m.descricao, em.record_id,em.status as disponivel, m.mestre_id, em.menu_item, me.descricao as nome_mestre " +
                        "FROM empresa_menu_item em, menu_item m, menu_mestre me " +
                        "WHERE em.empresa_id =" + EmpresaCliente_id +
                        " AND m.sistema = 1 " +
                        "AND em.menu_item = m.record_id " +
                        "AND em.usuario ='" + txt_usuario.Text.Trim().Replace("'", "''") + "' " +
                        "AND m.mestre_id = me.record_id " +
                        "order by m.mestre_id, m.descricao";

            // The user's own rows in empresa_menu_item for this company; em.status is returned as
            // disponivel.
            DataTable dm = sql_.RetornaDataSet(str_sql).Tables[0];

            //carrega /todos/ menus do sistema para mostrar no gridview
            str_sql = "SELECT distinct m.record_id, m.descricao, m.mestre_id, m.status='False' as disponivel, me.descricao as nome_mestre " +
                      "FROM menu_item m, menu_mestre me " +
                      "WHERE  m.sistema = 1 " +
                      "AND m.mestre_id = me.record_id " +
                      "order by m.mestre_id, m.descricao";

            // The full menu list for the system. Its default disponivel is the result of
            // m.status='False', so it is true when the menu's status is false, and it applies only
            // to menus the user has no row for.
            DataTable dtmt = sql_.RetornaDataSet(str_sql).Tables[0];

            // Merge step: for each menu, the user's row with the same menu_item, if any, replaces
            // the default. For example, a menu with default true and a user row with status false
            // ends up false. Only the first matching row is read.
            for (int mt = 0; mt < dtmt.Rows.Count; mt++)
            {
                DataRow[] rwsmt = dm.Select("menu_item='" + dtmt.Rows[mt]["record_id"].ToString().Trim() + "'");

                if (rwsmt.Length != 0)
                {
                    dtmt.Rows[mt]["disponivel"] = (bool)rwsmt[0]["disponivel"];
                } 
            }
                        
            // Clone copies only the columns, so all seven group tables share dtmt's schema and
            // start empty.
            DataTable dtm = dtmt.Clone();
            DataTable dtc = dtmt.Clone();
            DataTable dtf = dtmt.Clone();
            DataTable dtv = dtmt.Clone();
            DataTable dto = dtmt.Clone();
            DataTable dtg = dtmt.Clone();
            DataTable dtn = dtmt.Clone();

            for (int mt = 0; mt < dtmt.Rows.Count; mt++)
            {
                // Rows are routed by the trimmed group name. A name must match one of the seven
                // cases exactly, accents and case included, or its menu is left out of every grid.
                switch (dtmt.Rows[mt]["nome_mestre"].ToString().Trim())
                {
                    case "CADASTROS":
                        DataRow rwm = dtm.NewRow();
                        rwm["record_id"] = Convert.ToInt32(dtmt.Rows[mt]["record_id"]);
                        rwm["descricao"] = dtmt.Rows[mt]["descricao"].ToString().Trim();
                        rwm["disponivel"] = (bool)dtmt.Rows[mt]["disponivel"];
                        rwm["mestre_id"] = Convert.ToInt32(dtmt.Rows[mt]["mestre_id"]);
                        rwm["nome_mestre"] = dtmt.Rows[mt]["nome_mestre"].ToString().Trim();
                        dtm.Rows.Add(rwm);
                        break;
                    case "COMPRAS":
                        DataRow rwc = dtc.NewRow();
                        rwc["record_id"] = Convert.ToInt32(dtmt.Rows[mt]["record_id"]);
                        rwc["descricao"] = dtmt.Rows[mt]["descricao"].ToString().Trim();
                        rwc["disponivel"] = (bool)dtmt.Rows[mt]["disponivel"];
                        rwc["mestre_id"] = Convert.ToInt32(dtmt.Rows[mt]["mestre_id"]);
                        rwc["nome_mestre"] = dtmt.Rows[mt]["nome_mestre"].ToString().Trim();
                        dtc.Rows.Add(rwc);
                        break;
                    case "FINANCEIRO":
                        DataRow rwf = dtf.NewRow();
                        rwf["record_id"] = Convert.ToInt32(dtmt.Rows[mt]["record_id"]);
                        rwf["descricao"] = dtmt.Rows[mt]["descricao"].ToString().Trim();
                        rwf["disponivel"] = (bool)dtmt.Rows[mt]["disponivel"];
                        rwf["mestre_id"] = Convert.ToInt32(dtmt.Rows[mt]["mestre_id"]);
                        rwf["nome_mestre"] = dtmt.Rows[mt]["nome_mestre"].ToString().Trim();
                        dtf.Rows.Add(rwf);
                        break;
                    case "VENDAS":
                        DataRow rwv = dtv.NewRow();
                        rwv["record_id"] = Convert.ToInt32(dtmt.Rows[mt]["record_id"]);
                        rwv["descricao"] = dtmt.Rows[mt]["descricao"].ToString().Trim();
                        rwv["disponivel"] = (bool)dtmt.Rows[mt]["disponivel"];
                        rwv["mestre_id"] = Convert.ToInt32(dtmt.Rows[mt]["mestre_id"]);
                        rwv["nome_mestre"] = dtmt.Rows[mt]["nome_mestre"].ToString().Trim();
                        dtv.Rows.Add(rwv);
                        break;
                    case "ORDEM DE SERVIÇO":
                        DataRow rwo = dto.NewRow();
                        rwo["record_id"] = Convert.ToInt32(dtmt.Rows[mt]["record_id"]);
                        rwo["descricao"] = dtmt.Rows[mt]["descricao"].ToString().Trim();
                        rwo["disponivel"] = (bool)dtmt.Rows[mt]["disponivel"];
                        rwo["mestre_id"] = Convert.ToInt32(dtmt.Rows[mt]["mestre_id"]);
                        rwo["nome_mestre"] = dtmt.Rows[mt]["nome_mestre"].ToString().Trim();
                        dto.Rows.Add(rwo);
                        break;
                    case "GRÁFICOS":
                        DataRow rwg = dtg.NewRow();
                        rwg["record_id"] = Convert.ToInt32(dtmt.Rows[mt]["record_id"]);
                        rwg["descricao"] = dtmt.Rows[mt]["descricao"].ToString().Trim();
                        rwg["disponivel"] = (bool)dtmt.Rows[mt]["disponivel"];
                        rwg["mestre_id"] = Convert.ToInt32(dtmt.Rows[mt]["mestre_id"]);
                        rwg["nome_mestre"] = dtmt.Rows[mt]["nome_mestre"].ToString().Trim();
                        dtg.Rows.Add(rwg);
                        break;
                    case "NOTA F. ELETRÔNICA":
                        DataRow rwn = dtn.NewRow();
                        rwn["record_id"] = Convert.ToInt32(dtmt.Rows[mt]["record_id"]);
                        rwn["descricao"] = dtmt.Rows[mt]["descricao"].ToString().Trim();
                        rwn["disponivel"] = (bool)dtmt.Rows[mt]["disponivel"];
                        rwn["mestre_id"] = Convert.ToInt32(dtmt.Rows[mt]["mestre_id"]);
                        rwn["nome_mestre"] = dtmt.Rows[mt]["nome_mestre"].ToString().Trim();
                        dtn.Rows.Add(rwn);
                        break;
                }
            }

            // Each table goes through its own BindingSource so the click handlers can read the row
            // under the cursor from Current.
            CadastrosBindingSource.DataSource = dtm;
            dataGridView_cadastro.DataSource = CadastrosBindingSource;

            ComprasBindingSource.DataSource = dtc;
            dataGridView_compras.DataSource = ComprasBindingSource;

            FinanceiroBindingSource.DataSource = dtf;
            dataGridView_financeiro.DataSource = FinanceiroBindingSource;

            VendasBindingSource.DataSource = dtv;
            dataGridView_vendas.DataSource = VendasBindingSource;

            OsBindingSource.DataSource = dto;
            dataGridView_os.DataSource = OsBindingSource;

            GraficosBindingSource.DataSource = dtg;
            dataGridView_graficos.DataSource = GraficosBindingSource;

            NfeBindingSource.DataSource = dtn;
            dataGridView_nfe.DataSource = NfeBindingSource;
        }

        /// <summary>
        /// Only clicks in column 1 act. EndEdit commits the clicked cell into the bound row first,
        /// so the disponivel read from Current is the new value rather than the one shown before
        /// the click.
        /// </summary>
        private void dataGridView_cadastro_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                dataGridView_cadastro.EndEdit();
                atualiza_insere_dado((bool)((DataRowView)CadastrosBindingSource.Current)["disponivel"],
                                      Convert.ToInt32(((DataRowView)CadastrosBindingSource.Current)["record_id"]),
                                      Convert.ToInt32(((DataRowView)CadastrosBindingSource.Current)["mestre_id"]));                        
            }
        }

        /// <summary>
        /// Same flow as the cadastro grid, for the purchasing group.
        /// </summary>
        private void dataGridView_compras_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                dataGridView_compras.EndEdit();
                atualiza_insere_dado((bool)((DataRowView)ComprasBindingSource.Current)["disponivel"],
                                      Convert.ToInt32(((DataRowView)ComprasBindingSource.Current)["record_id"]),
                                      Convert.ToInt32(((DataRowView)ComprasBindingSource.Current)["mestre_id"]));
            }
        }

        /// <summary>
        /// Same flow as the cadastro grid, for the financial group.
        /// </summary>
        private void dataGridView_financeiro_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                dataGridView_financeiro.EndEdit();
                atualiza_insere_dado((bool)((DataRowView)FinanceiroBindingSource.Current)["disponivel"],
                                      Convert.ToInt32(((DataRowView)FinanceiroBindingSource.Current)["record_id"]),
                                      Convert.ToInt32(((DataRowView)FinanceiroBindingSource.Current)["mestre_id"]));
            }
        }

        /// <summary>
        /// Same flow as the cadastro grid, for the sales group.
        /// </summary>
        private void dataGridView_vendas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                dataGridView_vendas.EndEdit();
                atualiza_insere_dado((bool)((DataRowView)VendasBindingSource.Current)["disponivel"],
                                      Convert.ToInt32(((DataRowView)VendasBindingSource.Current)["record_id"]),
                                      Convert.ToInt32(((DataRowView)VendasBindingSource.Current)["mestre_id"]));
            }
        }
        
        /// <summary>
        /// Same flow as the cadastro grid, for the service order group.
        /// </summary>
        private void dataGridView_os_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                dataGridView_os.EndEdit();
                atualiza_insere_dado((bool)((DataRowView)OsBindingSource.Current)["disponivel"],
                                      Convert.ToInt32(((DataRowView)OsBindingSource.Current)["record_id"]),
                                      Convert.ToInt32(((DataRowView)OsBindingSource.Current)["mestre_id"]));
            }
        }

        /// <summary>
        /// Same flow as the cadastro grid, for the charts group.
        /// </summary>
        private void dataGridView_graficos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                dataGridView_graficos.EndEdit();
                atualiza_insere_dado((bool)((DataRowView)GraficosBindingSource.Current)["disponivel"],
                                      Convert.ToInt32(((DataRowView)GraficosBindingSource.Current)["record_id"]),
                                      Convert.ToInt32(((DataRowView)GraficosBindingSource.Current)["mestre_id"]));
            }
        }

        /// <summary>
        /// Same flow as the cadastro grid, for the electronic invoice group.
        /// </summary>
        private void dataGridView_nfe_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                dataGridView_nfe.EndEdit();
                atualiza_insere_dado((bool)((DataRowView)NfeBindingSource.Current)["disponivel"],
                                      Convert.ToInt32(((DataRowView)NfeBindingSource.Current)["record_id"]),
                                      Convert.ToInt32(((DataRowView)NfeBindingSource.Current)["mestre_id"]));
            }
        }

        /// <summary>
        /// Saves one menu switch for the current company and user: it tries an UPDATE first, and
        /// only when no row was affected does it INSERT a new row. The bool is written into the SQL
        /// text as True or False, which PostgreSQL reads as a boolean. The user name goes in as an
        /// Npgsql parameter for the update but is inlined with doubled quotes for the insert.
        /// </summary>
        private void atualiza_insere_dado(bool disponivel_, int menu_item_, int mestre_id_)
        {
            long lRetorno = 0;
            //atualiza dados tabela empresa_menu_item
            str_sql = comandos_sql.ComParametros("UPDATE empresa_menu_item SET status=" + disponivel_ + " WHERE empresa_id=" + EmpresaCliente_id + " AND menu_item= " + menu_item_ +
                      " AND usuario=@usuario", new Npgsql.NpgsqlParameter("usuario", txt_usuario.Text.Trim()));

            lRetorno = sql_.RetornaUpdate(str_sql);
            if (lRetorno == 0)
            {
                bool flag_ = false;
                // The new row's disponivel column is true only for menu item 257; every other menu
                // is inserted with false, whatever status it gets.
                if (menu_item_ == 257) flag_ = true;
                
                str_sql = "INSERT INTO empresa_menu_item (empresa_id,usuario,menu_item,status,mestre_id,disponivel)" +
                          "values(" + EmpresaCliente_id + ",'" + txt_usuario.Text.Trim().Replace("'", "''") + "'," +
                          menu_item_ + "," + disponivel_ + "," +mestre_id_ + "," + flag_ + ")";

                lRetorno = sql_.RetornaUpdate(str_sql);
                // A message appears only when the insert also affects no rows; a successful update
                // shows nothing.
                if (lRetorno == 0)

                    MessageBox.Show("Problemas ao inserir novo registro na tabela !!!", "Erro !!!",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Implants the selected company by copying every empresa_parametro row of company 1 into
        /// it, overriding some items on the way. The form then closes, because the menus only
        /// appear after the form is opened again and the lookup runs.
        /// </summary>
        private void btn_implantar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente implantar empresa selecionada para utilizar o sistema PROSOLWEB ?", "Atenção !!!",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //implanta empresa para o sistema web
                str_sql = "SELECT * FROM empresa_parametro WHERE empresa_id = 1 ORDER BY item";
                DataTable dt = sql_.RetornaDataSet(str_sql).Tables[0];
                try
                {
                    for(int t = 0; t < dt.Rows.Count; t++)
                    {
                        // status_, campo_string and campo_valor start as company 1's values, and
                        // the checks below replace them for specific items.
                        bool status_ = (bool)dt.Rows[t]["status"];
                        string campo_string = dt.Rows[t]["campo_string"].ToString();
                        int campo_valor = Convert.ToInt32(dt.Rows[t]["campo_valor"]);

                        // Item overrides: items 1, 2, 9, 16, 19, 31 and 45 get campo_valor 0; item
                        // 3 gets an empty string and 5102; item 5 gets an empty string and 0;
                        // items 14 and 58 get an empty string; item 32 gets status false; item 35
                        // gets 3; item 47 gets 1. Every other item is copied unchanged.
                        if (Convert.ToInt32(dt.Rows[t]["item"]) == 1) campo_valor = 0;
                        if (Convert.ToInt32(dt.Rows[t]["item"]) == 2) campo_valor = 0;
                        if (Convert.ToInt32(dt.Rows[t]["item"]) == 3) { campo_string = string.Empty; campo_valor = 5102; }
                        if (Convert.ToInt32(dt.Rows[t]["item"]) == 5) { campo_string = string.Empty; campo_valor = 0; }
                        if (Convert.ToInt32(dt.Rows[t]["item"]) == 9) campo_valor = 0;
                        if (Convert.ToInt32(dt.Rows[t]["item"]) == 14) campo_string = string.Empty;
                        if (Convert.ToInt32(dt.Rows[t]["item"]) == 16) campo_valor = 0;
                        if (Convert.ToInt32(dt.Rows[t]["item"]) == 19) campo_valor = 0;
                        if (Convert.ToInt32(dt.Rows[t]["item"]) == 31) campo_valor = 0;
                        if (Convert.ToInt32(dt.Rows[t]["item"]) == 32) status_ = false;
                        if (Convert.ToInt32(dt.Rows[t]["item"]) == 35) campo_valor = 3;
                        if (Convert.ToInt32(dt.Rows[t]["item"]) == 45) campo_valor = 0;
                        if (Convert.ToInt32(dt.Rows[t]["item"]) == 47) campo_valor = 1;
                        if (Convert.ToInt32(dt.Rows[t]["item"]) == 58) campo_string = "";  

                        // The values are joined by commas in the same order as the column list.
                        // campo_string is quoted with doubled inner quotes, and status_ is written
                        // as True or False. A NULL usuario, grupo or tabela turns into an empty
                        // string through ToString and is then written as 0.
                        string sql_insert = "INSERT INTO empresa_parametro " +
                                  " (empresa_id, item, campo_valor, campo_string, status, usuario, grupo, tabela) " +                                 
                                  " VALUES ( " +
                                   string.Join(",", string.IsNullOrEmpty(EmpresaCliente_id.ToString()) ? "0" : EmpresaCliente_id.ToString(),
                                                    string.IsNullOrEmpty(dt.Rows[t]["item"].ToString()) ? "0" : dt.Rows[t]["item"].ToString(),
                                                    string.IsNullOrEmpty(campo_valor.ToString()) ? "0" : campo_valor.ToString(),
                                                    string.IsNullOrEmpty(campo_string.ToString()) ? "''" : "'" + campo_string.ToString().Replace("'", "''") + "'",
                                                    string.IsNullOrEmpty(status_.ToString()) ? "TRUE" : status_.ToString(),
                                                    string.IsNullOrEmpty(dt.Rows[t]["usuario"].ToString()) ? "0" : dt.Rows[t]["usuario"].ToString(),
                                                    string.IsNullOrEmpty(dt.Rows[t]["grupo"].ToString()) ? "0" : dt.Rows[t]["grupo"].ToString(),
                                                    string.IsNullOrEmpty(dt.Rows[t]["tabela"].ToString()) ? "0" : dt.Rows[t]["tabela"].ToString()) + ")";
                                               
                        // The affected-row count of each insert is not checked. An exception stops
                        // the loop, is logged through relata_erros with the form name and stack
                        // trace, and the form closes in that case too.
                        sql_.RetornaUpdate(sql_insert);
                    }
                    MessageBox.Show("Empresa implantada com sucesso !!!\n\n" +
                                     "Entre novamente no formulário para liberar os menus para a Empresa !!!",
                                     "Atenção !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                catch (Exception ex_)
                {
                    sqlPadrao_.relata_erros(Name, ex_.Message, "btn_implantar_Click()", ex_.StackTrace);
                    MessageBox.Show("Problemas ao implantar empresa !!!\n\n[Erro]\n" + ex_.Message);
                    Close();
                }
            }
        }

        /// <summary>
        /// Encodes the string as ASCII; .NET's ASCIIEncoding turns each character outside ASCII
        /// into '?'.
        /// </summary>
        public static byte[] StrToByteArray(string str)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetBytes(str);
        }
        /// <summary>
        /// Needs a non-empty recipient and at least one administrator user. It builds a plain-text
        /// message carrying the login data and sends it over SMTP on port 587 with SSL, using a
        /// password read from configuration.
        /// </summary>
        private void btn_enviaremail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ComboBox_email_adm.Text.Trim()) || TableUsuarios.Rows.Count == 0)
                MessageBox.Show("Selecione um e-mail !!!", "Aviso !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                if (MessageBox.Show("Deseja enviar a senha do administrador para o e-mail selecionado ?", "Atenção !!!",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //Cria uma nova mensagem de e-mail
                    StringBuilder mensagem__ = new StringBuilder();

                    mensagem__.Append("Prezado(a) Cliente,");
                    // Append(NewLine) and AppendLine are mixed on purpose: the greeting followed
                    // by two NewLine appends ends in one blank line before the paragraph.
                    mensagem__.Append(Environment.NewLine);
                    mensagem__.Append(Environment.NewLine);
                    mensagem__.Append("Sua empresa foi implantada com sucesso. Siga as instruções contidas neste " +
                                      "e-mail para obter acesso ao sistema contratado. Qualquer dúvida para acessar o " + 
                                      "sistema, entre em contato conosco.");
                    mensagem__.Append(Environment.NewLine);
                    mensagem__.AppendLine("Em breve entraremos em contato para agendarmos os treinamentos do sistema.");
                    mensagem__.Append(Environment.NewLine);
                    mensagem__.AppendLine("Instruções para acessar o sistema:");
                    mensagem__.AppendLine("1 - Abra seu navegador de internet, sugerímos que utilize os navegadores " +
                                          "Internet Explorer, Firefox ou Google Chrome.");
                    mensagem__.AppendLine("2 - Com seu navegador aberto, digite na barra de endereços o seguinte link: http://web.suporte.example:8083/default.wgx");

                    mensagem__.AppendLine("3 - Ao acessar o link acima, na tela de login do sistema entre com os dados abaixo:");
                    // The ID sent is the text typed in the field, not the cgc_cic stored by the
                    // lookup.
                    mensagem__.AppendLine("ID: " + txtCgcCic.Text.Trim());
                    mensagem__.AppendLine("Usuário: " + txt_usuario.Text.Trim());
                    // The password comes from the first administrator row, the same row whose user
                    // name was put into txt_usuario.
                    mensagem__.AppendLine("Senha: " + TableUsuarios.Rows[0]["senha"].ToString().Trim());
                    mensagem__.AppendLine("4 - Selecione a opção Armazenar ID e Usuário opção esta que se encontra abaixo do botão ACESSAR.");
                    mensagem__.AppendLine("5 - Clique no botão ACESSAR para acessar o sistema.");
                    mensagem__.Append(Environment.NewLine);
                    mensagem__.Append(Environment.NewLine);

                    mensagem__.AppendLine("Att,");
                    mensagem__.AppendLine("Equipe Suporte/Treinamento Welnozo.");
                    mensagem__.Append(Environment.NewLine);
                    mensagem__.Append(Environment.NewLine);

                    mensagem__.AppendLine("[Horário de Atendimento]");
                    mensagem__.AppendLine("De segunda a sexta das 08:00h às 11:30h, e das 13:00h às 17:30h.");
                    mensagem__.Append(Environment.NewLine);
                    mensagem__.AppendLine("[Contatos]");
                    mensagem__.AppendLine("Tel: (11) 5555 0100");
                    mensagem__.AppendLine("Chat Online: http://chat.suporte.example:8081/chat/index.php/chat");

                    mensagem__.AppendLine("E-mail: contato@suporte.example");
                    mensagem__.AppendLine("Site: www.suporte.example");

                    try
                    {
                        MailMessage message_ = new MailMessage();

                        message_.From = new MailAddress("contato@suporte.example");
                        // A recipient text that is not a valid address makes MailAddress parsing
                        // throw here, and the catch below shows the message.
                        message_.To.Add(ComboBox_email_adm.Text.Trim());
                        message_.Subject = "Acesso ao WelnozoWeb";
                        message_.Body = mensagem__.ToString();

                        SmtpClient smtp = new SmtpClient("smtp.suporte.example");
                        smtp.EnableSsl = true;
                        smtp.Port = 587;
                        smtp.Credentials = new NetworkCredential("contato@suporte.example", Mestre.classes.utilitarios.ValorConfiguracao("senha_email_suporte"));
                        smtp.Send(message_);
                        MessageBox.Show("E-mail enviado com sucesso !!!", "Sucesso !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex_)
                    {
                        MessageBox.Show("Problemas ao enviar e-mail !!\n"
                                        + "Verifique se sua conta de email possui o SMTP configurado corretamente !!!\n\n" + ex_.Message,
                                       "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }                
            }
        }

        /// <summary>
        /// Writes the selected index back as campo_valor of item 63 for the current company.
        /// SelectionChangeCommitted fires only on a user's choice, so the SelectedIndex set during
        /// the lookup does not trigger a write. If the company has no item 63 row, nothing changes
        /// and the result is ignored.
        /// </summary>
        private void comboBox_nfe_SelectionChangeCommitted(object sender, EventArgs e)
        {
            str_sql = "UPDATE empresa_parametro SET campo_valor=" + comboBox_nfe.SelectedIndex
                    + " WHERE item=63 AND empresa_id=" + EmpresaCliente_id;

            sql_.RetornaUpdate(str_sql);
        }

        /// <summary>
        /// Index 1 is stored as status true and any other index as false in item 3, the inverse of
        /// the mapping used when the lookup fills the combo.
        /// </summary>
        private void comboBox_nota_integrada_SelectionChangeCommitted(object sender, EventArgs e)
        {
            bool flag_ = false;
            if (comboBox_nota_integrada.SelectedIndex == 1)
                flag_ = true;

            str_sql = "UPDATE empresa_parametro SET status=" + flag_
                    + " WHERE item=3 AND empresa_id=" + EmpresaCliente_id;

            sql_.RetornaUpdate(str_sql);
        }
    }
}
