/*
 * Opens a user's cash register for a date and records its opening balance. On Shown the form loads
 * company parameters 19 and 26, users of tipo_usuario 5 and accounts of group 7. A correct
 * password in txtSenha_Validating unlocks the fields and runs the date lookup. That lookup either
 * loads an existing opening movement and locks the form, or seeds an empty caixa_movimento row.
 * The button finds or inserts the caixa row, posts a positive balance as two opposite corrente
 * entries linked by contrapartida rows, and sends every pending row in one update call. On
 * closing, the calling form named in chamando_ is refreshed, shown again or closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Mestre.Properties;

using Npgsql;
using Meus_Controles;
using Mestre;

namespace financeiro
{
    public partial class Fa_11_00 : Form_pai2
    {
        /// <summary>
        /// Name of the calling form, or empty when the parameterless constructor is used. It
        /// decides whether the date picker can be unlocked, whether the user is fixed, and which
        /// caller FormClosing updates.
        /// </summary>
        string chamando_ = "";
        /// <summary>
        /// User name placed in comboUsuario on Shown when a caller is given.
        /// </summary>
        string usuario_ = "";
        /// <summary>
        /// Company id read from settings on Shown; every query and every new row is filtered or
        /// stamped with it.
        /// </summary>
        int Empresa;
        /// <summary>
        /// record_id of the caixa row used for the opening, set by AbreCaixa; 0 after AbreCaixa
        /// means no row could be found or inserted.
        /// </summary>
        int IdCaixa;
        int nrocomum;
        /// <summary>
        /// First sequence number drawn from parameter 19 in Corrente. It is stored as nrocomum on
        /// both corrente rows, both contrapartida rows and the movement row, which ties them
        /// together.
        /// </summary>
        long NumeroComum;
        /// <summary>
        /// Set only after the update batch succeeds; FormClosing uses it to choose between
        /// refreshing and closing the caller.
        /// </summary>
        bool abriu = false;
        comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Rows for parameters 19 and 26 loaded on Shown, used to check that both exist.
        /// </summary>
        DataTable dtParametros = new DataTable();
        /// <summary>
        /// Fresh copy of the parameter 19 row, reloaded from the database before each increment in
        /// Corrente.
        /// </summary>
        DataTable EmpresaParametrosCorrente = new DataTable();

        /// <summary>
        /// With no caller, chamando_ stays empty, so a valid password also unlocks the date picker.
        /// </summary>
        public Fa_11_00()
        {
            InitializeComponent();
        }

        public Fa_11_00(string form, string usuario, DateTime data_)
        {
            InitializeComponent();
            chamando_ = form;
            usuario_ = usuario;
            // Assigning Value raises ValueChanged when the date differs from the current one, and
            // this happens before Shown has loaded Empresa.
            dateTimePicker1.Value = data_;
        }

        /// <summary>
        /// Replaces caixa_movimento with one template row so the bound account combo and txtSaldo
        /// have a row to edit. Zero valor and auxiliar are the starting values.
        /// </summary>
        private void Cria_caixaMovimento()
        {
            dts1.caixa_movimento.Clear();
            var linha = dts1.caixa_movimento.Newcaixa_movimentoRow();
            linha.caixa_id = 0;
            linha.tipo = 1;
            linha.vencimento = DateTime.Today;
            linha.pedido = -1;
            linha.uso = 0;
            linha.banco = "0";
            linha.agencia = "0";
            linha.conta = "0";
            linha.cheque = "0";
            linha.parcela = 1;
            linha.parcelas = 1;
            linha.linha_digitavel = String.Empty;
            linha.codigo_barra = String.Empty;
            linha.juros_dia = 0;
            linha.nosso_numero = "0";
            // Code 5 is the same historico that dateTimePicker1_ValueChanged searches for to
            // detect an existing opening.
            linha.historico = 5;
            linha.convenio_id = 0;
            linha.cnpj_cic = String.Empty;
            linha.valor = 0;
            linha.auxiliar = 0;
            linha.diversos_id = 0;
            linha.nome_conta = String.Empty;
            linha.hora = DateTime.Now.ToString("HH:mm");
            linha.nota = 0;
            linha.cupom = 0;
            linha.data = DateTime.Today;
            linha.status = false;
            linha.numero = 0;
            linha.nrocomum = 0;
            linha.empresa_id = Empresa;
            linha.titulo = 0;
            linha.nome_rede = String.Empty;
            linha.nome_administradora = String.Empty;
            linha.datalimitedesconto = DateTime.Today;
            linha.percentual_titulo = 0F;
            linha.modelo_nota = 0;
            dts1.caixa_movimento.Rows.Add(linha);
            // Commits any pending binding edit so the bindings attach to the new row.
            caixa_movimentoBindingSource.EndEdit();
        }

        /// <summary>
        /// Builds the paired ledger entries for the opening balance. The parameter 19 counter is
        /// read, incremented and written to the database twice. For example, if campo_valor is 100,
        /// the withdrawal row gets numero 101 and NumeroComum 101, and the cash row gets numero
        /// 102. The contrapartida rows then link 101 to 102 and 102 to 101. The counter writes
        /// happen immediately, but the rows are only added to dts1 and are persisted later by
        /// button_21_Click.
        /// </summary>
        private void Corrente()
        {
            // Reads the parameter from the database rather than from dtParametros, so the latest
            // counter value is used. Rows[0] requires parameter 19 to exist, which Shown checks.
            EmpresaParametrosCorrente = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString()
                                                            + "  AND  item=19").Tables[0];
            EmpresaParametrosCorrente.Rows[0]["campo_valor"] = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"] + 1;
            sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + EmpresaParametrosCorrente.Rows[0]["campo_valor"] + " WHERE empresa_id = " + Empresa + " AND item = 19");
            NumeroComum = Convert.ToInt64(EmpresaParametrosCorrente.Rows[0]["campo_valor"]);

            var linha_baixa = dts1.corrente.NewcorrenteRow();
            linha_baixa.empresa_id = Empresa;
            linha_baixa.historico_id = 5;
            linha_baixa.valor = -Convert.ToDouble(txtSaldo.Text.Trim());
            // Relies on AbreCaixa having left the caixa row for this opening at index 0.
            linha_baixa.data = (DateTime)dts1.caixa.Rows[0]["abertura_dia"];
            linha_baixa.status = true;
            linha_baixa.complemento = "ABERTURA DO CAIXA";
            linha_baixa.caixa_id = IdCaixa;
            // The unboxing cast requires SelectedValue, taken from contas.auxiliar, to be a long.
            linha_baixa.auxiliar_conta = (long)comboContaCaixa.SelectedValue;
            linha_baixa.diversos_id = 0;
            linha_baixa.auxiliar_centrocusto = 0;
            linha_baixa.historico = "ABERTURA DO CAIXA";
            linha_baixa.hora = DateTime.Now.ToString("HH:mm");
            linha_baixa.nome_conta = comboContaCaixa.Text;
            linha_baixa.lancamento = DateTime.Now;
            linha_baixa.numero = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
            linha_baixa.tipo = 1;
            linha_baixa.numero_banco = 0;
            linha_baixa.cartao = 0;
            linha_baixa.operacao = 0;
            linha_baixa.convenio_id = 0;
            linha_baixa.pedido = 0;
            linha_baixa.contra = true;
            linha_baixa.situacao = true;
            linha_baixa.titulo = 0;
            linha_baixa.baixa = 1;
            linha_baixa.nrocomum = NumeroComum;
            dts1.corrente.Rows.Add(linha_baixa);

            // Second increment: the new value becomes the numero of the cash-side row and the
            // other end of the contrapartida links.
            EmpresaParametrosCorrente = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString()
                                                            + "  AND  item=19").Tables[0];
            EmpresaParametrosCorrente.Rows[0]["campo_valor"] = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"] + 1;
            sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + EmpresaParametrosCorrente.Rows[0]["campo_valor"] + " WHERE empresa_id = " + Empresa + " AND item = 19");

            // The cash account comes from parameter 26, merged into dts3 on Shown.
            var conta_caixa = dts3.empresa_parametro.Select("item = 26");

            var LinhaContrapartida = dts1.corrente.NewcorrenteRow();
            LinhaContrapartida.empresa_id = Empresa;
            LinhaContrapartida.historico_id = 5;
            LinhaContrapartida.valor = Convert.ToDouble(txtSaldo.Text.Trim());
            LinhaContrapartida.data = (DateTime)dts1.caixa.Rows[0]["abertura_dia"];
            LinhaContrapartida.status = true;
            LinhaContrapartida.complemento = "ABERTURA DO CAIXA";
            LinhaContrapartida.caixa_id = IdCaixa;
            LinhaContrapartida.auxiliar_conta = (int)conta_caixa[0]["campo_valor"];
            LinhaContrapartida.diversos_id = 0;
            LinhaContrapartida.auxiliar_centrocusto = 0;
            LinhaContrapartida.historico = "ABERTURA DO CAIXA";
            LinhaContrapartida.hora = DateTime.Now.ToString("HH:mm");
            // The cash side is labelled with the user's name rather than an account description.
            LinhaContrapartida.nome_conta = comboUsuario.Text;
            LinhaContrapartida.lancamento = DateTime.Now;
            LinhaContrapartida.numero = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
            LinhaContrapartida.tipo = 1;
            LinhaContrapartida.numero_banco = 0;
            LinhaContrapartida.cartao = 0;
            LinhaContrapartida.operacao = 0;
            LinhaContrapartida.convenio_id = 0;
            LinhaContrapartida.pedido = 0;
            // contra marks which side is which: true on the source-account row and false on the
            // cash row.
            LinhaContrapartida.contra = false;
            LinhaContrapartida.situacao = true;
            LinhaContrapartida.titulo = 0;
            LinhaContrapartida.baixa = 1;
            LinhaContrapartida.nrocomum = NumeroComum;
            dts1.corrente.Rows.Add(LinhaContrapartida);

            // Two mirror rows, one per direction, so each entry can be found from the other's
            // numero.
            var contrapartida = dts1.contrapartida.NewcontrapartidaRow();
            contrapartida.empresa_id = Empresa;
            contrapartida.conta = NumeroComum;
            contrapartida.contra = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
            contrapartida.nrocomum = NumeroComum;
            dts1.contrapartida.Rows.Add(contrapartida);

            var contrapartida1 = dts1.contrapartida.NewcontrapartidaRow();
            contrapartida1.empresa_id = Empresa;
            contrapartida1.conta = (int)EmpresaParametrosCorrente.Rows[0]["campo_valor"];
            contrapartida1.contra = NumeroComum;
            contrapartida1.nrocomum = NumeroComum;
            dts1.contrapartida.Rows.Add(contrapartida1);
        }

        /// <summary>
        /// Makes sure a caixa row exists for company, user and date, and sets IdCaixa to its
        /// record_id. It also adds a local caixa row whose abertura_dia and other values feed the
        /// INSERT and Corrente.
        /// </summary>
        private void AbreCaixa()
        {
            IdCaixa = 0;
            var linha = dts1.caixa.NewcaixaRow();
            linha.empresa_id = Empresa;
            linha.usuario = comboUsuario.Text;
            linha.abertura_dia = dateTimePicker1.Value;
            linha.status = true;
            dts1.caixa.Rows.Add(linha);

            // Looks up an existing opening by the date part of the picker value.
            var caixa = sql_.RetornaDataSet("SELECT    * FROM    caixa   WHERE empresa_id = " + Empresa + " AND usuario = '" + comboUsuario.Text.ToString().Replace("'", "''") + "' AND abertura_dia = '" + dateTimePicker1.Value.Date + "'").Tables[0];

            if (caixa.Rows.Count == 0)
            {
                // The inserted date is the picker value converted to text. The re-read below
                // concatenates the same picker value, so both use the same text.
                var SqlCaixa = "INSERT INTO caixa  (empresa_id, abertura_dia, status,usuario) VALUES ( " + string.Join(",", new string[] {Empresa.ToString(),"'" + dts1.caixa.Rows[0]["abertura_dia"].ToString() + "'",
                                                                                                                                        dts1.caixa.Rows[0]["status"].ToString(),"'" + dts1.caixa.Rows[0]["usuario"].ToString().Replace("'", "''") + "'"});
                SqlCaixa += ")";

                var retorno = sql_.RetornaUpdate(SqlCaixa);

                if (retorno > 0)
                {
                    // Clear then Merge leaves the database row, with its record_id, at index 0 in
                    // place of the local row.
                    dts1.caixa.Clear();
                    dts1.caixa.Merge(sql_.RetornaDataSet("SELECT    * "
                                                       + "FROM    caixa "
                                                       + "  WHERE empresa_id = " + Empresa + " AND usuario = '" + comboUsuario.Text.ToString().Replace("'", "''")
                                                       + "' AND abertura_dia = '" + dateTimePicker1.Value + "'").Tables[0]);
                    IdCaixa = (int)dts1.caixa.Rows[0]["record_id"];
                }
                else MessageBox.Show("Erro ao abrir o caixa!\n\nTente novamente caso o erro persista, entre em contato com a Welnozo!",
                          "Atenção...", MessageBoxButtons.OK);
            }
            else IdCaixa = Convert.ToInt32(caixa.Rows[0]["record_id"]);
        }

        /// <summary>
        /// Locks or unlocks the account, the value and the save button together; the date picker
        /// and password are handled by the callers.
        /// </summary>
        void BloqueiaCampos(bool bloqueia)
        {
            if (bloqueia)
            {
                comboContaCaixa.Enabled = false;
                txtSaldo.ReadOnly = true;
                btnSalvar.Enabled = false;
            }
            else
            {
                comboContaCaixa.Enabled = true;
                txtSaldo.ReadOnly = false;
                btnSalvar.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the reference data in order: parameters, then users, then accounts. A missing
        /// parameter shows an error and skips all loading. Having no users or no accounts shows a
        /// message and closes the form.
        /// </summary>
        private void Fa_11_00_Shown(object sender, EventArgs e)
        {
            var mostra = true;
            Empresa = Settings.Default.SettingEmpresa;
            
            dtParametros = sql_.RetornaDataSet("SELECT * FROM empresa_parametro  WHERE empresa_id =" + Empresa + " AND item in (19,26) ").Tables[0];

            if (dtParametros.Select("item = 19").Length == 0)
            {
                MessageBox.Show("Falta parâmetro do número sequência corrente (19)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mostra = false;
            }

            if (dtParametros.Select("item = 26").Length == 0)
            {
                MessageBox.Show("Falta parâmetro conta caixa (26)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mostra = false;
            }
            
            if (mostra)
            {
                dts3.empresa_parametro.Merge(dtParametros);
                
                // Only users with tipo_usuario 5 are listed.
                var empresa_senha = sql_.RetornaDataSet(" SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + " FROM empresa_senhas  WHERE empresa_id = " + Empresa + " AND tipo_usuario = 5").Tables[0];
                if (empresa_senha.Rows.Count > 0)
                {
                    dts3.empresa_senhas.Merge(empresa_senha);

                    // Only accounts of group 7 are offered as the source of the funds, sorted by
                    // description.
                    var contas = sql_.RetornaDataSet("SELECT * FROM contas  WHERE empresa_id = " + Empresa + " AND grupo = 7  ORDER BY descricao").Tables[0];
                    if (contas.Rows.Count > 0)
                    {
                        dts1.contas.Merge(contas);
                        // With a caller, the user is fixed to usuario_. Fi_02_20 is hidden while
                        // this form is open, and FormClosing makes it visible again or closes it.
                        if (chamando_.Length > 0)
                        {
                            if (chamando_ == "Fi_02_20") Fi_02_20.fi_02_20.Visible = false;
                            // Setting Text raises SelectedIndexChanged, which locks the fields and
                            // clears the dts1 tables; nothing has been loaded into them yet.
                            comboUsuario.Text = usuario_;
                            comboUsuario.Enabled = false;
                        }
                        txtSenha.Focus();
                        txtSenha.SelectAll();
                    }
                    else
                    {
                        MessageBox.Show("Empresa sem Banco cadastrado !\nPara cadastrar um banco basta ir no menu 'Plano de contas Analítico' !"
                                , "Ateção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }

                    // A caixa id in the user configuration preselects the matching user. Users of
                    // TipoUsuario 2 may still change it; all others are locked to it.
                    if(Ge_00_00.mestre.configUsuario.idCaixa > 0)
                    {
                        var linha = empresa_senha.Select("record_id = " + Ge_00_00.mestre.configUsuario.idCaixa);

                        if(Ge_00_00.mestre.TipoUsuario == 2)
                        {
                            if (linha.Length > 0)
                            {
                                comboUsuario.Text = linha[0]["usuario"].ToString();
                                comboUsuario.Enabled = true;
                            }
                        } 
                        else
                        {
                            if (linha.Length > 0)
                            {
                                comboUsuario.Text = linha[0]["usuario"].ToString();
                                comboUsuario.Enabled = false;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Empresa sem caixa cadastrado !\n\nPara Cadastrar um caixa entre em contato com a Welnozo !"
                        , "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
            }
        }

        /// <summary>
        /// An empty password passes without a check. A correct one locks the user and password, and
        /// unlocks the account and value. It then runs the date lookup directly, because the date
        /// may never change. That lookup can lock the fields again if the date already has an
        /// opening. A wrong password clears the box and keeps everything locked.
        /// </summary>
        private void txtSenha_Validating(object sender, CancelEventArgs e)
        {
            if (txtSenha.Text.Trim().Length > 0)
            {
                if (sql_.SenhaConfere(comboUsuario.SelectedValue, txtSenha.Text))
                {
                    // The date can be changed only when the form was opened without a caller.
                    if (chamando_.Length == 0) dateTimePicker1.Enabled = true;
                    comboContaCaixa.Enabled = true;
                    txtSaldo.ReadOnly = false;
                    txtSenha.Enabled = false;
                    comboUsuario.Enabled = false;
                    dateTimePicker1.Focus();
                    dateTimePicker1_ValueChanged(sender, e);
                }
                else
                {
                    MessageBox.Show("Senha Incorreta !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtSenha.Clear();
                    txtSenha.Focus();
                    dateTimePicker1.Enabled = false;
                    BloqueiaCampos(true);
                }
            }
        }

        /// <summary>
        /// Enter or Tab moves focus forward with wrap-around. Leaving the box raises Validating,
        /// which checks the password.
        /// </summary>
        private void txtSenha_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                SelectNextControl(txtSenha, true, true, true, true);
            }
        }

        /// <summary>
        /// Looks for a caixa on this date that has its opening movement (historico 5). If one is
        /// found, its valor and auxiliar are merged into caixa_movimento so the bound controls show
        /// them, and the form is locked. Otherwise a fresh template row is created and the fields
        /// are unlocked. An opening saved with a zero balance has no such movement, so it is not
        /// found here, and AbreCaixa later reuses its caixa row.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            var caixa = sql_.RetornaDataSet("SELECT c.*,ca.valor,ca.auxiliar "
                                          + "FROM caixa c, caixa_movimento ca "
                                          + "WHERE c.empresa_id =" + Empresa + " AND c.usuario = '" + comboUsuario.Text.Trim().Replace("'", "''") + "' "
                                          + "   AND c.abertura_dia =' " + dateTimePicker1.Value.Date + "' "
                                          + "   AND ca.empresa_id = c.empresa_id "
                                          + "   AND ca.caixa_id = c.record_id "
                                          + "   AND ca.historico = 5").Tables[0];


            if (caixa.Rows.Count > 0)
            {
                dts1.caixa_movimento.Clear();
                dts1.caixa_movimento.Merge(caixa);
                // Moves the binding to the merged row so txtSaldo and the account combo show its
                // values.
                caixa_movimentoBindingSource.Position = 0;
                if ((bool)caixa.Rows[0]["status"] == true)   lblSituacao.Text = "Caixa já está aberto na data selecionada!";
                if ((bool)caixa.Rows[0]["status"] == false)  lblSituacao.Text = "Caixa já está fechado data selecionada !";
                panelSituacao.Visible = true;
                BloqueiaCampos(true);
            }
            else
            {
                Cria_caixaMovimento();
                panelSituacao.Visible = false;
                BloqueiaCampos(false);
            }
        }

        /// <summary>
        /// Saves the opening once an account is selected and the value is filled in. EndEdit first
        /// pushes the bound edits into the movement row.
        /// </summary>
        private void button_21_Click(object sender, EventArgs e)
        {
            var sqlLista = new List<string>();
            if (comboContaCaixa.SelectedIndex > -1 && txtSaldo.Text.Trim().Length > 0)
            {
                var sqlCorrente = new sql_padrao1();
                caixa_movimentoBindingSource.EndEdit();
                if (dts1.caixa_movimento.Rows.Count > 0)
                {
                    AbreCaixa();
                    // Stops silently after AbreCaixa has already shown its error.
                    if (IdCaixa == 0) return;
                    // A positive balance creates the ledger entries and completes the movement
                    // row. A zero or negative balance discards the movement, so only the caixa row
                    // is saved.
                    if (Double.Parse(txtSaldo.Text) > 0)
                    {
                        Corrente();
                        dts1.caixa_movimento.Rows[0]["caixa_id"] = IdCaixa;
                        dts1.caixa_movimento.Rows[0]["nome_conta"] = comboContaCaixa.Text;
                        dts1.caixa_movimento.Rows[0]["nrocomum"] = NumeroComum;
                    }
                    else dts1.caixa_movimento.Clear();

                    try
                    {
                        // Statements are gathered in the order corrente, contrapartida,
                        // caixa_movimento, and then sent in one call.
                        sqlLista.AddRange(sqlCorrente.UpdateCorrente(dts1.corrente));
                        sqlLista.AddRange(sqlCorrente.UpdateContrapartida(dts1.contrapartida));
                        sqlLista.AddRange(sqlCorrente.UpdateCaixaMovimento(dts1.caixa_movimento));

                        sql_.RetornaUpdate(sqlLista);
                        MessageBox.Show("Banco de dados atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        abriu = true;
                        Close();
                    }
                    catch (Exception ex)
                    {
                        sqlCorrente.relata_erros(Name, ex.Message, "button_21_Click()", ex.StackTrace);
                        // On failure the caixa row is deleted by its id, so the date does not stay
                        // opened without its movements.
                        var deleteCaixa = sql_.RetornaUpdate("DELETE FROM caixa WHERE record_id = " + IdCaixa + " AND empresa_id = " + Empresa);
                    }
                }
            }
            else
            {
                MessageBox.Show("Selecione a conta origem do recurso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                comboContaCaixa.Focus();
            }
        }

        /// <summary>
        /// Changing the user invalidates everything loaded for the previous one. The fields are
        /// locked, the date is disabled, and all four working tables are emptied until the password
        /// is validated again.
        /// </summary>
        private void comboUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            BloqueiaCampos(true);
            dateTimePicker1.Enabled = false;
            dts1.corrente.Clear();
            dts1.caixa_movimento.Clear();
            dts1.contrapartida.Clear();
            dts1.caixa.Clear();
        }

        /// <summary>
        /// Hands control back to the form that opened this one. When an opening was saved, the
        /// caixa id is re-read for the user and date, and the caller's buttons, Caixa_id and header
        /// are rebuilt. Fi_02_20 is closed if nothing was opened; Fa_10_10 is shown again in every
        /// case.
        /// </summary>
        private void Fa_11_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (chamando_ == "Fi_02_20")
            {
                if (abriu)
                {
                    var teste = sql_.RetornaDataSet("SELECT record_id,usuario FROM caixa WHERE empresa_id = " + Empresa + " AND usuario = '" + comboUsuario.Text.ToString().Replace("'", "''")
                                                  + "' AND abertura_dia = '" + dateTimePicker1.Value.Date + "'").Tables[0];


                    Fi_02_20.fi_02_20.group_caixas.Controls.Clear();
                    Fi_02_20.fi_02_20.Fi_02_20_Shown(sender, e);
                    Fi_02_20.fi_02_20.group_caixas.Enabled = false;

                    // abriu is set only after a successful save, so a caixa row for this user and
                    // date exists here.
                    Fi_02_20.fi_02_20.Caixa_id = (int)teste.Rows[0]["record_id"];

                    if (Fi_02_20.fi_02_20.historico_id == 3)
                    {
                        // When the caller's historico_id is 3, the header also shows the sum of
                        // this caixa's tipo 1 movements; a NULL sum from no rows becomes 0.
                        var sql_caixa = sql_.RetornaDataSet("SELECT SUM(valor) AS valor FROM caixa_movimento WHERE empresa_id =" + Empresa + " AND caixa_id =" + Fi_02_20.fi_02_20.Caixa_id + " AND tipo = 1").Tables[0];
                        if (sql_caixa.Rows.Count > 0) Fi_02_20.fi_02_20.valor_caixa = sql_caixa.Rows[0]["valor"] == DBNull.Value ? 0 : Convert.ToDouble(sql_caixa.Rows[0]["valor"]);

                        Fi_02_20.fi_02_20.label_Controles.Text = Fi_02_20.fi_02_20.texto_controle + "  (" + teste.Rows[0]["usuario"].ToString() + ") SALDO =" + Fi_02_20.fi_02_20.valor_caixa;
                    }
                    else Fi_02_20.fi_02_20.label_Controles.Text = Fi_02_20.fi_02_20.texto_controle + "  (" + teste.Rows[0]["usuario"].ToString() + ")";
                    Fi_02_20.fi_02_20.btn_trocar_caixa.Enabled = true;
                    
                    Fi_02_20.fi_02_20.ClientSize = new System.Drawing.Size(649, 441);
                    // The caller reappears at its stored position, moved 50 pixels up.
                    Fi_02_20.fi_02_20.Location = new System.Drawing.Point(Fi_02_20.fi_02_20.local_x, Fi_02_20.fi_02_20.local_y - 50);
                    
                    Fi_02_20.fi_02_20.Visible = true;
                }
                else
                {
                    Fi_02_20.fi_02_20.Close();
                }
            }
            else if (chamando_ == "Fa_10_10")
            {
                if (abriu)
                {
                    var teste = sql_.RetornaDataSet("SELECT record_id,usuario FROM caixa WHERE empresa_id = " + Empresa + " AND usuario = '" + comboUsuario.Text.ToString().Replace("'", "''")
                                                    + "' AND abertura_dia = '" + dateTimePicker1.Value.Date + "'").Tables[0];
                    Fa_10_10.fa_10_10.group_caixas.Controls.Clear();
                    Fa_10_10.fa_10_10.Monta_botoes();
                    Fa_10_10.fa_10_10.group_caixas.Enabled = false;
                    Fa_10_10.fa_10_10.Caixa_id = (int)teste.Rows[0]["record_id"];
                    Fa_10_10.fa_10_10.label_Controles.Text = Fa_10_10.fa_10_10.texto_controle + "  (" + teste.Rows[0]["usuario"].ToString() + ")";
                    Fa_10_10.fa_10_10.label_controles2.Text = "Caixa selecionado(" + teste.Rows[0]["usuario"].ToString() + " " + dateTimePicker1.Value.ToShortDateString() + ")";
                    Fa_10_10.fa_10_10.btn_trocar_caixa.Enabled = true;
                }
                // Fa_10_10 is made visible whether or not the caixa was opened.
                Fa_10_10.fa_10_10.Visible = true;
            }
        }
    }
}
