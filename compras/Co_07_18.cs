/*
 * Loads and saves the settings for merchandise cost calculation on purchases, kept as a positional
 * string array in Co_07_00.ComprasCompleto.a_custo_mercadoria. When the form is shown it reads
 * that array by index into the tax grid (table dt), the checkboxes, the price combo and two CFOP
 * lists. On OK it rebuilds the array in the same index order, writes it joined by ';' to the
 * empresa_parametro row with item 53 for the current company, and copies the values back into
 * ComprasCompleto fields. Reading and writing share one index layout: 0-8 tax flags, 9-11 carrier
 * settings, 12-20 tax actions, 21 price mode, 22-29 options, 30-31 ICMS ANTECIPADO, 32 cost CFOPs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Meus_Controles;

namespace compras
{
    public partial class Co_07_18 : Form_pai2
    {
        #region VARIAVEIS GLOBAIS
        /// <summary>
        /// Used only for the UPDATE in btnOK_Click.
        /// </summary>
        Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Company id from application settings; it limits the UPDATE to this company's parameter
        /// row.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        #endregion

        public Co_07_18()
        {
            InitializeComponent();
            // Starts on item 1; Co_07_18_Shown replaces this only when the stored code matches an
            // item's prefix.
            cbCalcPrecoVenda.SelectedIndex = 1;
            
        }
        
        /// <summary>
        /// Closes without writing anything, so edits made in the grids are discarded.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits pending cell edits in all three grids, and bs commits the current tax
                // row, so the DataTables hold what the user sees before they are read.
                grid31.EndEdit();
                gridCFOP.EndEdit();
                gridCustos.EndEdit();
                bs.EndEdit();

                #region Validar dados informados
                   // Blank account fields become "0" so the required-account check below treats
                   // them as missing and Convert.ToInt32 further down does not fail on empty text.
                   if (string.IsNullOrEmpty(txtAuxCredTransp.Text.Trim()))
                       txtAuxCredTransp.Text = "0";
                   if (string.IsNullOrEmpty(txtAuxDebTransp.Text.Trim()))
                       txtAuxDebTransp.Text = "0";

                   if (ckGerarPagaTransp.Checked)
                   {
                       if (txtAuxCredTransp.Text == "0")
                           throw new Exception("Não é possível definir o título para a transportadora sem informar a conta de crédito!");
                       if (txtAuxDebTransp.Text == "0")
                           throw new Exception("Não é possível definir o título para a transportadora sem informar a conta de débito!");
                    }

                    // Splits the selected item text on '-', so "1 - Calcular preço..." yields "1 "
                    // and index 21 stores "1" after Trim.
                    var markup = cbCalcPrecoVenda.Text.Split('-');

                #endregion

                #region salvar parametros

                    gridCFOP.EndEdit();

                    #region valida dados informados
                        // All validation runs before any write, so a thrown message leaves the
                        // database and ComprasCompleto unchanged.
                        for (int a = 0; a < dtCFOP.Rows.Count; a++)
                  {
                      if ((dtCFOP.Rows[a].RowState != DataRowState.Deleted) && (dtCFOP.Rows[a].RowState != DataRowState.Detached))
                      {
                          if (string.IsNullOrEmpty(dtCFOP.Rows[a]["cfop"].ToString()))
                          {
                              throw new Exception("CFOP em branco, verifique!");
                          }
                      }
                  }
                    #endregion

                    // Each Add fills the next array index; the order must match the indices read
                    // in Co_07_18_Shown and TipoAcao, e.g. the fourth "ICMS" call below lands at
                    // index 12.
                    List<string> parametros = new List<string>();
                      parametros.Add(retornaValores("ICMS", 0));
                      parametros.Add(retornaValores("ICMS Subst",0));
                      parametros.Add(retornaValores("IPI",0));
                      parametros.Add(retornaValores("PIS",0));
                      parametros.Add(retornaValores("COFINS",0));
                      parametros.Add(retornaValores("DESCONTO",0));
                      parametros.Add(retornaValores("FRETE",0));
                      parametros.Add(retornaValores("SEGURO",0));
                      parametros.Add(retornaValores("OUTRAS DESPESAS",0));
                      // Indices 9, 10 and 11: carrier flag, debit account, credit account.
                      parametros.Add(ckGerarPagaTransp.Checked.ToString());
                      parametros.Add(txtAuxDebTransp.Text);
                      parametros.Add(txtAuxCredTransp.Text);
                      // Indices 12-20 hold the "+" or "-" action for the same nine taxes as
                      // indices 0-8.
                      parametros.Add(retornaValores("ICMS",1));
                      parametros.Add(retornaValores("ICMS Subst",1));
                      parametros.Add(retornaValores("IPI",1));
                      parametros.Add(retornaValores("PIS",1));
                      parametros.Add(retornaValores("COFINS",1));
                      parametros.Add(retornaValores("DESCONTO",1));
                      parametros.Add(retornaValores("FRETE",1));
                      parametros.Add(retornaValores("SEGURO",1));
                      parametros.Add(retornaValores("OUTRAS DESPESAS",1));
                      // Index 21, the price mode code.
                      parametros.Add(markup[0].Trim());
                      parametros.Add(ckAtCusto.Checked.ToString());
                      parametros.Add(ckRecebida.Checked.ToString());
                      parametros.Add(ckDecremetaICMSPISCOFINS.Checked.ToString());

                      // Rows removed through the grid are skipped below, so only live CFOPs are
                      // kept; an empty list joins to "", which Co_07_18_Shown skips on load.
                      List<string> cfops = new List<string>();
                      List<string> cfopsCusto = new List<string>();

                       for (int a = 0; a < dtCFOP.Rows.Count; a++)
                       {
                           if ((dtCFOP.Rows[a].RowState != DataRowState.Deleted) && (dtCFOP.Rows[a].RowState != DataRowState.Detached))
                           {
                                cfops.Add(dtCFOP.Rows[a]["cfop"].ToString());
                           }
                       }

                      for (int a = 0; a < dtCFOPCusto.Rows.Count; a++)
                       {
                           if ((dtCFOPCusto.Rows[a].RowState != DataRowState.Deleted) && (dtCFOPCusto.Rows[a].RowState != DataRowState.Detached))
                           {
                               cfopsCusto.Add(dtCFOPCusto.Rows[a]["cfop"].ToString());
                           }
                       }

                      parametros.Add(String.Join("|", cfops)); //cfops não se aplica, inicio em 25
                      parametros.Add(ckUnCompraProd.Checked.ToString());
                      parametros.Add(ckFinanceiroImpostos.Checked.ToString());
                      parametros.Add(ckCalcularVenda.Checked.ToString());
                      // Index 29; a blank field falls back to "1102", the same value the designer
                      // puts in the box.
                      parametros.Add(string.IsNullOrEmpty(txtCFOPCabecaPadrao.Text.Trim()) ? "1102" : txtCFOPCabecaPadrao.Text.Trim());
                      // Indices 30 and 31, matching TipoAcao(30) and TipoAcao(31) in
                      // Co_07_18_Shown; index 32 follows with the cost CFOPs.
                      parametros.Add(retornaValores("ICMS ANTECIPADO", 0));
                      parametros.Add(retornaValores("ICMS ANTECIPADO", 1));
                      parametros.Add(String.Join("|", cfopsCusto));

                      // The in-memory lists are replaced here, before the database write runs.
                      Co_07_00.ComprasCompleto.cfops_bloqueadas.Clear();
                      Co_07_00.ComprasCompleto.cfops_bloqueadas.AddRange(cfops);
                      Co_07_00.ComprasCompleto.cfops_bloqueadas_custo.Clear();
                      Co_07_00.ComprasCompleto.cfops_bloqueadas_custo.AddRange(cfopsCusto);

                      // Single quotes are doubled so every value fits inside the SQL string
                      // literal.
                      Consulta.RetornaUpdate("UPDATE empresa_parametro set campo_string = '" + String.Join(";", parametros.ToArray()).Replace("'", "''") + "' where item = 53 AND empresa_id =" + Empresa.ToString());
                #endregion

                #region ajustar dados dependedente dos parametros

                    // The array is replaced by the new list; the flags below are then parsed back
                    // from it by the same indices.
                    Co_07_00.ComprasCompleto.a_custo_mercadoria = parametros.ToArray();
                  Co_07_00.ComprasCompleto.gera_titulo_transp = Convert.ToBoolean(Co_07_00.ComprasCompleto.a_custo_mercadoria[9]);
                  // Non-numeric account text throws here, after the UPDATE has already run; the
                  // catch only shows the message.
                  Co_07_00.ComprasCompleto.aux_contaCred_transp = Convert.ToInt32(txtAuxCredTransp.Text);
                  Co_07_00.ComprasCompleto.aux_contaDeb_transp = Convert.ToInt32(txtAuxDebTransp.Text);
                  Co_07_00.ComprasCompleto.atualiza_custo_mercadoria = Convert.ToBoolean(Co_07_00.ComprasCompleto.a_custo_mercadoria[22]);
                  // Sets the checkbox on the ComprasCompleto form itself, not a stored flag.
                  Co_07_00.ComprasCompleto.ckRecebida.Checked = Convert.ToBoolean(Co_07_00.ComprasCompleto.a_custo_mercadoria[23]);
                  Co_07_00.ComprasCompleto.decrementa_icms_PisCofins = Convert.ToBoolean(Co_07_00.ComprasCompleto.a_custo_mercadoria[24]);
                  Co_07_00.ComprasCompleto.unid_compra_prod = Convert.ToBoolean(Co_07_00.ComprasCompleto.a_custo_mercadoria[26]);
                  Co_07_00.ComprasCompleto.financeiro_impostos = Convert.ToBoolean(Co_07_00.ComprasCompleto.a_custo_mercadoria[27]);
                  Co_07_00.ComprasCompleto.calcular_markup_automaticamente = Convert.ToBoolean(Co_07_00.ComprasCompleto.a_custo_mercadoria[28]);
                  Co_07_00.ComprasCompleto.cfop_padrao = txtCFOPCabecaPadrao.Text.Trim();
                   
                #endregion

                  MessageBox.Show("Dados salvos com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                  // The form closes only on success; any exception skips this and keeps it open.
                  this.Close();
            }
            catch (Exception ex)
            {
                // Validation messages and conversion or database errors all surface here.
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Co_07_18_Shown(object sender, EventArgs e)
        {
            
           //impostos
            try
            { //COnsider, acao, tipo
                // Each call takes the flag from index 0-8 (or 30) and the action from index 12-20
                // (or 31), using the given default when the array is too short.
                IncluirCampos(Convert.ToBoolean(TipoAcao(0, "false")), "ICMS", TipoAcao(12, "-"));
                IncluirCampos(Convert.ToBoolean(TipoAcao(1, "false")), "ICMS Subst", TipoAcao(13, "+"));
                IncluirCampos(Convert.ToBoolean(TipoAcao(2, "false")), "IPI", TipoAcao(14, "+"));
                IncluirCampos(Convert.ToBoolean(TipoAcao(3, "false")), "PIS", TipoAcao(15, "-"));
                IncluirCampos(Convert.ToBoolean(TipoAcao(4, "false")), "COFINS", TipoAcao(16, "-"));
                IncluirCampos(Convert.ToBoolean(TipoAcao(5, "false")), "DESCONTO", TipoAcao(17, "-"));
                IncluirCampos(Convert.ToBoolean(TipoAcao(6, "false")), "FRETE", TipoAcao(18, "+"));
                IncluirCampos(Convert.ToBoolean(TipoAcao(7, "false")), "SEGURO", TipoAcao(19, "+"));
                IncluirCampos(Convert.ToBoolean(TipoAcao(8, "false")), "OUTRAS DESPESAS", TipoAcao(20, "+"));
                IncluirCampos(Convert.ToBoolean(TipoAcao(30, "false")), "ICMS ANTECIPADO", TipoAcao(31, "+"));

                // Indices 9-11 are read without a length check; an out-of-range index jumps to the
                // outer catch and skips the combo, checkboxes and CFOP lists, while the separate
                // try blocks from index 26 on still run.
                ckGerarPagaTransp.Checked =  Convert.ToBoolean(Co_07_00.ComprasCompleto.a_custo_mercadoria[9].ToString());
                txtAuxDebTransp.Text = Co_07_00.ComprasCompleto.a_custo_mercadoria[10].ToString();
                txtAuxCredTransp.Text = Co_07_00.ComprasCompleto.a_custo_mercadoria[11].ToString();

                // Compares the stored code with each item's text before '-', trimmed; with no
                // match the combo keeps index 1.
                string markup = Co_07_00.ComprasCompleto.a_custo_mercadoria[21];
                for (int i = 0; i < cbCalcPrecoVenda.Items.Count; i++)
                {
                    if (cbCalcPrecoVenda.Items[i].ToString().Split('-')[0].Trim() == markup)
                    {
                        cbCalcPrecoVenda.SelectedIndex = i;
                        break;
                    }
                }

                ckAtCusto.Checked = Convert.ToBoolean(Co_07_00.ComprasCompleto.a_custo_mercadoria[22]);
                ckRecebida.Checked = Convert.ToBoolean(Co_07_00.ComprasCompleto.a_custo_mercadoria[23]);
                ckDecremetaICMSPISCOFINS.Checked = Convert.ToBoolean(Co_07_00.ComprasCompleto.a_custo_mercadoria[24]);

                // A missing index 25 is absorbed here, leaving the list cleared and the grid empty
                // without stopping the cost CFOP load.
                try
                {
                    Co_07_00.ComprasCompleto.cfops_bloqueadas.Clear();
                    // "5102|5405" gives two rows; an empty string splits into one empty entry,
                    // which the check below skips.
                    Co_07_00.ComprasCompleto.cfops_bloqueadas.AddRange(Co_07_00.ComprasCompleto.a_custo_mercadoria[25].Split('|'));
                    for (int i = 0; i < Co_07_00.ComprasCompleto.cfops_bloqueadas.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(Co_07_00.ComprasCompleto.cfops_bloqueadas[i]))
                        {
                            DataRow l = dtCFOP.NewRow();
                            l["cfop"] = Co_07_00.ComprasCompleto.cfops_bloqueadas[i];
                            dtCFOP.Rows.Add(l);
                        }
                    }
                   
                }
                catch { }

                try
                {
                    Co_07_00.ComprasCompleto.cfops_bloqueadas_custo.Clear();
                    Co_07_00.ComprasCompleto.cfops_bloqueadas_custo.AddRange(Co_07_00.ComprasCompleto.a_custo_mercadoria[32].Split('|'));
                    for (int i = 0; i < Co_07_00.ComprasCompleto.cfops_bloqueadas_custo.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(Co_07_00.ComprasCompleto.cfops_bloqueadas_custo[i]))
                        {
                            DataRow l = dtCFOPCusto.NewRow();
                            l["cfop"] = Co_07_00.ComprasCompleto.cfops_bloqueadas_custo[i];
                            dtCFOPCusto.Rows.Add(l);
                        }
                    }

                }
                catch { }
            }
            catch { }

            // Indices 26-29 each load in their own try, so an array that ends earlier still fills
            // the settings before it and leaves the rest at designer defaults.
            try
            {
                ckUnCompraProd.Checked = Convert.ToBoolean(Co_07_00.ComprasCompleto.a_custo_mercadoria[26]);
            }
            catch { }
            try
            {
                ckFinanceiroImpostos.Checked = Convert.ToBoolean(Co_07_00.ComprasCompleto.a_custo_mercadoria[27]);
            }
            catch { }
            try
            {
                ckCalcularVenda.Checked = Convert.ToBoolean(Co_07_00.ComprasCompleto.a_custo_mercadoria[28]);
            }
            catch { }
           
            try
            {
                txtCFOPCabecaPadrao.Text = Co_07_00.ComprasCompleto.a_custo_mercadoria[29];
            }
            catch { }

        }

        /// <summary>
        /// Returns the element at indice when the array has more than one element and indice is in
        /// range, else padrao; e.g. with 25 elements TipoAcao(30, "+") returns "+", and a
        /// one-element array always yields padrao.
        /// </summary>
        public string TipoAcao(int indice, string padrao)
        {
            if (Co_07_00.ComprasCompleto.a_custo_mercadoria.Length > 1)
                return (Co_07_00.ComprasCompleto.a_custo_mercadoria.Length >= (indice + 1)) ? Co_07_00.ComprasCompleto.a_custo_mercadoria[indice].ToString() : padrao ;
            else
                return padrao;

        }
        /// <summary>
        /// Adds one row per call with no duplicate check; retornaValores reads only the first row
        /// with a given name.
        /// </summary>
        public void IncluirCampos(Boolean marcar, string campo, string acao)
        {
            DataRow row = dt.NewRow();//retorna uma linha 
            row["marcar"] = marcar;
            row["nome"] = campo;
            row["tipo"] = acao;
            dt.Rows.Add(row);
        }
        /// <summary>
        /// tipo 0 returns the checkbox value as text ("True"/"False"), any other tipo returns the
        /// action column; a name not found returns "false" in both cases. The name goes straight
        /// into the filter expression, so it must not contain a quote.
        /// </summary>
        public string retornaValores(string imposto, int tipo)
        {
            DataRow[] rows = dt.Select("nome = '" + imposto + "'");
            if (rows.Length > 0)
            {
                if (tipo == 0)
                    return rows[0]["marcar"].ToString();
                else
                    return rows[0]["tipo"].ToString();
            }
            else
            {
                return "false";
            }

        }

        /// <summary>
        /// Having a handler at all stops the grid's default error dialog, e.g. when a stored action
        /// is neither "+" nor "-".
        /// </summary>
        private void grid31_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Adds an empty CFOP row for the user to type in; it must be filled before OK or the check
        /// in btnOK_Click rejects it.
        /// </summary>
        private void btnAddCFOP_Click(object sender, EventArgs e)
        {
            DataRow l = dtCFOP.NewRow();
            l["cfop"] = "";
            dtCFOP.Rows.Add(l);
        }

        /// <summary>
        /// Clicks on header cells (index -1) are ignored; a click in the delete column removes the
        /// binding source's current row, which the grid moves to the clicked row.
        /// </summary>
        private void gridCFOP_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex > -1) && (e.RowIndex > -1))
            {
                try
                {
                    if (colExcluir.Index == e.ColumnIndex)
                    {
                        bsCFOP.RemoveCurrent();
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Adds an empty row to the cost CFOP list.
        /// </summary>
        private void btnAddCFOPCusto_Click(object sender, EventArgs e)
        {
            DataRow l = dtCFOPCusto.NewRow();
            l["cfop"] = "";
            dtCFOPCusto.Rows.Add(l);
        }

        /// <summary>
        /// Same delete handling as gridCFOP_CellClick, for the cost CFOP list.
        /// </summary>
        private void gridCustos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex > -1) && (e.RowIndex > -1))
            {
                try
                {
                    if (colExCFOPCusto.Index == e.ColumnIndex)
                    {
                        bsCFOPCusto.RemoveCurrent();
                    }
                }
                catch { }
            }
        }


      
    }
}
