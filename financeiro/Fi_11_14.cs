/*
 * Pays the bills selected with forma_pgto 4 on the Fi_02_10 screen by cheque: one nominal cheque
 * for the whole amount, one crossed cheque per bill, or several custom cheques per bill.
 * Fi_11_14_Shown loads the bank account, a print parameter and the company address, then fills the
 * in-memory tables behind the grids. tbrSalvar_Click turns the chosen option into rows of the
 * caller's cheques_pagar_imprime through CriaCaixaMovimento and runs the caller's save, while
 * tsImprimecheque_Click sends bank-specific dot-matrix layouts whose written amount comes from
 * Extenso_Valor. State is shared through the static Fi_02_10.fi_02_10 and Fi_02_00.fi_02_00
 * instances, and closing without saving puts the bills back.
 */
using utilitarios = padrao.utilitarios;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Meus_Controles;
using Mestre.classes;
using dataset;
using System.Collections.Generic;
using CrystalDecisions.CrystalReports.Engine;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Text;
using CrystalDecisions.Shared;
using padrao;
using System.Threading;
using System.Globalization;

namespace financeiro
{
    #region navega

    /// <summary>
    /// Form_pai2 supplies the base members such as painelGradiente_Controles that
    /// InitializeComponent lays out. Every handler reads or writes Fi_02_10.fi_02_10 directly, so
    /// the dialog can only run while that static instance is set and its comboconta,
    /// dt_selecionados and cheques_pagar_imprime are in place.
    /// </summary>
    public class Fi_11_14 : Form_pai2
    {
        #region variaveis

        /// <summary>
        /// Holds the cheques of the last print run. tsImprimecheque_Click rebuilds it each time as
        /// an empty clone of dsCheques and then assigns this same table object to
        /// Fi_02_10.ChequesImpressos, so later changes to it, such as the added Cheque column, are
        /// seen by the caller.
        /// </summary>
        public System.Data.DataTable mValores2 = new DataTable();

        /// <summary>
        /// Dot-matrix output helper shared by every print run of this dialog. Each cheque is framed
        /// by an Incio and a Fim call with the Cheques path under the application base directory,
        /// and the ImpCol and Pula calls between them lay out the fields.
        /// </summary>
        ImprimeMatricial imp = new ImprimeMatricial();

        /// <summary>
        /// Bank codes are kept as strings with leading zeros. ArrayList.Contains uses string
        /// equality, so the code in the grid must match exactly: "001" passes, while "1" or " 001"
        /// is refused.
        /// </summary>
        ArrayList Bancos = new ArrayList();

        /// <summary>
        /// Sum of the bill totals added in tbrSalvar_Click. It is zero only when the form is
        /// created, and each save pass adds every bill total to it again.
        /// </summary>
        private decimal ValorLancado = 0;
        private Boolean flag = false;
        /// <summary>
        /// Company id read from the application settings when the form is created. It is
        /// concatenated into every query in Fi_11_14_Shown and written as empresa_id on each cheque
        /// row.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Amount still to pay, passed to the constructor. It is the starting value of the nominal
        /// cheque and the total shown in lblValorTotal.
        /// </summary>
        private decimal SaldoPagar;
        private decimal Diferenca;
        /// <summary>
        /// Kept as a field so the constructor can assign it to the thread. The same instance then
        /// backs every later format and parse on the UI thread.
        /// </summary>
        CultureInfo cultura = new CultureInfo("pt-BR");
        /// <summary>
        /// Set to the instance being constructed, so other code can reach the open dialog. Creating
        /// a second Fi_11_14 replaces the reference for every reader.
        /// </summary>
        public static Fi_11_14 fi_11_14;

        public int titulo = 0;
        /// <summary>
        /// Static, so its value is shared by all instances. tsImprimecheque_Click sets it to the
        /// number of gridCC rows before anything is printed, even when the nominal option prints a
        /// single cheque.
        /// </summary>
        public static int qtdrows;
        private Boolean fechar = false;
        /// <summary>
        /// Stays false on every path except a completed save from Fi_02_10. That includes the case
        /// where the custom check blocks saving and the case where chamando_ names another form.
        /// Fi_11_14_FormClosing reads it.
        /// </summary>
        private Boolean salvou = false;
        public int Chamado = 0; //VARIAVEL QUE IRÁ INFORMAR SE ESTÁ CHAMANDO O FORM DE RECIBOS
        /// <summary>
        /// Runs the raw SQL strings built in Fi_11_14_Shown. Only Tables[0] of each returned
        /// DataSet is merged into the typed tables.
        /// </summary>
        comandos_sql Consulta = new comandos_sql();
        /// <summary>
        /// Copy of txtCampoLivre taken when the copy report is opened, and passed on to Fi_11_17.
        /// </summary>
        public string campo_livre = "";
        /// <summary>
        /// Name of the calling form, from the constructor. tbrSalvar_Click writes cheque rows and
        /// saves only when it is exactly "Fi_02_10". For any other value the save button has no
        /// effect beyond storing the option.
        /// </summary>
        public string chamando_ = "";
        /// <summary>
        /// Passed unchanged to Fi_11_17.tipo when the copy report is opened. Nothing in this form
        /// changes it from 1.
        /// </summary>
        public int tipo = 1;
        /// <summary>
        /// Created without columns. Its first Merge with dsCheques brings dsCheques' schema along
        /// with the rows, because Merge adds missing columns by default.
        /// </summary>
        DataTable dtChequesBk = new DataTable();
        private bool tecla_permitida = false;

        /// <summary>
        /// Also read by tbrSalvar_Click, where it decides, together with the receiving flag of
        /// Fi_02_00, whether the caller's cheque rows are cleared before the bills are added.
        /// </summary>
        private bool conta_ = true;
        /// <summary>
        /// Static flag set to true after any print run in this or any other instance. Nothing in
        /// this form sets it back to false.
        /// </summary>
        public static bool Imprimiu;

        #endregion

