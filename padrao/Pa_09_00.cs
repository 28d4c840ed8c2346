/*
 * Builds a dispatch list (minuta) of invoices for the company in the Empresa setting and hands it
 * to a print form. The user first types a reference note number into txtNotaTransp and presses
 * Return or Tab; txtNotaTransp_PreviewKeyDown looks that note up, fills the header labels, sets
 * NumeroVendedor and the other ids, and unlocks pnControles. The list in ds.tbNotas is then filled
 * by btnPesquisar_Click (by period or by one number) or by btnAdd, txtBNota_Validating and
 * btnLocaNota_Click, which also append item rows to ds.tbMinuta. btnImprimir_Click calls
 * PegaItensNotas to rebuild tbMinuta from every listed note, then opens Pa_09_10. dts3.nota and
 * dts3.nota_item are reused as scratch tables by several handlers, and each one clears them before
 * merging new query results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
namespace padrao
{
    /// <summary> 
    /// Minuta de despacho
    /// </summary>
    public partial class Pa_09_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set only when the reference-note lookup finds a note with a non-zero carrier; that same
        /// branch is the only one that enables pnControles. So btnLocaNota_Click, whose item query
        /// filters on p.vendedor = NumeroVendedor, always runs after it has been set.
        /// </summary>
        public int NumeroVendedor = 0;
        /// <summary>
        /// Record id of the diversos row matched through empresa_clientes to the reference note's
        /// vendedor. Assigned in txtNotaTransp_PreviewKeyDown.
        /// </summary>
        public int idRepresentante = 0;
        public int idCliente = 0;
        /// <summary>
        /// Number parsed from txtBNota when Incluir is clicked in the search panel.
        /// </summary>
        public int NotaEscolhida = 0;
        /// <summary>
        /// Captured in txtNotaTransp_Enter and written back when the user declines a change. If the
        /// box was empty on entry it stays at its previous value, initially 0.
        /// </summary>
        private int NotaTranspAnt = 0; //usado para confirmar se o número de tranportadora foi mudado
        /// <summary>
        /// Read once when the form is built. The two lookups in txtBNota_Validating and
        /// txtNotaTransp_PreviewKeyDown read the setting again instead of using this field.
        /// </summary>
        public int Empresa = global::Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Filled by CarregaDiversos. txtNotaTransp_PreviewKeyDown takes row 0's nome as the
        /// carrier name.
        /// </summary>
        public DataTable dtDiversos = new DataTable();
        /// <summary>
        /// Assigned in every constructor call, so it points to the most recently created instance
        /// of this form.
        /// </summary>
        public static Pa_09_00 pa_09_00;
        public Pa_09_00()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so code reaching the form through the static
            // field finds its controls already built.
            pa_09_00 = this;
        }

        /// <summary>
        /// Imprime a minuta de despacho
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Commits any pending cell edit in the product grid before PegaItensNotas clears and
            // refills tbMinuta.
            bsMinuta.EndEdit();
            grid32.EndEdit();

            // Needed because btnPesquisar_Click loads notes only, with no items. Rebuilding here
            // makes the product list match every note currently listed.
            PegaItensNotas();

            // Opened modeless and with no arguments, so this form stays usable while the printout
            // is shown.
            Pa_09_10 p = new Pa_09_10();
            p.Show();
        }

        private void txtNotaTransp_Validating(object sender, CancelEventArgs e)
        {
        }


        /// <summary>
        /// Adiciona nota a grid
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only opens and resets the search panel. The note is checked in txtBNota_Validating
            // when focus leaves the box, and added in btnLocaNota_Click.
            pnLocaliza.Visible = true;
            txtBNota.Text = "";
            lblLCliente.Text = "";
            txtBNota.Focus();
        }

        /// <summary>
        /// Lista todas as notas dentro do periodo especificado
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            bool continuar = true;
            // Asks for confirmation only when the list already has visible rows; answering No
            // leaves everything unchanged. tbMinuta is not touched here, and PegaItensNotas
            // rebuilds it at print time.
            if (bsNotas.Count > 0)
            {
                if (MessageBox.Show("Se você realizar uma pesquisa com registros existentes, eles serão perdidos, deseja continuar", "Erro", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                    continuar = false;
            }

            if (continuar)
            {
                string codicao = "";
                // An empty box becomes "0", so in Nota mode the query filters on nota = 0.
                if (string.IsNullOrEmpty(txtNota.Text.Trim())) txtNota.Text = "0";
                // If neither radio button is checked, no extra condition is added and every note
                // of the company with uso 6 is returned. The designer starts with rbPeriodo
                // checked.
                if (rbPeriodo.Checked)
                {
                    // The end bound is pushed to the last second of the final day. A final day D
                    // becomes D 00:00 + 1 day − 1 second = D 23:59:59, so notes issued late on
                    // that day still match. Both bounds are rendered with the current culture's
                    // DateTime.ToString.
                    codicao = " AND data_emissao between '" + dtInicio.Value.Date.ToString() + "' and '" + dtFim.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'";
                }
                else if (rbNota.Checked)
                {
                    int numeroNota;
                    // If parsing fails, numeroNota stays 0.
                    int.TryParse(txtNota.Text.Trim(), out numeroNota);
                    codicao = " AND n.nota = " + numeroNota.ToString();
                }

                comandos_sql bd = new comandos_sql();
                // Column aliases match the tbNotas columns (nota, modelo, modelo_desc,
                // data_emissao, cliente), so Merge maps them directly. modelo_nota 7 is labelled
                // 'Comum' and any other value 'Eletrônica'.
                string sql = "SELECT  n.nota,n.modelo_nota as modelo, CASE WHEN n.modelo_nota = 7 then 'Comum' ELSE 'Eletrônica' END AS modelo_desc,  n.data_emissao,d.nome as cliente FROM nota n, diversos d WHERE n.cliente_id = d.record_id and empresa_id = " + Empresa.ToString() + " and uso = 6 " + codicao + "";


                // Clearing first makes the search replace the list instead of adding to it.
                // MissingSchemaAction.Add lets any extra returned column be added to tbNotas.
                ds.Tables["tbNotas"].Rows.Clear();
                ds.Tables["tbNotas"].Merge(bd.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);

                // Print is enabled only when the search returned rows; otherwise it is disabled
                // after the message.
                if (ds.Tables["tbNotas"].Rows.Count > 0)
                {
                    btnImprimir.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Não foi encontrada nenhuma nota neste período!", "Sem dados!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnImprimir.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Relaciona os itens de cada nota da minuta
        /// </summary>
        private void PegaItensNotas()
        {
            // Recomputes modelo_desc with the same rule as the SQL: "7" gives Comum, anything else
            // Eletrônica. Deleted rows are skipped because reading their current values throws
            // DeletedRowInaccessibleException.
            comandos_sql bd = new comandos_sql();
            for (int i = 0; i < ds.Tables["tbNotas"].Rows.Count; i++)
            {
                if (ds.Tables["tbNotas"].Rows[i].RowState != DataRowState.Deleted)
                    ds.Tables["tbNotas"].Rows[i]["modelo_desc"] = (ds.Tables["tbNotas"].Rows[i]["modelo"].ToString() == "7" ? "Comum" : "Eletrônica").ToString();
            }



            // Sorts the view, not the table, so the loops below still walk tbNotas in table order.
            bsNotas.Sort = "nota,modelo";


            // Refreshes the count label, which reflects bsNotas and so excludes deleted rows.
            ContaRegistros(1);

            // Collects the note numbers of rows still in the list. Notes removed with btnRemove
            // stay in Rows in Deleted state and are left out here.
            List<string> Ids = new List<string>();
            for (int i = 0; i < ds.Tables["tbNotas"].Rows.Count; i++)
            {
                if (ds.Tables["tbNotas"].Rows[i].RowState != DataRowState.Deleted)
                {
                    Ids.Add(ds.Tables["tbNotas"].Rows[i]["nota"].ToString());
                }
            }

            // Cleared before refilling, so item rows added earlier by btnLocaNota_Click are
            // replaced, along with any localizacao typed into the grid.
            ds.Tables["tbMinuta"].Rows.Clear();

            // Items are joined through caixa_movimento and pedido, so a note with no matching cash
            // movement or order gives no items. DISTINCT removes duplicates caused by several
            // movements. There is no vendedor filter here, unlike btnLocaNota_Click, and the
            // client name is aliased cliente rather than nome.
            string sql = "SELECT " +
                " distinct n.nota, ni.quantidade, ni.produto, ni.codigo, d.nome as cliente, ni.unitario, n.quantidade as volume, n.especie " +
                " FROM nota_item ni, nota n, diversos d, caixa_movimento cx, pedido p  " +
                "WHERE ni.nota = n.nota and n.uso = ni.uso and n.modelo_nota = ni.modelo_nota and n.empresa_id = ni.empresa_id and  d.record_id = n.cliente_id " +
                " and cx.nota = n.nota and cx.modelo_nota = n.modelo_nota and cx.pedido = p.pedido and  cx.uso = p.uso and n.empresa_id = cx.empresa_id " +
                "and cx.empresa_id = p.empresa_id  and n.empresa_id = " + Empresa.ToString() +
                " and n.nota in (" + string.Join(",", Ids) +
                ") and n.uso = 6  ORDER BY n.nota";


            dts3.nota_item.Rows.Clear();
            // nota_item is used only as a staging table. MissingSchemaAction.Add adds any returned
            // column it lacks, such as cliente.
            dts3.nota_item.Merge(bd.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);

            // Copies five fields per item into tbMinuta. Values are assigned as strings, and the
            // typed nota (int) and quantidade (double) columns convert them on assignment.
            // localizacao is left empty.
            for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
            {
                DataRow r = ds.Tables["tbMinuta"].NewRow();
                r["nota"] = dts3.nota_item.Rows[i]["nota"].ToString();
                r["quantidade"] = dts3.nota_item.Rows[i]["quantidade"].ToString();
                r["produto"] = dts3.nota_item.Rows[i]["produto"].ToString();
                r["codigo"] = dts3.nota_item.Rows[i]["codigo"].ToString();
                r["cliente"] = dts3.nota_item.Rows[i]["cliente"].ToString();
                ds.Tables["tbMinuta"].Rows.Add(r);
            }




            bsMinuta.Sort = "nota,codigo";
            btnRemove.Enabled = true;
            btnImprimir.Enabled = true;

            // Setting Checked in code does not raise Click, so the handler is called directly to
            // switch the visible grid and refresh the label.
            rbNotas.Checked = true;

            rbNotas_Click(new object(), new EventArgs());
        }


        /// <summary>
        /// Remove nota da grid
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (bsNotas.Count > 0)
            {
                // Reads the note number from the row selected in the notes grid.
                int nota = Convert.ToInt32(((DataRowView)bsNotas.Current)["nota"]);

                if (MessageBox.Show("Deseja remover a nota " + nota.ToString() + " da lista?", "Remover nota", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Item rows in tbMinuta are only ever added with Rows.Add, so Delete removes
                    // them from the collection outright. i-- re-examines the row that slid into
                    // index i. Example: notes [5,5,8] removing 5: at i=0 delete gives [5,8], then
                    // i-- and i++ return to 0, delete gives [8], and 8 is kept.
                    for (int i = 0; i < ds.Tables["tbMinuta"].Rows.Count; i++)
                    {
                        if (ds.Tables["tbMinuta"].Rows[i]["nota"].ToString() == nota.ToString())
                        {
                            ds.Tables["tbMinuta"].Rows[i].Delete();
                            i--;
                        }
                    }

                    bsMinuta.EndEdit();
                    grid32.EndEdit();
                    // Marks the note row deleted through the view. A row that was not in Added
                    // state stays in Rows as Deleted, which is why other loops check RowState.
                    bsNotas.RemoveCurrent();
                    ContaRegistros(1);
                }
            }

            // Checked even when the user answered No, so the buttons always match an empty list.
            if (bsNotas.Count == 0)
            {
                btnRemove.Enabled = false;
                btnImprimir.Enabled = false;
            }
        }



        /// <summary>
        /// Limpa a grid de notas
        /// </summary>
        private void btnLimpaGrid_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja remover todas as notas da lista?", "Limpar lista", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Rows.Clear removes rows in any state, including those marked Deleted.
                ds.Tables["tbNotas"].Rows.Clear();
                ds.Tables["tbMinuta"].Rows.Clear();

                rbNotas.Checked = true;
                rbNotas_Click(new object(), new EventArgs());

                ContaRegistros(1);

                btnRemove.Enabled = false;
                btnImprimir.Enabled = false;
            }
        }


        /// <summary>
        /// Visualiza as notas da minuta na grid
        /// </summary>
        private void rbNotas_Click(object sender, EventArgs e)
        {
            // Shows the notes grid and hides the products grid.
            grid31.Visible = true;
            grid32.Visible = false;

            ContaRegistros(1);

            // Uses Rows.Count, which also counts Deleted rows. When the table is empty the buttons
            // keep whatever state they had.
            if (ds.Tables["tbNotas"].Rows.Count > 0)
            {
                btnRemove.Enabled = true;
                btnAdd.Enabled = true;
                btnLimpaGrid.Enabled = true;
            }
        }


        /// <summary>
        /// Visualiza os produtos da minuta na grid
        /// </summary>
        private void rbMinuta_Click(object sender, EventArgs e)
        {
            // The products view is allowed only when tbNotas has rows. List-editing buttons are
            // disabled while it is shown, so notes are added or removed only from the notes view.
            if (ds.Tables["tbNotas"].Rows.Count != 0)
            {
                grid32.Visible = true;
                grid31.Visible = false;

                btnRemove.Enabled = false;
                btnAdd.Enabled = false;
                btnLimpaGrid.Enabled = false;

                ContaRegistros(2);
            }
            else
            {
                MessageBox.Show("Adicione primeiro alguma nota!", "Nenhuma nota encontrada!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting Checked does not raise Click, so the notes grid simply stays visible.
                rbNotas.Checked = true;
            }

        }


        /// <summary>
        /// Seta o número da nota da trasnportadora anterior, para tratar como uma mudança de dados
        /// </summary>
        private void txtNotaTransp_Enter(object sender, EventArgs e)
        {
            // Stores the number present before editing, so the confirmation in
            // txtNotaTransp_PreviewKeyDown can restore it.
            if (txtNotaTransp.Text != "")
                NotaTranspAnt = Convert.ToInt32(txtNotaTransp.Text);
        }


        /// <summary>
        /// Conta a quatidade de notas na grid
        /// </summary>
        /// <param name="tipo">1-notas; 2-minutas</param>
        public void ContaRegistros(int tipo)
        {

            // 1 counts visible note rows; any other value counts product rows. For example, tipo 1
            // with 3 notes shows "3 notas incluídas", and tipo 2 with 1 item shows "1 produto".
            if (tipo == 1) //notas
            {
                // EndEdit commits a pending row edit so it is included in Count. Count comes from
                // the view and excludes Deleted rows.
                bsNotas.EndEdit();
                switch (bsNotas.Count)
                {
                    case 0:
                        lblQtde.Text = "Nenhuma nota incluída";
                        break;
                    case 1:
                        lblQtde.Text = bsNotas.Count.ToString() + " nota incluída";
                        break;
                    default:
                        lblQtde.Text = bsNotas.Count.ToString() + " notas incluídas";
                        break;
                }
            }
            else  //minutas
            {
                bsMinuta.EndEdit();
                switch (bsMinuta.Count)
                {
                    case 0:
                        lblQtde.Text = "Nenhum produto";
                        break;
                    case 1:
                        lblQtde.Text = bsMinuta.Count.ToString() + " produto";
                        break;
                    default:
                        lblQtde.Text = bsMinuta.Count.ToString() + " produtos";
                        break;
                }
            }
        }



        /// <summary>
        /// Adaciona uma nota localizada na lista de pesquisa
        /// </summary>
        private void btnLocaNota_Click(object sender, EventArgs e)
        {
            // Relies on txtBNota_Validating having run, which blanks the box when the note is not
            // found and disables this button.
            NotaEscolhida = Convert.ToInt32(txtBNota.Text);

            // Select uses current rows only, so a note removed earlier can be added again. A match
            // shows the "already added" message.
            DataRow[] erow = ds.Tables["tbNotas"].Select("nota =" + NotaEscolhida);

            if (erow.Length == 0)
            {
                // A note number of 0 does nothing, with no message.
                if (NotaEscolhida != 0)
                {
                    comandos_sql bd = new comandos_sql();
                    // Same query as btnPesquisar_Click, narrowed to the chosen number. Only the
                    // first returned row is used.
                    string sql = "SELECT  n.nota,n.modelo_nota as modelo, CASE WHEN n.modelo_nota = 7 then 'Comum' ELSE 'Eletrônica' END AS modelo_desc,  n.data_emissao,d.nome as cliente FROM nota n, diversos d WHERE n.cliente_id = d.record_id and empresa_id = " + Empresa.ToString() + " and uso = 6 and nota = " + NotaEscolhida.ToString() + "";

                    DataTable dt = new DataTable();
                    dt.Merge(bd.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);

                    DataRow row = ds.Tables["tbNotas"].NewRow();
                    row["nota"] = NotaEscolhida;
                    // Converted to Int64 from the query value, then stored in the int modelo
                    // column.
                    row["modelo"] = Convert.ToInt64(dt.Rows[0]["modelo"]);
                    row["data_emissao"] = dt.Rows[0]["data_emissao"];
                    row["cliente"] = dt.Rows[0]["cliente"];
                    row["modelo_desc"] = dt.Rows[0]["modelo_desc"];
                    ds.Tables["tbNotas"].Rows.Add(row);

                    bsNotas.Sort = "nota, modelo";


                    ContaRegistros(1);



                    // Unlike PegaItensNotas, this adds p.vendedor = NumeroVendedor, so only items
                    // from orders of the reference note's vendedor are shown. The client name is
                    // aliased nome, which is why the loop below reads "nome".
                    sql = "SELECT " +
                                   " distinct n.nota, ni.quantidade, ni.produto, ni.codigo, d.nome, ni.unitario, n.quantidade as volume, n.especie " +
                     " FROM nota_item ni, nota n, diversos d, caixa_movimento cx, pedido p  " +
                  "WHERE ni.nota = n.nota and n.uso = ni.uso and n.modelo_nota = ni.modelo_nota and n.empresa_id = ni.empresa_id and  d.record_id = n.cliente_id " +
               " and cx.nota = n.nota and cx.modelo_nota = n.modelo_nota and cx.pedido = p.pedido and  cx.uso = p.uso and n.empresa_id = cx.empresa_id " +
              "and cx.empresa_id = p.empresa_id  and n.empresa_id = " + Empresa.ToString() + " and n.nota = (" + NotaEscolhida.ToString() + ") and n.uso = 6 and p.vendedor = " + NumeroVendedor.ToString() +
             " ORDER BY n.nota";


                    // Staging table is cleared. Items are then appended to tbMinuta without
                    // clearing it, so earlier notes' items remain.
                    dts3.nota_item.Rows.Clear();
                    dts3.nota_item.Merge(bd.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);

                    for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
                    {
                        DataRow r = ds.Tables["tbMinuta"].NewRow();
                        r["nota"] = dts3.nota_item.Rows[i]["nota"].ToString();
                        r["quantidade"] = dts3.nota_item.Rows[i]["quantidade"].ToString();
                        r["produto"] = dts3.nota_item.Rows[i]["produto"].ToString();
                        r["codigo"] = dts3.nota_item.Rows[i]["codigo"].ToString();
                        r["cliente"] = dts3.nota_item.Rows[i]["nome"].ToString();
                        ds.Tables["tbMinuta"].Rows.Add(r);
                    }



                    bsMinuta.Sort = "nota, codigo";


                    btnRemove.Enabled = true;
                    btnImprimir.Enabled = true;

                    // Selects the number so the next one typed replaces it. The panel stays open
                    // for further additions.
                    txtBNota.SelectAll();
                }
            }
            else
            {
                MessageBox.Show("Essa nota já está adicionada!", "Não foi possível adicionar", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Carrega os dados da nota para visualização na pesquisa
        /// </summary>
        private void txtBNota_Validating(object sender, CancelEventArgs e)
        {
            // Only notes with modelo_nota 9 can be found here. A non-numeric entry parses as 0.
            // e.Cancel is never set, so focus can always leave the box.
            if (!String.IsNullOrEmpty(txtBNota.Text))
            {
                int numeroNota;
                int.TryParse(txtBNota.Text, out numeroNota);
                comandos_sql bd = new comandos_sql();
                string sql = "SELECT   n.nota, ni.quantidade, ni.produto, ni.codigo, d.nome, ni.unitario, n.quantidade as volume, n.especie, n.cfop, n.total, n.transportadora, p.vendedor, n.data_emissao   FROM nota_item ni, nota n, diversos d, caixa_movimento cx, pedido p   WHERE ni.nota = n.nota and n.uso = ni.uso and n.modelo_nota = ni.modelo_nota and n.empresa_id = ni.empresa_id and   d.record_id = n.cliente_id  and cx.nota = n.nota and cx.modelo_nota = n.modelo_nota and cx.pedido = p.pedido and   cx.uso = p.uso and n.empresa_id = cx.empresa_id and cx.empresa_id = p.empresa_id   and n.empresa_id =   " + global::Mestre.Properties.Settings.Default.SettingEmpresa.ToString() + " and n.uso = 6 and n.modelo_nota = 9 and n.nota =" + numeroNota.ToString() + " ORDER BY n.nota ";
                dts3.nota.Clear();
                // dts3.nota is shared with txtNotaTransp_PreviewKeyDown. Each handler reads it
                // only right after its own reload.
                dts3.nota.Merge(bd.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);

                // Incluir is enabled only after a successful lookup. Any rows returned mean the
                // note exists, and the first row's nome is shown as the client.
                if (dts3.nota.Rows.Count > 0)
                {
                    lblLCliente.Text = dts3.nota.Rows[0]["nome"].ToString();
                    btnLocaNota.Enabled = true;
                }
                else
                {
                    lblLCliente.Text = "";
                    btnLocaNota.Enabled = false;
                    txtBNota.Text = "";
                    MessageBox.Show("Nota não localizada!", "Sem notas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Número de nota inválido!", "Sem notas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnLocaNota.Enabled = false;
            }
        }


        /// <summary>
        /// Fecha o painel de localização de notas
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Hides the panel. Notes already added stay in the list.
            pnLocaliza.Visible = false;
        }


        private void txtNotaTransp_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtNotaTransp_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Return or Tab confirms the reference number. The lookup runs on each press, not only
            // when the value changed.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                bool continua = true;

                // Uses Rows.Count, so a list whose notes were all removed but are still held as
                // Deleted rows also asks. Answering No restores the previous number and skips the
                // lookup.
                if (ds.Tables["tbNotas"].Rows.Count != 0)
                {
                    if (MessageBox.Show("Já existem notas na grade, se este número for mudado, tudo será perdido! Deseja continuar?", "Notas encontradas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        continua = false;
                        txtNotaTransp.Text = NotaTranspAnt.ToString();
                    }
                }
                if (continua)
                {
                    if (!String.IsNullOrEmpty(txtNotaTransp.Text))
                    {
                        int numeroNotaTransp;
                        int.TryParse(txtNotaTransp.Text, out numeroNotaTransp);
                        comandos_sql bd = new comandos_sql();
                        // Like the search query but restricted to cx.parcela = 1, and it also
                        // returns cliente_id, transportadora and vendedor for the header.
                        string sql = "SELECT   n.nota, ni.quantidade, ni.produto, ni.codigo, d.nome, ni.unitario, n.quantidade as volume, n.especie, n.cfop, n.total, n.transportadora, p.vendedor, n.data_emissao, n.cliente_id  FROM nota_item ni, nota n, diversos d, caixa_movimento cx, pedido p   WHERE ni.nota = n.nota and n.uso = ni.uso and n.modelo_nota = ni.modelo_nota and n.empresa_id = ni.empresa_id and   d.record_id = n.cliente_id  and cx.nota = n.nota and cx.modelo_nota = n.modelo_nota and cx.pedido = p.pedido and   cx.uso = p.uso and n.empresa_id = cx.empresa_id and cx.empresa_id = p.empresa_id  AND cx.parcela = 1 and n.empresa_id =   " + global::Mestre.Properties.Settings.Default.SettingEmpresa.ToString() + " and n.uso = 6 and n.modelo_nota = 9 and n.nota = " + numeroNotaTransp.ToString() + " ORDER BY n.nota ";
                        dts3.nota.Clear();
                        dts3.nota.Merge(bd.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);

                        if (dts3.nota.Rows.Count == 0)
                        {
                            txtNotaTransp.Text = "";
                            lblData.Text = "";
                            lblEspecie.Text = "";
                            lblRep.Text = "";
                            lblTransp.Text = "";
                            lblValor.Text = "0,00";
                            lblVolume.Text = "0,00";
                            MessageBox.Show("Nota não encontrada!", "Minuta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            pnControles.Enabled = false;
                            btnPesquisar.Enabled = false;

                            // Tables[0] and Tables[1] are tbNotas and tbMinuta, in the order the
                            // designer added them.
                            ds.Tables[0].Rows.Clear();
                            ds.Tables[1].Rows.Clear();
                        }
                        else
                        {
                            // Finds the representative whose empresa_clientes number equals the
                            // note's vendedor, restricted to tipo_cadastro 4 and the current
                            // company. Row 0 supplies both name and record_id.
                            sql = "Select d.nome, d.record_id from diversos d, empresa_clientes ec where d.record_id = ec.cliente_id and tipo_cadastro =4 and empresa_id = " + global::Mestre.Properties.Settings.Default.SettingEmpresa.ToString() + " and ec.numero = " + dts3.nota.Rows[0]["vendedor"]?.ToString();
                            dts2.diversos.Rows.Clear();
                            dts2.diversos.Merge(bd.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);

                            string nomevendedor = ((DataRow)dts2.diversos[0])["nome"].ToString();
                            idRepresentante = Convert.ToInt32(((DataRow)dts2.diversos[0])["record_id"].ToString());

                            idCliente = Convert.ToInt32(dts3.nota.Rows[0]["cliente_id"]);

                            // A carrier id of 0 is treated as no carrier and leaves the list
                            // locked.
                            if (Convert.ToInt32(dts3.nota.Rows[0]["transportadora"]) != 0)
                            {
                                // Loads the carrier's diversos data. dtDiversos row 0 gives its
                                // name.
                                CarregaDiversos(new string[] { dts3.nota.Rows[0]["transportadora"].ToString() });

                                object idTransportadora = dts3.nota.Rows[0]["transportadora"];
                                string nomeTransportadora = dtDiversos.Rows[0]["nome"].ToString();
                                // The only place NumeroVendedor is set. The filter in
                                // btnLocaNota_Click depends on it.
                                NumeroVendedor = Convert.ToInt32(dts3.nota.Rows[0]["vendedor"]);


                                lblData.Text = Convert.ToDateTime(((DataRow)dts3.nota[0])["data_emissao"].ToString()).ToShortDateString();
                                lblEspecie.Text = ((DataRow)dts3.nota[0])["especie"].ToString();
                                lblRep.Text = nomevendedor;
                                lblTransp.Text = nomeTransportadora;
                                // "n2" uses the current culture, so 1234.5 shows as "1.234,50"
                                // under a comma-decimal culture.
                                lblValor.Text = Convert.ToDouble(((DataRow)dts3.nota[0])["total"]).ToString("n2");
                                lblVolume.Text = Convert.ToDouble(((DataRow)dts3.nota[0])["volume"]).ToString("n2");
                                pnControles.Enabled = true;
                                btnPesquisar.Enabled = true;
                                // A newly accepted reference note always starts with an empty list
                                // and product table.
                                ds.Tables[0].Rows.Clear();
                                ds.Tables[1].Rows.Clear();
                            }
                            else
                            {
                                MessageBox.Show("Transportadora Inválida!", "Minuta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txtNotaTransp.Text = "";
                                lblData.Text = "";
                                lblEspecie.Text = "";
                                lblRep.Text = "";
                                lblTransp.Text = "";
                                lblValor.Text = "0,00";
                                lblVolume.Text = "0,00";
                                pnControles.Enabled = false;
                                btnPesquisar.Enabled = true;
                                ds.Tables[0].Rows.Clear();
                                ds.Tables[1].Rows.Clear();
                            }

                        }
                    }
                    else
                    {
                        txtNotaTransp.Text = "";
                        lblData.Text = "";
                        lblEspecie.Text = "";
                        lblRep.Text = "";
                        lblTransp.Text = "";
                        lblValor.Text = "0,00";
                        lblVolume.Text = "0,00";
                        pnControles.Enabled = false;
                        ds.Tables[0].Rows.Clear();
                        ds.Tables[1].Rows.Clear();
                    }

                }

                // In Nota mode the reference number is copied to the search box and searched. This
                // runs even if the change was declined or the lookup failed; an empty number
                // becomes "0" inside btnPesquisar_Click.
                if (rbNota.Checked)
                {
                    txtNota.Text = txtNotaTransp.Text;
                    // Calls the handler directly with synthetic Return arguments, reaching
                    // btnPesquisar_Click through the same path as a key press.
                    txtNota_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                }
            }
        }


        /// <summary>
        /// Carrega as informações dos DIVERSOS
        /// </summary>
        public void CarregaDiversos(string[] ids)
        {
            comandos_sql bd = new comandos_sql();
            // Rows are cleared, so the table holds only this call's results. The ids are joined
            // into an SQL IN list.
            dtDiversos.Rows.Clear();
            // Inner joins require an address with tipo_endereco 1, contacts with local 1 of tipo 1
            // and tipo 3, and matching state, country and city rows. An id lacking any of these
            // returns nothing. Fisica and juridica data are left-joined and may be null.
            dtDiversos.Merge(bd.RetornaDataSet("SELECT d.record_id, d.cgc_cic, d.nome, de.endereco, de.numero_imovel, de.cep, de.bairro, de.cidade, de.estado, dc.descricao as fone, dc2.descricao as email, df.rg, df.carteira_profissional " +
                    ",dj.inscricao_estadual, dj.nome_fantasia, dj.inscricao_municipal, dj.cnae_fiscal, dj.suframa, p.nome as pais, c.codigo_municipio, de.complemento " +
                    "FROM diversos d LEFT JOIN diversos_fisica df ON d.record_id = df.empresa_id   " +
                    "LEFT JOIN diversos_juridica dj ON d.record_id = dj.empresa_id  " +
                    ", diversos_enderecos de, diversos_contatos dc, diversos_contatos dc2, estados e, pais p, cidades c " +
                    "WHERE d.record_id = de.empresa_id AND de.tipo_endereco = 1 AND e.uf = de.estado AND p.record_id = e.pais_id AND c.estado_id = e.record_id and c.nome_cidade = de.cidade " +
                    " AND dc.empresa_id = d.record_id and dc.local = 1 AND dc.tipo = 1 AND dc2.empresa_id = d.record_id and dc2.local = 1 AND dc2.tipo = 3  " +
                    "AND d.record_id in (" + string.Join(",", ids) + ") " +
                    "ORDER BY d.nome").Tables[0], true, MissingSchemaAction.Add);
        }

        private void rbPeriodo_Click(object sender, EventArgs e)
        {
            // Shared by both radio buttons and chosen by control Name. Periodo locks the number
            // box and resets it to "0"; Nota unlocks it and selects its text for typing.
            switch (((RadioButton)sender).Name)
            {
                case "rbPeriodo":
                    txtNota.Enabled = false;
                    txtNota.Text = "0";
                    break;
                case "rbNota":
                    txtNota.Enabled = true;
                    txtNota.Focus();
                    txtNota.SelectAll();
                    break;
            }
        }

        private void txtNota_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Return or Tab in the number box runs the same search as the Filtrar Notas button.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                btnPesquisar_Click(new object(), new EventArgs());
        }
    }
}
