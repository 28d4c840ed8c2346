/*
 * Edits the current company's pairings of account and title type (contatitulos rows with tipo 1)
 * in a grid whose two combo columns look up accounts and title items. Load fills both lookup
 * tables, loads the pairings and seeds SalvaConta/SalvaTitulo from the last row. Hovering the add
 * button refreshes that pair from the current row, and the add click copies it into the new row.
 * Save refuses duplicate pairs, turns each changed row into SQL text by its RowState, runs the
 * batch, then reloads and emails a log of the changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using Npgsql;
using padrao;
using Meus_Controles;

namespace financeiro
{
    public partial class Fi_12_00 : Form_pai2
    {
        /// <summary>
        /// Company id read from settings; it filters every query and is stamped on each added row.
        /// </summary>
        int Empresa;
        /// <summary>
        /// SalvaConta and SalvaTitulo hold the account and title values that the add click copies
        /// into a new row.
        /// </summary>
        int SalvaConta;
        int SalvaTitulo;
        /// <summary>
        /// Raw query results; their default views are sorted and then copied into the typed
        /// datasets.
        /// </summary>
        DataTable OrdemContas = new DataTable();
        DataTable OrdemPagto = new DataTable();
        DataView dv = new DataView();
        DataView dv2 = new DataView();

        comandos_sql sql_ = new comandos_sql();

        public Fi_12_00()
        {
            InitializeComponent();
        }

        private void Fi_12_00_Load(object sender, EventArgs e)
        {
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            // Only items of tabelasitens table 25 feed the title combo, and only this company's
            // accounts with Titulos true feed the account combo.
            OrdemPagto = sql_.RetornaDataSet("SELECT * FROM tabelasitens WHERE tabela_id = 25 ORDER BY descricao").Tables[0];
            OrdemContas = sql_.RetornaDataSet("SELECT * FROM contas  WHERE empresa_id = " + Empresa.ToString()+" AND Titulos = true ").Tables[0];
            dv2 = OrdemPagto.DefaultView;
            // Sorting the view and merging ToTable() copies the rows in descricao order, which is
            // the order the combo lists show.
            dv2.Sort = "descricao Asc";
            dts4.tabelasitens.Merge(dv2.ToTable());
            dv = OrdemContas.DefaultView;
            dv.Sort = "descricao Asc";
            dts1.contas.Merge(dv.ToTable());
            // Cleared first so the grid holds exactly this company's tipo 1 rows as read from the
            // database.
            dts1.contatitulos.Clear();
            dts1.contatitulos.Merge(sql_.RetornaDataSet("SELECT * FROM contatitulos WHERE empresa =" + Empresa.ToString() + " AND tipo = 1").Tables[0]);
            // With no rows Save starts disabled; otherwise the last row's pair becomes the default
            // for the next added row.
            if (grid31.RowCount == 0)
                contatitulosBindingNavigatorSaveItem.Enabled = false;
            else
            {
                SalvaConta = (int)grid31.Rows[grid31.Rows.Count - 1].Cells[0].Value;
                SalvaTitulo = (int)grid31.Rows[grid31.Rows.Count - 1].Cells[1].Value;
            }
            grid31.Tamanho();
        }

        private void contatitulosBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Each row is compared with every row on the trimmed text of both columns, skipping
            // itself by index. For example, rows 0 and 3 both holding conta 5 and titulos 2 set
            // repetido to 1, and nothing is saved.
            int repetido = 0;
            grid31.EndEdit();
            foreach (DataGridViewRow fr in this.grid31.Rows)
            {
                for (int i = 0; i < grid31.Rows.Count; i++)
                {
                    if (fr.Cells[0].Value.ToString().Trim() == grid31.Rows[i].Cells[0].Value.ToString().Trim() &&
                       fr.Cells[1].Value.ToString().Trim() == grid31.Rows[i].Cells[1].Value.ToString().Trim() &&
                       fr.Index.ToString().Trim() != grid31.Rows[i].Index.ToString().Trim())
                    {
                        repetido = 1;
                    }
                }
            }

            if (repetido == 1)
            {
                MessageBox.Show("Existe(m) conta(s) com título(s) repetido(s).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Validate and EndEdit push any pending grid edit into dts1.contatitulos, so the
            // RowState checks below see it.
            Validate();
            this.contatitulosBindingSource.EndEdit();
            List<string> inst = new List<string>();
            List<string> log = new List<string>();
            for (int i = 0; i < dts1.contatitulos.Rows.Count; i++)
            {
                if (dts1.contatitulos.Rows[i].RowState == DataRowState.Deleted) //Remove
                {
                    // A deleted row's current values can't be read, so the Original version is
                    // used; a DELETE is queued only when that record_id is positive.
                    if (int.Parse(dts1.contatitulos.Rows[i]["record_id", DataRowVersion.Original].ToString()) > 0)
                    {
                        string ins = "DELETE FROM contatitulos WHERE record_id=" + dts1.contatitulos.Rows[i]["record_id", DataRowVersion.Original].ToString();
                        inst.Add(ins);
                        log.Add("REMOVIDO - "+dts1.contatitulos.Rows[i]["conta", DataRowVersion.Original].ToString());
                    }
                }
                else
                {
                    if (dts1.contatitulos.Rows[i].RowState != DataRowState.Unchanged)
                    {
                        // The code treats a negative record_id as a row not yet stored, so it gets
                        // an INSERT; other changed rows get an UPDATE by record_id. In both, an
                        // empty field is written as 0.
                        if ((int)dts1.contatitulos.Rows[i]["record_id"] < 0) //Insert
                        {

                            string ins = "INSERT INTO contatitulos (empresa, conta, titulos, tipo) " +
                                           " VALUES ( " +
                                           string.Join(",",
                                           string.IsNullOrEmpty(dts1.contatitulos.Rows[i]["empresa"].ToString()) ? "0" : dts1.contatitulos.Rows[i]["empresa"].ToString(),
                                           string.IsNullOrEmpty(dts1.contatitulos.Rows[i]["conta"].ToString()) ? "0" : dts1.contatitulos.Rows[i]["conta"].ToString(),
                                           string.IsNullOrEmpty(dts1.contatitulos.Rows[i]["titulos"].ToString()) ? "0" : dts1.contatitulos.Rows[i]["titulos"].ToString(),
                                            string.IsNullOrEmpty(dts1.contatitulos.Rows[i]["tipo"].ToString()) ? "0" : dts1.contatitulos.Rows[i]["tipo"].ToString()
                                        ) + ")";

                            inst.Add(ins);
                            log.Add("INSERIDO - " + dts1.contatitulos.Rows[i]["conta"].ToString());
                        }
                        else
                        {
                            string ins = "UPDATE contatitulos " +
                                " SET empresa = " + (string.IsNullOrEmpty(dts1.contatitulos.Rows[i]["empresa"].ToString()) ? "0" : dts1.contatitulos.Rows[i]["empresa"].ToString()) +
                                ", conta = " + (string.IsNullOrEmpty(dts1.contatitulos.Rows[i]["conta"].ToString()) ? "0" : dts1.contatitulos.Rows[i]["conta"].ToString()) +  
                                ", titulos = " + (string.IsNullOrEmpty(dts1.contatitulos.Rows[i]["titulos"].ToString()) ? "0" : dts1.contatitulos.Rows[i]["titulos"].ToString()) +
                                ", tipo = " + (string.IsNullOrEmpty(dts1.contatitulos.Rows[i]["tipo"].ToString()) ? "0" : dts1.contatitulos.Rows[i]["tipo"].ToString()) +
                                        " WHERE record_id = " + dts1.contatitulos.Rows[i]["record_id"].ToString();
                            inst.Add(ins);
                            log.Add("ATUALIZADO - "+dts1.contatitulos.Rows[i]["conta"].ToString()); 
                        }
                    }
                }
            }
            // All statements go to RetornaUpdate as one list, and a result above 0 counts as
            // success.
            long RE = sql_.RetornaUpdate(inst);
            if (RE > 0)
            {
                MessageBox.Show("Banco de dados atualizado com sucesso!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The list position is kept across the reload so the selection returns to the same
                // row index.
                int posicao = contatitulosBindingSource.Position;
                dts1.contatitulos.Clear();
                dts1.contatitulos.Merge(sql_.RetornaDataSet("SELECT * FROM contatitulos WHERE empresa =" + Empresa.ToString() + " AND tipo = 1").Tables[0]);
                contatitulosBindingSource.Position = posicao;
                // The log lines are joined with <br> into an HTML body.
                padrao.utilitarios.EnviarEmail("Conta X Títulos ", "<b>Alteração de Contas</b><br><br>" + string.Join("<br>", log),true);
            }
            else
            {
                MessageBox.Show("Erro ao salvar dados!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // The navigator attaches its own AddNew handler when AddNewItem is assigned, before
            // this handler, so the current row here is the newly added one. It gets the company,
            // tipo 1 and the saved pair.
            if (grid31.RowCount == 0)
            {
                contatitulosBindingNavigatorSaveItem.Enabled = true;
            }
            else
            {
                contatitulosBindingNavigatorSaveItem.Enabled = true;
                ((DataRowView)contatitulosBindingSource.Current)["empresa"] = Empresa;
                ((DataRowView)contatitulosBindingSource.Current)["tipo"] = 1;
                if (grid31.RowCount != 0)
                {
                    grid31.CurrentRow.Cells[0].Value = SalvaConta;
                    grid31.CurrentRow.Cells[1].Value = SalvaTitulo;
                }
                grid31.Tamanho();
            }
        }

        /// <summary>
        /// The navigator removes the current row itself; this handler only calls Tamanho
        /// afterwards. The removal reaches the database on the next Save.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            grid31.Tamanho();
        }

        /// <summary>
        /// Runs before the add click, so the pair copied into the new row is the one from the row
        /// the user is on. EndEdit commits an open cell edit first so that value is included.
        /// </summary>
        private void bindingNavigatorAddNewItem_MouseEnter(object sender, EventArgs e)
        {
            grid31.EndEdit();
            if (grid31.RowCount != 0)
            {
                SalvaConta = (int)((DataRowView)contatitulosBindingSource.Current)["conta"];
                SalvaTitulo = (int)((DataRowView)contatitulosBindingSource.Current)["titulos"];
            }
        }

        /// <summary>
        /// The checkbox turns the grid's column tooltips on and off.
        /// </summary>
        private void checkBox_controles_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_controles.Checked == true)
            {
                toolTip1.Active = true;
            }
            else
            {
                toolTip1.Active = false;
            }
        }

        private void pictureBox_helpControles_Click(object sender, EventArgs e)
        {
            // Opens the help form for this screen's code and blocks until it closes.
            Ge_61_00 ajuda = new Ge_61_00("Fi_12_00");
            ajuda.ShowDialog();
        }

        /// <summary>
        /// An empty handler stops the grid from showing its default error dialog, for example when
        /// a cell value is missing from its combo list.
        /// </summary>
        private void grid31_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

    }
}
