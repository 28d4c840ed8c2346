/*
 * Reacts to user input on a form that looks up service notes and loads them or a closed purchase
 * order into its fields. Number boxes accept only digits, and Return or Tab in a search box checks
 * the text before handing an SQL filter to PesquisaNota. A click on the grid's note column reads
 * the nota, nota_item and address tables and fills the fields of the ns_05_00 instance. Entering
 * an order number reads pedido, caixa_movimento, pedido_item and diversos, then either redirects
 * to the linked RPS or fills the fields from the order. The handlers share the client boxes,
 * txtCnpjCpf (text and Tag) and txtRazaoNome, and the visibility of pnIss, panel9 and btnFechar,
 * which follows chLancaIss and combISSRetido.
 */
using Meus_Controles;
using Mestre;
using Mestre.classes;
using utilitarios = Mestre.classes.utilitarios;
using padrao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using CrystalDecisions.CrystalReports.Engine;
using System.Web.Services;

namespace nota
{
    public partial class Ns_05_00 : Form_pai3
    {
        /// <summary>
        /// Returns false as soon as any MDI child of Ge_00_00.mestre has exactly this Name, and
        /// true when none does. For example, with children named "Ns_05_00" and "Ge_63_00", passing
        /// "Ns_05_00" gives false. The comparison is case-sensitive, so "ns_05_00" would give true.
        /// </summary>
        public bool verifica_form(string lcNomeForm)
        {
            // GetLength(0) on the one-dimensional MdiChildren array is its length, so every open
            // child is checked.
            for (int i = 0; i < Ge_00_00.mestre.MdiChildren.GetLength(0); i++)
            {
                if (Ge_00_00.mestre.MdiChildren[i].Name.ToString() == lcNomeForm)
                {
                    return false;
                }
            }
            return true;
        }

        #region "eventos do formulário"
        private void txtPesqRPS_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Return and Tab start the search. Other keys fall through, so typing alone never
            // queries the database.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                long numeroRPS;
                // A text of only spaces passes this check, fails the trimmed TryParse below, and
                // gets the "válido" message instead. That path keeps the loaded fields, while this
                // one clears them.
                if (string.IsNullOrEmpty(txtPesqRPS.Text))
                {
                    MessageBox.Show("Informe um número de RPS para a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LimpaCampos();
                    txtPesqRPS.Focus();
                }
                else if (!long.TryParse(txtPesqRPS.Text.Trim(), out numeroRPS))
                {
                    MessageBox.Show("Informe um número de RPS válido para a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPesqRPS.Focus();
                }
                else
                {
                    // The filter string is appended by PesquisaNota to its own query. For the text
                    // "123" it is " AND n.nota = 123". The third argument is 0 here and 1 in the
                    // NFS-e search.
                    PesquisaNota(0, " AND n.nota = " + numeroRPS, 0);
                }

            }
        }

        private void txtPesqNFs_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                long numeroNFSe;
                if (string.IsNullOrEmpty(txtPesqNFs.Text))
                {
                    MessageBox.Show("Informe um número de NFS-e para a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LimpaCampos();
                    txtPesqNFs.Focus();
                }
                else if (!long.TryParse(txtPesqNFs.Text.Trim(), out numeroNFSe))
                {
                    MessageBox.Show("Informe um número de NFS-e válido para a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPesqNFs.Focus();
                }
                else
                {
                    // For "4567" the filter becomes " AND n.numero = 4567".
                    PesquisaNota(0, " AND n.numero = " + numeroNFSe, 1);
                }

            }
        }

        private void btnLocalizaRPS_Click(object sender, EventArgs e)
        {
            // Fields are cleared before the dialog opens, so anything the dialog loads does not
            // mix with a previously shown note.
            LimpaCampos();
            Ns_05_10 ns_05_10 = new Ns_05_10();
            // ShowDialog blocks until Ns_05_10 closes, so nothing after it could run while the
            // search window is open.
            ns_05_10.ShowDialog();
        }


        private void btnEstornarNFSe_Click(object sender, EventArgs e)
        {
            Estornar();
        }

