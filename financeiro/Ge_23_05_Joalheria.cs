/*
 * Opens the product search dialog Re_05_00 to pick an exchange product, either from a button or
 * from a barcode typed into txtPesquisaProdutoTreca, and releases the form's components on
 * dispose. Both paths read a company setting from empresa_grade_itens to decide whether the unit
 * price can be edited. They then attach this form's handlers to the dialog's OK button, grid and
 * quantity field, show it modally and dispose it once it closes. tipo_pesquisa_produto records
 * which path opened the dialog: 2 for the button, 3 for the barcode.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Ge_23_05 : Meus_Controles.Form_pai3
    {
        private void btnPesquisaProdutoTroca_Click(object sender, EventArgs e)
        {
            tipo_pesquisa_produto = 2;
            re_05_00 = new padrao.Re_05_00(Name);
            DataTable tipo_pesquisa_venda = new DataTable();
            // The query takes read_write for this company with numero 16 and tipo 1, and the next
            // line reads Rows[0], so at least one such row must exist.
            tipo_pesquisa_venda.Merge(ConsultaSQL.RetornaDataSet("SELECT read_write FROM empresa_grade_itens WHERE empresa_id = " + Empresa.ToString() + " AND numero = 16 AND tipo = 1").Tables[0], true, MissingSchemaAction.Add);
            // A true read_write, for example 1, enables txtUnitario so the user can change the
            // unit price; false locks it.
            if (Convert.ToBoolean(tipo_pesquisa_venda.Rows[0]["read_write"]))
            {
                re_05_00.txtUnitario.Enabled = true;
            }
            else
            {
                re_05_00.txtUnitario.Enabled = false;
            }
            // re_05_00_Activated is attached to both Enter and Activated, so it can run on either
            // event.
            re_05_00.Enter += re_05_00_Activated;
            re_05_00.txtPesquisa.Focus();
            re_05_00.re = 1;
            re_05_00.radioCodigo.Checked = true;
            // All handlers are attached before ShowDialog, because ShowDialog blocks until the
            // dialog closes.
            re_05_00.btnOk.Click += btnbuscaOk_Click;
            re_05_00.grid31.PreviewKeyDown += gridbusca_PreviewKeyDown;
            re_05_00.grid31.DoubleClick += gridbusca_DoubleClick;
            re_05_00.txtQuantidade.PreviewKeyDown += txt_qtd_Re_05_00__PreviewKeyDown;

            re_05_00.txtPesquisa.Focus();
            re_05_00.label8.Visible = true;
            re_05_00.radioCodigo.Checked = true;
            re_05_00.txtUnitario.Visible = true;
            re_05_00.Activated += re_05_00_Activated;
            re_05_00.ShowDialog();
            re_05_00.txtPesquisa.Focus();
            // The field re_05_00 still references the dialog after it is disposed here.
            re_05_00.Dispose();
        }

        private void txtPesquisaProdutoTreca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Return or Tab starts the search; any other key is ignored.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Empty or whitespace-only input shows a warning and puts focus back, without
                // opening the dialog.
                if (string.IsNullOrEmpty(txtPesquisaProdutoTreca.Text.Trim()))
                {
                    MessageBox.Show("Informe o código de barras do produto para a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtPesquisaProdutoTreca.Focus();
                }
                else
                {
                    tipo_pesquisa_produto = 3;
                    re_05_00 = new padrao.Re_05_00(Name);
                    DataTable tipo_pesquisa_venda = new DataTable();
                    tipo_pesquisa_venda.Merge(ConsultaSQL.RetornaDataSet("SELECT read_write FROM empresa_grade_itens WHERE empresa_id = " + Empresa.ToString() + " AND numero = 16 AND tipo = 1").Tables[0], true, MissingSchemaAction.Add);
                    if (Convert.ToBoolean(tipo_pesquisa_venda.Rows[0]["read_write"]))
                    {
                        re_05_00.txtUnitario.Enabled = true;
                    }
                    else
                    {
                        re_05_00.txtUnitario.Enabled = false;
                    }
                    re_05_00.Enter += re_05_00_Activated;
                    re_05_00.txtPesquisa.Focus();
                    re_05_00.re = 1;
                    // An exact barcode match is selected, and btnFiltrar_Click runs before
                    // ShowDialog, so the dialog opens with results already filtered.
                    re_05_00.rbExatamente.Checked = true;
                    re_05_00.rbCodigoBarras.Checked = true;
                    re_05_00.txtPesquisa.Text = txtPesquisaProdutoTreca.Text.Trim();
                    re_05_00.btnFiltrar_Click(new object { }, new EventArgs { });

                    re_05_00.btnOk.Click += btnbuscaOk_Click;
                    re_05_00.grid31.PreviewKeyDown += gridbusca_PreviewKeyDown;
                    re_05_00.grid31.DoubleClick += gridbusca_DoubleClick;
                    re_05_00.txtQuantidade.PreviewKeyDown += txt_qtd_Re_05_00__PreviewKeyDown;

                    re_05_00.txtPesquisa.Focus();
                    re_05_00.label8.Visible = true;
                    re_05_00.txtUnitario.Visible = true;
                    re_05_00.Activated += re_05_00_Activated;
                    re_05_00.ShowDialog();
                    re_05_00.txtPesquisa.Focus();
                    re_05_00.Dispose();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, then the base form does its own
            // cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
