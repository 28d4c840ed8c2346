/*
 * Checks the NF-e configuration form before it is used and reports the first rule it breaks. It
 * first commits pending grid edits so the bound dsConfig tables hold what the user typed. It then
 * checks the header text boxes and walks each grid's table in a fixed order. Every CFOP it finds
 * is looked up in dtCfo, and percentage columns are checked against their ranges, with blank cells
 * replaced by defaults. The first failure throws, and the single catch logs it, shows its message
 * and returns false. Success returns true.
 */
using System;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using utilitarios = Mestre.classes.utilitarios;
using Meus_Controles;
using System.Data;
using Npgsql;
using System.Security.Cryptography;
using Ionic.Zip;
using padrao;



namespace nota
{
    public partial class Nt_03_00 : Form_pai2
    {
        /// <summary>
        /// Returns true when every check passes and false on the first failure. It also has a side
        /// effect: blank percentage cells in the grids are overwritten with default strings as the
        /// loops reach them. Those writes stay in dsConfig even when a later row or grid fails and
        /// the method returns false.
        /// </summary>
        private bool ValidandoDados()
        {
            try
            {
                // EndEdit commits the cell being edited in each grid. Without it, a value still
                // being typed would not yet be in its dsConfig row, and the loops below would
                // check the old value.
                gridCNPJAut.EndEdit();
                gridCFOPPerm.EndEdit();
                gridCFOPPermIpi.EndEdit();
                gridCFOPIPI.EndEdit();
                gridCFOPICMS.EndEdit();
                gridICMSporCFO.EndEdit();
                gridCFOPSubst.EndEdit();
                gridSubstTrib.EndEdit();
                gridMsgCFOP.EndEdit();
                gridCFOPFinanceiro.EndEdit();
                gridCSTs.EndEdit();
                gridSomatoria.EndEdit();
                gridFormulas.EndEdit();
                gridOpcoes.EndEdit();
                gridCFOPsBloqueados.EndEdit();

                if (String.IsNullOrEmpty(txtSerie.Text.Trim())) throw new Exception("Número de série de NF-e inválido! Aba NFe");
                // Runs only after the blank check above, so an empty box never reaches the
                // conversion. Non-numeric text throws a FormatException, which is caught below.
                // Only the upper bound is tested here: for example, 1000 is rejected and 999
                // passes.
                if (Convert.ToInt32(txtSerie.Text.Trim()) > 999)
                {
                    throw new Exception("Série de NFe não permitida, somente serão aceitas de 0 a 999! Aba NFe");
                }
                if (String.IsNullOrEmpty(txtSerieNFCe.Text.Trim())) throw new Exception("Número de série NFC-e inválido! Aba NFe");
                if (String.IsNullOrEmpty(txtCFOP.Text.Trim())) throw new Exception("Número de CFOP cabeça inválido! Aba NFe");

                // dtCfo is the lookup table of known CFOP codes, and a code counts as valid when
                // Select finds at least one row whose codigo equals the quoted text. The array dr
                // is reused by every later lookup.
                DataRow[] dr = dtCfo.Select("codigo = '" + txtCFOP.Text.Trim() + "'");
                if (dr.Length == 0) throw new Exception("Número de CFOP cabeça inválido! Aba NFe");
                // Each authorised document number must be exactly 11 or 14 characters long. Unlike
                // the later grids, the value is not trimmed first, so surrounding spaces count
                // toward the length.
                for (int i = 0; i < dsConfig.dtCNPJAut.Rows.Count; i++)
                {
                    if (dsConfig.dtCNPJAut.Rows[i]["cnpj"].ToString().Length != 11 && dsConfig.dtCNPJAut.Rows[i]["cnpj"].ToString().Length != 14) throw new Exception("CPF/CNPJ inválido! O CNPJ deve ter 14 dígitos, o CPF deve ter 11. Aba NFe");
                }

                // In this grid a blank CFOP is an error. The IPI, ICMS, substitution, message and
                // CST grids below skip the lookup when the CFOP is blank instead.
                for (int i = 0; i < dsConfig.dtCFOPPerm.Rows.Count; i++)
                {
                    if (!String.IsNullOrEmpty(dsConfig.dtCFOPPerm.Rows[i]["cfop"].ToString().Trim()))
                    {
                        dr = dtCfo.Select("codigo = '" + dsConfig.dtCFOPPerm.Rows[i]["cfop"].ToString().Trim() + "'");
                        if (dr.Length == 0) throw new Exception("Número de CFOP inválido! Aba NFe - Grade de CFOP de Permissão de Crédito, linha " + (i + 1).ToString() + "!");
                    }
                    else
                        throw new Exception("CFOP em branco! Aba NFe Grade CFOP de Permisão de Crédito! Verifique a linha " + (i + 1).ToString() + "!");

                }

                // An empty rate is written back into the text box as "0,00" before the range
                // check, so the user sees the default after validation. Accepted values run from 0
                // to 100 inclusive.
                if (String.IsNullOrEmpty(txtAliquotaICMS.Text.Trim())) txtAliquotaICMS.Text = "0,00";
                if (Convert.ToDouble(txtAliquotaICMS.Text) < 0 || Convert.ToDouble(txtAliquotaICMS.Text) > 100) throw new Exception("Alíquota de permissão de Crédito inválida");

                // The accountant's e-mail is optional, and only a non-blank value is passed to
                // utilitarios.ValidaEmail.
                if (!String.IsNullOrEmpty(txtEmailContador.Text.Trim()))
                {
                    if (!utilitarios.ValidaEmail(txtEmailContador.Text.Trim()))
                    {
                        throw new Exception("E-Mail do contador inválido!");
                    }
                }

                for (int i = 0; i < dsConfig.dtCFOPIPI.Rows.Count; i++)
                {
                    if (!String.IsNullOrEmpty(dsConfig.dtCFOPIPI.Rows[i]["cfop"].ToString().Trim()))
                    {
                        dr = dtCfo.Select("codigo = '" + dsConfig.dtCFOPIPI.Rows[i]["cfop"].ToString().Trim() + "'");
                        if (dr.Length == 0) throw new Exception("Número de CFOP inválido! Aba Impostos - Grade de IPI, linha " + (i + 1).ToString());
                    }

                    if (!String.IsNullOrEmpty(dsConfig.dtCFOPIPI.Rows[i]["ncm"].ToString().Trim()))
                    {
                    }

                    // A blank IPI value is stored as "-1,00" and then read back by the range
                    // check. The accepted range is -1 to 100, so for example 150 or -2 throws with
                    // the row number.
                    if (String.IsNullOrEmpty(dsConfig.dtCFOPIPI.Rows[i]["valor"].ToString().Trim())) dsConfig.dtCFOPIPI.Rows[i]["valor"] = "-1,00";
                    if (Convert.ToDouble(dsConfig.dtCFOPIPI.Rows[i]["valor"]) < -1 || Convert.ToDouble(dsConfig.dtCFOPIPI.Rows[i]["valor"]) > 100) throw new Exception("Percentual inválido! Aba Impostos - Grade IPI, linha " + (i + 1).ToString());
                }

                // For this rate and the ISSQN, INSS, CSLL and IRRF rates below, only emptiness is
                // checked here, with no range test.
                if (String.IsNullOrEmpty(txtPercICMSPF.Text.Trim())) throw new Exception("Percentual de ICMS de Pessoa Física inválido!");

                for (int i = 0; i < dsConfig.dtCFOPICMS.Rows.Count; i++)
                {
                    // This grid's CFOP is neither trimmed nor checked for blank. An empty cell
                    // builds the filter codigo = '', which matches only if dtCfo holds an empty
                    // code, so in practice every row needs a listed CFOP.
                    dr = dtCfo.Select("codigo = '" + dsConfig.dtCFOPICMS.Rows[i]["cfop"]?.ToString() + "'");
                    if (dr.Length == 0) throw new Exception("Número de CFOP inválido! Aba Impostos - Grade de cálculo somente pelas CFOPs, linha " + (i + 1).ToString());
                }

                for (int i = 0; i < dsConfig.dtICMSporCFO.Rows.Count; i++)
                {
                    if (!String.IsNullOrEmpty(dsConfig.dtICMSporCFO.Rows[i]["cfo"].ToString().Trim()))
                    {
                        dr = dtCfo.Select("codigo = '" + dsConfig.dtICMSporCFO.Rows[i]["cfo"].ToString().Trim() + "'");
                        if (dr.Length == 0) throw new Exception("Número de CFOP inválido! Aba Impostos - Grade de ICMS, linha " + (i + 1).ToString());
                    }

                    if (!String.IsNullOrEmpty(dsConfig.dtICMSporCFO.Rows[i]["ncm"].ToString().Trim()))
                    {
                    }

                    // The three columns of this grid have different accepted ranges. reducao
                    // defaults to -1 and allows -1 to 100. perSobRed defaults to 0 and allows 0 to
                    // 100. valor defaults to -1 and allows -2 to 100.
                    if (String.IsNullOrEmpty(dsConfig.dtICMSporCFO.Rows[i]["reducao"].ToString().Trim())) dsConfig.dtICMSporCFO.Rows[i]["reducao"] = "-1,00";
                    if (Convert.ToDouble(dsConfig.dtICMSporCFO.Rows[i]["reducao"]) < -1 || Convert.ToDouble(dsConfig.dtICMSporCFO.Rows[i]["reducao"]) > 100) throw new Exception("Percentual de redução de ICMS inválido!");

                    if (String.IsNullOrEmpty(dsConfig.dtICMSporCFO.Rows[i]["perSobRed"].ToString().Trim())) dsConfig.dtICMSporCFO.Rows[i]["perSobRed"] = "0,00";
                    if (Convert.ToDouble(dsConfig.dtICMSporCFO.Rows[i]["perSobRed"]) < 0 || Convert.ToDouble(dsConfig.dtICMSporCFO.Rows[i]["perSobRed"]) > 100) throw new Exception("Percentual sobre a base de ICMS inválido!");

                    if (String.IsNullOrEmpty(dsConfig.dtICMSporCFO.Rows[i]["valor"].ToString().Trim())) dsConfig.dtICMSporCFO.Rows[i]["valor"] = "-1,00";
                    if (Convert.ToDouble(dsConfig.dtICMSporCFO.Rows[i]["valor"]) < -2 || Convert.ToDouble(dsConfig.dtICMSporCFO.Rows[i]["valor"]) > 100) throw new Exception("Percentual sobre a base de ICMS inválido!");

                }

                for (int i = 0; i < dsConfig.dtSubstituicao.Rows.Count; i++)
                {
                    if (!String.IsNullOrEmpty(dsConfig.dtSubstituicao.Rows[i]["cfop"].ToString().Trim()))
                    {
                        dr = dtCfo.Select("codigo = '" + dsConfig.dtSubstituicao.Rows[i]["cfop"].ToString().Trim() + "'");
                        if (dr.Length == 0) throw new Exception("Número de CFOP inválido! Aba Impostos - Grade de Subst. Tributária, linha " + (i + 1).ToString());
                    }

                    if (!String.IsNullOrEmpty(dsConfig.dtSubstituicao.Rows[i]["ncm"].ToString().Trim()))
                    {
                    }

                    // MVA has only a lower bound: values of -1 and above pass, so 250 is accepted
                    // while -1.5 throws.
                    if (String.IsNullOrEmpty(dsConfig.dtSubstituicao.Rows[i]["MVA"].ToString().Trim())) dsConfig.dtSubstituicao.Rows[i]["MVA"] = "-1,00";
                    if (Convert.ToDouble(dsConfig.dtSubstituicao.Rows[i]["MVA"]) < -1) throw new Exception("Percentual do MVA inválido!");

                    // perc_subst defaults to -1 and accepts -2 to 100. Reducao, checked next,
                    // defaults to 0 and accepts 0 to 100.
                    if (String.IsNullOrEmpty(dsConfig.dtSubstituicao.Rows[i]["perc_subst"].ToString().Trim())) dsConfig.dtSubstituicao.Rows[i]["perc_subst"] = "-1,00";
                    if (Convert.ToDouble(dsConfig.dtSubstituicao.Rows[i]["perc_subst"]) < -2 || Convert.ToDouble(dsConfig.dtSubstituicao.Rows[i]["perc_subst"]) > 100) throw new Exception("Percentual sobre a base de ICMS inválido!");

                    if (String.IsNullOrEmpty(dsConfig.dtSubstituicao.Rows[i]["Reducao"].ToString().Trim())) dsConfig.dtSubstituicao.Rows[i]["Reducao"] = "0,00";
                    if (Convert.ToDouble(dsConfig.dtSubstituicao.Rows[i]["Reducao"]) < 0 || Convert.ToDouble(dsConfig.dtSubstituicao.Rows[i]["Reducao"]) > 100) throw new Exception("Percentual redução da base de ICMS inválido!");

                    if (String.IsNullOrEmpty(dsConfig.dtSubstituicao.Rows[i]["icms_venda"].ToString().Trim())) dsConfig.dtSubstituicao.Rows[i]["icms_venda"] = "0,00";
                    // icms_venda accepts 0 to 100 or exactly -3. A value such as -1 or 101 fails
                    // both tests and throws, while -3 fails the range but passes the inner test.
                    if (Convert.ToDouble(dsConfig.dtSubstituicao.Rows[i]["icms_venda"]) < 0 || Convert.ToDouble(dsConfig.dtSubstituicao.Rows[i]["icms_venda"]) > 100)
                    {
                        if (Convert.ToDouble(dsConfig.dtSubstituicao.Rows[i]["icms_venda"]) != -3)
                        {
                            throw new Exception("Percentual de ICMS de venda inválido!");
                        }
                    }
                    if (String.IsNullOrEmpty(dsConfig.dtSubstituicao.Rows[i]["red_base_icms_venda"].ToString().Trim())) dsConfig.dtSubstituicao.Rows[i]["red_base_icms_venda"] = "0,00";
                    // red_base_icms_venda accepts exactly -1 or anything from 0 to 100. The blank
                    // default "0,00" lands inside the range, and a value such as -0.5 throws.
                    if (Convert.ToDouble(dsConfig.dtSubstituicao.Rows[i]["red_base_icms_venda"]) != -1)
                    {
                        if (Convert.ToDouble(dsConfig.dtSubstituicao.Rows[i]["red_base_icms_venda"]) < 0 || Convert.ToDouble(dsConfig.dtSubstituicao.Rows[i]["red_base_icms_venda"]) > 100) throw new Exception("Percentual da redução da base de ICMS de venda inválido!");
                    }

                }


                if (String.IsNullOrEmpty(txtPercISSQN.Text.Trim())) throw new Exception("Percentual do ISSQN inválido!");
                if (String.IsNullOrEmpty(txtPercINSS.Text.Trim())) throw new Exception("Percentual do INSS inválido!");
                if (String.IsNullOrEmpty(txtPercCSLL.Text.Trim())) throw new Exception("Percentual do CSLL inválido!");
                if (String.IsNullOrEmpty(txtIRRF.Text.Trim())) throw new Exception("Percentual do IRRF inválido!");
                // When no operation nature is selected, the first item is picked silently rather
                // than reported as an error.
                if (cbNaturezaOperacao.SelectedIndex < 0) cbNaturezaOperacao.SelectedIndex = 0;

                // In the message grid, the CFOP and document number are optional, and when present
                // the number must have 11 or 14 characters after trimming. The message text itself
                // is required, so a row holding only a CFOP throws.
                for (int i = 0; i < dsConfig.dtMensagens.Rows.Count; i++)
                {
                    if (!String.IsNullOrEmpty(dsConfig.dtMensagens.Rows[i]["cfop"].ToString().Trim()))
                    {
                        dr = dtCfo.Select("codigo = '" + dsConfig.dtMensagens.Rows[i]["cfop"].ToString().Trim() + "'");
                        if (dr.Length == 0) throw new Exception("Número de CFOP inválido! Aba Mensagens - Grade de Mensagens, linha " + (i + 1).ToString());
                    }

                    if (!String.IsNullOrEmpty(dsConfig.dtMensagens.Rows[i]["ncm"].ToString().Trim()))
                    {
                    }

                    if (!String.IsNullOrEmpty(dsConfig.dtMensagens.Rows[i]["cnpj"].ToString().Trim()))
                    {
                        if (dsConfig.dtMensagens.Rows[i]["cnpj"].ToString().Trim().Length != 14 && dsConfig.dtMensagens.Rows[i]["cnpj"].ToString().Trim().Length != 11) throw new Exception("CNPJ inválido! Ele deve ter 14 dígitos para CNPJ ou 11 caracteres para CPF! Aba Mensagens - Grade Mensagens, linha " + (i + 1).ToString());
                    }

                    if (String.IsNullOrEmpty(dsConfig.dtMensagens.Rows[i]["mensagem"].ToString().Trim())) throw new Exception("A mensagem está em branco!  Aba Mensagens linha " + (i + 1).ToString());
                }

                for (int i = 0; i < dsConfig.dtCFOPFinanceiro.Rows.Count; i++)
                {
                    // Here the CFOP is mandatory, and the lookup builds its filter without quotes.
                    // The filter compares codigo with the literal text as written, and text that
                    // is not a valid expression makes Select throw, which the catch reports.
                    if (String.IsNullOrEmpty(dsConfig.dtCFOPFinanceiro.Rows[i]["cfop"].ToString().Trim())) throw new Exception("Número de CFOP inválido! Aba Mensagens - Grade de Mensagens, linha " + (i + 1).ToString());
                    dr = dtCfo.Select("codigo = " + dsConfig.dtCFOPFinanceiro.Rows[i]["cfop"].ToString().Trim());
                    if (dr.Length == 0) throw new Exception("Número de CFOP inválido! Aba Financeiro - Grade de CFOP sem financeiro, linha " + (i + 1).ToString());
                }

                for (int i = 0; i < dsConfig.dtCST.Rows.Count; i++)
                {
                    if (!String.IsNullOrEmpty(dsConfig.dtCST.Rows[i]["cfop"].ToString().Trim()))
                    {
                        // The CST grid uses the same unquoted filter, but only for rows whose CFOP
                        // is not blank.
                        dr = dtCfo.Select("codigo = " + dsConfig.dtCST.Rows[i]["cfop"].ToString().Trim());
                        if (dr.Length == 0) throw new Exception("Número de CFOP inválido! Aba Mensagens - Grade de Mensagens, linha " + (i + 1).ToString());
                    }

                    if (!String.IsNullOrEmpty(dsConfig.dtCST.Rows[i]["ncm"].ToString().Trim()))
                    {
                    }

                    // PIS and COFINS rates default to 0 when blank and accept -1 to 100. For
                    // example, 0,65 passes and 101 throws.
                    if (String.IsNullOrEmpty(dsConfig.dtCST.Rows[i]["perc_pis"].ToString().Trim())) dsConfig.dtCST.Rows[i]["perc_pis"] = "0,00";
                    if (Convert.ToDouble(dsConfig.dtCST.Rows[i]["perc_pis"]) < -1 || Convert.ToDouble(dsConfig.dtCST.Rows[i]["perc_pis"]) > 100) throw new Exception("Percentual pis inválido! Aba CST");

                    if (String.IsNullOrEmpty(dsConfig.dtCST.Rows[i]["perc_cofins"].ToString().Trim())) dsConfig.dtCST.Rows[i]["perc_cofins"] = "0,00";
                    if (Convert.ToDouble(dsConfig.dtCST.Rows[i]["perc_cofins"]) < -1 || Convert.ToDouble(dsConfig.dtCST.Rows[i]["perc_cofins"]) > 100) throw new Exception("Percentual cofins inválido! Aba CST");

                }

                for (int i = 0; i < dsConfig.dtOpcoes.Rows.Count; i++)
                {

                    // In the options grid every row is looked up, with no blank skip. A blank CFOP
                    // therefore fails unless dtCfo contains an empty code. The document number
                    // that follows is optional.
                    dr = dtCfo.Select("codigo = '" + dsConfig.dtOpcoes.Rows[i]["cfop"].ToString().Trim() + "'");
                    if (dr.Length == 0) throw new Exception("Número de CFOP inválido! Aba Opções - Grade de Opções, linha " + (i + 1).ToString());

                    if (!String.IsNullOrEmpty(dsConfig.dtOpcoes.Rows[i]["cnpj"].ToString().Trim()))
                    {
                        if (dsConfig.dtOpcoes.Rows[i]["cnpj"].ToString().Trim().Length != 14 && dsConfig.dtOpcoes.Rows[i]["cnpj"].ToString().Trim().Length != 11) throw new Exception("CNPJ inválido! Ele deve ter 14 dígitos para CNPJ ou 11 caracteres para CPF! Aba Outros - Grade Opções, linha " + (i + 1).ToString());
                    }
                }

                for (int i = 0; i < dsConfig.dtCFOPBloqueados.Rows.Count; i++)
                {
                    // A blocked-CFOP row may not be blank, and its CFOP must exist in dtCfo.
                    if (String.IsNullOrEmpty(dsConfig.dtCFOPBloqueados.Rows[i]["cfop"].ToString().Trim())) throw new Exception("Número de CFOP inválido! Aba Opções - Grade de CFOP bloqueados, linha " + (i + 1).ToString());
                    dr = dtCfo.Select("codigo = '" + dsConfig.dtCFOPBloqueados.Rows[i]["cfop"].ToString().Trim() + "'");
                    if (dr.Length == 0) throw new Exception("Número de CFOP inválido! Aba Opções - Grade de CFOP bloqueado, linha " + (i + 1).ToString());
                }

                // The SAT fields are required only while SAT is enabled. With the box unchecked,
                // none of them is looked at.
                if (ckAtivarSat.Checked)
                {
                    if (String.IsNullOrEmpty(txtCodAtivacaoSAT.Text.Trim())) throw new Exception("O código de ativação do SAT não pode ficar em branco!");
                    if (String.IsNullOrEmpty(txtCaixaSAT.Text.Trim())) throw new Exception("O número do caixa do SAT não pode ficar em branco!");
                    if (String.IsNullOrEmpty(txtVersaoSAT.Text.Trim())) throw new Exception("O número da versão do SAT não pode ficar em branco!");
                    if (String.IsNullOrEmpty(txtAssinaturaACSat.Text.Trim())) throw new Exception("A assinatura do SAT é obrigatória!");
                    // After trimming, the signature must be exactly 344 characters. Any other
                    // length, shorter or longer, throws.
                    if (txtAssinaturaACSat.Text.Trim().Length != 344) throw new Exception("Assinatura do Aplicativo Comercial inválida! Deve ter 344 caracteres!");
                }



                // The grids are committed again just before success is reported, so no cell is
                // left in edit mode when the caller continues after a true result.
                gridCNPJAut.EndEdit();
                gridCFOPPerm.EndEdit();
                gridCFOPPermIpi.EndEdit();
                gridCFOPIPI.EndEdit();
                gridCFOPICMS.EndEdit();
                gridICMSporCFO.EndEdit();
                gridCFOPSubst.EndEdit();
                gridSubstTrib.EndEdit();
                gridMsgCFOP.EndEdit();
                gridCFOPFinanceiro.EndEdit();
                gridCSTs.EndEdit();
                gridSomatoria.EndEdit();
                gridFormulas.EndEdit();
                gridOpcoes.EndEdit();
                gridCFOPsBloqueados.EndEdit();
                return true;
            }
            catch (Exception ex)
            {
                // Each failure is logged through relata_erros with the form name, the message, the
                // method label and the stack trace. It is then shown to the user in a modal box.
                sql_padrao1 sql = new sql_padrao1();
                sql.relata_erros(this.Name, ex.Message, "ValidandoDados()", ex.StackTrace);
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Returning false tells the caller that at least one value broke a rule. The
                // defaults already written into earlier rows stay in place.
                return false;
            }
        }
    }
}