        /// <summary>
        /// tot is the amount still to pay on the calling screen. conta chooses between building one
        /// cheque row per selected bill (true) and building only the single nominal row (false).
        /// </summary>
        public Fi_11_14(decimal tot, bool conta, string form)
        {
            // InitializeComponent must run first, because the column alignments below and every
            // control reference in the handlers assume the designer objects exist.
            InitializeComponent();
            // Setting the thread culture to pt-BR fixes the comma decimal separator, the "R$" in
            // {0:C}, and the Portuguese month names from "MMMM". It is the thread culture, so it
            // stays in effect for whatever else runs on the UI thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            // Stored before Shown runs, because Fi_11_14_Shown copies it into the nominal row and
            // into the amount labels.
            SaldoPagar = tot;
            fi_11_14 = this;
            conta_ = conta;
            chamando_ = form;

            // Only the banks whose codes are listed here can be printed. tsImprimecheque_Click
            // refuses any other code before choosing a layout.
            Bancos.Add("001"); //BB
            Bancos.Add("033"); //Santander
            Bancos.Add("409"); //unibanco
            Bancos.Add("756"); //sicoob
            Bancos.Add("237"); //Bradesco 
            Bancos.Add("104"); //Caixa 

            // The designer already right-aligns clvalor, but it gives Valor and
            // valorDataGridViewTextBoxColumn no alignment. These lines therefore right-align the
            // value columns of gridCC and gridDetCheque.
            Valor.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            clvalor.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            valorDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Loads the bank account chosen on the calling screen and fills the nominal row and the
        /// per-bill rows. Any exception in this method is reported as "select the bank account" and
        /// closes the dialog.
        /// </summary>
        public void Fi_11_14_Shown(object sender, EventArgs e)
        {
            try
            {
                // The caption is set here, and the receipt checkbox is hidden on every opening.
                label6.Text = "Valor a Pagar";
                ckRecibo.Visible = false;

                // With no account selected on the caller, the whole method is skipped. No query
                // runs, and the dialog stays open with empty grids and the print buttons as the
                // designer left them.
                if (Fi_02_10.fi_02_10.comboconta.SelectedIndex > -1)
                {
                    // Clearing first matters because Merge appends to the rows already in the
                    // table. Without it, a second fill would keep the earlier account, and Rows[0]
                    // would still be that old account.
                    dts1.contas.Rows.Clear();
                    // The account id is converted to int before it is concatenated into the SQL,
                    // so a non-numeric selected value throws here and reaches the catch below.
                    dts1.contas.Merge(Consulta.RetornaDataSet("SELECT eb.banco, eb.agencia, eb.conta, c.auxiliar, eb.empresa_id " +
                                                              "FROM  contas c, empresa_bancos eb " +
                                                              "WHERE c.auxiliar = eb.auxiliar AND " +
                                                              " eb.empresa_id = c.empresa_id and " +
                                                              "(c.auxiliar = " + Convert.ToInt32(Fi_02_10.fi_02_10.comboconta.SelectedValue.ToString()) + ") AND " +
                                                              " (c.empresa_id = " + Empresa + ") ").Tables[0]);
                    // Zero rows means no pair of contas and empresa_bancos rows matches this
                    // account for this company, and the dialog closes below.
                    if (dts1.contas.Rows.Count > 0)
                    {

                        // Both print buttons are enabled once an account is found. The receiving
                        // branch further down disables them again.
                        tsCopiaCheque.Enabled = true;
                        tsImprimecheque.Enabled = true;
                        // The ckModo option is shown for this single company id only.
                        if (Empresa == 70246)
                        {
                            ckModo.Visible = true;
                        }

                        dts3.empresa_parametro.Rows.Clear();
                        // Item 54 of empresa_parametro holds the string passed to imp.Fim for
                        // every cheque printed. Printing indexes Rows[0], so the row must exist.
                        dts3.empresa_parametro.Merge(Consulta.RetornaDataSet("SELECT * FROM empresa_parametro WHERE item = 54 AND empresa_id = " + Empresa).Tables[0]);
                        // Loads the company's addresses with tipo_endereco 1, together with the
                        // name and document from diversos. Printing reads the city from the first
                        // of these rows, so a company without such an address cannot print.
                        dts2.diversos_enderecos.Rows.Clear();
                        dts2.diversos_enderecos.Merge(Consulta.RetornaDataSet("SELECT d.*,di.nome, di.cgc_cic " +
                                                                               "FROM diversos_enderecos d, " +
                                                                                    "diversos di " +
                                                                               "WHERE (d.empresa_id=" + Empresa + ") AND " +
                                                                                     "(d.empresa_id=di.record_id) AND " +
                                                                                     "(d.tipo_endereco = 1)").Tables[0]);
                        // Three ways of filling the grids follow. Paying with conta_ true builds
                        // the per-bill rows and the nominal row. Paying with conta_ false builds
                        // only the nominal row. Receiving builds both but disables printing.
                        if (!Fi_02_00.fi_02_00.recebimento)
                        {
                            if (conta_)
                            {
                                if (dts1.contas.Rows.Count != 0)
                                {
                                    int i;
                                    int j = 0;
                                    // The per-bill table is emptied so that rows from an earlier
                                    // fill are not kept alongside the new ones.
                                    ds.Tables["dsCheques"].Rows.Clear();

                                    // Only bills selected with forma_pgto 4 are paid by this
                                    // dialog. Each one becomes one row of dsCheques, and through
                                    // it one crossed cheque.
                                    DataRow[] drs = Fi_02_10.fi_02_10.dt_selecionados.Select("forma_pgto=4");

                                    for (i = 0; i < drs.Count(); i++)
                                    {
                                        // The date and amount are formatted as text and then
                                        // stored in dsCheques' DateTime and double columns, so the
                                        // DataRow parses them back. This relies on the pt-BR
                                        // culture that formatted them: for example, 1234.5 becomes
                                        // "1.234,50" and is read back as 1234.5.
                                        DataRow dr = ds.Tables["dsCheques"].NewRow();
                                        dr["data"] = string.Format("{0:d}", drs[i]["vencimento"]);
                                        dr["valor"] = string.Format("{0:N}", drs[i]["total"]);
                                        dr["nome_conta"] = drs[i]["titular"].ToString();
                                        // Historico starts at 0 for every bill. In the crossed
                                        // option it is overwritten by the numbers from
                                        // txtCI_Validating or by numbers typed in the grid, and
                                        // tbrSalvar_Click saves it as the cheque number.
                                        dr["historico"] = 0;
                                        dr["complemento"] = drs[i]["complemento"].ToString();
                                        dr["nrocomum"] = drs[i]["numero"].ToString();
                                        // titulo links the bill to its custom cheques in
                                        // dtDetCheques and to the filter built in
                                        // gridCC_CellClick.
                                        dr["titulo"] = drs[i]["titulo"].ToString();
                                        dr["cnpj"] = drs[i]["cgc_cic"].ToString();
                                        dr["diversos_id"] = drs[i]["diversos_id"].ToString();
                                        ds.Tables["dsCheques"].Rows.Add(dr);
                                        j++;
                                    }
                                    gridCNom.Tamanho();
                                    dtChequesBk.Rows.Clear();
                                    // dtChequesBk keeps a copy of the per-bill rows. Switching to
                                    // the crossed or custom option reloads dsCheques from this
                                    // copy, which discards edits made in the grid.
                                    dtChequesBk.Merge(dsCheques);

                                    // The nominal cheque row takes bank, branch and account from
                                    // the first account row. Its cheque number stays 0 until the
                                    // user types one in gridCNom.
                                    DataRow drcaixa = dscaixa.NewRow();
                                    drcaixa["banco"] = dts1.contas.Rows[0]["banco"];
                                    drcaixa["agencia"] = dts1.contas.Rows[0]["agencia"];
                                    drcaixa["conta"] = dts1.contas.Rows[0]["conta"];
                                    drcaixa["cheque"] = 0;
                                    // A selection without cheque bills leaves the document number
                                    // empty instead of indexing an empty array.
                                    drcaixa["cnpj_cic"] = (drs.Count() == 0) ? "" : drs[0]["cgc_cic"].ToString();
                                    // The due date comes from the caller's date picker. It is
                                    // stored as dd/MM/yyyy text in a DateTime column and parsed
                                    // back under pt-BR.
                                    drcaixa["vencimento"] = Fi_02_10.fi_02_10.dateTimePicker1.Value.Date.ToString("dd/MM/yyyy");
                                    // The single nominal cheque starts at the full amount to pay,
                                    // so the difference label starts at zero.
                                    drcaixa["valor"] = SaldoPagar;
                                    dscaixa.Rows.Add(drcaixa);
                                    // EndEdit commits pending edits before the labels read
                                    // bindingSource.Current.
                                    bindingSource.EndEdit();
                                    gridCNom.EndEdit();
                                    gridCNom.Tamanho();
                                    // The three labels use n2 under pt-BR. With SaldoPagar 1234,5
                                    // they show 1.234,50 as the amount entered, 1.234,50 as the
                                    // total and 0,00 as the difference, because the nominal row
                                    // holds the full amount.
                                    lblValorLancado.Text = Convert.ToDouble(((DataRowView)bindingSource.Current)["valor"]).ToString("n2");
                                    lblValorTotal.Text = SaldoPagar.ToString("n2");
                                    lblValorDiferenca.Text = Convert.ToDecimal(SaldoPagar - Convert.ToDecimal(((DataRowView)bindingSource.Current)["valor"])).ToString("n2");


                                }
                                else
                                {
                                    MessageBox.Show("É necessário associar o banco à conta. Favor ir em Contas bancárias para resolver o problema", "Dados faltando!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Every Close call in this method goes through
                                    // Fi_11_14_FormClosing with salvou still false. The caller's
                                    // cheque bills therefore return to forma_pgto 0, and
                                    // rb_bx_direto is checked.
                                    Close();
                                }
                            }
                            else
                            {

                                // This branch indexes id[0] directly, so at least one bill with
                                // forma_pgto 4 must be selected.
                                DataRow[] id = Fi_02_10.fi_02_10.dt_selecionados.Select("forma_pgto=4");

                                // In this branch the nominal row is added through the binding
                                // source, so Current is that new row until EndEdit commits it.
                                // vencimento is assigned as a DateTime rather than as text, and
                                // dsCheques and dtChequesBk get no per-bill rows here.
                                bindingSource.AddNew();
                                ((DataRowView)bindingSource.Current)["banco"] = dts1.contas.Rows[0]["banco"];
                                ((DataRowView)bindingSource.Current)["agencia"] = dts1.contas.Rows[0]["agencia"];
                                ((DataRowView)bindingSource.Current)["conta"] = dts1.contas.Rows[0]["conta"];
                                ((DataRowView)bindingSource.Current)["cheque"] = 0;
                                ((DataRowView)bindingSource.Current)["cnpj_cic"] = id[0]["cgc_cic"];
                                ((DataRowView)bindingSource.Current)["vencimento"] = Fi_02_10.fi_02_10.dateTimePicker1.Value.Date;
                                ((DataRowView)bindingSource.Current)["valor"] = SaldoPagar;
                                bindingSource.EndEdit();
                                gridCNom.EndEdit();
                                gridCNom.Tamanho();
                                // Without a per-bill list in this mode, the crossed option is
                                // disabled.
                                rbCC.Enabled = false;

                            }

                        }
                        else
                        {
                            // Receiving mode fills the same per-bill rows as the paying branch,
                            // then adds the nominal row through the binding source.
                            ds.Tables["dsCheques"].Rows.Clear();
                            int j = 0;

                            DataRow[] drs = Fi_02_10.fi_02_10.dt_selecionados.Select("forma_pgto=4");

                            for (int i = 0; i < drs.Count(); i++)
                            {
                                DataRow dr = ds.Tables["dsCheques"].NewRow();
                                dr["data"] = string.Format("{0:d}", drs[i]["vencimento"]);
                                dr["valor"] = string.Format("{0:N}", drs[i]["total"]);
                                dr["nome_conta"] = drs[i]["titular"].ToString();
                                dr["historico"] = 0;
                                dr["complemento"] = drs[i]["complemento"].ToString();
                                dr["nrocomum"] = drs[i]["numero"].ToString();
                                dr["titulo"] = drs[i]["titulo"].ToString();
                                dr["cnpj"] = drs[i]["cgc_cic"].ToString();
                                dr["diversos_id"] = drs[i]["diversos_id"].ToString();
                                ds.Tables["dsCheques"].Rows.Add(dr);
                                j++;
                            }
                            // drs[0] is indexed without a check when cnpj_cic is set, so this
                            // branch needs at least one selected bill with forma_pgto 4. An empty
                            // selection throws, and the catch below closes the dialog.
                            bindingSource.AddNew();
                            ((DataRowView)bindingSource.Current)["banco"] = dts1.contas.Rows[0]["banco"];
                            ((DataRowView)bindingSource.Current)["agencia"] = dts1.contas.Rows[0]["agencia"];
                            ((DataRowView)bindingSource.Current)["conta"] = dts1.contas.Rows[0]["conta"];
                            ((DataRowView)bindingSource.Current)["cheque"] = 0;
                            ((DataRowView)bindingSource.Current)["cnpj_cic"] = drs[0]["cgc_cic"];
                            ((DataRowView)bindingSource.Current)["vencimento"] = Fi_02_10.fi_02_10.dateTimePicker1.Value.Date;
                            ((DataRowView)bindingSource.Current)["valor"] = SaldoPagar;
                            gridCNom.Tamanho();
                            dtChequesBk.Rows.Clear();
                            dtChequesBk.Merge(dsCheques);
                            gridCNom.Tamanho();
                            // EndEdit commits the AddNew row into dscaixa. tbrSalvar_Click and
                            // printing later read that table and gridCNom's row 0.
                            bindingSource.EndEdit();
                            gridCNom.EndEdit();
                            gridCNom.Tamanho();
                            // Printing is disabled when Fi_02_00 is in receiving mode.
                            tsCopiaCheque.Enabled = false;
                            tsImprimecheque.Enabled = false;

                            // The labels get the same values as in the paying branch: the full
                            // amount, the total and a zero difference.
                            lblValorLancado.Text = Convert.ToDouble(((DataRowView)bindingSource.Current)["valor"]).ToString("n2");
                            lblValorTotal.Text = SaldoPagar.ToString("n2");
                            lblValorDiferenca.Text = Convert.ToDecimal(SaldoPagar - Convert.ToDecimal(((DataRowView)bindingSource.Current)["valor"])).ToString("n2");
                        }

                        // Option 3 means the custom option was saved before. The custom cheques
                        // are rebuilt from the rows that CriaCaixaMovimento wrote with modelo_nota
                        // 1.
                        if (Fi_02_10.fi_02_10.opcao_escolhida == 3)
                        {
                            // Setting Checked does not call opcoes_CheckedChanged for this button,
                            // because only its Click is wired to that handler. Setting it does
                            // uncheck rbCN, whose CheckedChanged applies the nominal layout. The
                            // explicit call must therefore come second, so that it leaves the
                            // custom layout in place and reloads dsCheques from dtChequesBk.
                            rbPersonalizado.Checked = true;
                            opcoes_CheckedChanged(rbPersonalizado, new EventArgs());
                            // Only rows with modelo_nota 1 become custom cheques. Rows written
                            // with 0, such as the aggregated tipo 4 row, are left out.
                            for (int i = 0; i < Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows.Count; i++)
                            {
                                if (Convert.ToInt16(Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows[i]["modelo_nota"]) == 1)
                                {
                                    DataRow drDet = dtDetCheques.NewRow();
                                    drDet["titular"] = Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows[i]["nome_conta"];
                                    // complemento is blank on reload, because CriaCaixaMovimento
                                    // never writes a complemento into the caller's rows.
                                    drDet["complemento"] = "";
                                    drDet["titulo"] = Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows[i]["titulo"];
                                    drDet["nrocomum"] = Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows[i]["nrocomum"];
                                    // dtDetCheques keeps data as text, since its column has no
                                    // DataType. The date is therefore formatted as dd/MM/yyyy, the
                                    // same form tbrNovoCheque_Click writes.
                                    drDet["data"] = Convert.ToDateTime(Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows[i]["data"]).ToString("dd/MM/yyyy");
                                    drDet["valor"] = Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows[i]["valor"];
                                    drDet["banco"] = Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows[i]["banco"];
                                    drDet["agencia"] = Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows[i]["agencia"];
                                    drDet["conta"] = Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows[i]["conta"];
                                    drDet["cheque"] = Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows[i]["cheque"];
                                    dtDetCheques.Rows.Add(drDet);
                                }

                            }

                            // Moves the custom-cheque grid to its first row. The filter itself
                            // comes from gridCC.CurrentRow in gridCC_CellClick, not from this
                            // position.
                            bsDetCheque.MoveFirst();
                            try
                            {
                                // A simulated click on the first row applies the titulo filter to
                                // the custom-cheque grid. When there are no rows the exception is
                                // ignored.
                                gridCC_CellClick(new object(), new DataGridViewCellEventArgs(0, 0));
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Conta bancária não cadastrada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Close();
                    }
                }
            }
            catch (Exception )
            {
                MessageBox.Show("Selecione a conta bancária!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The catch covers every failure above, including a null account selection value,
                // an empty bill selection indexed with [0], and failed queries.
                this.Close();

            }
        }

        /// <summary>
        /// Shared by gridCNom and gridDetCheque. Handling DataError keeps the grid from showing its
        /// own error dialog. It fires, for example, for an invalid date in gridCNom's vencimento or
        /// a non-numeric amount in gridDetCheque's valor.
        /// </summary>
        private void grid21_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Campo preenchido incorretamente !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Saves the chosen option back to Fi_02_10, writes the cheque rows into
        /// cheques_pagar_imprime, then triggers the caller's own save and closes. In the custom
        /// option, nothing is written unless every bill's cheques add up to the bill.
        /// </summary>
        private void tbrSalvar_Click(object sender, EventArgs e)
        {
            // The option is stored on the caller before validation. A custom save rejected below
            // therefore still leaves opcao_escolhida at 3, and Fi_11_14_Shown reads that value on
            // the next opening.
            if (this.rbCN.Checked) Fi_02_10.fi_02_10.opcao_escolhida = 1;
            else if (this.rbCC.Checked) Fi_02_10.fi_02_10.opcao_escolhida = 2;
            else if (this.rbPersonalizado.Checked) Fi_02_10.fi_02_10.opcao_escolhida = 3;

            Boolean permite_salvar = true;
            string erro_ = "";
            if(rbPersonalizado.Checked)
            {
                // Only the custom option is checked. The nominal and crossed options save whatever
                // amounts the grids hold.
                erro_ = VerificarChequePersonalizado();
                permite_salvar = string.IsNullOrEmpty(erro_);
            }
            if (permite_salvar)
            {
                int i = 0;
                if (chamando_ == "Fi_02_10")
                {
                    // Paying mode with conta_ true keeps the caller's existing cheque rows, so the
                    // loop below adds onto a tipo 4 row that is already there. Receiving mode with
                    // conta_ true empties them first. With conta_ false, nothing is cleared.
                    if (!(Fi_02_00.fi_02_00.recebimento) && conta_) i = -1;
                    else if (conta_) Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows.Clear();                               

                    // Each bill is added to one aggregated tipo 4 row. The first pass creates it
                    // and later passes add to its value. For bills of 100 and 50, the result is
                    // one row valued -150, and ValorLancado becomes 150.
                    DataRow[] drs = Fi_02_10.fi_02_10.dt_selecionados.Select("forma_pgto=4");

                    for (int j = 0; j < drs.Count(); j++)
                    {
                        // Looked up on every pass, because the first pass creates the row that
                        // later passes add to.
                        DataRow[] drcheque = Fi_02_10.fi_02_10.cheques_pagar_imprime.Select("tipo=4");
                        if (drcheque.Length == 0)
                        {
                            // The aggregated row carries modelo 0, historico 3 and a value of
                            // minus the bill total. Its juros_dia is the total minus the saldo,
                            // rounded to two places: 120 and 100 give 20. The (double) casts
                            // unbox, so dt_selecionados must hold total and saldo as double.
                            CriaCaixaMovimento(-1, dscaixa.Rows[0]["banco"].ToString(),
                                                      dscaixa.Rows[0]["agencia"].ToString(),
                                                      dscaixa.Rows[0]["conta"].ToString(),
                                                      "0", 1, 1, Math.Round(((double)drs[j]["total"] - (double)drs[j]["saldo"]), 2), 3,
                                                      drs[j]["cgc_cic"].ToString(), -Convert.ToDouble(drs[j]["total"]), Convert.ToInt32(Fi_02_10.fi_02_10.comboconta.SelectedValue),
                                                      Convert.ToInt32(drs[j]["diversos_id"]),
                                                      drs[j]["nome_conta"].ToString(),
                                                      Convert.ToInt32(drs[j]["numero"]),
                                                      Convert.ToInt32(drs[j]["titulo"]), Fi_02_10.fi_02_10.dateTimePicker1.Value.Date, 0);
                            ValorLancado += Convert.ToDecimal(drs[j]["total"]);
                        }
                        else
                        {
                            // Each later bill pushes the aggregated value further negative and
                            // copies the nominal row's cheque number into it.
                            drcheque[0]["valor"] = Convert.ToDouble(drcheque[0]["valor"]) + -Convert.ToDouble(drs[j]["total"]);
                            drcheque[0]["cheque"] = dscaixa.Rows[0]["cheque"];
                            ValorLancado += Convert.ToDecimal(drs[j]["total"]);
                        }
                    }
                    // The amount shown on the caller's current payment line becomes the sum of the
                    // bill totals, whatever option is chosen.
                    Fi_02_10.fi_02_10.gridPagamentos.Rows[Fi_02_10.fi_02_10.gridPagamentos.CurrentRow.Index].Cells[1].Value = ValorLancado;
                    // One of the three branches below writes the rows for the chosen option.
                    // Custom writes one row per cheque. Nominal writes one row with empty bank
                    // fields and the first bill's data. Crossed writes one row per bill.
                    if (rbPersonalizado.Checked)
                    {
                        // Commits any value still being typed in the custom grid before
                        // dtDetCheques is read.
                        gridDetCheque.EndEdit();
                        bsDetCheque.EndEdit();
                        // Clearing here drops the aggregated row built above, so the custom option
                        // stores only its own per-cheque rows.
                        Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows.Clear();
                        for (int k = 0; k < dtDetCheques.Rows.Count; k++)
                        {
                            // Each custom cheque produces one row for every bill with its titulo.
                            // Usually that is one row, and its value is the cheque's, not the
                            // bill's.
                            DataRow[] drValor = dsCheques.Select("titulo = " + dtDetCheques.Rows[k]["titulo"]);
                            foreach (DataRow dr in drValor)
                            {
                                // Each custom cheque keeps its own bank, branch, account, number,
                                // date and value. The payee document, person id, name, number and
                                // titulo come from the matching bill. Its data text is parsed back
                                // with Convert.ToDateTime under pt-BR.
                                CriaCaixaMovimento(-1, dtDetCheques.Rows[k]["banco"].ToString(),
                                                                      dtDetCheques.Rows[k]["agencia"].ToString(),
                                                                      dtDetCheques.Rows[k]["conta"].ToString(),
                                                                      dtDetCheques.Rows[k]["cheque"].ToString(), 1, 1, 0.0, 3,
                                                                      dr["cnpj"].ToString(),
                                                                      Convert.ToDouble(dtDetCheques.Rows[k]["valor"]),
                                                                      Convert.ToInt32(Fi_02_10.fi_02_10.comboconta.SelectedValue),
                                                                      Convert.ToInt32(dr["diversos_id"]),
                                                                      dr["nome_conta"].ToString(), Convert.ToInt32(dr["nrocomum"]),
                                                                      Convert.ToInt32(dr["titulo"]),
                                                                      Convert.ToDateTime(dtDetCheques.Rows[k]["data"]), 1);
                            }                           
                        }
                    }
                    else if (rbCN.Checked)
                    {
                        // The nominal cheque takes its payee data from the first selected bill and
                        // its value from the single grid row.
                        CriaCaixaMovimento(-1, "", "", "",
                                           gridCNom.Rows[0].Cells["cheque"].Value.ToString(), 1, 1, 0.0, 3,
                                           gridCNom.Rows[0].Cells["cnpj_cic"].Value.ToString(),
                                           Convert.ToDouble(gridCNom.Rows[0].Cells["clvalor"].Value),
                                           Convert.ToInt32(Fi_02_10.fi_02_10.comboconta.SelectedValue),
                                           Convert.ToInt32(drs[0]["diversos_id"].ToString()),
                                           drs[0]["nome_conta"].ToString(),
                                           Convert.ToInt32(drs[0]["numero"]),
                                           Convert.ToInt32(drs[0]["titulo"]),
                                           Convert.ToDateTime(gridCNom.Rows[0].Cells["vencimento"].Value), 1);
                    }
                    else if (this.rbCC.Checked)
                    {
                        // The crossed option uses the typed number in the Historico column as the
                        // cheque number, and keeps one row per bill.
                        for (int j = 0; j < dsCheques.Rows.Count; j++)
                        {
                            // Value and date come from dsCheques, so the bill's own total and due
                            // date are saved. The bank fields stay empty, as in the nominal
                            // option.
                            CriaCaixaMovimento(-1, "", "", "",
                                               dsCheques.Rows[j]["historico"].ToString(), 1, 1, 0.0, 3,
                                               dsCheques.Rows[j]["cnpj"].ToString(),
                                               Convert.ToDouble(dsCheques.Rows[j]["valor"]),
                                               Convert.ToInt32(Fi_02_10.fi_02_10.comboconta.SelectedValue),
                                               Convert.ToInt32(dsCheques.Rows[j]["diversos_id"]),
                                               dsCheques.Rows[j]["nome_conta"].ToString(),
                                               Convert.ToInt32(dsCheques.Rows[j]["nrocomum"]),
                                               Convert.ToInt32(dsCheques.Rows[j]["titulo"]),
                                               Convert.ToDateTime(dsCheques.Rows[j]["data"]), 1);
                        }
                    }
                    // salvou must be set before Close, because FormClosing reverts the bills'
                    // payment form when it is false.
                    salvou = true;
                    // The caller's save handler runs with this form's sender and arguments, and
                    // then the dialog closes. salvou is already true at that point, so FormClosing
                    // leaves the bills alone.
                    Fi_02_10.fi_02_10.btn_salva_lancamento_Click(sender, e);
                    this.Close();
                }
            }
            else
            {
                // The message lists the complement and holder of the first bill whose cheques did
                // not match.
                MessageBox.Show("Não é possível salvar pois o valor dos cheques acrescentados não coincidem com o valor do titulo!\n\n" + erro_, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Appends one cheque row to the caller's cheques_pagar_imprime table. The row always has
        /// tipo 4, uso 4, record_id -1 and status false, and numero is also copied into nrocomum.
        /// modelo 1 marks rows the dialog can reload later as custom cheques. The -1 ids mark rows
        /// that are not yet stored.
        /// </summary>
        private void CriaCaixaMovimento(int id_caixa, string banco, string agencia, string conta, string cheque, int parcela, int parcelas, double juros_dia, int historico, string cnpj,
            double valor, int auxiliar, int diversos_id, string nome_conta, int numero, int titulo, DateTime vencimento, int modelo)
        {
            // The row is filled completely before Rows.Add. A value that does not fit its column
            // therefore throws before anything is added to the caller's table.
            DataRow drcheque = Fi_02_10.fi_02_10.cheques_pagar_imprime.NewRow();
            drcheque["record_id"] = -1;
            drcheque["caixa_id"] = id_caixa;
            drcheque["tipo"] = 4;
            drcheque["vencimento"] = vencimento;
            drcheque["pedido"] = -1;
            drcheque["uso"] = 4;
            drcheque["banco"] = banco;
            drcheque["agencia"] = agencia;
            drcheque["conta"] = conta;
            drcheque["cheque"] = cheque;
            drcheque["parcela"] = parcela;
            drcheque["parcelas"] = parcelas;
            drcheque["linha_digitavel"] = "";
            drcheque["codigo_barra"] = "";
            // juros_dia is non-zero only for the aggregated row, where it holds the total minus
            // the saldo. Every other call in this form passes 0.0.
            drcheque["juros_dia"] = juros_dia;
            drcheque["nosso_numero"] = "";
            // Every call in this form passes historico 3.
            drcheque["historico"] = historico;
            drcheque["convenio_id"] = 0;
            drcheque["cnpj_cic"] = cnpj;
            drcheque["valor"] = valor;
            drcheque["auxiliar"] = auxiliar;
            drcheque["diversos_id"] = diversos_id;
            drcheque["nome_conta"] = nome_conta;
            // The time is stored as "HH:mm" text. For example, 9:05 is stored as "09:05".
            drcheque["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            drcheque["nota"] = 0;
            drcheque["cupom"] = 0;
            // data and datalimitedesconto take the current date and time, while vencimento is the
            // cheque's due date supplied by the caller.
            drcheque["data"] = DateTime.Now;
            drcheque["status"] = false;
            drcheque["numero"] = numero;
            drcheque["nrocomum"] = numero;
            drcheque["empresa_id"] = Empresa;
            drcheque["titulo"] = titulo;
            drcheque["nome_rede"] = "";
            drcheque["nome_administradora"] = "";
            drcheque["datalimitedesconto"] = DateTime.Now;
            drcheque["percentual_titulo"] = 0;
            drcheque["modelo_nota"] = modelo;
            Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows.Add(drcheque);
        }

        /// <summary>
        /// Opens the cheque copy report (Fi_11_17) with the free-text field. In the custom option
        /// it is blocked until every bill's cheques add up to the bill.
        /// </summary>
        public void tsCopiaCheque_Click(object sender, EventArgs e)
        {
            // The copy report is blocked by the same balance rule as saving, but nothing is
            // written to the caller here.
            Boolean permite_salvar = true;
            string erro_="";
            if (rbPersonalizado.Checked)
            {
                erro_ = VerificarChequePersonalizado();
                permite_salvar = string.IsNullOrEmpty(erro_);
                gridDetCheque.EndEdit();
                bsDetCheque.EndEdit();
            }

            if (permite_salvar)
            {
                #region cheques
                // Fi_11_17 receives this form's Name, which InitializeComponent sets to
                // "Fi_11_14".
                Fi_11_17 f17 = new Fi_11_17(this.Name);
                f17.campo_livre_ = txtCampoLivre.Text;
                campo_livre = txtCampoLivre.Text;
                // Pending grid edits are committed so the report sees the typed numbers and
                // values.
                gridCC.EndEdit();
                gridCNom.EndEdit();
                bsCheques.EndEdit();

                // A single row in dts1.corrente names the first selected bill's holder as payee.
                // Otherwise the caller's account text is used, but only when an item after the
                // first is selected.
                if (dts1.corrente.Rows.Count == 1)
                    f17.Favorecido = Fi_02_10.fi_02_10.dt_selecionados.Rows[0]["titular"].ToString();
                else
                {
                    try
                    {
                        // The try leaves Favorecido unset when reading the caller's combo fails.
                        if (Fi_02_10.fi_02_10.comboconta.SelectedIndex > 0)
                            f17.Favorecido = Fi_02_10.fi_02_10.comboconta.Text;
                    }
                    catch { }
                }

                // tipo and campo_livre_ are handed over before Show. Show opens the report without
                // blocking, so this dialog stays usable while the report is open.
                f17.tipo = this.tipo;
                f17.campo_livre_ = campo_livre;
                f17.Show();
                #endregion
            }
            else
            {
                MessageBox.Show("Não é possível exibir o relatório pois os valores dos cheques acrescentados não coincidem com o valor do título!\n\n" + erro_, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the controls for the selected option. The crossed and custom options reload
        /// dsCheques from dtChequesBk, which resets the per-bill values and typed numbers.
        /// </summary>
        private void opcoes_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to CheckedChanged of rbCN and rbCC and to Click of rbPersonalizado. The switch
            // looks only at the sender's name, not at Checked, so a button that is being unchecked
            // also applies its own layout.
            tbrNovoCheque.Visible = rbPersonalizado.Checked;
            switch (((RadioButton)sender).Name)
            {
                case "rbCN":
                    lblCN.Visible = true;
                    txtnominal.Visible = true;
                    gridCC.Visible = false;
                    gbCheques.Visible = false;
                    label4.Visible = false;
                    txtCI.Visible = false;
                    tsCopiaCheque.Visible = true;
                    txtnominal.Focus();

                    tbrNovoCheque.Visible = false;
                    cheque.Visible = true;
                    vencimento.Visible = true;
                    clvalor.Visible = true;
                    txtnominal.Visible = true;
                    lblCN.Visible = true;
                    txtCI.Visible = false;
                    label4.Visible = false;

                    txtnominal.Focus();
                    break;
                case "rbCC":
                    gbCheques.Visible = true;
                    // Reloading from dtChequesBk restores the values and Historico numbers as they
                    // were when the dialog was filled.
                    dsCheques.Rows.Clear();
                    dsCheques.Merge(dtChequesBk);
                    // The grid is bound to the table directly instead of through bsCheques, so the
                    // filter and currency of bsCheques no longer apply to it.
                    gridCC.DataSource = ds.Tables["dscheques"];
                    tbrNovoCheque.Visible = false;
                    Historico.Visible = true;
                    pnDetCheque.Visible = false;
                    // The crossed option gives gridCC a height of 196. The custom option gives it
                    // 92 while pnDetCheque is shown in the same group box.
                    gridCC.Height = 196;
                    gridCC.Visible = true;
                    cheque.Visible = false;
                    vencimento.Visible = false;
                    clvalor.Visible = false;
                    txtnominal.Visible = false;
                    lblCN.Visible = false;
                    txtCI.Visible = true;
                    label4.Visible = true;
                    txtCI.Focus();
                    break;
                case "rbPersonalizado":
                    gridCC.Visible = true;
                    gbCheques.Visible = true;
                    dsCheques.Rows.Clear();
                    dsCheques.Merge(dtChequesBk);
                    gridCC.DataSource = ds.Tables["dscheques"];
                    tbrNovoCheque.Visible = true;
                    Historico.Visible = false;
                    pnDetCheque.Visible = true;
                    gridCC.Height = 92;
                    cheque.Visible = false;
                    vencimento.Visible = false;
                    clvalor.Visible = false;
                    txtnominal.Visible = false;
                    lblCN.Visible = false;
                    txtCI.Visible = false;
                    label4.Visible = false;
                    gridDetCheque.Focus();
                    break;
            }
        }

        /// <summary>
        /// Prints to the dot-matrix output. In the nominal option it prints one cheque from
        /// gridCNom, otherwise one cheque per row of gridCC. The bank code is always read from the
        /// nominal row, so every cheque uses that bank's layout.
        /// </summary>
        private void tsImprimecheque_Click(object sender, EventArgs e)
        {
            // Commits a cheque number typed in gridCNom before it is read for printing and for
            // ChequesImpressos.
            gridCNom.EndEdit();
            qtdrows = gridCC.Rows.Count;
            // Cells[0] is the banco column, the first column of gridCNom, bound to dscaixa's
            // banco. The row must exist and its value must not be null.
            if (!Bancos.Contains(gridCNom.Rows[0].Cells[0].Value.ToString()))
            {
                MessageBox.Show("Banco não implementado!", "Não é possível imprimir cheques.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (this.rbCN.Checked == true)
            {
                // Both values come from the nominal row. clvalor is read-only, so the amount is
                // SaldoPagar. The unboxing cast needs a DateTime in vencimento.
                decimal valor_ = Convert.ToDecimal(gridCNom.Rows[0].Cells["clvalor"].Value);
                DateTime vencimento_ = (DateTime)gridCNom.Rows[0].Cells["Vencimento"].Value;
                // With ckCent unchecked, the words and the parenthesised amount leave out the
                // cents, but the numeric box still prints the full value. For example, 150,75 is
                // written as 150 in words and as 150,75 in figures.
                string extenso_ = Extenso_Valor(ckCent.Checked == true ? valor_ : Math.Floor(valor_));

                // txtnominal is upper-cased by its CharacterCasing, and RemoverAcentos is applied
                // when it is printed.
                string nominal_ = txtnominal.Text;
                string nominal_curto = nominal_;
                // The city comes from the first address row loaded in Fi_11_14_Shown. Indexing [0]
                // throws when the company has no tipo 1 address.
                string cidade = ((DataRow)dts2.diversos_enderecos[0])["cidade"].ToString();
                // The day has no leading zero: the fifth is printed as 5, not 05.
                string dia_ = vencimento_.Day.ToString();
                string mes_ = vencimento_.ToString("MMMM");
                string ano_ = vencimento_.Year.ToString();
                string extenso_parcial = "";
                string extenso_complemento = "";

                // The city is cut to 11 characters for these layouts, so a 19-character name keeps
                // only its first 11.
                if (cidade.Length > 11)
                {
                    cidade = cidade.Substring(0, 11);
                }
                if (nominal_curto.Length > 10)
                {
                    nominal_curto = nominal_curto.Substring(0, 10);
                }
                // The written amount is split at the last space within the first 45 characters.
                // The head follows the "(R$ …)" prefix on the first line, and the remainder goes
                // on the second line padded with '#'.
                if (extenso_.Length > 45)
                {
                    // Take a 60-character text whose last space within the first 45 characters is
                    // at index 40. The first line gets the prefix plus characters 0 to 39, and the
                    // second line gets the 19 characters after that space.
                    string extenso__ = extenso_.Substring(0, 45);
                    int pos = extenso__.LastIndexOf(" ");
                    extenso_parcial = "(" + string.Format("{0:C}", valor_).ToString() + ") " + extenso_.Substring(0, pos);
                    extenso_complemento = extenso_.Substring(pos + 1, extenso_.Length - pos - 1);
                }
                else
                    extenso_parcial = "(" + string.Format("{0:C}", (ckCent.Checked == true ? valor_ : Math.Floor(valor_))).ToString() + ") " + extenso_;

                // Each case frames one cheque between Incio and Fim, places the fields with ImpCol
                // at fixed columns, and separates lines with Pula. It then passes
                // empresa_parametro's campo_string to Fim.
                switch (gridCNom.Rows[0].Cells[0].Value.ToString())
                {
                    case "033": //banco santander
                        imp.Incio(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques");
                        // "ESC 2" selects 1/6-inch line spacing and "ESC 0" selects 1/8-inch in
                        // ESC/P. Each Pula count and column below was set for that spacing and
                        // that bank's form, so changing one moves every later field.
                        imp.Imp("\x1B" + "2");
                        imp.ImpCol(94, "#" + imp.Comprimido + valor_.ToString("n2") + "#");
                        imp.Pula(2);
                        imp.ImpCol(25, imp.Comprimido + extenso_parcial);
                        imp.Pula(1);
                        imp.ImpCol(6, imp.Comprimido + PreencheSharp(extenso_complemento, 47));
                        imp.Pula(1);
                        imp.ImpCol(6, imp.Comprimido + utilitarios.RemoverAcentos(nominal_));
                        imp.Pula(2);
                        imp.ImpCol(60, imp.Comprimido + utilitarios.RemoverAcentos(cidade));
                        imp.ImpCol(75, imp.Comprimido + dia_.Trim());
                        imp.ImpCol(87, imp.Comprimido + utilitarios.RemoverAcentos(mes_));
                        // This layout prints the year with two digits. The Sicoob and Bradesco
                        // layouts print all four.
                        imp.ImpCol(110, imp.Comprimido + ano_.Substring(2, 2));
                        imp.Pula(16);
                        imp.Fim(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques", dts3.empresa_parametro.Rows[0]["campo_string"].ToString());
                        break;
                    // Banco do Brasil uses the same line spacing as Santander. Here, however, the
                    // compressed-print prefix is inside PreencheSharp, so its characters count
                    // toward the 47 and fewer '#' follow the words.
                    case "001": //banco do brasil
                        imp.Incio(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques");
                        imp.Imp("\x1B" + "2");
                        imp.ImpCol(90, imp.Comprimido + "#" + valor_.ToString("n2") + "#");
                        imp.Pula(2);
                        imp.ImpCol(21, imp.Comprimido + extenso_parcial);
                        imp.Pula(1);
                        imp.ImpCol(22, PreencheSharp(imp.Comprimido + extenso_complemento, 47));
                        imp.Pula(2);
                        imp.ImpCol(10, imp.Comprimido + utilitarios.RemoverAcentos(nominal_));
                        imp.Pula(2);
                        imp.ImpCol(50, imp.Comprimido + utilitarios.RemoverAcentos(cidade));
                        imp.ImpCol(66, imp.Comprimido + dia_.Trim());
                        imp.ImpCol(87, imp.Comprimido + utilitarios.RemoverAcentos(mes_));
                        imp.ImpCol(112, imp.Comprimido + ano_.Substring(2, 2));
                        imp.Pula(11);
                        imp.Fim(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques", dts3.empresa_parametro.Rows[0]["campo_string"].ToString());
                        break;
                    // Unibanco prints the city and day in one field as "city, day", and prints the
                    // month as formatted, without RemoverAcentos.
                    case "409": // banco unibanco
                        imp.Incio(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques");
                        imp.Imp("\x1B" + "0");
                        imp.ImpCol(87, "#" + imp.Comprimido + valor_.ToString("n2") + "#");
                        imp.Pula(3);
                        imp.ImpCol(18, imp.Comprimido + extenso_parcial);
                        imp.Pula(2);
                        imp.ImpCol(11, imp.Comprimido + PreencheSharp(extenso_complemento, 47));
                        imp.Pula(2);
                        imp.ImpCol(7, imp.Comprimido + utilitarios.RemoverAcentos(nominal_));
                        imp.Pula(2);
                        imp.ImpCol(50, imp.Comprimido + utilitarios.RemoverAcentos(cidade) + ", " + dia_);
                        imp.ImpCol(87, imp.Comprimido + mes_);
                        imp.ImpCol(110, imp.Comprimido + ano_.Substring(2, 2));
                        imp.Pula(15);
                        imp.Fim(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques", dts3.empresa_parametro.Rows[0]["campo_string"].ToString());
                        break;
                    // The Sicoob layout prints, at column 5, a short payee, the due date as
                    // day/month/year without leading zeros, and near the bottom the amount again.
                    // The day field is sent without the compressed prefix.
                    case "756": // banco sicoob
                        imp.Incio(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques");
                        imp.Imp("\x1B" + "0");
                        imp.ImpCol(122, "#" + imp.Comprimido + valor_.ToString("n2") + "#");
                        imp.Pula(2);
                        // The Sicoob stub gets at most the first 12 characters of txtnominal, even
                        // when printing per bill.
                        imp.ImpCol(5, imp.Comprimido + (txtnominal.Text.Length > 12 ? txtnominal.Text.Substring(0, 12) : txtnominal.Text));
                        imp.ImpCol(43, imp.Comprimido + extenso_parcial);
                        imp.Pula(2);
                        imp.ImpCol(31, imp.Comprimido + PreencheSharp(extenso_complemento, 47));
                        imp.Pula(2);
                        imp.ImpCol(31, imp.Comprimido + utilitarios.RemoverAcentos(nominal_));
                        imp.ImpCol(5, imp.Comprimido + vencimento_.Day.ToString() + "/" + vencimento_.Month.ToString() + "/" + vencimento_.Year.ToString()); //data
                        imp.Pula(3);
                        imp.ImpCol(85, imp.Comprimido + utilitarios.RemoverAcentos(cidade));
                        imp.ImpCol(105, dia_.ToString());
                        imp.ImpCol(115, imp.Comprimido + mes_);
                        imp.ImpCol(128, imp.Comprimido + ano_);
                        imp.Pula(7);
                        imp.ImpCol(5, imp.Comprimido + valor_.ToString("n2"));
                        imp.Pula(8);
                        imp.Fim(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques", dts3.empresa_parametro.Rows[0]["campo_string"].ToString());
                        break;
                    case "237": // banco BRADESCO

                        // The split made above is discarded and rebuilt from extenso_. In this
                        // case the parenthesised amount always shows valor_ with its cents.
                        extenso_parcial = "";
                        extenso_complemento = "";
                        // Bradesco has a wider first line, so in this option the split is at 55
                        // characters instead of 45.
                        if (extenso_.Length > 55)
                        {
                            string extenso__ = extenso_.Substring(0, 55);
                            int pos = extenso__.LastIndexOf(" ");
                            extenso_parcial = "(" + string.Format("{0:C}", valor_).ToString() + ") " + extenso_.Substring(0, pos);
                            extenso_complemento = extenso_.Substring(pos + 1, extenso_.Length - pos - 1);
                        }
                        else
                            extenso_parcial = "(" + string.Format("{0:C}", valor_).ToString() + ") " + extenso_;

                        imp.Incio(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques");
                        imp.Imp("\x1B" + "0");
                        imp.ImpCol(84, "#" + imp.Comprimido + valor_.ToString("n2") + "#");
                        imp.Pula(3);
                        imp.ImpCol(15, imp.Comprimido + extenso_parcial);
                        imp.Pula(2);
                        imp.ImpCol(3, imp.Comprimido + PreencheSharp(extenso_complemento, 47));
                        imp.Pula(2);
                        imp.ImpCol(3, imp.Comprimido + utilitarios.RemoverAcentos(nominal_));
                        imp.Pula(2);
                        imp.ImpCol(50, imp.Comprimido + utilitarios.RemoverAcentos(cidade));
                        imp.ImpCol(70, imp.Comprimido + dia_.Trim());
                        imp.ImpCol(80, imp.Comprimido + utilitarios.RemoverAcentos(mes_));
                        imp.ImpCol(103, imp.Comprimido + ano_);
                        imp.Pula(15);
                        imp.Fim(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques", dts3.empresa_parametro.Rows[0]["campo_string"].ToString());
                        break;
                    case "104": // caixa 

                        // Caixa rebuilds the split at 55 characters in the same way, and prints
                        // the year with two digits.
                        extenso_parcial = "";
                        extenso_complemento = "";
                        if (extenso_.Length > 55)
                        {
                            string extenso__ = extenso_.Substring(0, 55);
                            int pos = extenso__.LastIndexOf(" ");
                            extenso_parcial = "(" + string.Format("{0:C}", valor_).ToString() + ") " + extenso_.Substring(0, pos);
                            extenso_complemento = extenso_.Substring(pos + 1, extenso_.Length - pos - 1);
                        }
                        else
                            extenso_parcial = "(" + string.Format("{0:C}", valor_).ToString() + ") " + extenso_;

                        imp.Incio(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques");
                        imp.Imp("\x1B" + "0");
                        imp.ImpCol(93, "#" + imp.Comprimido + valor_.ToString("n2") + "#");
                        imp.Pula(2);
                        imp.ImpCol(22, imp.Comprimido + extenso_parcial);
                        imp.Pula(2);
                        imp.ImpCol(6, imp.Comprimido + PreencheSharp(extenso_complemento, 47));
                        imp.Pula(2);
                        imp.ImpCol(9, imp.Comprimido + utilitarios.RemoverAcentos(nominal_));
                        imp.Pula(3);
                        imp.ImpCol(54, imp.Comprimido + utilitarios.RemoverAcentos(cidade));
                        imp.ImpCol(78, imp.Comprimido + dia_.Trim());
                        imp.ImpCol(86, imp.Comprimido + utilitarios.RemoverAcentos(mes_));
                        imp.ImpCol(113, imp.Comprimido + ano_.Substring(2, 2));
                        imp.Pula(15);
                        imp.Fim(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques", dts3.empresa_parametro.Rows[0]["campo_string"].ToString());
                        break;
                }

                // mValores2 copies the columns of dsCheques, so the values are positional: date,
                // value, payee, in that order.
                mValores2 = ds.Tables["dsCheques"].Clone();
                mValores2.Rows.Clear();

                // Rows.Add fills the columns in order, so the due date, the amount and the typed
                // payee land in Data, Valor and nome_conta.
                mValores2.Rows.Add(gridCNom.Rows[0].Cells["Vencimento"].Value,
                                   gridCNom.Rows[0].Cells["clvalor"].Value,
                                   txtnominal.Text);

                // TipoImpressao true tells the caller that ChequesImpressos holds the single
                // nominal cheque with its number. In the loop below it is set to false.
                Fi_02_10.fi_02_10.ChequesImpressos = mValores2;
                // The Cheque column is added after the table has been handed to the caller.
                // Because it is the same object, the caller sees the column and the number set on
                // its only row.
                Fi_02_10.fi_02_10.ChequesImpressos.Columns.Add("Cheque");
                Fi_02_10.fi_02_10.ChequesImpressos.Rows[0]["Cheque"] = gridCNom.Rows[0].Cells["cheque"].Value;
                Fi_02_10.fi_02_10.TipoImpressao = true;
                Imprimiu = true;
            }
            else
            {
                // Here the Cheque column is added before any row, unlike in the nominal branch.
                mValores2 = ds.Tables["dsCheques"].Clone();
                mValores2.Rows.Clear();
                mValores2.Columns.Add("Cheque");

                // The starting number is read and incremented per cheque, and each number is
                // written into mValores2, but not into any printed field.
                int cheque = Convert.ToInt32(gridCNom.Rows[0].Cells["Cheque"].Value);

                // One cheque is printed for each gridCC row, which lists one bill per row, using
                // that row's value, date and holder.
                for (int j = 0; j < gridCC.Rows.Count; j++)
                {
                    decimal valor_ = Convert.ToDecimal(gridCC.Rows[j].Cells["Valor"].Value);
                    DateTime vencimento_ = Convert.ToDateTime(gridCC.Rows[j].Cells["dataDataGridViewTextBoxColumn"].Value);
                    // ckCent is not consulted here, so the words always include the cents.
                    string extenso_ = Extenso_Valor(valor_);

                    // Cells[1] is the nome_conta column, which holds the bill holder.
                    string nominal_ = gridCC.Rows[j].Cells[1].Value.ToString();
                    string nominal_curto = nominal_;
                    string cidade = ((DataRow)dts2.diversos_enderecos[0])["cidade"].ToString();
                    string dia_ = vencimento_.Day.ToString();
                    string mes_ = vencimento_.ToString("MMMM");
                    string ano_ = vencimento_.Year.ToString();
                    string extenso_parcial = "";
                    string extenso_complemento = "";

                    if (cidade.Length > 11)
                    {
                        cidade = cidade.Substring(0, 11);
                    }
                    if (nominal_curto.Length > 10)
                    {
                        nominal_curto = nominal_curto.Substring(0, 10);
                    }
                    if (extenso_.Length > 45)
                    {
                        string extenso__ = extenso_.Substring(0, 45);
                        int pos = extenso__.LastIndexOf(" ");
                        extenso_parcial = "(" + string.Format("{0:C}", valor_).ToString() + ") " + extenso_.Substring(0, pos);
                        extenso_complemento = extenso_.Substring(pos + 1, extenso_.Length - pos - 1);
                    }
                    else
                    {
                        extenso_parcial = "(" + string.Format("{0:C}", valor_).ToString() + ") " + extenso_;
                    }

                    switch (gridCNom.Rows[0].Cells[0].Value.ToString().ToLower())
                    {
                        case "033": //banco santander
                            imp.Incio(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques");
                            imp.Imp("\x1B" + "2");
                            imp.ImpCol(94, "#" + imp.Comprimido + valor_.ToString("n2") + "#");
                            imp.Pula(2);
                            imp.ImpCol(25, imp.Comprimido + extenso_parcial);
                            imp.Pula(1);
                            imp.ImpCol(6, imp.Comprimido + PreencheSharp(extenso_complemento, 47));
                            imp.Pula(1);
                            imp.ImpCol(6, imp.Comprimido + utilitarios.RemoverAcentos(nominal_));
                            imp.Pula(2);
                            imp.ImpCol(60, imp.Comprimido + utilitarios.RemoverAcentos(cidade));
                            imp.ImpCol(75, imp.Comprimido + dia_.Trim());
                            imp.ImpCol(87, imp.Comprimido + utilitarios.RemoverAcentos(mes_));
                            imp.ImpCol(110, imp.Comprimido + ano_.Substring(2, 2));
                            imp.Pula(16);
                            imp.Fim(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques", dts3.empresa_parametro.Rows[0]["campo_string"].ToString());
                            break;
                        case "001": //banco do brasil
                            imp.Incio(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques");
                            imp.Imp("\x1B" + "2");
                            imp.ImpCol(90, imp.Comprimido + "#" + valor_.ToString("n2") + "#");
                            imp.Pula(2);
                            imp.ImpCol(21, imp.Comprimido + extenso_parcial);
                            imp.Pula(1);
                            imp.ImpCol(22, PreencheSharp(imp.Comprimido + extenso_complemento, 47));
                            imp.Pula(2);
                            imp.ImpCol(10, imp.Comprimido + utilitarios.RemoverAcentos(nominal_));
                            imp.Pula(2);
                            imp.ImpCol(50, imp.Comprimido + utilitarios.RemoverAcentos(cidade));
                            imp.ImpCol(66, imp.Comprimido + dia_.Trim());
                            imp.ImpCol(87, imp.Comprimido + utilitarios.RemoverAcentos(mes_));
                            imp.ImpCol(112, imp.Comprimido + ano_.Substring(2, 2));
                            imp.Pula(11);
                            imp.Fim(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques", dts3.empresa_parametro.Rows[0]["campo_string"].ToString());
                            break;
                        case "409": // banco unibanco
                            imp.Incio(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques");
                            imp.Imp("\x1B" + "0");
                            imp.ImpCol(87, "#" + imp.Comprimido + valor_.ToString("n2") + "#");
                            imp.Pula(3);
                            imp.ImpCol(18, imp.Comprimido + extenso_parcial);
                            imp.Pula(2);
                            imp.ImpCol(11, imp.Comprimido + PreencheSharp(extenso_complemento, 47));
                            imp.Pula(2);
                            imp.ImpCol(7, imp.Comprimido + utilitarios.RemoverAcentos(nominal_));
                            imp.Pula(2);
                            // This Unibanco layout prints the city without RemoverAcentos but the
                            // month with it, the reverse of the nominal layout.
                            imp.ImpCol(50, imp.Comprimido + cidade.ToString() + ", " + dia_.ToString());
                            imp.ImpCol(87, imp.Comprimido + utilitarios.RemoverAcentos(mes_));
                            imp.ImpCol(110, imp.Comprimido + ano_.Substring(2, 2));
                            imp.Pula(15);
                            imp.Fim(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques", dts3.empresa_parametro.Rows[0]["campo_string"].ToString());
                            break;
                        case "756": // banco sicoob
                            imp.Incio(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques");
                            imp.Imp("\x1B" + "0");
                            imp.ImpCol(122, "#" + imp.Comprimido + valor_.ToString("n2") + "#");
                            imp.Pula(2);
                            imp.ImpCol(5, imp.Comprimido + (txtnominal.Text.Length > 12 ? txtnominal.Text.Substring(0, 12) : txtnominal.Text));
                            // This Sicoob line is padded with '#' to 65 characters so that no
                            // space is left after the words.
                            imp.ImpCol(43, imp.Comprimido + extenso_parcial.PadRight(65, '#'));
                            imp.Pula(2);
                            imp.ImpCol(31, imp.Comprimido + PreencheSharp(extenso_complemento, 47));
                            imp.Pula(2);
                            imp.ImpCol(31, imp.Comprimido + utilitarios.RemoverAcentos(nominal_));
                            imp.ImpCol(5, imp.Comprimido + vencimento_.Day.ToString() + "/" + vencimento_.Month.ToString() + "/" + vencimento_.Year.ToString()); //data
                            imp.Pula(3);
                            // This Sicoob layout reloads the city and allows 15 characters here
                            // instead of the 11 used above.
                            cidade = ((DataRow)dts2.diversos_enderecos[0])["cidade"].ToString();
                            if (cidade.Length > 15)
                            {
                                cidade = cidade.Substring(0, 15);
                            }
                            imp.ImpCol(85, imp.Comprimido + utilitarios.RemoverAcentos(cidade));
                            imp.ImpCol(107, dia_.ToString());
                            imp.ImpCol(115, imp.Comprimido + mes_);
                            imp.ImpCol(128, imp.Comprimido + ano_);
                            imp.Pula(3);
                            // The value is right-aligned in a '#'-filled field. "1.234,56" has 8
                            // characters, so PadLeft(16,'#') adds 8 '#', and one more follows, for
                            // 17 characters in all.
                            imp.ImpCol(85, imp.Comprimido + valor_.ToString("n2").PadLeft(16,'#') + "#");
                            imp.Pula(4);
                            imp.ImpCol(5, imp.Comprimido + valor_.ToString("n2"));
                            imp.Pula(8);
                            imp.Fim(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques", dts3.empresa_parametro.Rows[0]["campo_string"].ToString());
                            break;
                        case "237": // banco BRADESCO
                            imp.Incio(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques");
                            imp.Imp("\x1B" + "0");
                            imp.ImpCol(84, "#" + imp.Comprimido + valor_.ToString("n2") + "#");
                            imp.Pula(3);
                            imp.ImpCol(15, imp.Comprimido + extenso_parcial);
                            imp.Pula(2);
                            imp.ImpCol(3, imp.Comprimido + PreencheSharp(extenso_complemento, 47));
                            imp.Pula(2);
                            imp.ImpCol(3, imp.Comprimido + utilitarios.RemoverAcentos(nominal_));
                            imp.Pula(2);
                            imp.ImpCol(50, imp.Comprimido + utilitarios.RemoverAcentos(cidade));
                            imp.ImpCol(70, imp.Comprimido + dia_.Trim());
                            imp.ImpCol(80, imp.Comprimido + utilitarios.RemoverAcentos(mes_));
                            imp.ImpCol(103, imp.Comprimido + ano_);
                            imp.Pula(15);
                            imp.Fim(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques", dts3.empresa_parametro.Rows[0]["campo_string"].ToString());
                            break;
                        case "104": // caixa 

                            extenso_parcial = "";
                            extenso_complemento = "";
                            if (extenso_.Length > 55)
                            {
                                string extenso__ = extenso_.Substring(0, 55);
                                int pos = extenso__.LastIndexOf(" ");
                                extenso_parcial = "(" + string.Format("{0:C}", valor_).ToString() + ") " + extenso_.Substring(0, pos);
                                extenso_complemento = extenso_.Substring(pos + 1, extenso_.Length - pos - 1);
                            }
                            else
                                extenso_parcial = "(" + string.Format("{0:C}", valor_).ToString() + ") " + extenso_;

                            imp.Incio(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques");
                            imp.Imp("\x1B" + "0");
                            imp.ImpCol(93, "#" + imp.Comprimido + valor_.ToString("n2") + "#");
                            imp.Pula(2);
                            imp.ImpCol(22, imp.Comprimido + extenso_parcial);
                            imp.Pula(2);
                            imp.ImpCol(6, imp.Comprimido + PreencheSharp(extenso_complemento, 47));
                            imp.Pula(2);
                            imp.ImpCol(9, imp.Comprimido + utilitarios.RemoverAcentos(nominal_));
                            imp.Pula(3);
                            imp.ImpCol(54, imp.Comprimido + utilitarios.RemoverAcentos(cidade));
                            imp.ImpCol(78, imp.Comprimido + dia_.Trim());
                            imp.ImpCol(86, imp.Comprimido + utilitarios.RemoverAcentos(mes_));
                            imp.ImpCol(113, imp.Comprimido + ano_.Substring(2, 2));
                            imp.Pula(15);
                            imp.Fim(AppDomain.CurrentDomain.BaseDirectory.ToString() + "Cheques", dts3.empresa_parametro.Rows[0]["campo_string"].ToString());
                            break;
                    }

                    // A three-second pause between cheques, so each printed form is handed off
                    // before the next is started.
                    Thread.Sleep(3000);
                    // Each printed cheque is recorded with its date, value, holder and the running
                    // number that started from gridCNom.
                    DataRow drImpresso = mValores2.NewRow();
                    drImpresso["Data"] = vencimento_;
                    drImpresso["Valor"] = Convert.ToDouble(valor_);
                    drImpresso["nome_conta"] = nominal_;
                    drImpresso["Cheque"] = cheque.ToString();
                    mValores2.Rows.Add(drImpresso);
                    // The number advances only after the row is stored, so the first cheque gets
                    // the number typed in gridCNom.
                    cheque++;

                    // Assigned on every pass to the same table, so the caller sees every cheque
                    // printed so far even if a later one throws.
                    Fi_02_10.fi_02_10.ChequesImpressos = mValores2;
                    Fi_02_10.fi_02_10.TipoImpressao = false;
                    Imprimiu = true;
                }
            }
        }

        /// <summary>
        /// Appends '#' fill to the text. When it is shorter than tamanho, one more '#' is added
        /// than the gap, so "ABC" with 5 becomes "ABC###", six characters long. Text of tamanho or
        /// more is returned unchanged.
        /// </summary>
        public string PreencheSharp(string texto, int tamanho)
        {
            // texto must not be null, since its Length is read first.
            int comprimento = texto.Length;

            StringBuilder resultado = new StringBuilder();

            resultado.Append(texto);

            if (comprimento < tamanho)
            {
                // tamanho is reused as the gap. With 47 and a 20-character text, the loop appends
                // 28 '#' and the result is 48 characters long.
                tamanho -= comprimento;
                for (int j = 0; j <= tamanho; j++)
                {
                    resultado.Append("#");
                }
            }

            return resultado.ToString();
        }

        /// <summary>
        /// Numbers the crossed cheques consecutively from the typed value, with six digits. For
        /// example, 123 fills 000123, 000124 and so on, one per grid row. An empty box counts as
        /// zero.
        /// </summary>
        private void txtCI_Validating(object sender, CancelEventArgs e)
        {
            int cheque = 0;
            if (txtCI.Text == "")
                txtCI.Text = "000000";

            cheque = Convert.ToInt32(txtCI.Text);
            // Writing to the grid cells updates the bound Historico column of dsCheques, which
            // tbrSalvar_Click saves as the cheque numbers.
            for (int i = 0; i < gridCC.Rows.Count; i++)
            {
                // Numbers longer than six digits are not cut: 1234567 stays "1234567".
                gridCC.Rows[i].Cells["Historico"].Value = cheque.ToString().PadLeft(6, '0');
                cheque++;
            }
            gridCC.EndEdit();
        }
        private void ckRecibo_CheckedChanged(object sender, EventArgs e)
        {
            // The receipt box and its label follow the checkbox, and focus moves to the box.
            txtRecibo.Visible = ckRecibo.Checked;
            lblRecibo.Visible = ckRecibo.Checked;
            txtRecibo.Focus();
        }
        /// <summary>
        /// Returns "" when, for every bill, the custom cheques with its titulo add up exactly to
        /// its value. Otherwise it returns the complement and holder of the first bill that does
        /// not match. A bill without cheques sums to zero, and no bills at all return "".
        /// </summary>
        private String VerificarChequePersonalizado()
        {
            // An empty result means every bill balances, and both callers test it with
            // string.IsNullOrEmpty.
            string erro_ = "";
            decimal valor = 0;
            // dsCheques holds the bills and dtDetCheques the custom cheques. For each bill, the
            // cheques with its titulo are summed as decimal and compared exactly.
            for (int i = 0; i < dsCheques.Rows.Count; i++)
            {
                
                valor = 0;
                DataRow[] drValor = dtDetCheques.Select("titulo = " + dsCheques.Rows[i]["titulo"]);
                foreach (DataRow dr in drValor)
                {
                    // For a bill of 300,00, cheques of 100,00 and 200,00 match. Cheques of 100,00
                    // and 150,00 sum to 250,00, which stops the loop with that bill's complement
                    // and holder.
                    valor += Convert.ToDecimal(dr["valor"]);
                }

                if (valor != Convert.ToDecimal(dsCheques.Rows[i]["valor"]))
                {
                    erro_ = "Complemento: " + dsCheques.Rows[i]["complemento"].ToString() + "\n"+
                            "Titular: " + dsCheques.Rows[i]["nome_conta"].ToString();
                    break;
                }
            }
            return erro_;
        }

        /// <summary>
        /// Converts a positive amount of at most 9999999999.99 into Portuguese words for the
        /// written line of a cheque, for example 1,50 gives "Um Real e Cinquenta Centavos". Zero,
        /// negative or larger values throw. The result depends on the pt-BR culture set in the
        /// constructor, because the cents are read back from decimal.ToString() and a comma is
        /// expected as the decimal separator.
        /// </summary>
        public string Extenso_Valor(decimal pdbl_Valor)
        {
            // -----------------------------------------------------------------------------------------------------
            // DESCRIÇÃO:  Esta função retorna por extenso o valor passa por parâmetro no atributo "pdbl_Valor"
            // -----------------------------------------------------------------------------------------------------
            string mstr_Extenso = ""; // variável que representa o valor informado por extenso
            string mstr_Caracter = ""; // recebe caracter do elemento da vetor
            string mstr_Centena = ""; // tonando 3 dígitos para extenso
            string mstr_Dezena = ""; // tonando 2 dígitos para extenso
            string mstr_Complemento_Centavos = ""; // Variável auxiliar
            decimal pdbl_Decimal_temp = 0; // parte_decimal
            decimal pdbl_Inteiro_temp = 0; // parte_inteiro
            int mint_Casas = 0; // tamanho_extenso
            Boolean mbln_Bilhoes = false;
            Boolean mbln_Milhoes = false;
            Boolean mbln_Mil = false;
            Boolean mbln_DezenasDebaixo = false; // variável utilizada para controlar decimais*/

            // ***** Validando dados
            if (pdbl_Valor == 0 || pdbl_Valor <= 0)
            {
                // Zero and negative amounts are rejected here, so every caller must pass a value
                // above zero. In tsImprimecheque_Click, with ckCent unchecked, an amount under
                // 1,00 is floored to 0 and ends up here.
                throw new Exception("Valor não suportado pela Função. Verificar se há valor negativo ou nada foi informado");
            }

            // The digit loop below only handles positions 0 to 9, so the integer part can have at
            // most ten digits.
            if (pdbl_Valor > 9999999999.99M)
            {
                throw new Exception("Valor não suportado pela Função. Verificar se o Valor está acima de 9999999999.99");
            }

            //*** Arredodando dados
            pdbl_Valor = Decimal.Round(pdbl_Valor, 2);

            //*** Isolando a parte decimal
            pdbl_Decimal_temp = pdbl_Valor - (long)pdbl_Valor;

            //*** Isolando a parte Inteira
            pdbl_Inteiro_temp = (long)pdbl_Valor;

            // The three flags only record the magnitude. Each digit position below turns them back
            // on when it writes a word, so that "Milhões" or "Mil" is emitted even when the unit
            // digit of that group is zero.
            if (pdbl_Inteiro_temp > 0)
            {

                // For 1234,56 the value has been rounded to two places with banker's rounding, so
                // 1,005 would become 1,00. The long cast splits it into 1234 and 0,56, and 1234 >
                // 999 sets only the thousands flag here.
                if (pdbl_Inteiro_temp > 999)
                {
                    mbln_Mil = true;
                }

                if (pdbl_Inteiro_temp > 999999)
                {
                    mbln_Milhoes = true;
                    mbln_Mil = false;
                }

                if (pdbl_Inteiro_temp > 999999999)
                {
                    mbln_Mil = false;
                    mbln_Milhoes = false;
                    mbln_Bilhoes = true;
                }

                // *** Separando os algarismos do valor para converter em extenso pedaço por pedaço

                for (int i = pdbl_Inteiro_temp.ToString().Trim().Length - 1; i >= 0; i--)
                {
                    // i counts positions from the right, 0 being units, so the character read is
                    // the digit at position i of the number. For 1234 the first pass has i = 3 and
                    // reads "1".
                    mstr_Caracter = Mid(pdbl_Inteiro_temp.ToString().Trim(), pdbl_Inteiro_temp.ToString().Trim().Length - i - 1, 1);

                    // The digits come from ToString of a value assigned from a long, so there is
                    // no fraction: 1234 gives "1234". For 1234 the passes build " Um Mil e", then
                    // " Duzentos", then " e Trinta", then " e Quatro" and " Reais", which are
                    // trimmed to "Um Mil e Duzentos e Trinta e Quatro Reais".
                    switch (i)
                    {

                        // 2000000000 reaches this case with the digit "2", so the text starts
                        // "Dois Bilhões e".
                        case 9:

                            // Position 9 is only reached with a ten-digit number, so one digit
                            // ever feeds the billions word. The " e" suffix joins it to the rest.
                            mstr_Extenso = fcn_Numero_Unidade(mstr_Caracter) +
                                (int.Parse(mstr_Caracter) > 1 ? " Bilhões" + " e" : " Bilhão" + " e");
                            mbln_Bilhoes = true;

                            break;

                        case 2:
                        case 5:
                        case 8:

                            // A zero hundreds digit adds nothing, so 1034 gets no hundreds word.
                            if (int.Parse(mstr_Caracter) > 0)
                            {
                                // These are the three digits starting at this position, for
                                // example "234" for 1234 at position 2.
                                mstr_Centena = Mid(pdbl_Inteiro_temp.ToString().Trim(), pdbl_Inteiro_temp.ToString().Trim().Length - i - 1, 3);

                                // Values from 101 to 199 use "Cento e" and skip
                                // fcn_Numero_Centena, whose first entry is "Cem". An exact 100
                                // falls through to that table.
                                if (int.Parse(mstr_Centena) > 100 && int.Parse(mstr_Centena) < 200)
                                {
                                    mstr_Extenso += " Cento e ";
                                }
                                else
                                {
                                    mstr_Extenso = mstr_Extenso + " " + fcn_Numero_Centena(mstr_Caracter);
                                }

                                // mint_Casas is never changed from 0 in this method, so these
                                // branches and the ones below never fire. The flags are set
                                // instead by the i == 6 and i == 3 blocks.
                                if (mint_Casas == 8)
                                {
                                    mbln_Milhoes = true;
                                }
                                else if (mint_Casas == 5)
                                {
                                    mbln_Mil = true;
                                }
                            }

                            break;

                        case 1:
                        case 4:
                        case 7:

                            if (int.Parse(mstr_Caracter) > 0)
                            {
                                // These are the two digits starting here, for example "34" for
                                // 1234 at position 1.
                                mstr_Dezena = Mid(pdbl_Inteiro_temp.ToString().Trim(), pdbl_Inteiro_temp.ToString().Trim().Length - i - 1, 2);

                                // Tratando dezenas do algarismos que começa
                                // caso não seja 0 ou seja maior que um
                                if (int.Parse(mstr_Dezena) > 10 && int.Parse(mstr_Dezena) < 20)
                                {
                                    // An "e" follows a word ending in "entos" (for example
                                    // "Duzentos e Trinta"). Right() trims, so the trailing space
                                    // of " Cento e " never matches here.
                                    mstr_Extenso = mstr_Extenso + (Right(mstr_Extenso, 5).Trim() == "entos" ? " e " : " ") + fcn_Numero_Dezena0(Right(mstr_Dezena, 1));
                                    // Set so that the units position skips its digit, because the
                                    // teen word already says it. 215 therefore reads "Duzentos e
                                    // Quinze Reais" rather than adding "Cinco".
                                    mbln_DezenasDebaixo = true;
                                }
                                else
                                {
                                    mstr_Extenso = mstr_Extenso + (Right(mstr_Extenso, 5).Trim() == "entos" ? " e " : " ") + fcn_Numero_Dezena1(Left(mstr_Dezena, 1));
                                    mbln_DezenasDebaixo = false;
                                }

                                if (mint_Casas == 7)
                                {
                                    mbln_Milhoes = true;
                                }
                                else if (mint_Casas == 4)
                                {
                                    mbln_Mil = true;
                                }
                            }

                            break;

                        case 0:
                        case 3:
                        case 6:

                            // "e" is inserted after hundreds and after tens ending in "nte" or
                            // "nta", giving "Vinte e Um" and "Trinta e Dois". Otherwise only a
                            // space is added.
                            if (int.Parse(mstr_Caracter) > 0 && mbln_DezenasDebaixo == false)
                            {
                                if (Right(mstr_Extenso, 5).Trim() == "entos" || Right(mstr_Extenso, 3).Trim() == "nte"
                                    || Right(mstr_Extenso, 3).Trim() == "nta") // Atualizado Em 06032007
                                {
                                    mstr_Extenso += " e ";
                                }
                                else
                                {
                                    mstr_Extenso += " ";
                                }

                                mstr_Extenso += fcn_Numero_Unidade(mstr_Caracter);
                            }

                            // The millions word is singular only for a lone 1 that is not part of
                            // a teen.
                            if (i == 6)
                            {
                                if (mbln_Milhoes ||
                                    (int.Parse(mstr_Caracter) > 0)) //*** Alterado em 12/03/2007
                                {
                                    mstr_Extenso = mstr_Extenso + (int.Parse(mstr_Caracter) == 1 && mbln_DezenasDebaixo == false
                                        ? " Milhão" : " Milhões");
                                    // mstr_Caracter is a single digit, so it is never above
                                    // 1000000, and " e" is always appended here. The same holds
                                    // for the thousands block below.
                                    mstr_Extenso = mstr_Extenso + (int.Parse(mstr_Caracter) > 1000000 ? " " : " e");
                                    mbln_Milhoes = true;
                                }
                            }

                            if (i == 3)
                            {
                                if (mbln_Mil ||
                                    (int.Parse(mstr_Caracter) > 0)) //*** Alterado em 12/03/2007
                                {
                                    mstr_Extenso = mstr_Extenso + " Mil";
                                    mstr_Extenso = mstr_Extenso + (int.Parse(mstr_Caracter) > 1000 ? " " : " e");
                                    mbln_Mil = true;
                                }
                            }

                            if (i == 0)
                            {
                                // An "e" is added before "Reais" only when the magnitude flag of
                                // the top group is the only one set and the last three digits read
                                // as "0". Because Right() trims, "000" never equals "0".
                                if ((mbln_Bilhoes == true && mbln_Milhoes == false && mbln_Mil == false && Right(pdbl_Inteiro_temp.ToString().Trim(), 3) == "0")
                                    || (mbln_Bilhoes == false && mbln_Milhoes == true && mbln_Mil == false && Right(pdbl_Inteiro_temp.ToString().Trim(), 3) == "0"))
                                {
                                    mstr_Extenso = mstr_Extenso + " e ";
                                }

                                // "Real" is used only when the integer part is exactly 1. Every
                                // other integer part gets "Reais".
                                mstr_Extenso = mstr_Extenso + (long.Parse(pdbl_Inteiro_temp.ToString()) > 1 ? " Reais" : " Real");

                            }

                            // Reset after every units position so that the units of the next group
                            // are not skipped.
                            mbln_DezenasDebaixo = false;

                            break;
                    }
                }
            }

            //***** Tratando Trecho decimal **************************************

            if (pdbl_Decimal_temp > 0)
            {

                // Cents are split into four shapes: 0,01 to 0,09 as a unit word, 0,11 to 0,19 as a
                // teen word, whole tenths (0,10 to 0,90) as a tens word, and everything else as
                // tens plus unit joined by "e".
                if (pdbl_Decimal_temp > 0 && pdbl_Decimal_temp < 0.1M)
                {

                    // With pt-BR formatting, 0,07 is "0,07", so the last character "7" gives
                    // "Sete", and the plural "Centavos" is used because 0,07 is above 0,01.
                    mstr_Caracter = Right(Decimal.Round(pdbl_Decimal_temp, 2).ToString().Trim(), 1);
                    mstr_Extenso = mstr_Extenso + (pdbl_Decimal_temp > 0 ? " e " : " ") + fcn_Numero_Unidade(mstr_Caracter) +
                        (pdbl_Decimal_temp > 0.01M ? " Centavos" : " Centavo");

                }
                else if (pdbl_Decimal_temp > 0.1M && pdbl_Decimal_temp < 0.2M)
                {

                    // Subtracting 0,1 leaves the teen digit. For 0,15 the string is "0,05", whose
                    // last character "5" selects "Quinze".
                    mstr_Caracter = Right((Decimal.Round(pdbl_Decimal_temp, 2) - 0.1M).ToString().Trim(), 1);
                    mstr_Extenso = mstr_Extenso + (pdbl_Decimal_temp > 0 ? " e " : " ") + fcn_Numero_Dezena0(mstr_Caracter) + " Centavos ";

                }
                else if (pdbl_Decimal_temp == 0.1M || pdbl_Decimal_temp == 0.2M || pdbl_Decimal_temp == 0.3M ||
                    pdbl_Decimal_temp == 0.4M || pdbl_Decimal_temp == 0.5M || pdbl_Decimal_temp == 0.6M ||
                    pdbl_Decimal_temp == 0.7M || pdbl_Decimal_temp == 0.8M || pdbl_Decimal_temp == 0.9M)
                {

                    // A whole tenth such as 0,5 formats as "0,5". The last two characters are
                    // ",5", and removing the comma leaves "5", which selects "Cinquenta".
                    mstr_Caracter = Right(pdbl_Decimal_temp.ToString().Trim(), 2);
                    mstr_Caracter = mstr_Caracter.Replace(",", "");
                    mstr_Extenso = mstr_Extenso + (pdbl_Decimal_temp > 0 ? " e " : " ") + fcn_Numero_Dezena1(mstr_Caracter) + " Centavos ";

                }
                else
                {

                    mstr_Caracter = Right(pdbl_Decimal_temp.ToString().Trim(), 2);
                    // For "0,34" the character at index 2 is the tens digit "3", which selects
                    // "Trinta". The unit digit "4" is appended further down as "e Quatro".
                    mstr_Complemento_Centavos = Mid(pdbl_Decimal_temp.ToString().Trim(), 2, 1);
                    // Here mstr_Caracter holds both cent digits, for example "34", and only
                    // decides the joining " e ".
                    mstr_Extenso = mstr_Extenso + (int.Parse(mstr_Caracter) > 0 ? " e " : " ");
                    mstr_Extenso = mstr_Extenso + fcn_Numero_Dezena1(Left(mstr_Complemento_Centavos, 1));

                    if (pdbl_Decimal_temp.ToString().Trim().Length > 2)
                    {

                        mstr_Caracter = Right(Decimal.Round(pdbl_Decimal_temp, 2).ToString().Trim(), 1);

                        if (int.Parse(mstr_Caracter) > 0)
                        {

                            if (pdbl_Inteiro_temp <= 0)
                            {
                                if (Mid(mstr_Extenso.Trim(), mstr_Extenso.Trim().Length - 2, 1) == "e")
                                {
                                    mstr_Extenso = mstr_Extenso + " e " + fcn_Numero_Unidade(mstr_Caracter);
                                }
                                else
                                {
                                    mstr_Extenso = mstr_Extenso + " e " + fcn_Numero_Unidade(mstr_Caracter);
                                }
                            }
                            else
                            {
                                mstr_Extenso = mstr_Extenso + " e " + fcn_Numero_Unidade(mstr_Caracter);
                            }
                        }
                    }
                    // Appended after the unit digit, so 1234,56 ends "... Reais e Cinquenta e Seis
                    // Centavos" before the final trim.
                    mstr_Extenso = mstr_Extenso + " Centavos ";
                }
            }

            // With no integer part the text starts with " e " from the cents branch. Trimming it
            // and dropping the first two characters removes that connector, so " e Cinquenta
            // Centavos" becomes "Cinquenta Centavos".
            if (pdbl_Inteiro_temp < 1)
                mstr_Extenso = Mid(mstr_Extenso.Trim(), 2, mstr_Extenso.Trim().Length - 2);

            // Trim removes the leading space added before the first word and the trailing space
            // after "Centavos".
            return mstr_Extenso.Trim();  // retornando valor por extenso
        }

        private string fcn_Numero_Dezena0(string pstrDezena0)
        {
            // --------------------------------------------------------
            // DESCRIÇÃO:  Esta função retorna a dezena passado no atributo "pstrDezena0"
            //             Esta função retorna a dezena de 11 a 19
            // --------------------------------------------------------

            System.Collections.ArrayList mvntDezena0 = new System.Collections.ArrayList();

            mvntDezena0.Add("Onze"); // Atenção: É proposital começar em Onze
            mvntDezena0.Add("Doze");
            mvntDezena0.Add("Treze");
            mvntDezena0.Add("Quatorze");
            mvntDezena0.Add("Quinze");
            mvntDezena0.Add("Dezesseis");
            mvntDezena0.Add("Dezessete");
            mvntDezena0.Add("Dezoito");
            mvntDezena0.Add("Dezenove");

            // The table starts at "Onze", so the digit is the index plus one: "1" gives Onze and
            // "9" gives Dezenove. "0" or a non-digit throws.
            return mvntDezena0[int.Parse(pstrDezena0) - 1].ToString();

        }

        private string fcn_Numero_Dezena1(string pstrDezena1)
        {
            // --------------------------------------------------------
            // DESCRIÇÃO:  Esta função retorna a dezena passado no atributo "pstrDezena1"
            //             Esta função retorna a dezena de 10,20,30...90
            // --------------------------------------------------------

            System.Collections.ArrayList mvntDezena1 = new System.Collections.ArrayList();

            mvntDezena1.Add("Dez");
            mvntDezena1.Add("Vinte");
            mvntDezena1.Add("Trinta");
            mvntDezena1.Add("Quarenta");
            mvntDezena1.Add("Cinquenta");
            mvntDezena1.Add("Sessenta");
            mvntDezena1.Add("Setenta");
            mvntDezena1.Add("Oitenta");
            mvntDezena1.Add("Noventa");

            // The digit is a tens digit from 1 to 9: "1" gives Dez and "9" gives Noventa. "0"
            // throws.
            return mvntDezena1[short.Parse(pstrDezena1) - 1].ToString();

        }

        private string fcn_Numero_Centena(string pstrCentena)
        {
            // --------------------------------------------------------
            // DESCRIÇÃO:  Esta função retorna a centena por extenso o valor passado pelo atributo "pstrCentena"
            // --------------------------------------------------------

            System.Collections.ArrayList mvntCentena = new System.Collections.ArrayList();

            mvntCentena.Add("Cem"); // Atenção: É proposital começar em 100
            mvntCentena.Add("Duzentos");
            mvntCentena.Add("Trezentos");
            mvntCentena.Add("Quatrocentos");
            mvntCentena.Add("Quinhentos");
            mvntCentena.Add("Seiscentos");
            mvntCentena.Add("Setecentos");
            mvntCentena.Add("Oitocentos");
            mvntCentena.Add("Novecentos");

            // The digit is a hundreds digit from 1 to 9. "1" gives "Cem", so amounts from 101 to
            // 199 must be handled before reaching here.
            return mvntCentena[int.Parse(pstrCentena) - 1].ToString();

        }

        private string fcn_Numero_Unidade(string pstrUnidade)
        {
            // --------------------------------------------------------
            // DESCRIÇÃO:  Esta função retorna o valor da unidade do valor passado pelo atributo "pstrUnidade"
            // --------------------------------------------------------

            System.Collections.ArrayList mclnUnidade = new System.Collections.ArrayList();

            mclnUnidade.Add("Um");
            mclnUnidade.Add("Dois");
            mclnUnidade.Add("Tres");
            mclnUnidade.Add("Quatro");
            mclnUnidade.Add("Cinco");
            mclnUnidade.Add("Seis");
            mclnUnidade.Add("Sete");
            mclnUnidade.Add("Oito");
            mclnUnidade.Add("Nove");

            // Only 1 to 9 are valid. Callers skip zero digits before calling.
            return mclnUnidade[int.Parse(pstrUnidade) - 1].ToString();

        }

        /// <summary>
        /// This is VB-style string slicing. Left and Mid throw when the length runs past the
        /// string. Left and Right return "" for an empty input.
        /// </summary>
        public static string Left(string param, int length)
        {
            if (param == "") return "";
            else
            {
                return param.Substring(0, length);
            }
        }

        public static string Right(string param, int length)
        {
            // A non-empty string shorter than length gives Substring a negative start index and
            // throws. Only the empty string is guarded.
            if (param == "") return "";
            else
            {
                // Unlike Left and Mid, Right also trims the slice it returns, and the "entos",
                // "nte" and "nta" comparisons in Extenso_Valor rely on that.
                string cat = param.Substring(param.Length - length, length);

                return cat.Trim();
            }
        }

        public static string Mid(string param, int startIndex, int length)
        {
            // startIndex is zero-based, unlike VB's Mid, so Mid("0,34", 2, 1) returns "3".
            return param.Substring(startIndex, length);
        }

        public static string Mid(string param, int startIndex)
        {
            // Returns everything from startIndex to the end of the string.
            return param.Substring(startIndex);
        }

        private void gridPers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Adds an empty custom cheque for the bill selected in gridCC, dated today with value 0.
        /// Bank, branch, account and number are left for the user to type.
        /// </summary>
        private void tbrNovoCheque_Click(object sender, EventArgs e)
        {
            // gridCC.CurrentRow must exist, so at least one bill row has to be present. The new
            // cheque takes that bill's holder, complement, titulo and number. With the filter set
            // from that same bill, it appears at once in gridDetCheque.
            DataRow dr = dtDetCheques.NewRow();
            dr["titular"] = gridCC.CurrentRow.Cells["nome_conta"].Value;
            dr["complemento"] = gridCC.CurrentRow.Cells["Complemento"].Value; 
            dr["titulo"] = gridCC.CurrentRow.Cells["colTitCheque"].Value;
            dr["nrocomum"] = gridCC.CurrentRow.Cells["nrocomumDataGridViewTextBoxColumn2"].Value;
            dr["data"] = DateTime.Now.ToString("dd/MM/yyyy");
            // The value is given as "0,00" text and parsed into the double column under pt-BR, so
            // it is stored as 0.
            dr["valor"] = "0,00";
            dr["banco"] = "";
            dr["agencia"] = "";
            dr["conta"] = "";
            dr["cheque"] = "";
            dtDetCheques.Rows.Add(dr);

        }

        /// <summary>
        /// The same key filter serves both editable grids. gridKeyPress tells them apart by the
        /// name of the grid that owns the editor.
        /// </summary>
        private void gridCC_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text-box editors get the key filter. The delete image column and the checkbox
            // column are left alone.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.Control.KeyDown += new KeyEventHandler(gridKeyDown);
                e.Control.KeyPress += new KeyPressEventHandler(gridKeyPress);
            }
        }

        public void gridKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void gridKeyPress(object sender, KeyPressEventArgs e)
        {
            string[] vetor = new string[10];
            string[] colunas = new string[10];
            switch (((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView.Name)
            {

                case "gridCC":

                    // Setting Handled to true drops the key before it reaches the cell. When there
                    // is no current cell, the column lookup throws, the exception is ignored, and
                    // the key passes through unfiltered.
                    try
                    {
                        colunas = new string[] { "Historico" };
                        if (colunas.Contains(gridCC.Columns[gridCC.CurrentCell.ColumnIndex].Name))
                        {
                            // The cheque number column accepts only digits, backspace (8) and 'C'.
                            // Value columns accept digits, backspace and the comma used as the
                            // pt-BR decimal separator.
                            if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)Keys.Back & e.KeyChar != 'C')
                            {
                                e.Handled = true;
                            }
                        }

                        vetor = new string[] { "Valor" };
                        if (vetor.Contains(gridCC.Columns[gridCC.CurrentCell.ColumnIndex].Name))
                        {
                            if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)Keys.Back & e.KeyChar != ',')
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    catch { }
                    break;

                case "gridDetCheque":
                    try
                    {
                        // In the custom grid, bank, branch, account and cheque number accept only
                        // digits and backspace. The date column has no filter.
                        colunas = new string[] { "bancoDataGridViewTextBoxColumn", 
                        "agenciaDataGridViewTextBoxColumn", "contaDataGridViewTextBoxColumn", "chequeDataGridViewTextBoxColumn" };
                        if (colunas.Contains(gridDetCheque.Columns[gridDetCheque.CurrentCell.ColumnIndex].Name))
                        {
                            if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)Keys.Back)
                            {
                                e.Handled = true;
                            }
                        }

                        vetor = new string[] { "Valor" };
                        if (vetor.Contains(gridDetCheque.Columns[gridDetCheque.CurrentCell.ColumnIndex].Name))
                        {
                            if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)Keys.Back & e.KeyChar != ',')
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    catch { }
                    break;
            }
        }

        /// <summary>
        /// In the custom option, the lower grid shows only the cheques of the bill clicked above.
        /// </summary>
        private void gridCC_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The filter is built from the titulo of the current gridCC row, for example "titulo =
            // 4512", so rows added later for that bill also show. In the other options no filter
            // is set.
            if(rbPersonalizado.Checked)
            bsDetCheque.Filter = "titulo = " + gridCC.CurrentRow.Cells["colTitCheque"].Value;
        }

        /// <summary>
        /// e.RowIndex is -1 for a header click, which is excluded. Delete on a row added since
        /// loading removes it from dtDetCheques outright.
        /// </summary>
        private void gridDetCheque_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the delete image, so a click on it removes that custom cheque at once,
            // without asking.
            if (e.ColumnIndex == 0 & e.RowIndex >= 0)
                ((DataRowView)bsDetCheque.Current).Delete();
        }

        private void txtRecibo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void gridCNom_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Picking the nominal or crossed option discards the custom cheques and the caller's
        /// cheque rows. This handler is also attached to a size event of rbPersonalizado, and the
        /// name check keeps it from clearing in that case.
        /// </summary>
        private void rbCN_Click(object sender, EventArgs e)
        {
            // Also wired to rbCC.Click in the designer, and clicking an already-checked rbCN still
            // clears. Clearing the caller's table also drops the aggregated tipo 4 row from an
            // earlier save.
            if(((RadioButton)sender).Name !="rbPersonalizado")
            {
                dtDetCheques.Rows.Clear();
                Fi_02_10.fi_02_10.cheques_pagar_imprime.Rows.Clear();
            }
            
        }

        /// <summary>
        /// Closing without saving returns the selected cheque bills to forma_pgto 0 and switches
        /// the caller to its direct-payment option.
        /// </summary>
        private void Fi_11_14_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs for every close, including the ones made from Fi_11_14_Shown. The
            // (int) cast unboxes, so forma_pgto must be stored as int in dt_selecionados. Bills
            // with any other payment form keep it.
            if (!salvou)
            {
                Fi_02_10.fi_02_10.rb_bx_direto.Checked = true;
                for (int i = 0; i < Fi_02_10.fi_02_10.dt_selecionados.Rows.Count; i++)
                {
                    if ((int)Fi_02_10.fi_02_10.dt_selecionados.Rows[i]["forma_pgto"] == 4)
                    {
                        Fi_02_10.fi_02_10.dt_selecionados.Rows[i]["forma_pgto"] = 0;
                    }
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for the tool tip, binding navigator and binding sources created with it.
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        /// <summary>
        /// One-row table behind gridCNom for the nominal cheque. It holds bank, branch, account,
        /// cheque number, document, a DateTime due date, a double value and a bool conciliacao.
        /// </summary>
        private System.Data.DataTable dscaixa;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Windows.Forms.Label lblValorTotal;
        private System.Data.DataColumn dataColumn8;
        private System.Windows.Forms.ToolStripButton tbrSalvar;
        public System.Windows.Forms.ToolStripButton tsCopiaCheque;
        public System.Windows.Forms.ToolStripButton tsImprimecheque;
        private System.Windows.Forms.Label lblCN;
        private System.Windows.Forms.BindingSource contasBindingSource;
        private System.Windows.Forms.BindingSource caixa_movimentoBindingSource;
        private System.Windows.Forms.BindingSource diversos_enderecosBindingSource;
        private System.Windows.Forms.BindingSource correnteBindingSource;
        private System.Windows.Forms.BindingSource empresa_parametroBindingSource;
        private System.Windows.Forms.BindingSource empresa_clientesBindingSource;
        /// <summary>
        /// Typed data sets filled in Fi_11_14_Shown: dts1 gets the account rows, dts2 the company
        /// address rows, and dts3 the print parameter row.
        /// </summary>
        private dataset.dts1 dts1;
        private dataset.dts2 dts2;
        private dataset.dts3 dts3;
        /// <summary>
        /// Bill grid. It starts bound to bsCheques, and opcoes_CheckedChanged rebinds it straight
        /// to the dscheques table. EditOnEnter opens the editor as soon as a cell is entered.
        /// </summary>
        public Meus_Controles.Grid3 gridCC;
        /// <summary>
        /// One row per selected bill, with these columns: Data (DateTime), Valor and valor_original
        /// (double), nome_conta, Historico text for the typed cheque number, Complemento, cnpj, and
        /// the int columns nrocomum, titulo and diversos_id.
        /// </summary>
        private System.Data.DataTable dsCheques;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        /// <summary>
        /// In-memory DataSet holding dscaixa, dsCheques and dtDetCheques. bindingSource, bsCheques
        /// and bsDetCheque reach those tables by name.
        /// </summary>
        public System.Data.DataSet ds;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        /// <summary>
        /// rbCC and rbCN have CheckedChanged wired to opcoes_CheckedChanged and Click wired to
        /// rbCN_Click. rbCN is checked by default.
        /// </summary>
        public System.Windows.Forms.RadioButton rbCC;
        public System.Windows.Forms.RadioButton rbCN;
        /// <summary>
        /// Nominal-cheque grid bound to bindingSource. Only its cheque and vencimento columns are
        /// editable. banco is its first column, which is why printing reads Cells[0].
        /// </summary>
        public Meus_Controles.Grid3 gridCNom;
        /// <summary>
        /// Payee text for the nominal cheque, forced to upper case.
        /// </summary>
        public Meus_Controles.TextBox_global txtnominal;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Numeric text box whose Validating event numbers the crossed cheques.
        /// </summary>
        public Meus_Controles.TextBox_global txtCI;
        public System.Windows.Forms.CheckBox ckRecibo;
        /// <summary>
        /// Binding source over dsCheques. gridCC stops using it once an option reloads dsCheques.
        /// </summary>
        public System.Windows.Forms.BindingSource bsCheques;
        private System.Data.DataColumn dataColumn15;
        private System.Windows.Forms.Label lblRecibo;
        /// <summary>
        /// Checked by default in the designer, so the nominal cheque writes its cents in words
        /// unless the box is cleared.
        /// </summary>
        public System.Windows.Forms.CheckBox ckCent;
        /// <summary>
        /// Hidden unless Empresa matches the company id tested in Fi_11_14_Shown.
        /// </summary>
        public System.Windows.Forms.CheckBox ckModo;
        /// <summary>
        /// Free text handed to the copy report, forced to upper case.
        /// </summary>
        public System.Windows.Forms.TextBox txtCampoLivre;
        private System.Windows.Forms.Label label5;
        public Meus_Controles.TextBox_global txtRecibo;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Binding source over dscaixa. Its Current row feeds the three amount labels.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Only its Click is wired to opcoes_CheckedChanged, and its ClientSizeChanged is wired to
        /// rbCN_Click.
        /// </summary>
        public System.Windows.Forms.RadioButton rbPersonalizado;
        private System.Windows.Forms.ToolStripButton tbrNovoCheque;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn19;
        /// <summary>
        /// Custom-cheque grid bound to bsDetCheque. Column 0 is the delete image handled in
        /// gridDetCheque_CellClick.
        /// </summary>
        public Meus_Controles.Grid3 gridDetCheque;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn titularDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private Meus_Controles.GroupBoxCustom gbCheques;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        /// <summary>
        /// Binding source over dtDetCheques. gridCC_CellClick sets its Filter per bill.
        /// </summary>
        private System.Windows.Forms.BindingSource bsDetCheque;
        private System.Windows.Forms.Panel pnDetCheque;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomecontaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn historicoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrocomumDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tituloDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn valororiginalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn colExcluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn titularDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tituloDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrocomumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bancoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agenciaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chequeDataGridViewTextBoxColumn;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        /// <summary>
        /// Custom cheques, with these columns: titular, complemento, data as text, a double valor,
        /// int titulo and nrocomum, and text banco, agencia, conta and cheque.
        /// </summary>
        public System.Data.DataTable dtDetCheques;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblValorDiferenca;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblValorLancado;
        private System.Windows.Forms.DataGridViewTextBoxColumn Complemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        /// <summary>
        /// Editable column of gridCC bound to Historico. txtCI_Validating and gridKeyPress refer to
        /// it by this name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Historico;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrocomumDataGridViewTextBoxColumn2;
        /// <summary>
        /// Bound to titulo, and read by name in gridCC_CellClick and tbrNovoCheque_Click.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn valororiginalDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn banco;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn conta;
        /// <summary>
        /// Cheque number column of gridCNom, limited to six characters of input.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnpj_cic;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimento;
        /// <summary>
        /// Read-only, so the nominal amount cannot be edited in the grid and stays at SaldoPagar.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clvalor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn conciliacao;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// Standard designer disposal: it releases the components container first, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three DataTables, adds them to ds, binds the grids and wires the event
        /// handlers of this class. Layout text and positions come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fi_11_14));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label6 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dscaixa = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dsCheques = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dtDetCheques = new System.Data.DataTable();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.tbrSalvar = new System.Windows.Forms.ToolStripButton();
            this.tsImprimecheque = new System.Windows.Forms.ToolStripButton();
            this.tsCopiaCheque = new System.Windows.Forms.ToolStripButton();
            this.tbrNovoCheque = new System.Windows.Forms.ToolStripButton();
            this.gridCNom = new Meus_Controles.Grid3();
            this.banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnpj_cic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clvalor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conciliacao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.rbCC = new System.Windows.Forms.RadioButton();
            this.rbCN = new System.Windows.Forms.RadioButton();
            this.lblCN = new System.Windows.Forms.Label();
            this.txtnominal = new Meus_Controles.TextBox_global();
            this.gridCC = new Meus_Controles.Grid3();
            this.Complemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Historico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrocomumDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTitCheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valororiginalDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsCheques = new System.Windows.Forms.BindingSource(this.components);
            this.contasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.caixa_movimentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.diversos_enderecosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts2 = new dataset.dts2();
            this.correnteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.empresa_parametroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.empresa_clientesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtCI = new Meus_Controles.TextBox_global();
            this.ckRecibo = new System.Windows.Forms.CheckBox();
            this.lblRecibo = new System.Windows.Forms.Label();
            this.ckCent = new System.Windows.Forms.CheckBox();
            this.ckModo = new System.Windows.Forms.CheckBox();
            this.txtCampoLivre = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRecibo = new Meus_Controles.TextBox_global();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbPersonalizado = new System.Windows.Forms.RadioButton();
            this.gridDetCheque = new Meus_Controles.Grid3();
            this.colExcluir = new System.Windows.Forms.DataGridViewImageColumn();
            this.titularDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complementoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tituloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrocomumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bancoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agenciaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chequeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsDetCheque = new System.Windows.Forms.BindingSource(this.components);
            this.titularDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complementoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbCheques = new Meus_Controles.GroupBoxCustom();
            this.pnDetCheque = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.dataDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomecontaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.historicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complementoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrocomumDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tituloDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valororiginalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.lblValorDiferenca = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblValorLancado = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dscaixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDetCheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.bindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCNom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caixa_movimentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diversos_enderecosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.correnteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_parametroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_clientesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetCheque)).BeginInit();
            this.gbCheques.SuspendLayout();
            this.pnDetCheque.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            resources.ApplyResources(this.painelGradiente_Controles, "painelGradiente_Controles");
            // 
            // pictureBox_helpControles
            // 
            resources.ApplyResources(this.pictureBox_helpControles, "pictureBox_helpControles");
            // 
            // label_Controles
            // 
            resources.ApplyResources(this.label_Controles, "label_Controles");
            // 
            // checkBox_controles
            // 
            resources.ApplyResources(this.checkBox_controles, "checkBox_controles");
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Name = "label6";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dscaixa,
            this.dsCheques,
            this.dtDetCheques});
            // 
            // dscaixa
            // 
            this.dscaixa.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8});
            this.dscaixa.TableName = "dscaixa";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "banco";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "agencia";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "conta";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "cheque";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "cnpj_cic";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "vencimento";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "valor";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "conciliacao";
            this.dataColumn8.DataType = typeof(bool);
            // 
            // dsCheques
            // 
            this.dsCheques.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn21,
            this.dataColumn27,
            this.dataColumn28});
            this.dsCheques.TableName = "dsCheques";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "Data";
            this.dataColumn9.DataType = typeof(System.DateTime);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "Valor";
            this.dataColumn10.DataType = typeof(double);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "nome_conta";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "Historico";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "Complemento";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "nrocomum";
            this.dataColumn14.DataType = typeof(int);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "titulo";
            this.dataColumn15.DataType = typeof(int);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "valor_original";
            this.dataColumn21.DataType = typeof(double);
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "cnpj";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "diversos_id";
            this.dataColumn28.DataType = typeof(int);
            // 
            // dtDetCheques
            // 
            this.dtDetCheques.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn16,
            this.dataColumn19,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn20,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26});
            this.dtDetCheques.TableName = "dtDetCheques";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "titular";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "complemento";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "titulo";
            this.dataColumn17.DataType = typeof(int);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "nrocomum";
            this.dataColumn18.DataType = typeof(int);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "data";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "valor";
            this.dataColumn22.DataType = typeof(double);
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "banco";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "agencia";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "conta";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "cheque";
            // 
            // toolTip
            // 
            this.toolTip.BackColor = System.Drawing.Color.IndianRed;
            this.toolTip.IsBalloon = true;
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.CountItemFormat = "de {0}";
            this.bindingNavigator.DeleteItem = null;
            resources.ApplyResources(this.bindingNavigator, "bindingNavigator");
            this.bindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrSalvar,
            this.tsImprimecheque,
            this.tsCopiaCheque,
            this.tbrNovoCheque});
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = null;
            // 
            // tbrSalvar
            // 
            resources.ApplyResources(this.tbrSalvar, "tbrSalvar");
            this.tbrSalvar.ForeColor = System.Drawing.Color.Navy;
            this.tbrSalvar.Name = "tbrSalvar";
            this.tbrSalvar.Click += new System.EventHandler(this.tbrSalvar_Click);
            // 
            // tsImprimecheque
            // 
            this.tsImprimecheque.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tsImprimecheque, "tsImprimecheque");
            this.tsImprimecheque.ForeColor = System.Drawing.Color.Maroon;
            this.tsImprimecheque.Name = "tsImprimecheque";
            this.tsImprimecheque.Click += new System.EventHandler(this.tsImprimecheque_Click);
            // 
            // tsCopiaCheque
            // 
            this.tsCopiaCheque.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsCopiaCheque.ForeColor = System.Drawing.Color.Navy;
            resources.ApplyResources(this.tsCopiaCheque, "tsCopiaCheque");
            this.tsCopiaCheque.Name = "tsCopiaCheque";
            this.tsCopiaCheque.Click += new System.EventHandler(this.tsCopiaCheque_Click);
            // 
            // tbrNovoCheque
            // 
            resources.ApplyResources(this.tbrNovoCheque, "tbrNovoCheque");
            this.tbrNovoCheque.ForeColor = System.Drawing.Color.Maroon;
            this.tbrNovoCheque.Name = "tbrNovoCheque";
            this.tbrNovoCheque.Click += new System.EventHandler(this.tbrNovoCheque_Click);
            // 
            // gridCNom
            // 
            this.gridCNom.AllowUserToAddRows = false;
            this.gridCNom.AllowUserToDeleteRows = false;
            this.gridCNom.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridCNom.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCNom.AutoGenerateColumns = false;
            this.gridCNom.BackgroundColor = System.Drawing.Color.White;
            this.gridCNom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCNom.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridCNom.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridCNom.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCNom.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridCNom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCNom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.banco,
            this.agencia,
            this.conta,
            this.cheque,
            this.cnpj_cic,
            this.vencimento,
            this.clvalor,
            this.conciliacao});
            this.gridCNom.colunas_decimais = null;
            this.gridCNom.colunas_numerico = null;
            this.gridCNom.DataSource = this.bindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCNom.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridCNom.EnableHeadersVisualStyles = false;
            this.gridCNom.GridColor = System.Drawing.Color.DodgerBlue;
            resources.ApplyResources(this.gridCNom, "gridCNom");
            this.gridCNom.Max_de_linhas = 1;
            this.gridCNom.Name = "gridCNom";
            this.gridCNom.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridCNom.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCNom.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridCNom.texto_maiusculo = true;
            this.gridCNom.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCNom_CellContentClick);
            this.gridCNom.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid21_DataError);
            // 
            // banco
            // 
            this.banco.DataPropertyName = "banco";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.banco.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.banco, "banco");
            this.banco.MaxInputLength = 3;
            this.banco.Name = "banco";
            this.banco.ReadOnly = true;
            this.banco.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // agencia
            // 
            this.agencia.DataPropertyName = "agencia";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.agencia.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.agencia, "agencia");
            this.agencia.MaxInputLength = 5;
            this.agencia.Name = "agencia";
            this.agencia.ReadOnly = true;
            // 
            // conta
            // 
            this.conta.DataPropertyName = "conta";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.conta.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.conta, "conta");
            this.conta.MaxInputLength = 10;
            this.conta.Name = "conta";
            this.conta.ReadOnly = true;
            // 
            // cheque
            // 
            this.cheque.DataPropertyName = "cheque";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.cheque.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.cheque, "cheque");
            this.cheque.MaxInputLength = 6;
            this.cheque.Name = "cheque";
            // 
            // cnpj_cic
            // 
            this.cnpj_cic.DataPropertyName = "cnpj_cic";
            resources.ApplyResources(this.cnpj_cic, "cnpj_cic");
            this.cnpj_cic.Name = "cnpj_cic";
            this.cnpj_cic.ReadOnly = true;
            this.cnpj_cic.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // vencimento
            // 
            this.vencimento.DataPropertyName = "vencimento";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d";
            this.vencimento.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.vencimento, "vencimento");
            this.vencimento.Name = "vencimento";
            this.vencimento.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clvalor
            // 
            this.clvalor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clvalor.DataPropertyName = "valor";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = "0";
            this.clvalor.DefaultCellStyle = dataGridViewCellStyle10;
            this.clvalor.FillWeight = 80F;
            resources.ApplyResources(this.clvalor, "clvalor");
            this.clvalor.Name = "clvalor";
            this.clvalor.ReadOnly = true;
            // 
            // conciliacao
            // 
            this.conciliacao.DataPropertyName = "conciliacao";
            resources.ApplyResources(this.conciliacao, "conciliacao");
            this.conciliacao.Name = "conciliacao";
            this.conciliacao.ReadOnly = true;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "dscaixa";
            this.bindingSource.DataSource = this.ds;
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblValorTotal, "lblValorTotal");
            this.lblValorTotal.ForeColor = System.Drawing.Color.Green;
            this.lblValorTotal.Name = "lblValorTotal";
            // 
            // rbCC
            // 
            resources.ApplyResources(this.rbCC, "rbCC");
            this.rbCC.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCC.Name = "rbCC";
            this.rbCC.UseVisualStyleBackColor = true;
            this.rbCC.CheckedChanged += new System.EventHandler(this.opcoes_CheckedChanged);
            this.rbCC.Click += new System.EventHandler(this.rbCN_Click);
            // 
            // rbCN
            // 
            resources.ApplyResources(this.rbCN, "rbCN");
            this.rbCN.Checked = true;
            this.rbCN.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCN.Name = "rbCN";
            this.rbCN.TabStop = true;
            this.rbCN.UseVisualStyleBackColor = true;
            this.rbCN.CheckedChanged += new System.EventHandler(this.opcoes_CheckedChanged);
            this.rbCN.Click += new System.EventHandler(this.rbCN_Click);
            // 
            // lblCN
            // 
            this.lblCN.BackColor = System.Drawing.Color.DodgerBlue;
            resources.ApplyResources(this.lblCN, "lblCN");
            this.lblCN.ForeColor = System.Drawing.Color.Transparent;
            this.lblCN.Name = "lblCN";
            // 
            // txtnominal
            // 
            this.txtnominal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.txtnominal, "txtnominal");
            this.txtnominal.ForeColor = System.Drawing.Color.Navy;
            this.txtnominal.Name = "txtnominal";
            // 
            // gridCC
            // 
            this.gridCC.AllowUserToAddRows = false;
            this.gridCC.AllowUserToDeleteRows = false;
            this.gridCC.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridCC.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.gridCC.AutoGenerateColumns = false;
            this.gridCC.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCC.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.gridCC.BackgroundColor = System.Drawing.Color.White;
            this.gridCC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCC.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridCC.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridCC.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridCC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Complemento,
            this.nome_conta,
            this.dataDataGridViewTextBoxColumn,
            this.Valor,
            this.Historico,
            this.nrocomumDataGridViewTextBoxColumn2,
            this.colTitCheque,
            this.valororiginalDataGridViewTextBoxColumn1});
            this.gridCC.colunas_decimais = null;
            this.gridCC.colunas_numerico = null;
            this.gridCC.DataSource = this.bsCheques;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCC.DefaultCellStyle = dataGridViewCellStyle13;
            this.gridCC.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridCC.EnableHeadersVisualStyles = false;
            this.gridCC.GridColor = System.Drawing.Color.DodgerBlue;
            resources.ApplyResources(this.gridCC, "gridCC");
            this.gridCC.Name = "gridCC";
            this.gridCC.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridCC.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCC.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gridCC.texto_maiusculo = true;
            this.gridCC.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCC_CellClick);
            this.gridCC.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridCC_EditingControlShowing);
            // 
            // Complemento
            // 
            this.Complemento.DataPropertyName = "Complemento";
            resources.ApplyResources(this.Complemento, "Complemento");
            this.Complemento.Name = "Complemento";
            this.Complemento.ReadOnly = true;
            // 
            // nome_conta
            // 
            this.nome_conta.DataPropertyName = "nome_conta";
            resources.ApplyResources(this.nome_conta, "nome_conta");
            this.nome_conta.Name = "nome_conta";
            this.nome_conta.ReadOnly = true;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            resources.ApplyResources(this.dataDataGridViewTextBoxColumn, "dataDataGridViewTextBoxColumn");
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Valor
            // 
            this.Valor.DataPropertyName = "Valor";
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0";
            this.Valor.DefaultCellStyle = dataGridViewCellStyle15;
            this.Valor.FillWeight = 70F;
            resources.ApplyResources(this.Valor, "Valor");
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            // 
            // Historico
            // 
            this.Historico.DataPropertyName = "Historico";
            this.Historico.FillWeight = 50F;
            resources.ApplyResources(this.Historico, "Historico");
            this.Historico.Name = "Historico";
            // 
            // nrocomumDataGridViewTextBoxColumn2
            // 
            this.nrocomumDataGridViewTextBoxColumn2.DataPropertyName = "nrocomum";
            resources.ApplyResources(this.nrocomumDataGridViewTextBoxColumn2, "nrocomumDataGridViewTextBoxColumn2");
            this.nrocomumDataGridViewTextBoxColumn2.Name = "nrocomumDataGridViewTextBoxColumn2";
            // 
            // colTitCheque
            // 
            this.colTitCheque.DataPropertyName = "titulo";
            resources.ApplyResources(this.colTitCheque, "colTitCheque");
            this.colTitCheque.Name = "colTitCheque";
            // 
            // valororiginalDataGridViewTextBoxColumn1
            // 
            this.valororiginalDataGridViewTextBoxColumn1.DataPropertyName = "valor_original";
            resources.ApplyResources(this.valororiginalDataGridViewTextBoxColumn1, "valororiginalDataGridViewTextBoxColumn1");
            this.valororiginalDataGridViewTextBoxColumn1.Name = "valororiginalDataGridViewTextBoxColumn1";
            // 
            // bsCheques
            // 
            this.bsCheques.DataMember = "dsCheques";
            this.bsCheques.DataSource = this.ds;
            // 
            // contasBindingSource
            // 
            this.contasBindingSource.DataMember = "contas";
            this.contasBindingSource.DataSource = this.dts1;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.EnforceConstraints = false;
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // caixa_movimentoBindingSource
            // 
            this.caixa_movimentoBindingSource.DataMember = "caixa_movimento";
            this.caixa_movimentoBindingSource.DataSource = this.dts1;
            // 
            // diversos_enderecosBindingSource
            // 
            this.diversos_enderecosBindingSource.DataMember = "diversos_enderecos";
            this.diversos_enderecosBindingSource.DataSource = this.dts2;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.EnforceConstraints = false;
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // correnteBindingSource
            // 
            this.correnteBindingSource.DataMember = "corrente";
            this.correnteBindingSource.DataSource = this.dts1;
            // 
            // empresa_parametroBindingSource
            // 
            this.empresa_parametroBindingSource.DataMember = "empresa_parametro";
            this.empresa_parametroBindingSource.DataSource = this.dts3;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // empresa_clientesBindingSource
            // 
            this.empresa_clientesBindingSource.DataMember = "empresa_clientes";
            this.empresa_clientesBindingSource.DataSource = this.dts2;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // txtCI
            // 
            this.txtCI.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.txtCI, "txtCI");
            this.txtCI.ForeColor = System.Drawing.Color.Navy;
            this.txtCI.Name = "txtCI";
            this.txtCI.Tipo = Meus_Controles.TextBox_global.TipoValida.Numero;
            this.txtCI.Validating += new System.ComponentModel.CancelEventHandler(this.txtCI_Validating);
            // 
            // ckRecibo
            // 
            resources.ApplyResources(this.ckRecibo, "ckRecibo");
            this.ckRecibo.BackColor = System.Drawing.Color.Transparent;
            this.ckRecibo.ForeColor = System.Drawing.Color.Navy;
            this.ckRecibo.Name = "ckRecibo";
            this.ckRecibo.UseVisualStyleBackColor = false;
            this.ckRecibo.CheckedChanged += new System.EventHandler(this.ckRecibo_CheckedChanged);
            // 
            // lblRecibo
            // 
            this.lblRecibo.BackColor = System.Drawing.Color.DodgerBlue;
            resources.ApplyResources(this.lblRecibo, "lblRecibo");
            this.lblRecibo.ForeColor = System.Drawing.Color.Transparent;
            this.lblRecibo.Name = "lblRecibo";
            // 
            // ckCent
            // 
            resources.ApplyResources(this.ckCent, "ckCent");
            this.ckCent.BackColor = System.Drawing.Color.Transparent;
            this.ckCent.Checked = true;
            this.ckCent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckCent.ForeColor = System.Drawing.Color.Navy;
            this.ckCent.Name = "ckCent";
            this.ckCent.UseVisualStyleBackColor = false;
            // 
            // ckModo
            // 
            this.ckModo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ckModo, "ckModo");
            this.ckModo.ForeColor = System.Drawing.Color.Navy;
            this.ckModo.Name = "ckModo";
            this.ckModo.UseVisualStyleBackColor = false;
            // 
            // txtCampoLivre
            // 
            this.txtCampoLivre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCampoLivre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.txtCampoLivre, "txtCampoLivre");
            this.txtCampoLivre.ForeColor = System.Drawing.Color.Navy;
            this.txtCampoLivre.Name = "txtCampoLivre";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Name = "label5";
            // 
            // txtRecibo
            // 
            this.txtRecibo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.txtRecibo, "txtRecibo");
            this.txtRecibo.ForeColor = System.Drawing.Color.Navy;
            this.txtRecibo.Name = "txtRecibo";
            this.txtRecibo.Tipo = Meus_Controles.TextBox_global.TipoValida.Numero;
            this.txtRecibo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRecibo_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.rbPersonalizado);
            this.panel1.Controls.Add(this.rbCC);
            this.panel1.Controls.Add(this.rbCN);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rbPersonalizado
            // 
            resources.ApplyResources(this.rbPersonalizado, "rbPersonalizado");
            this.rbPersonalizado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbPersonalizado.Name = "rbPersonalizado";
            this.rbPersonalizado.UseVisualStyleBackColor = true;
            this.rbPersonalizado.ClientSizeChanged += new System.EventHandler(this.rbCN_Click);
            this.rbPersonalizado.Click += new System.EventHandler(this.opcoes_CheckedChanged);
            // 
            // gridDetCheque
            // 
            this.gridDetCheque.AllowUserToAddRows = false;
            this.gridDetCheque.AllowUserToDeleteRows = false;
            this.gridDetCheque.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.AliceBlue;
            this.gridDetCheque.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.gridDetCheque.AutoGenerateColumns = false;
            this.gridDetCheque.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDetCheque.BackgroundColor = System.Drawing.Color.White;
            this.gridDetCheque.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDetCheque.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridDetCheque.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridDetCheque.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDetCheque.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.gridDetCheque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDetCheque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExcluir,
            this.titularDataGridViewTextBoxColumn1,
            this.complementoDataGridViewTextBoxColumn1,
            this.tituloDataGridViewTextBoxColumn,
            this.nrocomumDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn1,
            this.valorDataGridViewTextBoxColumn,
            this.bancoDataGridViewTextBoxColumn,
            this.agenciaDataGridViewTextBoxColumn,
            this.contaDataGridViewTextBoxColumn,
            this.chequeDataGridViewTextBoxColumn});
            this.gridDetCheque.colunas_decimais = null;
            this.gridDetCheque.colunas_numerico = null;
            this.gridDetCheque.DataSource = this.bsDetCheque;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDetCheque.DefaultCellStyle = dataGridViewCellStyle18;
            this.gridDetCheque.EnableHeadersVisualStyles = false;
            this.gridDetCheque.GridColor = System.Drawing.Color.DodgerBlue;
            resources.ApplyResources(this.gridDetCheque, "gridDetCheque");
            this.gridDetCheque.Max_de_linhas = 4;
            this.gridDetCheque.Name = "gridDetCheque";
            this.gridDetCheque.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridDetCheque.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDetCheque.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.gridDetCheque.texto_maiusculo = true;
            this.gridDetCheque.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDetCheque_CellClick);
            this.gridDetCheque.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid21_DataError);
            this.gridDetCheque.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridCC_EditingControlShowing);
            // 
            // colExcluir
            // 
            this.colExcluir.FillWeight = 25F;
            resources.ApplyResources(this.colExcluir, "colExcluir");
            this.colExcluir.Image = ((System.Drawing.Image)(resources.GetObject("colExcluir.Image")));
            this.colExcluir.Name = "colExcluir";
            // 
            // titularDataGridViewTextBoxColumn1
            // 
            this.titularDataGridViewTextBoxColumn1.DataPropertyName = "titular";
            resources.ApplyResources(this.titularDataGridViewTextBoxColumn1, "titularDataGridViewTextBoxColumn1");
            this.titularDataGridViewTextBoxColumn1.Name = "titularDataGridViewTextBoxColumn1";
            // 
            // complementoDataGridViewTextBoxColumn1
            // 
            this.complementoDataGridViewTextBoxColumn1.DataPropertyName = "complemento";
            resources.ApplyResources(this.complementoDataGridViewTextBoxColumn1, "complementoDataGridViewTextBoxColumn1");
            this.complementoDataGridViewTextBoxColumn1.Name = "complementoDataGridViewTextBoxColumn1";
            // 
            // tituloDataGridViewTextBoxColumn
            // 
            this.tituloDataGridViewTextBoxColumn.DataPropertyName = "titulo";
            resources.ApplyResources(this.tituloDataGridViewTextBoxColumn, "tituloDataGridViewTextBoxColumn");
            this.tituloDataGridViewTextBoxColumn.Name = "tituloDataGridViewTextBoxColumn";
            // 
            // nrocomumDataGridViewTextBoxColumn
            // 
            this.nrocomumDataGridViewTextBoxColumn.DataPropertyName = "nrocomum";
            resources.ApplyResources(this.nrocomumDataGridViewTextBoxColumn, "nrocomumDataGridViewTextBoxColumn");
            this.nrocomumDataGridViewTextBoxColumn.Name = "nrocomumDataGridViewTextBoxColumn";
            // 
            // dataDataGridViewTextBoxColumn1
            // 
            this.dataDataGridViewTextBoxColumn1.DataPropertyName = "data";
            resources.ApplyResources(this.dataDataGridViewTextBoxColumn1, "dataDataGridViewTextBoxColumn1");
            this.dataDataGridViewTextBoxColumn1.MaxInputLength = 10;
            this.dataDataGridViewTextBoxColumn1.Name = "dataDataGridViewTextBoxColumn1";
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = "0";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle20;
            resources.ApplyResources(this.valorDataGridViewTextBoxColumn, "valorDataGridViewTextBoxColumn");
            this.valorDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            // 
            // bancoDataGridViewTextBoxColumn
            // 
            this.bancoDataGridViewTextBoxColumn.DataPropertyName = "banco";
            resources.ApplyResources(this.bancoDataGridViewTextBoxColumn, "bancoDataGridViewTextBoxColumn");
            this.bancoDataGridViewTextBoxColumn.MaxInputLength = 3;
            this.bancoDataGridViewTextBoxColumn.Name = "bancoDataGridViewTextBoxColumn";
            // 
            // agenciaDataGridViewTextBoxColumn
            // 
            this.agenciaDataGridViewTextBoxColumn.DataPropertyName = "agencia";
            resources.ApplyResources(this.agenciaDataGridViewTextBoxColumn, "agenciaDataGridViewTextBoxColumn");
            this.agenciaDataGridViewTextBoxColumn.MaxInputLength = 5;
            this.agenciaDataGridViewTextBoxColumn.Name = "agenciaDataGridViewTextBoxColumn";
            // 
            // contaDataGridViewTextBoxColumn
            // 
            this.contaDataGridViewTextBoxColumn.DataPropertyName = "conta";
            resources.ApplyResources(this.contaDataGridViewTextBoxColumn, "contaDataGridViewTextBoxColumn");
            this.contaDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.contaDataGridViewTextBoxColumn.Name = "contaDataGridViewTextBoxColumn";
            // 
            // chequeDataGridViewTextBoxColumn
            // 
            this.chequeDataGridViewTextBoxColumn.DataPropertyName = "cheque";
            resources.ApplyResources(this.chequeDataGridViewTextBoxColumn, "chequeDataGridViewTextBoxColumn");
            this.chequeDataGridViewTextBoxColumn.MaxInputLength = 6;
            this.chequeDataGridViewTextBoxColumn.Name = "chequeDataGridViewTextBoxColumn";
            // 
            // bsDetCheque
            // 
            this.bsDetCheque.DataMember = "dtDetCheques";
            this.bsDetCheque.DataSource = this.ds;
            // 
            // titularDataGridViewTextBoxColumn
            // 
            this.titularDataGridViewTextBoxColumn.DataPropertyName = "titular";
            resources.ApplyResources(this.titularDataGridViewTextBoxColumn, "titularDataGridViewTextBoxColumn");
            this.titularDataGridViewTextBoxColumn.Name = "titularDataGridViewTextBoxColumn";
            // 
            // complementoDataGridViewTextBoxColumn
            // 
            this.complementoDataGridViewTextBoxColumn.DataPropertyName = "complemento";
            resources.ApplyResources(this.complementoDataGridViewTextBoxColumn, "complementoDataGridViewTextBoxColumn");
            this.complementoDataGridViewTextBoxColumn.Name = "complementoDataGridViewTextBoxColumn";
            // 
            // gbCheques
            // 
            this.gbCheques.BackgroundColor = System.Drawing.Color.White;
            this.gbCheques.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbCheques.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.gbCheques.BorderColor = System.Drawing.Color.DodgerBlue;
            this.gbCheques.BorderThickness = 1F;
            this.gbCheques.Controls.Add(this.pnDetCheque);
            this.gbCheques.Controls.Add(this.gridCC);
            this.gbCheques.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.gbCheques, "gbCheques");
            this.gbCheques.GroupImage = null;
            this.gbCheques.GroupTitle = "";
            this.gbCheques.Name = "gbCheques";
            this.gbCheques.PaintGroupBox = false;
            this.gbCheques.RoundCorners = 2;
            this.gbCheques.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbCheques.ShadowControl = false;
            this.gbCheques.ShadowThickness = 3;
            // 
            // pnDetCheque
            // 
            this.pnDetCheque.Controls.Add(this.label3);
            this.pnDetCheque.Controls.Add(this.gridDetCheque);
            resources.ApplyResources(this.pnDetCheque, "pnDetCheque");
            this.pnDetCheque.ForeColor = System.Drawing.Color.Navy;
            this.pnDetCheque.Name = "pnDetCheque";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Name = "label3";
            // 
            // dataDataGridViewTextBoxColumn2
            // 
            this.dataDataGridViewTextBoxColumn2.DataPropertyName = "Data";
            resources.ApplyResources(this.dataDataGridViewTextBoxColumn2, "dataDataGridViewTextBoxColumn2");
            this.dataDataGridViewTextBoxColumn2.Name = "dataDataGridViewTextBoxColumn2";
            // 
            // valorDataGridViewTextBoxColumn1
            // 
            this.valorDataGridViewTextBoxColumn1.DataPropertyName = "Valor";
            resources.ApplyResources(this.valorDataGridViewTextBoxColumn1, "valorDataGridViewTextBoxColumn1");
            this.valorDataGridViewTextBoxColumn1.Name = "valorDataGridViewTextBoxColumn1";
            // 
            // nomecontaDataGridViewTextBoxColumn
            // 
            this.nomecontaDataGridViewTextBoxColumn.DataPropertyName = "nome_conta";
            resources.ApplyResources(this.nomecontaDataGridViewTextBoxColumn, "nomecontaDataGridViewTextBoxColumn");
            this.nomecontaDataGridViewTextBoxColumn.Name = "nomecontaDataGridViewTextBoxColumn";
            // 
            // historicoDataGridViewTextBoxColumn
            // 
            this.historicoDataGridViewTextBoxColumn.DataPropertyName = "Historico";
            resources.ApplyResources(this.historicoDataGridViewTextBoxColumn, "historicoDataGridViewTextBoxColumn");
            this.historicoDataGridViewTextBoxColumn.Name = "historicoDataGridViewTextBoxColumn";
            // 
            // complementoDataGridViewTextBoxColumn2
            // 
            this.complementoDataGridViewTextBoxColumn2.DataPropertyName = "Complemento";
            resources.ApplyResources(this.complementoDataGridViewTextBoxColumn2, "complementoDataGridViewTextBoxColumn2");
            this.complementoDataGridViewTextBoxColumn2.Name = "complementoDataGridViewTextBoxColumn2";
            // 
            // nrocomumDataGridViewTextBoxColumn1
            // 
            this.nrocomumDataGridViewTextBoxColumn1.DataPropertyName = "nrocomum";
            resources.ApplyResources(this.nrocomumDataGridViewTextBoxColumn1, "nrocomumDataGridViewTextBoxColumn1");
            this.nrocomumDataGridViewTextBoxColumn1.Name = "nrocomumDataGridViewTextBoxColumn1";
            // 
            // tituloDataGridViewTextBoxColumn1
            // 
            this.tituloDataGridViewTextBoxColumn1.DataPropertyName = "titulo";
            resources.ApplyResources(this.tituloDataGridViewTextBoxColumn1, "tituloDataGridViewTextBoxColumn1");
            this.tituloDataGridViewTextBoxColumn1.Name = "tituloDataGridViewTextBoxColumn1";
            // 
            // valororiginalDataGridViewTextBoxColumn
            // 
            this.valororiginalDataGridViewTextBoxColumn.DataPropertyName = "valor_original";
            resources.ApplyResources(this.valororiginalDataGridViewTextBoxColumn, "valororiginalDataGridViewTextBoxColumn");
            this.valororiginalDataGridViewTextBoxColumn.Name = "valororiginalDataGridViewTextBoxColumn";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Name = "label2";
            // 
            // lblValorDiferenca
            // 
            this.lblValorDiferenca.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblValorDiferenca, "lblValorDiferenca");
            this.lblValorDiferenca.ForeColor = System.Drawing.Color.Green;
            this.lblValorDiferenca.Name = "lblValorDiferenca";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Name = "label1";
            // 
            // lblValorLancado
            // 
            this.lblValorLancado.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblValorLancado, "lblValorLancado");
            this.lblValorLancado.ForeColor = System.Drawing.Color.Green;
            this.lblValorLancado.Name = "lblValorLancado";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Name = "label7";
            // 
            // Fi_11_14
            // 
            resources.ApplyResources(this, "$this");
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.gbCheques);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtRecibo);
            this.Controls.Add(this.txtCampoLivre);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ckModo);
            this.Controls.Add(this.ckCent);
            this.Controls.Add(this.lblRecibo);
            this.Controls.Add(this.ckRecibo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCI);
            this.Controls.Add(this.lblCN);
            this.Controls.Add(this.txtnominal);
            this.Controls.Add(this.lblValorTotal);
            this.Controls.Add(this.lblValorLancado);
            this.Controls.Add(this.lblValorDiferenca);
            this.Controls.Add(this.gridCNom);
            this.Controls.Add(this.bindingNavigator);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.MaximizeBox = false;
            this.Name = "Fi_11_14";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fi_11_14_FormClosing);
            this.Shown += new System.EventHandler(this.Fi_11_14_Shown);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.bindingNavigator, 0);
            this.Controls.SetChildIndex(this.gridCNom, 0);
            this.Controls.SetChildIndex(this.lblValorDiferenca, 0);
            this.Controls.SetChildIndex(this.lblValorLancado, 0);
            this.Controls.SetChildIndex(this.lblValorTotal, 0);
            this.Controls.SetChildIndex(this.txtnominal, 0);
            this.Controls.SetChildIndex(this.lblCN, 0);
            this.Controls.SetChildIndex(this.txtCI, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.ckRecibo, 0);
            this.Controls.SetChildIndex(this.lblRecibo, 0);
            this.Controls.SetChildIndex(this.ckCent, 0);
            this.Controls.SetChildIndex(this.ckModo, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtCampoLivre, 0);
            this.Controls.SetChildIndex(this.txtRecibo, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.gbCheques, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dscaixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDetCheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.bindingNavigator.ResumeLayout(false);
            this.bindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCNom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caixa_movimentoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diversos_enderecosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.correnteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_parametroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_clientesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetCheque)).EndInit();
            this.gbCheques.ResumeLayout(false);
            this.pnDetCheque.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.bindingSource.DataMember = "dscaixa";
            this.bsCheques.DataMember = "dsCheques";
            this.bsDetCheque.DataMember = "dtDetCheques";
        }

        #endregion
    }

    #endregion
}
