/*
 * Records a manual cash entry or withdrawal against one cashier's open register and books it as a
 * double entry. On Shown the form loads the company's cashier users, parameters 19 (running
 * sequence number) and 26 (cash account), the history and payment-form items, and the accounts.
 * The user then picks a cashier, confirms the password, and picks a date whose caixa row must
 * exist and be open. History, counter account, optional sub-account and amount follow.
 * btnAtualiza_Click builds one caixa_movimento row, two corrente rows with opposite signs and two
 * contrapartida rows linking them, and sends them all in one batch; the datasets hold these rows
 * until then, and the print-receipt choice is kept through custom_settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Meus_Controles;
using System.Data;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using Mestre.classes;
using System.Reflection;
using System.Diagnostics;
using Mestre;
using estoque;

namespace financeiro
{
    public partial class Fi_06_00 : Form_pai2
    {
        #region atributos
        /// <summary>
        /// Set by the constructor to the newest instance, so each new form replaces the one other
        /// code reaches through this field.
        /// </summary>
        static public Fi_06_00 LanCamentosD;        
        /// <summary>
        /// Per-form settings keyed by the form's Name; Shown reads "imprime_recibo" from it and
        /// FormClosing writes it back.
        /// </summary>
        custom_settings config;        
        
        /// <summary>
        /// Holds the freshly read parameter 19 row during a save; it is replaced twice per save,
        /// and each read is followed by an increment and an UPDATE.
        /// </summary>
        DataTable EmpresaParametrosCorrente = new DataTable();
        /// <summary>
        /// Accounts whose auxiliar equals the parameter 26 value; the first row's descricao names
        /// the cash side of the first corrente row.
        /// </summary>
        DataTable ContaCaixa = new DataTable();
        dataset.dts4.tabelasitensDataTable dtitens = new dataset.dts4.tabelasitensDataTable();
        /// <summary>
        /// Runs parallel to descricaoComboBox.Items: index i holds the item code of the i-th
        /// description, so SelectedIndex maps a description to the caixa_movimento tipo.
        /// </summary>
        ArrayList cbitens = new ArrayList();        
        /// <summary>
        /// Replaced with a new instance each time Data_Validating offers to open a register.
        /// </summary>
        Fa_11_00 fa_11_00 = new Fa_11_00();
        /// <summary>
        /// Empresa is read from the settings on Shown; Continua is set to 1 when a required
        /// parameter is missing, which makes Shown close the form.
        /// </summary>
        int Empresa,Continua;
        /// <summary>
        /// sqlPadrao_ turns the dataset tables into SQL statements for the batch save and logs
        /// errors; sql_ runs queries, single updates and the password check.
        /// </summary>
        sql_padrao1 sqlPadrao_ = new sql_padrao1();        
        comandos_sql sql_ = new comandos_sql();
        public comandos_sql ConsultaSQL = new comandos_sql();

        /// <summary>
        /// Read once when the form is created; it is printed only in the receipt built for
        /// companies 194861 and 3405.
        /// </summary>
        string usuario_logado = Mestre.Properties.Settings.Default.SettingUsuario;

        #endregion
        comandos_sql Consulta = new comandos_sql();

        #region inicio
        public Fi_06_00()
        {
            // The designer setup has to run before LanCamentosD and config, because config is
            // keyed by Name, which InitializeComponent sets.
            InitializeComponent();
            LanCamentosD = this;
            config = new custom_settings(Name);
        }

        private void Fi_06_00_Shown(object sender, EventArgs e)
        {
            // Paints the form before the blocking queries and message boxes that follow.
            this.Refresh();

            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            
            dts3.empresa_senhas.Clear();
            // Loads users of type 5, without the password column, as the cashiers. Data_Validating
            // reads these rows by comboCaixas.SelectedIndex, so their order has to match the
            // combo's items.
            dts3.empresa_senhas.Merge(sql_.RetornaDataSet(
                                            "SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + " " +
                                            "FROM empresa_senhas " +
                                            "WHERE empresa_id = " + Empresa.ToString() + " AND " +
                                            "tipo_usuario = 5").Tables[0]);
            // With no cashier the form closes, but the try block at the end of this method still
            // runs.
            if (dts3.empresa_senhas.Rows.Count == 0)
            {
                MessageBox.Show(
                                "Empresa sem caixas cadastrado !!!",
                                 "Atenção...",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Asterisk);
                Close();
            }
            else
            {
                dts3.empresa_parametro.Clear();
                dts3.empresa_parametro.Clear();
                // Only items 19 and 26 are loaded. This table is later handed to
                // UpdateEmpresaParametro in the save batch, and parameter 26 is read again from it
                // for each save.
                dts3.empresa_parametro.Merge(sql_.RetornaDataSet(
                                                "SELECT *  " +
                                                "FROM  empresa_parametro " +
                                                "WHERE empresa_id=" + Empresa.ToString() +
                                                "  AND  item in (19,26)").Tables[0]);

                // Both parameters are checked before deciding, so the user sees every missing one
                // before the form closes.
                DataRow[] Confere = dts3.empresa_parametro.Select("item = 19");
                if (Confere.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro do número sequência corrente - 19.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   
                    Continua = 1;
                }
                
                Confere = dts3.empresa_parametro.Select("item = 26");
                if (Confere.Length == 0)
                {
                    MessageBox.Show("Falta parâmetro conta caixa - 26.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Continua = 1;
                }

                if (Continua == 1)
                    Close();
                else
                {
                    dts4.tabelasitens.Clear();
                    // Table 31 holds the history entries. The save reads item and descricao from
                    // these rows at comboHistorico.SelectedIndex, so the combo has to follow this
                    // ORDER BY descricao.
                    dts4.tabelasitens.Merge(sql_.RetornaDataSet("SELECT * FROM tabelasitens WHERE tabela_id = 31 ORDER BY descricao").Tables[0]);
                    dataset.dts4.tabelasitensDataTable TbForma = new dataset.dts4.tabelasitensDataTable();
                    // Only rows with item = 1 are returned, so each code stored in cbitens, and
                    // therefore each tipo saved, is 1.
                    TbForma.Merge(sql_.RetornaDataSet(
                        "SELECT     *  " +
                        "FROM   tabelasitens " +
                        "WHERE tabela_id = 25 and item = 1 " +
                        "ORDER BY descricao").Tables[0]);

                    for (int i = 0; i < TbForma.Rows.Count; i++)
                    {
                        descricaoComboBox.Items.Add(TbForma.Rows[i]["descricao"].ToString());
                        cbitens.Add(TbForma.Rows[i]["item"].ToString()); //Grava os respectivos itens em um array, para atualizar o campo Item na tabela.
                    }
                    // Uses "DINHEIRO" as the default payment form when the list has entries.
                    if (descricaoComboBox.Items.Count > 0)
                    {
                        descricaoComboBox.Text = "DINHEIRO";
                    }

                    dts1.contas.Clear();
                    // Accounts are ordered by descricao; comboContra.SelectedIndex is used as an
                    // index into these rows throughout the save.
                    dts1.contas.Merge(sql_.RetornaDataSet("SELECT *  FROM contas WHERE  empresa_id = " + Empresa.ToString() + " ORDER BY descricao").Tables[0]);

                    // The [0] below needs parameter 26 to exist, which the check above made sure
                    // of before this branch runs.
                    DataRow[] confere = dts3.empresa_parametro.Select("item = 26");

                    ContaCaixa = sql_.RetornaDataSet("SELECT * FROM contas WHERE empresa_id = " + Empresa.ToString() + " AND auxiliar = " + confere[0]["campo_valor"]).Tables[0];

                    //ok Tem caixa no usuario, usa
                    if (Mestre.Ge_00_00.mestre.configUsuario.idCaixa > 0)
                    {
                        comboCaixas.SelectedValue = Mestre.Ge_00_00.mestre.configUsuario.idCaixa;

                        //se esta como admin pode mudar o caixa na tela
                        if (Mestre.Ge_00_00.mestre.TipoUsuario != 2)
                        {
                            comboCaixas.Enabled = false;
                        }
                    }
                }
            }

            try
            {
                // FormClosing stores the flag as "True" or "False". A missing or unreadable value
                // falls back to false.
                ckImprimeComprovante.Checked = Convert.ToBoolean(config.RetornaPropriedade("imprime_recibo").ToString());
            }
            catch
            {
                ckImprimeComprovante.Checked = false;
            }
        }

        #endregion

        #region Ao carregar os combos
        /// <summary>
        /// Entering the cashier combo locks the date, accounts, history, sub-account and save
        /// controls, so a new cashier must pass the password and date checks again. Only the
        /// history text and value stay enabled.
        /// </summary>
        private void comboCaixas_Enter(object sender, EventArgs e)
        {
            button_22.Enabled = false;
            txtHistorico.Enabled = true;
            txtValor.Enabled = true;
            txtCgcCic.Enabled = false;
            txtSubConta.Enabled = false;
            button_21.Enabled = false;
            comboContra.Enabled = false;
            comboHistorico.Enabled = false;
            btnAtualiza.Enabled = false;
            Data.Enabled = false;
            groupBox1.Enabled = false;
        }
        #endregion

        #region Senha do caixa e confirmação
        /// <summary>
        /// Empty text skips the check and leaves groupBox2 as it was. A wrong password clears the
        /// field, keeps focus there and disables groupBox2. A right one enables the date picker and
        /// groupBox2 and moves on to the date.
        /// </summary>
        private void txtSenha_Validating(object sender, CancelEventArgs e)
        {
            if (txtSenha.Text.Trim().Length != 0)
            {
                if (!sql_.SenhaConfere(comboCaixas.SelectedValue, txtSenha.Text))
                {                    
                    MessageBox.Show("Senha Incorreta...", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtSenha.Clear();
                    txtSenha.Focus();
                    groupBox2.Enabled = false;
                }
                else
                {
                    Data.Enabled = true;
                    Data.Focus();
                    groupBox2.Enabled = true;
                }
            }
        }
        #endregion

        #region Atualiza o Banco - Corrente e caixa principalmente
        /// <summary>
        /// The amount is checked first, then the balance for withdrawals, then Validate and a
        /// confirmation, and only then are the sequence numbers taken and the rows built.
        /// </summary>
        private void btnAtualiza_Click(object sender, EventArgs e)
        {
            // Only the exact text "0,00", which the field is reset to after each save, is rejected
            // here; txtValor_Validating rejects other zero amounts.
            if (txtValor.Text != "0,00".Trim())
            {
                if (Saida.Checked == true)
                {
                    DataTable TbProdutoGeral = new DataTable();
                    TbProdutoGeral.Rows.Clear();

                    // Sums the valor of type 1 movements, excluding uso 7, over all company
                    // registers opened on the chosen date. MissingSchemaAction.Add builds the
                    // schema from the result.
                    TbProdutoGeral.Merge(sql_.RetornaDataSet(
                        "SELECT sum(cx.valor) as valor " +
                        " FROM caixa_movimento cx, caixa c " +
                        " WHERE c.record_id = cx.caixa_id AND " +
                                    "c.abertura_dia = '" + Data.Value.Date + "' AND " +
                                    "cx.empresa_id = " + Empresa.ToString() + " AND uso <> 7 and tipo = 1"
                        ).Tables[0], true, MissingSchemaAction.Add);

                    // A sum over no rows comes back null, shows as an empty string and skips the
                    // check. For example, with a balance of 150,00 a withdrawal of 200,00 shows
                    // the message and returns, so nothing is saved.
                    if (TbProdutoGeral.Rows.Count > 0)
                        if (!string.IsNullOrEmpty(TbProdutoGeral.Rows[0]["valor"].ToString()))
                        {
                            decimal da = Convert.ToDecimal(TbProdutoGeral.Rows[0]["valor"]);

                            decimal dtp = Convert.ToDecimal(txtValor.Text);

                            if (da < dtp)
                            {
                                MessageBox.Show("Saldo em caixa insuficiente para retirar do caixa." +
                                    "\nSaldo em caixa:" + da.ToString("n2") +
                                    "\nLançamento" + dtp.ToString("n2"), "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                        }
                }

                // Validate raises Validating on the focused control and returns false if it
                // cancels, for example on a zero amount.
                if (this.Validate())
                {
                    if (MessageBox.Show("Atualiza caixa?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int Seq = 0;
                        // Parameter 19 is read, incremented and written back right away, outside
                        // the later batch. For example, a stored 1000 becomes 1001, and 1001
                        // becomes Numero and Seq.
                        EmpresaParametrosCorrente = sql_.RetornaDataSet(
                                "SELECT *  " +
                                "FROM  empresa_parametro " +
                                "WHERE empresa_id=" + Empresa.ToString() + "  AND  item=19").Tables[0];

                        EmpresaParametrosCorrente.Rows[0]["campo_valor"] = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"] + 1;

                        sql_.RetornaUpdate(
                            "UPDATE empresa_parametro " +
                            "SET campo_valor = " + (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"] + " " +
                            "WHERE  empresa_id  =" + Empresa.ToString() +
                            " AND item = 19");

                        int Numero = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
                        Seq = Numero;

                        dataset.dts1.caixa_movimentoRow cxmov = dts1.caixa_movimento.Newcaixa_movimentoRow();
                        // Row 0 of dts1.caixa is the register Data_Validating loaded for the
                        // chosen cashier and date, so a save needs that step to have found one.
                        cxmov.caixa_id = (int)dts1.caixa.Rows[0]["record_id"];
                        // Maps the chosen payment description to its item code through the
                        // parallel cbitens list.
                        cxmov.tipo = Convert.ToInt16(cbitens[descricaoComboBox.SelectedIndex]);  //Na variavel armazenada no array (cbitens) é obtida através do Item da tabelasitens
                        cxmov.vencimento = DateTime.Now;
                        cxmov.pedido = 0;
                        cxmov.uso = 0;
                        // The history item is taken from the tabelasitens row at the history
                        // combo's index.
                        cxmov.historico = (int)dts4.tabelasitens.Rows[comboHistorico.SelectedIndex]["item"];

                        // A withdrawal is stored as a negative amount, so 50,00 with Saida checked
                        // becomes -50.
                        if (Saida.Checked == true)
                            cxmov.valor = -Convert.ToDouble(txtValor.Text.Trim());
                        else
                            cxmov.valor = Convert.ToDouble(txtValor.Text.Trim());
                        // The counter account's auxiliar comes from the account combo. If a
                        // sub-account was found by CPF/CNPJ in dts2.diversos, its id and name
                        // replace the account's description.
                        cxmov.auxiliar = Convert.ToInt64(dts1.contas.Rows[comboContra.SelectedIndex]["auxiliar"]);
                        if (dts2.diversos.Rows.Count == 0)
                        {
                            cxmov.diversos_id = 0;
                            cxmov.nome_conta = (string)dts1.contas.Rows[comboContra.SelectedIndex]["descricao"];
                        }
                        else
                        {
                            cxmov.diversos_id = (int)dts2.diversos.Rows[0]["record_id"];
                            cxmov.nome_conta = (string)dts2.diversos.Rows[0]["nome"];
                        }
                        // Zero-padded local time, so 9:05 is stored as "09:05".
                        cxmov.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");//Horario local.                        
                        cxmov.nota = 0;//Fixo zero, quando for tabela de nota, é um caixa diferente, ai aplica-se numero da nota.
                        cxmov.cupom = 0;//Fixo zero, colocar quando trabalhar com cupom fiscal.
                        cxmov.convenio_id = 1;
                        cxmov.data = Data.Value;
                        cxmov.status = false;
                        cxmov.numero = Seq;//Na movimentação principal da inclusão de dados, cada caixa_movimento tem seu numero independente.
                        cxmov.nrocomum = Seq;
                        cxmov.empresa_id = Empresa;                        
                        cxmov.titulo = 0;

                        // Rows are only added to the local tables here; nothing reaches the
                        // database until the batch below.
                        dts1.caixa_movimento.Rows.Add(cxmov);//Registra caixa_movimento

                        // The first corrente row is the cash side: same sign as the movement,
                        // account from parameter 26, contra = true, numero = Seq.
                        dataset.dts1.correnteRow corn = dts1.corrente.NewcorrenteRow();
                        corn.empresa_id = Empresa;
                        corn.historico_id = (int)dts4.tabelasitens.Rows[comboHistorico.SelectedIndex]["item"];
                        if (Saida.Checked == true)
                            corn.valor = -Convert.ToDouble(txtValor.Text.Trim());
                        else
                            corn.valor = Convert.ToDouble(txtValor.Text.Trim());
                        corn.data = Data.Value;
                        corn.status = true;
                        corn.complemento = txtHistorico.Text;
                        corn.caixa_id = (int)dts1.caixa.Rows[0]["record_id"];
                        // Parameter 26 is taken from the table loaded on Shown, not read again.
                        corn.auxiliar_conta = Convert.ToInt64(dts3.empresa_parametro.Select("item = 26")[0]["campo_valor"]);

                        corn.diversos_id = 0;
                        corn.auxiliar_centrocusto = 0;
                        corn.historico = (string)dts4.tabelasitens.Rows[comboHistorico.SelectedIndex]["descricao"];
                        corn.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");//Horario local.                        
                        corn.nome_conta = ContaCaixa.Rows[0]["descricao"].ToString();

                        corn.lancamento = DateTime.Now;
                        corn.numero = Numero;
                        corn.tipo = 1;
                        corn.numero_banco = 0;
                        corn.cartao = 0;
                        corn.operacao = 0;
                        corn.convenio_id = 0;
                        corn.pedido = 0;
                        corn.contra = true;
                        corn.situacao = true;
                        corn.titulo = 0;
                        corn.baixa = 0;
                        corn.nrocomum = Seq;
                        dts1.corrente.Rows.Add(corn);

                        // Reading and incrementing parameter 19 a second time gives the counter
                        // side its own number, for example 1002 after 1001.
                        EmpresaParametrosCorrente = sql_.RetornaDataSet(
                                                            "SELECT *  " +
                                                            "FROM  empresa_parametro " +
                                                            "WHERE empresa_id=" + Empresa.ToString() +
                                                            "  AND  item=19").Tables[0];


                        EmpresaParametrosCorrente.Rows[0]["campo_valor"] = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"] + 1;
                        sql_.RetornaUpdate(
                            "UPDATE empresa_parametro " +
                            "SET campo_valor = " + (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"] + " " +
                            "WHERE  empresa_id  =" + Empresa.ToString() +
                            " AND item = 19");

                        // The second corrente row is the counter-account side with the opposite
                        // sign. An entry of 50 gives +50 on cash and -50 here, so the pair sums to
                        // zero.
                        corn = dts1.corrente.NewcorrenteRow();
                        corn.empresa_id = Empresa;
                        corn.historico_id = (int)dts4.tabelasitens.Rows[comboHistorico.SelectedIndex]["item"];
                        if (Saida.Checked == true)
                            corn.valor = Convert.ToDouble(txtValor.Text.Trim());
                        else
                            corn.valor = -Convert.ToDouble(txtValor.Text.Trim());
                        corn.data = Data.Value;
                        corn.status = true;
                        corn.complemento = txtHistorico.Text;
                        corn.caixa_id = (int)dts1.caixa.Rows[0]["record_id"];
                        // This side books to the account chosen in the combo instead of the cash
                        // account.
                        corn.auxiliar_conta = Convert.ToInt64(dts1.contas.Rows[comboContra.SelectedIndex]["auxiliar"]);
                        if (dts2.diversos.Rows.Count == 0)
                        {
                            corn.diversos_id = 0;
                            corn.nome_conta = (string)dts1.contas.Rows[comboContra.SelectedIndex]["descricao"];
                        }
                        else
                        {
                            corn.diversos_id = (int)dts2.diversos.Rows[0]["record_id"];
                            corn.nome_conta = (string)dts2.diversos.Rows[0]["nome"];
                        }
                        corn.auxiliar_centrocusto = 0;
                        corn.historico = (string)dts4.tabelasitens.Rows[comboHistorico.SelectedIndex]["descricao"];
                        corn.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");//Horario local.
                        corn.lancamento = DateTime.Now;
                        // This row gets the second sequence number, while nrocomum keeps Seq so
                        // both sides share it.
                        corn.numero = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
                        corn.tipo = 1;
                        corn.numero_banco = 0;
                        corn.cartao = 0;
                        corn.operacao = 0;
                        corn.convenio_id = 0;
                        corn.pedido = 0;
                        // contra = false marks this row as the counter side of the pair.
                        corn.contra = false;
                        corn.situacao = true;
                        corn.titulo = 0;
                        corn.baixa = 0;
                        corn.nrocomum = Seq;

                        dts1.corrente.Rows.Add(corn);

                        // Two contrapartida rows link the sides both ways, for example (conta
                        // 1001, contra 1002) and (conta 1002, contra 1001), both with nrocomum
                        // 1001.
                        dataset.dts1.contrapartidaRow cotra = dts1.contrapartida.NewcontrapartidaRow();
                        cotra.empresa_id = Empresa;
                        cotra.conta = Seq;
                        cotra.contra = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
                        cotra.nrocomum = Seq;
                        dts1.contrapartida.Rows.Add(cotra);

                        dataset.dts1.contrapartidaRow contrb = dts1.contrapartida.NewcontrapartidaRow();
                        contrb.empresa_id = Empresa;
                        contrb.conta = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
                        contrb.contra = Seq;
                        contrb.nrocomum = Seq;
                        dts1.contrapartida.Rows.Add(contrb);

                        try
                        {
                            // Statements are gathered in this order, movement, parameters, ledger,
                            // links, and passed in one call; a result above zero counts as
                            // success.
                            List<string> sqls = new List<string>();
                            sqls.AddRange(sqlPadrao_.UpdateCaixaMovimento(dts1.caixa_movimento));
                            sqls.AddRange(sqlPadrao_.UpdateEmpresaParametro(dts3.empresa_parametro));
                            sqls.AddRange(sqlPadrao_.UpdateCorrente(dts1.corrente));
                            sqls.AddRange(sqlPadrao_.UpdateContrapartida(dts1.contrapartida));
                            
                            long l = sql_.RetornaUpdate(sqls);

                            if (l > 0)
                            {
                                // For companies 194861 and 3405 the receipt is printed after every
                                // successful save, whatever the checkbox says, and no success
                                // message is shown.
                                if (Empresa == 194861 || Empresa == 3405)
                                {
                                    // This is the form's own dtDados table, not the local one
                                    // built in ImprimeComprovante.
                                    dtDados.Rows.Clear();
                                    DataRow linha = dtDados.NewRow();
                                    linha["caixa_id"] = 0;

                                    linha["usuario"] = comboCaixas.Text;
                                    linha["data"] = Data.Value.Date.ToString("dd/MM/yyyy");
                                    linha["hora"] = DateTime.Now.ToString("HH:mm");
                                    linha["valor"] = Convert.ToDouble(txtValor.Text);
                                    linha["descricao"] = comboContra.Text;
                                    linha["complemento"] = txtHistorico.Text;
                                    linha["historico"] = comboHistorico.Text;
                                    linha["cnpj_cpf"] = txtCgcCic.Text;
                                    linha["usuario_logado"] = usuario_logado;
                                    
                                    // If neither radio button is checked, situacao is left unset.
                                    if (radioButton2.Checked == true)
                                    {
                                        linha["situacao"] = "INCLUSÃO";
                                    }
                                    else if (Saida.Checked == true)
                                    {
                                        linha["situacao"] = "RETIRADA";
                                    }
                                    dtDados.Rows.Add(linha);

                                    Fi_06_10 relda = new Fi_06_10();
                                    ((ReportDocument)relda).Database.Tables["caixa_movimento"].SetDataSource(dtDados);
                                    ((ReportDocument)relda).DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));

                                    // The report already has its data source, so the working
                                    // tables and fields can be cleared before it opens.
                                    dts2.diversos.Clear();
                                    txtCgcCic.Clear();
                                    txtSubConta.Clear();
                                    dts1.corrente.Clear();
                                    dts1.caixa_movimento.Clear();
                                    dts1.contrapartida.Clear();

                                    relatorios_crystal.AbreTela(relda);
                                }
                                else
                                {
                                    // Here printing follows the checkbox. ImprimeComprovante runs
                                    // before txtValor and txtHistorico are reset below, so it
                                    // reads the amount and history of the entry just saved.
                                    MessageBox.Show("Banco atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    dts2.diversos.Clear();
                                    txtCgcCic.Clear();
                                    txtSubConta.Clear();
                                    dts1.corrente.Clear();
                                    dts1.caixa_movimento.Clear();
                                    dts1.contrapartida.Clear();

                                    if (ckImprimeComprovante.Checked == true)
                                    {
                                        this.comboCaixas.Focus();
                                            ImprimeComprovante();                                    
                                    }
                                }

                            }
                            else
                            {                                
                                MessageBox.Show("Erro ao salvar os dados!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        catch (Exception ERRO)
                        {
                            // The error is logged with the form name and method name before the
                            // user sees the exception message.
                            sqlPadrao_.relata_erros(Name, ERRO.Message, "btnAtualiza_Click()", ERRO.StackTrace);
                            MessageBox.Show("Problemas ao atualizar tabelas !!! "+
                                "\n\nEntre em contato com o suporte técnico da WELNOZO !!!"+ERRO.Message, "Erro ao atualizar banco dados !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // The fields are reset whether the save succeeded, failed or threw.
                        txtSenha.Clear();
                        txtHistorico.Clear();
                        txtValor.Text = "0,00";
                        txtCgcCic.Clear();
                        txtSubConta.Clear();
                        // The rows of a save that failed go too, so the next save does not write them again.
                        dts1.corrente.Clear();
                        dts1.caixa_movimento.Clear();
                        dts1.contrapartida.Clear();

                        // Focus returns to the cashier combo only when no receipt is printed and
                        // the company is not 194861 or 3405.
                        if (ckImprimeComprovante.Checked == false)
                        {
                            if (Empresa != 194861 && Empresa != 3405)
                            {
                                this.comboCaixas.Focus();
                            }
                        }
                    }
                    else
                    {

                    }
                }
            }
            else
            {
                MessageBox.Show("O valor não pode ser 0 !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtValor.Focus();
            }
        }

        /// <summary>
        /// Builds a one-row table with its own schema and opens it in the Fi_06_10 receipt report.
        /// </summary>
        public void ImprimeComprovante()
        {
            DataTable dtDados = new DataTable();
            DataRow linha = dtDados.NewRow();

            // An error while adding the columns is ignored, so the fields below go into whatever
            // columns exist.
            try {
                dtDados.Columns.Add("usuario", typeof(string));
                dtDados.Columns.Add("data", typeof(DateTime));
                dtDados.Columns.Add("hora", typeof(string));
                dtDados.Columns.Add("valor", typeof(double));
                dtDados.Columns.Add("descricao", typeof(string));
                dtDados.Columns.Add("complemento", typeof(string));
                dtDados.Columns.Add("historico", typeof(string));
                dtDados.Columns.Add("cnpj_cpf", typeof(string));
                dtDados.Columns.Add("situacao", typeof(string));
                dtDados.Columns.Add("usuario_logado", typeof(string));
            }
            catch { }

            linha["usuario"] = comboCaixas.Text;
            // Date and time are both taken from the date picker's value, not the clock, unlike the
            // rows saved by btnAtualiza_Click.
            linha["data"] = Convert.ToDateTime(Data.Value).ToString("dd/MM/yyyy");
            linha["hora"] = Convert.ToDateTime(Data.Value).ToString("HH:mm");
            linha["valor"] = Convert.ToDouble(txtValor.Text);
            linha["descricao"] = comboContra.Text;
            linha["complemento"] = txtHistorico.Text.Trim();
            linha["historico"] = comboHistorico.Text;
            linha["cnpj_cpf"] = txtCgcCic.Text;
            // This receipt puts the sub-account text in situacao, while the other printing branch
            // puts INCLUSÃO or RETIRADA there.
            linha["situacao"] = txtSubConta.Text;
            // The logged-in user is left blank on this receipt.
            linha["usuario_logado"] = "";

            dtDados.Rows.Add(linha);

            Fi_06_10 relda = new Fi_06_10();
            ((ReportDocument)relda).Database.Tables["caixa_movimento"].SetDataSource(dtDados);
            ((ReportDocument)relda).DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));

            relatorios_crystal.AbreTela(relda);
        }

        #endregion

        #region Inicio
        private void Fi_06_00_Leave(object sender, EventArgs e)
        {
        }
        #endregion

        #region Validação
        private void txtValor_Validating(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(txtValor.Text) == 0 && (checkBox_controles.Focused == false) && (pictureBox_helpControles.Focused == false))
            {
                MessageBox.Show("Valor não pode ser zero !!!","Atenção...",MessageBoxButtons.OK,MessageBoxIcon.Error);
                e.Cancel = true;
            }
            else
                txtValor.Text = (Convert.ToDouble(txtValor.Text)).ToString("n2").PadLeft(15); //Padleft esta alinhando o text do textBox para a direita             
        }
        #endregion

        #region Busca CPF e confirma se existe
        private void txtCgcCic_Validating(object sender, CancelEventArgs e)
        {
            // Underscores, the mask's prompt characters, are trimmed first. Empty text leaves
            // dts2.diversos as it was.
            if (txtCgcCic.Text.Trim(('_')).Length != 0)  //.Trim serve pra tirar o "_" do MaskedTextBox
            {
                dts2.diversos.Clear();
                // Single quotes are doubled before the value is placed in the query.
                dts2.diversos.Merge(sql_.RetornaDataSet("SELECT * FROM diversos  WHERE cgc_cic = '" + txtCgcCic.Text.Trim(new char[] { '_' }).Replace("'", "''") + "'").Tables[0]);
                // When no row is found, dts2.diversos stays empty, so a save falls back to the
                // account's own name and a diversos_id of 0.
                if (dts2.diversos.Rows.Count == 0)
                {
                    MessageBox.Show("Conta auxiliar não cadastrada !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.caixa_movimentoBindingNavigator.Focus();
                }
            }
        }
        #endregion

        #region Verifica Data
        /// <summary>
        /// Loads the register of this company for the cashier user at the combo's index, opened on
        /// the date. The date goes in as the full text of Data.Value.
        /// </summary>
        private void Data_Validating(object sender, CancelEventArgs e)
        {
            dts1.caixa.Clear();
            dts1.caixa.Merge(sql_.RetornaDataSet(
                "SELECT    * " +
                "FROM    caixa  " +
                " WHERE empresa_id = " + Empresa.ToString() + " AND " +
                "usuario = '" + ((string)dts3.empresa_senhas.Rows[comboCaixas.SelectedIndex]["usuario"]).Replace("'", "''") + "' AND " +
                "abertura_dia = '" + Data.Value.ToString() + "'").Tables[0]);

            if (dts1.caixa.Rows.Count == 0)
            {
                // With no register, the user can open one through Fa_11_00, created by type name.
                // Nothing is reloaded afterwards, so dts1.caixa stays empty until the date
                // validates again.
                if (DialogResult.Yes == MessageBox.Show("Caixa não aberto no dia! Deseja abrí-lo?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    Assembly asm = Assembly.GetExecutingAssembly();
                    fa_11_00 = (Fa_11_00)asm.CreateInstance("financeiro.Fa_11_00");
                    fa_11_00.ShowDialog();
                }
                else
                {

                }
            }
            else
            {
                // A status of true means the register is open: the entry controls and save button
                // are enabled and focus moves to the history. Otherwise only a closed-register
                // message is shown.
                if ((bool)dts1.caixa.Rows[0]["status"] == true)
                {
                    txtHistorico.Enabled = true;
                    txtValor.Enabled = true;
                    comboContra.Enabled = true;
                    button_22.Enabled = true;
                    comboHistorico.Enabled = true;
                    btnAtualiza.Enabled = true;
                    groupBox1.Enabled = true;
                    comboHistorico.Focus();
                }
                else
                {
                    MessageBox.Show("Caixa fechado...", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

        }
        #endregion

        void corrente()
        {
        }
       
        #region Show Sub-Conta
        /// <summary>
        /// Opens the sub-account search. A chosen row's cgc_cic goes into the text box, and
        /// validation is called directly so dts2.diversos loads without leaving the field.
        /// </summary>
        private void button_21_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
            padrao.Ge_63_00 busca = new padrao.Ge_63_00(this.Name);
            busca.ShowDialog();

            if (busca.drRetorno != null)
            {
                txtCgcCic.Text = busca.drRetorno["cgc_cic"].ToString();
                txtCgcCic_Validating(txtCgcCic, new System.ComponentModel.CancelEventArgs());                
            }
        }
        #endregion

        #region Show Conta da partida dobrada.
        /// <summary>
        /// Opens the Ge_64_00 dialog with this form's name; nothing is read back from it.
        /// </summary>
        private void button_22_Click(object sender, EventArgs e)
        {
            Ge_64_00 lanc = new Ge_64_00(this.Name);
            lanc.ShowDialog();
        }
        #endregion

        #region Troca Contra Partida
        /// <summary>
        /// The sub_conta flag of the chosen account decides whether the CPF/CNPJ field and its
        /// search button are enabled. The index must match dts1.contas rows.
        /// </summary>
        private void comboContra_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)dts1.contas.Rows[comboContra.SelectedIndex]["sub_conta"] == true)
            {
                button_21.Enabled = true;
                txtCgcCic.Enabled = true;
                txtCgcCic.Focus();
            }
            else
            {
                button_21.Enabled = false;
                txtCgcCic.Enabled = false;
                this.caixa_movimentoBindingNavigator.Focus();
            }
        }
        #endregion

        #region CheckBox Versão COntroles
        /// <summary>
        /// Turns the form's tooltips on only while the help checkbox is checked.
        /// </summary>
        private void checkBox_controles_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_controles.Checked == true)
                toolTip1.Active = true;
            else
                toolTip1.Active = false;
        }
        #endregion
        
        /// <summary>
        /// The radio button is taken from sender so the color follows whichever button fired:
        /// maroon when checked, blue when not.
        /// </summary>
        private void Saida_CheckedChanged(object sender, EventArgs e) {
            RadioButton radb = (RadioButton)sender;
            //Cria um objeto RadioButton que recebe o evento sender  
            radb.ForeColor = (radb.Checked ? Color.Maroon : Color.RoyalBlue);
        }

        private void btnPesquisar_Click(object sender, EventArgs e) {            
            // Opens Fi_06_01 modally; nothing is read back from it.
            Fi_06_01 forma = new Fi_06_01();
            forma.ShowDialog();
        }

        /// <summary>
        /// Stores the print flag as "True" or "False", which Shown reads back with
        /// Convert.ToBoolean.
        /// </summary>
        private void Fi_06_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            List<System.Collections.DictionaryEntry> propriedades = new List<System.Collections.DictionaryEntry>();
            propriedades.Add(new System.Collections.DictionaryEntry("imprime_recibo", ckImprimeComprovante.Checked.ToString()));           
            config.SalvarCofig(propriedades);
        }

        private void pictureBox_helpControles_Click(object sender, EventArgs e)
        {
            // Opens the help dialog, keyed by this form's name as a fixed string.
            padrao.Ge_61_00 ajuda = new padrao.Ge_61_00("Fi_06_00");
            ajuda.ShowDialog();
        }
    }
}
