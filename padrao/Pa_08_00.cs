/*
 * Lets the user pick a caixa from the company's empresa_senhas rows and checks its password. It
 * then looks up that user's caixa row for a date and hands the row's record_id to a static form
 * instance chosen by Formulario. The confirm path runs SenhaConfere, then verifica_caixa, then
 * trata_formularios, and the form closes only when a positive id comes back. State shared across
 * forms lives in Ge_00_00.mestre.primeira_entrada_caixa, stored as "user|date|record_id": the
 * first successful lookup of the day sets it, and later lookups use it instead of the combo and
 * date picker.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Mestre;
using Npgsql;

namespace padrao
{
    public partial class Pa_08_00 : Meus_Controles.Form_pai2
    {
        comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Read once from settings when the form is built; every query below filters on this
        /// company id.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Holds the last caixa lookup result; it stays null until verifica_caixa first runs.
        /// </summary>
        public DataTable CaixaAb;

        /// <summary>
        /// Selects the branch in trata_formularios; a value matching no case passes the id nowhere.
        /// </summary>
        public string Formulario = "";
        
        /// <summary>
        /// Set from verifica_caixa on confirm; 0 means no usable caixa was found.
        /// </summary>
        private int caixa_id = 0;
        /// <summary>
        /// Becomes true after a password match, and is reset on a wrong password and when the form
        /// closes.
        /// </summary>
        public bool autorizado = false;

        public Pa_08_00(string formulario)
        {
            InitializeComponent();
            this.Formulario = formulario;

            // If the stored entry's date (part 1 of the split) is not today's short date, the
            // entry is cleared, so lookups fall back to the combo user and the Data picker.
            if (!String.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
            {
                String[] caixa_abertura = Ge_00_00.mestre.primeira_entrada_caixa.Split('|');
                if(Convert.ToDateTime(caixa_abertura[1].ToString()).ToShortDateString() != DateTime.Now.ToShortDateString())
                    Ge_00_00.mestre.primeira_entrada_caixa = "";
            }
        }

        public void Pa_08_00_Shown(object sender, EventArgs e)
        {
            this.dts3.empresa_senhas.Clear();
            // Fills the combo source with this company's rows having tipo_usuario 5, using only
            // the ColunasUsuarioSemSenha columns.
            this.dts3.empresa_senhas.Merge(sql_.RetornaDataSet("SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + " FROM empresa_senhas WHERE empresa_id = " + Empresa.ToString() + " AND tipo_usuario = 5").Tables[0]);

            if (this.dts3.empresa_senhas.Rows.Count == 0)
            {
                MessageBox.Show("Empresa sem caixas cadastrados!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // With no rows to choose from, the form closes straight away.
                this.Close();
            }
            else
            {
                // Preselects the caixa configured for the current user, if any, and moves focus to
                // the password box.
                if (Ge_00_00.mestre.configUsuario.idCaixa > 0)
                {
                    this.comboCaixa.SelectedValue = Ge_00_00.mestre.configUsuario.idCaixa;
                    txtSenha.Focus();
                }
            }

        }

        private void txtSenha_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter or Tab in the password box does the same as clicking confirm.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                btnConfirmaCaixa_Click(sender, e);
            }
        }

        public void btnConfirmaCaixa_Click(object sender, EventArgs e)
        {
            // An empty or all-whitespace password is ignored with no message.
            if (txtSenha.Text.Trim().Length != 0)
            {

                if (!sql_.SenhaConfere(comboCaixa.SelectedValue, txtSenha.Text))
                {
                    MessageBox.Show("Senha Incorreta!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtSenha.Clear();
                    txtSenha.Focus();
                    // After a wrong password the list is reloaded from the database and
                    // authorization is dropped, so no caixa lookup runs.
                    this.dts3.empresa_senhas.Rows.Clear();
                    this.dts3.empresa_senhas.Clear();
                    this.dts3.empresa_senhas.Merge(sql_.RetornaDataSet("SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + " FROM empresa_senhas WHERE empresa_id = " + Empresa.ToString() + " AND tipo_usuario = 5").Tables[0]);
                    autorizado = false;


                }
                else
                {
                    try
                    {
                        // CaixaAb is null before the first lookup, so Clear can throw; the empty
                        // catch ignores that.
                        this.CaixaAb.Clear();
                    }
                    catch { };
                    this.Text = "CAIXA: " + this.comboCaixa.Text;
                    this.autorizado = true;

                    // If no open caixa is found, the form stays open unless verifica_caixa already
                    // closed it.
                    caixa_id = verifica_caixa();
                    if (caixa_id > 0)
                    {
                        trata_formularios();
                        this.Close();
                    }
                }
            }
            
        }

        public int verifica_caixa()
        {
            // Stays 0 unless an open caixa row is found.
            int caixa = 0;

            string usuario = this.comboCaixa.Text;

            // A stored entry wins over the screen: its user and date are used, and autorizado is
            // forced true.
            if (!String.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
            {
                String[] caixa_abertura = Ge_00_00.mestre.primeira_entrada_caixa.Split('|');
                CaixaAb = sql_.RetornaDataSet("SELECT    * FROM    caixa   WHERE empresa_id = " + Empresa.ToString() + " AND usuario = '" + caixa_abertura[0].ToString().Replace("'", "''") + "' AND abertura_dia = '" + Convert.ToDateTime(caixa_abertura[1].ToString()).ToString() + "'").Tables[0];
                this.autorizado = true;
            }
            else
            {
                // Without a stored entry, the combo text and the Data picker value are used, with
                // apostrophes doubled.
                CaixaAb = sql_.RetornaDataSet("SELECT    * FROM    caixa   WHERE empresa_id = " + Empresa.ToString() + " AND usuario = '" + usuario.Replace("'", "''") + "' AND abertura_dia = '" + Data.Value.ToString() + "'").Tables[0];
            }

            
            if (this.autorizado)
            {
                // If no row exists and the Fa_11_00 menu item is present, the user may open the
                // caixa now. The method still returns 0 afterwards, so the user must confirm
                // again.
                if (CaixaAb.Rows.Count == 0)
                {

                    //verificar se existe menu de abertura de caixa
                    DataRow[] rowcaixa = Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fa_11_00'");
                    if (rowcaixa.Length == 0)
                    {
                        MessageBox.Show("Caixa não aberto para esta data !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    else
                    {
                        if (DialogResult.Yes == MessageBox.Show("Caixa não aberto para esta data! Deseja abrí-lo agora?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                        {                            
                            financeiro.Fa_11_00 frm = new financeiro.Fa_11_00(this.Name, usuario, DateTime.Now);
                            frm.ShowDialog();
                        }
                        else this.Close();
                    }
                }
                else
                {

                    // A status of "False" means the row is closed; the method then returns 0 after
                    // the message.
                    if (CaixaAb.Rows[0]["status"].ToString() == "False")
                        MessageBox.Show("Caixa já fechado...");
                    else
                    {
                        // The first open caixa of the session is remembered, for example
                        // "name|date|42", so later forms reuse it for the rest of that day.
                        if (String.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
                            Mestre.Ge_00_00.mestre.primeira_entrada_caixa = comboCaixa.Text + "|" + Data.Value.ToString()+"|"+CaixaAb.Rows[0]["record_id"].ToString().Trim();

                        caixa = Convert.ToInt32(CaixaAb.Rows[0]["record_id"]);
                    }
                }
            }
            else
                caixa = 0;

            
            return caixa;
        }


        private void trata_formularios()
        {
            
            // Most cases store caixa_id on a static form instance and then call a routine on it.
            // Fa_10_10 does nothing, and Cp_01_00 only stores the id.
            switch (Formulario)
            {
                case "Fa_21_00":
                    financeiro.Fa_21_00.EstornoVenda.idCaixa = caixa_id;
                    break;
                case "Ge_79_00":
                    
                    // This form is hidden before the other form's validation handler is called
                    // directly with a new CancelEventArgs.
                    Hide();

                    nota.Ge_79_00.frmGe_79_00.caixa_id = caixa_id;
                    nota.Ge_79_00.frmGe_79_00.masked_cfo_Validating(nota.Ge_79_00.frmGe_79_00.masked_cfo, new CancelEventArgs());
                    break;

                case "Ge_76_00":
                    nota.Ge_76_00.frmGe_76_00.caixa_id = caixa_id;
                    nota.Ge_76_00.frmGe_76_00.rotina_imprimir();
                    break;
                case "Ge_81_00":
                    nota.Ge_81_00.frmGe_81_00.caixa_id = caixa_id;
                    nota.Ge_81_00.frmGe_81_00.cancelar_nota();
                    break;
                case "Fa_10_10":
                    break;

                case "Ns_01_00":
                    nota.Ns_01_00.ns_01_00.caixa_id = caixa_id;
                    nota.Ns_01_00.ns_01_00.rotina_finalizando();
                    break;

                case "Ns_01_00_e":
                    nota.Ns_01_00.ns_01_00.caixa_id = caixa_id;
                    nota.Ns_01_00.ns_01_00.estornar_nota();
                    break;

                case "Ns_02_00":
                    nota.Ns_02_00.ns_02_00.caixa_id = caixa_id;
                    nota.Ns_02_00.ns_02_00.rotina_cancelamento();
                    break;
                case "Cp_01_00":
                    nota.Cp_01_00.cp_01_00.caixa_id = caixa_id;
                    break;
            }
        }

        private void Pa_08_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the flag on close means a reused instance must pass the password check
            // again.
            this.autorizado = false;
        }




    }
}
