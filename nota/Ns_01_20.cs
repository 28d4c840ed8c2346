/*
 * Edits the current company's service-note settings. These are seven dropdown choices plus a
 * "don't e-mail" flag, saved as one comma-separated string in empresa_parametro item 66, and a
 * grid of obra/ART codes, each kept as a mensagens row of tipo 23. When shown, the form copies
 * combo items, the saved parameter string and the code rows from the form held in
 * Ns_01_00.ns_01_00, so that form must already be loaded. Edits stay in the local table dt until
 * Save turns them into one batch of statements, pushes the saved values back into that form and
 * closes. Deleting a stored code in the grid skips the batch and reaches the database on the click
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;

namespace nota
{
    public class Ns_01_20 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Shared by the Save batch and the immediate DELETE in the grid click handler.
        /// </summary>
        comandos_sql ConsultaSQL = new comandos_sql();

        public Ns_01_20()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applied to each of the three packed fields separately, after Trim, so the '|' separators
        /// added around them are never escaped.
        /// </summary>
        private static string Escapa(string valor)
        {
            // Doubles single quotes so text typed in the grid cannot end the SQL string literal
            // early.
            return valor.Replace("'", "''");
        }

        /// <summary>
        /// Runs in this order: commit the pending edit, validate every row, build all statements,
        /// send them together, then sync the parent. Any exception along the way, whether from
        /// validation or from the SQL call, lands in the catch at the end. The form then stays open
        /// with the grid untouched, so the user can correct the data and save again.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects the statements in order. Code rows come first and the parameter UPDATE
                // is always added last, so a save with an empty grid still writes item 66.
                List<string> lista = new List<string>();

                // Commits a cell still being edited into dt, so the checks and statements below
                // see the value the user just typed.
                this.gridART.EndEdit();

                // Verifica se algum campo esta vazio
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // Validation runs before any statement is built, so one blank code stops the
                    // whole save and nothing is written.
                    if (string.IsNullOrEmpty(dt.Rows[j]["codigo_art"].ToString().Trim()))
                        throw new Exception("Código ART não pode ficar em branco!");
                    if (string.IsNullOrEmpty(dt.Rows[j]["codigo_obra"].ToString().Trim()))
                        throw new Exception("Código da Obra não pode ficar em branco!");
                }

                // Rows loaded in Shown keep their database ids, and rows added with the button
                // carry negative ids. That sign alone decides between INSERT and UPDATE.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Reading the fields of a deleted or detached row throws, so those rows are
                    // left out.
                    if (dt.Rows[i].RowState == DataRowState.Deleted || dt.Rows[i].RowState == DataRowState.Detached)
                        continue;

                    // A negative record_id marks a row that is not yet in the database, so it
                    // becomes an INSERT. Positive ids came from mensagens and are updated in
                    // place.
                    if (System.Convert.ToInt32(dt.Rows[i]["record_id"]) < 0)
                    {
                        // Each code is stored as one mensagens row of tipo 23, with descricao
                        // packed as "obra|art|descricao". The Shown handler splits on '|' in that
                        // same order, so the order of the fields must not change.
                        lista.Add("INSERT INTO mensagens(empresa_id,tipo, descricao) " +
                                    "VALUES(" + Mestre.Properties.Settings.Default.SettingEmpresa.ToString() + ", 23, '" + Escapa(dt.Rows[i]["codigo_obra"].ToString().Trim()) + "|" + Escapa(dt.Rows[i]["codigo_art"].ToString().Trim()) + "|" + Escapa(dt.Rows[i]["descricao"].ToString().Trim()) + "')");
                    }
                    else
                    {
                        // Only descricao is rewritten. empresa_id and tipo keep the values they
                        // had when the row was inserted.
                        lista.Add("UPDATE mensagens SET descricao = '" + Escapa(dt.Rows[i]["codigo_obra"].ToString().Trim()) + "|" + Escapa(dt.Rows[i]["codigo_art"].ToString().Trim()) + "|" + Escapa(dt.Rows[i]["descricao"].ToString().Trim()) + "' WHERE record_id = " + dt.Rows[i]["record_id"].ToString());
                    }
                }

                // Each SelectedIndex is at least 0 here because Shown selects an item in every
                // combo. bool.ToString yields "True" or "False", which Convert.ToBoolean reads
                // back in Shown.
                List<String> lst = new List<string>(new string[] { combo_tributacao.SelectedIndex.ToString(),
                                                                        combo_operacao.SelectedIndex.ToString(),
                                                                        combo_incentivador_cultural.SelectedIndex.ToString(),
                                                                        combo_tipo.SelectedIndex.ToString(),
                                                                        combo_servico_municipio.SelectedIndex.ToString(),
                                                                        combo_iss_retido.SelectedIndex.ToString(),
                                                                        combo_opcao_simples.SelectedIndex.ToString(),
                                                                        ckNaoEnviaEmail.Checked.ToString() });
                // Parameter item 66 holds eight comma-separated values in the order of lst: seven
                // combo indexes, then the "don't e-mail" flag. For example, "0,1,0,2,0,1,0,False".
                // The Shown handler reads them back by position, so both places must change
                // together.
                lista.Add("UPDATE empresa_parametro SET campo_string = '" + string.Join(",", lst) + "' WHERE item = 66 AND empresa_id = " + Mestre.Properties.Settings.Default.SettingEmpresa.ToString());

                // All statements go in one call. Only a positive affected-row count counts as
                // success and refreshes the parent form.
                long regs = ConsultaSQL.RetornaUpdate(lista);

                // When the call reports zero, nothing in the parent changes and the form stays
                // open, so a retry resends the whole batch.
                if (regs > 0)
                {
                    // The reloaded table replaces the parent's whole DtParametros. Shown reads
                    // only the item-66 row from it, so the next opening of this form starts from
                    // the string just written.
                    comandos_sql genericSQL = new comandos_sql();
                    // Reloads the parent's parameter table so it uses the values just saved
                    // without being reopened.
                    Ns_01_00.ns_01_00.DtParametros = genericSQL.RetornaDataSet("SELECT * FROM empresa_parametro WHERE item = 66 AND empresa_id = " + Mestre.Properties.Settings.Default.SettingEmpresa.ToString()).Tables[0];

                    // These indexes line up because the Shown handler copied each combo's items
                    // from these same parent combos.
                    Ns_01_00.ns_01_00.combo_tributacao.SelectedIndex = combo_tributacao.SelectedIndex;
                    Ns_01_00.ns_01_00.combo_operacao.SelectedIndex = combo_operacao.SelectedIndex;
                    Ns_01_00.ns_01_00.combo_incentivador_cultural.SelectedIndex = combo_incentivador_cultural.SelectedIndex;
                    Ns_01_00.ns_01_00.combo_tipo.SelectedIndex = combo_tipo.SelectedIndex;
                    Ns_01_00.ns_01_00.combo_servico_municipio.SelectedIndex = combo_servico_municipio.SelectedIndex;
                    Ns_01_00.ns_01_00.combo_iss_retido.SelectedIndex = combo_iss_retido.SelectedIndex;
                    Ns_01_00.ns_01_00.combo_opcao_simples.SelectedIndex = combo_opcao_simples.SelectedIndex;
                    // The checkbox means "don't send", so the parent's flag is its inverse.
                    Ns_01_00.ns_01_00.envia_email = !ckNaoEnviaEmail.Checked;
                    // Makes the parent reload its code list, so codes inserted here show up there
                    // with their real ids.
                    Ns_01_00.ns_01_00.carregaART();

                    // The message appears only after the parent has been updated, and Close then
                    // discards dt. Later edits start from the parent's reloaded data.
                    MessageBox.Show("Dados salvos com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    this.Close();
                }
                else
                    MessageBox.Show("Ocorreu um problema ao salvar, tente novamente!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (Exception ex)
            {
                // The validation messages thrown above reach the user here as plain text, with a
                // stop icon.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Items are copied from the open parent form's combos, so an index saved here means the
        /// same entry there. The parent must already be loaded when this form is shown.
        /// </summary>
        private void Ns_01_20_Shown(object sender, EventArgs e)
        {
            // Tributacao
            Object[] Items = new Object[Ns_01_00.ns_01_00.combo_tributacao.Items.Count];
            // The array is sized to the parent's item count, so CopyTo fills it exactly and
            // AddRange adds the items in the same order.
            Ns_01_00.ns_01_00.combo_tributacao.Items.CopyTo(Items, 0);
            combo_tributacao.Items.AddRange(Items);
            // Index 0 is the default until the saved string, read further down, overrides it. This
            // assignment needs the parent combo to hold at least one item.
            combo_tributacao.SelectedIndex = 0;

            // Operacao
            Object[] Items2 = new Object[Ns_01_00.ns_01_00.combo_operacao.Items.Count];
            Ns_01_00.ns_01_00.combo_operacao.Items.CopyTo(Items2, 0);
            combo_operacao.Items.AddRange(Items2);
            combo_operacao.SelectedIndex = 0;


            // Incentivador Cultural
            Object[] Items3 = new Object[Ns_01_00.ns_01_00.combo_incentivador_cultural.Items.Count];
            Ns_01_00.ns_01_00.combo_incentivador_cultural.Items.CopyTo(Items3, 0);
            combo_incentivador_cultural.Items.AddRange(Items3);
            combo_incentivador_cultural.SelectedIndex = 0;

            // Tipo
            Object[] Items4 = new Object[Ns_01_00.ns_01_00.combo_tipo.Items.Count];
            Ns_01_00.ns_01_00.combo_tipo.Items.CopyTo(Items4, 0);
            combo_tipo.Items.AddRange(Items4);
            combo_tipo.SelectedIndex = 0;

            // Servico Municipio
            Object[] Items5 = new Object[Ns_01_00.ns_01_00.combo_servico_municipio.Items.Count];
            Ns_01_00.ns_01_00.combo_servico_municipio.Items.CopyTo(Items5, 0);
            combo_servico_municipio.Items.AddRange(Items5);
            combo_servico_municipio.SelectedIndex = 0;

            // Iss Retido
            Object[] Items6 = new Object[Ns_01_00.ns_01_00.combo_iss_retido.Items.Count];
            Ns_01_00.ns_01_00.combo_iss_retido.Items.CopyTo(Items6, 0);
            // The designer already filled this combo with SIM/NÃO. Clearing it first keeps the
            // copied items from being listed twice, so index 1 still points at the parent's second
            // item.
            combo_iss_retido.Items.Clear();
            combo_iss_retido.Items.AddRange(Items6);
            // This default holds only when no saved value is read below. Index 1 is the parent's
            // second item, since the designer's own items were cleared.
            combo_iss_retido.SelectedIndex = 1; // NAO como padrao

            // Opcao Simples
            Object[] Items7 = new Object[Ns_01_00.ns_01_00.combo_opcao_simples.Items.Count];
            Ns_01_00.ns_01_00.combo_opcao_simples.Items.CopyTo(Items7, 0);
            combo_opcao_simples.Items.AddRange(Items7);
            combo_opcao_simples.SelectedIndex = 0;

            // Carrega dados salvos anteriormente
            if (Ns_01_00.ns_01_00.DtParametros.Rows.Count > 0)
            {
                DataRow[] foundRowsParam;
                // Only the first item-66 row is used.
                foundRowsParam = Ns_01_00.ns_01_00.DtParametros.Select("item = 66");
                // With no item-66 row, dadosParam is empty. dadosParam[0] then throws at once, and
                // all eight controls keep the defaults set above.
                string[] dadosParam = foundRowsParam.Length > 0 ? foundRowsParam[0]["campo_string"].ToString().Split(',') : new string[0];
                // If the stored string has fewer than eight fields or a value that does not parse,
                // the exception is swallowed. Fields assigned before the failure keep the saved
                // value, and the rest keep the defaults set above.
                try
                {
                    // Each field is a plain index. For example, "2" selects the third item. An
                    // index at or past the combo's item count throws, and the catch swallows that
                    // as well.
                    combo_tributacao.SelectedIndex = Convert.ToInt16(dadosParam[0]);
                    combo_operacao.SelectedIndex = Convert.ToInt16(dadosParam[1]);
                    combo_incentivador_cultural.SelectedIndex = Convert.ToInt16(dadosParam[2]);
                    combo_tipo.SelectedIndex = Convert.ToInt16(dadosParam[3]);
                    combo_servico_municipio.SelectedIndex = Convert.ToInt16(dadosParam[4]);
                    combo_iss_retido.SelectedIndex = Convert.ToInt16(dadosParam[5]);
                    combo_opcao_simples.SelectedIndex = Convert.ToInt16(dadosParam[6]);
                    // Reads the eighth field written by Save. "True" checks the box.
                    ckNaoEnviaEmail.Checked = Convert.ToBoolean(dadosParam[7]);
                }
                catch { }
            }

            // Carrega ARTS ou OBRAS
            for (int i = 0; i < Ns_01_00.ns_01_00.dtCodigoART.Rows.Count; i++)
            {
                // Reading fields of a deleted or detached row in the parent's table throws, so
                // those rows are skipped.
                if (Ns_01_00.ns_01_00.dtCodigoART.Rows[i].RowState == DataRowState.Deleted || Ns_01_00.ns_01_00.dtCodigoART.Rows[i].RowState == DataRowState.Detached)
                    continue;

                // Rows come from the parent's table, with the packed descricao split back into
                // obra, art and description.
                String[] descricao = Ns_01_00.ns_01_00.dtCodigoART.Rows[i]["descricao"].ToString().Split('|');

                // The row is built in this form's own dt. The parent's table is not changed here,
                // and it is only reloaded through carregaART after a successful save.
                DataRow row = dt.NewRow();

                row["record_id"] = Ns_01_00.ns_01_00.dtCodigoART.Rows[i]["record_id"];
                row["codigo_obra"] = descricao[0];
                row["codigo_art"] = descricao[1];
                // Older entries may hold only "obra|art" with no third part, which leaves the
                // description empty.
                try
                {
                    // For example, "OB1|ART9" splits into two parts, so index 2 throws and the
                    // catch below stores "".
                    row["descricao"] = descricao[2];
                }
                catch
                {
                    row["descricao"] = "";
                }

                // Loaded rows keep their positive database ids, so saving them produces UPDATEs.
                dt.Rows.Add(row);
            }
        }

        /// <summary>
        /// The grid has AllowUserToAddRows turned off, so this button is the only way to add a code
        /// row.
        /// </summary>
        private void btnAddCodArt_Click(object sender, EventArgs e)
        {
            DataRow row;
            row = dt.NewRow();
            // New rows get a negative temporary id, which the save loop treats as "insert". For
            // example, with 3 rows present the new row gets -4.
            row["record_id"] = (dt.Rows.Count + 1) * -1;
            // The codes start blank, so Save rejects the row until both are typed in. descricao is
            // left null and becomes "" when Save calls ToString.
            row["codigo_obra"] = "";
            row["codigo_art"] = "";
            dt.Rows.Add(row);
        }

        /// <summary>
        /// The delete action lives in the image column. RowIndex is checked because a header click
        /// reports -1.
        /// </summary>
        private void gridART_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on the image column deletes. Other cells are left to normal editing.
            if (this.dataGridViewImageColumn5.Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                // A row that already exists in the database is deleted at once, not on Save. The
                // grid row is removed only if the DELETE reported an affected row.
                if (Convert.ToInt32(this.gridART.CurrentRow.Cells["colID"].Value) > 0)
                {
                    // The DELETE matches on record_id alone and is final at once. Closing the form
                    // without saving does not bring the row back.
                    long linhasAfetadas = this.ConsultaSQL.RetornaUpdate("DELETE FROM mensagens WHERE record_id = " + this.gridART.CurrentRow.Cells["colID"].Value.ToString());
                    // When no row was affected, the grid row stays, so the grid keeps matching the
                    // database.
                    if (linhasAfetadas > 0)
                        ((DataRowView)bs.Current).Delete();
                }
                else
                {
                    ((DataRowView)bs.Current).Delete();
                }
            }
        }

        /// <summary>
        /// The designer places the components it creates with a container argument in this
        /// container, so Dispose below can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer,
        /// and then lets the base form release its own resources.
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
        /// Builds the controls and binds the grid to dt through bs and ds. dt has four columns:
        /// record_id as int, codigo_art, codigo_obra and descricao. AutoGenerateColumns is off, so
        /// only the five declared grid columns appear. The Click, CellClick and Shown handlers
        /// above are all wired here. The SIM/NÃO items given to combo_iss_retido are replaced in
        /// Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ns_01_20));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.combo_iss_retido = new System.Windows.Forms.ComboBox();
            this.combo_incentivador_cultural = new System.Windows.Forms.ComboBox();
            this.combo_tipo = new System.Windows.Forms.ComboBox();
            this.combo_opcao_simples = new System.Windows.Forms.ComboBox();
            this.combo_servico_municipio = new System.Windows.Forms.ComboBox();
            this.combo_tributacao = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label_opcao_simples = new System.Windows.Forms.Label();
            this.label_incentivador_cultural = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label_tipo = new System.Windows.Forms.Label();
            this.label_operacao = new System.Windows.Forms.Label();
            this.label_tributacao = new System.Windows.Forms.Label();
            this.combo_operacao = new System.Windows.Forms.ComboBox();
            this.ckNaoEnviaEmail = new Meus_Controles.checkbox_padrao(this.components);
            this.gridART = new Meus_Controles.Grid3();
            this.ds = new System.Data.DataSet();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.dt = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.btnAddCodArt = new Meus_Controles.BotaoGrad2(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoobraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoartDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSalvar = new Meus_Controles.BotaoGrad2(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridART)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(831, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(260, 18);
            this.label_Controles.Text = "CONFIGURAÇÕES DA NOTA DE SERVIÇO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Visible = false;
            // 
            // combo_iss_retido
            // 
            this.combo_iss_retido.BackColor = System.Drawing.Color.Gainsboro;
            this.combo_iss_retido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_iss_retido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_iss_retido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.combo_iss_retido.FormattingEnabled = true;
            this.combo_iss_retido.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.combo_iss_retido.Location = new System.Drawing.Point(418, 126);
            this.combo_iss_retido.Name = "combo_iss_retido";
            this.combo_iss_retido.Size = new System.Drawing.Size(85, 21);
            this.combo_iss_retido.TabIndex = 325;
            // 
            // combo_incentivador_cultural
            // 
            this.combo_incentivador_cultural.BackColor = System.Drawing.Color.Gainsboro;
            this.combo_incentivador_cultural.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_incentivador_cultural.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_incentivador_cultural.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_incentivador_cultural.ForeColor = System.Drawing.Color.RoyalBlue;
            this.combo_incentivador_cultural.FormattingEnabled = true;
            this.combo_incentivador_cultural.Location = new System.Drawing.Point(23, 126);
            this.combo_incentivador_cultural.Name = "combo_incentivador_cultural";
            this.combo_incentivador_cultural.Size = new System.Drawing.Size(190, 21);
            this.combo_incentivador_cultural.TabIndex = 323;
            // 
            // combo_tipo
            // 
            this.combo_tipo.BackColor = System.Drawing.Color.Gainsboro;
            this.combo_tipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_tipo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_tipo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.combo_tipo.FormattingEnabled = true;
            this.combo_tipo.Location = new System.Drawing.Point(230, 126);
            this.combo_tipo.Name = "combo_tipo";
            this.combo_tipo.Size = new System.Drawing.Size(182, 21);
            this.combo_tipo.TabIndex = 318;
            // 
            // combo_opcao_simples
            // 
            this.combo_opcao_simples.BackColor = System.Drawing.Color.Gainsboro;
            this.combo_opcao_simples.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_opcao_simples.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_opcao_simples.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_opcao_simples.ForeColor = System.Drawing.Color.RoyalBlue;
            this.combo_opcao_simples.FormattingEnabled = true;
            this.combo_opcao_simples.Location = new System.Drawing.Point(509, 126);
            this.combo_opcao_simples.Name = "combo_opcao_simples";
            this.combo_opcao_simples.Size = new System.Drawing.Size(298, 21);
            this.combo_opcao_simples.TabIndex = 321;
            // 
            // combo_servico_municipio
            // 
            this.combo_servico_municipio.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.combo_servico_municipio.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combo_servico_municipio.BackColor = System.Drawing.Color.Gainsboro;
            this.combo_servico_municipio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_servico_municipio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_servico_municipio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_servico_municipio.ForeColor = System.Drawing.Color.RoyalBlue;
            this.combo_servico_municipio.FormattingEnabled = true;
            this.combo_servico_municipio.Location = new System.Drawing.Point(418, 75);
            this.combo_servico_municipio.Name = "combo_servico_municipio";
            this.combo_servico_municipio.Size = new System.Drawing.Size(391, 21);
            this.combo_servico_municipio.TabIndex = 320;
            // 
            // combo_tributacao
            // 
            this.combo_tributacao.BackColor = System.Drawing.Color.Gainsboro;
            this.combo_tributacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_tributacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_tributacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tributacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.combo_tributacao.FormattingEnabled = true;
            this.combo_tributacao.Location = new System.Drawing.Point(23, 76);
            this.combo_tributacao.Name = "combo_tributacao";
            this.combo_tributacao.Size = new System.Drawing.Size(190, 21);
            this.combo_tributacao.TabIndex = 315;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label27.Location = new System.Drawing.Point(418, 110);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(68, 13);
            this.label27.TabIndex = 326;
            this.label27.Text = "ISS Retido";
            // 
            // label_opcao_simples
            // 
            this.label_opcao_simples.AutoSize = true;
            this.label_opcao_simples.BackColor = System.Drawing.Color.Transparent;
            this.label_opcao_simples.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_opcao_simples.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_opcao_simples.Location = new System.Drawing.Point(506, 110);
            this.label_opcao_simples.Name = "label_opcao_simples";
            this.label_opcao_simples.Size = new System.Drawing.Size(118, 13);
            this.label_opcao_simples.TabIndex = 324;
            this.label_opcao_simples.Text = "Opção pelo simples";
            // 
            // label_incentivador_cultural
            // 
            this.label_incentivador_cultural.AutoSize = true;
            this.label_incentivador_cultural.BackColor = System.Drawing.Color.Transparent;
            this.label_incentivador_cultural.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_incentivador_cultural.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_incentivador_cultural.Location = new System.Drawing.Point(23, 110);
            this.label_incentivador_cultural.Name = "label_incentivador_cultural";
            this.label_incentivador_cultural.Size = new System.Drawing.Size(128, 13);
            this.label_incentivador_cultural.TabIndex = 322;
            this.label_incentivador_cultural.Text = "Incentivador Cultural";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label12.Location = new System.Drawing.Point(418, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 319;
            this.label12.Text = "Serviço Mun";
            // 
            // label_tipo
            // 
            this.label_tipo.AutoSize = true;
            this.label_tipo.BackColor = System.Drawing.Color.Transparent;
            this.label_tipo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_tipo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_tipo.Location = new System.Drawing.Point(232, 110);
            this.label_tipo.Name = "label_tipo";
            this.label_tipo.Size = new System.Drawing.Size(31, 13);
            this.label_tipo.TabIndex = 317;
            this.label_tipo.Text = "Tipo";
            // 
            // label_operacao
            // 
            this.label_operacao.AutoSize = true;
            this.label_operacao.BackColor = System.Drawing.Color.Transparent;
            this.label_operacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_operacao.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_operacao.Location = new System.Drawing.Point(227, 60);
            this.label_operacao.Name = "label_operacao";
            this.label_operacao.Size = new System.Drawing.Size(62, 13);
            this.label_operacao.TabIndex = 316;
            this.label_operacao.Text = "Operação";
            // 
            // label_tributacao
            // 
            this.label_tributacao.AutoSize = true;
            this.label_tributacao.BackColor = System.Drawing.Color.Transparent;
            this.label_tributacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_tributacao.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label_tributacao.Location = new System.Drawing.Point(23, 60);
            this.label_tributacao.Name = "label_tributacao";
            this.label_tributacao.Size = new System.Drawing.Size(66, 13);
            this.label_tributacao.TabIndex = 314;
            this.label_tributacao.Text = "Tributação";
            // 
            // combo_operacao
            // 
            this.combo_operacao.BackColor = System.Drawing.Color.Gainsboro;
            this.combo_operacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_operacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_operacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_operacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.combo_operacao.FormattingEnabled = true;
            this.combo_operacao.Location = new System.Drawing.Point(231, 76);
            this.combo_operacao.Name = "combo_operacao";
            this.combo_operacao.Size = new System.Drawing.Size(182, 21);
            this.combo_operacao.TabIndex = 329;
            // 
            // ckNaoEnviaEmail
            // 
            this.ckNaoEnviaEmail.AutoSize = true;
            this.ckNaoEnviaEmail.BackColor = System.Drawing.Color.Transparent;
            this.ckNaoEnviaEmail.Cor_selecionado = System.Drawing.Color.Maroon;
            this.ckNaoEnviaEmail.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckNaoEnviaEmail.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckNaoEnviaEmail.Location = new System.Drawing.Point(306, 168);
            this.ckNaoEnviaEmail.Name = "ckNaoEnviaEmail";
            this.ckNaoEnviaEmail.Size = new System.Drawing.Size(258, 17);
            this.ckNaoEnviaEmail.TabIndex = 332;
            this.ckNaoEnviaEmail.Text = "Não enviar e-mail do RPS para o Cliente";
            this.ckNaoEnviaEmail.UseVisualStyleBackColor = false;
            // 
            // gridART
            // 
            this.gridART.AllowUserToAddRows = false;
            this.gridART.AllowUserToDeleteRows = false;
            this.gridART.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.gridART.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridART.AutoGenerateColumns = false;
            this.gridART.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridART.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridART.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridART.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridART.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridART.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridART.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridART.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridART.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn5,
            this.colID,
            this.codigoobraDataGridViewTextBoxColumn,
            this.codigoartDataGridViewTextBoxColumn,
            this.descricao});
            this.gridART.colunas_decimais = null;
            this.gridART.colunas_numerico = null;
            this.gridART.DataSource = this.bs;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridART.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridART.EnableHeadersVisualStyles = false;
            this.gridART.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridART.Location = new System.Drawing.Point(26, 231);
            this.gridART.Name = "gridART";
            this.gridART.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridART.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridART.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridART.RowHeadersWidth = 23;
            this.gridART.Size = new System.Drawing.Size(779, 170);
            this.gridART.TabIndex = 333;
            this.gridART.texto_maiusculo = true;
            this.gridART.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridART_CellClick);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dt});
            // 
            // bs
            // 
            this.bs.DataMember = "dt";
            this.bs.DataSource = this.ds;
            // 
            // dt
            // 
            this.dt.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.dt.TableName = "dt";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "record_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "codigo_art";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "codigo_obra";
            // 
            // btnAddCodArt
            // 
            this.btnAddCodArt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddCodArt.BackgroundImage")));
            this.btnAddCodArt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddCodArt.CorClique = System.Drawing.Color.Gold;
            this.btnAddCodArt.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAddCodArt.CorFocus = System.Drawing.Color.Bisque;
            this.btnAddCodArt.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnAddCodArt.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAddCodArt.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAddCodArt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddCodArt.Degrade = true;
            this.btnAddCodArt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddCodArt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCodArt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddCodArt.ForeColor = System.Drawing.Color.White;
            this.btnAddCodArt.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCodArt.Image")));
            this.btnAddCodArt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddCodArt.Location = new System.Drawing.Point(714, 200);
            this.btnAddCodArt.Name = "btnAddCodArt";
            this.btnAddCodArt.Size = new System.Drawing.Size(91, 25);
            this.btnAddCodArt.TabIndex = 518;
            this.btnAddCodArt.Text = "Adicionar";
            this.btnAddCodArt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddCodArt.UseVisualStyleBackColor = true;
            this.btnAddCodArt.Click += new System.EventHandler(this.btnAddCodArt_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(26, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(781, 25);
            this.label1.TabIndex = 519;
            this.label1.Text = "Códigos de Obras";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "descricao";
            // 
            // dataGridViewImageColumn5
            // 
            this.dataGridViewImageColumn5.FillWeight = 15F;
            this.dataGridViewImageColumn5.HeaderText = "";
            this.dataGridViewImageColumn5.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn5.Image")));
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            // 
            // colID
            // 
            this.colID.DataPropertyName = "record_id";
            this.colID.HeaderText = "record_id";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            // 
            // codigoobraDataGridViewTextBoxColumn
            // 
            this.codigoobraDataGridViewTextBoxColumn.DataPropertyName = "codigo_obra";
            this.codigoobraDataGridViewTextBoxColumn.HeaderText = "Código Obra";
            this.codigoobraDataGridViewTextBoxColumn.MaxInputLength = 20;
            this.codigoobraDataGridViewTextBoxColumn.Name = "codigoobraDataGridViewTextBoxColumn";
            // 
            // codigoartDataGridViewTextBoxColumn
            // 
            this.codigoartDataGridViewTextBoxColumn.DataPropertyName = "codigo_art";
            this.codigoartDataGridViewTextBoxColumn.HeaderText = "Código ART";
            this.codigoartDataGridViewTextBoxColumn.MaxInputLength = 20;
            this.codigoartDataGridViewTextBoxColumn.Name = "codigoartDataGridViewTextBoxColumn";
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.descricao.DefaultCellStyle = dataGridViewCellStyle5;
            this.descricao.HeaderText = "Descrição";
            this.descricao.MaxInputLength = 150;
            this.descricao.Name = "descricao";
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvar.BackgroundImage")));
            this.btnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvar.CorClique = System.Drawing.Color.LightYellow;
            this.btnSalvar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSalvar.CorFocus = System.Drawing.Color.Bisque;
            this.btnSalvar.CorHover = System.Drawing.Color.LightCoral;
            this.btnSalvar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSalvar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSalvar.Degrade = true;
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            this.btnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvar.Location = new System.Drawing.Point(358, 407);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(96, 26);
            this.btnSalvar.TabIndex = 520;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // Ns_01_20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 443);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnAddCodArt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridART);
            this.Controls.Add(this.ckNaoEnviaEmail);
            this.Controls.Add(this.combo_iss_retido);
            this.Controls.Add(this.combo_opcao_simples);
            this.Controls.Add(this.combo_servico_municipio);
            this.Controls.Add(this.combo_incentivador_cultural);
            this.Controls.Add(this.combo_tipo);
            this.Controls.Add(this.combo_operacao);
            this.Controls.Add(this.combo_tributacao);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label_opcao_simples);
            this.Controls.Add(this.label_incentivador_cultural);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label_tipo);
            this.Controls.Add(this.label_operacao);
            this.Controls.Add(this.label_tributacao);
            this.MaximizeBox = false;
            this.Name = "Ns_01_20";
            this.Shown += new System.EventHandler(this.Ns_01_20_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.label_tributacao, 0);
            this.Controls.SetChildIndex(this.label_operacao, 0);
            this.Controls.SetChildIndex(this.label_tipo, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label_incentivador_cultural, 0);
            this.Controls.SetChildIndex(this.label_opcao_simples, 0);
            this.Controls.SetChildIndex(this.label27, 0);
            this.Controls.SetChildIndex(this.combo_tributacao, 0);
            this.Controls.SetChildIndex(this.combo_operacao, 0);
            this.Controls.SetChildIndex(this.combo_tipo, 0);
            this.Controls.SetChildIndex(this.combo_incentivador_cultural, 0);
            this.Controls.SetChildIndex(this.combo_servico_municipio, 0);
            this.Controls.SetChildIndex(this.combo_opcao_simples, 0);
            this.Controls.SetChildIndex(this.combo_iss_retido, 0);
            this.Controls.SetChildIndex(this.ckNaoEnviaEmail, 0);
            this.Controls.SetChildIndex(this.gridART, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnAddCodArt, 0);
            this.Controls.SetChildIndex(this.btnSalvar, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridART)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Public, as are combo_operacao and btnAddCodArt, so other classes can reach these
        /// controls directly.
        /// </summary>
        public System.Windows.Forms.ComboBox combo_iss_retido;
        public System.Windows.Forms.ComboBox combo_incentivador_cultural;
        public System.Windows.Forms.ComboBox combo_tipo;
        public System.Windows.Forms.ComboBox combo_opcao_simples;
        public System.Windows.Forms.ComboBox combo_servico_municipio;
        public System.Windows.Forms.ComboBox combo_tributacao;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label_opcao_simples;
        private System.Windows.Forms.Label label_incentivador_cultural;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label_tipo;
        private System.Windows.Forms.Label label_operacao;
        private System.Windows.Forms.Label label_tributacao;
        public System.Windows.Forms.ComboBox combo_operacao;
        /// <summary>
        /// Checked means "don't send". Save stores this value as is, and hands its inverse to the
        /// parent's envia_email.
        /// </summary>
        private Meus_Controles.checkbox_padrao ckNaoEnviaEmail;
        private Meus_Controles.Grid3 gridART;
        private System.Windows.Forms.BindingSource bs;
        private System.Data.DataSet ds;
        /// <summary>
        /// Holds the working copy of the codes. Only the sign of record_id tells new rows from
        /// stored ones.
        /// </summary>
        private System.Data.DataTable dt;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        public Meus_Controles.BotaoGrad2 btnAddCodArt;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The image column whose cells act as delete buttons in gridART_CellClick.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn5;
        /// <summary>
        /// Hidden, but bound to record_id, which the click handler reads to choose between a
        /// database DELETE and a local removal.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoobraDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoartDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricao;
        private System.Data.DataColumn dataColumn4;
        private Meus_Controles.BotaoGrad2 btnSalvar;
    }
}
