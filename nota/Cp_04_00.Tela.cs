/*
 * Holds the screen-level actions of the document form. These are: starting an XML import,
 * resetting every field and table to defaults, locking or unlocking the entry panels, finding a
 * CFOP code by lookup form or direct query, picking or clearing participants, switching to a print
 * preview, and reading one value from a DataSet with a fallback. The lookup forms sit in the
 * ge_74_00 and ge_63_00 fields so their callbacks can read the chosen row. botao_chamou records
 * which button opened the participant lookup. The picked rows stay in the dr* fields alongside the
 * record id kept in each CNPJ/CPF box's Tag.
 */
using Meus_Controles;
using Mestre;
using Mestre.classes;
using Npgsql;
using NpgsqlTypes;
using padrao;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace nota
{
    public partial class Cp_04_00 : Form_pai3
    {
        private void btn_importXML_Click(object sender, EventArgs e)
        {
            // The form is cleared only once a file is chosen, so cancelling the dialog leaves
            // the previous document on screen.
            OpenFileDialog op = new OpenFileDialog();
            if (op.ShowDialog() == DialogResult.OK)
            {
                // LimpaCampos runs before ImportarXML so the import starts from the default values
                // and empty tables set there.
                LimpaCampos();
                ImportarXML(op.FileName);
            }
        }
        /// <summary>
        /// Puts the form back to a new, open document: status flags false, panels enabled, save
        /// allowed but cancel and reversal disabled, all grids' tables emptied, money boxes at
        /// "0,00", combos at their first item or at -1 for no selection, and dates at the current
        /// time.
        /// </summary>
        public void LimpaCampos()
        {
            btnChave.Enabled = false;
            MeuXML = "";
            chave_cte = "";
            lblSituacao.Text = "Aberto";
            cte_fechado = false;
            possui_cte = false;
            cte_existente = false;
            cte_cancelado = false;
            HabilitaPaineis(true);
            tbrEstornarCTe.Enabled = false;
            tbrCancelarCTe.Enabled = false;
            tbrSalvarCTe.Enabled = true;
            dtNotas.Rows.Clear();
            dtSeguro.Rows.Clear();
            dtQtdCarga.Rows.Clear();
            dtFinanceiro.Rows.Clear();
            dtCTe.Rows.Clear();
            dtCTeXML.Rows.Clear();
            txtCTe.Text = "";
            // Tag 0 is the same "no participant chosen" value that btnRemoverRem_Click sets; a
            // lookup replaces it with the int record_id.
            txtCgcCicTomador.Tag = 0;
            txtCgcCicRemetente.Tag = 0;
            txtCgcCicDestinatario.Tag = 0;
            txtCgcCicExpedidor.Tag = 0;
            txtCgcCicRecebedor.Tag = 0;
            txtCgcCicEmitente.Tag = 0;
            txtNumeroCTe.Text = "0";
            txtSerie.Text = "0";
            cbFinalidadeEmissao.SelectedIndex = 0;
            cbTipoServico.SelectedIndex = 0;
            cbTomador.SelectedIndex = 0;
            cbModeloCTe.SelectedIndex = 0;
            dtEmissao.Value = DateTime.Now;
            txtChave.Text = "";
            txtCgcCicTomador.Text = "";
            txtTomador.Text = "";
            cbCidadeInicio.SelectedIndex = -1;
            cbCidadeTermino.SelectedIndex = -1;
            txtCFOP.Text = "";
            txtDescricaoCFOP.Text = "";
            txtCgcCicEmitente.Text = "";
            txtEmitente.Text = "";
            txtCgcCicRemetente.Text = "";
            txtRemetente.Text = "";
            txtCgcCicDestinatario.Text = "";
            txtDestinatario.Text = "";
            txtCgcCicExpedidor.Text = "";
            txtExpedidor.Text = "";
            txtCgcCicRecebedor.Text = "";
            txtRecebedor.Text = "";
            cbCodSitTrib.SelectedIndex = 0;
            // Amounts are written with a comma as decimal separator, matching the "0,00" text used
            // for every money box here.
            txtPercRedBase.Text = "0,00";
            txtBase.Text = "0,00";
            txtAliqICMS.Text = "0,00";
            txtValICMS.Text = "0,00";
            txtValCred.Text = "0,00";
            txtTotalPrestServico.Text = "0,00";
            txtValReceber.Text = "0,00";
            txtValTotTributos.Text = "0,00";
            cbTipoTransp.SelectedIndex = 0;
            txtRNTRC.Text = "";
            dtPrevEntrega.Value = DateTime.Now;
            cbIndLotação.Text = "";
            txtCIOT.Text = "";
            txtMinutaAereo.Text = "";
            dtPrevEntregaAereo.Value = DateTime.Now;
            cbClasseAereo.SelectedIndex = 0;
            txtValTarifaAereo.Text = "0,00";
            txtDimensaoAereo.Text = "";
            txtNroControleAqua.Text = "";
            txtIdNavio.Text = "";
            txtValorPrestacaoAqua.Text = "0,00";
            txtAdicionalFrete.Text = "0,00";
            cbTipoTrafegoFerr.SelectedIndex = 0;
            cbRespFatFerr.SelectedIndex = 0;
            cbFerrEmit.SelectedIndex = -1;
            txtValFreteFerr.Text = "0,00";
            txtChaveFerrOrigem.Text = "";
            txtFluxoFerr.Text = "";
            dtInicioDuto.Value = DateTime.Now;
            dtFimDuto.Value = DateTime.Now;
            txtValTarifaDuto.Text = "0,00";
            txtNotaAdd.Text = "";
            cbTipoDoc.SelectedIndex = 0;
            chNaoGeraFinanceiro.Checked = false;
            txtObs.Text = "";
            txtProdutoPred.Text = "";
            txtValCarga.Text = "0,00";
            lblDadosEmitente.Focus();
            // The state lists are emptied before refilling so repeated resets do not duplicate
            // entries; each row of dtEstados adds its "uf" value to both combos.
            cbUFInicioPrest.Items.Clear();
            cbUFTermino.Items.Clear();
            for (int x = 0; x < dtEstados.Rows.Count; x++)
            {
                cbUFInicioPrest.Items.Add(dtEstados.Rows[x]["uf"]);
                cbUFTermino.Items.Add(dtEstados.Rows[x]["uf"]);
            }
            // Both the start and end state default to SP after every reset.
            cbUFInicioPrest.Text = "SP";
            cbUFTermino.Text = "SP";
        }
        /// <summary>
        /// Passing false locks all data-entry panels at once; cbTipoTransp is switched here too,
        /// together with the panels.
        /// </summary>
        public void HabilitaPaineis(bool habilita)
        {
            pnParticipantes.Enabled = habilita;
            pnDadosGerais.Enabled = habilita;
            pnCidades.Enabled = habilita;
            pnFinanceiro.Enabled = habilita;
            pnRodoviario.Enabled = habilita;
            pnAereo.Enabled = habilita;
            pnAquaviario.Enabled = habilita;
            pnFerroviario.Enabled = habilita;
            pnDutoviario.Enabled = habilita;
            pnDocumentos.Enabled = habilita;
            pnImpostos.Enabled = habilita;
            pnDadosAdicionais.Enabled = habilita;
            cbTipoTransp.Enabled = habilita;
        }
        /// <summary>
        /// The double-click handler is attached before ShowDialog because ShowDialog blocks until
        /// the lookup closes. The form is kept in ge_74_00 so gridCFO_CellDoubleClick can read its
        /// current row. The lookup opens with 5949 already in its filter box.
        /// </summary>
        private void btnLocCFO_Click(object sender, EventArgs e)
        {
            ge_74_00 = new Ge_74_00();
            ge_74_00.grid31.CellDoubleClick += gridCFO_CellDoubleClick;
            ge_74_00.txtCFOP.Text = "5949";
            ge_74_00.ShowDialog();
        }

        /// <summary>
        /// Reads the binding source's current row rather than the clicked cell, and takes the short
        /// "abreviado" text, while typed codes get the full "descricao". Closing the lookup ends
        /// the ShowDialog call in btnLocCFO_Click.
        /// </summary>
        private void gridCFO_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            txtCFOP.Text = ((DataRowView)ge_74_00.bsCFOP.Current)["codigo"].ToString();
            txtDescricaoCFOP.Text = ((DataRowView)ge_74_00.bsCFOP.Current)["abreviado"].ToString();
            ge_74_00.Close();
            ge_74_00.Dispose();
        }

        /// <summary>
        /// An empty box is not checked. Otherwise the code is searched in cfo with single quotes
        /// doubled so the text stays inside the SQL literal. On no match both boxes are cleared,
        /// focus returns to the code and a message is shown; e.Cancel is never set, so focus is not
        /// held by validation.
        /// </summary>
        private void txtCFOP_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCFOP.Text))
            {
                DataTable dt = Consulta.RetornaDataSet(@"SELECT * FROM cfo WHERE codigo = '" + txtCFOP.Text.Trim().Replace("'", "''") + "'").Tables[0];
                if (dt.Rows.Count > 0)
                    txtDescricaoCFOP.Text = dt.Rows[0]["descricao"].ToString();
                else
                {
                    txtCFOP.Clear();
                    txtDescricaoCFOP.Clear();
                    txtCFOP.Focus();
                    MessageBox.Show("CFOP inválida", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Builds the shortcut help list; the empty key/description pairs act as blank separator
        /// lines between groups.
        /// </summary>
        private void imgAtalhos_Click(object sender, EventArgs e)
        {
            Ge_01_10 f = new Ge_01_10();
            f.listView1.Items.Clear();
            f.AdicionaAtalho("F1", "Novo Conhecimento");
            f.AdicionaAtalho("F3", "Localizar Remetente");
            f.AdicionaAtalho("F4", "Localizar Destinatário");
            f.AdicionaAtalho("", "");
            f.AdicionaAtalho("F5", "Pré DACTe");
            f.AdicionaAtalho("F6", "Abrir XML");
            f.AdicionaAtalho("F7", "Definir Financeiro");
            f.AdicionaAtalho("F8", "Consultar chave CT-e");
            f.AdicionaAtalho("", "");
            f.AdicionaAtalho("F10", "Gerar CTe");
            f.AdicionaAtalho("F11", "Configurações da Nota");
            f.AdicionaAtalho("F12", "Fecha a Tela");
            f.AdicionaAtalho("", "");
            f.AdicionaAtalho("Ctrl + L", "Localizar um CTe");
            f.AdicionaAtalho("Ctrl + I", "Importar XML de CTe");
            f.ShowDialog();
        }
        private void txtCFOP_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter and Tab run the same check directly with a fresh CancelEventArgs whose result
            // is discarded.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                txtCFOP_Validating(txtCFOP, new CancelEventArgs());
            }
        }

        /// <summary>
        /// Every tab change first restores the normal layout, so leaving the preview undoes the
        /// full-screen state set below.
        /// </summary>
        private void tabMae_SelectedIndexChanged(object sender, EventArgs e)
        {
            panel1.Visible = true;
            tabMae.Dock = DockStyle.None;
            WindowState = FormWindowState.Normal;
            toolStrip1.Visible = true;
            if (tabMae.SelectedTab == tabPreview)
            {
                // The preview renders and goes full screen only when dtCTe has at least one row;
                // with none the preview tab stays empty in the normal layout.
                if (dtCTe.Rows.Count > 0)
                {
                    conhecimento_eletronico cte = new conhecimento_eletronico();
                    crPre.ReportSource = cte.MontaDanfe(1, true, MontaDadosCTe());
                    panel1.Visible = false;
                    tabMae.Dock = DockStyle.Fill;
                    toolStrip1.Visible = false;
                    WindowState = FormWindowState.Maximized;
                }
            }
        }

        private void chNaoGeraFinanceiro_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// dtFinanceiro loses all its rows whichever way the box is toggled, so unchecking does not
        /// bring back earlier entries. The button to define them is enabled only while the box is
        /// unchecked.
        /// </summary>
        private void chNaoGeraFinanceiro_CheckedChanged(object sender, EventArgs e)
        {
            dtFinanceiro.Clear();
            if (chNaoGeraFinanceiro.Checked)
            {
                btnFinanceiro.Enabled = false;
            }
            else
            {
                btnFinanceiro.Enabled = true;
            }
        }

        /// <summary>
        /// One handler serves six lookup buttons. The sender's name is kept in botao_chamou and
        /// selects which participant receives the returned row.
        /// </summary>
        private void btnLocRemetente_Click(object sender, EventArgs e)
        {
            botao_chamou = ((BotaoGrad2)sender).Name;
            ge_63_00 = new Ge_63_00(Name);
            ge_63_00.ShowDialog();
            // A null drRetorno means nothing was chosen, and the participant fields keep their
            // values. The direct casts below need record_id to be an int and cgc_cic and nome to
            // be non-null strings, or they throw InvalidCastException.
            if (ge_63_00.drRetorno != null)
            {
                switch (botao_chamou)
                {
                    case "btnLocRemetente":
                        txtCgcCicRemetente.Tag = (int)ge_63_00.drRetorno["record_id"];
                        txtCgcCicRemetente.Text = (string)ge_63_00.drRetorno["cgc_cic"];
                        txtRemetente.Text = (string)ge_63_00.drRetorno["nome"];
                        drRemetente = ge_63_00.drRetorno;
                        break;
                    case "btnLocExp":
                        txtCgcCicExpedidor.Tag = (int)ge_63_00.drRetorno["record_id"];
                        txtCgcCicExpedidor.Text = (string)ge_63_00.drRetorno["cgc_cic"];
                        txtExpedidor.Text = (string)ge_63_00.drRetorno["nome"];
                        drExpedidor = ge_63_00.drRetorno;
                        break;
                    case "btnLocRec":
                        txtCgcCicRecebedor.Tag = (int)ge_63_00.drRetorno["record_id"];
                        txtCgcCicRecebedor.Text = (string)ge_63_00.drRetorno["cgc_cic"];
                        txtRecebedor.Text = (string)ge_63_00.drRetorno["nome"];
                        drRecebedor = ge_63_00.drRetorno;
                        break;
                    case "btnLocDest":
                        txtCgcCicDestinatario.Tag = (int)ge_63_00.drRetorno["record_id"];
                        txtCgcCicDestinatario.Text = (string)ge_63_00.drRetorno["cgc_cic"];
                        txtDestinatario.Text = (string)ge_63_00.drRetorno["nome"];
                        drDestinatario = ge_63_00.drRetorno;
                        break;
                    case "btnTomador":
                        txtCgcCicTomador.Tag = (int)ge_63_00.drRetorno["record_id"];
                        txtCgcCicTomador.Text = (string)ge_63_00.drRetorno["cgc_cic"];
                        txtTomador.Text = (string)ge_63_00.drRetorno["nome"];
                        drTomador = ge_63_00.drRetorno;
                        break;
                    case "btnLocEmitente":
                        txtCgcCicEmitente.Tag = (int)ge_63_00.drRetorno["record_id"];
                        txtCgcCicEmitente.Text = (string)ge_63_00.drRetorno["cgc_cic"];
                        txtEmitente.Text = (string)ge_63_00.drRetorno["nome"];
                        drEmitente = ge_63_00.drRetorno;
                        break;
                }
            }
            // The lookup is closed and disposed whether or not a row came back, including for a
            // button name that matches no case.
            ge_63_00.Close();
            ge_63_00.Dispose();
        }

        /// <summary>
        /// Mirrors btnLocRemetente_Click for clearing: each case empties the CNPJ/CPF and name
        /// boxes, sets the Tag back to 0 and drops the kept DataRow. The remove buttons use their
        /// own names, so this switch and the lookup switch must be kept in step separately.
        /// </summary>
        private void btnRemoverRem_Click(object sender, EventArgs e)
        {
            switch (((BotaoGrad2)sender).Name)
            {
                case "btnRemoverRem":
                    txtCgcCicRemetente.Clear();
                    txtCgcCicRemetente.Tag = 0;
                    txtRemetente.Clear();
                    drRemetente = null;
                    break;
                case "btnRemDest":
                    txtCgcCicDestinatario.Clear();
                    txtCgcCicDestinatario.Tag = 0;
                    txtDestinatario.Clear();
                    drDestinatario = null;
                    break;
                case "btnRemExpedidor":
                    txtCgcCicExpedidor.Clear();
                    txtCgcCicExpedidor.Tag = 0;
                    txtExpedidor.Clear();
                    drExpedidor = null;
                    break;
                case "btnRemRec":
                    txtCgcCicRecebedor.Clear();
                    txtCgcCicRecebedor.Tag = 0;
                    txtRecebedor.Clear();
                    drRecebedor = null;
                    break;
                case "btnRemTomador":
                    txtCgcCicTomador.Clear();
                    txtCgcCicTomador.Tag = 0;
                    txtTomador.Clear();
                    drTomador = null;
                    break;
                case "btnRemoverEmit":
                    txtCgcCicEmitente.Clear();
                    txtCgcCicEmitente.Tag = 0;
                    txtEmitente.Clear();
                    drEmitente = null;
                    break;
            }
        }

        /// <summary>
        /// Returns the first row's value as text only when the table exists, has the column and has
        /// at least one row; any missing step returns padrao. For example, a table with one row
        /// holding 123 in campo gives "123", and the same table with zero rows gives padrao. A
        /// DBNull in that cell gives "" rather than padrao, since DBNull converts to an empty
        /// string.
        /// </summary>
        public string VerificaCampo(DataSet ds, string tabela, string campo, string padrao)
        {
            if (ds.Tables.Contains(tabela))
            {
                if (ds.Tables[tabela].Columns.Contains(campo))
                {
                    if (ds.Tables[tabela].Rows.Count > 0)
                        return ds.Tables[tabela].Rows[0][campo].ToString();
                    else
                        return padrao;
                }
                else
                    return padrao;
            }
            else
                return padrao;
        }
    }
}
