/*
 * Lets the user link each tax to a ledger account and a counterparty record (a "diversos" row),
 * edited in gridImpostos, which is bound through bsImp to the in-memory table dtImpostos. When the
 * form is shown, it first builds the account tree from the company's contas and plano tables and
 * then fills dtImpostos according to Chamado: it reuses the calling form's table when that table
 * already has rows, and otherwise derives the rows from the campo_string of an empresa_parametro
 * item. Clicking the Conta button column opens the tree panel, where double-clicking an account
 * writes its code and description into the current row; clicking the Titular column opens the
 * Ge_63_00 picker. Saving joins the rows back into a pipe-separated campo_string. Closing the form
 * copies dtImpostos into the caller's table. The tree must be loaded before the rows, because the
 * menu path looks account descriptions up in dts1.contas.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;
using Mestre.Properties;
using Meus_Controles;
using Npgsql;
using padrao;

#endregion

namespace financeiro2
{
    public partial class Fn_02_00 : Form_pai2
    {
        /// <summary>
        /// Holds the most recently constructed instance, assigned in the constructor, so other
        /// forms can reach the open window through the class.
        /// </summary>
        public static Fn_02_00 fn_02_00;
        /// <summary>
        /// Company id read once at construction; every query and update in this form is filtered by
        /// it.
        /// </summary>
        public int Empresa = Settings.Default.SettingEmpresa;
        /// <summary>
        /// Largest record_id found in plano; it is added to every contas record_id to give account
        /// nodes Tags above all group ids. Example: if the largest plano id is 40, account 5 gets
        /// Tag 45, and a double-click on it subtracts 40 to get back to 5.
        /// </summary>
        int ultimoauxiliar = 0;
        /// <summary>
        /// A field rather than a local because Buscar2 reads dts4.plano[j] to build the node text,
        /// so the loop in monta_treeviewDespesas must set it before each call.
        /// </summary>
        int j = 0;

        /// <summary>
        /// Counterparty picker; after its modal ShowDialog returns, drRetorno holds the chosen row
        /// or null.
        /// </summary>
        private Ge_63_00 ge_63_00;
        /// <summary>
        /// Scratch nodes reused while the tree is built; they carry no state between builds.
        /// </summary>
        private TreeNode nodeItem;
        private TreeNode nodeItem2;
        private TreeNode nodeMestre2;

        /// <summary>
        /// Name of the form that opened this one. It chooses where rows are loaded from, which
        /// parameter layout is saved and which caller table receives the rows on close; any other
        /// value takes the default (menu) paths.
        /// </summary>
        public string Chamado = "";
        #region Propriedades
        /// <summary>
        /// Shared query helper used by the load and save paths; monta_treeviewDespesas creates its
        /// own instance.
        /// </summary>
        private comandos_sql Consulta = new comandos_sql();
        #endregion

        /// <summary>
        /// InitializeComponent runs first so that the grid, the binding source and the datasets
        /// exist before the static reference is published. Only chamado is stored.
        /// </summary>
        public Fn_02_00(string chamado, int uso)
        {
            InitializeComponent();
            fn_02_00 = this;
            Chamado = chamado;
        }

        /// <summary>
        /// All loading happens on Shown rather than in the constructor, so the caller has already
        /// set Chamado and filled its own tables by the time they are read here.
        /// </summary>
        private void Fn_02_00_Shown(object sender, EventArgs e)
        {
            DataTable Regras = new DataTable();
            string ids = "";
            string[] Itens;
            DataTable select = new DataTable();


            // Invoke on the form's own thread runs the tree build synchronously, so dts1.contas
            // and ultimoauxiliar are ready before the switch below uses them.
            delLoadDespesa loadDespesa = new delLoadDespesa(monta_treeviewDespesas);
            Invoke(loadDespesa);

            // Each caller case first checks its own table. Rows that are already there (from an
            // earlier opening for the same document) are merged as they stand, and an empty table
            // makes the rows get rebuilt from the company parameters.
            switch (Chamado)
            {
                case "Ns_01_00":
                    // Service-invoice caller: the rows come from the note form's
                    // ParametrosFinanceirosEspecificos when it has any.
                    if (nota.Ns_01_00.ns_01_00.ParametrosFinanceirosEspecificos.Rows.Count == 0)
                    {
                        // Reads parameter item 2. If the company has no such row, Rows[0] throws
                        // and the rest of Shown does not run.
                        select = Consulta.RetornaDataSet("SELECT * FROM empresa_parametro WHERE item = 2" + " and empresa_id = " + Empresa).Tables[0];
                        // The part before ';' is expected to hold 13 pipe-separated numbers: seven
                        // account codes (IMPOSTOS, ISS, IRRF, INSS, PIS, COFINS, CSLL) followed by
                        // six diversos ids for ISS to CSLL.
                        string[] campos = select.Rows[0]["campo_string"].ToString().Split(';');
                        // Normalizes each value through int. Text that is not numeric throws
                        // FormatException here.
                        Itens = Inteiros(campos[0].Split('|'));
                        // Any count other than 13 leaves the grid empty, with no blank rows.
                        if (Itens.Length == 13)
                        {
                            Regras.Rows.Clear();
                            // One query fetches the descriptions of every listed value. Only the
                            // first seven are later looked up by auxiliar, and Select(...)[0]
                            // throws if a code has no matching account.
                            Regras.Merge(Consulta.RetornaDataSet("Select auxiliar, descricao from contas where auxiliar in(" + string.Join(",", Itens) + ") and empresa_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add);
                            // Example: for "11|12|13|14|15|16|17|5|6|7|8|9|10", ids becomes
                            // "5,6,7,8,9,10", the counterparties of ISS through CSLL.
                            ids = Itens[7] + "," + Itens[8] + "," + Itens[9] + "," + Itens[10] + "," + Itens[11] + "," + Itens[12];

                            dts2.diversos.Rows.Clear();
                            dts2.diversos.Merge(Consulta.RetornaDataSet("SELECT * from diversos WHERE record_id in(" + ids + ")").Tables[0], true, MissingSchemaAction.Add);

                            // The IMPOSTOS row takes its counterparty from the note's tomador
                            // instead of from the parameter, which is why the parameter stores no
                            // counterparty for it.
                            CriaConta("IMPOSTOS", Convert.ToInt32(Itens[0]), Regras.Select("auxiliar = " + Itens[0])[0]["descricao"].ToString(), Convert.ToInt32(nota.Ns_01_00.ns_01_00.TableDadosTomador.Rows[0]["record_id"]), nota.Ns_01_00.ns_01_00.txt_tomador_nome.Text);
                            CriaConta("ISS", Convert.ToInt32(Itens[1]), Regras.Select("auxiliar = " + Itens[1])[0]["descricao"].ToString(), Convert.ToInt32(Itens[7]), dts2.diversos.Select("record_id = " + Itens[7])[0]["nome"].ToString());
                            CriaConta("IRRF", Convert.ToInt32(Itens[2]), Regras.Select("auxiliar = " + Itens[2])[0]["descricao"].ToString(), Convert.ToInt32(Itens[8]), dts2.diversos.Select("record_id = " + Itens[8])[0]["nome"].ToString());
                            CriaConta("INSS", Convert.ToInt32(Itens[3]), Regras.Select("auxiliar = " + Itens[3])[0]["descricao"].ToString(), Convert.ToInt32(Itens[9]), dts2.diversos.Select("record_id = " + Itens[9])[0]["nome"].ToString());
                            CriaConta("PIS", Convert.ToInt32(Itens[4]), Regras.Select("auxiliar = " + Itens[4])[0]["descricao"].ToString(), Convert.ToInt32(Itens[10]), dts2.diversos.Select("record_id = " + Itens[10])[0]["nome"].ToString());
                            CriaConta("COFINS", Convert.ToInt32(Itens[5]), Regras.Select("auxiliar = " + Itens[5])[0]["descricao"].ToString(), Convert.ToInt32(Itens[11]), dts2.diversos.Select("record_id = " + Itens[11])[0]["nome"].ToString());
                            CriaConta("CSLL", Convert.ToInt32(Itens[6]), Regras.Select("auxiliar = " + Itens[6])[0]["descricao"].ToString(), Convert.ToInt32(Itens[12]), dts2.diversos.Select("record_id = " + Itens[12])[0]["nome"].ToString());
                            gridImpostos.Tamanho();

                        }
                    }
                    else
                    {
                        // Merge with MissingSchemaAction.Add copies the caller's rows and adds any
                        // columns dtImpostos lacks. The grid shows only the five columns it binds
                        // by name.
                        dtImpostos.Merge(nota.Ns_01_00.ns_01_00.ParametrosFinanceirosEspecificos, true, MissingSchemaAction.Add);
                    }

                    break;
                case "Ns_04_00":
                case "Ns_04_10":
                    // Same layout and lookups as the Ns_01_00 case. Only the source of the tomador
                    // differs: here it is the caller's drTomador row, for both caller names.
                    if (nota.Ns_04_00.ns_04_00.dtParametrosFinanceirosEspecificos.Rows.Count == 0)
                    {
                        select = Consulta.RetornaDataSet("SELECT * FROM empresa_parametro WHERE item = 2" + " and empresa_id = " + Empresa).Tables[0];
                        string[] campos = select.Rows[0]["campo_string"].ToString().Split(';');
                        Itens = Inteiros(campos[0].Split('|'));
                        if (Itens.Length == 13)
                        {
                            Regras.Rows.Clear();
                            Regras.Merge(Consulta.RetornaDataSet("Select auxiliar, descricao from contas where auxiliar in(" + string.Join(",", Itens) + ") and empresa_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add);
                            ids = Itens[7] + "," + Itens[8] + "," + Itens[9] + "," + Itens[10] + "," + Itens[11] + "," + Itens[12];

                            dts2.diversos.Rows.Clear();
                            dts2.diversos.Merge(Consulta.RetornaDataSet("SELECT * from diversos WHERE record_id in(" + ids + ")").Tables[0], true, MissingSchemaAction.Add);

                            CriaConta("IMPOSTOS", Convert.ToInt32(Itens[0]), Regras.Select("auxiliar = " + Itens[0])[0]["descricao"].ToString(), Convert.ToInt32(nota.Ns_04_00.ns_04_00.drTomador["record_id"]), nota.Ns_04_00.ns_04_00.drTomador["nome"].ToString());
                            CriaConta("ISS", Convert.ToInt32(Itens[1]), Regras.Select("auxiliar = " + Itens[1])[0]["descricao"].ToString(), Convert.ToInt32(Itens[7]), dts2.diversos.Select("record_id = " + Itens[7])[0]["nome"].ToString());
                            CriaConta("IRRF", Convert.ToInt32(Itens[2]), Regras.Select("auxiliar = " + Itens[2])[0]["descricao"].ToString(), Convert.ToInt32(Itens[8]), dts2.diversos.Select("record_id = " + Itens[8])[0]["nome"].ToString());
                            CriaConta("INSS", Convert.ToInt32(Itens[3]), Regras.Select("auxiliar = " + Itens[3])[0]["descricao"].ToString(), Convert.ToInt32(Itens[9]), dts2.diversos.Select("record_id = " + Itens[9])[0]["nome"].ToString());
                            CriaConta("PIS", Convert.ToInt32(Itens[4]), Regras.Select("auxiliar = " + Itens[4])[0]["descricao"].ToString(), Convert.ToInt32(Itens[10]), dts2.diversos.Select("record_id = " + Itens[10])[0]["nome"].ToString());
                            CriaConta("COFINS", Convert.ToInt32(Itens[5]), Regras.Select("auxiliar = " + Itens[5])[0]["descricao"].ToString(), Convert.ToInt32(Itens[11]), dts2.diversos.Select("record_id = " + Itens[11])[0]["nome"].ToString());
                            CriaConta("CSLL", Convert.ToInt32(Itens[6]), Regras.Select("auxiliar = " + Itens[6])[0]["descricao"].ToString(), Convert.ToInt32(Itens[12]), dts2.diversos.Select("record_id = " + Itens[12])[0]["nome"].ToString());
                            gridImpostos.Tamanho();
                        }
                    }
                    else
                    {
                        dtImpostos.Merge(nota.Ns_04_00.ns_04_00.dtParametrosFinanceirosEspecificos, true, MissingSchemaAction.Add);
                    }

                    break;
                case "Co_07_10":
                    if (compras.Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Rows.Count == 0)
                    {
                        // Purchase caller: reads parameter item 85, and only the part after the
                        // first ';' is used.
                        select = Consulta.RetornaDataSet("SELECT * FROM empresa_parametro WHERE item = 85 and empresa_id = " + Empresa).Tables[0];
                        string[] campos = select.Rows[0]["campo_string"].ToString().Split(';');
                        // When there is no ';' part, eight rows are created with zero codes and
                        // blank names, and the save rejects them until each one is linked.
                        if (campos.Length > 1)
                        {
                            Itens = Inteiros(campos[1].Split('|'));
                            Regras = new DataTable();
                            Regras.Rows.Clear();
                            Regras.Merge(Consulta.RetornaDataSet("Select auxiliar, descricao from contas where auxiliar in(" + string.Join(",", Itens) + ") and empresa_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add);

                            // Every purchase row uses the supplier shown on the purchase form as
                            // its counterparty, with its id taken from Fornecedor_id.
                            CriaConta("ICMS", Convert.ToInt32(Itens[0]), Regras.Select("auxiliar = " + Itens[0])[0]["descricao"].ToString(), compras.Co_07_00.ComprasCompleto.Fornecedor_id, compras.Co_07_00.ComprasCompleto.lblDescricaoFornecedor.Text);
                            CriaConta("ICMS-ST", Convert.ToInt32(Itens[1]), Regras.Select("auxiliar = " + Itens[1])[0]["descricao"].ToString(), compras.Co_07_00.ComprasCompleto.Fornecedor_id, compras.Co_07_00.ComprasCompleto.lblDescricaoFornecedor.Text);
                            CriaConta("IPI", Convert.ToInt32(Itens[0]), Regras.Select("auxiliar = " + Itens[0])[0]["descricao"].ToString(), compras.Co_07_00.ComprasCompleto.Fornecedor_id, compras.Co_07_00.ComprasCompleto.lblDescricaoFornecedor.Text);
                            CriaConta("PIS", Convert.ToInt32(Itens[1]), Regras.Select("auxiliar = " + Itens[1])[0]["descricao"].ToString(), compras.Co_07_00.ComprasCompleto.Fornecedor_id, compras.Co_07_00.ComprasCompleto.lblDescricaoFornecedor.Text);
                            CriaConta("COFINS", Convert.ToInt32(Itens[0]), Regras.Select("auxiliar = " + Itens[0])[0]["descricao"].ToString(), compras.Co_07_00.ComprasCompleto.Fornecedor_id, compras.Co_07_00.ComprasCompleto.lblDescricaoFornecedor.Text);
                            CriaConta("FRETE", Convert.ToInt32(Itens[1]), Regras.Select("auxiliar = " + Itens[1])[0]["descricao"].ToString(), compras.Co_07_00.ComprasCompleto.Fornecedor_id, compras.Co_07_00.ComprasCompleto.lblDescricaoFornecedor.Text);
                            CriaConta("SEGURO", Convert.ToInt32(Itens[0]), Regras.Select("auxiliar = " + Itens[0])[0]["descricao"].ToString(), compras.Co_07_00.ComprasCompleto.Fornecedor_id, compras.Co_07_00.ComprasCompleto.lblDescricaoFornecedor.Text);
                            CriaConta("OUTRAS", Convert.ToInt32(Itens[1]), Regras.Select("auxiliar = " + Itens[1])[0]["descricao"].ToString(), compras.Co_07_00.ComprasCompleto.Fornecedor_id, compras.Co_07_00.ComprasCompleto.lblDescricaoFornecedor.Text);
                        }
                        else
                        {
                            // Zero codes and ids mark the rows as not linked. The save checks for
                            // exactly this zero on every row except IMPOSTOS.
                            CriaConta("ICMS", 0, "", 0, "");
                            CriaConta("ICMS-ST", 0, "", 0, "");
                            CriaConta("IPI", 0, "", 0, "");
                            CriaConta("PIS", 0, "", 0, "");
                            CriaConta("COFINS", 0, "", 0, "");
                            CriaConta("FRETE", 0, "", 0, "");
                            CriaConta("SEGURO", 0, "", 0, "");
                            CriaConta("OUTRAS", 0, "", 0, "");
                        }
                    }
                    else
                    {
                        dtImpostos.Merge(compras.Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos, true, MissingSchemaAction.Add);
                    }

                    break;
                case "Fa_10_12":
                    // Billing caller: reads item 2 and builds the seven service-tax rows from the
                    // part after the first ';'.
                    if (nota.Ge_79_00.frmGe_79_00.dtParametrosFinanceirosEspecificos.Rows.Count == 0)
                    {
                        // As in the other cases, a missing parameter row makes Rows[0] throw.
                        select = Consulta.RetornaDataSet("SELECT * FROM empresa_parametro WHERE item = 2" + " and empresa_id = " + Empresa).Tables[0];
                        string[] campos = select.Rows[0]["campo_string"].ToString().Split(';');
                        if (campos.Length > 1)
                        {
                            Itens = Inteiros(campos[1].Split('|'));

                            Regras = new DataTable();
                            Regras.Rows.Clear();
                            Regras.Merge(Consulta.RetornaDataSet("Select auxiliar, descricao from contas where auxiliar in(" + string.Join(",", Itens) + ") and empresa_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add);

                            CriaConta("IMPOSTOS", Convert.ToInt32(Itens[0]), Regras.Select("auxiliar = " + Itens[0])[0]["descricao"].ToString(), Convert.ToInt32(nota.Ns_01_00.ns_01_00.TableDadosTomador.Rows[0]["record_id"]), nota.Ns_01_00.ns_01_00.txt_tomador_nome.Text);
                            CriaConta("ISS", Convert.ToInt32(Itens[1]), Regras.Select("auxiliar = " + Itens[1])[0]["descricao"].ToString(), Convert.ToInt32(Itens[7]), dts2.diversos.Select("record_id = " + Itens[7])[0]["nome"].ToString());
                            CriaConta("IRRF", Convert.ToInt32(Itens[2]), Regras.Select("auxiliar = " + Itens[2])[0]["descricao"].ToString(), Convert.ToInt32(Itens[8]), dts2.diversos.Select("record_id = " + Itens[8])[0]["nome"].ToString());
                            CriaConta("INSS", Convert.ToInt32(Itens[3]), Regras.Select("auxiliar = " + Itens[3])[0]["descricao"].ToString(), Convert.ToInt32(Itens[9]), dts2.diversos.Select("record_id = " + Itens[9])[0]["nome"].ToString());
                            CriaConta("PIS", Convert.ToInt32(Itens[4]), Regras.Select("auxiliar = " + Itens[4])[0]["descricao"].ToString(), Convert.ToInt32(Itens[10]), dts2.diversos.Select("record_id = " + Itens[10])[0]["nome"].ToString());
                            CriaConta("COFINS", Convert.ToInt32(Itens[5]), Regras.Select("auxiliar = " + Itens[5])[0]["descricao"].ToString(), Convert.ToInt32(Itens[11]), dts2.diversos.Select("record_id = " + Itens[11])[0]["nome"].ToString());
                            CriaConta("CSLL", Convert.ToInt32(Itens[6]), Regras.Select("auxiliar = " + Itens[6])[0]["descricao"].ToString(), Convert.ToInt32(Itens[12]), dts2.diversos.Select("record_id = " + Itens[12])[0]["nome"].ToString());
                        }
                        else
                        {
                            // The same seven names as the menu layout, all blank, are created when
                            // item 2 has no ';' part.
                            CriaConta("IMPOSTOS", 0, "", 0, "");
                            CriaConta("ISS", 0, "", 0, "");
                            CriaConta("IRRF", 0, "", 0, "");
                            CriaConta("INSS", 0, "", 0, "");
                            CriaConta("PIS", 0, "", 0, "");
                            CriaConta("COFINS", 0, "", 0, "");
                            CriaConta("CSLL", 0, "", 0, "");
                        }
                    }
                    else
                    {
                        // Rows the billing form already holds are reused as they are.
                        dtImpostos.Merge(nota.Ge_79_00.frmGe_79_00.dtParametrosFinanceirosEspecificos, true, MissingSchemaAction.Add);
                    }

                    break;
                default:
                    // Opened from the menu (CONTAS IMPOSTOS): the company's service-invoice accounts of item 2, in
                    // the layout the save below writes (7 accounts, then the 6 counterparties); blank rows until
                    // the item holds all 13. IMPOSTOS' counterparty is each invoice's tomador, so it has none here.
                    select = Consulta.RetornaDataSet(comandos_sql.ComParametros("SELECT campo_string FROM empresa_parametro WHERE item = 2 AND empresa_id = @empresa", new NpgsqlParameter("@empresa", Empresa))).Tables[0];
                    // No parameter row gives an empty array, so every row below is created blank
                    // instead of throwing.
                    Itens = select.Rows.Count > 0 ? select.Rows[0]["campo_string"].ToString().Split(';')[0].Split('|') : new string[0];
                    string[] impostos = { "IMPOSTOS", "ISS", "IRRF", "INSS", "PIS", "COFINS", "CSLL" };
                    for (int i = 0; i < impostos.Length; i++)
                    {
                        int auxiliar = 0, diversos = 0;
                        // Index mapping: row i takes its account from Itens[i], and rows after the
                        // first take their counterparty from Itens[6 + i]. Example: for ISS (i =
                        // 1) the values are Itens[1] and Itens[7], and for CSLL (i = 6) they are
                        // Itens[6] and Itens[12]. TryParse leaves 0 on text that is not numeric.
                        if (Itens.Length == 13) { int.TryParse(Itens[i], out auxiliar); if (i > 0) int.TryParse(Itens[6 + i], out diversos); }
                        // The description comes from dts1.contas, which the tree build just
                        // filled, so no extra query is needed. An unknown code gives a blank
                        // description.
                        DataRow[] conta = dts1.contas.Select("auxiliar = " + auxiliar);
                        // One parameterized query per row. When no diversos row has the id (for
                        // example the 0 used for IMPOSTOS), the Titular cell is left blank.
                        DataTable titular = Consulta.RetornaDataSet(comandos_sql.ComParametros("SELECT nome FROM diversos WHERE record_id = @id", new NpgsqlParameter("@id", diversos))).Tables[0];
                        CriaConta(impostos[i], auxiliar, conta.Length > 0 ? conta[0]["descricao"].ToString() : "", diversos, titular.Rows.Count > 0 ? titular.Rows[0]["nome"].ToString() : "");
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Appends one row in the same order as the grid's bound columns. Rows appear in call
        /// order, and the click handler relies on row 0 being the first one created.
        /// </summary>
        public void CriaConta(string desc, int aux_conta, string descConta, int id, string nome)
        {
            DataRow dr = dtImpostos.NewRow();
            dr["descricaoImposto"] = desc;
            dr["auxiliar_conta"] = aux_conta;
            dr["conta"] = descConta;
            dr["diversos_id"] = id;
            dr["nome"] = nome;
            dtImpostos.Rows.Add(dr);
        }

        /// <summary>
        /// Array.ConvertAll keeps length and order, so positions in the parameter string still map
        /// to the same taxes. Example: " 12" becomes "12".
        /// </summary>
        private static string[] Inteiros(string[] valores)
        {
            return Array.ConvertAll(valores, v => Convert.ToInt32(v).ToString());
        }

        /// <summary>
        /// Column indexes follow the designer's AddRange order: 2 is the Conta button column and 4
        /// is the Titular button column. The other columns do nothing when clicked.
        /// </summary>
        private void gridImpostos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 2:
                    // Outside the purchase layout, row 0 is IMPOSTOS, whose counterparty is the
                    // document's tomador, so its account and titular are locked.
                    if (Chamado != "Co_07_10")
                    {
                        if (e.RowIndex != 0)
                        {
                            pnContas.Visible = true;
                            // The panel is widened from its designer width of 335 to 702. The
                            // close icon is then moved to the right edge: 702 − 14 − 10 = 678.
                            pnContas.Size = new Size(702, 174);
                            pnContas.Location = new Point(47, 16);
                            btnFecharDespesa.Left = pnContas.Width - btnFecharDespesa.Width - 10;
                        }
                        else
                        {
                            MessageBox.Show("Não é possível alterar esta conta!", "Erro", MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
                        }
                    }
                    else
                    {
                        pnContas.Visible = true;
                        pnContas.Size = new Size(702, 174);
                        pnContas.Location = new Point(47, 16);
                        btnFecharDespesa.Left = pnContas.Width - btnFecharDespesa.Width - 10;
                    }
                    break;
                case 4:
                    if (Chamado != "Co_07_10")
                    {
                        if (e.RowIndex != 0)
                        {
                            // The picker is modal. Its result is written to CurrentRow, which the
                            // click has just made the clicked row; cancelling leaves drRetorno
                            // null and the row unchanged.
                            ge_63_00 = new Ge_63_00(Name);
                            ge_63_00.ShowDialog();
                            if (ge_63_00.drRetorno != null)
                            {
                                gridImpostos.CurrentRow.Cells["diversosid"].Value = ge_63_00.drRetorno["record_id"];
                                gridImpostos.CurrentRow.Cells["nome"].Value = ge_63_00.drRetorno["nome"];
                            }
                        }
                        else
                        {
                            MessageBox.Show("Não é possível alterar o Tomador!", "Erro", MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
                        }
                    }
                    else
                    {
                        ge_63_00 = new Ge_63_00(Name);
                        ge_63_00.ShowDialog();
                        if (ge_63_00.drRetorno != null)
                        {
                            gridImpostos.CurrentRow.Cells["diversosid"].Value = ge_63_00.drRetorno["record_id"];
                            gridImpostos.CurrentRow.Cells["nome"].Value = ge_63_00.drRetorno["nome"];
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Hands the edited rows back by clearing the caller's table and merging dtImpostos into
        /// it. Because that table is then not empty, the next opening for the same caller reuses
        /// these rows instead of re-reading the parameters. The Fa_10_12 and menu openings hand
        /// nothing back.
        /// </summary>
        private void Fn_02_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            switch (Chamado)
            {
                case "Ns_01_00":
                    nota.Ns_01_00.ns_01_00.ParametrosFinanceirosEspecificos.Rows.Clear();
                    nota.Ns_01_00.ns_01_00.ParametrosFinanceirosEspecificos.Merge(dtImpostos);
                    break;
                case "Ns_04_00":
                case "Ns_04_10":
                    nota.Ns_04_00.ns_04_00.dtParametrosFinanceirosEspecificos.Rows.Clear();
                    nota.Ns_04_00.ns_04_00.dtParametrosFinanceirosEspecificos.Merge(dtImpostos);
                    break;
                case "Co_07_10":
                    compras.Co_07_10.PagamentoCompras.ParametrosFinanceirosEspecificos.Rows.Clear();
                    compras.Co_07_10.PagamentoCompras.ParametrosFinanceirosEspecificos.Merge(dtImpostos);
                    break;
            }
        }

        /// <summary>
        /// Only hides the panel. A row selected earlier keeps whatever was written into it.
        /// </summary>
        private void btnFecharDespesa_Click(object sender, EventArgs e)
        {
            pnContas.Visible = false;
        }

        /// <summary>
        /// Loads the company's contas and plano, appends each account to plano as an extra node,
        /// and builds tvDespesas. Plano row 0 (the first after ordering by filho, sequencia)
        /// becomes the root, rows whose filho is the root id become its children, and Buscar2
        /// attaches everything deeper.
        /// </summary>
        public void monta_treeviewDespesas()
        {
            comandos_sql consulta = new comandos_sql();
            // Rows are cleared before each merge, so running this again replaces the data instead
            // of duplicating it.
            dts1.contas.Rows.Clear();
            dts1.contas.Merge(consulta.RetornaDataSet("SELECT * FROM contas WHERE empresa_id = " + Empresa +
                " ORDER BY descricao").Tables[0], true, MissingSchemaAction.Add);
            dts4.plano.Rows.Clear();
            dts4.plano.Merge(consulta.RetornaDataSet("SELECT * FROM plano WHERE empresa_id= " + Empresa +
                " ORDER BY filho,sequencia").Tables[0], true, MissingSchemaAction.Add);

            // The largest group id is found before any account is appended, so the offset depends
            // only on real plano rows.
            for (int i = 0; i < dts4.plano.Rows.Count; i++)
                if (Convert.ToInt32(dts4.plano.Rows[i]["record_id"]) > ultimoauxiliar) ultimoauxiliar = Convert.ToInt32(dts4.plano.Rows[i]["record_id"]);

            for (int i = 0; i < dts1.contas.Rows.Count; i++)
            {
                DataRow dr = dts4.plano.NewRow();
                // Example: with ultimoauxiliar 40, contas record_id 3 becomes 43. This cannot
                // collide with a group id as long as account ids are positive, and the
                // double-click handler reverses it.
                dr["record_id"] = (int)dts1.contas.Rows[i]["record_id"] + ultimoauxiliar;
                dr["descricao"] = dts1.contas.Rows[i]["descricao"].ToString();
                // An account's filho names its parent group, so account nodes hang under plano
                // groups.
                dr["filho"] = dts1.contas.Rows[i]["filho"].ToString();
                // Accounts get sequencia and grupo 0 because only their record_id, descricao and
                // filho are used by the tree.
                dr["sequencia"] = 0;
                dr["grupo"] = 0;
                dr["empresa_id"] = Empresa;
                dts4.plano.Rows.Add(dr);
            }

            tvDespesas.Nodes.Clear();

            // Tag holds the record_id as text. Buscar2 and the double-click handler match and
            // convert this Tag. Plano must have at least one row, or Rows[0] throws.
            nodeMestre2 = new TreeNode();
            nodeMestre2.ForeColor = Color.Red;
            nodeMestre2.Tag = dts4.plano.Rows[0]["record_id"].ToString();
            nodeMestre2.Name = dts4.plano.Rows[0]["descricao"].ToString();
            nodeMestre2.NodeFont = new Font("Arial", 9, FontStyle.Bold);
            // The root label shows sequencia, while every other node shows record_id.
            nodeMestre2.Text = dts4.plano.Rows[0]["sequencia"].ToString() + " - " +
                dts4.plano.Rows[0]["descricao"].ToString() + "    ";
            tvDespesas.Nodes.Add(nodeMestre2);

            string componente = dts4.plano.Rows[0]["record_id"].ToString();


            // Direct children of the root are added first, so the search below only has to find
            // nodes that already exist.
            for (int i = 0; i < dts4.plano.Rows.Count; i++)
            {
                if (componente == dts4.plano.Rows[i]["filho"].ToString())
                {
                    nodeItem = new TreeNode();

                    nodeItem.Name = dts4.plano.Rows[i]["descricao"].ToString();
                    nodeItem.Tag = dts4.plano.Rows[i]["record_id"].ToString();
                    nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                    nodeItem.Text = dts4.plano.Rows[i]["record_id"].ToString() + " - " +
                        dts4.plano.Rows[i]["descricao"].ToString() + "    ";
                    nodeItem.ForeColor = Color.Navy;
                    tvDespesas.Nodes[nodeMestre2.Index].Nodes.Add(nodeItem);
                }
            }
            // Rows are visited in table order. A row attaches only if a node with its parent's Tag
            // already exists when it is visited, and every node with that Tag receives a child.
            // Root-level rows are skipped because they were added above.
            for (j = 0; j < dts4.plano.Rows.Count; j++)
            {
                if (dts4.plano[j]["filho"].ToString() != dts4.plano.Rows[0]["record_id"].ToString())
                {
                    Buscar2(dts4.plano[j]["filho"].ToString(), dts4.plano[j]["descricao"].ToString(), dts4.plano[j]["record_id"].ToString(), tvDespesas.Nodes);
                }
            }
        }

        /// <summary>
        /// Walks the tree depth-first and adds a child under every node whose Tag equals
        /// valorProcurado. h advances with the foreach so that treeview[h] is the same node as n.
        /// The node text is read from dts4.plano[j] through the j field, not from nome or
        /// componente.
        /// </summary>
        private void Buscar2(string valorProcurado, string nome, string componente, TreeNodeCollection treeview)
        {
            int h = 0;
            foreach (TreeNode n in treeview)
            {
                // Recursion happens before the new node is added, so the search never visits the
                // node it is about to add.
                Buscar2(valorProcurado, nome, componente, treeview[h].Nodes);
                if (n.Tag.ToString() == valorProcurado)
                {
                    try
                    {
                        nodeItem2 = new TreeNode();
                        nodeItem2.Name = nome;
                        nodeItem2.Tag = componente;
                        nodeItem2.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                        nodeItem2.Text = dts4.plano[j]["record_id"].ToString() + " - " +
                            dts4.plano[j]["descricao"].ToString() + "    ";
                        nodeItem2.ForeColor = Color.RoyalBlue;
                        treeview[h].Nodes.Add(nodeItem2);
                    }
                    catch { }
                }
                h++;
            }
        }

        /// <summary>
        /// Example: with ultimoauxiliar 40, a node tagged 45 gives contas record_id 5 and is
        /// accepted, while a node tagged 12 is a plano group head and is refused. The Tag must be
        /// numeric text or Convert.ToInt32 throws.
        /// </summary>
        private void tvDespesas_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            int id = Convert.ToInt32(e.Node.Tag.ToString()) - ultimoauxiliar;
            DataRow[] dr2 = dts1.contas.Select("record_id=" + id);

            if (Convert.ToInt32(e.Node.Tag.ToString()) > ultimoauxiliar)
            {
                // If no account has the computed id, nothing is written and the panel stays open.
                if (dr2.Length != 0)
                {
                    // Writes into whichever grid row is current. This is normally the row whose
                    // Conta button opened the panel.
                    gridImpostos.CurrentRow.Cells["auxiliarconta"].Value = dr2[0]["auxiliar"].ToString();
                    gridImpostos.CurrentRow.Cells["conta"].Value = dr2[0]["descricao"].ToString();
                    // Ending the edit on both the grid and bsImp pushes the values into
                    // dtImpostos, which the save and the close handler read.
                    gridImpostos.EndEdit();

                    bsImp.EndEdit();
                    pnContas.Visible = false;
                }
            }
            else
            {
                pnContas.Visible = false;
                MessageBox.Show("Não é permitido lançamento na cabeça de grupo !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        /// <summary>
        /// Validates dtImpostos and writes it back as a campo_string. Any exception, including a
        /// validation failure, ends in the catch below, which shows the message and saves nothing.
        /// </summary>
        private void btnSalvaContas_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a pending cell edit so the checks below see it.
                gridImpostos.EndEdit();
                if (Chamado == "Co_07_10")
                {
                    for (int i = 0; i < dtImpostos.Rows.Count; i++)
                    {
                        // Every row except IMPOSTOS needs a nonzero account and counterparty. The
                        // first failing row stops the save.
                        if (Convert.ToInt32(dtImpostos.Rows[i]["auxiliar_conta"]) == 0 && dtImpostos.Rows[i]["descricaoImposto"].ToString() != "IMPOSTOS") throw new Exception("Conta do imposto" + dtImpostos.Rows[i]["descricaoImposto"] + " não vinculada!");
                        if (Convert.ToInt32(dtImpostos.Rows[i]["diversos_id"]) == 0 && dtImpostos.Rows[i]["descricaoImposto"].ToString() != "IMPOSTOS") throw new Exception("Conta Sencundária do imposto " + dtImpostos.Rows[i]["descricaoImposto"] + " não vinculada!");
                    }

                    // Two lists are filled in a fixed tax order, whatever the grid order: account
                    // codes go in ICMS and counterparties in Secundaria. A missing tax name is
                    // simply left out.
                    List<string> ICMS = new List<string>();
                    List<string> Secundaria = new List<string>();

                    DataRow[] row;

                    row = dtImpostos.Select("descricaoImposto = 'ICMS'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'ICMS-ST'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'IPI'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'PIS'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'COFINS'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'FRETE'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'SEGURO'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'OUTRAS'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    // Example: accounts 101 to 108 and counterparties 5 to 12 give
                    // "101|…|108|5|…|12;0|0|0". The part after ';' is written as zeros on this
                    // path.
                    string campoString = string.Join("|", ICMS) + "|" + string.Join("|", Secundaria) + ";0|0|0";

                    // Writes parameter item 85. A positive return from RetornaUpdate is reported
                    // as success, and anything else shows the error message.
                    long id = Consulta.RetornaUpdate("UPDATE empresa_parametro SET campo_string = '" + campoString + "' WHERE item = 85 AND empresa_id = " + Empresa);

                    if (id > 0)
                    {
                        // Asks the purchase form to reload its tax financial data so that it picks
                        // up the saved accounts.
                        compras.Co_07_00.ComprasCompleto.CarregaInfoFinanceiroImpostos(true, null);
                        MessageBox.Show("Contas salvas com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Ouve um erro ao tentar salvar as contas!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (Chamado == "Fa_10_12")
                {
                    // Same checks and layout as the purchase path, written to parameter item 86.
                    for (int i = 0; i < dtImpostos.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(dtImpostos.Rows[i]["auxiliar_conta"]) == 0 && dtImpostos.Rows[i]["descricaoImposto"].ToString() != "IMPOSTOS") throw new Exception("Conta do imposto" + dtImpostos.Rows[i]["descricaoImposto"] + " não vinculada!");
                        if (Convert.ToInt32(dtImpostos.Rows[i]["diversos_id"]) == 0 && dtImpostos.Rows[i]["descricaoImposto"].ToString() != "IMPOSTOS") throw new Exception("Conta Sencundária do imposto " + dtImpostos.Rows[i]["descricaoImposto"] + " não vinculada!");
                    }

                    List<string> ICMS = new List<string>();
                    List<string> Secundaria = new List<string>();

                    DataRow[] row;

                    row = dtImpostos.Select("descricaoImposto = 'ICMS'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'ICMS-ST'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'IPI'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'PIS'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'COFINS'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'FRETE'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'SEGURO'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'OUTRAS'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    string campoString = string.Join("|", ICMS) + "|" + string.Join("|", Secundaria) + ";0|0|0";

                    long id = Consulta.RetornaUpdate("UPDATE empresa_parametro SET campo_string = '" + campoString + "' WHERE item = 86 AND empresa_id = " + Empresa);

                    if (id > 0)
                    {
                        compras.Co_07_00.ComprasCompleto.CarregaInfoFinanceiroImpostos(true, null);
                        MessageBox.Show("Contas salvas com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Ouve um erro ao tentar salvar as contas!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Default (menu and note callers) path: same validation, then the 13-value
                    // item 2 layout that the load paths read.
                    for (int i = 0; i < dtImpostos.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(dtImpostos.Rows[i]["auxiliar_conta"]) == 0 && dtImpostos.Rows[i]["descricaoImposto"].ToString() != "IMPOSTOS") throw new Exception("Conta do imposto" + dtImpostos.Rows[i]["descricaoImposto"] + " não vinculada!");
                        if (Convert.ToInt32(dtImpostos.Rows[i]["diversos_id"]) == 0 && dtImpostos.Rows[i]["descricaoImposto"].ToString() != "IMPOSTOS") throw new Exception("Conta Sencundária do imposto " + dtImpostos.Rows[i]["descricaoImposto"] + " não vinculada!");
                    }

                    List<string> ICMS = new List<string>();
                    List<string> Secundaria = new List<string>();

                    DataRow[] row;

                    // IMPOSTOS contributes an account but no counterparty, giving 7 accounts plus
                    // 6 counterparties = 13 values, which is the count the load paths require.
                    row = dtImpostos.Select("descricaoImposto = 'IMPOSTOS'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'ISS'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'IRRF'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'INSS'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'PIS'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'COFINS'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    row = dtImpostos.Select("descricaoImposto = 'CSLL'");
                    if (row.Length != 0)
                    {
                        ICMS.Add(row[0]["auxiliar_conta"].ToString());
                        Secundaria.Add(row[0]["diversos_id"].ToString());
                    }

                    // The part after ';' (the purchase accounts PIS|COFINS|ICMS that Ge_47_00 keeps) stays as stored.
                    DataTable atual = Consulta.RetornaDataSet(comandos_sql.ComParametros("SELECT campo_string FROM empresa_parametro WHERE item = 2 AND empresa_id = @empresa", new NpgsqlParameter("@empresa", Empresa))).Tables[0];
                    // No row, or a value without ';', leaves partes too short, and the suffix then
                    // falls back to "0|0|0".
                    string[] partes = atual.Rows.Count > 0 ? atual.Rows[0]["campo_string"].ToString().Split(';') : new string[0];
                    // Example: stored "…;40|41|42" with new accounts 1 to 7 and counterparties 5
                    // to 10 becomes "1|…|7|5|…|10;40|41|42".
                    string campoString = string.Join("|", ICMS) + "|" + string.Join("|", Secundaria) + ";" + (partes.Length > 1 ? partes[1] : "0|0|0");

                    // Updates the company's item 2 row. If that row does not exist, nothing is
                    // inserted and the result decides which message is shown.
                    long id = Consulta.RetornaUpdate("UPDATE empresa_parametro SET campo_string = '" + campoString + "' WHERE item = 2 AND empresa_id = " + Empresa);

                    if (id > 0)
                    {
                        MessageBox.Show("Contas salvas com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Ouve um erro ao tentar salvar as contas!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception es)
            {
                // Shows only the exception text. dtImpostos keeps the user's edits, so the save
                // can be retried after correcting the rows.
                MessageBox.Show(es.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Signature used to pass monta_treeviewDespesas to Invoke in the Shown handler.
        /// </summary>
        private delegate void delLoadDespesa();
    }
}
