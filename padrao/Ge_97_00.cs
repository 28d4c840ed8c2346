/*
 * Lists the messages of type 3 stored for the configured company, lets the user add, edit, remove
 * and mark one as the default, and hands a chosen message to the form that opened this one. Rows
 * are read from the mensagens table into the in-memory dtMensagens table, which the grid shows
 * through mensagensBindingSource. Editing goes through six text boxes whose trimmed contents are
 * joined with '|' into descricao and split on '|' to fill them again. Saving turns every row into
 * an INSERT or an UPDATE, sends them as one batch and then reloads everything from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;


namespace padrao
{
    public partial class Ge_97_00 : Meus_Controles.Form_pai2
    {
        
        /// <summary>
        /// Company id taken from the application settings; it filters the load query and is written
        /// into every new row and INSERT.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Highest numero found when a row is added; the new row gets this plus one.
        /// </summary>
        int maior_numero = 0;
        /// <summary>
        /// Name of the calling form; only "Ge_79_00" and "Ge_74_00" make a double-click hand the
        /// message back.
        /// </summary>
        private string formulario = null;
        /// <summary>
        /// Holds the pieces of a split descricao; the edit handler reads it, while the load only
        /// assigns it.
        /// </summary>
        string[] sep = null;
        comandos_sql Consulta_SQL = new comandos_sql();

        
        public Ge_97_00(string form)
        {
            InitializeComponent();
            this.formulario = form;
            // The edit panel is laid out at 94x29 and hidden; it is enlarged here and stays hidden
            // until Nova or Editar shows it.
            panel_dadosadicionais.Size = new System.Drawing.Size(646, 392);
        }

        private void Ge_97_00_Shown(object sender, EventArgs e)
        {
            CarregaMensagens();
            // tbrSalvar is set invisible at design time, so enabling it here does not show it.
            if (dtMensagens.Rows.Count == 0)
            {
                tbrEditar.Enabled = false;
                tbrSalvar.Enabled = false;
                tbrRemover.Enabled = false;
            }
            else
            {
                tbrEditar.Enabled = true;
                tbrSalvar.Enabled = true;
                tbrRemover.Enabled = true;
            }
        }

        private void CarregaMensagens()
        {
            DataTable dtTemp = new DataTable();
            DataRow dr;
            string msgPadrao = null;
            // Only tipo '3' rows of this company are read, ordered by numero.
            string SQL = "SELECT *, CASE when sequencia = 10 then True else False end as padrao FROM mensagens where empresa_id =" + Empresa.ToString() + " AND tipo='3'  ORDER BY numero";
            // Clearing first makes a reload replace the grid contents, so any unsaved added rows
            // are dropped as well.
            dtMensagens.Rows.Clear();
            dtTemp.Merge(Consulta_SQL.RetornaDataSet(SQL).Tables[0]);

            if (dtTemp.Rows.Count > 0)
            {
                for (int i = 0; i < dtTemp.Rows.Count; ++i)
                {
                    msgPadrao = null;
                    sep = dtTemp.Rows[i]["descricao"].ToString().Trim().Split('|');

                    dr = dtMensagens.NewRow();
                    dr["record_id"] = dtTemp.Rows[i]["record_id"];
                    dr["numero"] = dtTemp.Rows[i]["numero"];
                    dr["empresa_id"] = dtTemp.Rows[i]["empresa_id"];
                    // tipo and modelo_nota are fixed at 3 and 9, whatever the database holds.
                    dr["tipo"] = 3;
                    dr["modelo_nota"] = 9;
                    dr["sequencia"] = dtTemp.Rows[i]["sequencia"];
                    // padrao is rebuilt from sequencia: "10" gives true, anything else, including
                    // a null, gives false.
                    dr["padrao"] = dtTemp.Rows[i]["sequencia"].ToString() == "10" ? true : false;
                    dr["descricao"] = dtTemp.Rows[i]["descricao"].ToString(); 
                    dtMensagens.Rows.Add(dr);
                }
            }
        }

        private void btn_fecharpanelmensagem_Click(object sender, EventArgs e)
        {
            panel_dadosadicionais.Visible = false;
            ToolStrip1.Visible = true;
        }

        private void btn_msg_aproveitamento_credito_Click(object sender, EventArgs e)
        {
            textBox_mensagem1.Text = "Permite o aproveitamento do crédito do ICMS no valor de R$ #1";
            textBox_mensagem2.Text = "correspondente a alíquota de #2 nos termos do artigo 23 da LC 123";
        }

        private void grid31_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.formulario == "Ge_79_00")
            {
                // The selection comes from the binding source's current row, not from e.RowIndex,
                // and every '|' is removed, so "A|B||||||" becomes "AB" with no space between the
                // lines.
                nota.Ge_79_00.frmGe_79_00.mensagem_pronta = ((DataRowView)mensagensBindingSource.Current)["descricao"].ToString().Replace("|","").Trim();

                if (nota.Ge_79_00.frmGe_79_00.configuracoes_automaticas)
                {
                    // The message is appended only when the text box does not already contain it,
                    // on a new line unless the box is blank.
                    if (!nota.Ge_79_00.frmGe_79_00.txtMsgAdicionais2.Text.Contains(nota.Ge_79_00.frmGe_79_00.mensagem_pronta))
                    {
                        if(string.IsNullOrEmpty(nota.Ge_79_00.frmGe_79_00.txtMsgAdicionais2.Text.Trim()))
                            nota.Ge_79_00.frmGe_79_00.txtMsgAdicionais2.AppendText(nota.Ge_79_00.frmGe_79_00.mensagem_pronta);
                        else
                            nota.Ge_79_00.frmGe_79_00.txtMsgAdicionais2.AppendText(Environment.NewLine + nota.Ge_79_00.frmGe_79_00.mensagem_pronta);
                    }
                }
                nota.Ge_79_00.frmGe_79_00.trata_mensagens_prontas();
                this.Close();
            }

            if (this.formulario == "Ge_74_00")
            {
                Ge_74_00.ge_74_00.mensagem_pronta = ((DataRowView)mensagensBindingSource.Current)["descricao"].ToString();
                // This caller gets descricao with its '|' separators still in place.
                Ge_74_00.ge_74_00.trata_msg_pronta();
                this.Close();
            }
        }

        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Committing the edit first makes the checkbox value reach the row before padrao is
            // read below.
            this.Validate();
            mensagensBindingSource.EndEdit();
            this.tbrEditar.Enabled = true;
            this.tbrRemover.Enabled = true;
            
            // Index 2 is the "Padrão" checkbox column.
            if ( e.ColumnIndex == 2 )
            {
                for (int i = 0; i < dtMensagens.Rows.Count; ++i)
                {
                    // This is true for every row except the clicked one, so all other rows lose
                    // padrao and at most one row stays flagged.
                    if (e.RowIndex > i || e.RowIndex < i)
                        dtMensagens.Rows[i]["padrao"] = false;
                }
                // Saves at once, which also shows the success or error message box.
                this.tbrSalvar_Click(new object(), new EventArgs());
            }
        }

        private void btn_salvar_mensagens_Click(object sender, EventArgs e)
        {
            ToolStrip1.Visible = true;
            string mensagem = null;
            // The loop adds the six boxes in order, each trimmed and followed by '|': "A", "B" and
            // four empty boxes give "A|B|||||".
            for (int i = 1; i < 7; i++)
            {
                switch (i)
                {
                    case 1: 
                            mensagem = textBox_mensagem1.Text.Trim().ToString() + "|";
                            break;
                    case 2:
                            mensagem = mensagem + textBox_mensagem2.Text.Trim().ToString() + "|";
                            break;
                    case 3:
                            mensagem = mensagem + textBox_mensagem3.Text.Trim().ToString() + "|";
                            break;
                    case 4:
                            mensagem = mensagem + textBox_mensagem4.Text.Trim().ToString() + "|";
                            break;
                    case 5:
                            mensagem = mensagem + textBox_mensagem5.Text.Trim().ToString() + "|";
                            break;
                    case 6:
                            mensagem = mensagem + textBox_mensagem6.Text.Trim().ToString() + "|";
                            break;
                }
            }
            // If there is no current row the assignment throws; the error is swallowed and the
            // save still runs.
            try
            {
                ((DataRowView)mensagensBindingSource.Current)["descricao"] = mensagem;
            }
            catch
            {
            }
            tbrSalvar_Click(new object(), new EventArgs());
            panel_dadosadicionais.Visible = false;
        }

        private void PintaPaineis(Panel panel, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                System.Drawing.Rectangle rect = new Rectangle(0, 0, panel.Width, panel.Height);

                // Fills the whole panel with a diagonal gradient from white to light sky blue.
                System.Drawing.Drawing2D.LinearGradientBrush brush =
                    new System.Drawing.Drawing2D.LinearGradientBrush(rect,
                                                                    Color.White,
                                                                    Color.LightSkyBlue,
                                                                    System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal);

                e.Graphics.FillRectangle(brush, rect);
            }
            catch
            { }
        }

        private void panel_dadosadicionais_Paint(object sender, PaintEventArgs e)
        {
            PintaPaineis(panel_dadosadicionais, e);
        }

        private void tbrNova_Click(object sender, EventArgs e)
        {
            // AddNew makes the new row current; its numero is still null, which Max ignores, so
            // existing numbers 1, 2 and 5 give the new row 6.
            mensagensBindingSource.AddNew();
            if (dtMensagens.Rows.Count > 0)
                maior_numero = Convert.ToInt32(dtMensagens.Compute("Max(numero)", ""));
            else
                maior_numero = 0;

            ((DataRowView)mensagensBindingSource.Current)["numero"] = maior_numero + 1;
            ((DataRowView)mensagensBindingSource.Current)["record_id"] = -1;
            ((DataRowView)mensagensBindingSource.Current)["empresa_id"] = Empresa;
            ((DataRowView)mensagensBindingSource.Current)["tipo"] = 3;
            ((DataRowView)mensagensBindingSource.Current)["modelo_nota"] = 9;
            ((DataRowView)mensagensBindingSource.Current)["sequencia"] = 2;
            ((DataRowView)mensagensBindingSource.Current)["padrao"] = false; 
            
            // The toolbar stays visible here, while editing hides it until the panel is closed or
            // saved.
            panel_dadosadicionais.Visible = true;
            this.textBox_mensagem1.Text = "";
            textBox_mensagem2.Text = "";
            textBox_mensagem3.Text = "";
            textBox_mensagem4.Text = "";
            textBox_mensagem5.Text = "";
            textBox_mensagem6.Text = "";
            tbrSalvar.Enabled = true;
        }

        private void tbrRemover_Click(object sender, EventArgs e)
        {
            // colID holds record_id; a negative value means the row exists only in memory.
            if (Convert.ToInt32(grid31.CurrentRow.Cells["colID"].Value) < 0)
            {
                ((DataRowView)mensagensBindingSource.Current).Delete();
                // The reload rebuilds the table from the database, so other unsaved new rows
                // disappear too.
                CarregaMensagens();
                
            }
            else
            {
                // The local row is removed only when the DELETE reports at least one affected row.
                long retono_consulta = Consulta_SQL.RetornaUpdate("DELETE FROM mensagens WHERE record_id = " + grid31.CurrentRow.Cells["colID"].Value?.ToString());
                if (retono_consulta > 0)
                {
                    ((DataRowView)mensagensBindingSource.Current).Delete();
                    CarregaMensagens();
                }
            }
            if (dtMensagens.Rows.Count == 0)
            {
                this.tbrRemover.Enabled = false;
                this.tbrEditar.Enabled = false;
                this.tbrSalvar.Enabled = false;
            }
        }

        private void tbrEditar_Click(object sender, EventArgs e)
        {
            ToolStrip1.Visible = false;
            panel_dadosadicionais.Visible = true;
            if (dtMensagens.Rows.Count > 0)
            {
                // The first six pieces fill the boxes in order; a saved descricao ends in '|', so
                // its seventh, empty piece is ignored.
                sep = ((DataRowView)mensagensBindingSource.Current)["descricao"].ToString().Trim().Split('|');
                for (int i = 0; i < sep.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            textBox_mensagem1.Text = sep[i].Trim().ToString();
                            break;
                        case 1:
                            textBox_mensagem2.Text = sep[i].Trim().ToString();
                            break;
                        case 2:
                            textBox_mensagem3.Text = sep[i].Trim().ToString();
                            break;
                        case 3:
                            textBox_mensagem4.Text = sep[i].Trim().ToString();
                            break;
                        case 4:
                            textBox_mensagem5.Text = sep[i].Trim().ToString();
                            break;
                        case 5:
                            textBox_mensagem6.Text = sep[i].Trim().ToString();
                            break;
                    }
                }
            }
        }


        private void tbrSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Ending the edits pushes grid and binding changes into dtMensagens before it is
                // read.
                grid31.EndEdit();
                mensagensBindingSource.EndEdit();

                List<string> comandosSQL = new List<string>();
                long retorno_consulta;

                for (int i = 0; i < dtMensagens.Rows.Count; i++)
                {
                    if (dtMensagens.Rows[i].RowState.ToString() != "Deleted")
                    {
                        // padrao decides sequencia: true gives 10, false gives 2; a null padrao
                        // makes the cast throw and the save stop with a message.
                        if ((bool)dtMensagens.Rows[i]["padrao"])
                            dtMensagens.Rows[i]["sequencia"] = 10;
                        else
                            dtMensagens.Rows[i]["sequencia"] = 2;

                        // Text saved through the panel always has its six separators, so this
                        // stops only rows with no text at all, such as a new row whose panel was
                        // closed without saving. No command is sent when it fires.
                        if (string.IsNullOrEmpty(dtMensagens.Rows[i]["descricao"].ToString()))
                            throw new Exception("A mensagem do item " + dtMensagens.Rows[i]["numero"].ToString() + " não pode ficar em branco!");

                        if (Convert.ToInt32(dtMensagens.Rows[i]["record_id"]) < 0)
                        {
                            // Single quotes in the text are doubled for the SQL literal; the
                            // numbers are written as their text. DataRow lookup finds "Descricao"
                            // and "Sequencia" without regard to letter case.
                            comandosSQL.Add("INSERT INTO mensagens(descricao, empresa_id,  numero, sequencia, tipo)  VALUES('" + dtMensagens.Rows[i]["Descricao"].ToString().Replace("'", "''") + "', " + Empresa.ToString() + ", " + dtMensagens.Rows[i]["numero"].ToString() + ", " + dtMensagens.Rows[i]["Sequencia"].ToString() + ", " + dtMensagens.Rows[i]["tipo"].ToString() + ")");
                        }
                        else
                        {
                            // An update changes only numero, descricao and sequencia of an
                            // existing record.
                            comandosSQL.Add("UPDATE mensagens " + 
                                            " SET numero = " + dtMensagens.Rows[i]["numero"].ToString() + 
                                            ", descricao = '" + dtMensagens.Rows[i]["Descricao"].ToString().Replace("'", "''") +
                                            "', sequencia = " + dtMensagens.Rows[i]["Sequencia"].ToString() +
                                            " WHERE record_id = " + dtMensagens.Rows[i]["record_id"].ToString());
                        }

                    }
                }

                // All commands go in one call; the reload afterwards gives newly inserted rows
                // their database record_id.
                retorno_consulta = Consulta_SQL.RetornaUpdate(comandosSQL);
                CarregaMensagens();

                MessageBox.Show("Dados Salvos com sucesso !!!", "SUCESSO !!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // The connection is closed whether the save succeeded or failed.
                Consulta_SQL.con.Close();
            }
        }

        private void grid31_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Remove and edit are enabled only when the grid has at least one row.
            if (grid31.Rows.Count > 0)
            {
                this.tbrRemover.Enabled = true;
                this.tbrEditar.Enabled = true;
            }
        }
    }
}