        private void btnCancelarNFSe_Click(object sender, EventArgs e)
        {
            Cancelar();
        }

        private void btnImprimirNFSe_Click_1(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void Ns_05_00_Resize(object sender, EventArgs e)
        {
            // Unhooked while it sets the height: Mono's MDI resizes again from inside the change.
            this.Resize -= Ns_05_00_Resize;
            // The form height follows the MDI parent minus 110, for example a parent 800 high
            // gives 690. Any resize of this form snaps back to that height.
            this.Height = Ge_00_00.mestre.Height - 110;
            this.Resize += Ns_05_00_Resize;
        }

        private void txtPesqRPS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char.IsNumber also accepts other Unicode numeric characters, not only 0 to 9. Return
            // and Backspace are let through so the search and editing keys still work. Every other
            // key is swallowed by setting Handled.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void picFechaPn_Click(object sender, EventArgs e)
        {
            // Hides the integration panel only. The grid and loaded fields stay as they are.
            pnIntegra.Visible = false;
        }

        private void gridNotas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the note column load a note. Clicks on other columns do nothing.
            if (e.ColumnIndex == colNota.Index)
            {
                try
                {


                    // ns_05_00 is the instance that receives all the fields below, which need not
                    // be this form. It is brought to the front before loading so the user sees the
                    // result.
                    ns_05_00.BringToFront();

                    //Limpa os compos
                    ns_05_00.LimpaCampos();

                    //pega o id da empresa
                    int lcEmpresa_id = Convert.ToInt32(gridNotas.CurrentRow.Cells["empresa_id"].Value);

                    //pega o número da nota para edição
                    int NumeroNota = Convert.ToInt32(gridNotas.CurrentRow.Cells["colNota"].Value);

                    //Select de consulta
                    DataTable dtConsulta = ConsultaSQL.RetornaDataSet(@"SELECT n.*, d.record_id as id_prestador, d.nome, d.cgc_cic, de.endereco, de.numero_imovel, de.complemento, de.cep, de.cidade, de.bairro, de.estado 
                                                                     FROM nota n, diversos d, diversos_enderecos de 
                                                                    WHERE d.record_id = de.empresa_id AND de.tipo_endereco = 1 AND d.record_id = n.empresa_id AND n.empresa_id = " + lcEmpresa_id + " AND n.uso = 12 AND " +
                                                                    " nota = " + NumeroNota).Tables[0];

                    // The rows are read through CurrentRow rather than e.RowIndex. A null cell
                    // makes Convert.ToInt32 return 0, while a value that is not numeric throws
                    // into the catch below. Only the first item row of this query is used, for the
                    // municipal service code. If the note has no item rows, Rows[0] there throws
                    // and the catch shows the message, leaving the fields partly filled.
                    DataTable dtNotaItem = ConsultaSQL.RetornaDataSet(@"SELECT ni.record_id, ni.codigo as codigo_servico, ni.produto, ni.unitario as valor,ni.quantidade, ni.unidade,ni.dados_issqn as operador, ni.codigo_servico as cod_serv_municipal " +
                                                                      "FROM nota_item ni WHERE empresa_id = " + lcEmpresa_id + " AND uso = 12 AND nota = " + NumeroNota).Tables[0];

                    // When no header row matches, the fields stay cleared by LimpaCampos and the
                    // panel stays open.
                    if (dtConsulta.Rows.Count > 0)
                    {

                        ns_05_00.txtNRPS.Text = dtConsulta.Rows[0]["nota"].ToString();
                        ns_05_00.txtNSerie.Text = dtConsulta.Rows[0]["serie"].ToString();
                        ns_05_00.txtNNFSe.Text = dtConsulta.Rows[0]["numero"].ToString();
                        // The access-key column is split on '|', and the first two parts go to UF
                        // and city. A stored "A|B" sets combUF to "A" and combCidade to "B". A
                        // value with no '|' makes chave[1] throw, and the message is shown by the
                        // catch.
                        if (!string.IsNullOrEmpty(dtConsulta.Rows[0]["nfe_chave_acesso"].ToString()))
                        {
                            string[] chave = dtConsulta.Rows[0]["nfe_chave_acesso"].ToString().Split('|');
                            ns_05_00.combUF.Text = chave[0];
                            ns_05_00.combCidade.Text = chave[1];
                        }

                        // Mono's DateTimePicker parses Text only in its display format (date without time): the value is set
                        ns_05_00.dataEmissaoCompetencia.Value = Convert.ToDateTime(dtConsulta.Rows[0]["data_emissao"]);
                        ns_05_00.txtDescricaoServico.Text = dtConsulta.Rows[0]["local_embarque"].ToString();
                        ns_05_00.txtAliquotaISS.Text = Convert.ToDouble(dtConsulta.Rows[0]["aliquota_iss"]).ToString("n2");
                        ns_05_00.txtValorISS.Text = Convert.ToDouble(dtConsulta.Rows[0]["iss"]).ToString("n2");
                        ns_05_00.txtAliquotaPIS.Text = Convert.ToDouble(dtConsulta.Rows[0]["Peso_bruto"]).ToString("n2");
                        ns_05_00.txtValorPIS.Text = Convert.ToDouble(dtConsulta.Rows[0]["pis"]).ToString("n2");
                        ns_05_00.txtAliquotaCofins.Text = Convert.ToDouble(dtConsulta.Rows[0]["Peso_liquido"]).ToString("n2");
                        ns_05_00.txtValorCofins.Text = Convert.ToDouble(dtConsulta.Rows[0]["cofins"]).ToString("n2");
                        ns_05_00.txtAliquotaIRRF.Text = Convert.ToDouble(dtConsulta.Rows[0]["Irrf"]).ToString("n2");
                        ns_05_00.txtValorIRRF.Text = Convert.ToDouble(dtConsulta.Rows[0]["imposto_renda"]).ToString("n2");
                        ns_05_00.txtAliquotaInss.Text = Convert.ToDouble(dtConsulta.Rows[0]["aliquota_inss"]).ToString("n2");
                        ns_05_00.txtValorINSS.Text = Convert.ToDouble(dtConsulta.Rows[0]["inss"]).ToString("n2");
                        ns_05_00.txtAliquotaCSLL.Text = Convert.ToDouble(dtConsulta.Rows[0]["ii"]).ToString("n2");
                        ns_05_00.txtValorCSLL.Text = Convert.ToDouble(dtConsulta.Rows[0]["Csll"]).ToString("n2");
                        ns_05_00.txtDeducao.Text = Convert.ToDouble(dtConsulta.Rows[0]["outras"]).ToString("n2");
                        ns_05_00.txtDescIncondicionado.Text = Convert.ToDouble(dtConsulta.Rows[0]["Icms_s"]).ToString("n2");
                        ns_05_00.txtDescCondicionado.Text = Convert.ToDouble(dtConsulta.Rows[0]["Icms"]).ToString("n2");
                        ns_05_00.txtOutrasRetencoes.Text = Convert.ToDouble(dtConsulta.Rows[0]["Ipi"]).ToString("n2");
                        ns_05_00.txtBaseCalculo.Text = Convert.ToDouble(dtConsulta.Rows[0]["Base_icms"]).ToString("n2");
                        ns_05_00.txtTotalServico.Text = Convert.ToDouble(dtConsulta.Rows[0]["Servico"]).ToString("n2");
                        // A true value selects index 0 and false selects 1. Setting SelectedIndex
                        // raises combISSRetido_SelectedIndexChanged, which shows or hides the ISS
                        // panel controls.
                        ns_05_00.combISSRetido.SelectedIndex = Convert.ToBoolean(dtConsulta.Rows[0]["Nota_paulista"]) ? 0 : 1;
                        ns_05_00.txtValorISSRetido.Text = Convert.ToDouble(dtConsulta.Rows[0]["Base_icms_s"]).ToString("n2");
                        ns_05_00.txtValorLiquido.Text = Convert.ToDouble(dtConsulta.Rows[0]["Mercadoria"]).ToString("n2");
                        ns_05_00.txtTotalPagar.Text = Convert.ToDouble(dtConsulta.Rows[0]["total"]).ToString("n2");

                        // The provider's record_id is kept in the label's Tag, beside the CNPJ/CPF
                        // text shown to the user.
                        ns_05_00.lblCNPJCPFPrestador.Tag = dtConsulta.Rows[0]["id_prestador"].ToString();
                        ns_05_00.lblCNPJCPFPrestador.Text = dtConsulta.Rows[0]["cgc_cic"].ToString();
                        ns_05_00.lblRazaoSocialPrestador.Text = dtConsulta.Rows[0]["nome"].ToString();
                        ns_05_00.lblCEPPrestador.Text = dtConsulta.Rows[0]["cep"].ToString();
                        ns_05_00.lblEnderecoPrestador.Text = dtConsulta.Rows[0]["endereco"].ToString();
                        ns_05_00.lblNImovelPrestador.Text = dtConsulta.Rows[0]["numero_imovel"].ToString();
                        ns_05_00.lblComplementoPrestador.Text = dtConsulta.Rows[0]["complemento"].ToString();
                        ns_05_00.lblBairroPrestador.Text = dtConsulta.Rows[0]["bairro"].ToString();
                        ns_05_00.lblUFPrestador.Text = dtConsulta.Rows[0]["estado"].ToString();
                        ns_05_00.lblCidadePrestador.Text = dtConsulta.Rows[0]["cidade"].ToString();
                        ns_05_00.txtCodigoServico.Text = dtNotaItem.Rows[0]["cod_serv_municipal"].ToString();
                        ns_05_00.txtCodigoAtividade.Text = dtConsulta.Rows[0]["Inscricao_estadual"].ToString();

                        // Saving is enabled only after a note has fully loaded. The integration
                        // panel is closed so the loaded form is visible.
                        ns_05_00.btnSalvarNFSe.Enabled = true;
                        pnIntegra.Visible = false;
                    }
                }
                catch (Exception um)
                {

                    // Any failure while reading or converting is shown as a message, and the
                    // fields keep whatever was set before the error.
                    MessageBox.Show(um.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void gridNotas_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Each row paint recolors the note cell of every row, not just e.RowIndex. This keeps
            // the whole clickable column blue on white, including rows added later.
            for (int i = 0; i < gridNotas.Rows.Count; i++)
            {
                gridNotas.Rows[i].Cells["colNota"].Style.BackColor = Color.DodgerBlue;
                gridNotas.Rows[i].Cells["colNota"].Style.ForeColor = Color.White;
            }
        }

        private void btnIntegrarNFSe_Click(object sender, EventArgs e)
        {
            // Toggles the panel, so a second click closes it.
            pnIntegra.Visible = !pnIntegra.Visible;
        }

        public void txtPedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                // A blank order number just clears the form, as the else branch below shows.
                if (!string.IsNullOrEmpty(this.txtPedido.Text.Trim()))
                {

                    // KeyPress keeps this to digits, but a number above Int32.MaxValue
                    // (2147483647) makes Convert.ToInt32 throw, and nothing in this handler
                    // catches it.
                    Int32 Pedido = Convert.ToInt32(txtPedido.Text.Trim());
                    LimpaCampos();


                    //irei buscar o pedido
                    DataTable dtPedido = ConsultaSQL.RetornaDataSet(@"SELECT * FROM pedido WHERE uso = 7 AND empresa_id = " + Empresa + " AND pedido = " + Pedido).Tables[0];


                    //verificar se o pedido existe
                    if (dtPedido.Rows.Count == 0)
                    {
                        MessageBox.Show("O número de Pedido de Compra pesquisado não existe!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {

                        //verificar se o pedido está fechado ele não poderá permitir a busca do mesmo
                        if (Convert.ToBoolean(dtPedido.Rows[0]["situacao"]) == false)
                        {
                            MessageBox.Show("O número de Pedido de Compra pesquisado está aberto. Só será possível integrar pedido de compra fechado. Verifique!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // If a cash movement already ties this order to a note, the note number is
                        // put in the RPS search box. The RPS handler is then called directly with
                        // a synthetic Return key, so that note is loaded before the warning
                        // appears.
                        DataTable dtCaixa = ConsultaSQL.RetornaDataSet(@"SELECT pedido, nota FROM caixa_movimento WHERE uso = 28 and pedido = " + Pedido + " AND empresa_id = " + Empresa).Tables[0];
                        if (dtCaixa.Rows.Count > 0)
                        {
                            //oferecer o sistema a opção de localizar o pedido informado e edita os campos para poder integrar.
                            txtPesqRPS.Text = dtCaixa.Rows[0]["nota"].ToString();
                            txtPesqRPS_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                            MessageBox.Show("O pedido " + this.txtPedido.Text + " já está vinculado ao RPS " + dtCaixa.Rows[0]["nota"].ToString() + "!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }


                        //ok, irei carregar os campos de acordo com os dados do pedido
                        Mestre.classes.sql_padrao1 diversos = new Mestre.classes.sql_padrao1();
                        // Each item's total is computed in SQL as unitario times quantidade. For
                        // example, 150.00 × 2 gives 300.00.
                        DataTable dtPedidoItem = ConsultaSQL.RetornaDataSet(@"SELECT pi.*, e.codigo_servico, (pi.unitario * pi.quantidade) as total FROM pedido_item pi, estoque e WHERE e.codigo = pi.codigo AND e.empresa_id = pi.empresa_id AND pi.uso = 7 AND pi.empresa_id = " + Empresa + " AND pi.pedido = " + Pedido).Tables[0];
                        // One query fetches both the company and the order's client from diversos.
                        // Select then splits the result by record_id. drFornecedor[0] throws if
                        // the client id returns no row.
                        DataTable dtDiversos = diversos.CarregaDiversos(" AND d.record_id in(" + Empresa + "," + dtPedido.Rows[0]["cliente_id"] + ")", new List<string>() { "1" });
                        DataRow[] drFornecedor = dtDiversos.Select("record_id = " + dtPedido.Rows[0]["cliente_id"]);
                        DataRow[] drEmpresa = dtDiversos.Select("record_id = " + Empresa);

                        lblCNPJCPFPrestador.Tag = drFornecedor[0]["record_id"].ToString();
                        lblCNPJCPFPrestador.Text = drFornecedor[0]["cgc_cic"].ToString();
                        lblRazaoSocialPrestador.Text = drFornecedor[0]["nome"].ToString();
                        lblCEPPrestador.Text = drFornecedor[0]["cep"].ToString();
                        lblEnderecoPrestador.Text = drFornecedor[0]["endereco"].ToString();
                        lblNImovelPrestador.Text = drFornecedor[0]["numero_imovel"].ToString();
                        lblComplementoPrestador.Text = drFornecedor[0]["complemento"].ToString();
                        lblBairroPrestador.Text = drFornecedor[0]["bairro"].ToString();
                        lblUFPrestador.Text = drFornecedor[0]["estado"].ToString();
                        lblCidadePrestador.Text = drFornecedor[0]["cidade"].ToString();
                        // Only the first item row feeds the service code, description and amounts.
                        // An order with no item row matching estoque makes Rows[0] throw.
                        txtCodigoServico.Text = dtPedidoItem.Rows[0]["codigo_servico"].ToString();
                        // A new note starts as "ABERTA", with RPS, NFS-e and series numbers of 0
                        // and an empty activity code.
                        lblSituacao.Text = "ABERTA";
                        txtNRPS.Text = "0";
                        txtNNFSe.Text = "0";
                        combUF.Text = drFornecedor[0]["estado"].ToString();
                        combCidade.Text = drFornecedor[0]["cidade"].ToString();
                        dataEmissaoCompetencia.Value = Convert.ToDateTime(dtPedido.Rows[0]["emissao"]);
                        txtNSerie.Text = "0";
                        txtCodigoAtividade.Text = "";
                        txtDescricaoServico.Text = dtPedidoItem.Rows[0]["produto"].ToString();
                        txtAliquotaISS.Text = "0";
                        // Every tax and deduction value starts at 0.00. Only the base, total, net
                        // and payable boxes get the first item's total.
                        txtValorISS.Text = (Convert.ToDouble(0)).ToString("n2");
                        txtValorPIS.Text = (Convert.ToDouble(0)).ToString("n2");
                        txtValorCofins.Text = (Convert.ToDouble(0)).ToString("n2");
                        txtValorIRRF.Text = (Convert.ToDouble(0)).ToString("n2");
                        txtValorINSS.Text = (Convert.ToDouble(0)).ToString("n2");
                        txtValorCSLL.Text = (Convert.ToDouble(0)).ToString("n2");
                        txtDeducao.Text = (Convert.ToDouble(0)).ToString("n2");
                        txtDescIncondicionado.Text = (Convert.ToDouble(0)).ToString("n2");
                        txtDescCondicionado.Text = (Convert.ToDouble(0)).ToString("n2");
                        txtOutrasRetencoes.Text = (Convert.ToDouble(0)).ToString("n2");                        
                        // With a first item total of 300, base, service total, net value and total
                        // to pay all show "300.00" in an en-US culture.
                        txtBaseCalculo.Text = (Convert.ToDouble(dtPedidoItem.Rows[0]["total"])).ToString("n2");
                        txtTotalServico.Text = (Convert.ToDouble(dtPedidoItem.Rows[0]["total"])).ToString("n2");
                        // Index 1 also fires combISSRetido_SelectedIndexChanged, which shows or
                        // hides the ISS controls according to that entry's text.
                        combISSRetido.SelectedIndex = 1;
                        txtValorLiquido.Text = (Convert.ToDouble(dtPedidoItem.Rows[0]["total"])).ToString("n2");
                        txtTotalPagar.Text = (Convert.ToDouble(dtPedidoItem.Rows[0]["total"])).ToString("n2");

                        // The source order number is copied into txtPedidoNF, so the loaded fields
                        // stay linked to it.
                        this.txtPedidoNF.Text = Pedido.ToString();
                        btnSalvarNFSe.Enabled = true;
                    }
                }
                else
                {
                    LimpaCampos();
                }
            }
        }

        private void txtPedido_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter as the RPS search box, applied to the order number.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txtNRPS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter, for the RPS number field.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txtNNFSe_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter, for the NFS-e number field.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txtNSerie_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter, for the series field.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txtPedidoNF_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter, for the order field that is filled after an order is loaded.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txtCodigoServico_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter, for the service code.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txtCodigoAtividade_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter, for the activity code.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void btnExcluirCliente_Click(object sender, EventArgs e)
        {
            // Clears the selected client. "0" in the Tag is the same reset value used by every
            // handler here that empties these boxes.
            txtCnpjCpf.Text = "";
            txtCnpjCpf.Tag = "0";
            txtRazaoNome.Text = "";
        }

        private void btnPesquisaCliente_Click(object sender, EventArgs e)
        {

            // The client boxes are cleared before the search opens. If the search returns no row,
            // they stay empty.
            txtCnpjCpf.Text = "";
            txtCnpjCpf.Tag = "0";
            txtRazaoNome.Text = "";
            // Ge_63_00 receives this form's Name and is shown modally. drRetorno stays null when
            // no row is chosen.
            ge_63_00 = new padrao.Ge_63_00(Name);
            ge_63_00.label_Controles.Text = "PESQUISA TITULAR";
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {
                // '.', '-' and '/' are stripped from both the id and the masked document. For
                // example, "123.456.789-01" becomes "12345678901", so only the digits are kept.
                txtCnpjCpf.Tag = ge_63_00.drRetorno["record_id"].ToString().Replace(".","").Replace("-","").Replace("/","");
                txtCnpjCpf.Text = utilitarios.RetornaMascaraCPFCNPJ(ge_63_00.drRetorno["cgc_cic"].ToString()).Replace(".","").Replace("-","").Replace("/","");
                // The name is stored with its accents and special characters removed.
                txtRazaoNome.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(ge_63_00.drRetorno["nome"].ToString()));
                txtCnpjCpf.Focus();
                // Focus moves through the document box and ends on the name box.
                txtRazaoNome.Focus();
            }
        }

        private void rbMunicipal_CheckedChanged(object sender, EventArgs e)
        {
            // This handler does not read Checked, so it shows the client controls both when the
            // button becomes checked and when it becomes unchecked.
            btnExcluirCliente.Visible = true;
            btnPesquisaCliente.Visible = true;
            label36.Visible = true;
            txtCnpjCpf.Visible = true;
            label35.Visible = true;
            txtRazaoNome.Visible = true;
        }

        private void rbNaoMunicipal_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding the client controls also clears their values, so no client stays selected
            // when the controls are hidden. As above, Checked is not read.
            btnExcluirCliente.Visible = false;
            btnPesquisaCliente.Visible = false;
            label36.Visible = false;
            txtCnpjCpf.Visible = false;
            label35.Visible = false;
            txtRazaoNome.Visible = false;
            txtCnpjCpf.Text = "";
            txtCnpjCpf.Tag = "0";
            txtRazaoNome.Text = "";
        }

        private void chLancaIss_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box opens the ISS panel and its close button. Unchecking hides them and
            // also clears the selected client.
            if (chLancaIss.Checked == true)
            {
                pnIss.Visible = true;
                panel9.Visible = true;
                btnFechar.Visible = true;
            }
            else
            {                
                txtCnpjCpf.Text = "";
                txtCnpjCpf.Tag = "0";
                txtRazaoNome.Text = "";
                pnIss.Visible = false;
                panel9.Visible = false;
                btnFechar.Visible = false;

            }
        }

        private void combISSRetido_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The branches compare the displayed text, so "SIM" and "NÃO" must match the combo
            // items exactly.
            if (combISSRetido.Text == "SIM")
            {
                chLancaIss.Visible = true;
            }
            else if (combISSRetido.Text == "NÃO")
            {
                chLancaIss.Visible = false;
                // If the box was checked, unchecking it here also raises
                // chLancaIss_CheckedChanged, which repeats the same hiding and clearing.
                chLancaIss.Checked = false;
                pnIss.Visible = false;
                panel9.Visible = false;
                btnFechar.Visible = false;
                txtCnpjCpf.Text = "";
                txtCnpjCpf.Tag = "0";
                txtRazaoNome.Text = "";
            }
            else if(combISSRetido.SelectedIndex == -1)
            {
                chLancaIss.Visible = false;
                chLancaIss.Checked = false;
                pnIss.Visible = false;
                panel9.Visible = false;
                btnFechar.Visible = false;
                txtCnpjCpf.Text = "";
                txtCnpjCpf.Tag = "0";
                txtRazaoNome.Text = "";
            }
        }

        private void btnVerificaLancImposto_Click(object sender, EventArgs e)
        {
            // Reopens the ISS panels only while chLancaIss is checked. Otherwise the click has no
            // effect.
            if(chLancaIss.Checked == true)
            {
                pnIss.Visible = true;
                panel9.Visible = true;
                btnFechar.Visible = true;
            }
        }

        private void btnFechar_Click_1(object sender, EventArgs e)
        {
            // Only hides the panels. The checkbox and the chosen client are kept, so the panels
            // can be reopened with the same data.
            pnIss.Visible = false;
            panel9.Visible = false;
            btnFechar.Visible = false;
        }
        #endregion "eventos do formulário"

        private void label37_Click(object sender, EventArgs e)
        {

        }

        private void txtTotalServico_TextChanged(object sender, EventArgs e)
        {

        }

        private void gridNotas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnPesquisaServico_Click(object sender, EventArgs e)
        {
            // A new search form is created on each click, so the grid handlers are attached once
            // per instance and never pile up on one grid. A double click or key in that grid goes
            // to gridbusca_DoubleClick and gridbusca_PreviewKeyDown while the modal dialog is
            // open.
            re_05_00 = new padrao.Re_05_00(Name);
            re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);
            re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
            re_05_00.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose. The
            // base Form cleanup runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
