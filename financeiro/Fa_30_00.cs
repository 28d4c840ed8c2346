/*
 * Maintains the current company's payment plans and each plan's list of condition days in a form
 * with two grids. Plans are read into the local table dsPlanos shown in grid31, and clicking a
 * plan loads its rows from planos_condicoes into dts4.planos_condicoes shown in grid32. New plans
 * and conditions carry non-positive ids until saved. Saving merges dsPlanos into
 * dts4.planos_pagamento, writes the plans, points every condition at its plan's database id, then
 * writes the conditions. After each save or delete both tables are reloaded. Flags such as Novo,
 * deletando, LinhaAtual and Fechar carry state between the handlers.
 */
using dataset;
using Mestre;
using Meus_Controles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Fa_30_00 : Form_pai2
    {
        public Fa_30_00()
        {
            InitializeComponent();
            // Every query in this form filters on this company id, so plans of other companies are
            // never loaded or renumbered here.
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        }

        /// <summary>
        /// Number for the next new plan, computed each time Novo Plano is clicked.
        /// </summary>
        long Plano;
        int Empresa;
        int count;
        /// <summary>
        /// Working buffer for OrganizaDias while it joins one plan's condition days.
        /// </summary>
        string _Condicao;

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            #region carregar o sequencial do plano de pagamento

            try
            {
                // Next plan number is the company's highest plan plus one, e.g. plans 1 to 4 give
                // 5; if the query throws, numbering starts at 1.
                Plano = sql_.RetornaScalar("SELECT plano FROM planos_pagamento WHERE plano=(SELECT max(plano) FROM planos_pagamento WHERE " + " empresa_id = " + Empresa.ToString() + ")") + 1;
            }
            catch
            {
                Plano = 1;
            }

            #endregion

            DataRow row = dsPlanos.NewRow();

            row["empresa_id"] = Empresa;
            row["plano"] = Plano;
            row["juro"] = 0;
            row["desconto"] = 0;
            row["novo"] = true;
            // A negative id marks the row as not yet in the database; with 3 rows loaded it gets
            // -3, and with none it gets 0. UpdatePlanos_Pagamento inserts any row whose id is zero
            // or below.
            row["record_id"] = dsPlanos.Rows.Count * -1;

            dsPlanos.Rows.Add(row);
            btnNovoPlano.Enabled = false;
            btnSalvar.Enabled = true;

            btnSalvar.Enabled = true;
            btnExcluiPlano.Enabled = true;
            btnAdd.Enabled = true;
            btnRemove.Enabled = true;


            // Moving to the last row selects the new plan, so grid31_Click sees a row change and
            // loads its empty condition list. Novo is set before that call so the click handler
            // leaves editing enabled for this row.
            PlanosBindingSource.Position = grid31.RowCount - 1;
            Novo = true;
            grid31_Click(sender, e);
            // Starts the new plan with one condition row, which must be given a positive number of
            // days before saving succeeds.
            btnAdd_Click(sender, e);
            grid32.Focus();
        }

        private void Fa_30_00_Shown(object sender, EventArgs e)
        {
            // juro and desconto are cast to double to match the double columns of dsPlanos.
            dsPlanos.Merge(sql_.RetornaDataSet("SELECT CAST(juro as double precision) AS juro,CAST(desconto as double precision) AS desconto,* FROM planos_pagamento WHERE " + " empresa_id = " + Empresa.ToString() + " ORDER BY plano").Tables[0]);

            // Fills the dias column so each plan shows its conditions as text such as "30/60/90".
            OrganizaDias();
            // Rows loaded from the database are marked as not new; only rows added by Novo Plano
            // carry novo = true.
            for (int i = 0; i < dsPlanos.Rows.Count; i++)
            {
                dsPlanos.Rows[i]["novo"] = false;
            }

            // se tiver algum plano
            if (dsPlanos.Rows.Count > 0)
            {
                grid31_Click(sender, e);
            }
            else // se não tiver nenhum plano
            {
                btnSalvar.Enabled = false;
                btnExcluiPlano.Enabled = false;
                btnAdd.Enabled = false;
                btnRemove.Enabled = false;
            }
        }

        // captura a mensagem de fechamento da janela
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // 16 is WM_CLOSE; Fechar stops grid31_RowLeave from copying conditions while the
            // window closes.
            if (m.Msg == 16)
                Fechar = true;
            base.WndProc(ref m);
        }

        /// <summary>
        /// Receives the newly inserted plan's row so its database record_id can be given to its
        /// conditions.
        /// </summary>
        DataTable NOvoPlano = new DataTable(); // pegar os ID dos novos plano antes de inserir no banco
        /// <summary>
        /// Snapshot of the pending new plan's conditions, taken when the user leaves its row and
        /// restored by grid31_Click when they return.
        /// </summary>
        DataTable NovaCondicao = new DataTable(); // pegar as novas condiçoes de cada novo plano
        /// <summary>
        /// Every condition of every plan of the company, joined with its plan; rebuilt by
        /// OrganizaDias.
        /// </summary>
        DataTable Condicoes = new DataTable(); // armazenar todas as condicoes

        private void btnAdd_Click(object sender, EventArgs e)
        {
            grid32.Focus();
            // The new condition gets dias 0 and plano_id 0; btnSalvar_Click sets the real plano_id
            // just before writing.
            planoscondicoesBindingSource.AddNew();
            ((DataRowView)planoscondicoesBindingSource.Current)["dias"] = 0;
            ((DataRowView)planoscondicoesBindingSource.Current)["plano_id"] = 0;
            // Committing the edit makes the row part of the table before the grid moves to it.
            planoscondicoesBindingSource.EndEdit();
            grid32.EndEdit();

            planoscondicoesBindingSource.Position = grid32.RowCount - 1;
        }

        /// <summary>
        /// Deletes the plan selected in grid31 together with all its loaded conditions, then saves
        /// through the renumbering path.
        /// </summary>
        private void btnExcluiPlano_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja realmente excluir este plano de pagamento ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                planoscondicoesBindingSource.EndEdit();
                planospagamentoBindingSource.EndEdit();
                PlanosBindingSource.EndEdit();
                // dts4.planos_pagamento is emptied after every save, so this copies the dsPlanos
                // rows in their order; columns dts4 lacks are dropped.
                dts4.planos_pagamento.Merge(dsPlanos, true, MissingSchemaAction.Ignore);

                // Relies on that matching order: the grid31 row index picks the same plan in
                // planospagamentoBindingSource.
                planospagamentoBindingSource.Position = grid31.CurrentRow.Index;
                ((DataRowView)planospagamentoBindingSource.Current).Delete();

                // Walks backwards because deleting an added row removes it from the collection,
                // which would shift later indices.
                for (int i = dts4.planos_condicoes.Rows.Count - 1; i >= 0; i--)
                {
                    dts4.planos_condicoes.Rows[i].Delete();
                }

                // Routes btnSalvar_Click to Reorganizar instead of a plain merge and save, and
                // skips the zero-days check.
                deletando = true;
                btnSalvar_Click(sender, e);

            }
        }

        /// <summary>
        /// Builds one INSERT, UPDATE or DELETE per changed condition row and runs them together in
        /// one RetornaUpdate call. Rows with a negative record_id are inserted, other changed rows
        /// are updated by record_id, and deleted rows are removed only when their original id is
        /// positive. Empty plano_id or dias are written as 0.
        /// </summary>
        private void UpdatePlanos_condicoes(dts4.planos_condicoesDataTable datasetPlanos_condicoes)
        {

            List<string> sqts1 = new List<string>();
            List<string> sqts2 = new List<string>();
            for (int i = 0; i < datasetPlanos_condicoes.Rows.Count; i++)
            {
                if (datasetPlanos_condicoes.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (datasetPlanos_condicoes.Rows[i].RowState != DataRowState.Unchanged)
                    {
                        if ((long)datasetPlanos_condicoes.Rows[i]["record_id"] < 0)
                        {
                            string stringInsert = "INSERT INTO planos_condicoes " +
                                " (plano_id, " +
                                " dias) " +
                                " VALUES ( " +

                             string.Join(",",
                                string.IsNullOrEmpty(datasetPlanos_condicoes.Rows[i]["plano_id"].ToString()) ? "0" : datasetPlanos_condicoes.Rows[i]["plano_id"].ToString() + "",
                                 string.IsNullOrEmpty(datasetPlanos_condicoes.Rows[i]["dias"].ToString()) ? "0" : datasetPlanos_condicoes.Rows[i]["dias"].ToString() + ""

                                  ) + ")";
                            sqts1.Add(stringInsert);

                        }
                        else
                        {
                            string strUpdate = "UPDATE planos_condicoes " +
                                " SET plano_id = " + (string.IsNullOrEmpty(datasetPlanos_condicoes.Rows[i]["plano_id"].ToString()) ? "0" : datasetPlanos_condicoes.Rows[i]["plano_id"].ToString()) + ", " +
                                " dias = " + (string.IsNullOrEmpty(datasetPlanos_condicoes.Rows[i]["dias"].ToString()) ? "0" : datasetPlanos_condicoes.Rows[i]["dias"].ToString()) +
                                " WHERE record_id = " + datasetPlanos_condicoes.Rows[i]["record_id"];
                            sqts1.Add(strUpdate);
                        }
                    }
                }
                else //da deleted
                    if (int.Parse(datasetPlanos_condicoes.Rows[i]["record_id", DataRowVersion.Original].ToString()) > 0)
                {
                            string strUpdate = "DELETE FROM planos_condicoes WHERE record_id=" + datasetPlanos_condicoes.Rows[i]["record_id", DataRowVersion.Original].ToString();
                            sqts1.Add(strUpdate);
                            // Only deletions are listed in the notice sent by e-mail, as their
                            // original day counts.
                            sqts2.Add("Removido: " + datasetPlanos_condicoes.Rows[i]["dias", DataRowVersion.Original].ToString());
                        }
            }
            var reg = sql_.RetornaUpdate(sqts1);
            
            // A positive count sends the change notice; otherwise the warning below is shown.
            if (reg > 0)
            {
                padrao.utilitarios.EnviarEmail("Planos de Pagamento: ", "<b>Alterações em planos:</b><br><br> " + string.Join("<br>", sqts2) +"", true);
            }
            else
            {
                MessageBox.Show("Erro ao atualizar dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Writes plan rows one statement at a time: non-positive ids are inserted, other changed
        /// rows updated by record_id, and deleted rows with a positive original id removed.
        /// Unchanged rows produce no statement.
        /// </summary>
        private void UpdatePlanos_Pagamento(dts4.planos_pagamentoDataTable datasetPlanos_pagamento)
        {

            for (int i = 0; i < datasetPlanos_pagamento.Rows.Count; i++)
            {

                if (datasetPlanos_pagamento.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (datasetPlanos_pagamento.Rows[i].RowState != DataRowState.Unchanged)
                    {
                        if ((int)datasetPlanos_pagamento.Rows[i]["record_id"] <= 0)
                        {
                            // juro and desconto are turned from comma-decimal text into SQL
                            // numbers by dropping "." and turning "," into ".", e.g. "1.234,50"
                            // becomes "1234.50"; this assumes the current culture formats numbers
                            // that way.
                            string stringInsert = "INSERT INTO planos_pagamento " +
                                " (empresa_id, " +
                                " plano, " +
                                " juro, " +
                                " desconto, " +
                                " web) " +
                                " VALUES ( " +

                             string.Join(",",
                                string.IsNullOrEmpty(datasetPlanos_pagamento.Rows[i]["empresa_id"].ToString()) ? "0" : datasetPlanos_pagamento.Rows[i]["empresa_id"].ToString() + "",
                                 string.IsNullOrEmpty(datasetPlanos_pagamento.Rows[i]["plano"].ToString()) ? "0" : datasetPlanos_pagamento.Rows[i]["plano"].ToString() + "",
                                 string.IsNullOrEmpty(datasetPlanos_pagamento.Rows[i]["juro"].ToString()) ? "0" : datasetPlanos_pagamento.Rows[i]["juro"].ToString().Replace(".", "").Replace(",", ".") + "",
                                 string.IsNullOrEmpty(datasetPlanos_pagamento.Rows[i]["desconto"].ToString()) ? "0" : datasetPlanos_pagamento.Rows[i]["desconto"].ToString().Replace(".", "").Replace(",", ".") + "",
                                 string.IsNullOrEmpty(datasetPlanos_pagamento.Rows[i]["web"].ToString()) ? "False" : datasetPlanos_pagamento.Rows[i]["web"].ToString() + ""

                                  ) + ")";

                            sql_.RetornaUpdate(stringInsert);

                        }
                        else
                        {
                            string strUpdate = "UPDATE planos_pagamento " +
                                " SET empresa_id = " + (string.IsNullOrEmpty(datasetPlanos_pagamento.Rows[i]["empresa_id"].ToString()) ? "0" : datasetPlanos_pagamento.Rows[i]["empresa_id"].ToString()) + ", " +
                                " plano = " + (string.IsNullOrEmpty(datasetPlanos_pagamento.Rows[i]["plano"].ToString()) ? "0" : datasetPlanos_pagamento.Rows[i]["plano"].ToString()) + ", " +
                                " juro = " + (string.IsNullOrEmpty(datasetPlanos_pagamento.Rows[i]["juro"].ToString()) ? "0" : datasetPlanos_pagamento.Rows[i]["juro"].ToString().Replace(".", "").Replace(",", ".")) + ", " +
                                " desconto = " + (string.IsNullOrEmpty(datasetPlanos_pagamento.Rows[i]["desconto"].ToString()) ? "0" : datasetPlanos_pagamento.Rows[i]["desconto"].ToString().Replace(".", "").Replace(",", ".")) + ", " +
                                " web = " + (string.IsNullOrEmpty(datasetPlanos_pagamento.Rows[i]["web"].ToString()) ? "False" : datasetPlanos_pagamento.Rows[i]["web"].ToString()) +
                                " WHERE record_id = " + datasetPlanos_pagamento.Rows[i]["record_id"];
                            sql_.RetornaUpdate(strUpdate);

                        }
                    }
                }
                else //da deleted
                {
                    // A deleted plan that was never saved has a non-positive id and needs no
                    // DELETE.
                    if (int.Parse(datasetPlanos_pagamento.Rows[i]["record_id", DataRowVersion.Original].ToString()) > 0)
                    {
                        string strUpdate = "DELETE FROM planos_pagamento WHERE record_id=" + datasetPlanos_pagamento.Rows[i]["record_id", DataRowVersion.Original].ToString();
                        sql_.RetornaUpdate(strUpdate);

                    }
                }
            }

        }

        /// <summary>
        /// Saves plans first, then conditions, because a new plan's conditions need the database id
        /// it receives on insert. Nothing is written if any condition has zero or negative days or
        /// the days are out of order.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            VerificaCampo();
            VerificaOrdemCrescente();

            if (campoZerado == false)
            {
                // The order message has already been shown by VerificaOrdemCrescente, so this
                // branch silently stops.
                if (messagem == false)
                {
                    grid31.EndEdit();
                    grid32.EndEdit();
                    planoscondicoesBindingSource.EndEdit();
                    PlanosBindingSource.EndEdit();

                    if (deletando == false)
                    {

                        // preserveChanges keeps each row's state, which UpdatePlanos_Pagamento
                        // uses to choose between INSERT, UPDATE and DELETE.
                        dts4.planos_pagamento.Merge(dsPlanos, true);

                        for (int i = 0; i < dts4.planos_pagamento.Rows.Count; i++)
                        {
                            if ((bool)dts4.planos_pagamento.Rows[i]["novo"] == true)
                            {
                            }
                        }


                        UpdatePlanos_Pagamento(dts4.planos_pagamento);
                    }
                    else
                    {
                        Reorganizar();
                    }

                    // A new plan's id is only known after its insert, so it is read back by
                    // company and plan number taken from the current grid31 row, which must still
                    // be the new plan.
                    if (Novo == true)
                    {
                        NOvoPlano = sql_.RetornaDataSet("SELECT * FROM planos_pagamento WHERE " +
                            " empresa_id = " + Empresa.ToString() + " AND plano = " + grid31.Rows[grid31.CurrentRow.Index].Cells["planos"].Value?.ToString()).Tables[0];

                        for (int i = 0; i < dts4.planos_condicoes.Rows.Count; i++)
                        {
                            dts4.planos_condicoes.Rows[i]["plano_id"] = NOvoPlano.Rows[0]["record_id"];
                        }
                    }
                    else
                    {
                        // An existing plan already has a positive id, taken from the hidden
                        // record_id cell of the selected row; deleted rows are skipped because
                        // their values cannot be written.
                        for (int i = 0; i < dts4.planos_condicoes.Rows.Count; i++)
                        {
                            if (dts4.planos_condicoes.Rows[i].RowState.ToString() != "Deleted")
                            {
                                dts4.planos_condicoes.Rows[i]["plano_id"] = grid31.Rows[grid31.CurrentRow.Index].Cells["record_id"].Value;
                            }
                        }
                    }


                    UpdatePlanos_condicoes(dts4.planos_condicoes);



                    MessageBox.Show("Banco de dados atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);



                    // From here the form is rebuilt from the database so the negative ids and
                    // cached conditions of this session are discarded.
                    Novo = false;
                    dsPlanos.Rows.Clear();
                    NOvoPlano.Rows.Clear();
                    NovaCondicao.Rows.Clear();
                    btnNovoPlano.Enabled = true;

                    dsPlanos.Merge(sql_.RetornaDataSet("SELECT CAST(juro as double precision) AS juro,CAST(desconto as double precision) AS desconto,* FROM planos_pagamento WHERE " +
                     "  empresa_id = " + Empresa + " ORDER BY plano").Tables[0]);

                    // Emptying dts4 keeps the next merge of dsPlanos from meeting rows of this
                    // save.
                    dts4.Clear();

                    for (int i = 0; i < dsPlanos.Rows.Count; i++)
                    {
                        dsPlanos.Rows[i]["novo"] = false;
                    }

                   

                    PlanosBindingSource.Position = grid31.RowCount - 1;
                    // Resetting LinhaAtual forces grid31_Click to reload conditions even if the
                    // selected index is unchanged.
                    LinhaAtual = -1;
                    grid31_Click(sender, e);
                    OrganizaDias();
                }
            }
            else
            {
                MessageBox.Show("Condições com valor zero ou menor do que zero não são permitidas !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        DataTable CamposRepetidos = new DataTable();
        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();

        /// <summary>
        /// Loads conditions only when the selected plan row differs from LinhaAtual, so repeated
        /// clicks on one row keep unsaved edits in grid32.
        /// </summary>
        private void grid31_Click(object sender, EventArgs e)
        {
            if (grid31.RowCount > 0)
            {
                if (grid31.CurrentRow.Index != LinhaAtual)
                {
                    dts4.planos_condicoes.Clear();
                    dts4.planos_condicoes.Merge(sql_.RetornaDataSet("SELECT * FROM planos_condicoes WHERE plano_id = " + Convert.ToInt32(grid31.Rows[grid31.CurrentRow.Index].Cells["record_id"].Value)).Tables[0]);

                    // No rows from the database means the plan is unsaved (its id is not
                    // positive), so the cached conditions of the pending new plan are restored.
                    if (dts4.planos_condicoes.Rows.Count == 0)
                    {
                        dts4.planos_condicoes.Merge(NovaCondicao, true);
                    }

                    // While a new plan is pending, picking an existing plan disables editing so
                    // its conditions cannot be saved under the wrong plan.
                    // The "novo" flag is read from the bound row (the hidden check cell may not hold it yet
                    // when the grid has just been filled).
                    System.Data.DataRowView planoAtual = grid31.CurrentRow.DataBoundItem as System.Data.DataRowView;
                    object novoPlano = planoAtual != null ? planoAtual["novo"] : grid31.Rows[grid31.CurrentRow.Index].Cells["novos"].Value;
                    if (!(novoPlano is bool && (bool)novoPlano) && Novo)
                    {
                        btnAdd.Enabled = false;
                        btnRemove.Enabled = false;
                        btnSalvar.Enabled = false;
                        btnExcluiPlano.Enabled = false;
                        grid32.Enabled = false;
                    }
                    else
                    {
                        btnAdd.Enabled = true;
                        btnRemove.Enabled = true;
                        btnSalvar.Enabled = true;
                        btnExcluiPlano.Enabled = true;
                        grid32.Enabled = true;


                    }
                }
                LinhaAtual = grid31.CurrentRow.Index;
            }
            else
            {
                btnSalvar.Enabled = false;
                btnExcluiPlano.Enabled = false;
                btnAdd.Enabled = false;
                btnRemove.Enabled = false;
            }
        }

        /// <summary>
        /// When the user leaves the pending new plan, its current conditions are copied to
        /// NovaCondicao, because selecting another plan clears dts4.planos_condicoes.
        /// </summary>
        private void grid31_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            planoscondicoesBindingSource.EndEdit();

            if (!Fechar)
            {
                try
                {
                    // If the cell holds no bool the cast throws, the catch below ignores it and no
                    // snapshot is taken.
                    if ((bool)grid31.Rows[grid31.CurrentRow.Index].Cells["novos"].Value)
                    {
                        NovaCondicao.Rows.Clear();
                        NovaCondicao.Merge(dts4.planos_condicoes, true);
                    }

                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Marks the selected condition as deleted; a row with a positive id becomes a DELETE on
        /// the next save, while an unsaved row simply disappears.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            grid32.EndEdit();
            planoscondicoesBindingSource.EndEdit();
            if (grid32.CurrentRow == null)
                return;
            planoscondicoesBindingSource.Position = grid32.CurrentRow.Index;
            ((DataRowView)planoscondicoesBindingSource.Current).Delete();

            if (grid32.RowCount > 0)
            {
                btnSalvar.Enabled = true;
            }
        }

        /// <summary>
        /// Numbers the remaining plans 1, 2, 3 in table order, e.g. deleting plan 2 of 1, 2, 3
        /// turns plan 3 into 2, then saves the plans. Each renumbered row is written back with an
        /// UPDATE.
        /// </summary>
        private void Reorganizar()
        {
            count = 0;
            for (int i = 0; i < dts4.planos_pagamento.Rows.Count; i++)
            {
                if (dts4.planos_pagamento.Rows[i].RowState.ToString() != "Deleted")
                {
                    count = count + 1;
                    dts4.planos_pagamento.Rows[i]["plano"] = count;                
                }
            }

            UpdatePlanos_Pagamento(dts4.planos_pagamento);
            // Clearing the flag here returns later saves to the normal merge path.
            deletando = false;
        }

        /// <summary>
        /// -1 matches no row, so the next grid31_Click always loads conditions.
        /// </summary>
        int LinhaAtual = -1;
        bool deletando = false;
        /// <summary>
        /// True from Novo Plano until a save completes; while true, selecting any other plan
        /// disables editing.
        /// </summary>
        bool Novo = false;
        bool Fechar = false;

        /// <summary>
        /// Results of VerificaCampo and VerificaOrdemCrescente, read by btnSalvar_Click.
        /// </summary>
        bool campoZerado = false;
        bool messagem = false;

        private void VerificaCampo()
        {
            grid32.EndEdit();
            campoZerado = false;
            // CamposRepetidos becomes the same table object as Condicoes, so clearing its rows
            // empties Condicoes until OrganizaDias reloads it.
            CamposRepetidos = Condicoes;
            CamposRepetidos.Rows.Clear();

            for (int i = 0; i < grid32.RowCount; i++)
            {
                // Any condition with zero or fewer days blocks the save, except during a delete,
                // when the conditions are being removed anyway.
                if (Convert.ToInt32(grid32.Rows[i].Cells["dias"].Value) <= 0 & deletando == false)
                {
                    campoZerado = true;
                }
            }
        }

        private void OrganizaDias()
        {
            // Reads every condition of the company's plans in one query instead of one query per
            // plan.
            Condicoes = sql_.RetornaDataSet("SELECT * FROM planos_condicoes pc, planos_pagamento pp " +
                " WHERE pp.record_id = pc.plano_id AND " +
                " pp.empresa_id = " + Empresa.ToString()).Tables[0];
            for (int i = 0; i < dsPlanos.Rows.Count; i++)
            {
                _Condicao = "";
                for (int j = 0; j < Condicoes.Rows.Count; j++)
                {
                 
                    // Ids are compared as trimmed text, so an int record_id and a plano_id of
                    // another numeric type still match.
                    if (dsPlanos.Rows[i]["record_id"].ToString().Trim() == Condicoes.Rows[j]["plano_id"].ToString().Trim())
                    {
                        _Condicao += "/" + Condicoes.Rows[j]["dias"].ToString();
                    
                    }
                }
                // A plan without conditions keeps its dias value; otherwise the leading "/" is
                // dropped, e.g. "/30/60" becomes "30/60".
                if (_Condicao.Length > 0)
                {
                    dsPlanos.Rows[i]["dias"] = _Condicao.Substring(1);
                }
            }
        }

        /// <summary>
        /// Handling the event stops the grid from showing its default error dialog, e.g. when text
        /// is typed into the numeric dias cell.
        /// </summary>
        private void grid32_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Checks only the selected condition against every other row: an earlier row with as many
        /// or more days, or a later row with as few or fewer, flags the order. With days 30, 60, 45
        /// and 45 selected, the 60 above it sets messagem.
        /// </summary>
        private void VerificaOrdemCrescente()
        {
            grid32.EndEdit();
            planoscondicoesBindingSource.EndEdit();
            btnSalvar.Enabled = true;
            messagem = false;

            // One row cannot be out of order, and a selected row with zero days is left to
            // VerificaCampo.
            if (grid32.RowCount > 1)
            {
                if (Convert.ToInt32(grid32.Rows[grid32.CurrentRow.Index].Cells["dias"].Value) > 0)
                {
                    for (int i = 0; i < grid32.RowCount; i++)
                    {
                        //Anterior maior que o Atual.
                        if (Convert.ToInt32(grid32.Rows[grid32.CurrentRow.Index].Cells["dias"].Value) <= Convert.ToInt32(grid32.Rows[i].Cells["dias"].Value))
                        {
                            if (Convert.ToInt32(grid32.Rows[i].Index) < grid32.CurrentRow.Index)
                            {
                                messagem = true; ;
                            }
                        }

                        //Atual Maior que o Anterior.
                        if (Convert.ToInt32(grid32.Rows[grid32.CurrentRow.Index].Cells["dias"].Value) >= Convert.ToInt32(grid32.Rows[i].Cells["dias"].Value))
                        {
                            if (Convert.ToInt32(grid32.Rows[i].Index) > grid32.CurrentRow.Index)
                            {
                                messagem = true; ;
                            }
                        }
                    }
                }

            }

            if (messagem)
            {
                MessageBox.Show("O Período tem que ser em ordem crescente !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
	
		private void grid32_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
        }
    }
}
