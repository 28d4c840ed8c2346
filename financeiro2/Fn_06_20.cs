/*
 * Searches company contracts and hands the chosen one back to another form. Filters come from two
 * places: the Pesquisar button (a period for all clients or for one picked client), and Enter or
 * Tab in the contract, order or description boxes. Each path builds an SQL fragment starting with
 * AND and passes it to CriaConsulta, which refills the empresa_contratos table that the grid is
 * bound to. A client dialog stores the chosen client id in txtCgcCic.Tag. Double-click or Enter on
 * a row copies its contract number into Fn_06_00.fn_06_00.txtNumero, calls that form's key handler
 * with Return and closes this form.
 */
using Mestre.classes;
using padrao;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace financeiro2
{
    public partial class Fn_06_20 : Meus_Controles.Form_pai2
    {
        Ge_63_00 ge_63_00;
        /// <summary>
        /// Read once when the form is built; every query is limited to this company id.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public Fn_06_20()
        {
            InitializeComponent();
            // "0" means no client has been chosen yet, and btnFiltrar_Click checks for it before
            // filtering by client; ge_63_00_FormClosed replaces it with the client's int
            // record_id.
            txtCgcCic.Tag = "0";
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                string[] s = new string[5];
                s[0] = "AND to_date(ec.implantacao, 'DD/MM/YYYY') between '";
                // implantacao is text beginning with the start date (dd/MM/yyyy), read as a date so
                // the period is compared as dates, not as text. Dates are formatted with the current
                // culture, so the database must read that format the same way.
                s[1] = dtInicio.Value.Date.ToString();
                s[2] = "' AND '";
                // Moves to the last second of the final day, so 10/03 becomes 10/03 23:59:59 and
                // the whole day falls inside between.
                s[3] = dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString();
                s[4] = "'";
                CriaConsulta(String.Concat(s));
            }
            else if (rbCliente.Checked)
            {
                // Tag is the string "0" until a client is picked and an int afterwards; ToString
                // lets one comparison cover both.
                if (txtCgcCic.Tag.ToString() == "0")
                    MessageBox.Show("Escolha um cliente!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                {
                    string[] s = new string[6];
                    s[0] = " AND to_date(ec.implantacao, 'DD/MM/YYYY') between '";
                    s[1] = dtInicio.Value.Date.ToString();
                    s[2] = "' AND '";
                    s[3] = dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString();
                    s[4] = "' and d.record_id = ";
                    // The id is appended as a bare number, giving for example " and d.record_id =
                    // 42".
                    s[5] = txtCgcCic.Tag.ToString();
                    CriaConsulta(String.Concat(s));
                }
            }
        }

        public void CriaConsulta(String filtro)
        {
            Mestre.classes.comandos_sql comandos = new Mestre.classes.comandos_sql();

            // Without this, rows from the previous search would stay next to the merged result.
            dts2.empresa_contratos.Rows.Clear();

            // Joins each contract to the pedido whose pedido equals ec.cliente_id in the same
            // company with uso = 1, then to diversos for the client's name and cgc_cic. The filter
            // is pasted after the company condition, so it must begin with AND.
            // MissingSchemaAction.Add creates columns the typed table lacks, such as the
            // id_cliente alias.
            dts2.empresa_contratos.Merge(comandos.RetornaDataSet("SELECT " +
                                                "ec.record_id, " +
                                                "ec.empresa_id, " +
                                                "ec.cliente_id, " +
                                                "ec.numero, " +
                                                "ec.observacao, " +
                                                "ec.clausula_id, " +
                                                "ec.responsavel, " +
                                                "ec.implantacao, " +

                                                "d.record_id as id_cliente, " +
                                                "d.nome, " +
                                                "d.cgc_cic  " +

                                                "FROM " +
                                                "empresa_contratos ec, " +
                                                "pedido p, " +
                                                "diversos d " +

                                                "WHERE p.pedido = ec.cliente_id " +
                                                "AND p.empresa_id = ec.empresa_id " +
                                                "AND p.uso = 1 " +
                                                "AND d.record_id = p.cliente_id " +
                                                "AND ec.empresa_id = " + Empresa.ToString() + " " + filtro + " " +
                                                "ORDER BY ec.cliente_id DESC").Tables[0], true, MissingSchemaAction.Add);

            grid1.EndEdit();
        }
        private void txtContrato_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                try
                {
                    long numero;
                    // One handler serves three boxes by matching the sender's Name; a box renamed
                    // in the designer would fall through to default and do nothing.
                    switch (((TextBox)sender).Name)
                    {
                        case "txtContrato":
                            if (String.IsNullOrEmpty(this.txtContrato.Text)) throw new Exception("Digite um número de contrato!");
                            // Empty or non-numeric text throws, and the catch below shows the
                            // message; parsing to long means only the number reaches the SQL, so "
                            // 123 " becomes " AND ec.cliente_id = 123".
                            if (!long.TryParse(this.txtContrato.Text.Trim(), out numero)) throw new Exception("Digite um número de contrato!");
                            CriaConsulta(" AND ec.cliente_id = " + numero.ToString());
                            break;
                        case "txtPedido":
                            if (String.IsNullOrEmpty(this.txtPedido.Text)) throw new Exception("Digite um número de pedido!");
                            if (!long.TryParse(this.txtPedido.Text.Trim(), out numero)) throw new Exception("Digite um número de pedido!");
                            CriaConsulta(" AND ec.numero = " + numero.ToString());
                            break;
                        case "txtDescrição":
                            // Text is uppercased and single quotes are doubled, so O'NEIL is sent
                            // as O''NEIL inside '%…%'. ilike matches without regard to case, and
                            // empty text gives '%%'.
                            CriaConsulta(" AND ec.observacao ilike '%" + this.txtDescrição.Text.Trim().ToUpper().Replace("'", "''") + "%'");
                            break;
                        default:
                            break;
                    }


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
            ge_63_00 = new Ge_63_00(Name);
            // Subscribed before the modal ShowDialog, so the handler runs when the dialog closes.
            ge_63_00.FormClosed += new FormClosedEventHandler(ge_63_00_FormClosed);
            ge_63_00.ShowDialog();
        }

        private void ge_63_00_FormClosed(object sender, EventArgs e)
        {
            // Reads the row current in the dialog's binding source when it closes; drRetorno stays
            // null when the dialog closes without a choice, so the chosen client is left unchanged.
            ge_63_00 = sender as Ge_63_00;
            if (ge_63_00.drRetorno == null) return;
            // Expects cgc_cic and nome to be strings and record_id an int in the dialog's current
            // row; the casts throw on any other type.
            this.txtCgcCic.Text = (string)((DataRowView)ge_63_00.Diverso.Current)["cgc_cic"];
            this.txtCgcCic.Tag = (int)((DataRowView)ge_63_00.Diverso.Current)["record_id"];
            this.txtClienteNome.Text = (string)((DataRowView)ge_63_00.Diverso.Current)["nome"];
        }

        private void rbCliente_CheckedChanged(object sender, EventArgs e)
        {
            // rbTodos and rbCliente share this handler, so the client panel, disabled at start,
            // stays enabled only while the client option is checked.
            pnCliente.Enabled = rbCliente.Checked;
        }

        private void grid1_DoubleClick(object sender, EventArgs e)
        {
            if (grid1.Rows.Count > 0)
            {
                // colContrato is bound to cliente_id, the number shown under Contrato.
                Fn_06_00.fn_06_00.txtNumero.Text = grid1.CurrentRow.Cells["colContrato"].Value.ToString();
                Fn_06_00.fn_06_00.txtNumero_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Return));

                this.Close();
            }
        }

        private void grid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                if (grid1.Rows.Count > 0)
                {
                    // Enter reuses the double-click path, passing a placeholder sender.
                    grid1_DoubleClick(new Object(), new EventArgs());
                }
            }
        }

        private void Fn_06_20_Load(object sender, EventArgs e)
        {

        }

        private void rbLocacao_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = (((RadioButton)sender).Checked == true) ? System.Drawing.Color.Maroon : System.Drawing.Color.RoyalBlue;
        }
    }
}
