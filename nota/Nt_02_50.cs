/*
 * Shows a one-click tile menu of documents to issue and opens the screen behind the chosen tile.
 * The constructor removes tiles whose program has no row in the shared menu table
 * Mestre.Ge_00_00.mestre.dt_menus_itens. The click handler re-checks that table for several tiles,
 * creates the target form by reflection, makes it a child of the same MDI parent, sets fields on
 * it and then closes this form. Import and export tiles first call VerificaExtrangeiro and
 * VerificaCFOP. Both read the client document and order items from the order screen held in
 * financeiro.Ge_23_23.ge_23_00, so that screen must already be loaded. Several branches also set
 * Ge_00_00.mestre.Tipo before they create the target form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Meus_Controles;
using Mestre.classes;
using Mestre;
namespace nota
{
    public partial class Nt_02_50 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Company code copied once from the application settings when the form is constructed.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Query helper that VerificaExtrangeiro uses to run its SQL text and get a DataSet back.
        /// </summary>
        public Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        public Nt_02_50()
        {
            // InitializeComponent must run first so that lvItens holds all eighteen designer tiles
            // before the filter below reads their Tag strings.
            InitializeComponent();

            // A tile stays only when dt_menus_itens has at least one row for the program, and the
            // tipo where one is given, behind that tile. The Tag strings compared here are the
            // ones set in the designer, so renaming a Tag there needs the same change here and in
            // lvItens_MouseClick.
            foreach (ListViewItem item in lvItens.Items)
            {
                // The six NF-e tiles share one rule: each is removed when no row has programa
                // Ge_79_00 with tipo 0. This matches lvItens_MouseClick, which opens Ge_79_00 for
                // all six.
                if ((item.Tag.ToString() == "nfe") || (item.Tag.ToString() == "nfedev") || (item.Tag.ToString() == "nfecomp") ||
                    (item.Tag.ToString() == "nfeajuste") || (item.Tag.ToString() == "nfimport") || (item.Tag.ToString() == "nfexport"))
                {
                    DataRow[] drs = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Ge_79_00' and tipo = 0");
                    if (drs.Length == 0)
                        lvItens.Items.Remove(item);
                }

                // The NFC-e issue tile depends on any Nt_08_00 row, whatever its tipo, which is
                // the same filter the click handler checks before it opens Nt_08_00.
                if (item.Tag.ToString() == "nfce")
                {
                    DataRow[] drs = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_08_00'");
                    if (drs.Length == 0)
                        lvItens.Items.Remove(item);
                }

                // The NFC-e print tile uses the same Nt_08_00 rule, so the issue and print tiles
                // are always kept or dropped together.
                if (item.Tag.ToString() == "imprime_nfce")
                {
                    DataRow[] drs = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_08_00'");
                    if (drs.Length == 0)
                        lvItens.Items.Remove(item);
                }

                // The three coupon tiles (cfe, ImprimeCupom, cancela_cupom) all need an Nt_02_00
                // row with tipo 22. The click handler repeats this filter before it opens Nt_02_00
                // with Tipo 22.
                if (item.Tag.ToString() == "cfe")
                {
                    DataRow[] drs = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_02_00' AND tipo = 22");
                    if (drs.Length == 0)
                        lvItens.Items.Remove(item);
                }

                if (item.Tag.ToString() == "ImprimeCupom")
                {
                    DataRow[] drs = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_02_00' and tipo = 22");
                    if (drs.Length == 0)
                        lvItens.Items.Remove(item);
                }

                if (item.Tag.ToString() == "cancela_cupom")
                {
                    DataRow[] drs = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_02_00' and tipo = 22");
                    if (drs.Length == 0)
                        lvItens.Items.Remove(item);
                }

                if (item.Tag.ToString() == "nfs")
                {
                    DataRow[] drs = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Ns_01_00' and tipo = 0");
                    if (drs.Length == 0)
                        lvItens.Items.Remove(item);
                }

                // Nota Fatura is kept when either filter finds a row. This mirrors the click
                // handler, which prefers Nt_06_00 and falls back to Ns_01_00 with tipo_tela 20.
                if (item.Tag.ToString() == "nfat")
                {
                    DataRow[] drs = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_06_00'");
                    DataRow[] drs1 = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Ns_01_00' and tipo = 20");
                    if ((drs.Length == 0)&&(drs1.Length == 0))
                        lvItens.Items.Remove(item);
                }

                // The test NF-e tile is removed with no condition.
                if (item.Tag.ToString() == "NfeNova")
                {
                    lvItens.Items.Remove(item);
                }

                // The second NFS-e tile depends only on an Ns_04_00 row, with any tipo, because
                // that tile opens Ns_04_00.
                if (item.Tag.ToString() == "nfs2")
                {
                    DataRow[] drs = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Ns_04_00'");
                    if (drs.Length == 0)
                        lvItens.Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// The designer wires this to DoubleClick, but it does nothing. Tiles act in
        /// lvItens_MouseClick, and with Activation set to OneClick they respond on the first click.
        /// </summary>
        private void lvItens_DoubleClick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Returns false when the client's pais_id equals "31" or no client row is found. The lookup uses the type 1
        /// address of the client whose CPF/CNPJ is in the order screen, and single quotes are
        /// doubled for the SQL literal. The code reads the first row of the result.
        /// </summary>
        public bool VerificaExtrangeiro()
        {
            // Joins the client record, its addresses and the states table to reach pais_id. The
            // client is matched by the CPF/CNPJ currently typed in the order screen's txtCgc.
            DataTable dtb_local = ConsultaSQL.RetornaDataSet("SELECT e.pais_id FROM diversos_enderecos de, diversos d, estados e WHERE d.record_id = de.empresa_id AND e.uf = de.estado AND tipo_endereco = 1 AND d.cgc_cic = '"
                                                      + financeiro.Ge_23_23.ge_23_00.txtCgc.Text.Replace("'", "''") + "'").Tables[0];
            // Only the first returned row decides the result when several match. An empty result
            // counts the same as pais_id "31", so both return false.
            if (dtb_local.Rows.Count == 0 || dtb_local.Rows[0]["pais_id"].ToString() == "31")
                return false;
            else
                return true;
        }

        /// <summary>
        /// tipo 1 means import and requires a CFOP starting with 3; tipo 2 means export and
        /// requires 7. A row with the right prefix moves on to the next row; a wrong one returns
        /// after the user's answer. An empty item table returns true.
        /// </summary>
        public bool VerificaCFOP(int tipo)
        {
            // Walks the items loaded in the order screen's dts4.pedido_item and tests only the
            // first character of each cfo value. For example, "3102" passes the import test and
            // "5102" fails it.
            for (int i = 0; i < financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Count; i++)
            {
                // A tipo other than 1 or 2 matches neither branch, so every row is skipped and the
                // method returns true.
                if (tipo == 1)
                {
                    if (financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["cfo"].ToString().Substring(0, 1) != "3")
                    {
                        DialogResult dr = MessageBox.Show("O produto - código = " + financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["codigo"].ToString() +
                                                "-" + financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["produto"].ToString() +
                                                " não possui CFOP de importação, deve iniciar com 3! Deseja estornar o pedido para acertar?" +
                                                "\n Observação: O item pode ser acertado espelhando na nota!",
                                                "Atenção!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        // Cancel returns false, so the caller opens no note.
                        if (dr == DialogResult.Cancel)
                            return false;

                        if (dr == DialogResult.Yes)
                        {
                            // Yes runs the order screen's reversal handler directly with dummy
                            // sender and args, then returns false so that no note opens.
                            financeiro.Ge_23_23.ge_23_00.btn_estornar_Click(new Object(), new EventArgs());
                            return false;
                        }

                        if (dr == DialogResult.No)
                        {
                            // No returns true at once, so the note opens anyway and the rows after
                            // this one are not checked.
                            return true;
                        }
                    }
                    else
                        continue;
                }
                else if (tipo == 2)
                {
                    // This is the export branch of the same check, requiring a cfo that starts
                    // with 7. The three answers lead to the same results as in the import branch.
                    if (financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["cfo"].ToString().Substring(0, 1) != "7")
                    {
                        DialogResult dr = MessageBox.Show("O produto - código = " + financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["codigo"].ToString() +
                                                "-" + financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["produto"].ToString() +
                                                " não possui CFOP de exportação, deve iniciar com 7! Deseja estornar o pedido para acertar?" +
                                                "\n Observação: O item pode ser acertado espelhando na nota!",
                                                "Atenção!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dr == DialogResult.Cancel)
                            return false;

                        if (dr == DialogResult.Yes)
                        {
                            financeiro.Ge_23_23.ge_23_00.btn_estornar_Click(new Object(), new EventArgs());
                            return false;
                        }

                        if (dr == DialogResult.No)
                        {
                            return true;
                        }
                    }
                    else
                        continue;
                }
            }

            // Reached only when every row had the expected first digit or the item table was
            // empty.
            return true;
        }

        private void lvItens_MouseClick(object sender, MouseEventArgs e)
        {
            // HitTest maps the click point to a tile. A click on empty space or a group header
            // gives a null item, and the form then stays open.
            ListViewHitTestInfo info = lvItens.HitTest(e.X, e.Y);
            ListViewItem itemS = info.Item;

            if (itemS != null)
            {
                // Both variables hold the executing assembly. CreateInstance looks types up by
                // full name there, so the financeiro2 forms opened through b_local are expected in
                // this assembly too.
                Assembly a_local = Assembly.GetExecutingAssembly();
                Assembly b_local = Assembly.GetExecutingAssembly();
                // Ge_79_00 is created on every tile click before the switch, but only the NF-e,
                // import and export branches show it.
                nota.Ge_79_00 ng_nota = (nota.Ge_79_00)a_local.CreateInstance("nota.Ge_79_00");
                ng_nota.MdiParent = Ge_00_00.mestre;
                // Dispatches on the Tag strings assigned in the designer.
                switch (itemS.Tag.ToString())
                {
                    case "nfe":
                        ng_nota.Show();
                        // manda_finalidade_nota is assigned after Show, so whatever Ge_79_00 does
                        // during Show runs before it gets the value. This branch passes 1;
                        // devolução passes 4, complementar 2 and ajuste 3.
                        ng_nota.manda_finalidade_nota = 1;
                        break;
                    case "cce":
                        // The CC-e tile is gated by a Ge_81_00 row but opens Cc_01_00. Without
                        // that row only a message is shown, and this form still closes.
                        DataRow[] drs1 = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Ge_81_00'");
                        if (drs1.Length != 0)
                        {
                            nota.Cc_01_00 ng_carta = (nota.Cc_01_00)a_local.CreateInstance("nota.Cc_01_00");
                            ng_carta.MdiParent = Ge_00_00.mestre;
                            ng_carta.Show();
                            // The note number is copied from the order screen after Show. A
                            // simulated Return key then runs the carta's own lookup for that
                            // number.
                            ng_carta.txt_numero_nota.Text = financeiro.Ge_23_23.ge_23_00.txtNota.Text.Trim();
                            ng_carta.txt_numero_nota_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Return));
                        }
                        else
                        {
                            MessageBox.Show("Menu não disponível!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        break;
                    case "nfedev":
                        ng_nota.Show();
                        ng_nota.manda_finalidade_nota = 4;
                        break;
                    case "nfce":
                        // When no Nt_08_00 row exists, nothing opens and no message is shown.
                        DataRow[] drs = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_08_00'");
                        if (drs.Length != 0)
                        {
                            nota.Nt_08_00 ng_cupom = (nota.Nt_08_00)a_local.CreateInstance("nota.Nt_08_00");
                            ng_cupom.MdiParent = Ge_00_00.mestre;
                            ng_cupom.Show();
                        }
                        break;
                    case "imprime_nfce":
                        DataRow[] drs2 = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_08_00'");
                        if (drs2.Length != 0)
                        {
                            nota.Nt_08_00 ng_imp_cupom = (nota.Nt_08_00)a_local.CreateInstance("nota.Nt_08_00");
                            ng_imp_cupom.MdiParent = Ge_00_00.mestre;
                            // impressao_direta is set before Show, unlike the Ge_79_00 fields, so
                            // Nt_08_00 already has it while it is being shown.
                            ng_imp_cupom.impressao_direta = true;
                            ng_imp_cupom.Show();
                        }
                        break;
                    case "nfecomp":
                        ng_nota.Show();
                        ng_nota.manda_finalidade_nota = 2;
                        break;
                    case "nfeajuste":
                        ng_nota.Show();
                        ng_nota.manda_finalidade_nota = 3;
                        break;
                    case "nfimport":
                        // The import note needs a foreign client first and then a CFOP check. The
                        // user can still decline the check, in which case nothing opens.
                        if (VerificaExtrangeiro())
                        {
                            if (VerificaCFOP(1))
                            {
                                ng_nota.Show();
                                // The import checkbox and manda_tipo_import_export 1 are set only
                                // after the form is shown.
                                ng_nota.checkBox_importacao.Checked = true;
                                ng_nota.manda_tipo_import_export = 1;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Não é possível gerar nota de importação pois o cliente não é extrangeiro!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        
                        break;
                    case "nfexport":
                        if (VerificaExtrangeiro())
                        {
                            if (VerificaCFOP(2))
                            {
                                ng_nota.Show();
                                // The export path mirrors import, using ckExportacao and
                                // manda_tipo_import_export 2.
                                ng_nota.ckExportacao.Checked = true;
                                ng_nota.manda_tipo_import_export = 2;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Não é possível gerar nota de exportação pois o cliente não é extrangeiro!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        
                        break;
                    case "nfs":
                        // Tipo on the shared master form and tipo_tela on the service form are
                        // both set to 0 for a service note.
                        Ge_00_00.mestre.Tipo = 0;
                        Ns_01_00 ng_servico = (nota.Ns_01_00)a_local.CreateInstance("nota.Ns_01_00");
                        ng_servico.MdiParent = Ge_00_00.mestre;
                        ng_servico.tipo_tela = 0;
                        ng_servico.Show();
                        break;
                    case "nfs2":
                        nota.Ns_04_00 ng_servico2 = (nota.Ns_04_00)a_local.CreateInstance("nota.Ns_04_00");
                        ng_servico2.MdiParent = Ge_00_00.mestre;
                        // pedido_externo is set before Show on the second service-note screen.
                        ng_servico2.pedido_externo = true;
                        ng_servico2.Show();
                        break;
                    case "nfat":
                        DataRow[] drs3 = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_06_00'");
                        // Nt_06_00 wins when its menu row exists. Otherwise Ns_01_00 opens with
                        // Tipo and tipo_tela both set to 20, which matches the OR rule in the
                        // constructor.
                        if (drs3.Length != 0)
                        {
                            nota.Nt_06_00 ng_nota1 = (nota.Nt_06_00)a_local.CreateInstance("nota.Nt_06_00");
                            ng_nota1.MdiParent = Ge_00_00.mestre;
                            ng_nota1.Show();
                        }
                        else
                        {
                            Ge_00_00.mestre.Tipo = 20;
                            nota.Ns_01_00 ng_nota1 = (nota.Ns_01_00)a_local.CreateInstance("nota.Ns_01_00");
                            ng_nota1.MdiParent = Ge_00_00.mestre;
                            ng_nota1.tipo_tela = 20;
                            ng_nota1.Show();
                        }
                        break;
                    case "cfe":
                         DataRow[] drs4 = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_02_00' AND tipo = 22");
                         if (drs4.Length != 0)
                         {
                             // The CF-e screen opens with the master's Tipo at 22 and
                             // modelo_enviado "CF-e". Cancel and print reuse the same setup with
                             // an extra flag.
                             Ge_00_00.mestre.Tipo = 22;
                             nota.Nt_02_00 ng_cfe = (nota.Nt_02_00)a_local.CreateInstance("nota.Nt_02_00");
                             ng_cfe.MdiParent = Ge_00_00.mestre;
                             ng_cfe.modelo_enviado = "CF-e";
                             ng_cfe.Show();
                         }
                        break;
                    case "cancela_cupom":
                        DataRow[] drs5 = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_02_00' AND tipo = 22");
                        if (drs5.Length != 0)
                        {
                            Ge_00_00.mestre.Tipo = 22;
                            nota.Nt_02_00 ng_cfe = (nota.Nt_02_00)a_local.CreateInstance("nota.Nt_02_00");
                            ng_cfe.MdiParent = Ge_00_00.mestre;
                            // cancelamento_direto is set before Show, so Nt_02_00 opens in cancel
                            // mode.
                            ng_cfe.cancelamento_direto = true;
                            ng_cfe.modelo_enviado = "CF-e";
                            ng_cfe.Show();
                        }
                        break;
                    case "ImprimeCupom":
                        DataRow[] drs6 = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_02_00' AND tipo = 22");
                        bool p_passa = false;
                        string p_cgc = "";
                        if (drs6.Length != 0)
                        {
                            // When txtCgc holds "99999", the user is asked for a CPF/CNPJ. An
                            // empty answer proceeds without one, and a trimmed answer of 11 or 14
                            // characters is accepted. Any other length, such as 12, shows an
                            // error, and the form then closes with nothing opened.
                            if (financeiro.Ge_23_23.ge_23_00.txtCgc.Text == "99999")
                            {
                                InputBox oInputBox = new InputBox("Inserir CPF/CNPJ", "Digite o número do CPF(11 caracteres) ou CNPJ(14 caracteres)", "");
                                if (String.IsNullOrEmpty(oInputBox.FileName))
                                    p_passa = true;
                                else
                                    if ((oInputBox.FileName.Trim().Length == 11) || (oInputBox.FileName.Trim().Length == 14))
                                {
                                    p_passa = true;
                                    p_cgc = oInputBox.FileName.Trim();
                                }
                                else
                                {
                                    MessageBox.Show("CPF/CNPJ inválido!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    p_passa = false;
                                }
                            }
                            else
                                p_passa = true;

                            if (p_passa)
                            {
                                Ge_00_00.mestre.Tipo = 22;
                                nota.Nt_02_00 ng_cfe = (nota.Nt_02_00)a_local.CreateInstance("nota.Nt_02_00");
                                ng_cfe.MdiParent = Ge_00_00.mestre;
                                ng_cfe.modelo_enviado = "CF-e";
                                ng_cfe.impressao_direta = true;
                                // cnpj_cfp_enviado is set only when a value was typed. Otherwise
                                // Nt_02_00 keeps its own default.
                                if (!String.IsNullOrEmpty(p_cgc))
                                    ng_cfe.cnpj_cfp_enviado = p_cgc.Trim();
                                ng_cfe.Show();
                            }
                        }
                        break;
                    case "NfeNova":
                        DataRow[] drs7 = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_02_00'");
                        if (drs7.Length != 0)
                        {
                            // The test tile opens Nt_02_00 with Tipo 0 and no modelo_enviado,
                            // unlike the CF-e branches.
                            Ge_00_00.mestre.Tipo = 0;
                            nota.Nt_02_00 ng_nfe = (nota.Nt_02_00)a_local.CreateInstance("nota.Nt_02_00");
                            ng_nfe.MdiParent = Ge_00_00.mestre;
                            ng_nfe.Show();
                        }
                        break;
                    case "gerar_boleto":
                        DataRow[] drs8 = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fn_03_00'");
                        if (drs8.Length != 0)
                        {
                            Ge_00_00.mestre.Tipo = 0;
                            // The boleto screen is gated by an Fn_03_00 row and opens with the
                            // master's Tipo reset to 0.
                            financeiro2.Fn_03_00 ng_boleto = (financeiro2.Fn_03_00)b_local.CreateInstance("financeiro2.Fn_03_00");
                            ng_boleto.MdiParent = Ge_00_00.mestre;
                            ng_boleto.Show();
                        }
                        break;
                    case "gerar_carne":
                        DataRow[] drs9 = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fn_18_00'");
                        if (drs9.Length != 0)
                        {
                            Ge_00_00.mestre.Tipo = 0;
                            financeiro2.Fn_18_00 ng_carne = (financeiro2.Fn_18_00)b_local.CreateInstance("financeiro2.Fn_18_00");
                            ng_carne.MdiParent = Ge_00_00.mestre;
                            ng_carne.Show();
                            // The order of these steps matters. The Shown handler runs first, then
                            // the order filter is picked and filled from the order screen's
                            // txtPedido, then the search runs. Titles are selected only after the
                            // search has loaded them, and the handler is called directly because
                            // its code runs only when invoked here.
                            ng_carne.Fn_18_00_Shown(new Object(), new EventArgs());
                            ng_carne.rbPedido.Checked = true;
                            ng_carne.txtPedido.Text = financeiro.Ge_23_23.ge_23_00.txtPedido.Text;
                            ng_carne.btnLocalizar_Click(new Object(), new EventArgs());
                            ng_carne.ckSelTitulos.Checked = true;
                            ng_carne.ckSelTitulos_CheckedChanged(ng_carne.ckSelTitulos, new EventArgs());
                        }
                        break;
                }
                // Runs after any tile hit, including cases where nothing opened: a missing menu
                // row, a cancelled CFOP check or a rejected CPF/CNPJ. Forms already opened stay
                // open because their MdiParent is the master form, not this one.
                this.Close();
            }
        }


    }
}
