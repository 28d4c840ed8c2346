/*
 * Edits a list of help questions and answers stored as mensagens rows with empresa_id 1 and tipo
 * '6'. On Shown the rows are loaded into dts3.mensagens and split by numero: rows with numero 0
 * become questions in the cabecalho table behind the grid, and the rest become answers in
 * respostas. Entering a grid row finds the answer with the same sequencia and shows it in
 * txt_resposta, whose Validated handler writes edits back. Saving copies the texts back into
 * mensagens and runs the update commands built from it, while deleting runs a DELETE at once and
 * closes the form.
 */
using Mestre;
using Mestre.classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

namespace nota
{
    public partial class Nt_01_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Position in respostas of the answer now shown in txt_resposta, or -1 when the current
        /// question has none.
        /// </summary>
        private int index_selecionado = 0;
        /// <summary>
        /// sequencia of the current question. localiza_resposta and btn_add_cabecalho set it, and
        /// the delete button uses it to pick the rows it removes.
        /// </summary>
        private int sequencia_selecionada = 0;
        comandos_sql sql_ = new comandos_sql();
        sql_padrao1 sqlPadrao_ = new sql_padrao1();
        /// <summary>
        /// Scratch row shared by Shown and btn_add_cabecalho. Each step assigns it again before
        /// use.
        /// </summary>
        DataRow dr;
        private Meus_Controles.Grid3 grid31;
        private dataset.dts3 dts3;
        private BindingSource mensagensBindingSource;
        private Meus_Controles.Button_2 btn_add_cabecalho;
        private GroupBox groupBox_cabecalho;
        private Meus_Controles.Button_2 btn_excluir_cabecalho;
        private Label label_como_fazer;
        private Label label1;
        private System.Data.DataSet ds;
        private System.Data.DataTable cabecalho;
        private System.Data.DataColumn sequencia;
        private System.Data.DataColumn descricao;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataTable respostas;
        private System.Data.DataColumn sequencia_r;
        private System.Data.DataColumn descricao_r;
        private System.Data.DataColumn numero_r;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Column1;
        private TextBox txt_resposta;
        private Meus_Controles.Button_2 btn_salvar;

        public Nt_01_00()
        {
            InitializeComponent();
        }

