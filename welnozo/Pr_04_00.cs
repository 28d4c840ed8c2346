/*
 * Copies one company's products and their table-1 sale prices into another company. The target
 * company comes from txtCgcCic, or is fixed to the logged-in company when SettingEmpresa is not 1,
 * and its existing estoque rows fill dtProdutos. The mirror company comes from txtCgcEspelho; its
 * estoque and estoque_venda rows fill dsProdutos and dsPrecoVenda, which back the grid.
 * VerificaCodigoRepetido compares each grid code with dtProdutos and sets espelhar and
 * btnEspelhar. It runs after each load, after sorting, on every cell entered and after a code
 * edit. btnEspelhar_Click moves the rows to the target company, merges them into dts3 and sends
 * the generated commands in one call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using Mestre.classes;
using Mestre.Properties;

namespace welnozo
{
    public partial class Pr_04_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set to the current form just before each lookup dialog opens. The public fields
        /// txtCgcCic, txtCgcEspelho, txtNome and txtNomeEspelho are reachable through it.
        /// </summary>
        public static Pr_04_00 pr_04_00;
        /// <summary>
        /// Read from settings in Pr_04_00_Shown. Value 1 lets the user pick any target company; any
        /// other value locks the target to this company.
        /// </summary>
        private int Empresa;
        /// <summary>
        /// record_id of the company that receives the copies. It stays 0 until a target is found,
        /// and VerificaCodigoRepetido keeps btnEspelhar off while it is 0 and the target has no
        /// products.
        /// </summary>
        private int EmpresaCliente_id;
        private int EmpresaEspelho_id;
        /// <summary>
        /// True only when the latest VerificaCodigoRepetido found no clashing code.
        /// btnEspelhar_Click checks it again after the user confirms.
        /// </summary>
        private bool espelhar = false;
        private string cnpjEmpresa = string.Empty;
        private string cnpjEmpresaEspelho = string.Empty;
        /// <summary>
        /// Code of the grid row last entered, taken before any edit. grid31_CellValidating uses it
        /// to find price rows that still carry that code.
        /// </summary>
        private string CodigoProduto = string.Empty;
        comandos_sql sql_ = new comandos_sql();
        sql_padrao1 sqlPadrao_ = new sql_padrao1();
        /// <summary>
        /// The target company's estoque rows, against which every grid code is checked.
        /// </summary>
        private DataTable dtProdutos = new DataTable();
        private DataTable dtProdutosEspelho = new DataTable();
        private DataTable dtPrecoVenda = new DataTable();
        public Pr_04_00()
        {
            InitializeComponent();
        }


        private void Pr_04_00_Shown(object sender, EventArgs e)
        {
            // Runs once when the form first appears, so the company setting is read before any
            // validation handler uses Empresa.
            Empresa = Settings.Default.SettingEmpresa;

            if (Empresa != 1)
            {
                txtCgcCic.Enabled = false;
                btnPesquisaCgc.Enabled = false;
                txtCgcCic.Text = Settings.Default.SettingCnpj;
                cnpjEmpresa = Settings.Default.SettingCnpj;
                txtNome.Text = Mestre.Ge_00_00.mestre.nome_empresa;
                dtProdutos.Clear();
                // The query result replaces dtProdutos, so later checks compare against this
                // company's own products.
                dtProdutos = sql_.RetornaDataSet("Select * FROM estoque WHERE empresa_id =" + Empresa).Tables[0];
                EmpresaCliente_id = Empresa;
            }
            else
            {
                txtCgcCic.Focus();
                txtCgcCic.SelectAll();
            }

        }

        private void txtCgcCic_Validating(object sender, CancelEventArgs e)
        {
            // An empty field passes validation and loads nothing.
            if (txtCgcCic.Text.Trim().Length > 0)
            {

                if (Empresa == 1)
                {
                    // Finds the document among the current company's client registrations with
                    // tipo_cadastro other than 7. Quotes are doubled, and only the first matching
                    // row is used.
                    var dtEmpresa = sql_.RetornaDataSet("SELECT DISTINCT d.*, c.situacao_cliente, c.plano_pagamento,c.tabela,c.cfo  FROM empresa_clientes c, diversos d  WHERE c.cliente_id = d.record_id "
                                + "  AND c.empresa_id =" + Empresa + " AND c.tipo_cadastro != 7 " + " AND d.cgc_cic = '" + txtCgcCic.Text.Trim().Replace("'", "''") + "'").Tables[0];
                    if (dtEmpresa.Rows.Count > 0)
                    {
                        cnpjEmpresa = dtEmpresa.Rows[0]["cgc_cic"].ToString();
                        txtNome.Text = dtEmpresa.Rows[0]["nome"].ToString();
                        EmpresaCliente_id = (int)dtEmpresa.Rows[0]["record_id"];
                        dtProdutos.Clear();
                        dtProdutos = sql_.RetornaDataSet("Select * FROM estoque WHERE empresa_id =" + dtEmpresa.Rows[0]["record_id"]).Tables[0];
                        // Clashes are checked again only when mirror products are already loaded.
                        // If they are not, the check runs after the mirror is loaded.
                        if (dsProdutos.Rows.Count > 0)
                            VerificaCodigoRepetido();

                    }
                    else
                    {
                        // Cancelling keeps focus in the cleared field, so the user must enter a
                        // known document or leave it blank.
                        e.Cancel = true;
                        txtCgcCic.Clear();
                        txtCgcCic.SelectAll();
                        MessageBox.Show("~Empresa não encontrada", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }

            }
        }

        private void txtCgcEspelho_Validating(object sender, CancelEventArgs e)
        {
            if (txtCgcEspelho.Text.Trim().Length > 0)
            {
                // Same lookup as for the target, still limited to the logged-in company's
                // registrations (Empresa).
                var dtEmpresa = sql_.RetornaDataSet("SELECT DISTINCT d.*, c.situacao_cliente, c.plano_pagamento,c.tabela,c.cfo  FROM empresa_clientes c, diversos d  WHERE c.cliente_id = d.record_id "
                            + "  AND c.empresa_id =" + Empresa + " AND c.tipo_cadastro != 7 " + " AND d.cgc_cic = '" + txtCgcEspelho.Text.Trim().Replace("'", "''") + "'").Tables[0];
                if (dtEmpresa.Rows.Count > 0)
                {
                    cnpjEmpresaEspelho = dtEmpresa.Rows[0]["cgc_cic"].ToString();
                    txtNomeEspelho.Text = dtEmpresa.Rows[0]["nome"].ToString();
                    EmpresaEspelho_id = (int)dtEmpresa.Rows[0]["record_id"];
                    dtProdutosEspelho.Clear();
                    // Both designer tables are cleared first, so picking another mirror replaces
                    // the earlier rows instead of adding to them. Merging keeps their extra bool
                    // column repetido and adds the query's columns.
                    dsPrecoVenda.Clear();
                    dsProdutos.Clear();
                    dtProdutosEspelho = sql_.RetornaDataSet("SELECT * FROM estoque  WHERE empresa_id = " + EmpresaEspelho_id.ToString()).Tables[0];
                    // Only price rows of table 1 are copied.
                    dtPrecoVenda = sql_.RetornaDataSet("SELECT * FROM estoque_venda  WHERE empresa_id = " + EmpresaEspelho_id.ToString() + " AND tabela = 1 ").Tables[0];

                    dsPrecoVenda.Merge(dtPrecoVenda);
                    dsProdutos.Merge(dtProdutosEspelho);
                    // the grid takes the products' table (Mono keeps the designer's DataMember and the old mapping)
                    grid31.DataSource = null;
                    dsProdutosBindingSource.DataSource = dsProdutos;
                    dsProdutosBindingSource.DataMember = "";
                    grid31.DataSource = dsProdutosBindingSource;
                    // grid31_CellValidating searches and edits price rows through this binding
                    // source.
                    estoque_vendaBindingSource.DataSource = dsPrecoVenda;
                    if (dsProdutos.Rows.Count > 0)
                    {
                        VerificaCodigoRepetido();
                        // Sorts clashing rows to the top, which also runs the clash check again.
                        btnOrdem_Click(sender, e);
                    }

                }
                else
                {
                    MessageBox.Show("Cliente não encontrado !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                }


            }

        }
        /// <summary>
        /// Colours repeated rows red and sets the repetido flag on each. btnEspelhar is enabled
        /// only when no row clashes with the target catalogue, or when a chosen target has no
        /// products at all.
        /// </summary>
        private void VerificaCodigoRepetido()
        {
            // Starts by assuming there is no clash; any red row sets it false. The button stays
            // off until the loop finishes.
            espelhar = true;
            btnEspelhar.Enabled = false;
            // Pending edits are committed first, so a code just typed is the one compared.
            grid31.EndEdit();
            dsProdutosBindingSource.EndEdit();

            if (dtProdutos.Rows.Count > 0)
            {
                for (int i = 0; i < grid31.RowCount; i++)
                {
                    // The trimmed code must equal a target code exactly to count as repeated.
                    DataRow[] drcodigo = dtProdutos.Select("TRIM(codigo) = '" + grid31.Rows[i].Cells["codigo"].Value.ToString().Trim().Replace("'", "''") + "'");
                    // Example: the target holds " A1 " and a grid row holds "A1". After trimming
                    // both are equal, so the row turns red with white text and repetido becomes
                    // true.
                    if (drcodigo.Length != 0)
                    {
                        grid31.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                        grid31.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                        grid31.Rows[i].Cells["repetido"].Value = true;
                        espelhar = false;
                    }
                    else
                    {
                        grid31.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                        grid31.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
                        grid31.Rows[i].Cells["repetido"].Value = false;
                    }
                }
                if (espelhar)
                {
                    btnEspelhar.Enabled = true;
                }
            }
            else
            {
                espelhar = EmpresaCliente_id != 0;
                btnEspelhar.Enabled = espelhar;
            }

        }

        private void grid31_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Index 3 is the codigo column, after the hidden record_id, empresa_id and produto_id.
            if (e.ColumnIndex == 3)
            {
                grid31.EndEdit();
                estoque_vendaBindingSource.EndEdit();
                // Price rows whose code equals the code held when the row was entered.
                DataRow[] drprecovenda = dsPrecoVenda.Select("codigo = '" + CodigoProduto.Replace("'", "''") + "'");
                for (int p = 0; p < drprecovenda.Count(); p++)
                {
                    estoque_vendaBindingSource.Position = 0;
                    // If the grid code now differs, the price row is found by record_id and its
                    // code is rewritten. Example: a row entered as "A1" and edited to "A1X" moves
                    // its 'A1' price rows to 'A1X'.
                    if (grid31.Rows[grid31.CurrentRow.Index].Cells["codigo"].Value.ToString().Trim() != drprecovenda[p]["codigo"].ToString().Trim())
                    {
                        estoque_vendaBindingSource.Position = estoque_vendaBindingSource.Find("record_id", drprecovenda[p]["record_id"]);
                        ((DataRowView)estoque_vendaBindingSource.Current)["codigo"] = grid31.Rows[grid31.CurrentRow.Index].Cells["codigo"].Value.ToString();
                        estoque_vendaBindingSource.EndEdit();
                    }
                }
                // The new code is checked against the target catalogue right away.
                VerificaCodigoRepetido();
            }
        }

        private void btnEspelhar_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja Realmente espelhar os produtos ?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                if (espelhar)
                {
                    grid31.EndEdit();
                    estoque_vendaBindingSource.EndEdit();
                    dsProdutosBindingSource.EndEdit();

                    // Each copied product gets the target company's id and starts with zero stock.
                    for (int i = 0; i < dsProdutos.Rows.Count; i++)
                    {
                        dsProdutos.Rows[i]["empresa_id"] = EmpresaCliente_id;
                        dsProdutos.Rows[i]["record_id"] = -1 - i; // each new row its own key, so the merge keeps them all
                        dsProdutos.Rows[i]["quantidade"] = 0;

                    }

                    // Price rows get the target company and keys -1, -2, … as well. These numbers
                    // overlap the product keys but sit in a different table.
                    for (int i = 0; i < dsPrecoVenda.Rows.Count; i++)
                    {
                        dsPrecoVenda.Rows[i]["empresa_id"] = EmpresaCliente_id;
                        dsPrecoVenda.Rows[i]["record_id"] = -1 - i;
                    }
                    dsProdutosBindingSource.EndEdit();
                    estoque_vendaBindingSource.EndEdit();


                    // The dts3 tables hold the rows that UpdateEstoque and UpdateEstoque_Venda
                    // turn into SQL. Both command lists go in a single RetornaUpdate call.
                    dts3.estoque.Merge(dsProdutos);
                    dts3.estoque_venda.Merge(dsPrecoVenda);
                    try
                    {
                        var comandos = new System.Collections.Generic.List<string>();
                        comandos.AddRange(sqlPadrao_.UpdateEstoque(dts3.estoque));
                        comandos.AddRange(sqlPadrao_.UpdateEstoque_Venda(dts3.estoque_venda));
                        Int64 ret = sql_.RetornaUpdate(comandos);
                        // A positive count is taken as success and closes the form. Zero or less
                        // throws, which leads to the catch block.
                        if (ret > 0)
                        {
                            MessageBox.Show("Banco de dados atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Close();
                        }
                        else
                        {
                            throw new Exception("Houve um erro ao atualizar o banco de dados !\n");
                        }
                    }
                    catch (Exception ex)
                    {
                        // dts3 is emptied so that a retry merges dsProdutos into empty tables
                        // instead of stacking rows. dsProdutos keeps the rewritten company ids and
                        // keys.
                        dts3.estoque.Clear();
                        dts3.estoque_venda.Clear();
                        sqlPadrao_.relata_erros(this.Name, ex.Message, "btnEspelhar_Click()", ex.StackTrace);
                        MessageBox.Show(ex.Message);
                    }



                }
                else
                {
                    MessageBox.Show("Verifique Produtos com códigos repetidos", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void btnOrdem_Click(object sender, EventArgs e)
        {

            // A descending sort on the bool repetido puts true first, so clashing rows lead.
            // Colours belong to grid rows, so the check runs again after reordering.
            dsProdutosBindingSource.Sort = "repetido Desc";
            dsProdutosBindingSource.EndEdit();
            VerificaCodigoRepetido();

        }

        private void grid31_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Runs on every cell entered and recolours the whole grid each time.
            if (grid31.Rows.Count > 0)
            {
                // An empty code is stored as empty, so CodigoProduto never keeps the code of an
                // earlier row.
                if (grid31.Rows[grid31.CurrentRow.Index].Cells["codigo"].Value.ToString().Trim().Length > 0)
                    CodigoProduto = grid31.Rows[grid31.CurrentRow.Index].Cells["codigo"].Value.ToString().Trim();
                else
                    CodigoProduto = string.Empty;
                VerificaCodigoRepetido();
            }
        }

        private void btnPesquisaCgc_Click(object sender, EventArgs e)
        {
            pr_04_00 = this;
            txtCgcCic.Focus();
            // The key "Pr_04_00A" opens the lookup for the target field, and "Pr_04_00B" below
            // opens it for the mirror field. ShowDialog blocks until the lookup closes.
            padrao.Ge_63_00 com = new padrao.Ge_63_00("Pr_04_00A");
            com.ShowDialog();
        }

        private void button_22_Click(object sender, EventArgs e)
        {
            pr_04_00 = this;
            txtCgcEspelho.Focus();
            padrao.Ge_63_00 com = new padrao.Ge_63_00("Pr_04_00B");
            com.ShowDialog();
        }


    }

}
