/*
 * Handles the events of a service-order form and turns its changes into SQL text. The main paths
 * are saving edited order rows, saving print settings as one delimited parameter string, stepping
 * to the next or previous order number, switching an order between quote and in-progress with
 * matching stock moves, mapping hotkeys to toolbar actions, and limiting what can be typed in the
 * item grid's numeric columns. Many handlers reload the current order by calling
 * txt_numeroOS_PreviewKeyDown with a synthetic Enter key, so that handler is the shared refresh
 * path. The handlers share form state such as dts3, dts4, Empresa, NumeroOS, nova_os and
 * autorizado.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace os
{
    public partial class OS_01_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Builds, but does not run, one SQL command per changed row of the order table, in row
        /// order. The caller runs the list. A negative record_id marks a row that exists only
        /// locally and becomes an INSERT. Any other id on a modified row becomes an UPDATE by
        /// record_id. A deleted row with a positive original id becomes a DELETE. Unchanged rows
        /// and deleted rows that were never stored add nothing, so an all-unchanged table returns
        /// an empty list.
        /// </summary>
        private List<string> updateOS(dataset.dts3.ordem_servicoDataTable datasetOS)
        {
            List<string> comandos = new List<string>();
            for (int i = 0; i < datasetOS.Rows.Count; i++)
            {
                // A deleted DataRow throws if its current values are read, which is why the
                // deleted case is handled separately below using the Original version.
                if (datasetOS.Rows[i].RowState != DataRowState.Deleted)
                {
                    // Unchanged rows are skipped, so only added or modified rows produce INSERT or
                    // UPDATE text.
                    if (datasetOS.Rows[i].RowState != DataRowState.Unchanged)
                    {
                        // The explicit (int) unboxing requires record_id to be stored as an int,
                        // and a DBNull here throws an InvalidCastException.
                        if ((int)datasetOS.Rows[i]["record_id"] < 0)
                        {
                            // The column list and the values array must stay in the same order,
                            // because values are matched by position. Empty numeric fields become
                            // 0, empty dates become Now(), empty garantia becomes False, and empty
                            // text becomes ''. Text has its single quotes doubled, so defeito
                            // "tela d'agua" is written as 'tela d''agua'. record_id is not in the
                            // column list, so the negative local value is never written. Date text
                            // is inserted exactly as ToString() formats it.
                            String sInsert = "INSERT INTO ordem_servico " +
                                " (empresa_id, n_os, cliente_id, data_entrada, data_conclusao, adicional1, adicional2, adicional3, adicional4, adicional5, adicional6, adicional7, adicional8, defeito, diagnostico, data_previsao, garantia, tecnico, situacao, motivo_cancelamento, aparencia, vendedor, possiveis_causas, problemas_identificados, servicos_executados, observacao) " +
                                " VALUES ( " + string.Join(",", new string[] {
                                string.IsNullOrEmpty(datasetOS.Rows[i]["empresa_id"].ToString()) ? "0" :(datasetOS.Rows[i]["empresa_id"].ToString()),
                                string.IsNullOrEmpty(datasetOS.Rows[i]["n_os"].ToString()) ? "0" :(datasetOS.Rows[i]["n_os"].ToString()) ,
                                string.IsNullOrEmpty(datasetOS.Rows[i]["cliente_id"].ToString()) ? "0" :(datasetOS.Rows[i]["cliente_id"].ToString()) ,
                                string.IsNullOrEmpty(datasetOS.Rows[i]["data_entrada"].ToString()) ? "Now()" : "'" + (datasetOS.Rows[i]["data_entrada"].ToString()) + "'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["data_conclusao"].ToString()) ? "Now()" : "'" + (datasetOS.Rows[i]["data_conclusao"].ToString()) + "'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["adicional1"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional1"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["adicional2"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional2"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["adicional3"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional3"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["adicional4"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional4"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["adicional5"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional5"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["adicional6"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional6"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["adicional7"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional7"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["adicional8"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional8"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["defeito"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["defeito"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["diagnostico"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["diagnostico"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["data_previsao"].ToString()) ? "Now()" :"'"+ datasetOS.Rows[i]["data_previsao"].ToString() +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["garantia"].ToString()) ? "False" : (datasetOS.Rows[i]["garantia"].ToString()),
                                string.IsNullOrEmpty(datasetOS.Rows[i]["tecnico"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["tecnico"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["situacao"].ToString()) ? "0" :(datasetOS.Rows[i]["situacao"].ToString()) ,
                                string.IsNullOrEmpty(datasetOS.Rows[i]["motivo_cancelamento"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["motivo_cancelamento"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["aparencia"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["aparencia"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["vendedor"].ToString()) ? "0" :(datasetOS.Rows[i]["vendedor"].ToString()) ,
                                string.IsNullOrEmpty(datasetOS.Rows[i]["possiveis_causas"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["possiveis_causas"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["problemas_identificados"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["problemas_identificados"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["servicos_executados"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["servicos_executados"].ToString().Replace("'", "''") +"'",
                                string.IsNullOrEmpty(datasetOS.Rows[i]["observacao"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["observacao"].ToString().Replace("'", "''") +"'"} ) + ")";
                            // One INSERT per new row. A row added and later removed before saving
                            // is Deleted with a negative original id and is filtered out further
                            // down.
                            comandos.Add(sInsert);
                        }
                        else
                        {
                            // Uses the same empty-value defaults and quote doubling as the INSERT
                            // above, and every column is rewritten, not only the edited ones. The
                            // WHERE clause uses the current record_id. For example, an edited row
                            // with id 17 ends with "WHERE record_id =17".
                            string sSQLOS = " UPDATE ordem_servico SET empresa_id = " + (string.IsNullOrEmpty(datasetOS.Rows[i]["empresa_id"].ToString()) ? "0" :(datasetOS.Rows[i]["empresa_id"].ToString())) +
                                 ", n_os = "+ (string.IsNullOrEmpty(datasetOS.Rows[i]["n_os"].ToString()) ? "0" :(datasetOS.Rows[i]["n_os"].ToString())) +
                                 ", cliente_id = "+ (string.IsNullOrEmpty(datasetOS.Rows[i]["cliente_id"].ToString()) ? "0" :(datasetOS.Rows[i]["cliente_id"].ToString())) +
                                 ", data_entrada = " + (string.IsNullOrEmpty(datasetOS.Rows[i]["data_entrada"].ToString()) ? "Now()" : "'" + (datasetOS.Rows[i]["data_entrada"].ToString()) + "'") +
                                 ", data_conclusao = " + (string.IsNullOrEmpty(datasetOS.Rows[i]["data_conclusao"].ToString()) ? "Now()" : "'" + (datasetOS.Rows[i]["data_conclusao"].ToString()) + "'") +
                                 ", adicional1 = " +(string.IsNullOrEmpty(datasetOS.Rows[i]["adicional1"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional1"].ToString().Replace("'", "''") +"'") +
                                 ", adicional2 = " +(string.IsNullOrEmpty(datasetOS.Rows[i]["adicional2"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional2"].ToString().Replace("'", "''") +"'") +
                                 ", adicional3 = " +(string.IsNullOrEmpty(datasetOS.Rows[i]["adicional3"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional3"].ToString().Replace("'", "''") +"'") +
                                 ", adicional4 = " +(string.IsNullOrEmpty(datasetOS.Rows[i]["adicional4"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional4"].ToString().Replace("'", "''") +"'") +
                                 ", adicional5 = " +(string.IsNullOrEmpty(datasetOS.Rows[i]["adicional5"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional5"].ToString().Replace("'", "''") +"'") +
                                 ", adicional6 = " +(string.IsNullOrEmpty(datasetOS.Rows[i]["adicional6"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional6"].ToString().Replace("'", "''") +"'") +
                                 ", adicional7 = " +(string.IsNullOrEmpty(datasetOS.Rows[i]["adicional7"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional7"].ToString().Replace("'", "''") +"'") +
                                 ", adicional8 = " +(string.IsNullOrEmpty(datasetOS.Rows[i]["adicional8"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["adicional8"].ToString().Replace("'", "''") +"'") +
                                 ", defeito = " +(string.IsNullOrEmpty(datasetOS.Rows[i]["defeito"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["defeito"].ToString().Replace("'", "''") +"'") +
                                 ", diagnostico = " +(string.IsNullOrEmpty(datasetOS.Rows[i]["diagnostico"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["diagnostico"].ToString().Replace("'", "''") +"'") +
                                 ", data_previsao = " + (string.IsNullOrEmpty(datasetOS.Rows[i]["data_previsao"].ToString()) ? "Now()" : "'" + (datasetOS.Rows[i]["data_previsao"].ToString()) + "'") +
                                 ", garantia = " + (string.IsNullOrEmpty(datasetOS.Rows[i]["garantia"].ToString()) ? "False" : (datasetOS.Rows[i]["garantia"].ToString())) +
                                 ", tecnico = "+ (string.IsNullOrEmpty(datasetOS.Rows[i]["tecnico"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["tecnico"].ToString().Replace("'", "''") +"'") +
                                 ", situacao = "+ (string.IsNullOrEmpty(datasetOS.Rows[i]["situacao"].ToString()) ? "0" :(datasetOS.Rows[i]["situacao"].ToString())) +
                                 ", motivo_cancelamento = "+ (string.IsNullOrEmpty(datasetOS.Rows[i]["motivo_cancelamento"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["motivo_cancelamento"].ToString().Replace("'", "''") +"'") +
                                 ", aparencia = "+ (string.IsNullOrEmpty(datasetOS.Rows[i]["aparencia"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["aparencia"].ToString().Replace("'", "''") +"'") +
                                 ", vendedor = "+ (string.IsNullOrEmpty(datasetOS.Rows[i]["vendedor"].ToString()) ? "0" :(datasetOS.Rows[i]["vendedor"].ToString())) +
                                 ", possiveis_causas = "+ (string.IsNullOrEmpty(datasetOS.Rows[i]["possiveis_causas"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["possiveis_causas"].ToString().Replace("'", "''") +"'") +
                                 ", problemas_identificados = "+ (string.IsNullOrEmpty(datasetOS.Rows[i]["problemas_identificados"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["problemas_identificados"].ToString().Replace("'", "''") +"'") +
                                 ", servicos_executados = "+ (string.IsNullOrEmpty(datasetOS.Rows[i]["servicos_executados"].ToString()) ? "''" :"'"+ datasetOS.Rows[i]["servicos_executados"].ToString().Replace("'", "''") +"'") +
                                 ", observacao = " + (string.IsNullOrEmpty(datasetOS.Rows[i]["observacao"].ToString()) ? "''" : "'" + datasetOS.Rows[i]["observacao"].ToString().Replace("'", "''") + "'") +
                                 " WHERE record_id =" + datasetOS.Rows[i]["record_id"].ToString();
                            comandos.Add(sSQLOS);
                        }
                    }
                }
                else
                {
                    // The Original version is read because the current values of a deleted row
                    // cannot be accessed. int.Parse throws if the original id is empty. Only ids
                    // above zero are deleted, so rows that were never stored are dropped silently.
                    if (int.Parse(datasetOS.Rows[i]["record_id", DataRowVersion.Original].ToString()) > 0)
                    {
                        string sSQLOS = "DELETE FROM ordem_servico WHERE record_id=" + datasetOS.Rows[i]["record_id", DataRowVersion.Original].ToString();
                        comandos.Add(sSQLOS);
                    }
                }
            }
            // The list can mix INSERT, UPDATE and DELETE commands in table row order, not grouped
            // by kind.
            return comandos;
        }
        /// <summary>
        /// Passes 1 to Estorno for the NFe toolbar button.
        /// </summary>
        private void tbrNFe_Click(object sender, EventArgs e)
        {
            Estorno(1);
        }

        /// <summary>
        /// Passes 2 to Estorno for the Nfs toolbar button. Only the argument differs from
        /// tbrNFe_Click.
        /// </summary>
        private void tbrNfs_Click(object sender, EventArgs e)
        {
            Estorno(2);
        }

        /// <summary>
        /// Stores the report settings in the campo_string of empresa_parametro item 65 for the
        /// current Empresa. A successful save reloads the fields and returns to the first tab. A
        /// zero count only shows an error, because the UPDATE never creates a missing parameter
        /// row.
        /// </summary>
        private void btn_salvar_mensagens_Click(object sender, EventArgs e)
        {
            Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
            // Elements 0 to 9 hold "text;flag" pairs, so txtCampo1 "Modelo" with its box checked
            // gives "Modelo;True". The eleventh element already contains 11 pipes, so after
            // joining with "|" the stored string has 22 pipe-separated pieces in a fixed order.
            // Any code that reads this string depends on that order, and typed text containing "|"
            // or ";" adds extra separators.
            string[] valor = new string[] { txtCampo1.Text + ";" + ckCampo1.Checked.ToString(),
                txtCampo2.Text + ";" + ckCampo2.Checked.ToString(),
                txtCampo3.Text + ";" + ckCampo3.Checked.ToString(),
                txtCampo4.Text + ";" + ckCampo4.Checked.ToString(),
                txtCampo5.Text + ";" + ckCampo5.Checked.ToString(),
                txtCampo6.Text + ";" + ckCampo6.Checked.ToString(),
                txtCampo7.Text + ";" + ckCampo7.Checked.ToString(),
                txtCampo8.Text + ";" + ckCampo8.Checked.ToString(),
                txtCampo9.Text + ";" + ckCampo9.Checked.ToString(),
                txtCampo10.Text + ";" + ckCampo10.Checked.ToString(),
                ckAss1.Checked.ToString()+";"+ckAss2.Checked.ToString()+";"+ ckData.Checked.ToString()+"|"+ txtAssinaturaNome1.Text.Trim() +"|"+ txtAssinaturaNome2.Text.Trim()+"|"+ txtMsgOS.Text.Trim()+"|"+ txt_endereco_internet.Text.Trim()+"|"+ckSeparar.Checked+"|"+autorizado+"|"+ckImpostos.Checked+"|"+ valor_km_rodado+"|"+ cod_produto_km_rodado+"|"+cod_produto_hora_trabalhada+"|"+valor_hora_trabalhada};
            // Quote doubling runs once over the whole joined string, so a quote typed in any box
            // is stored correctly inside the single literal. x is treated as the affected-row
            // count.
            long x = Consulta.RetornaUpdate("Update empresa_parametro set campo_string = '" + string.Join("|", valor).Replace("'", "''") + "' WHERE item = 65 AND empresa_id = " + Empresa.ToString());
            if (x > 0)
            {
                // The fields are reloaded from the saved parameter first, and the order fields are
                // rebuilt next, so both show what was just stored.
                CarregaCampos();
                BuscaCamposOS();
                MessageBox.Show("Configurações salvas com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returns to the first tab after a successful save. The failure branch keeps the
                // user on the settings tab.
                tabPedido.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("Ocorreu um problema durante a atualização, tente novamente!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The search dialog is modal, so this waits until it closes and then puts focus back in
        /// the order-number box.
        /// </summary>
        private void btn_procuraOS_Click(object sender, EventArgs e)
        {
            OS_02_00 oc = new OS_02_00();
            oc.ShowDialog();
            txt_numeroOS.Focus();
        }

        /// <summary>
        /// Moves to the order whose number is the loaded n_os plus one, for example 41 to 42, and
        /// loads it through the Enter-key refresh. Nothing happens if no order is loaded.
        /// </summary>
        private void btnAvancarP_Click(object sender, EventArgs e)
        {
            // if numero pedido diferente de vazio
            if (dts3.ordem_servico.Rows.Count > 0)
            {
                int iPedido = 0;
                // pedidoAnterior is set before the try block, so the catch can fall back to the
                // order that was showing. A non-numeric n_os throws here, outside the try.
                pedidoAnterior = Convert.ToInt32(dts3.ordem_servico.Rows[0]["n_os"]);
                try
                {
                    iPedido = Convert.ToInt32(dts3.ordem_servico.Rows[0]["n_os"]);
                    // The (int) unboxing needs n_os stored as an int. If this line or the reload
                    // throws, the catch below reloads the previous number.
                    txt_numeroOS.Text = ((int)dts3.ordem_servico.Rows[0]["n_os"] + 1).ToString();
                    txt_numeroOS_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                }
                catch
                {
                    // Restores the box to the previous number and reloads it, so the form stays on
                    // a valid order after a failure.
                    iPedido = pedidoAnterior;
                    txt_numeroOS.Text = pedidoAnterior.ToString();
                    txt_numeroOS_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                }
            }
        }

        /// <summary>
        /// Moves to the loaded n_os minus one, for example 42 to 41, and reloads it through the
        /// same Enter-key refresh. There is no lower bound here, so 1 becomes 0.
        /// </summary>
        private void btnVoltarP_Click(object sender, EventArgs e)
        {
            if (dts3.ordem_servico.Rows.Count > 0)
            {
                try
                {
                    int iPedido = Convert.ToInt32(dts3.ordem_servico.Rows[0]["n_os"]);
                    txt_numeroOS.Text = ((int)dts3.ordem_servico.Rows[0]["n_os"] - 1).ToString();
                    txt_numeroOS_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                }
                catch
                {
                    // Any failure while stepping back disables the button. Nothing in this method
                    // enables it again.
                    btnVoltarP.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Fires on every change of Checked, including changes made by code when an order loads.
        /// Only the label and colours change here, and the database is not touched.
        /// </summary>
        private void ckOrc_CheckedChanged(object sender, EventArgs e)
        {
            lblSituacaoOS.Text = ckOrc.Checked ? "Orçamento" : "Em Andamento";
            lblSituacaoOS.ForeColor = ckOrc.Checked ? Color.YellowGreen : Color.Green;
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }
        /// <summary>
        /// WinForms toggles Checked before it raises Click, so Checked already shows the state the
        /// user is asking for. Programmatic changes do not raise Click, so loading an order does
        /// not start this logic.
        /// </summary>
        private void ckOrc_Click(object sender, EventArgs e)
        {

            // A new, unsaved order skips the confirmation and all SQL, so for it the checkbox only
            // changes the label through CheckedChanged.
            if (!nova_os)
            {
                if (MessageBox.Show("Deseja realmente mudar a situação desta O.S para - " + (ckOrc.Checked ? "Orçamento" : "Em Andamento") + " ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
                    // se  estiver marcada 
                    string operacao = ckOrc.Checked ? "+" : "-";
                    try
                    {
                        List<string> sql = new List<string>();
                        // situacao 3 marks a quote and 0 marks in-progress. The row is found by
                        // company and order number, not by record_id.
                        sql.Add("UPDATE ordem_servico SET situacao = " + (ckOrc.Checked ? 3 : 0) + " WHERE empresa_id = " + Empresa.ToString() + " and n_os = " + NumeroOS.ToString());
                        // Stock commands are built only when zero-stock selling is not allowed.
                        // Otherwise only the situacao update is sent.
                        if (!autoriza_estoque_zero)
                        {
                            if (dts4.pedido_item.Rows.Count > 0)
                            {
                                // Item codes are quoted, with their own quotes doubled, to build
                                // one IN list, so a single query fetches stock for every item.
                                List<String> codigos = new List<string>();
                                for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                                {
                                    codigos.Add("'" + dts4.pedido_item.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
                                }
                                Mestre.classes.comandos_sql c2 = new Mestre.classes.comandos_sql();
                                // dt holds one row per matching stock code for this company. Items
                                // with no stock row are skipped in the loops below.
                                DataTable dt = c2.RetornaDataSet("SELECT codigo,  quantidade FROM estoque WHERE empresa_id = " + Empresa.ToString() + " AND codigo in (" + string.Join(",", codigos.ToArray()) + ")").Tables[0];
                                for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                                {
                                    if (ckOrc.Checked)
                                    {
                                        // When moving to quote, only items not of tipo_produto "3"
                                        // whose atualizou_estoque is true return stock, so items
                                        // that never took stock are not added back.
                                        if (dts4.pedido_item.Rows[i]["tipo_produto"].ToString() != "3" && Convert.ToBoolean(dts4.pedido_item.Rows[i]["atualizou_estoque"]))
                                        {
                                            DataRow[] dr = dt.Select("codigo = '" + dts4.pedido_item.Rows[i]["codigo"]?.ToString() + "'");
                                            if (dr.Length > 0)
                                            {
                                                if (!ckOrc.Checked)
                                                {
                                                    if (Convert.ToDouble(dts4.pedido_item.Rows[i]["quantidade"]) > Convert.ToDouble(dr[0]["quantidade"]))
                                                        throw new Exception("O produto " + dts4.pedido_item.Rows[i]["codigo"]?.ToString() + " possui " + dr[0]["quantidade"]?.ToString() + ". A quantidade necessária é " + dts4.pedido_item.Rows[i]["quantidade"]?.ToString());
                                                }
                                                // Converts a decimal-comma quantity into SQL
                                                // notation by removing "." and then turning "," into
                                                // ".", so "1.234,5" becomes 1234.5. The stock row is
                                                // found by estoque_id, not by code.
                                                sql.Add("UPDATE estoque set quantidade = quantidade " + operacao + dts4.pedido_item.Rows[i]["quantidade"].ToString().Replace(".", "").Replace(",", ".") + " WHERE record_id = " + dts4.pedido_item.Rows[i]["estoque_id"]?.ToString());
                                                // Clears atualizou_estoque and sets centro_custo 999
                                                // on the item, so a second switch to quote skips it.
                                                sql.Add("UPDATE pedido_item SET atualizou_estoque = false, centro_custo = 999 WHERE record_id = " + dts4.pedido_item.Rows[i]["record_id"]?.ToString());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // When moving back to in-progress, every item not of
                                        // tipo_produto "3" that has a stock row is taken from
                                        // stock, whatever its atualizou_estoque value.
                                        if (dts4.pedido_item.Rows[i]["tipo_produto"].ToString() != "3")
                                        {

                                            DataRow[] dr = dt.Select("codigo = '" + dts4.pedido_item.Rows[i]["codigo"]?.ToString() + "'");
                                            if (dr.Length > 0)
                                            {
                                                if (!ckOrc.Checked)
                                                {
                                                    // Any item needing more than the stock shows, such
                                                    // as 5 needed with 3 in stock, throws before any SQL
                                                    // runs. No update from this list is sent, and the
                                                    // catch shows the message.
                                                    if (Convert.ToDouble(dts4.pedido_item.Rows[i]["quantidade"]) > Convert.ToDouble(dr[0]["quantidade"]))
                                                        throw new Exception("O produto " + dts4.pedido_item.Rows[i]["codigo"]?.ToString() + " possui " + dr[0]["quantidade"]?.ToString() + ". A quantidade necessária é " + dts4.pedido_item.Rows[i]["quantidade"]?.ToString());
                                                }
                                                sql.Add("UPDATE estoque set quantidade = quantidade " + operacao + dts4.pedido_item.Rows[i]["quantidade"].ToString().Replace(".", "").Replace(",", ".") + " WHERE record_id = " + dts4.pedido_item.Rows[i]["estoque_id"]?.ToString());
                                                // Marks the item with atualizou_estoque true and
                                                // centro_custo 99, which makes it eligible for the
                                                // return-to-stock path on a later switch to quote.
                                                sql.Add("UPDATE pedido_item SET atualizou_estoque = true, centro_custo = 99 WHERE record_id = " + dts4.pedido_item.Rows[i]["record_id"]?.ToString());
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Every command collected above, the situacao change first, is sent in one
                        // RetornaUpdate call. A positive count refreshes the label and reloads the
                        // order.
                        long y = cs.RetornaUpdate(sql);
                        if (y > 0)
                        {
                            lblSituacaoOS.Text = ckOrc.Checked ? "Orçamento" : "Em Andamento";
                            lblSituacaoOS.ForeColor = ckOrc.Checked ? Color.YellowGreen : Color.Green;
                            txt_numeroOS_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                        }
                    }
                    catch (Exception b)
                    {
                        // After an error the order is reloaded through the same Enter-key refresh,
                        // so the form shows the stored situation again.
                        MessageBox.Show(b.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_numeroOS_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                    }
                }
                else
                {
                    // Reached when the user answers No. No SQL is sent and no reload happens here.
                    MessageBox.Show("Houve um problema durante a alteração da situação para orçamento! Tente novamente.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Returning true marks the key as handled, so the focused control does not receive it.
        /// Keys not listed here go to the base form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // F1 always starts a new order. No enabled check is made, unlike the other keys.
                case Keys.F1:
                    tbrNovo_Click(new object(), new EventArgs());
                    return true;
                case Keys.F3:
                    // F3, F5, F10 and the Alt-arrow keys run their action only while the matching
                    // button is enabled, but the key is consumed either way.
                    if (btnLocCliente.Enabled)
                        btn_localizarcliente_Click(new object(), new EventArgs());
                    return true;
                case Keys.F5:
                    if (tbrImprimir.Enabled)
                        tbrImprimir_Click(new object(), new EventArgs());
                    return true;
                case Keys.F10:
                    if (tbrSalvar.Enabled)
                        tbrSalvar_Click(new object(), new EventArgs());
                    return true;
                case Keys.F12:
                    Close();
                    // F12 closes the form and then breaks, so the key is still passed to the base
                    // handler.
                    break;
                // Ctrl+F is matched as one combined Keys value, so Ctrl+Shift+F does not match.
                case (Keys.F | Keys.Control):
                    btn_procuraOS_Click(new object(), new EventArgs());
                    return true;
                case (Keys.Right | Keys.Alt):
                    if (btnAvancarP.Enabled)
                        btnAvancarP_Click(new object(), new EventArgs());
                    return true;
                case (Keys.Left | Keys.Alt):
                    if (btnVoltarP.Enabled)
                        btnVoltarP_Click(new object(), new EventArgs());
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Shows a modal help list of the hotkeys handled in ProcessCmdKey. Pairs of empty strings
        /// add blank spacer rows, and the list must be edited by hand when a key mapping changes.
        /// </summary>
        private void picAtalhos_Click(object sender, EventArgs e)
        {
            Mestre.Ge_01_10 ge10 = new Mestre.Ge_01_10();
            ge10.listView1.Items.Clear();
            ge10.AdicionaAtalho("F1", "Nova Ordem");
            ge10.AdicionaAtalho("F3", "Localiza Cliente");
            ge10.AdicionaAtalho("", "");
            ge10.AdicionaAtalho("F5", "Relatório da Ordem de Serviço");
            ge10.AdicionaAtalho("", "");
            ge10.AdicionaAtalho("F10", "Salva a Ordem de Serviço");
            ge10.AdicionaAtalho("F12", "Fecha a Tela");
            ge10.AdicionaAtalho("", "");
            ge10.AdicionaAtalho("Ctrl + F", "Localizar uma Ordem de Serviço");
            ge10.AdicionaAtalho("Alt + Right", "Próxima Ordem");
            ge10.AdicionaAtalho("Alt + Left", "Ordem Anterior");
            ge10.ShowDialog();
        }
        /// <summary>
        /// Attaches the key filter to every text editing control, whatever the column.
        /// grid31_KeyPress then checks the column name itself.
        /// </summary>
        private void grid31_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.Control.KeyPress += new KeyPressEventHandler(grid31_KeyPress);
            }
        }
        /// <summary>
        /// In colQtde, colUnitario and total, only digits, Backspace and the comma (char 44) are
        /// accepted. Any exception, for example when there is no current cell, is ignored.
        /// </summary>
        private void grid31_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string[] numeros = new string[] { "colQtde", "colUnitario", "total" };
                if (numeros.Contains(grid31.Columns[grid31.CurrentCell.ColumnIndex].Name))
                {
                    if (!(Char.IsNumber(e.KeyChar)) & !(e.KeyChar == (char)Keys.Back) & !(e.KeyChar == (char)44))
                    {
                        e.Handled = true;
                    }
                    // i starts at 0, and a cell showing "0,00" keeps that 0, so a comma is blocked
                    // there as well. Otherwise i is the position of an existing comma, so "12,5"
                    // gives 2 and blocks a second comma, while "125" gives -1 and allows one.
                    int i = 0;
                    if (grid31.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                        i = grid31.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');
                    if (e.KeyChar == (char)44 & i > -1)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Quantity and product become editable only when the current row's colPAtualizar is true,
        /// and the unit price only when autorizado is true. An error such as having no current row
        /// leaves the ReadOnly flags as they were.
        /// </summary>
        private void grid31_Click(object sender, EventArgs e)
        {
            try
            {
                colQtde.ReadOnly = colProduto.ReadOnly = !Convert.ToBoolean(grid31.CurrentRow.Cells["colPAtualizar"].Value);
                colUnitario.ReadOnly = !autorizado;
            }
            catch { }
        }

        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grid31_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
    }
}
