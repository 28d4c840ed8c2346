/*
 * Lets a user pick a client, load that client's tax accounts and payees from one stored parameter
 * string, edit them in a grid, and write the string back. Choosing a client runs
 * ge_63_00_FormClosed, which builds the account tree for that client and then parses the string
 * into rows of dtImpostos; ContasPadroesServico and ContaCompras add blank rows for whatever could
 * not be read. The grid shows one section at a time through the bsImp filter, the tree panel
 * writes a chosen account into the current row, and a second picker writes a payee into it.
 * tbrSalvar_Click rebuilds the string from dtImpostos in row order. The tree tags and the
 * double-click handler share the ultimoauxiliar offset, so accounts must be picked from the tree
 * built for the loaded client.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using dataset;
using Mestre;
using System.Globalization;
using System.ComponentModel;
using System.Collections.Generic;
using financeiro;
using classes = Mestre.classes;

namespace padrao
{
    /// <summary>
    /// Form where an accounting office sets, per client company, the default tax accounts and
    /// payees for service and purchase invoices. Everything is stored in the campo_string of the
    /// empresa_parametro row with item 2.
    /// </summary>
    public class Ge_47_00 : Meus_Controles.Form_pai2
    {

        /// <summary>
        /// Holds the most recently constructed instance, so other forms can reach it.
        /// </summary>
        public static Ge_47_00 Contas;
        public int Numero;
        /// <summary>
        /// Query helper used for the parameter row, the account and payee lookups, and the final
        /// UPDATE; the tree builder uses its own local instance instead.
        /// </summary>
        Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Used only to log caught exceptions through relata_erros, passing the form name and the
        /// name of the failing method.
        /// </summary>
        Mestre.classes.sql_padrao1 sql_padrao_ = new Mestre.classes.sql_padrao1();
        /// <summary>
        /// This is the highest plano record_id loaded. Account ids are shifted by it so tree tags
        /// for accounts never collide with tags for plan groups.
        /// </summary>
        int ultimoauxiliar = 0;
        /// <summary>
        /// This is shared with Buscar2, which reads it to label the node it inserts. It must equal
        /// the plano row being placed while Buscar2 runs.
        /// </summary>
        int j = 0;
        /// <summary>
        /// Holds the picker that is currently open; both FormClosed handlers rebind it from sender,
        /// so each reads Diverso from the dialog that just closed.
        /// </summary>
        Ge_63_00 ge_63_00;
        /// <summary>
        /// Delegate type whose signature matches monta_treeviewDespesas; it is invoked directly, so
        /// the call runs synchronously and the tree is complete before parsing starts.
        /// </summary>
        private delegate void delLoadDespesa(int empresa_id);
        /// <summary>
        /// Scratch nodes reused while the tree is built; only the last node assigned survives in
        /// each field.
        /// </summary>
        TreeNode nodeItem;
        TreeNode nodeItem2;
        TreeNode nodeMestre2;
        private DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        private DataGridViewButtonColumn campostringDataGridViewTextBoxColumn;
        private DataGridViewButtonColumn descricaoDataGridViewTextBoxColumn;
        /// <summary>
        /// dts1.contas holds the client's accounts, which the double-click handler searches by
        /// record_id.
        /// </summary>
        dts1 dts1;
        /// <summary>
        /// dts2.diversos holds only the payees named in the loaded service section and is used to
        /// look up their names.
        /// </summary>
        dts2 dts2;
        dts3 dts3;
        /// <summary>
        /// dts4.plano holds the client's plan groups followed by one shifted row per account, and
        /// it is the only source for the tree.
        /// </summary>
        dts4 dts4;
        Meus_Controles.PainelGradiente pn;
        Meus_Controles.PainelGradiente pnContas;
        /// <summary>
        /// Account tree shown inside pnContas; its node Tags are plano ids or account ids shifted
        /// by ultimoauxiliar.
        /// </summary>
        TreeView tvDespesas;
        Panel pnDespesas;
        PictureBox btnFecharDespesa;
        Label label50;
        Label lblTipoBanco;
        ComboBox cbTipo;
        ToolStrip toolStrip1;
        ToolStripButton tbrSalvar;
        Label label1;
        Label label2;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        public Meus_Controles.Button_2 btnLocCliente;
        public Meus_Controles.TextBox_global txtClienteNome;
        /// <summary>
        /// Binds gridImpostos to dtImpostos; its tipo filter decides which section the grid shows,
        /// while dtImpostos always holds both sections.
        /// </summary>
        private BindingSource bsImp;
        public DataSet ds;
        /// <summary>
        /// Holds every tax row of the loaded client in the order CriaConta added it. Its designer
        /// columns have no DataType set, so they default to string, and the save converts values
        /// back with Convert.ToInt32.
        /// </summary>
        public DataTable dtImpostos;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private Meus_Controles.Grid3 gridImpostos;
        private DataGridViewTextBoxColumn descricaoImpostoData;
        private DataGridViewTextBoxColumn auxiliarconta;
        private DataGridViewButtonColumn conta;
        /// <summary>
        /// Read from application settings when the form is created; it is only written into
        /// empresa_id on the account rows added to dts4.plano, while every query uses the client id
        /// held in txtCgcCic.Tag.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private DataGridViewTextBoxColumn diversosid;
        private DataGridViewButtonColumn nome;
        private DataColumn dataColumn6;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Publishes this instance through Contas and enables the client lookup button, which the
        /// designer creates disabled.
        /// </summary>
        public Ge_47_00()
        {
            InitializeComponent();
            Contas = this;
            btnLocCliente.Enabled = true;
        }

        private void Ge_47_00_Shown(object sender, EventArgs e)
        {
        }

        private void cbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows service-invoice rows (tipo 1) and index 1 shows purchase rows (tipo
            // 2). Only service rows carry a payee, so the Nome column is hidden for purchases.
            switch (this.cbTipo.SelectedIndex)
            {
                case 0:
                    bsImp.Filter = "tipo = 1";
                    this.nome.Visible = true;
                    break;
                case 1:
                    bsImp.Filter = "tipo = 2";
                    this.nome.Visible = false;
                    break;
            }            
        }       

        /// <summary>
        /// Each click creates a new picker and attaches the handler to it, so handlers never pile
        /// up on one instance. ShowDialog blocks, so the whole load finishes before this method
        /// returns.
        /// </summary>
        private void btnLocCliente_Click(object sender, EventArgs e)
        {
            ge_63_00 = new Ge_63_00(this.Name);
            this.ge_63_00.FormClosed += new FormClosedEventHandler(ge_63_00_FormClosed);
            ge_63_00.ShowDialog();
        }

        /// <summary>
        /// Runs when the client picker closes. It loads the saved parameter into dtImpostos and
        /// fills in default rows for anything that could not be read.
        /// </summary>
        private void ge_63_00_FormClosed(object sender, EventArgs e)
        {
            // sender is the picker that has just closed.
            ge_63_00 = sender as Ge_63_00;
            DataTable dts_contas = new DataTable();
            string contGrid = "";
            string[] opcoes, splitOpcoes;
            DataTable dtParametro = new DataTable();
            int contJump = 0;
            try
            {
                // If the picker closed with no current row, the indexer on a null value throws
                // before anything is assigned. The outer catch then runs with contJump at 0, so
                // the previous client's fields and rows stay as they were.
                this.txtCgcCic.Text = (string)((DataRowView)ge_63_00.Diverso.Current)["cgc_cic"];
                // The client's record_id is kept in Tag and becomes the empresa_id of every later
                // query and of the UPDATE on save.
                this.txtCgcCic.Tag = (int)((DataRowView)ge_63_00.Diverso.Current)["record_id"];
                this.txtClienteNome.Text = (string)((DataRowView)ge_63_00.Diverso.Current)["nome"];
                // Rows are cleared before loading so that switching clients never mixes in the
                // previous client's accounts.
                dtImpostos.Rows.Clear();
                // Only the first row returned is read below.
                dtParametro = Consulta.RetornaDataSet("SELECT * FROM empresa_parametro WHERE item = 2 and empresa_id = " + this.txtCgcCic.Tag?.ToString()).Tables[0];

                // The filter is set again on the next line because assigning SelectedIndex = 0
                // when it is already 0 does not raise SelectedIndexChanged.
                this.cbTipo.SelectedIndex = 0;
                bsImp.Filter = "tipo = 1";
                // With no parameter row, the grid is left empty, and a later save stops at its
                // row-count check.
                if (dtParametro.Rows.Count > 0)
                {
                    // The tree must be built before any account is picked, and it uses the chosen
                    // client's id rather than Empresa.
                    delLoadDespesa waiting01 = new delLoadDespesa(monta_treeviewDespesas);
                    waiting01(Convert.ToInt32(this.txtCgcCic.Tag));

                    // contJump records which section was being parsed, so the catch block can
                    // restore defaults for just that section.
                    try
                    {
                    // contJump is set before any parsing, so a failure anywhere in the service
                    // section is treated as a service failure.
                    contJump = 1;
                    // An empty campo_string splits into one empty section, which then splits into
                    // a single field and goes to the else branch.
                    splitOpcoes = dtParametro.Rows[0]["campo_string"].ToString().Split(';');
                    // The part before ';' holds the service-invoice settings in 13 fields. Fields
                    // 0..6 are account auxiliares for IMPOSTOS, ISS, IRRF, INSS, PIS, COFINS and
                    // CSLL. Fields 7..12 are the diversos ids of the payees for ISS..CSLL. For
                    // example, "10|11|12|13|14|15|16|5|6|7|8|9|4;..." means ISS uses account 11
                    // and payee 5.
                    opcoes = splitOpcoes[0].Split('|');
                    if (opcoes.Length == 13)
                    {
                        // Merge with MissingSchemaAction.Add creates the auxiliar and descricao
                        // columns in the empty table from the query result.
                        dts_contas.Rows.Clear();
                        // JuntaInteiros turns every field into an int, so a non-numeric field
                        // throws before the query runs and falls through to the catch.
                        dts_contas.Merge(Consulta.RetornaDataSet("Select auxiliar, descricao from contas where auxiliar in(" + JuntaInteiros(opcoes) + ") and empresa_id = " + this.txtCgcCic.Tag?.ToString()).Tables[0], true, MissingSchemaAction.Add);

                        // Only the six payee fields go into this IN list; for the example string
                        // it is "5,6,7,8,9,4".
                        contGrid = JuntaInteiros(new string[] { opcoes[7], opcoes[8], opcoes[9], opcoes[10], opcoes[11], opcoes[12] });
                        // Clearing first means that a payee of a previous client cannot satisfy a
                        // Select below.
                        dts2.diversos.Rows.Clear();
                        dts2.diversos.Merge(Consulta.RetornaDataSet("SELECT * from diversos WHERE record_id in(" + contGrid + ")").Tables[0], true, MissingSchemaAction.Add);
                        // The IMPOSTOS row always gets the fixed payee "--- O TOMADOR" with id 0,
                        // because its payee is not stored. Each Select(...)[0] throws if an
                        // account or payee no longer exists, and the catch then fills in the
                        // remaining defaults.
                        CriaConta("IMPOSTOS", Convert.ToInt32(opcoes[0]), dts_contas.Select("auxiliar = " + opcoes[0])[0]["descricao"].ToString(), 0, "--- O TOMADOR",1);
                        // Each tax pairs account field k with payee field k+6, so ISS is account
                        // field 1 with payee field 7, and CSLL is account field 6 with payee field
                        // 12.
                        CriaConta("ISS", Convert.ToInt32(opcoes[1]), dts_contas.Select("auxiliar = " + opcoes[1])[0]["descricao"].ToString(), Convert.ToInt32(opcoes[7]), (dts2.diversos.Select("record_id = " + opcoes[7])[0])["nome"].ToString(),1);
                        CriaConta("IRRF", Convert.ToInt32(opcoes[2]), dts_contas.Select("auxiliar = " + opcoes[2])[0]["descricao"].ToString(), Convert.ToInt32(opcoes[8]), (dts2.diversos.Select("record_id = " + opcoes[8])[0])["nome"].ToString(),1);
                        CriaConta("INSS", Convert.ToInt32(opcoes[3]), dts_contas.Select("auxiliar = " + opcoes[3])[0]["descricao"].ToString(), Convert.ToInt32(opcoes[9]), (dts2.diversos.Select("record_id = " + opcoes[9])[0])["nome"].ToString(), 1);
                        CriaConta("PIS", Convert.ToInt32(opcoes[4]), dts_contas.Select("auxiliar = " + opcoes[4])[0]["descricao"].ToString(), Convert.ToInt32(opcoes[10]), (dts2.diversos.Select("record_id = " + opcoes[10])[0])["nome"].ToString(), 1);
                        CriaConta("COFINS", Convert.ToInt32(opcoes[5]), dts_contas.Select("auxiliar = " + opcoes[5])[0]["descricao"].ToString(), Convert.ToInt32(opcoes[11]), (dts2.diversos.Select("record_id = " + opcoes[11])[0])["nome"].ToString(), 1);
                        CriaConta("CSLL", Convert.ToInt32(opcoes[6]), dts_contas.Select("auxiliar = " + opcoes[6])[0]["descricao"].ToString(), Convert.ToInt32(opcoes[12]), (dts2.diversos.Select("record_id = " + opcoes[12])[0])["nome"].ToString(), 1);
                        gridImpostos.Tamanho();
                    }
                    else
                    {
                        // If the field count is not 13, the stored section is ignored and blank
                        // service rows are created instead.
                        ContasPadroesServico();
                    }
                    }
                    catch (Exception exServico)
                    {
                        sql_padrao_.relata_erros(this.Name, exServico.Message, "ge_63_00_FormClosed()", exServico.StackTrace);
                        ContasPadroesServico();
                    }
                    // This part runs even when the service section fell back to defaults, because
                    // the inner catch has already handled that error. From here on, contJump is 2,
                    // so failures reach the outer catch and only purchase rows are filled.
                    if (!string.IsNullOrEmpty(dtParametro.Rows[0]["campo_string"].ToString()))
                    {
                        contJump = 2;
                        splitOpcoes = dtParametro.Rows[0]["campo_string"].ToString().Split(';');
                        // Without a ';' there is no purchase section, so blank purchase rows are
                        // added.
                        if (splitOpcoes.Length > 1)
                        {
                            // With exactly two fields, PIS and COFINS are created first and
                            // reading opcoes[2] then throws. The outer catch adds only the missing
                            // ICMS row.
                            opcoes = splitOpcoes[1].Split('|');
                            // The part after ';' holds the purchase accounts in the order PIS,
                            // COFINS, ICMS, with no payees.
                            if (opcoes.Length > 1)
                            {
                                // A fresh table keeps account codes from the service lookup from
                                // matching here.
                                dts_contas = new DataTable();
                                dts_contas.Rows.Clear();
                                dts_contas.Merge(Consulta.RetornaDataSet("Select auxiliar, descricao from contas where auxiliar in(" + JuntaInteiros(opcoes) + ") and empresa_id = " + this.txtCgcCic.Tag?.ToString()).Tables[0], true, MissingSchemaAction.Add);
                                // This checks only that some account matched. If one of the three
                                // is missing, Select(...)[0] throws, and the catch adds the
                                // missing purchase rows.
                                if (dts_contas.Rows.Count > 0)
                                {
                                    CriaConta("PIS", Convert.ToInt32(opcoes[0]), dts_contas.Select("auxiliar = " + opcoes[0])[0]["descricao"].ToString(), 0, "", 2);
                                    CriaConta("COFINS", Convert.ToInt32(opcoes[1]), dts_contas.Select("auxiliar = " + opcoes[1])[0]["descricao"].ToString(), 0, "", 2);
                                    CriaConta("ICMS", Convert.ToInt32(opcoes[2]), dts_contas.Select("auxiliar = " + opcoes[2])[0]["descricao"].ToString(), 0, "", 2);
                                }
                                else
                                    ContaCompras();
                            }
                            else
                                ContaCompras();
                        }
                        else
                            ContaCompras();                             
                    }
                    else
                    {
                        // An empty campo_string gives a blank purchase section.
                        ContaCompras();
                    }                   
                }
                else
                {
                    // No rows are created in this case, so there is nothing to edit or save.
                    MessageBox.Show("Parâmetro 2 não existe!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // With contJump at 0, the failure came from reading the picker or the parameter
                // row, and no rows are added.
                sql_padrao_.relata_erros(this.Name, ex.Message, "ge_63_00_FormClosed()", ex.StackTrace);
                // Only rows that are absent get defaults, so rows already created before the
                // exception are kept.
                if (contJump == 1)
                    ContasPadroesServico();
                else if (contJump == 2)
                    ContaCompras();
            }
        }

        /// <summary>
        /// Joins values as invariant-culture integers for an IN list. For example, {"07","8"}
        /// becomes "7,8". A non-numeric value throws FormatException.
        /// </summary>
        private static string JuntaInteiros(string[] valores)
        {
            return String.Join(",", Array.ConvertAll(valores, v => Convert.ToInt32(v).ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Adds a blank service row for each tax not yet present. It runs after a partial load and
        /// never creates duplicates.
        /// </summary>
        public void ContasPadroesServico()
        {
            // The insertion order here (IMPOSTOS first, CSLL last) is the order tbrSalvar_Click
            // writes the fields in.
            if(dtImpostos.Select("tipo = 1 and descricaoImposto = 'IMPOSTOS'").Length == 0)
                CriaConta("IMPOSTOS", 0, "", 0, "--- O TOMADOR",1);
            // Loading creates rows in this same order and stops at the first failed lookup, so
            // appending the missing ones here keeps the IMPOSTOS..CSLL order. For example, if IRRF
            // fails, IMPOSTOS and ISS are kept and IRRF through CSLL are appended.
            if(dtImpostos.Select("tipo = 1 and descricaoImposto = 'ISS'").Length == 0)
                CriaConta("ISS", 0, "", 0, "",1);
            if(dtImpostos.Select("tipo = 1 and descricaoImposto = 'IRRF'").Length == 0)
                CriaConta("IRRF", 0, "", 0, "",1);
            if(dtImpostos.Select("tipo = 1 and descricaoImposto = 'INSS'").Length == 0)
                CriaConta("INSS", 0, "", 0, "",1);
            // Each test matches tipo as well as the name, because PIS and COFINS also exist as
            // purchase rows.
            if(dtImpostos.Select("tipo = 1 and descricaoImposto = 'PIS'").Length == 0)
                CriaConta("PIS", 0, "", 0, "",1);
            if(dtImpostos.Select("tipo = 1 and descricaoImposto = 'COFINS'").Length == 0)
                CriaConta("COFINS", 0, "", 0, "",1);
            if(dtImpostos.Select("tipo = 1 and descricaoImposto = 'CSLL'").Length == 0)
                CriaConta("CSLL", 0, "", 0, "",1);
        }

        /// <summary>
        /// Adds a blank purchase row for PIS, COFINS and ICMS if that row is missing.
        /// </summary>
        public void ContaCompras()
        {
            // As with the service rows, appending the missing rows after a partial load keeps the
            // PIS, COFINS, ICMS order that the save writes.
            if (dtImpostos.Select("tipo = 2 and descricaoImposto = 'PIS'").Length == 0)
                CriaConta("PIS", 0, "", 0, "",2);
            if (dtImpostos.Select("tipo = 2 and descricaoImposto = 'COFINS'").Length == 0)
                CriaConta("COFINS", 0, "", 0, "",2);
            if (dtImpostos.Select("tipo = 2 and descricaoImposto = 'ICMS'").Length == 0)
                CriaConta("ICMS", 0, "", 0, "",2);
        }

        /// <summary>
        /// Sets the payee of the current grid row from the picker. If the picker closes with no
        /// current record, the cast throws and the row is left unchanged.
        /// </summary>
        private void ge_63_00_FormClosed2(object sender, EventArgs e)
        {
            // sender is the payee picker opened from the Nome column.
            ge_63_00 = sender as Ge_63_00;
            try
            {
                // CurrentRow is still the row whose Nome button was clicked, because the picker is
                // modal.
                this.gridImpostos.CurrentRow.Cells["diversosid"].Value = (int)((DataRowView)ge_63_00.Diverso.Current)["record_id"];
                this.gridImpostos.CurrentRow.Cells["nome"].Value = (string)((DataRowView)ge_63_00.Diverso.Current)["nome"];
            }
            catch { }
        }

        private void btnFecharDespesa_Click(object sender, EventArgs e)
        {
            // This only hides the panel, so the tree remains built for the current client.
            this.pnContas.Visible = false;
        }

        /// <summary>
        /// Builds the account tree from the company's plano groups plus its contas. Each account is
        /// added as a plano row with an id offset by ultimoauxiliar.
        /// </summary>
        public void monta_treeviewDespesas(int id_empresa)
        {
            classes.comandos_sql Consulta2 = new classes.comandos_sql();
            // Both tables are cleared so that a call for another client starts from that client's
            // data only.
            this.dts1.contas.Rows.Clear();
            this.dts1.contas.Merge(Consulta2.RetornaDataSet("SELECT * FROM contas WHERE empresa_id = " + id_empresa.ToString() + " ORDER BY descricao").Tables[0], true, MissingSchemaAction.Add);
            this.dts4.plano.Rows.Clear();
            this.dts4.plano.Merge(Consulta2.RetornaDataSet("SELECT * FROM plano WHERE empresa_id= " + id_empresa.ToString() + " ORDER BY filho,sequencia").Tables[0], true, MissingSchemaAction.Add);
            string nivel;
            // Example: if the largest plano id is 40, account 5 gets tag 45. Any tag of 40 or less
            // is therefore a group.
            for (int i = 0; i < this.dts4.plano.Rows.Count; i++)
                if (Convert.ToInt32(this.dts4.plano.Rows[i]["record_id"]) > ultimoauxiliar)
                    ultimoauxiliar = Convert.ToInt32(dts4.plano.Rows[i]["record_id"]);

            // Account rows are appended after the loaded plano rows, so Rows[0] below is still a
            // real plan row, and every group is placed before any account. An account's filho is
            // the plano id of its group, so Buscar2 hangs it under that group.
            for (int i = 0; i < this.dts1.contas.Rows.Count; i++)
            {
                DataRow dr = this.dts4.plano.NewRow();
                dr["record_id"] = (int)this.dts1.contas.Rows[i]["record_id"] + ultimoauxiliar;
                dr["descricao"] = this.dts1.contas.Rows[i]["descricao"].ToString();
                dr["filho"] = this.dts1.contas.Rows[i]["filho"].ToString();
                dr["sequencia"] = 0;
                dr["grupo"] = 0;
                dr["empresa_id"] = Empresa;
                this.dts4.plano.Rows.Add(dr);
            }
            // Removes every node of the previous client before rebuilding.
            this.tvDespesas.Nodes.Clear();

            this.nodeMestre2 = new TreeNode();
            this.nodeMestre2.ForeColor = Color.Red;
            // The root is plano row 0 under the ORDER BY filho, sequencia. This requires the
            // company to have at least one plano row.
            this.nodeMestre2.Tag = this.dts4.plano.Rows[0]["record_id"].ToString();
            this.nodeMestre2.Name = this.dts4.plano.Rows[0]["descricao"].ToString();
            this.nodeMestre2.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            // The root's text shows sequencia, while every other node shows its record_id.
            this.nodeMestre2.Text = this.dts4.plano.Rows[0]["sequencia"].ToString() + " - " + this.dts4.plano.Rows[0]["descricao"].ToString() + "    ";
            this.tvDespesas.Nodes.Add(this.nodeMestre2);
            // nivel is the root's id, which is the filho value of the first-level groups.
            nivel = this.dts4.plano.Rows[0]["record_id"].ToString();


            //Rotina para poder buscar os nomes abaixo das contas

            for (int i = 0; i < this.dts4.plano.Rows.Count; i++)
            {
                // Direct children of the root are added first, and deeper rows are then attached
                // to their already-placed parent.
                if (nivel == this.dts4.plano.Rows[i]["filho"].ToString())
                {
                    // Each row whose parent is the root becomes a first-level node directly under
                    // nodeMestre2.
                    this.nodeItem = new TreeNode();
                    this.nodeItem.Name = this.dts4.plano.Rows[i]["descricao"].ToString();
                    this.nodeItem.Tag = this.dts4.plano.Rows[i]["record_id"].ToString();
                    this.nodeItem.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
                    this.nodeItem.Text = this.dts4.plano.Rows[i]["record_id"].ToString() + " - " + this.dts4.plano.Rows[i]["descricao"].ToString() + "    ";
                    this.nodeItem.ForeColor = Color.Navy;
                    // The root is the only top-level node, so its Index is 0.
                    this.tvDespesas.Nodes[nodeMestre2.Index].Nodes.Add(this.nodeItem);
                }
            }
            // j is a field, so Buscar2 can read the current row's id and description.
            for (j = 0; j < this.dts4.plano.Rows.Count; j++)
            {
                // Rows already attached as first-level nodes are skipped; each remaining row is
                // handed to Buscar2, which places it under every node tagged with its filho.
                if (this.dts4.plano[j]["filho"].ToString() != this.dts4.plano.Rows[0]["record_id"].ToString())
                {
                    this.Buscar2(this.dts4.plano[j]["filho"].ToString(), this.dts4.plano[j]["descricao"].ToString(), this.dts4.plano[j]["record_id"].ToString(), this.tvDespesas.Nodes);
                }
            }
        }

        /// <summary>
        /// Searches the whole tree recursively and adds a node under every node whose Tag equals
        /// valorProcurado. A parent must already be in the tree when its child's row is processed.
        /// </summary>
        private void Buscar2(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            // index follows the foreach position, so treeview[index] is the same node as node.
            int index = 0;
            foreach (TreeNode node in treeview)
            {
                // Children are searched before the tag test, so the node added below is not itself
                // searched during this call.
                this.Buscar2(valorProcurado, nome, componente, treeview[index].Nodes);
                if (node.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        this.nodeItem2 = new TreeNode();
                        this.nodeItem2.Name = nome;
                        this.nodeItem2.Tag = componente;
                        this.nodeItem2.NodeFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
                        // The label comes through the field j, which points at the same plano row
                        // whose nome and componente were passed in.
                        this.nodeItem2.Text = this.dts4.plano[j]["record_id"].ToString() + " - " + this.dts4.plano[j]["descricao"].ToString() + "    ";
                        this.nodeItem2.ForeColor = Color.RoyalBlue;
                        treeview[index].Nodes.Add(this.nodeItem2);
                    }
                    catch { }
                }
                index++;
            }
        }

        /// <summary>
        /// Picking an account only has effect while a grid row is current, since its cells are
        /// written directly.
        /// </summary>
        private void tvDespesas_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Removing the offset gives back the contas record_id. Tags at or below ultimoauxiliar
            // belong to plan groups, which cannot be chosen.
            int i = Convert.ToInt32(e.Node.Tag.ToString()) - ultimoauxiliar;
            DataRow[] fo = this.dts1.contas.Select("record_id=" + i.ToString());
            if (Convert.ToInt32(e.Node.Tag.ToString()) > ultimoauxiliar)
            {
                if (fo.Length != 0)
                {
                    // The account's auxiliar code, not its record_id, is written to the row, and
                    // the save reads this column back.
                    this.gridImpostos.CurrentRow.Cells["auxiliarconta"].Value = fo[0]["auxiliar"].ToString();
                    this.gridImpostos.CurrentRow.Cells["conta"].Value = fo[0]["descricao"].ToString();
                    // Edits are committed so the value reaches dtImpostos before it is saved.
                    this.gridImpostos.EndEdit();
                    bsImp.EndEdit();
                    this.pnContas.Visible = false;
                }
            }
            else
            {
                this.pnContas.Visible = false;
                // Picking a group only hides the panel, so the row keeps its previous account.
                MessageBox.Show("Não é permitido lançamento na cabeça de grupo !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Column indices follow the designer order: Imposto 0, Código 1, Conta 2, hidden
        /// diversos_id 3, Nome 4.
        /// </summary>
        private void gridImpostos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 is the Conta button, which opens the account tree. Column 4 is the Nome
            // button, which opens the payee picker.
            switch (e.ColumnIndex)
            {
                case 2:
                    pnContas.Visible = true;
                    // The panel is enlarged beyond its designer size of 335 by 174, and the close
                    // button is moved to stay at its right edge.
                    pnContas.Size = new Size(702, 174);
                    pnContas.Location = new Point(47, 16);
                    btnFecharDespesa.Left = (pnContas.Width - btnFecharDespesa.Width) - 10;
                    break;
                case 4:
                    // Row 0 of the service view is IMPOSTOS, whose payee is fixed and not saved.
                    if(e.RowIndex == 0 && cbTipo.SelectedIndex == 0)
                    {
                        MessageBox.Show("Não é possível alterar o Tomador!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                    ge_63_00 = new Ge_63_00(this.Name);
                    this.ge_63_00.FormClosed += new FormClosedEventHandler(ge_63_00_FormClosed2);
                    // Passes the loaded client's id to the picker through its Empresa property
                    // before showing it.
                    this.ge_63_00.Empresa = Convert.ToInt32(txtCgcCic.Tag);
                    ge_63_00.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Appends one tax row. tipo 1 marks a service-invoice row and tipo 2 marks a purchase row.
        /// </summary>
        public void CriaConta(string desc, int aux_conta, string descConta, int id, string nome, int tipo)
        {
            // CriaConta never checks for duplicates; ContasPadroesServico and ContaCompras test
            // for each row before calling it.
            DataRow linha = dtImpostos.NewRow();
            linha["descricaoImposto"] = desc;
            linha["auxiliar_conta"] = aux_conta;
            linha["conta"] = descConta;
            linha["diversos_id"] = id;
            linha["nome"] = nome;
            linha["tipo"] = tipo;
            dtImpostos.Rows.Add(linha);
        }

        /// <summary>
        /// Writes "a0|..|a6|d1|..|d6;p|c|i". The diversos id of the first service row (IMPOSTOS) is
        /// skipped, which gives the 13 fields the loader expects. The output relies on dtImpostos
        /// keeping its insertion order.
        /// </summary>
        private void tbrSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();
                // The view has no Sort, so ToTable returns the filtered rows in the order
                // CriaConta added them.
                DataView dv = new DataView(dtImpostos);

                List<int> auxContaNF = new List<int>();
                List<int> diversosNF = new List<int>();
                List<int> auxContasC = new List<int>();

                dv.RowFilter = "tipo = 1";
                // ToTable is called again on each pass, which rebuilds the filtered copy every
                // time but keeps the same order.
                for(int i = 0; i < dv.ToTable().Rows.Count; i++)
                {
                    auxContaNF.Add(Convert.ToInt32(dv.ToTable().Rows[i]["auxiliar_conta"].ToString()));
                    // i > 0 skips the IMPOSTOS payee.
                    if(i > 0)
                        diversosNF.Add(Convert.ToInt32(dv.ToTable().Rows[i]["diversos_id"].ToString()));
                }

                // For example, accounts 10..16, payees 5,6,7,8,9,4 and purchase accounts 20,21,22
                // give "10|11|12|13|14|15|16|5|6|7|8|9|4;20|21|22".
                sBuilder.Append(String.Join("|", auxContaNF.ToArray()));

                // With 7 accounts and 6 payees, this separator gives 13 fields. Any other row
                // count produces a string the loader will reject.
                sBuilder.Append("|");

                sBuilder.Append(String.Join("|", diversosNF.ToArray()));

                dv.RowFilter = "tipo = 2";
                for(int i = 0; i <dv.ToTable().Rows.Count; i++)
                {
                    auxContasC.Add(Convert.ToInt32(dv.ToTable().Rows[i]["auxiliar_conta"].ToString()));
                }
                sBuilder.Append(";");

                sBuilder.Append(String.Join("|", auxContasC.ToArray()));

                // The counts are checked only after the string is built, but before anything is
                // written, so a client that was never loaded is not stored.
                if (auxContaNF.Count != 7 || diversosNF.Count != 6 || auxContasC.Count != 3)
                {
                    MessageBox.Show("Contas do cliente não foram carregadas!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // This only updates an existing row. If there is no item 2 row for this client,
                // nothing is stored.
                Consulta.RetornaUpdate("UPDATE empresa_parametro SET campo_string ='" + sBuilder.ToString() + "' WHERE item = 2 and empresa_id = " + this.txtCgcCic.Tag?.ToString());
                // The success message is shown whenever the UPDATE call returns without throwing.
                MessageBox.Show("Parâmetro de contas atualizado com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any conversion or database error is logged and shown, and the stored string is
                // left as it was before the save.
                sql_padrao_.relata_erros(this.Name, ex.Message, "tbrSalvar_Click()", ex.StackTrace);
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Limpe os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing from code, and the base form
            // disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ge_47_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dts4 = new dataset.dts4();
            this.dts3 = new dataset.dts3();
            this.dts2 = new dataset.dts2();
            this.dts1 = new dataset.dts1();
            this.pn = new Meus_Controles.PainelGradiente(this.components);
            this.pnContas = new Meus_Controles.PainelGradiente(this.components);
            this.tvDespesas = new System.Windows.Forms.TreeView();
            this.pnDespesas = new System.Windows.Forms.Panel();
            this.btnFecharDespesa = new System.Windows.Forms.PictureBox();
            this.label50 = new System.Windows.Forms.Label();
            this.lblTipoBanco = new System.Windows.Forms.Label();
            this.gridImpostos = new Meus_Controles.Grid3();
            this.descricaoImpostoData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliarconta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta = new System.Windows.Forms.DataGridViewButtonColumn();
            this.diversosid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewButtonColumn();
            this.bsImp = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtImpostos = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.cbTipo = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbrSalvar = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.btnLocCliente = new Meus_Controles.Button_2();
            this.txtClienteNome = new Meus_Controles.TextBox_global();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.pn.SuspendLayout();
            this.pnContas.SuspendLayout();
            this.pnDespesas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharDespesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridImpostos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImpostos)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(845, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(805, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(214, 18);
            this.label_Controles.Text = "CONTAS PADRÕES DA EMPRESA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(750, 10);
            this.checkBox_controles.Visible = false;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pn
            // 
            this.pn.BackColor = System.Drawing.Color.Transparent;
            this.pn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pn.BackgroundImage")));
            this.pn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pn.Controls.Add(this.pnContas);
            this.pn.Controls.Add(this.lblTipoBanco);
            this.pn.Controls.Add(this.gridImpostos);
            this.pn.CorFim = System.Drawing.Color.Empty;
            this.pn.CorInicio = System.Drawing.Color.Empty;
            this.pn.Location = new System.Drawing.Point(8, 108);
            this.pn.Name = "pn";
            this.pn.Size = new System.Drawing.Size(830, 201);
            this.pn.TabIndex = 249;
            // 
            // pnContas
            // 
            this.pnContas.BackColor = System.Drawing.Color.White;
            this.pnContas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnContas.BackgroundImage")));
            this.pnContas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnContas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnContas.Controls.Add(this.tvDespesas);
            this.pnContas.Controls.Add(this.pnDespesas);
            this.pnContas.CorFim = System.Drawing.Color.Beige;
            this.pnContas.CorInicio = System.Drawing.Color.Beige;
            this.pnContas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnContas.ForeColor = System.Drawing.Color.Navy;
            this.pnContas.Location = new System.Drawing.Point(47, 16);
            this.pnContas.Name = "pnContas";
            this.pnContas.Size = new System.Drawing.Size(335, 174);
            this.pnContas.TabIndex = 1022;
            this.pnContas.Visible = false;
            // 
            // tvDespesas
            // 
            this.tvDespesas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvDespesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDespesas.Location = new System.Drawing.Point(0, 23);
            this.tvDespesas.Name = "tvDespesas";
            this.tvDespesas.Size = new System.Drawing.Size(333, 149);
            this.tvDespesas.TabIndex = 191;
            this.tvDespesas.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvDespesas_NodeMouseDoubleClick);
            // 
            // pnDespesas
            // 
            this.pnDespesas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnDespesas.Controls.Add(this.btnFecharDespesa);
            this.pnDespesas.Controls.Add(this.label50);
            this.pnDespesas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDespesas.Location = new System.Drawing.Point(0, 0);
            this.pnDespesas.Name = "pnDespesas";
            this.pnDespesas.Size = new System.Drawing.Size(333, 23);
            this.pnDespesas.TabIndex = 190;
            // 
            // btnFecharDespesa
            // 
            this.btnFecharDespesa.BackColor = System.Drawing.Color.Transparent;
            this.btnFecharDespesa.Image = ((System.Drawing.Image)(resources.GetObject("btnFecharDespesa.Image")));
            this.btnFecharDespesa.Location = new System.Drawing.Point(316, 5);
            this.btnFecharDespesa.Name = "btnFecharDespesa";
            this.btnFecharDespesa.Size = new System.Drawing.Size(14, 15);
            this.btnFecharDespesa.TabIndex = 200;
            this.btnFecharDespesa.TabStop = false;
            this.btnFecharDespesa.Click += new System.EventHandler(this.btnFecharDespesa_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(10, 5);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(141, 13);
            this.label50.TabIndex = 20;
            this.label50.Text = "Selecione a Despesa";
            // 
            // lblTipoBanco
            // 
            this.lblTipoBanco.AutoSize = true;
            this.lblTipoBanco.BackColor = System.Drawing.Color.Transparent;
            this.lblTipoBanco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoBanco.ForeColor = System.Drawing.Color.Navy;
            this.lblTipoBanco.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTipoBanco.Location = new System.Drawing.Point(11, 0);
            this.lblTipoBanco.Name = "lblTipoBanco";
            this.lblTipoBanco.Size = new System.Drawing.Size(119, 13);
            this.lblTipoBanco.TabIndex = 248;
            this.lblTipoBanco.Text = "Contas Contábeis";
            this.lblTipoBanco.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // gridImpostos
            // 
            this.gridImpostos.AllowUserToAddRows = false;
            this.gridImpostos.AllowUserToDeleteRows = false;
            this.gridImpostos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridImpostos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridImpostos.AutoGenerateColumns = false;
            this.gridImpostos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridImpostos.BackgroundColor = System.Drawing.Color.White;
            this.gridImpostos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridImpostos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridImpostos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridImpostos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridImpostos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridImpostos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridImpostos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoImpostoData,
            this.auxiliarconta,
            this.conta,
            this.diversosid,
            this.nome});
            this.gridImpostos.DataSource = this.bsImp;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridImpostos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridImpostos.EnableHeadersVisualStyles = false;
            this.gridImpostos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridImpostos.Location = new System.Drawing.Point(14, 17);
            this.gridImpostos.Max_de_linhas = 7;
            this.gridImpostos.Name = "gridImpostos";
            this.gridImpostos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridImpostos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridImpostos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridImpostos.RowHeadersWidth = 23;
            this.gridImpostos.Size = new System.Drawing.Size(801, 173);
            this.gridImpostos.TabIndex = 254;
            this.gridImpostos.texto_maiusculo = true;
            this.gridImpostos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridImpostos_CellContentClick);
            // 
            // descricaoImpostoData
            // 
            this.descricaoImpostoData.DataPropertyName = "descricaoImposto";
            this.descricaoImpostoData.FillWeight = 70F;
            this.descricaoImpostoData.HeaderText = "Imposto";
            this.descricaoImpostoData.Name = "descricaoImpostoData";
            this.descricaoImpostoData.ReadOnly = true;
            // 
            // auxiliarconta
            // 
            this.auxiliarconta.DataPropertyName = "auxiliar_conta";
            this.auxiliarconta.FillWeight = 50F;
            this.auxiliarconta.HeaderText = "Código";
            this.auxiliarconta.Name = "auxiliarconta";
            this.auxiliarconta.ReadOnly = true;
            // 
            // conta
            // 
            this.conta.DataPropertyName = "conta";
            this.conta.FillWeight = 200F;
            this.conta.HeaderText = "Conta";
            this.conta.Name = "conta";
            this.conta.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.conta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // diversosid
            // 
            this.diversosid.DataPropertyName = "diversos_id";
            this.diversosid.HeaderText = "diversos_id";
            this.diversosid.Name = "diversosid";
            this.diversosid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.diversosid.Visible = false;
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.FillWeight = 200F;
            this.nome.HeaderText = "Nome";
            this.nome.Name = "nome";
            this.nome.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // bsImp
            // 
            this.bsImp.DataSource = this.ds;
            this.bsImp.DataMember = "dtImpostos";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtImpostos});
            // 
            // dtImpostos
            // 
            this.dtImpostos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6});
            this.dtImpostos.TableName = "dtImpostos";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "descricaoImposto";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "auxiliar_conta";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "conta";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "diversos_id";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "nome";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "tipo";
            // 
            // cbTipo
            // 
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.Items.AddRange(new object[] {
            "NOTA DE SERVIÇO",
            "NOTA DE COMPRAS"});
            this.cbTipo.Location = new System.Drawing.Point(603, 63);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(220, 21);
            this.cbTipo.TabIndex = 250;
            this.cbTipo.SelectedIndexChanged += new System.EventHandler(this.cbTipo_SelectedIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrSalvar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 324);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(845, 25);
            this.toolStrip1.TabIndex = 251;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbrSalvar
            // 
            this.tbrSalvar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbrSalvar.ForeColor = System.Drawing.Color.Navy;
            this.tbrSalvar.Image = ((System.Drawing.Image)(resources.GetObject("tbrSalvar.Image")));
            this.tbrSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrSalvar.Name = "tbrSalvar";
            this.tbrSalvar.Size = new System.Drawing.Size(61, 22);
            this.tbrSalvar.Text = "Salvar";
            this.tbrSalvar.Click += new System.EventHandler(this.tbrSalvar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.Location = new System.Drawing.Point(600, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 253;
            this.label1.Text = "Escolha a tela";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label2.Location = new System.Drawing.Point(19, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 254;
            this.label2.Text = "Cliente";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(58, 64);
            this.txtCgcCic.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCgcCic.Mask = "99999999999999";
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.ReadOnly = true;
            this.txtCgcCic.Size = new System.Drawing.Size(106, 21);
            this.txtCgcCic.TabIndex = 256;
            this.txtCgcCic.Valor = "A";
            // 
            // btnLocCliente
            // 
            this.btnLocCliente.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnLocCliente.BackColor = System.Drawing.Color.Transparent;
            this.btnLocCliente.Enabled = false;
            this.btnLocCliente.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLocCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnLocCliente.Image")));
            this.btnLocCliente.Location = new System.Drawing.Point(24, 60);
            this.btnLocCliente.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.btnLocCliente.Name = "btnLocCliente";
            this.btnLocCliente.PressedButton = false;
            this.btnLocCliente.Size = new System.Drawing.Size(26, 25);
            this.btnLocCliente.TabIndex = 255;
            this.btnLocCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLocCliente.Click += new System.EventHandler(this.btnLocCliente_Click);
            // 
            // txtClienteNome
            // 
            this.txtClienteNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClienteNome.Enabled = false;
            this.txtClienteNome.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtClienteNome.ForeColor = System.Drawing.Color.Navy;
            this.txtClienteNome.Location = new System.Drawing.Point(172, 64);
            this.txtClienteNome.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtClienteNome.Name = "txtClienteNome";
            this.txtClienteNome.ReadOnly = true;
            this.txtClienteNome.Size = new System.Drawing.Size(394, 21);
            this.txtClienteNome.TabIndex = 257;
            this.txtClienteNome.TabStop = false;
            // 
            // Ge_47_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(845, 349);
            this.Controls.Add(this.txtCgcCic);
            this.Controls.Add(this.btnLocCliente);
            this.Controls.Add(this.txtClienteNome);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.cbTipo);
            this.Controls.Add(this.pn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Ge_47_00";
            this.Shown += new System.EventHandler(this.Ge_47_00_Shown);
            this.Controls.SetChildIndex(this.pn, 0);
            this.Controls.SetChildIndex(this.cbTipo, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtClienteNome, 0);
            this.Controls.SetChildIndex(this.btnLocCliente, 0);
            this.Controls.SetChildIndex(this.txtCgcCic, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.pn.ResumeLayout(false);
            this.pn.PerformLayout();
            this.pnContas.ResumeLayout(false);
            this.pnDespesas.ResumeLayout(false);
            this.pnDespesas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridImpostos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImpostos)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
