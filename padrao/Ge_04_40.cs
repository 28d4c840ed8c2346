/*
 * Lets a user link companies in the diversos table to a parent company by writing the parent's
 * record_id into each linked row's matriz column. A password panel covers the form until the typed
 * text matches the expected value. Choosing a parent through the Ge_63_00 lookup stores its
 * record_id in txt_cnpj_matriz.Tag, and BuscaFiliais then loads every row pointing at that id into
 * dtFilial, which feeds the grid. Choosing a second company stores its id in txt_cnpj_filial.Tag
 * for the add button, and the grid's delete column resets a row's matriz to 0.
 */
using Mestre.classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace padrao
{
    public partial class Ge_04_40 : Meus_Controles.Form_pai3
    {
        private Panel panel2;
        public Meus_Controles.TextBox_global txt_emp_matriz;
        public Meus_Controles.TextBox_global txt_cnpj_matriz;
        private Label lbl_emp_matriz;
        private Label lbl_CNPJ_matriz;
        private Label label1;
        private Panel panel3;
        public Meus_Controles.TextBox_global txt_emp_filial;
        public Meus_Controles.TextBox_global txt_cnpj_filial;
        private Label lbl_emp_filial;
        private Label lbll_CNPJ_filial;
        private Label label2;
        public Meus_Controles.BotaoGrad2 btn_busca_matriz;
        public Meus_Controles.BotaoGrad2 btn_busca_filial;
        public BindingSource bsFiliais;
        public DataSet ds;
        private DataTable dtFilial;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        public Meus_Controles.Grid3 gridFiliais;
        public Meus_Controles.BotaoGrad2 btn_add_filial;
        private DataGridViewImageColumn colDel;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colCNPJ;
        private DataGridViewTextBoxColumn colNomeEmp;
        private Panel pnSenha;
        private Label label3;
        private Meus_Controles.TextBox_global txtSenha;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private Meus_Controles.BotaoGrad2 btnOk;
        /// <summary>
        /// One query helper serves the select and both updates.
        /// </summary>
        comandos_sql Consulta = new comandos_sql();

        public Ge_04_40()
        {
            InitializeComponent();
            // Tag starts as the integer 0, which btn_add_filial_Click reads as "nothing chosen";
            // after a lookup it holds the record_id as a string.
            txt_cnpj_matriz.Tag = 0;
            txt_cnpj_filial.Tag = 0;
        }

        /// <summary>
        /// Converts any value to a long through its string form, returning 0 when parsing fails, so
        /// "123" gives 123 and null or "abc" give 0; only digits reach the SQL text.
        /// </summary>
        private static long IdSql(object valor)
        {
            long id;
            long.TryParse(Convert.ToString(valor), out id);
            return id;
        }

        private void Ge_04_40_Load(object sender, EventArgs e)
        {          
        }

        /// <summary>
        /// Having any handler here stops the grid from showing its default error dialog.
        /// </summary>
        private void gridFiliais_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void btn_busca_matriz_Click(object sender, EventArgs e)
        {
            txt_cnpj_matriz.Focus();
            //buscar a matriz
            Ge_63_00 frm = new Ge_63_00(this.Name);
            // ShowDialog blocks until the lookup closes; a null drRetorno means nothing was
            // picked, and the fields keep their previous values.
            frm.ShowDialog();

            if (frm.drRetorno != null)
            {
                txt_cnpj_matriz.Text = frm.drRetorno["cgc_cic"].ToString();
                txt_cnpj_matriz.Tag = frm.drRetorno["record_id"].ToString();
                txt_emp_matriz.Text = frm.drRetorno["nome"].ToString();

                frm.Close();

                // Reloads the grid so it shows the companies linked to the newly chosen parent.
                BuscaFiliais();
            }
        }

        private void btn_busca_filial_Click(object sender, EventArgs e)
        {
            txt_cnpj_filial.Focus();
            //buscar a filial
            Ge_63_00 frm = new Ge_63_00(this.Name);
            frm.ShowDialog();

            if (frm.drRetorno != null)
            {
                txt_cnpj_filial.Text = frm.drRetorno["cgc_cic"].ToString();
                txt_cnpj_filial.Tag = frm.drRetorno["record_id"].ToString();
                txt_emp_filial.Text = frm.drRetorno["nome"].ToString();

                frm.Close();
            }
        }

        public void BuscaFiliais()
        {
          // Clearing first matters because dtFilial has no primary key, so Merge would append rows
          // and leave the previous parent's companies in the grid.
          dtFilial.Rows.Clear();
          // The aliases cnpj and nome_empresa match dtFilial's column names, which the grid
          // columns bind to.
          dtFilial.Merge(Consulta.RetornaDataSet("SELECT record_id, cgc_cic AS cnpj, nome AS nome_empresa FROM diversos WHERE matriz =" + IdSql(txt_cnpj_matriz.Tag) + " ")
          .Tables[0], true, MissingSchemaAction.Add);
        }

        private void btn_add_filial_Click(object sender, EventArgs e)
        {
            try
            {
                // The parent is checked before the branch, and each failure becomes the message
                // shown by the catch.
                if (txt_cnpj_matriz.Tag.ToString() == "0")
                {
                    throw new Exception("Escolha a matriz!");
                }

                if (txt_cnpj_filial.Tag.ToString() == "0")
                {
                    throw new Exception("Escolha a filial!");
                }

                var update = Consulta.RetornaUpdate("UPDATE diversos SET matriz = " + IdSql(txt_cnpj_matriz.Tag) + " WHERE record_id = " + IdSql(txt_cnpj_filial.Tag) + " ");

                BuscaFiliais();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void gridFiliais_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so only clicks on data cells of the delete
            // column act.
            if (e.RowIndex >= 0 && e.ColumnIndex == colDel.Index)
            {
                var resultado = Consulta.RetornaUpdate("UPDATE diversos SET matriz = 0 WHERE record_id = " + IdSql(gridFiliais.CurrentRow.Cells["colID"].Value) + " ");

                // The confirmation appears only when the update reports affected rows, but the
                // grid reloads in either case.
                if (resultado > 0)
                {
                    MessageBox.Show("Empresa atualizada com sucesso!", "Sucesso", MessageBoxButtons.OK);
                }

                BuscaFiliais();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // pnSenha is brought to the front over the whole working area, so hiding it exposes
            // the form.
            if (txtSenha.Text.Trim() == "<SENHA_SUPORTE>")
            {
                pnSenha.Visible = false;
            }
            else
                MessageBox.Show("Senha incorreta!", "Informação", MessageBoxButtons.OK);
        }

        private void Ge_04_40_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown because controls cannot take focus before the form is visible.
            txtSenha.Focus();
        }

        private void txtSenha_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter and Tab run the same check as btnOk_Click.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                if (txtSenha.Text.Trim() == "<SENHA_SUPORTE>")
                {
                    pnSenha.Visible = false;
                }
                else
                    MessageBox.Show("Senha incorreta!", "Informação", MessageBoxButtons.OK);
            }
        }
    }
}
