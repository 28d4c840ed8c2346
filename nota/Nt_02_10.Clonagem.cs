/*
 * Clones tax configuration rows in the shared dataset at Nt_03_00.nt_03_00.dsConfig, copying the
 * rows that match one origin value to every destination value the user listed. btnClonar_Click
 * picks the IPI, ICMS, substitution or CST table from ObjetoEnviado, and picks the key column
 * (NCM, CFOP, Produto or UF) from cbCampoClonar. Each new row takes the destination value in that
 * key column and copies the other columns from the matching source row. Rates can be overridden
 * through dtCloneValor, which MontaTabCloneValores fills, unless ckClonePadroes is checked.
 * cbCampoClonar_SelectedIndexChanged must run first, since it fills the origin combo and sets up
 * the destination text box for the chosen key. Errors are logged through sql_padrao1 and shown to
 * the user.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Meus_Controles;
using Mestre.classes;
using System.Data.SqlClient;
using padrao;


namespace nota
{
    public partial class Nt_02_10 : Form_pai2
    {
        #region clonar
        /// <summary>
        /// Every thrown exception, including the two validation messages below, reaches the catch
        /// block. So a validation message is both logged and shown. The ipi, icms and cst cases
        /// close the form once they finish, even when no source row matched, while substituicao
        /// stays open.
        /// </summary>
        private void btnClonar_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(cbNCMOrigem.Text))
                {
                    // Focus is moved before the throw so the cursor is on the empty origin field
                    // when the message box closes.
                    cbNCMOrigem.Focus();
                    throw new Exception("Selecione o valor do campo de origem");
                }

                // An empty destination list would add no rows, so it is refused here with a
                // message naming the selected key field.
                if (lstDestino.Items.Count == 0)
                    throw new Exception("Não há " + cbCampoClonar.Text + " para clonar!");

                // Holds the source rows matching the origin value. Each case fills it by filtering
                // its own table on the column that matches cbCampoClonar.
                DataRow[] ncms = null;

                // ObjetoEnviado chooses the target table. A value other than the four cases below
                // adds nothing and leaves the form open.
                switch(ObjetoEnviado.ToString())
                {
                    case "ipi":
                        if (cbCampoClonar.Text == "NCM")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtCFOPIPI.Select("ncm = '" + cbNCMOrigem.Text.Trim() + "'");
                        else if (cbCampoClonar.Text == "CFOP")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtCFOPIPI.Select("cfop = '" + cbNCMOrigem.Text.Trim() + "'");
                        else if (cbCampoClonar.Text == "Produto")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtCFOPIPI.Select("produto = '" + cbNCMOrigem.Text.Trim() + "'");
                        else if (cbCampoClonar.Text == "UF")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtCFOPIPI.Select("estado = '" + cbNCMOrigem.Text.Trim() + "'");


                        if (ncms.Length != 0)
                        {
                            // Destinations form the outer loop and source rows the inner one. So N
                            // destinations and M matches add N×M rows; for example, 3 destinations
                            // and 2 matches add 6 rows. Existing rows are not checked, so
                            // repeating a clone adds the same rows again.
                            for (int lst = 0; lst < lstDestino.Items.Count; lst++)
                            {
                                foreach (DataRow item in ncms)
                                {
                                    if (ObjetoEnviado.ToString() == "ipi")
                                    {
                                        DataRow row = Nt_03_00.nt_03_00.dsConfig.dtCFOPIPI.NewRow();
                                        if (cbCampoClonar.Text == "NCM")
                                            row["NCM"] = lstDestino.Items[lst].ToString().Replace("=", "").Replace("[", "").Replace("]", "").Replace("!", "").Replace("#", "") + cbOperadorDestino.Text;
                                        else
                                            row["NCM"] = item["NCM"];

                                        if (cbCampoClonar.Text == "CFOP")
                                            row["CFOP"] = lstDestino.Items[lst].ToString();
                                        else
                                            row["CFOP"] = item["CFOP"];

                                        if (cbCampoClonar.Text == "Produto")
                                            row["Produto"] = lstDestino.Items[lst].ToString();
                                        else
                                            row["Produto"] = item["Produto"];

                                        if (cbCampoClonar.Text == "UF")
                                            row["estado"] = lstDestino.Items[lst].ToString();
                                        else
                                            row["estado"] = item["estado"];

                                        // When defaults are not being cloned, the first
                                        // dtCloneValor row whose original is 'valor' decides the
                                        // value. A stored -1 keeps the source value, and any other
                                        // number replaces it. For example, 12.5 gives every new
                                        // row a valor of 12.5. If no row exists, the source value
                                        // is kept.
                                        if (!ckClonePadroes.Checked)
                                        {
                                            DataRow[] newrows = dtCloneValor.Select("original = 'valor'");
                                            if (newrows.Length != 0)
                                            {
                                                if (Convert.ToDouble(newrows[0]["valor"]) == -1)
                                                    row["valor"] = item["valor"];
                                                else
                                                    row["valor"] = Convert.ToDouble(newrows[0]["valor"]);
                                            }
                                            else
                                                row["valor"] = item["valor"];
                                        }
                                        else
                                        {
                                            row["valor"] = item["valor"];
                                        }

                                        // pessoa, regime and tipo_cfop are never overridden and
                                        // always come from the source row.
                                        row["pessoa"] = item["pessoa"];
                                        row["regime"] = item["regime"];
                                        row["tipo_cfop"] = item["tipo_cfop"];

                                        // Rows are added only to the in-memory table. Nothing in
                                        // this method writes them to a database.
                                        Nt_03_00.nt_03_00.dsConfig.dtCFOPIPI.Rows.Add(row);
                                    }
                                }

                            }
                        }
                        // The form closes even when no source row matched, so nothing is added and
                        // no message is shown.
                        Close();
                        break;

                    // Same flow as the ipi case on dtICMSporCFO, whose CFOP and product columns
                    // are named CFO and cod_produto.
                    case "icms":
                        if (cbCampoClonar.Text == "NCM")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtICMSporCFO.Select("ncm = '" + cbNCMOrigem.Text.Trim() + "'");
                        else if (cbCampoClonar.Text == "CFOP")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtICMSporCFO.Select("CFO = '" + cbNCMOrigem.Text.Trim() + "'");
                        else if (cbCampoClonar.Text == "Produto")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtICMSporCFO.Select("cod_produto = '" + cbNCMOrigem.Text.Trim() + "'");
                        else if (cbCampoClonar.Text == "UF")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtICMSporCFO.Select("estado = '" + cbNCMOrigem.Text.Trim() + "'");

                        if (ncms.Length != 0)
                        {
                            for (int lst = 0; lst < lstDestino.Items.Count; lst++)
                            {
                                foreach (DataRow item in ncms)
                                {
                                    if (ObjetoEnviado.ToString() == "icms")
                                    {
                                        DataRow row = Nt_03_00.nt_03_00.dsConfig.dtICMSporCFO.NewRow();
                                        if (cbCampoClonar.Text == "NCM")
                                            row["NCM"] = lstDestino.Items[lst].ToString().Replace("=", "").Replace("[", "").Replace("]", "").Replace("!", "").Replace("#", "") + cbOperadorDestino.Text;
                                        else
                                            row["NCM"] = item["NCM"];

                                        if (cbCampoClonar.Text == "CFOP")
                                            row["CFO"] = lstDestino.Items[lst].ToString();
                                        else
                                            row["CFO"] = item["CFO"];

                                        if (cbCampoClonar.Text == "Produto")
                                            row["cod_produto"] = lstDestino.Items[lst].ToString();
                                        else
                                            row["cod_produto"] = item["cod_produto"];

                                        if (cbCampoClonar.Text == "UF")
                                            row["estado"] = lstDestino.Items[lst].ToString();
                                        else
                                            row["estado"] = item["estado"];

                                        // Three overrides are looked up one after another, under
                                        // the keys 'reducao', 'perSobRed' and 'valor'. Each
                                        // follows the same rule: a missing row or a stored -1
                                        // keeps the source value, and any other number replaces
                                        // it.
                                        if(!ckClonePadroes.Checked)
                                        {
                                            DataRow[] newrows = dtCloneValor.Select("original = 'reducao'");
                                            if (newrows.Length != 0)
                                            {
                                                if (Convert.ToDouble(newrows[0]["valor"]) == -1)
                                                    row["reducao"] = item["reducao"];
                                                else
                                                    row["reducao"] = Convert.ToDouble(newrows[0]["valor"]);
                                            }
                                            else
                                                row["reducao"] = item["reducao"];
                                            
                                            newrows = dtCloneValor.Select("original = 'perSobRed'");
                                            if (newrows.Length != 0)
                                            {
                                                if (Convert.ToDouble(newrows[0]["valor"]) == -1)
                                                    row["perSobRed"] = item["perSobRed"];
                                                else
                                                    row["perSobRed"] = Convert.ToDouble(newrows[0]["valor"]);
                                            }
                                            else
                                                row["perSobRed"] = item["perSobRed"];

                                            newrows = dtCloneValor.Select("original = 'valor'");
                                            if (newrows.Length != 0)
                                            {
                                                if (Convert.ToDouble(newrows[0]["valor"]) == -1)
                                                    row["valor"] = item["valor"];
                                                else
                                                    row["valor"] = Convert.ToDouble(newrows[0]["valor"]);
                                            }
                                            else
                                                row["valor"] = item["valor"];
                                        }
                                        else
                                        {
                                            row["reducao"] = item["reducao"];
                                            row["perSobRed"] = item["perSobRed"];
                                            row["valor"] = item["valor"];
                                        }

                                        // contribuinte, pessoa, regime and tipo_cfop are copied as
                                        // they are in both branches.
                                        row["contribuinte"] = item["contribuinte"];
                                        row["pessoa"] = item["pessoa"];
                                        row["regime"] = item["regime"];
                                        row["tipo_cfop"] = item["tipo_cfop"];

                                        Nt_03_00.nt_03_00.dsConfig.dtICMSporCFO.Rows.Add(row);
                                    }
                                }

                            }
                        }
                        Close();
                        break;

                    case "substituicao":
                        // Substitution rules are searched by the field chosen to clone. An empty
                        // match returns without closing the form, unlike the other cases.
                        if (cbCampoClonar.Text == "NCM")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtSubstituicao.Select("ncm = '" + cbNCMOrigem.Text.Trim() + "'");
                        else if (cbCampoClonar.Text == "CFOP")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtSubstituicao.Select("cfop = '" + cbNCMOrigem.Text.Trim() + "'");
                        else if (cbCampoClonar.Text == "Produto")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtSubstituicao.Select("produto = '" + cbNCMOrigem.Text.Trim() + "'");
                        else if (cbCampoClonar.Text == "UF")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtSubstituicao.Select("estado = '" + cbNCMOrigem.Text.Trim() + "'");
                        // An empty match leaves this method through the try block, so the catch
                        // block and its logging are not involved.
                        if (ncms.Length == 0)
                            return;

                        for (int lst = 0; lst < lstDestino.Items.Count; lst++)
                        {
                            foreach (DataRow item in ncms)
                            {
                                DataRow row = Nt_03_00.nt_03_00.dsConfig.dtSubstituicao.NewRow();
                                // perc_subst and MVA are copied here first and then set again in
                                // both branches below. The later assignment is the value that
                                // lands in the row.
                                row["perc_subst"] = item["perc_subst"];
                                row["MVA"] = item["MVA"];

                                // NCM, CFOP and Produto are set here. For UF the target is
                                // set after estado is copied from the source below.
                                if (cbCampoClonar.Text == "NCM")
                                    row["NCM"] = lstDestino.Items[lst].ToString().Replace("=", "").Replace("[", "").Replace("]", "").Replace("!", "").Replace("#", "") + cbOperadorDestino.Text;
                                else
                                    row["NCM"] = item["NCM"];

                                if (cbCampoClonar.Text == "CFOP")
                                    row["CFOP"] = lstDestino.Items[lst].ToString();
                                else
                                    row["CFOP"] = item["CFOP"];

                                if (cbCampoClonar.Text == "Produto")
                                    row["produto"] = lstDestino.Items[lst].ToString();
                                else
                                    row["produto"] = item["produto"];

                                // contribuinte, pessoa, regime and estado are copied from the
                                // source in both branches.
                                if (!ckClonePadroes.Checked)
                                {
                                    row["contribuinte"] = item["contribuinte"];
                                    row["pessoa"] = item["pessoa"];
                                    row["regime"] = item["regime"];
                                    row["estado"] = item["estado"];
                                    // Substitution accepts five overrides, under the keys 'MVA',
                                    // 'Reducao', 'perc_subst', 'red_base_icms_venda' and
                                    // 'icms_venda'. Each has its own lookup, and the same -1 rule
                                    // applies to all five.
                                    DataRow[] newrows = dtCloneValor.Select("original = 'MVA'");
                                    if (newrows.Length != 0)
                                    {
                                        if (Convert.ToDouble(newrows[0]["valor"]) == -1)
                                            row["MVA"] = item["MVA"];
                                        else
                                            row["MVA"] = Convert.ToDouble(newrows[0]["valor"]);
                                    }
                                    else
                                        row["MVA"] = item["MVA"];

                                    newrows = dtCloneValor.Select("original = 'Reducao'");
                                    if (newrows.Length != 0)
                                    {
                                        if (Convert.ToDouble(newrows[0]["valor"]) == -1)
                                            row["Reducao"] = item["Reducao"];
                                        else
                                            row["Reducao"] = Convert.ToDouble(newrows[0]["valor"]);
                                    }
                                    else
                                        row["Reducao"] = item["Reducao"];

                                    newrows = dtCloneValor.Select("original = 'perc_subst'");
                                    if (newrows.Length != 0)
                                    {
                                        if (Convert.ToDouble(newrows[0]["valor"]) == -1)
                                            row["perc_subst"] = item["perc_subst"];
                                        else
                                            row["perc_subst"] = Convert.ToDouble(newrows[0]["valor"]);
                                    }
                                    else
                                        row["perc_subst"] = item["perc_subst"];

                                    newrows = dtCloneValor.Select("original = 'red_base_icms_venda'");
                                    if (newrows.Length != 0)
                                    {
                                        if (Convert.ToDouble(newrows[0]["valor"]) == -1)
                                            row["red_base_icms_venda"] = item["red_base_icms_venda"];
                                        else
                                            row["red_base_icms_venda"] = Convert.ToDouble(newrows[0]["valor"]);
                                    }
                                    else
                                        row["red_base_icms_venda"] = item["red_base_icms_venda"];

                                    newrows = dtCloneValor.Select("original = 'icms_venda'");
                                    if (newrows.Length != 0)
                                    {
                                        if (Convert.ToDouble(newrows[0]["valor"]) == -1)
                                            row["icms_venda"] = item["icms_venda"];
                                        else
                                            row["icms_venda"] = Convert.ToDouble(newrows[0]["valor"]);
                                    }
                                    else
                                        row["icms_venda"] = item["icms_venda"];
                                }
                                else
                                {
                                    // With ckClonePadroes checked, every rate is taken from the
                                    // source row and dtCloneValor is ignored.
                                    row["MVA"] = item["MVA"];
                                    row["Reducao"] = item["Reducao"];
                                    row["perc_subst"] = item["perc_subst"];
                                    row["red_base_icms_venda"] = item["red_base_icms_venda"];
                                    row["icms_venda"] = item["icms_venda"];
                                    row["contribuinte"] = item["contribuinte"];
                                    row["pessoa"] = item["pessoa"];
                                    row["regime"] = item["regime"];
                                    row["estado"] = item["estado"];
                                }
                                // Runs after both branches have written estado, so a UF clone's
                                // destination value wins over the copied one.
                                if (cbCampoClonar.Text == "UF")
                                    row["estado"] = lstDestino.Items[lst].ToString();

                                Nt_03_00.nt_03_00.dsConfig.dtSubstituicao.Rows.Add(row);
                            }
                        }
                        break;

                    // The CST case copies every non-key column straight from the source. Neither
                    // dtCloneValor nor ckClonePadroes affects it.
                    case "cst":
                        if (cbCampoClonar.Text == "NCM")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtCST.Select("ncm = '" + cbNCMOrigem.Text.Trim() + "'");
                        else if (cbCampoClonar.Text == "CFOP")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtCST.Select("cfop = '" + cbNCMOrigem.Text.Trim() + "'");
                        else if (cbCampoClonar.Text == "Produto")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtCST.Select("produto = '" + cbNCMOrigem.Text.Trim() + "'");
                        else if (cbCampoClonar.Text == "UF")
                            ncms = Nt_03_00.nt_03_00.dsConfig.dtCST.Select("estado = '" + cbNCMOrigem.Text.Trim() + "'");

                        if (ncms.Length != 0)
                        {
                            for (int lst = 0; lst < lstDestino.Items.Count; lst++)
                            {
                                foreach (DataRow item in ncms)
                                {
                                    // The CST table names its state column Estado, with a capital
                                    // letter.
                                    if (ObjetoEnviado.ToString() == "cst")
                                    {
                                        DataRow row = Nt_03_00.nt_03_00.dsConfig.dtCST.NewRow();
                                        if (cbCampoClonar.Text == "NCM")
                                            row["NCM"] = lstDestino.Items[lst].ToString().Replace("=", "").Replace("[", "").Replace("]", "").Replace("!", "").Replace("#", "") + cbOperadorDestino.Text;
                                        else
                                            row["NCM"] = item["NCM"];

                                        if (cbCampoClonar.Text == "CFOP")
                                            row["CFOP"] = lstDestino.Items[lst].ToString();
                                        else
                                            row["CFOP"] = item["CFOP"];

                                        if (cbCampoClonar.Text == "Produto")
                                            row["produto"] = lstDestino.Items[lst].ToString();
                                        else
                                            row["produto"] = item["produto"];

                                        if (cbCampoClonar.Text == "UF")
                                            row["Estado"] = lstDestino.Items[lst].ToString();
                                        else
                                            row["Estado"] = item["Estado"];

                                        row["cst_icms"] = item["cst_icms"];
                                        row["cst_ipi"] = item["cst_ipi"];
                                        row["cst_pis"] = item["cst_pis"];
                                        row["perc_pis"] = item["perc_pis"];
                                        row["cst_cofins"] = item["cst_cofins"];
                                        row["perc_cofins"] = item["perc_cofins"];
                                        row["origem_CstICMS"] = item["origem_CstICMS"];
                                        row["nacional"] = item["nacional"];
                                        row["tipo_cfop"] = item["tipo_cfop"];

                                        Nt_03_00.nt_03_00.dsConfig.dtCST.Rows.Add(row);
                                    }
                                }

                            }
                        }
                        Close();
                        break;

                }

            }
            catch (Exception ex)
            {
                // The error is logged with the form's Name, the message, this method's name and
                // the stack trace, and is then shown as a warning.
                sql_padrao1 sql = new sql_padrao1();
                sql.relata_erros(Name, ex.Message, "btnClonar_Click()", ex.StackTrace);

                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        
        /// <summary>
        /// Exactly one condition input is visible at a time: the free-value text box when
        /// ckValCondicao is checked, and the second-field combo otherwise.
        /// </summary>
        private void ckValCondicao_Click(object sender, EventArgs e)
        {
            txtValorCondicao.Visible = ckValCondicao.Checked;
            cbCampo2Condicao.Visible = !ckValCondicao.Checked;
        }

        /// <summary>
        /// Changing the key field clears the destination list, because entries typed for one field
        /// would be written into another column. It then sets the length, autocomplete source,
        /// validation type and labels for the destination box, and reloads the origin combo from
        /// the matching list on Nt_03_00.nt_03_00.
        /// </summary>
        private void cbCampoClonar_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstDestino.Items.Clear();
            txtNCMDestino.Clear();
            txtNCMDestino.Clear();
            switch (cbCampoClonar.Text)
            {
                // The NCM case does not set CharacterCasing, so the box keeps whatever casing an
                // earlier selection left.
                case "NCM":
                    txtNCMDestino.MaxLength = 8;
                    txtNCMDestino.AutoCompleteCustomSource = Nt_03_00.nt_03_00.autoNCM;
                    txtNCMDestino.Tipo = TextBox_global.TipoValida.NCM;

                    lblNCMOrigem.Text = "NCM origem";
                    lblNCMDestino.Text = "NCMs destino";

                    cbNCMOrigem.Items.Clear();
                    for (int i = 0; i < Nt_03_00.nt_03_00.autoNCMOrigem.Count; i++)
                    {
                        // Dots are removed from each origin NCM, so the combo text has no dots
                        // when btnClonar_Click filters the ncm column with it.
                        cbNCMOrigem.Items.Add(Nt_03_00.nt_03_00.autoNCMOrigem[i].Replace(".", ""));
                    }
                    break;

                case "CFOP":
                    // CFOP destinations are limited to 4 characters and take their autocomplete
                    // entries from colecao_cfop.
                    txtNCMDestino.MaxLength = 4;
                    txtNCMDestino.AutoCompleteCustomSource = Nt_03_00.nt_03_00.colecao_cfop;
                    txtNCMDestino.CharacterCasing = CharacterCasing.Upper;

                    lblNCMOrigem.Text = "CFOP origem";
                    lblNCMDestino.Text = "CFOPs destino";

                    txtNCMDestino.Tipo = TextBox_global.TipoValida.NCM;
                    cbNCMOrigem.Items.Clear();
                    for (int i = 0; i < Nt_03_00.nt_03_00.autoCFOPOrigem.Count; i++)
                    {
                        cbNCMOrigem.Items.Add(Nt_03_00.nt_03_00.autoCFOPOrigem[i]);
                    }
                    break;

                case "Produto":
                    // Product codes allow up to 24 characters and have no autocomplete here.
                    // Selection goes through the search dialog opened in txtNCMDestino_Click.
                    txtNCMDestino.MaxLength = 24;
                    txtNCMDestino.AutoCompleteCustomSource = null;

                    lblNCMOrigem.Text = "Produto origem";
                    lblNCMDestino.Text = "Produto destino";

                    txtNCMDestino.CharacterCasing = CharacterCasing.Upper;
                    txtNCMDestino.Tipo = TextBox_global.TipoValida.String;
                    cbNCMOrigem.Items.Clear();
                    for (int i = 0; i < Nt_03_00.nt_03_00.autoProdutoOrigem.Count; i++)
                    {
                        cbNCMOrigem.Items.Add(Nt_03_00.nt_03_00.autoProdutoOrigem[i]);
                    }
                    break;

                // The autocomplete source is first set to null and then replaced by a new
                // collection built from the uf column of every row in dtEstados.
                case "UF":
                    txtNCMDestino.MaxLength = 2;
                    txtNCMDestino.AutoCompleteCustomSource = null;

                    lblNCMOrigem.Text = "UF origem";
                    lblNCMDestino.Text = "UF destino";

                    txtNCMDestino.CharacterCasing = CharacterCasing.Upper;
                    txtNCMDestino.Tipo = TextBox_global.TipoValida.String;
                    cbNCMOrigem.Items.Clear();
                    for (int i = 0; i < Nt_03_00.nt_03_00.autoUFOrigem.Count; i++)
                    {
                        cbNCMOrigem.Items.Add(Nt_03_00.nt_03_00.autoUFOrigem[i]);
                    }
                    AutoCompleteStringCollection autoEstado = new AutoCompleteStringCollection();
                    for (int i = 0; i < Nt_03_00.nt_03_00.dtEstados.Rows.Count; i++)
                    {
                        autoEstado.Add(Nt_03_00.nt_03_00.dtEstados.Rows[i]["uf"].ToString());
                    }
                    txtNCMDestino.AutoCompleteCustomSource = autoEstado;
                    break;

            }
        }

        private void cbCampoClonar_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void lstDestino_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Delete removes only the selected destination. SelectedIndex is -1 when nothing is
            // selected, which the guard skips.
            if (e.KeyCode == Keys.Delete)
            {
                if(lstDestino.SelectedIndex >= 0)
                    lstDestino.Items.RemoveAt(lstDestino.SelectedIndex);
            }
        }

        /// <summary>
        /// A click on the destination box opens the product search only while the key field is
        /// Produto.
        /// </summary>
        private void txtNCMDestino_Click(object sender, EventArgs e)
        {
            if(cbCampoClonar.Text == "Produto")
            {
                re_05_00 = new Re_05_00(Name);
                // The double-click handler is attached before ShowDialog, so it is active for the
                // whole modal search. A new dialog instance is created on each click and stored in
                // re_05_00.
                re_05_00.grid31.DoubleClick += gridbusca_DoubleClick;
                re_05_00.ShowDialog();
            }
        }

        private void ckClonePadroes_Click(object sender, EventArgs e)
        {
            // The grid is disabled while defaults are cloned, matching btnClonar_Click, which
            // ignores dtCloneValor in that case.
            gridCloneValores.Enabled = !ckClonePadroes.Checked;
        }

        /// <summary>
        /// Adds one override row to dtCloneValor. original is the key that btnClonar_Click looks
        /// up, and valor is the replacement. A valor of -1 means the source value is kept. For
        /// example, original 'MVA' with valor 40 gives every cloned substitution row an MVA of 40.
        /// If two rows share an original, only the first match is used.
        /// </summary>
        public void MontaTabCloneValores(string campo, double valor, string original)
        {
            DataRow row = dtCloneValor.NewRow();
            row["campo"] = campo;
            row["valor"] = valor;
            row["original"] = original;

            dtCloneValor.Rows.Add(row);
        }

        /// <summary>
        /// When attached to a grid's DataError event, this empty body stops DataGridView from
        /// showing its default error dialog, so the error is dropped.
        /// </summary>
        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion
        private void cbTipoConta_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void gridErros_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// components holds the designer-created components and is disposed only on an explicit
        /// dispose, before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
