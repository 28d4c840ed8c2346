/*
 * Handles saving for a multi-tab editing dialog, and filters keystrokes typed into grid text
 * cells. The save handler checks which tab is selected and runs only that tab's rules. It then
 * either writes the form's values into tables held by other forms (Nt_03_00.nt_03_00,
 * Nt_02_30.nt_02_30, Nt_02_00.nt_02_00), or into the grid row or data row it was opened with, and
 * closes. ObjetoEnviado carries the context: an item key for sums and formulas, or a
 * DataGridViewRow for the data tab. The key filter is attached through the grids'
 * EditingControlShowing event and chooses its rules from the name of the grid being edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.Odbc;
using Mestre;
using Mestre.classes;
using padrao;
using financeiro;
using Meus_Controles;
using nota;

namespace nota
{
    public partial class Nt_02_10 : Form_pai2
    {
        /// <summary>
        /// Throwing an Exception is the only way a failed check stops the save. Each throw lands in
        /// the outer catch, or in the vehicle tab's own catch, so this.Close() is skipped and the
        /// dialog stays open with the message shown.
        /// </summary>
        private void btnSalvaDados_Click(object sender, EventArgs e)
        {
            // Everything the handler does, for every tab, runs inside this try, so validation
            // messages and runtime errors reach the same report-and-show path at the end.
            try
            {
                //SOMATORIA___
                if (tabGeral.SelectedTab == tabSomatoria)
                {
                    // The name is trimmed only for this emptiness test; the untrimmed text is what
                    // gets stored in "nome".
                    if (String.IsNullOrEmpty(txtNomeSomatoria.Text.Trim()))
                        throw new Exception("Digite um nome para a somatória!");
                    // At least one CFOP, NCM or state condition row must exist before a sum can be
                    // saved.
                    if (dtSomaCFOP.Rows.Count == 0 && dtSomaNCM.Rows.Count == 0 && dtSomaUF.Rows.Count == 0)
                        throw new Exception("Favor inserir as condições: CFOP e/ou NCM e/ou Estado!");
                    // A state on its own is refused: when the CFOP and NCM tables are both empty
                    // and the state table has rows, a CFOP or NCM is still required.
                    if (dtSomaCFOP.Rows.Count == 0 && dtSomaNCM.Rows.Count == 0 && dtSomaUF.Rows.Count > 0)
                        throw new Exception("Quando inserir estado, é obrigatório inserir CFOP ou NCM!");
                    // A non-null ObjetoEnviado means an existing sum is being edited; null means a
                    // new one is added.
                    if (ObjetoEnviado != null)
                    {
                        // The filter is built from ObjetoEnviado's text, so an ObjetoEnviado of 5
                        // yields "item = 5". If no row matches, nothing is written, but the form
                        // still closes below.
                        DataRow[] drRow = Nt_03_00.nt_03_00.dsConfig.dtSomatoria.Select("item = " + ObjetoEnviado);
                        // Only the first matching row is updated.
                        if (drRow.Length > 0)
                        {
                            List<string> listCFOP = new List<string>();
                            List<string> listNCM = new List<string>();
                            List<string> listUF = new List<string>();

                            // The condition tables are flattened into comma-separated strings. For
                            // example, CFOP rows 5102 and 6102 become "5102,6102", and an empty
                            // table gives "".
                            for (int i = 0; i < dtSomaCFOP.Rows.Count; i++)
                                listCFOP.Add(dtSomaCFOP.Rows[i]["cfop"].ToString());

                            for (int i = 0; i < dtSomaNCM.Rows.Count; i++)
                                listNCM.Add(dtSomaNCM.Rows[i]["ncm"].ToString());

                            // On the edit path the state values are read from the "uf" column of
                            // dtSomaUF.
                            for (int i = 0; i < dtSomaUF.Rows.Count; i++)
                                listUF.Add(dtSomaUF.Rows[i]["uf"].ToString());

                            // Each stored field is replaced as a whole by the current grid
                            // contents, so any condition rows removed in the dialog disappear from
                            // the saved sum.
                            drRow[0]["cfops"] = String.Join(",", listCFOP);
                            drRow[0]["nome"] = txtNomeSomatoria.Text;
                            drRow[0]["ncm"] = String.Join(",", listNCM);
                            drRow[0]["estado"] = String.Join(",", listUF);
                            drRow[0]["regime"] = cbRegimeTribSoma.Text;
                        }
                    }
                    else
                    {
                        // The new-sum path builds the same comma-joined lists as the edit path.
                        List<string> listCFOP = new List<string>();
                        List<string> listNCM = new List<string>();
                        List<string> listUF = new List<string>();

                        for (int i = 0; i < dtSomaCFOP.Rows.Count; i++)
                            listCFOP.Add(dtSomaCFOP.Rows[i]["cfop"].ToString());

                        for (int i = 0; i < dtSomaNCM.Rows.Count; i++)
                            listNCM.Add(dtSomaNCM.Rows[i]["ncm"].ToString());

                        // On the new-sum path the state values are read from the "estado" column
                        // of dtSomaUF.
                        for (int i = 0; i < dtSomaUF.Rows.Count; i++)
                            listUF.Add(dtSomaUF.Rows[i]["estado"].ToString());

                        DataRow Campo;
                        // NewRow creates a row with dtSomatoria's schema. Rows.Add then attaches
                        // it, so the sum becomes visible to the owning form's table.
                        Campo = Nt_03_00.nt_03_00.dsConfig.dtSomatoria.NewRow();
                        Campo["cfops"] = String.Join(",", listCFOP);
                        Campo["ncm"] = String.Join(",", listNCM);
                        Campo["estado"] = String.Join(",", listUF);
                        Campo["nome"] = txtNomeSomatoria.Text;
                        Campo["regime"] = cbRegimeTribSoma.Text;
                        Nt_03_00.nt_03_00.dsConfig.dtSomatoria.Rows.Add(Campo);
                    }
                    // The form closes only after the shared table has been updated. A throw above
                    // skips this line and leaves the dialog open.
                    this.Close();
                }
                //FORMULAS____
                else if (tabGeral.SelectedTab == tabFormulas)
                {
                    // Both the formula name and the formula text must be non-blank after trimming.
                    if (String.IsNullOrEmpty(txtNomeFormula.Text.Trim()))
                        throw new Exception("Digite um nome para a fórmula!");
                    if (String.IsNullOrEmpty(txtFormula.Text.Trim()))
                    {
                        throw new Exception("Escolha os campos para efetuar as fórmulas!");
                    }
                    // lblCalculo holds the result of checking the formula. Its exact text "Cálculo
                    // inválido!" is treated as a failed check, so changing that label text
                    // elsewhere would silently disable this guard.
                    if (lblCalculo.Text == "Cálculo inválido!")
                    {
                        throw new Exception("Fórmula inválida!");
                    }
                    //editar fórmula
                    if (ObjetoEnviado != null)
                    {
                        // Same lookup as for sums, but against dtFormula; only the first matching
                        // row is edited.
                        DataRow[] drRow = Nt_03_00.nt_03_00.dsConfig.dtFormula.Select("item = " + ObjetoEnviado);
                        if (drRow.Length > 0)
                        {
                            drRow[0]["nome"] = txtNomeFormula.Text.Trim();
                            drRow[0]["descricao"] = txtFormula.Text.Trim();
                            // The condition is stored as three parts joined by "$": field,
                            // operator, and either a second field or a fixed value. It stays ""
                            // when no full condition is chosen.
                            string varCondicao = "";
                            // An empty value box is filled with "0,00" before use, so a
                            // fixed-value condition always has a number after the second "$".
                            if (String.IsNullOrEmpty(txtValorCondicao.Text))
                                txtValorCondicao.Text = "0,00";
                            // When a fixed value is used, the second-field combo is reset to its
                            // first entry, so that a field choice left over from before does not
                            // stay selected.
                            if (ckValCondicao.Checked)
                                cbCampo2Condicao.SelectedIndex = 0;
                            // A field-to-field condition is written only when both field combos
                            // have a selection. Otherwise varCondicao stays "" and any stored
                            // condition is cleared.
                            if (!ckValCondicao.Checked)
                            {
                                if (cbCampoCondicao.SelectedIndex > -1 && cbCampo2Condicao.SelectedIndex > -1)
                                {
                                    varCondicao = cbCampoCondicao.Text + "$" + cbCondicao.Text + "$" + cbCampo2Condicao.Text;
                                }
                            }
                            else
                            {
                                // A fixed-value condition concatenates the value box text as it
                                // stands, for example "campo$>$0,00" when the box was empty.
                                varCondicao = cbCampoCondicao.Text + "$" + cbCondicao.Text + "$" + txtValorCondicao.Text;
                            }
                            // The condition is overwritten on every edit, including with "".
                            drRow[0]["condicao"] = varCondicao;
                        }
                    }
                    else
                    {
                        // A new formula gets only its name and trimmed text. The condition
                        // controls are read only on the edit path above.
                        DataRow Campo;
                        Campo = Nt_03_00.nt_03_00.dsConfig.dtFormula.NewRow();
                        Campo["nome"] = txtNomeFormula.Text.Trim();
                        Campo["descricao"] = txtFormula.Text.Trim();
                        Nt_03_00.nt_03_00.dsConfig.dtFormula.Rows.Add(Campo);
                    }
                    // As with sums, the dialog closes only when no check threw.
                    this.Close();
                }
                //DADOS____
                else if (tabGeral.SelectedTab == tabDados)
                {
                    // The typed text gets one suffix character that marks the match mode chosen by
                    // the radio buttons: "[" for starts-with, "]" for ends-with, "#" for contains,
                    // "=" for exact and "!" for different. For example, 5102 with "starts with"
                    // becomes "5102[".
                    string varFinalCFOP = "";
                    // If no radio button is checked, no suffix is added and the value stays "".
                    if (rbComecaCom.Checked)
                        varFinalCFOP = txtDado.Text + "[";
                    else if (tbTerminaCom.Checked)
                        varFinalCFOP = txtDado.Text + "]";
                    else if (rbContem.Checked)
                        varFinalCFOP = txtDado.Text + "#";
                    else if (rbExatamente.Checked)
                        varFinalCFOP = txtDado.Text + "=";
                    else if (rbDiferente.Checked)
                        varFinalCFOP = txtDado.Text + "!";
                    // Blank text always yields "", whatever radio button is checked. The result is
                    // then written straight into the grid row passed in as ObjetoEnviado, at
                    // column campo_enviado_dado, so ObjetoEnviado must be a DataGridViewRow on
                    // this tab or the cast throws.
                    if (String.IsNullOrEmpty(txtDado.Text.Trim()))
                        varFinalCFOP = "";
                    ((DataGridViewRow)ObjetoEnviado).Cells[campo_enviado_dado].Value = varFinalCFOP;
                    // No validation runs on this tab, so closing always follows the write.
                    this.Close();
                }
                else
                {
                    //ADICIONAIS DE IMPORTAÇÃO
                    if (tabGeral.SelectedTab == tabAdicionaisImp)
                    {
                        // EndEdit commits the cell being typed in, so its value is in dtAdicoesImp
                        // before the checks read the table.
                        gridImportacaoAdicioanis.EndEdit();
                        for (int i = 0; i < dtAdicoesImp.Rows.Count; i++)
                        {
                            // Reading fields of a deleted row throws, so deleted rows are skipped;
                            // AcceptChanges below removes them.
                            if (dtAdicoesImp.Rows[i].RowState == DataRowState.Deleted)
                                continue;
                            // Addition number, sequence number and manufacturer code are required
                            // on every live row. The first blank one stops the save.
                            if (String.IsNullOrEmpty(dtAdicoesImp.Rows[i]["nAdicao"].ToString()))
                                throw new Exception("Informar o número da adição");
                            if (String.IsNullOrEmpty(dtAdicoesImp.Rows[i]["nSeqAdicC"].ToString()))
                                throw new Exception("Informar o número sequencial da adição");
                            if (String.IsNullOrEmpty(dtAdicoesImp.Rows[i]["cFabricante"].ToString()))
                                throw new Exception("Informar o código do fabricante da adição");
                        }

                        //Preenche a Datatable principal com as informações das adições cadastradas.
                        dtAdicoesImp.AcceptChanges();
                        // The owning form's table is emptied and then refilled from this table, so
                        // the result is a full replacement rather than an append. AcceptChanges
                        // before this point marks the local rows Unchanged, so they arrive without
                        // pending states.
                        Nt_02_30.nt_02_30.dtAdicoesImp.Rows.Clear();
                        // MissingSchemaAction.Add lets columns that exist only in the local table
                        // be added to the target during the merge.
                        Nt_02_30.nt_02_30.dtAdicoesImp.Merge(dtAdicoesImp, true,MissingSchemaAction.Add);
                        this.Close();
                    }
                    //VEÍCULO TRANSPORTE
                    else if (tabGeral.SelectedTab == tabVeicTransporte)
                    {
                        // All three grids commit their pending edits so the checks and merges
                        // below see the typed values.
                        gridReboques.EndEdit();
                        gridVolumes.EndEdit();
                        gridLacres.EndEdit();

                        // EPlacaValida decides whether the trimmed main plate is accepted. On
                        // refusal, focus moves to the plate box before the throw.
                        if (!EPlacaValida(txtPlacaVeiculo.Text.Trim()))
                        {
                            txtPlacaVeiculo.Focus();
                            throw new Exception("Placa do veículo inválida!");
                        }

                        // Only the trailer plates in rows that are not deleted are checked, and
                        // they are checked untrimmed.
                        for (int i = 0; i < dtReboqueTransp.Rows.Count; i++)
                        {
                            if (dtReboqueTransp.Rows[i].RowState != DataRowState.Deleted)
                            {
                                if (!EPlacaValida(dtReboqueTransp.Rows[i]["placa"].ToString()))
                                {
                                    gridReboques.Focus();
                                    // The item number is the row index plus one, counting deleted
                                    // rows as well. For example, the third row in the table
                                    // reports "Reboque item: 3" even if an earlier row was
                                    // deleted.
                                    throw new Exception("Placa do veículo inválida! Reboque item: " + (i + 1));
                                }
                            }
                        }

                        // Every live seal row needs a non-empty seal number. Volumes are not
                        // checked here.
                        for (int i = 0; i < dtLacre.Rows.Count; i++)
                        {
                            if (dtLacre.Rows[i].RowState != DataRowState.Deleted)
                            {
                                if (string.IsNullOrEmpty(dtLacre.Rows[i]["nLacre"].ToString()))
                                    throw new Exception("Número de lacre inválido! Lacre item: " + (i + 1));
                            }
                        }
                        

                        //Preenche a tableprincipal com as informações
                        Nt_02_00.nt_02_00.dtVeiculoTransp.Rows.Clear();
                        // The four target tables on the owning form are emptied before the merge,
                        // so the merge replaces their contents rather than adding to them.
                        Nt_02_00.nt_02_00.dtReboqueTransp.Rows.Clear();
                        Nt_02_00.nt_02_00.dtVolumes.Rows.Clear();
                        Nt_02_00.nt_02_00.dtLacre.Rows.Clear();

                        //VEICULO
                        dtVeiculoTransp.Rows.Clear();
                        // The local vehicle table is rebuilt from the text boxes as exactly one
                        // row, which replaces anything it held before.
                        DataRow drVeiculo = dtVeiculoTransp.NewRow();
                        drVeiculo["placa"] = txtPlacaVeiculo.Text.Trim();
                        drVeiculo["uf"] = cbUFVeicTransp.Text;
                        drVeiculo["rntc"] = txtRNTCVeiculo.Text.Trim();
                        dtVeiculoTransp.Rows.Add(drVeiculo);



                        // AcceptChanges drops deleted rows and marks the rest Unchanged, so only
                        // live rows are merged.
                        dtVeiculoTransp.AcceptChanges();
                        dtReboqueTransp.AcceptChanges();
                        dtVolumes.AcceptChanges();
                        dtLacre.AcceptChanges();

                        // Each local table is merged into its emptied counterpart, keeping the
                        // same table-by-table pairing. MissingSchemaAction.Add adds any columns
                        // missing on the target.
                        Nt_02_00.nt_02_00.dtVeiculoTransp.Merge(dtVeiculoTransp, true, MissingSchemaAction.Add);
                        Nt_02_00.nt_02_00.dtReboqueTransp.Merge(dtReboqueTransp, true, MissingSchemaAction.Add);
                        Nt_02_00.nt_02_00.dtVolumes.Merge(dtVolumes, true, MissingSchemaAction.Add);
                        Nt_02_00.nt_02_00.dtLacre.Merge(dtLacre, true, MissingSchemaAction.Add);
                        this.Close();
                    }
                    //VEICULOS
                    else if (tabGeral.SelectedTab == tabVeiculos)
                    {
                        // This tab has its own try/catch. A failed check here shows an Exclamation
                        // box and keeps the form open, and control then falls through to the
                        // validation call after the tab branches.
                        try
                        {
                            if (String.IsNullOrEmpty(txtChassi.Text.Trim()))
                            {
                                txtChassi.Focus();
                                txtChassi.SelectAll();
                                throw new Exception("Preencha o número do Chassi!");
                            }
                            // The chassis must be exactly 17 characters after trimming. Each
                            // failed check focuses and selects the offending box before throwing.
                            if (txtChassi.Text.Trim().Length != 17)
                            {
                                txtChassi.Focus();
                                txtChassi.SelectAll();
                                throw new Exception("O número do chassi deve ter 17 caracteres!");
                            }
                            if (String.IsNullOrEmpty(txtCodCor.Text.Trim()))
                            {
                                txtCodCor.Focus();
                                txtCodCor.SelectAll();
                                throw new Exception("Preencha o código da cor!");
                            }
                            if (txtCodCor.Text.Trim().Length != 4)
                            {
                                txtCodCor.Focus();
                                txtCodCor.SelectAll();
                                throw new Exception("O código da cor deve ter 4 caracteres!");
                            }
                            if (String.IsNullOrEmpty(txtDescCorDenatram.Text.Trim()))
                            {
                                txtDescCorDenatram.Focus();
                                txtDescCorDenatram.SelectAll();
                                throw new Exception("Preencha a descrição da cor!");
                            }
                            if (String.IsNullOrEmpty(txtPotenciaMotor.Text.Trim()))
                            {
                                txtPotenciaMotor.Focus();
                                txtPotenciaMotor.SelectAll();
                                throw new Exception("Preencha a potência do motor!");
                            }
                            if (String.IsNullOrEmpty(txtCilindradas.Text.Trim()))
                            {
                                txtCilindradas.Focus();
                                txtCilindradas.SelectAll();
                                throw new Exception("Preencha as cilindradas!");
                            }
                            if (String.IsNullOrEmpty(txtPesoLiquido.Text.Trim()))
                            {
                                txtPesoLiquido.Focus();
                                txtPesoLiquido.SelectAll();
                                throw new Exception("Preencha o peso líquido!");
                            }
                            if (String.IsNullOrEmpty(txtPesoBruto.Text.Trim()))
                            {
                                txtPesoBruto.Focus();
                                txtPesoBruto.SelectAll();
                                throw new Exception("Preencha o peso bruto!");
                            }
                            if (String.IsNullOrEmpty(txtSerial.Text.Trim()))
                            {
                                txtSerial.Focus();
                                txtSerial.SelectAll();
                                throw new Exception("Preencha o serial!");
                            }
                            if (txtSerial.Text.Trim().Length != 9)
                            {
                                txtSerial.Focus();
                                txtSerial.SelectAll();
                                throw new Exception("O serial deve ter 9 caracteres!");
                            }
                            if (String.IsNullOrEmpty(txtNumeroMotor.Text.Trim()))
                            {
                                txtNumeroMotor.Focus();
                                txtNumeroMotor.SelectAll();
                                throw new Exception("Preencha o número do motor!");
                            }
                            if (String.IsNullOrEmpty(txtCMT.Text.Trim()))
                            {
                                txtCMT.Focus();
                                txtCMT.SelectAll();
                                throw new Exception("Preencha a capacidade máxima de tração!");
                            }
                            if (String.IsNullOrEmpty(txtDistanciaEixos.Text.Trim()))
                            {
                                txtDistanciaEixos.Focus();
                                txtDistanciaEixos.SelectAll();
                                throw new Exception("Preencha a distância dos eixos!");
                            }
                            if (String.IsNullOrEmpty(txtTipoPintura.Text.Trim()))
                            {
                                txtTipoPintura.Focus();
                                txtTipoPintura.SelectAll();
                                throw new Exception("Preencha o tipo de pintura!");
                            }
                            if (String.IsNullOrEmpty(txtAnoModelo.Text.Trim()))
                            {
                                txtAnoModelo.Focus();
                                txtAnoModelo.SelectAll();
                                throw new Exception("Preencha o ano do modelo!");
                            }
                            // Convert.ToInt32 throws a FormatException on non-numeric text, and
                            // that message is what the inner catch shows. Numeric years must be
                            // within 1800–2100 inclusive.
                            if (Convert.ToInt32(txtAnoModelo.Text.Trim()) < 1800 ||
                                Convert.ToInt32(txtAnoModelo.Text.Trim()) > 2100)
                            {
                                txtAnoModelo.Focus();
                                txtAnoModelo.SelectAll();
                                throw new Exception("Ano inválido!");
                            }
                            if (String.IsNullOrEmpty(txtAnoFabricacao.Text.Trim()))
                            {
                                txtAnoFabricacao.Focus();
                                txtAnoFabricacao.SelectAll();
                                throw new Exception("Preencha o ano de fabricação!");
                            }
                            if (Convert.ToInt32(txtAnoFabricacao.Text.Trim()) < 1800 ||
                                Convert.ToInt32(txtAnoFabricacao.Text.Trim()) > 2100)
                            {
                                txtAnoFabricacao.Focus();
                                txtAnoFabricacao.SelectAll();
                                throw new Exception("Ano inválido!");
                            }
                            if (String.IsNullOrEmpty(txtCapacidadeMaxima.Text.Trim()))
                            {
                                txtCapacidadeMaxima.Focus();
                                txtCapacidadeMaxima.SelectAll();
                                throw new Exception("Preencha a capacidade máxima!");
                            }
                            if (String.IsNullOrEmpty(txtMarcaModelo.Text.Trim()))
                            {
                                txtMarcaModelo.Focus();
                                txtMarcaModelo.SelectAll();
                                throw new Exception("Preencha a marca ou o modelo!");
                            }
                            // Capacity is parsed as an integer and must be at least 1. Non-numeric
                            // text throws and is reported by the inner catch.
                            if (Convert.ToInt32(txtCapacidadeMaxima.Text.Trim()) <= 0)
                            {
                                txtCapacidadeMaxima.Focus();
                                txtCapacidadeMaxima.SelectAll();
                                throw new Exception("Capacidade inválida");
                            }

                            // Combo choices are stored as the first one or two characters of the
                            // selected item's text. A combo with no selection throws a
                            // NullReferenceException, which the inner catch reports; fields
                            // already assigned stay assigned.
                            drProduto["tipo_operacao"] = cbTipoOperacao.SelectedItem.ToString().Substring(0, 1);
                            drProduto["chassi_veiculo"] = txtChassi.Text;
                            drProduto["cor_veiculo"] = txtCodCor.Text;
                            drProduto["descricao_cor"] = txtDescCorDenatram.Text;
                            drProduto["potencia_motor"] = txtPotenciaMotor.Text;
                            drProduto["cilindradas"] = txtCilindradas.Text;
                            drProduto["peso_liquido"] = txtPesoLiquido.Text;
                            drProduto["peso_bruto"] = txtPesoBruto.Text;
                            drProduto["serial"] = txtSerial.Text;
                            // Fuel type, vehicle type and colour code keep two leading characters.
                            // The other combo fields keep one.
                            drProduto["tipo_combustivel"] = cbTipoCombustivel.SelectedItem.ToString().Substring(0, 2);
                            drProduto["numero_motor"] = txtNumeroMotor.Text;
                            drProduto["cap_max_tracao"] = txtCMT.Text;
                            drProduto["distancia_eixos"] = txtDistanciaEixos.Text;
                            drProduto["tipo_pintura"] = txtTipoPintura.Text;
                            drProduto["ano_modelo"] = txtAnoModelo.Text;
                            drProduto["ano_fabricacao"] = txtAnoFabricacao.Text;
                            drProduto["tipo_veiculo"] = cbTipoVeiculo.SelectedItem.ToString().Substring(0, 2);
                            drProduto["especie_veiculo"] = cbEspecie.SelectedItem.ToString().Substring(0, 1);
                            drProduto["condicao_vin"] = cbCondicaoVIN.SelectedItem.ToString().Substring(0, 1);
                            drProduto["codigo_cor"] = cbCorDenatran.SelectedItem.ToString().Substring(0, 2);
                            drProduto["condicao_veiculo"] = cbCondicaoVeiculo.SelectedItem.ToString().Substring(0, 1);
                            drProduto["condicao_marca"] = txtMarcaModelo.Text.Trim();
                            drProduto["capacidade_maxima"] = txtCapacidadeMaxima.Text.Trim();
                            drProduto["restricao"] = cbRestricao.SelectedItem.ToString().Substring(0, 1);

                            // Marks drProduto as having its vehicle data filled in, after every
                            // field above has been written.
                            drProduto["cadastro"] = true;

                            // Closing happens only when every check passed and every field was
                            // assigned.
                            this.Close();

                        }
                        catch (Exception ex)
                        {
                            // Errors on this tab are logged under "btnSalvaDados_Click()", which
                            // tells them apart from the outer handler's "btnSalvaDados_Click()2"
                            // entries.
                            sql_padrao1 sql1 = new sql_padrao1();
                            sql1.relata_erros(Name, ex.Message, "btnSalvaDados_Click()", ex.StackTrace);
                            MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    //CONTAS_____________
                    else if (tabGeral.SelectedTab == tabContas)
                    {
                        // SelectedValue is converted to int as the credit account code, and the
                        // combo's display text is stored as its name, both on the owning form's
                        // settings.
                        Nt_02_00.nt_02_00.Configuracoes.Conta_Credito_vendas = Convert.ToInt32(cbTipoConta.SelectedValue);
                        Nt_02_00.nt_02_00.Configuracoes.Nome_Conta_Credito = cbTipoConta.Text;
                        this.Close();
                    }
                    // This runs after every branch inside this else: the additions, transport,
                    // vehicle and account tabs, or when none of them matched. It also runs after
                    // the vehicle tab's own catch has swallowed an error. It does not run for the
                    // sum, formula and data tabs, or when an exception reaches the outer catch.
                    Nt_02_00.nt_02_00.ChamandoValidacao_Validating(new object(), new CancelEventArgs());
                }
            }
            catch (Exception ex)
            {
                // Any exception from the save logs the form name, message and stack trace through
                // relata_erros, then shows a Stop message box; the dialog stays open.
                sql_padrao1 sql1 = new sql_padrao1();
                sql1.relata_erros(Name, ex.Message, "btnSalvaDados_Click()2", ex.StackTrace);
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// The grid reuses one editing control per cell type. Each time a text editing control is
        /// shown, gridKeyPress is subscribed to its KeyPress event, so typing is filtered while the
        /// cell is in edit mode.
        /// </summary>
        private void gridControlShowing_EditingControlShowing(object sender,
            DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.Control.KeyPress += new KeyPressEventHandler(gridKeyPress);
            }
        }

        /// <summary>
        /// Sets e.Handled to swallow keystrokes that the current column does not accept. The grid
        /// is identified by the Name of the editing control's DataGridView, so renaming a grid
        /// silently disables its rules.
        /// </summary>
        private void gridKeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 22 returns before any filtering, so that key always reaches the cell.
            if (e.KeyChar == (char)22)
                return;
            string[] vCPOLista = new string[10];
            // Rules apply per grid and then per column name. Columns not listed accept any key.
            switch (((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView.Name)
            {
                //VOLUMES
                case "gridVolumes":
                    try
                    {
                        // Net weight, gross weight and volume quantity accept decimal input only.
                        vCPOLista = new string[] { "pesoLDataGridViewTextBoxColumn",
                            "pesoBDataGridViewTextBoxColumn","qVolDataGridViewTextBoxColumn"};
                        if (vCPOLista.Contains(gridVolumes.Columns[gridVolumes.CurrentCell.ColumnIndex].Name))
                        {
                            // Digits, the comma and character code 8 (the expression '0' + 8 - '0'
                            // evaluates to 8) are let through; anything else is swallowed.
                            if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)('0' + 8 - '0') & !e.KeyChar.Equals(','))
                            {
                                e.Handled = true;
                            }

                            // j is the comma position in the text being edited, -1 if there is
                            // none, and stays 0 when the text is exactly "0,00". A new comma is
                            // refused when j > 1: for "12,5", IndexOf gives 2, so a second comma
                            // is swallowed.
                            int j = 0;
                            if (gridVolumes.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                                j = gridVolumes.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                            // The comma check runs even if the filter above already set Handled;
                            // both can only set it to true.
                            if (e.KeyChar == ',' & j > 1)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    catch
                    {

                    }
                    // Any exception in this case, for example when CurrentCell is null, is ignored
                    // and the keystroke is not filtered.
                    break;
                //IMPORTAÇÃO ADICIONAIS
                case "gridImportacaoAdicioanis":
                    // The additions grid has one decimal column with the same digit, comma and
                    // code 8 rules as the volumes grid.
                    vCPOLista = new string[] { "vDescDIDataGridViewTextBoxColumn" };
                    if (vCPOLista.Contains(gridImportacaoAdicioanis.Columns[gridImportacaoAdicioanis.CurrentCell.ColumnIndex].Name))
                    {
                        if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)('0' + 8 - '0') & !e.KeyChar.Equals(','))
                        {
                            e.Handled = true;
                        }

                        int j = 0;
                        if (gridImportacaoAdicioanis.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                            j = gridImportacaoAdicioanis.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                        if (e.KeyChar == ',' & j > 1)
                        {
                            e.Handled = true;
                        }

                    }

                    // The sequence, drawback and addition-number columns accept whole numbers
                    // only, so the comma is swallowed there too.
                    vCPOLista = new string[] { "nSeqAdicCDataGridViewTextBoxColumn", "nDrawDataGridViewTextBoxColumn", "nAdicaoDataGridViewTextBoxColumn" };
                    if (vCPOLista.Contains(gridImportacaoAdicioanis.Columns[gridImportacaoAdicioanis.CurrentCell.ColumnIndex].Name))
                    {
                        if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)('0' + 8 - '0'))
                        {
                            e.Handled = true;
                        }
                    }
                    break;
                // The value column of gridCloneValores follows the same decimal rules, including
                // the "0,00" special case for the comma check.
                case "gridCloneValores":
                    vCPOLista = new string[] { "valorDataGridViewTextBoxColumn" };
                    if (vCPOLista.Contains(gridCloneValores.Columns[gridCloneValores.CurrentCell.ColumnIndex].Name))
                    {
                        if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)('0' + 8 - '0') & !e.KeyChar.Equals(','))
                        {
                            e.Handled = true;
                        }

                        int j = 0;
                        if (gridCloneValores.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                            j = gridCloneValores.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                        if (e.KeyChar == ',' & j > 1)
                        {
                            e.Handled = true;
                        }

                    }
                    break;
                // Grids not named above get no filtering.
                default:
                    break;
            }
        }

        /// <summary>
        /// Empty handler: closing the form runs no code here.
        /// </summary>
        private void Nt_02_10_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Empty handler: loading the form runs no code here.
        /// </summary>
        private void Nt_02_10_Load(object sender, EventArgs e)
        {

        }


    }
}