        private void Nt_01_00_Shown(object sender, EventArgs e)
        {
            // Only when this setting is 1 does the form allow editing. It then shows the add,
            // delete and save buttons and makes the grid writable, so question texts can be typed
            // in.
            if (Mestre.Properties.Settings.Default.SettingEmpresa == 1)
            {
                groupBox_cabecalho.Visible = true;
                grid31.ReadOnly = false;
            }

            // Clearing first means mensagens holds only this query's rows, which the save loop
            // later matches against.
            dts3.mensagens.Clear();
            dts3.mensagens.Merge(sql_.RetornaDataSet(@"SELECT  * FROM    mensagens
                                                        WHERE   empresa_id = 1 
                                                        AND     tipo = '6' 
                                                        ORDER BY sequencia").Tables[0]);

            // Rows arrive ordered by sequencia, so the questions appear in the grid in that order.
            for (int i = 0; i < dts3.mensagens.Rows.Count; i++)
            {
                if (Convert.ToInt32(dts3.mensagens.Rows[i]["numero"]) == 0)
                {
                    dr = ds.Tables["cabecalho"].NewRow();
                    dr["sequencia"] = dts3.mensagens.Rows[i]["sequencia"];
                    dr["descricao"] = dts3.mensagens.Rows[i]["descricao"];
                    dr["numero"]    = dts3.mensagens.Rows[i]["numero"];
                    ds.Tables["cabecalho"].Rows.Add(dr);
                }
                else
                {
                    dr = ds.Tables["respostas"].NewRow();
                    dr["sequencia_r"] = dts3.mensagens.Rows[i]["sequencia"];
                    dr["descricao_r"] = dts3.mensagens.Rows[i]["descricao"];
                    dr["numero_r"]    = dts3.mensagens.Rows[i]["numero"];
                    ds.Tables["respostas"].Rows.Add(dr);
                }
            }

            // Selects the first grid row so its answer is shown as soon as the form opens.
            localiza_resposta(0);
        }

        private void btn_add_cabecalho_Click(object sender, EventArgs e)
        {
            dr = ds.Tables["cabecalho"].NewRow();
            // Max over every loaded row, questions and answers alike, plus one, so a new
            // question's sequencia never clashes with an existing entry; an empty table gives
            // DBNull, which counts as zero.
            object max_sequencia = dts3.mensagens.Compute("Max(sequencia)", "");
            dr["sequencia"] = (max_sequencia == DBNull.Value ? 0 : Convert.ToInt32(max_sequencia)) + 1;
            // The new question becomes the current one, so a later delete targets it.
            sequencia_selecionada = Convert.ToInt32(dr["sequencia"]);
            dr["numero"] = 0;
            ds.Tables["cabecalho"].Rows.Add(dr);

            // Each cabecalho and respostas row needs a matching mensagens row, because
            // btn_salvar_Click only copies text into rows that already exist there.
            dr = dts3.mensagens.NewRow();
            dr["empresa_id"] = 1;
            dr["tipo"] = "6";
            dr["sequencia"] = sequencia_selecionada;
            dr["numero"] = 0;
            dr["modelo_nota"] = 0;
            dts3.mensagens.Rows.Add(dr);

            // Every new question gets a single answer with numero 1. It shares the question's
            // sequencia, which is how localiza_resposta and the save loop pair them. Example: with
            // max 12, both rows get sequencia 13.
            dr = ds.Tables["respostas"].NewRow();
            dr["sequencia_r"] = sequencia_selecionada;
            dr["numero_r"] = 1;
            ds.Tables["respostas"].Rows.Add(dr);

            dr = dts3.mensagens.NewRow();
            dr["empresa_id"] = 1;
            dr["tipo"] = "6";
            dr["sequencia"] = sequencia_selecionada;
            dr["numero"] = 1;
            dr["modelo_nota"] = 0;
            dts3.mensagens.Rows.Add(dr);
        }

        private void btn_excluir_cabecalho_Click(object sender, EventArgs e)
        {
            // Removes every database row with this sequencia, question and answers alike. The
            // local tables are left unchanged and the form closes instead of being refreshed.
            sql_.RetornaUpdate("DELETE FROM mensagens WHERE empresa_id = 1 AND tipo = '6' AND sequencia = "
                                + sequencia_selecionada.ToString());
            MessageBox.Show("Dado excluído com sucesso !!!");
            Close();
        }

        private void localiza_resposta(int linha)
        {
            index_selecionado = -1;
            // Cells[1] is the hidden Column1, which is bound to sequencia. The bounds check keeps
            // the initial call with row 0 from indexing past an empty grid before the loop runs.
            if (linha < grid31.Rows.Count)
                sequencia_selecionada = Convert.ToInt32(grid31.Rows[linha].Cells[1].Value);
            // The loop does not stop at the first hit. If one question has several answers, the
            // last matching row in respostas is the one shown and edited. Example: grid row 2 with
            // sequencia 7 and answers at positions 3 and 5 leaves index_selecionado at 5.
            for (int i = 0; i < ds.Tables["respostas"].Rows.Count; i++)
            {
                if (Convert.ToInt32(ds.Tables["respostas"].Rows[i]["sequencia_r"]) == Convert.ToInt32(grid31.Rows[linha].Cells[1].Value))
                {
                    txt_resposta.Text = ds.Tables["respostas"].Rows[i]["descricao_r"].ToString();
                    sequencia_selecionada = Convert.ToInt32(ds.Tables["respostas"].Rows[i]["sequencia_r"]);
                    index_selecionado = i;
                }
            }
        }

        private void grid31_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            localiza_resposta(e.RowIndex);
        }

        private void txt_resposta_Validated(object sender, EventArgs e)
        {
            // Writes back by index, so index_selecionado must still point at the answer shown; it
            // is -1 when the grid row has no matching answer.
            if (index_selecionado >= 0)
                ds.Tables["respostas"].Rows[index_selecionado]["descricao_r"] = txt_resposta.Text;
        }

        private void btn_salvar_Click(object sender, EventArgs e)
        {
            // Moving focus away from txt_resposta raises its Validated event. Text still being
            // typed is then written into respostas before the copy below reads it.
            grid31.Focus();

            // Rows with numero 0 are questions and take their text from cabecalho; all other rows
            // are answers and take it from respostas, matched by sequencia and numero.
            for (int i = 0; i < dts3.mensagens.Rows.Count; i++)
            {
                if (Convert.ToInt32(dts3.mensagens.Rows[i]["numero"]) == 0)
                {
                    for (int j = 0; j < ds.Tables["cabecalho"].Rows.Count; j++)
                    {
                        if (Convert.ToInt32(ds.Tables["cabecalho"].Rows[j]["sequencia"]) == Convert.ToInt32(dts3.mensagens.Rows[i]["sequencia"]))
                            dts3.mensagens.Rows[i]["descricao"] = ds.Tables["cabecalho"].Rows[j]["descricao"].ToString();
                    }
                }
                else
                {
                    for (int j = 0; j < ds.Tables["respostas"].Rows.Count; j++)
                    {
                        if (Convert.ToInt32(ds.Tables["respostas"].Rows[j]["sequencia_r"]) == Convert.ToInt32(dts3.mensagens.Rows[i]["sequencia"])
                            && Convert.ToInt32(ds.Tables["respostas"].Rows[j]["numero_r"]) == Convert.ToInt32(dts3.mensagens.Rows[i]["numero"]))
                            dts3.mensagens.Rows[i]["descricao"] = ds.Tables["respostas"].Rows[j]["descricao_r"].ToString();
                    }
                }
            }

            // Commits any pending edits on the grid and the binding source before the commands are
            // built from mensagens.
            grid31.EndEdit();
            mensagensBindingSource.EndEdit();
            List<string> comandosUpdate = new List<string>();
            comandosUpdate.AddRange( sqlPadrao_.UpdateMensagens(dts3.mensagens));
            // A positive return counts as success and closes the form. Any other result keeps the
            // form open with its edits intact.
            if (sql_.RetornaUpdate(comandosUpdate) > 0)
            {
                MessageBox.Show("Dados salvos com sucesso !!!");
                Close();
            }
            else
            {
                MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
