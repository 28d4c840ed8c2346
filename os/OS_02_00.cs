/*
 * Searches service orders and lists them in grid31 for the user to pick one. The filter button
 * builds a WHERE fragment from the checked radio button (client, seller, technician, configurable
 * field or period) plus the status check boxes, and loads dts3.ordem_servico. Enter or Tab in the
 * order, invoice or RPS boxes runs a separate lookup through linked orders and cash movements.
 * Both paths then colour the rows by situacao. Picking a row copies its n_os into OS_01_00's
 * number box and closes the form.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Mestre;
using System.Linq;
using System.Drawing;

namespace os
{
    public partial class OS_02_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// The field, seller and technician panels are moved onto the client panel's spot, so only
        /// one panel is seen at a time, chosen by rbCliente_CheckedChanged.
        /// </summary>
        public OS_02_00()
        {
            InitializeComponent();  
            grid31.Max_de_linhas = 8;

            pnCampos.Location = pnCliente.Location;
            pnTecnico.Location = pnCliente.Location;
            pnVendedor.Location = pnCliente.Location;
            // "0" in Tag means no client is chosen, and btn_filtrar refuses a client search while
            // it holds. btnLocCliente_Click stores the chosen record_id here, and the period
            // option resets it to "0".
            txtCgcCic.Tag = "0";
        }

        /// <summary>
        /// Field initializers run before the constructor body, so every query below uses the
        /// company id read once from settings when the form is created.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();

        /// <summary>
        /// Runs once when the form is first shown. It fills the field list, then loads the
        /// company's people of tipo_cadastro 3 and 4 into the seller and technician combos.
        /// </summary>
        private void OS_02_00_Shown(object sender, EventArgs e)
        {
            txtBuscaCampo.Focus();
            BuscaCamposOS();            
            string comando = "SELECT * FROM empresa_clientes c, diversos d WHERE c.cliente_id = d.record_id " +
            "AND c.empresa_id = " + Empresa + "  AND c.tipo_cadastro in (3,4)  ORDER BY d.nome";
            dts2.empresa_clientes.Merge (Consulta.RetornaDataSet(comando).Tables[0], true, MissingSchemaAction.Add);
            // Type 4 rows go to the seller combo as "numero-nome", and btn_filtrar later splits
            // off the part before the dash. Every other row, here type 3, goes to the technician
            // combo by name alone.
            for (int i = 0; i < dts2.empresa_clientes.Rows.Count; i++)
            {
                if (dts2.empresa_clientes.Rows[i]["tipo_cadastro"].ToString() == "4")
                    combo_vendedor.Items.Add(dts2.empresa_clientes.Rows[i]["numero"].ToString()+"-"+dts2.empresa_clientes.Rows[i]["nome"].ToString());
                else
                    combo_tecnico.Items.Add(dts2.empresa_clientes.Rows[i]["nome"].ToString());
            }
            // With no sellers the seller option is disabled. With no technicians only the combo is
            // disabled, and the technician option can still be checked.
            if (combo_vendedor.Items.Count > 0)
                combo_vendedor.SelectedIndex = 0;
            else
                rbVendedor.Enabled = false;

            if (combo_tecnico.Items.Count > 0)
                combo_tecnico.SelectedIndex = 0;
            else 
                combo_tecnico.Enabled = false;

            // Assumes BuscaCamposOS added at least one row to dtCampos.
            cbItens.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads parameter item 65 for the company and adds one dtCampos row per enabled custom
        /// field. The display text is the field name and the value is the SQL column "adicionalN".
        /// Needs at least one parameter row.
        /// </summary>
        public void BuscaCamposOS()
        {
            DataTable dtEmpresaParametro = Consulta.RetornaDataSet("Select * from empresa_parametro where item = 65 and empresa_id = " + Empresa).Tables[0];
            if (!String.IsNullOrEmpty(dtEmpresaParametro.Rows[0]["campo_string"].ToString().Trim()))
            {                
                string[] Campos = dtEmpresaParametro.Rows[0]["campo_string"].ToString().Trim().Split('|');

                // Walks exactly nine "name;flag" entries split on '|', so the string must hold at
                // least nine entries whose second part parses as a boolean.
                for (int i = 0; i < 9; i++)
                {
                    string[] campoAtivado = Campos[i].Split(';');
                    if (Convert.ToBoolean(campoAtivado[1]))
                    {
                        // N is the entry's position plus one. "Marca;true" in the third entry
                        // gives display "MARCA" and value "adicional3". Disabled entries leave
                        // gaps in the numbering.
                        CriarCampo(campoAtivado[0].ToString().ToUpper(), "adicional" + Convert.ToInt32(i+1));
                    }
                }
            }
            else
            {
                // With the parameter blank, eight generic fields are offered, mapped to Adicional1
                // through Adicional8.
                CriarCampo("Campo1", "Adicional1");
                CriarCampo("Campo2", "Adicional2");
                CriarCampo("Campo3", "Adicional3");
                CriarCampo("Campo4", "Adicional4");
                CriarCampo("Campo5", "Adicional5");
                CriarCampo("Campo6", "Adicional6");
                CriarCampo("Campo7", "Adicional7");
                CriarCampo("Campo8", "Adicional8");
            }
        }

        /// <summary>
        /// dtCampos is the data source of cbItens. The campo column is shown in the list and
        /// adicional becomes SelectedValue.
        /// </summary>
        public void CriarCampo(string campo, string adicional)
        {
            DataRow dr = dtCampos.NewRow();
            dr["campo"] = campo;
            dr["adicional"] = adicional;
            dtCampos.Rows.Add(dr);
        }
        /// <summary>
        /// Clears the previous result, builds a condition ending in " AND " for the checked option,
        /// and adds the status list. The query then ends with the client join, so an empty fragment
        /// still gives valid SQL. Validation failures are thrown and shown, together with query
        /// errors, by the catch below.
        /// </summary>
        private void btn_filtrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Quotes are doubled and "%" is appended, so "ABC" becomes a prefix match on
                // 'ABC%'.
                string txtFiltro = txtBuscaCampo.Text.Trim().Replace("'", "''") + "%";
                string filtro = "";
                string temp = "";

                List<int> lista = new List<int>();
                dts3.ordem_servico.Rows.Clear();
                if (rbCliente.Checked)
                {
                    if (txtCgcCic.Tag.ToString() == "0")
                        throw new Exception("Favor selecionar o cliente");

                    // The end date is moved to the last second of its day so the whole final day
                    // counts. For 05/03 to 07/03 the range runs from 05/03 00:00:00 to 07/03
                    // 23:59:59. The dates go into the SQL as text in the current culture's format.
                    filtro = " cliente_id = " + txtCgcCic.Tag + " AND data_entrada between '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' AND ";
                }
                else if (rbVendedor.Checked)
                {
                    if (combo_vendedor.SelectedIndex < 0)
                        throw new Exception("Selecione o vendedor!");

                    // Only the number before the first dash is compared with o.vendedor.
                    string[] Vendedor = combo_vendedor.Text.Split('-');
                    filtro = " o.vendedor =  '" + Vendedor[0].Replace("'", "''") + "' AND data_entrada between '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' AND ";
                }
                else if (rbTecnico.Checked)
                {
                    if (combo_tecnico.SelectedIndex < 0)
                        throw new Exception("Selecione o técncio!");

                    filtro = " o.tecnico =  '" + combo_tecnico.Text.Replace("'", "''") + "' AND data_entrada between '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' AND ";
                }
                else if (rbCampos.Checked)
                {
                    if(cbItens.SelectedIndex < 0)
                        throw new Exception("Selecione um campo!");

                    // SelectedValue is the adicional column name from dtCampos, used directly as
                    // the column being matched.
                    filtro = cbItens.SelectedValue?.ToString() + " like '" + txtFiltro + "' AND data_entrada between '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' AND ";
                }
                else if (rbPeriodo.Checked)
                {
                    // Only the period option checks the date order. The other options accept any
                    // range.
                    if (dtFim.Value.Date < dtInicio.Value.Date)
                        throw new Exception("A data final não pode ser menor que a data inicial!");

                    filtro = " data_entrada between '" + dtInicio.Value.Date + "' AND '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1) + "' AND ";
                }

                // Status codes 0, 3 and 4 match the colours in pinta_grid. Two boxes checked give
                // " situacao in (0,4) AND ". With none checked, every status is returned.
                if (ckAndamento.Checked)
                    lista.Add(0);
                if (ckOrcamento.Checked)
                    lista.Add(3);
                if (ckFinalizado.Checked)
                    lista.Add(4);
                
                if (lista.Count > 0)
                    temp = " situacao in (" + string.Join(",", lista) + ") AND ";

                // The pedido column turns the order's active orders (uso = 1) into a text array,
                // which pinta_grid then reformats.
                string comando = "SELECT o.*, d.nome, d.cgc_cic , Cast((Select array(SELECT pedido from pedido p1 where o.n_os = p1.n_os and o.empresa_id = p1.empresa_id and uso = 1)) as varchar) as pedido FROM ordem_servico o, diversos d " +
                    " WHERE o.empresa_id = " + Empresa +
                    " AND " + filtro + temp +
                    " d.record_id = o.cliente_id " +
                    " ORDER BY o.n_os DESC";

                dts3.ordem_servico.Merge(Consulta.RetornaDataSet(comando).Tables[0], true, MissingSchemaAction.Add);
                pinta_grid();
                if (dts3.ordem_servico.Rows.Count == 0)
                {
                    dts3.ordem_servico.Clear();
                    MessageBox.Show("A busca não retornou nenhum resultado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The technician combo goes back to its first entry after every search.
                if (combo_tecnico.Items.Count > 0)
                    combo_tecnico.SelectedIndex = 0;

                grid31.Tamanho();
            }
            catch (Exception n)
            {
                MessageBox.Show(n.Message, "ATENÇÃO!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Acts only when the grid has rows. It writes the current row's n_os into the open
        /// OS_01_00 form, queues a Tab keystroke, and closes this form.
        /// </summary>
        private void grid31_DoubleClick(object sender, EventArgs e)
        {
            if (ordem_servicoBindingSource.Count > 0)
            {
                OS_01_00.frmOs_01_00.txt_numeroOS.Text = ((DataRowView)ordem_servicoBindingSource.Current)["n_os"].ToString();
                SendKeys.Send("{TAB}");
                Close();
            }
        }

        /// <summary>
        /// Tab and Enter on the grid pick the current row, as a double-click does.
        /// </summary>
        private void grid31_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode.ToString() == "Tab" || e.KeyCode == Keys.Return)
                grid31_DoubleClick(sender, e);
        }

        private void txt_busca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode.ToString() == "Tab" || e.KeyCode == Keys.Return)
                btn_filtrar_Click(sender, e);
        }

        /// <summary>
        /// Row i of the table and row i of the grid are handled together. The pedido text is
        /// rewritten in the table, and the colour is read from the grid row's own bound item.
        /// </summary>
        private void pinta_grid()
        {
            if (dts3.ordem_servico.Rows.Count > 0)
            {
                for (int i = 0; i < dts3.ordem_servico.Rows.Count; i++)
                {
                    DataGridViewRow tempVariante = this.grid31.Rows[i];
                    // "{12,15}" becomes "12/15". Running this again leaves the text unchanged.
                    dts3.ordem_servico.Rows[i]["pedido"] = dts3.ordem_servico.Rows[i]["pedido"].ToString().Replace("{", "").Replace("}", "").Replace(",", "/");                    
                    // Green, YellowGreen and Red match the legend boxes for in progress, quote and
                    // finished. Other situacao values keep the default style.
                    switch (((DataRowView)tempVariante.DataBoundItem)["situacao"].ToString())
                    {
                        case "0":
                            tempVariante.DefaultCellStyle.BackColor = Color.Green;
                            break;
                        case "3":
                            tempVariante.DefaultCellStyle.BackColor = Color.YellowGreen;
                            break;
                        case "4":
                            tempVariante.DefaultCellStyle.BackColor = Color.Red;
                            break;
                    }                    
                }
            }
        }

        /// <summary>
        /// Shows the seller or technician combo only for the values "TECNICO" and "VENDEDOR". Any
        /// other value shows the free-text box.
        /// </summary>
        private void cbItens_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbItens.SelectedValue.ToString())
            {
                case "TECNICO":
                    combo_tecnico.Visible = true;
                    combo_vendedor.Visible = false;
                    txtBuscaCampo.Visible = false;
                    combo_tecnico.SelectedIndex = 0;
                    break;
                case "VENDEDOR":
                    combo_tecnico.Visible = false;
                    combo_vendedor.Visible = true;
                    txtBuscaCampo.Visible = false;
                    break;
                default:
                    combo_tecnico.Visible = false;
                    combo_vendedor.Visible = false;
                    txtBuscaCampo.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Row colours are set again after a header click sorts the grid.
        /// </summary>
        private void grid31_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            pinta_grid();      
        }

        padrao.Ge_63_00 ge_63_00;
        public Meus_Controles.TextBox_global txtClienteNome;
        public Meus_Controles.mascara_validar_campos txtCgcCic;
        public Meus_Controles.Button_2 btnLocCliente;

        /// <summary>
        /// Opens the client lookup as a modal dialog. When it returns a row, the id goes into Tag
        /// for the client filter and the document number and name are shown.
        /// </summary>
        private void btnLocCliente_Click(object sender, EventArgs e)
        {
            ge_63_00 = new padrao.Ge_63_00(this.Name);
                ge_63_00.ShowDialog();
                if (ge_63_00.drRetorno != null)
                {
                    txtCgcCic.Tag = ge_63_00.drRetorno["record_id"].ToString();
                    txtCgcCic.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                    txtClienteNome.Text = ge_63_00.drRetorno["nome"].ToString();
                }
                ge_63_00.Close();
                ge_63_00.Dispose();
        }
              
        /// <summary>
        /// All five radio buttons share this handler, so it runs for both the button being cleared
        /// and the one being checked. The panels follow whichever button is checked now, and the
        /// colour follows the sender.
        /// </summary>
        private void rbCliente_CheckedChanged(object sender, EventArgs e)
        {

            if (rbCliente.Checked)
            {
                pnCliente.Enabled = true;
                pnCliente.Visible = true;

                pnVendedor.Visible = false;
                pnTecnico.Visible = false;
                pnCampos.Visible = false;
            }
            else if (rbPeriodo.Checked)
            {
                // The period option drops any chosen client and shows the client panel disabled.
                txtCgcCic.Clear();
                txtClienteNome.Clear();
                txtCgcCic.Tag = "0";
                pnCliente.Enabled = false;
                pnCliente.Visible = true;

                pnVendedor.Visible = false;
                pnTecnico.Visible = false;
                pnCampos.Visible = false;
            }
            else if (rbTecnico.Checked)
            {
                pnCliente.Enabled = false;
                pnCliente.Visible = false;

                pnVendedor.Visible = false;
                pnTecnico.Visible = true;
                pnCampos.Visible = false;
            }
            else if (rbVendedor.Checked)
            {
                pnCliente.Enabled = false;
                pnCliente.Visible = false;

                pnVendedor.Visible = true;
                pnTecnico.Visible = false;
                pnCampos.Visible = false;
            }
            else if (rbCampos.Checked)
            {
                pnCliente.Enabled = false;
                pnCliente.Visible = false;
                
                pnVendedor.Visible = false;
                pnTecnico.Visible = false;

                pnCampos.Visible = true;
                pnCampos.Enabled = true;
                cbItens.Enabled = true;
            }

            // The checked button is shown in Maroon and the cleared one goes back to RoyalBlue.
            RadioButton rb = (RadioButton)sender;
            rb.ForeColor = (rb.Checked ? Color.Maroon : Color.RoyalBlue);
        }


        public Meus_Controles.TextBox_global txtBuscaCampo;
        Label label9;
        Label label7;
        Label label10;

        /// <summary>
        /// Lookup by order, invoice or RPS number. It ignores the radio options, dates and status
        /// boxes, and returns only orders with a linked active order whose first cash instalment
        /// matches.
        /// </summary>
        private void PesquisaSuperior(string botao)
        {
            try
            {
                string temp = "";
                if (botao == "PesquisarPedido")
                {
                    if (string.IsNullOrEmpty(txtPedido.Text.Trim()))
                        throw new Exception("Digite o número do pedido!");

                    // A number that is not numeric or too large makes Convert.ToInt64 throw, and
                    // the catch shows its message.
                    temp = " AND p.pedido = " + Convert.ToInt64(txtPedido.Text.Trim());
                }
                else if (botao == "PesquisarNota")
                {
                    if (string.IsNullOrEmpty(txtNota.Text.Trim()))
                        throw new Exception("Digite o número da nota!");

                    // Invoices match note models 1 and 9, while RPS below matches model 12.
                    temp = " AND cx.modelo_nota in (1,9) AND cx.nota = " + Convert.ToInt64(txtNota.Text.Trim());
                }
                else if (botao == "PesquisarRPS")
                {
                    if (string.IsNullOrEmpty(txtRPS.Text.Trim()))
                        throw new Exception("Digite o número do RPS!");

                    temp = " AND cx.modelo_nota = 12 AND cx.nota = " + Convert.ToInt64(txtRPS.Text.Trim());
                }

                dts3.ordem_servico.Rows.Clear();
                dts3.ordem_servico.Merge(Consulta.RetornaDataSet(
                    "SELECT o.*, d.nome, d.cgc_cic , Cast(p.pedido AS varchar), cx.nota  FROM ordem_servico o, diversos d, pedido p, caixa_movimento cx " +
                    "   WHERE o.empresa_id = " + Empresa +
                    " AND cx.pedido = p.pedido AND cx.empresa_id = p.empresa_id AND cx.uso = p.uso AND cx.parcela = 1 " +
                    " AND  d.record_id = o.cliente_id " +
                    " AND p.n_os = o.n_os AND p.empresa_id = o.empresa_id and p.uso = 1 " + temp +
                    " ORDER BY o.n_os ").Tables[0], true, MissingSchemaAction.Add);

                grid31.Tamanho();
                pinta_grid();
                if (dts3.ordem_servico.Rows.Count == 0)
                    throw new Exception("A busca não retornou nenhum resultado!");
            }
            catch (Exception y)
            {
                MessageBox.Show(y.Message, "ATENÇÃO!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }



        /// <summary>
        /// Shared by the order, invoice and RPS boxes. The control's Name picks the lookup, and Tab
        /// or Enter starts it.
        /// </summary>
        private void txtPedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                TextBox tx = (TextBox)sender;
                if (tx.Name == "txtPedido")
                    PesquisaSuperior("PesquisarPedido");
                else if (tx.Name == "txtNota")
                    PesquisaSuperior("PesquisarNota");
                else if (tx.Name == "txtRPS")
                    PesquisaSuperior("PesquisarRPS");
            }
        }

        /// <summary>
        /// Tab or Enter in the field box runs the same filter as the button.
        /// </summary>
        private void txtBuscaCampo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode.ToString() == "Tab" || e.KeyCode == Keys.Return)
            btn_filtrar_Click(new object(), new EventArgs());
        }
    }
}
