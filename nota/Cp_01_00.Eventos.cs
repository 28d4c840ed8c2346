/*
 * Drives the CT-e screen from reset to cancellation. Novo resets tables, boxes and combos to the
 * saved defaults, and ChamandoValidacao_Validating refills dtErros after most edits. SalvarCTe
 * validates and picks the number and key, then builds the XML with CriaXML. It writes the nota
 * header, the nota_calculos XML row and the caixa_movimento installments in one batch, writes the
 * XML file and reloads through CarregarCTe. Sending, reversing and cancelling each change the
 * percentual of that XML row and then reload. The shared state is numero_cte, chave_cte, the dr
 * participant rows and each document box's Tag, where 0 means no registered participant.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Mestre.classes;
using Npgsql;

namespace nota
{
    /// <summary>
    /// Emissão de CT-e (nota uso 11, XML em nota_calculos tipo 14 com o estado em percentual: 0
    /// aberto, 1 fechado, 2 enviado, 3 cancelado, 4 inutilizado): abertura, limpeza, validação
    /// (dtErros), gravação do XML do CT-e (o mesmo que CarregarCTe lê e que
    /// conhecimento_eletronico.EnviaCTeSefaz envia, cte\envio\chave-cte.xml), financeiro (Cp_01_20),
    /// envio, estorno, cancelamento e os eventos da tela.
    /// </summary>
    public partial class Cp_01_00
    {
        /// <summary>
        /// Replaced in the constructor by the user's e-mail configuration when the main form
        /// provides one; otherwise a fresh instance is kept. EnviarEmail reads its Smtp, Email,
        /// Porta, Ssl and Senha.
        /// </summary>
        public Mestre.ConfiguracaoEmail ConfigEmail = new Mestre.ConfiguracaoEmail();
        /// <summary>Conta escolhida no financeiro (Fi_26_00) e a conta caixa da empresa (parâmetro 26).</summary>
        public int aux_conta = 0;
        public string nome_conta_ct = "";
        /// <summary>
        /// Filled from parameter 26 in the constructor. It stays 0 and the name stays empty when
        /// the parameter row is missing or its value is NULL.
        /// </summary>
        public long aux_conta_caixa = 0;
        public string Nome_conta_caixa = "";
        /// <summary>Caixa informado na autorização por senha (Pa_08_00).</summary>
        public int caixa_id = 0;

        /// <summary>
        /// Loaded once in the constructor and used only to fill the start and end UF combos with
        /// the same ordered list.
        /// </summary>
        private DataTable dtEstadosCTe = new DataTable();
        private custom_settings config;
        /// <summary>
        /// The invariant culture is used wherever numbers go into or come out of XML, so a comma
        /// decimal separator in the user's culture never reaches the file.
        /// </summary>
        private static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        public Cp_01_00()
        {
            InitializeComponent();
            // cp_01_00 points to the open instance. The FormClosed handler clears it only while it
            // still points to this form, so closing an older instance does not null a newer one.
            cp_01_00 = this;
            FormClosed += delegate { if (cp_01_00 == this) cp_01_00 = null; };
            config = new custom_settings(Name);
            if (Mestre.Ge_00_00.mestre != null && Mestre.Ge_00_00.mestre.configUsuario != null && Mestre.Ge_00_00.mestre.configUsuario.ConfigEmail != null)
                ConfigEmail = Mestre.Ge_00_00.mestre.configUsuario.ConfigEmail;

            // The same UF list fills both combos. Choosing a UF later fills the matching city
            // combo through Cidades.
            dtEstadosCTe = ConsultaSQL.RetornaDataSet("SELECT uf FROM estados WHERE uf IS NOT NULL ORDER BY uf").Tables[0];
            foreach (DataRow dr in dtEstadosCTe.Rows)
            {
                cbUFInicioPrest.Items.Add(dr["uf"].ToString());
                cbUFTermino.Items.Add(dr["uf"].ToString());
            }
            // The LEFT JOIN keeps the parameter even when no account has that auxiliar; the cash
            // account name is then empty.
            DataTable par = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT p.campo_valor, c.descricao FROM empresa_parametro p LEFT JOIN contas c ON c.auxiliar = p.campo_valor AND c.empresa_id = p.empresa_id " +
                " WHERE p.empresa_id = @empresa AND p.item = 26", new NpgsqlParameter("empresa", Empresa))).Tables[0];
            if (par.Rows.Count > 0 && par.Rows[0]["campo_valor"] != DBNull.Value)
            {
                aux_conta_caixa = Convert.ToInt64(par.Rows[0]["campo_valor"]);
                Nome_conta_caixa = par.Rows[0]["descricao"].ToString();
            }
            // The order matters: CarregaConfiguracao fills the default boxes and combos first, and
            // Novo then copies them into the CT-e fields.
            CarregaConfiguracao();
            Novo();
        }

        private void Cp_01_00_Shown(object sender, EventArgs e)
        {
            txtCTe.Focus();
        }

        private void Cp_01_00_Resize(object sender, EventArgs e)
        {
            pnFundo.Width = ClientSize.Width;
        }

        #region Estado da tela

        /// <summary>Limpa a tela para um novo CT-e (aberto), com os padrões da configuração.</summary>
        public void Novo()
        {
            // A zero number and an empty key are what make SalvarCTe pick a new number and compute
            // a new key, instead of reusing those of a loaded CT-e.
            numero_cte = 0;
            chave_cte = "";
            protocolo_cte = "";
            cte_cancelado = false;
            cte_existente = false;
            dsCTe = new DataSet();
            // Emptying dtCTe makes the next save INSERT the nota and nota_calculos rows instead of
            // updating them.
            dtCTe.Rows.Clear();
            dtCTeXML.Rows.Clear();
            dtCaixaSalvo.Clear();
            // Clearing the rows keeps each table's columns, so the grids stay bound and CriaXML
            // finds no documents, cargo, insurance or vehicles.
            foreach (DataTable t in new[] { dtNotas, dtSeguro, dtQtdCarga, dtFinanceiro, dtErros, dtAvisos, dtVeiculos, dtVagao, dtVeicPrincipal, dtMotorista })
                t.Rows.Clear();
            // A Tag of 0 marks an empty participant slot. Validation reads it through Tag0, and
            // saving reads it through IdTag.
            foreach (TextBox t in new TextBox[] { txtCgcCicTomador, txtCgcCicRemetente, txtCgcCicDestinatario, txtCgcCicExpedidor, txtCgcCicRecebedor })
            {
                t.Clear();
                t.Tag = 0;
            }
            drTomador = drRemetente = drDestinatario = drExpedidor = drRecebedor = null;
            foreach (TextBox t in new TextBox[] { txtTomador, txtRemetente, txtDestinatario, txtExpedidor, txtRecebedor, txtCTe, txtNumeroCTe, txtChave,
                                                  txtDescricaoCFOP, txtObs, txtProdutoPred, txtRNTRC, txtCIOT, txtConhComp, txtChaveAcessoComplementado,
                                                  txtConhAnu, txtChaveAcessoAnular, txtMsgImpostoAproximado })
                t.Clear();
            // Money boxes restart at zero in the n2 format that Num parses back with the current
            // culture.
            foreach (TextBox t in new TextBox[] { txtTotalPrestServico, txtValReceber, txtValTotTributos, txtBase, txtAliqICMS, txtValICMS, txtPercRedBase,
                                                  txtValCred, txtValCarga })
                t.Text = 0.ToString("n2");
            // An empty default series falls back to 1.
            txtSerie.Text = txtSeriePadrao.Text.Trim().Length > 0 ? txtSeriePadrao.Text.Trim() : "1";
            txtCFOP.Text = txtCFOPadrao.Text.Trim();
            txtRNTRC.Text = txtRNTRCPadrao.Text.Trim();
            txtAliqICMS.Text = Num(txtPercPadraoTrib).ToString("n2");
            dtEmissao.Value = DateTime.Now;
            dtPrevEntrega.Value = DateTime.Now;
            Seleciona(cbFinalidadeEmissao, 0);
            Seleciona(cbTipoServico, 0);
            // Math.Max turns a default combo with no selection (-1) into the first item, and
            // Seleciona ignores an index past the item count.
            Seleciona(cbModeloCTe, Math.Max(0, cbModeloCTePadrao.SelectedIndex));
            Seleciona(cbTomador, Math.Max(0, cbTomadorPadrao.SelectedIndex));
            Seleciona(cbFormaPagto, Math.Max(0, cbFormaPagtoPadrao.SelectedIndex));
            Seleciona(cbTipoTransp, Math.Max(0, cbTipoTranspPadrao.SelectedIndex));
            Seleciona(cbCodSitTrib, Math.Max(0, cbCodSitTribPadrao.SelectedIndex));
            Seleciona(cbTipoDoc, 0);
            // Version 3.00 is chosen only when the combo offers it; otherwise the current text
            // stays, and it is mirrored into the label either way.
            if (cbVersaoCte.Items.Contains("3.00")) cbVersaoCte.Text = "3.00";
            lblVersaoXML.Text = cbVersaoCte.Text;
            lblSituacao.Text = "Aberto";
            HabilitaPaineis(true);
            tbrSalvarCTe.Enabled = true;
            // Sending, reversing and cancelling are hidden until a CT-e is saved and reloaded; a
            // new CT-e only offers saving.
            tbrEnviarCTe.Visible = false;
            tbrEstornarCTe.Visible = false;
            tbrCancelarCTe.Visible = false;
            tbrCiot.Enabled = false;
            ckNaoGerarFinanceiro.Checked = false;
        }

        public void HabilitaPaineis(bool habilita)
        {
            // Besides the panels, the modal combo and the documents tab are switched too, so they
            // are locked along with the rest of the form.
            foreach (Control c in new Control[] { pnParticipantes, pnDadosGerais, pnCidades, pnFaturamento, pnRodoviario, pnAereo, pnAquaviario, pnFerroviario,
                                                  pnDutoviario, pnDocumentos, pnImpostos, pnDadosAdicionais, pnTransportadora, pnRodoOS, pnCteComplemento,
                                                  pnCTeAnulacao, cbTipoTransp, tbNotas })
                c.Enabled = habilita;
        }

        /// <summary>A versão do XML e o modelo (57 normal, 67 serviço/OS) decidem quais grupos valem.</summary>
        public void VerificaModeloVersao(string versao)
        {
            if (!string.IsNullOrEmpty(versao) && cbVersaoCte.Items.Contains(versao))
                cbVersaoCte.Text = versao;
            // Model 67 enables the service-order road panel and disables the documents panel. Both
            // stay disabled unless the situation label reads Aberto; for example, model 57 while
            // Aberto enables documents only.
            bool os = cbModeloCTe.Text.StartsWith("67");
            pnRodoOS.Enabled = os && lblSituacao.Text == "Aberto";
            pnDocumentos.Enabled = !os && lblSituacao.Text == "Aberto";
        }

        public string VerificaCampo(DataSet ds, string tabela, string campo, string padrao)
        {
            // The first row's value is returned only when the table, the column and at least one
            // row all exist. Otherwise the default is returned, so an imported XML without a group
            // leaves that field at its default.
            if (ds.Tables.Contains(tabela) && ds.Tables[tabela].Columns.Contains(campo) && ds.Tables[tabela].Rows.Count > 0)
                return ds.Tables[tabela].Rows[0][campo].ToString();
            return padrao;
        }

        public string RetornaUnidMedida(string codigo)
        {
            // Maps a two-digit unit code to the display form used in cod_unid_medido, such as
            // 01-KG, which CriaXML cuts back to two characters. Unknown codes give an empty
            // string.
            switch (codigo)
            {
                case "00": return "00-M3";
                case "01": return "01-KG";
                case "02": return "02-TON";
                case "03": return "03-UNIDADE";
                case "04": return "04-LITROS";
                case "05": return "05-MMBTU";
                default: return "";
            }
        }

        private void CarregaConfiguracao()
        {
            // Each setting is read in its own try, so a missing or unconvertible value leaves only
            // that field unchanged and the rest still load.
            try { txtSeriePadrao.Text = config.RetornaPropriedade("serie").ToString(); } catch { }
            try { txtCFOPadrao.Text = config.RetornaPropriedade("cfop").ToString(); } catch { }
            try { txtRNTRCPadrao.Text = config.RetornaPropriedade("rntrc").ToString(); } catch { }
            try { txtPercPadraoTrib.Text = config.RetornaPropriedade("aliquota").ToString(); } catch { }
            try { txtContaAuxConh.Text = config.RetornaPropriedade("conta").ToString(); } catch { }
            try { txtEmailContador.Text = config.RetornaPropriedade("email_contador").ToString(); } catch { }
            try { Seleciona(cbModeloCTePadrao, Convert.ToInt32(config.RetornaPropriedade("modelo"))); } catch { }
            try { Seleciona(cbTomadorPadrao, Convert.ToInt32(config.RetornaPropriedade("tomador"))); } catch { }
            try { Seleciona(cbFormaPagtoPadrao, Convert.ToInt32(config.RetornaPropriedade("forma_pagto"))); } catch { }
            try { Seleciona(cbTipoTranspPadrao, Convert.ToInt32(config.RetornaPropriedade("modal"))); } catch { }
            try { Seleciona(cbCodSitTribPadrao, Convert.ToInt32(config.RetornaPropriedade("cst"))); } catch { }
            // Homologation is checked when the environment setting is missing or is not a boolean.
            try { rbProducao.Checked = Convert.ToBoolean(config.RetornaPropriedade("producao")); rbHomo.Checked = !rbProducao.Checked; } catch { rbHomo.Checked = true; }
        }

        private void btnSalvaConfig_Click(object sender, EventArgs e)
        {
            // Combo indices, not texts, are saved, and CarregaConfiguracao restores by position,
            // so the meaning of a saved index depends on the item order.
            config.SalvarCofig(new List<DictionaryEntry>
            {
                new DictionaryEntry("serie", txtSeriePadrao.Text.Trim()), new DictionaryEntry("cfop", txtCFOPadrao.Text.Trim()),
                new DictionaryEntry("rntrc", txtRNTRCPadrao.Text.Trim()), new DictionaryEntry("aliquota", txtPercPadraoTrib.Text.Trim()),
                new DictionaryEntry("conta", txtContaAuxConh.Text.Trim()), new DictionaryEntry("email_contador", txtEmailContador.Text.Trim()),
                new DictionaryEntry("modelo", cbModeloCTePadrao.SelectedIndex), new DictionaryEntry("tomador", cbTomadorPadrao.SelectedIndex),
                new DictionaryEntry("forma_pagto", cbFormaPagtoPadrao.SelectedIndex), new DictionaryEntry("modal", cbTipoTranspPadrao.SelectedIndex),
                new DictionaryEntry("cst", cbCodSitTribPadrao.SelectedIndex), new DictionaryEntry("producao", rbProducao.Checked)
            });
            MessageBox.Show("Configuração salva!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void tabConfig_Click(object sender, EventArgs e)
        {
            CarregaConfiguracao();
        }

        #endregion

        #region Validação

        /// <summary>Confere o CT-e e lista em dtErros (linha, coluna, descricao) o que falta para gravá-lo.</summary>
        public void ChamandoValidacao_Validating(object sender, CancelEventArgs e)
        {
            // The table is rebuilt on each call, and an empty dtErros is the only condition
            // SalvarCTe checks before writing. Lookups, the financial dialog and combo commits all
            // call this method again.
            dtErros.Rows.Clear();
            if (Tag0(txtCgcCicRemetente.Tag)) Erro("Remetente não informado");
            if (Tag0(txtCgcCicDestinatario.Tag)) Erro("Destinatário não informado");
            // A separate tomador is required only when Outro is chosen; otherwise the tomador is
            // one of the participants.
            if (cbTomador.Text == "Outro" && Tag0(txtCgcCicTomador.Tag)) Erro("Tomador (Outro) não informado");
            int n;
            if (!int.TryParse(txtSerie.Text.Trim(), out n)) Erro("Série inválida");
            if (txtCFOP.Text.Trim().Length != 4) Erro("CFOP não informada");
            // Both a city text and a municipality code are needed. A city for which
            // CodigoMunicipio found no code fails here even though its name is shown.
            if (cbCidadeInicio.Text.Trim().Length == 0 || codigo_municipio_inicio.Length == 0) Erro("Município de início da prestação não informado");
            if (cbCidadeTermino.Text.Trim().Length == 0 || codigo_municipio_fim.Length == 0) Erro("Município de término da prestação não informado");
            if (Num(txtTotalPrestServico) <= 0) Erro("Valor total da prestação do serviço deve ser maior que zero");
            // A service total of 100.00 with 120.00 to receive adds an error; equal values pass.
            if (Num(txtValReceber) > Num(txtTotalPrestServico)) Erro("Valor a receber maior que o valor da prestação");
            // Transported documents, the predominant product and the RNTRC are required only when
            // the model is not 67.
            if (!cbModeloCTe.Text.StartsWith("67"))
            {
                // Rows marked Deleted are not counted, so removing the last document from a normal
                // CT-e makes it invalid again.
                if (cbFinalidadeEmissao.SelectedIndex == 0 && dtNotas.Rows.Cast<DataRow>().Count(r => r.RowState != DataRowState.Deleted) == 0)
                    Erro("Nenhum documento (NF-e / NF / outros) transportado informado");
                if (txtProdutoPred.Text.Trim().Length == 0) Erro("Produto predominante não informado");
                // The modal combo's index 0 is the one that requires an RNTRC.
                if (cbTipoTransp.SelectedIndex == 0 && txtRNTRC.Text.Trim().Length == 0) Erro("RNTRC não informado (modal rodoviário)");
            }
            if (cbFinalidadeEmissao.SelectedIndex == 1 && txtChaveAcessoComplementado.Text.Trim().Length != 44) Erro("Chave do CT-e complementado inválida");
            if (cbFinalidadeEmissao.SelectedIndex == 2 && txtChaveAcessoAnular.Text.Trim().Length != 44) Erro("Chave do CT-e a anular inválida");
            // Installments are required only when the financial step is not skipped and the amount
            // to receive is positive.
            if (!ckNaoGerarFinanceiro.Checked && Num(txtValReceber) > 0 && dtFinanceiro.Rows.Count == 0) Erro("Financeiro (plano de pagamento) não definido");
            if (dtEmissao.Value.Date > DateTime.Today) Erro("Data de emissão no futuro");
        }

        private void Erro(string descricao)
        {
            // Errors are numbered 1, 2, 3 in the order they are found, with the second column
            // always 0.
            dtErros.Rows.Add(dtErros.Rows.Count + 1, 0, descricao);
        }

        private void gridErros_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tabMae.SelectedTab = tabCTe;
        }

        private void dtEmissao_Validating(object sender, CancelEventArgs e)
        {
            // A future date is reset to now and flagged; a valid date clears the flag.
            if (dtEmissao.Value.Date > DateTime.Today)
            {
                errorProvider1.SetError(dtEmissao, "A emissão não pode ser futura");
                dtEmissao.Value = DateTime.Now;
            }
            else
                errorProvider1.SetError(dtEmissao, "");
        }

        private void dtEmissAnulacao_ValueChanged(object sender, EventArgs e)
        {
            // Only the flag is set; the later annulment date is kept, and
            // ChamandoValidacao_Validating does not check it.
            errorProvider1.SetError(dtEmissAnulacao, dtEmissAnulacao.Value.Date > dtEmissao.Value.Date ? "A emissão do CT-e anulado deve ser anterior à deste" : "");
        }

        #endregion

        #region Participantes, cidades, CFOP

        private void btnLocRemetente_Click(object sender, EventArgs e)
        {
            // One handler serves five search buttons, and the clicked control's name decides which
            // participant receives the chosen row.
            string botao = ((Control)sender).Name;
            ge_63_00 = new padrao.Ge_63_00(Name);
            ge_63_00.ShowDialog();
            // Nothing changes when the search form closes without a selection; the form is
            // disposed either way.
            DataRow r = ge_63_00.drRetorno;
            if (r != null)
            {
                switch (botao)
                {
                    case "btnLocRemetente": Participante(txtCgcCicRemetente, txtRemetente, r); drRemetente = r; break;
                    case "btnLocExp": Participante(txtCgcCicExpedidor, txtExpedidor, r); drExpedidor = r; break;
                    case "btnLocRec": Participante(txtCgcCicRecebedor, txtRecebedor, r); drRecebedor = r; break;
                    case "btnLocDest": Participante(txtCgcCicDestinatario, txtDestinatario, r); drDestinatario = r; break;
                    case "btnTomador": Participante(txtCgcCicTomador, txtTomador, r); drTomador = r; break;
                }
                ChamandoValidacao_Validating(sender, new CancelEventArgs());
            }
            ge_63_00.Dispose();
        }

        private static void Participante(TextBox cgc, TextBox nome, DataRow r)
        {
            // The record id goes into Tag, which validation, IdTomador and the saved header all
            // read as the participant id.
            cgc.Tag = Convert.ToInt32(r["record_id"]);
            cgc.Text = r["cgc_cic"].ToString();
            nome.Text = r["nome"].ToString();
        }

        private void btnRemoverRem_Click(object sender, EventArgs e)
        {
            switch (((Control)sender).Name)
            {
                // Clearing resets Tag to 0 and drops the stored row. Without a row, CriaXML leaves
                // out exped and receb, and validation flags a missing remetente or destinatario.
                case "btnRemoverRem": Limpa(txtCgcCicRemetente, txtRemetente); drRemetente = null; break;
                case "btnRemDest": Limpa(txtCgcCicDestinatario, txtDestinatario); drDestinatario = null; break;
                case "btnRemExpedidor": Limpa(txtCgcCicExpedidor, txtExpedidor); drExpedidor = null; break;
                case "btnRemRec": Limpa(txtCgcCicRecebedor, txtRecebedor); drRecebedor = null; break;
                case "btnRemTomador": Limpa(txtCgcCicTomador, txtTomador); drTomador = null; break;
            }
        }

        private static void Limpa(TextBox cgc, TextBox nome)
        {
            cgc.Clear();
            cgc.Tag = 0;
            nome.Clear();
        }

        /// <summary>O remetente/destinatário "diversos" é digitado (não cadastrado): os campos ficam editáveis.</summary>
        private void ckDiversos_Click(object sender, EventArgs e)
        {
            // Checking the box makes the destinatario name and document editable; unchecking makes
            // them read-only again without clearing the text.
            txtDestinatario.ReadOnly = !ckDiversos.Checked;
            txtCgcCicDestinatario.ReadOnly = !ckDiversos.Checked;
        }

        private void ckDiversosRem_Click(object sender, EventArgs e)
        {
            txtRemetente.ReadOnly = !ckDiversosRem.Checked;
            txtCgcCicRemetente.ReadOnly = !ckDiversosRem.Checked;
        }

        /// <summary>Endereço do destinatário (tipo de endereço escolhido) usado no CT-e.</summary>
        private void cbEndDest_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is loaded until a destinatario is chosen and an address type is selected.
            if (Tag0(txtCgcCicDestinatario.Tag) || cbEndDest.SelectedIndex < 0)
                return;
            // The address type asked for is the combo index plus one, so the first item asks for
            // type 1. The returned row replaces drDestinatario, and CriaXML then uses it for
            // enderDest.
            DataTable dt = new sql_padrao1().CarregaDiversos(" AND d.record_id = " + Convert.ToInt32(txtCgcCicDestinatario.Tag).ToString(),
                new List<string> { (cbEndDest.SelectedIndex + 1).ToString() });
            if (dt.Rows.Count > 0)
                drDestinatario = dt.Rows[0];
        }

        /// <summary>O tomador é um dos participantes (0 remetente … 3 destinatário) ou "Outro", informado à parte.</summary>
        private void cbTomador_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only Outro enables picking a separate tomador. Choosing any participant clears a
            // separate one picked earlier from the boxes.
            bool outro = cbTomador.Text == "Outro";
            btnTomador.Enabled = outro;
            btnRemTomador.Enabled = outro;
            if (!outro)
                Limpa(txtCgcCicTomador, txtTomador);
        }

        private void cbUFInicioPrest_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cidades(cbCidadeInicio, cbUFInicioPrest.Text);
        }

        private void cbUFTermino_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cidades(cbCidadeTermino, cbUFTermino.Text);
        }

        /// <summary>
        /// When the UF change did not fill the list, it is loaded on the first click.
        /// </summary>
        private void cbCidadeInicio_Click(object sender, EventArgs e)
        {
            if (cbCidadeInicio.Items.Count == 0) Cidades(cbCidadeInicio, cbUFInicioPrest.Text);
        }

        private void cbCidadeTermino_Click(object sender, EventArgs e)
        {
            if (cbCidadeTermino.Items.Count == 0) Cidades(cbCidadeTermino, cbUFTermino.Text);
        }

        private void cbCidadeInicio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The code is looked up again on every city change. A name with no match gives an
            // empty code, which validation reports.
            codigo_municipio_inicio = CodigoMunicipio(cbCidadeInicio.Text, cbUFInicioPrest.Text);
        }

        private void cbCidadeTermino_SelectedIndexChanged(object sender, EventArgs e)
        {
            codigo_municipio_fim = CodigoMunicipio(cbCidadeTermino.Text, cbUFTermino.Text);
        }

        private void Cidades(ComboBox cb, string uf)
        {
            // The list is cleared first, so switching UF never mixes cities from two states.
            cb.Items.Clear();
            DataTable dt = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT c.nome_cidade FROM cidades c, estados e WHERE c.estado_id = e.record_id AND e.uf = @uf ORDER BY c.nome_cidade",
                new NpgsqlParameter("uf", uf ?? ""))).Tables[0];
            foreach (DataRow dr in dt.Rows)
                cb.Items.Add(dr["nome_cidade"].ToString());
        }

        private string CodigoMunicipio(string cidade, string uf)
        {
            // The name match ignores case and takes one row. A null UF or city is sent as an empty
            // string and finds nothing.
            DataTable dt = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT c.codigo_municipio FROM cidades c, estados e WHERE c.estado_id = e.record_id AND e.uf = @uf AND upper(c.nome_cidade) = upper(@cidade) LIMIT 1",
                new NpgsqlParameter("uf", uf ?? ""), new NpgsqlParameter("cidade", cidade ?? ""))).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0]["codigo_municipio"].ToString().Trim() : "";
        }

        private void btnLocCFO_Click(object sender, EventArgs e)
        {
            // The CFOP search opens with 5353 already typed. Double-clicking a row fills the CFOP
            // through gridCFO_CellDoubleClick, which also closes the dialog.
            ge_74_00 = new padrao.Ge_74_00();
            ge_74_00.grid31.CellDoubleClick += gridCFO_CellDoubleClick;
            ge_74_00.txtCFOP.Text = "5353";
            ge_74_00.ShowDialog();
        }

        private void gridCFO_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row taken is the binding source's current row, which is the one just
            // double-clicked in the search grid.
            txtCFOP.Text = ((DataRowView)ge_74_00.bsCFOP.Current)["codigo"].ToString();
            txtDescricaoCFOP.Text = ((DataRowView)ge_74_00.bsCFOP.Current)["abreviado"].ToString();
            ge_74_00.Close();
        }

        private void txtCFOP_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Enter or Tab with text in the box starts the lookup. An unknown code clears
            // both boxes, so validation then reports the missing CFOP.
            if ((e.KeyCode != Keys.Enter && e.KeyCode != Keys.Tab) || txtCFOP.Text.Trim().Length == 0)
                return;
            DataTable dt = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros("SELECT descricao FROM cfo WHERE CAST(codigo AS text) = @codigo",
                new NpgsqlParameter("codigo", txtCFOP.Text.Trim()))).Tables[0];
            if (dt.Rows.Count > 0)
                txtDescricaoCFOP.Text = dt.Rows[0]["descricao"].ToString();
            else
            {
                txtCFOP.Clear();
                txtDescricaoCFOP.Clear();
                MessageBox.Show("CFOP inválida", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Modal, finalidade, impostos

        private void cbTipoTransp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The modal combo and the modal tabs are kept on the same index. An index beyond the
            // tab count leaves the tab as it is.
            if (cbTipoTransp.SelectedIndex >= 0 && cbTipoTransp.SelectedIndex < tabModal.TabCount)
                tabModal.SelectedIndex = cbTipoTransp.SelectedIndex;
        }

        private void cbFinalidadeEmissao_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool aberto = lblSituacao.Text == "Aberto";
            // Index 1 is complement and index 2 is annulment. Each panel is enabled only for its
            // own purpose and only while the CT-e is Aberto, and its tab is brought forward.
            pnCteComplemento.Enabled = aberto && cbFinalidadeEmissao.SelectedIndex == 1;
            pnCTeAnulacao.Enabled = aberto && cbFinalidadeEmissao.SelectedIndex == 2;
            if (cbFinalidadeEmissao.SelectedIndex == 1) tabOutrasEmissoes.SelectedTab = tabComplemento;
            else if (cbFinalidadeEmissao.SelectedIndex == 2) tabOutrasEmissoes.SelectedTab = tabAnulacao;
        }

        private void cbModeloCTe_SelectedIndexChanged(object sender, EventArgs e)
        {
            VerificaModeloVersao(cbVersaoCte.Text);
        }

        private void cbVersaoCte_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblVersaoXML.Text = cbVersaoCte.Text;
        }

        /// <summary>O CST do ICMS diz quais campos valem: base e alíquota (00, 20, 90), redução (20, 90), crédito (60, 90) ou nenhum (40, 41, 51).</summary>
        private void cbCodSitTrib_SelectedIndexChanged(object sender, EventArgs e)
        {
            CamposICMS(cbCodSitTrib.Text, txtBase, txtAliqICMS, txtValICMS, txtPercRedBase, txtValCred);
        }

        private void cbCodSitTrib2_SelectedIndexChanged(object sender, EventArgs e)
        {
            CamposICMS(cbCodSitTrib2.Text, txtBase2, txtAliqICMS2, txtValICMS2, txtPercRedBase2, txtValCred2);
        }

        private void CamposICMS(string cst, TextBox base_, TextBox aliquota, TextBox valor, TextBox reducao, TextBox credito)
        {
            // Only the first two characters of the CST text count, so a text beginning with 20
            // selects the reduction case.
            string c = cst.Length >= 2 ? cst.Substring(0, 2) : "";
            bool tributa = c == "00" || c == "20" || c == "90";
            base_.Enabled = aliquota.Enabled = valor.Enabled = tributa || c == "60";
            reducao.Enabled = c == "20" || c == "90";
            credito.Enabled = c == "60" || c == "90";
            // CSTs outside 00, 20, 90 and 60 zero the base, rate and value. Otherwise the ICMS is
            // base × (1 − reduction/100) × rate/100, rounded to two places: a base of 1000, a
            // reduction of 20 and a rate of 12 give 1000 × 0.8 × 0.12 = 96.00.
            if (!tributa && c != "60")
                base_.Text = aliquota.Text = valor.Text = 0.ToString("n2");
            else
                valor.Text = Math.Round(Num(base_) * (1 - Num(reducao) / 100) * Num(aliquota) / 100, 2).ToString("n2");
        }

        private void ckPrestServTransp_CheckedChanged(object sender, EventArgs e)
        {
            // The interstate sharing fields are editable only while the box is checked; unchecking
            // keeps their values.
            foreach (Control c in new Control[] { txtPartilhaICMS, txtAliqInterUF, txtAliqIntUFFim, txtBCIcmsUfFim, txtValIcmsPartInicio, txtValICMSPartFim,
                                                  txtICMSCombPobreza, txtValICMSCombPobreza })
                c.Enabled = ckPrestServTransp.Checked;
        }

        /// <summary>Uma escolha confirmada nas listas da tela revalida o CT-e.</summary>
        private void ChamandoValidacao_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChamandoValidacao_Validating(sender, new CancelEventArgs());
        }

        private void ckPrestServTransp_Click(object sender, EventArgs e)
        {
            ChamandoValidacao_Validating(sender, new CancelEventArgs());
        }

        #endregion

        #region Documentos, carga, seguro, veículos

        private void cbTipoDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The document type index decides which grid columns show. 0 shows the NF-e key and
            // PIN, 1 shows the paper note fields, and 2 shows the other-document fields.
            int tipo = cbTipoDoc.SelectedIndex;
            chave_acesso.Visible = pIN.Visible = tipo == 0;
            mod.Visible = serie.Visible = vBC.Visible = vICMS.Visible = vBCST.Visible = vST.Visible = vProd.Visible = nCFOP.Visible = nPeso.Visible = tipo == 1;
            tpDoc.Visible = nDoc.Visible = descOutros.Visible = tipo == 2;
        }

        private void txtNotaAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tbrAddNota_Click(sender, e);
        }

        private void txtNotaAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys are accepted from the keyboard.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>Acrescenta o documento transportado: a chave da NF-e (44 dígitos) ou o número de uma nota da empresa.</summary>
        private void tbrAddNota_Click(object sender, EventArgs e)
        {
            // Only digits are kept. A 44-digit value is taken as an access key and anything else
            // as a note number.
            string texto = padrao.utilitarios.RetornaNumeros(txtNotaAdd.Text);
            if (texto.Length == 0)
                return;
            DataRow dr = dtNotas.NewRow();
            dr["tipoDoc"] = Math.Max(0, cbTipoDoc.SelectedIndex);
            if (texto.Length == 44)
            {
                dr["chave_acesso"] = texto;
                // Characters 26 to 34 of the key are the note number, converted to int to drop
                // leading zeros; …000001234… gives 1234.
                dr["nota"] = Convert.ToInt32(texto.Substring(25, 9)).ToString();
            }
            else
            {
                // Longer inputs keep their last nine digits. Among notes with a key that are not
                // reversed, the newest record with that number is used.
                DataTable dt = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT nota, serie, data_emissao, nfe_chave_acesso, total, pedido FROM nota WHERE empresa_id = @empresa AND nota = @nota " +
                    " AND COALESCE(nfe_chave_acesso, '') <> '' AND COALESCE(estornada, false) = false ORDER BY record_id DESC LIMIT 1",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", Convert.ToInt32(texto.Length > 9 ? texto.Substring(texto.Length - 9) : texto)))).Tables[0];
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Nota " + texto + " não encontrada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                dr["nota"] = dt.Rows[0]["nota"].ToString();
                dr["chave_acesso"] = dt.Rows[0]["nfe_chave_acesso"].ToString();
                dr["serie"] = dt.Rows[0]["serie"].ToString();
                dr["pedido"] = dt.Rows[0]["pedido"].ToString();
                dr["data_emissao"] = dt.Rows[0]["data_emissao"].ToString();
                dr["vNF"] = Convert.ToDouble(dt.Rows[0]["total"] == DBNull.Value ? 0 : dt.Rows[0]["total"]).ToString("n2");
            }
            // Duplicates are found by access key, with quotes doubled for the filter expression,
            // so the same NF-e is refused whether it is added by key or by number.
            if (dtNotas.Select("chave_acesso = '" + dr["chave_acesso"].ToString().Replace("'", "''") + "'").Length > 0)
            {
                MessageBox.Show("Documento já incluído!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            dtNotas.Rows.Add(dr);
            txtNotaAdd.Text = "";
            ChamandoValidacao_Validating(sender, new CancelEventArgs());
        }

        /// <summary>Lê o XML de uma NF-e e a acrescenta aos documentos transportados.</summary>
        private void tbrXML_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog { Filter = "XML (*.xml)|*.xml" };
            if (op.ShowDialog() != DialogResult.OK)
                return;
            XmlDocument doc = new XmlDocument();
            // With no resolver, external references in the chosen file are not fetched while it
            // loads.
            doc.XmlResolver = null;
            doc.Load(op.FileName);
            XmlElement inf = (XmlElement)doc.GetElementsByTagName("infNFe")[0];
            if (inf == null)
            {
                MessageBox.Show("O arquivo não é uma NF-e!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The Id attribute without its NFe prefix is the 44-digit key, so tbrAddNota_Click
            // takes the key path.
            txtNotaAdd.Text = inf.GetAttribute("Id").Replace("NFe", "");
            tbrAddNota_Click(sender, e);
            XmlNodeList vNF = doc.GetElementsByTagName("vNF");
            // The total is parsed with the invariant culture, because XML uses a dot, and written
            // to the last row of dtNotas.
            if (vNF.Count > 0 && dtNotas.Rows.Count > 0)
                dtNotas.Rows[dtNotas.Rows.Count - 1]["vNF"] = Convert.ToDouble(vNF[0].InnerText, inv).ToString("n2");
        }

        private void btnAddCN_Click(object sender, EventArgs e)
        {
            DataRow dr = dtQtdCarga.NewRow();
            // New quantity rows start as kilograms with quantity 0, and CriaXML writes the first
            // two characters, 01, as cUnid.
            dr["cod_unid_medido"] = "01-KG";
            dr["qtd_carga"] = 0;
            dtQtdCarga.Rows.Add(dr);
        }

        private void btnAddSeguro_Click(object sender, EventArgs e)
        {
            DataRow dr = dtSeguro.NewRow();
            if (responsavelDataGridViewTextBoxColumn.Items.Count > 0)
                dr["responsavel"] = responsavelDataGridViewTextBoxColumn.Items[0];
            dr["valor"] = 0;
            dtSeguro.Rows.Add(dr);
        }

        private void btnAddVagao_Click(object sender, EventArgs e)
        {
            DataRow dr = dtVagao.NewRow();
            // The wagon number follows the table's current row count, so the third row added to an
            // empty table gets 3.
            dr["nVag"] = dtVagao.Rows.Count + 1;
            dr["pesoR"] = 0;
            dr["pesoBC"] = 0;
            dtVagao.Rows.Add(dr);
        }

        private void btnAddVeiculosNovos_Click(object sender, EventArgs e)
        {
            DataRow dr = dtVeiculos.NewRow();
            dr["unitario"] = 0.ToString("n2");
            dr["frete"] = 0.ToString("n2");
            dtVeiculos.Rows.Add(dr);
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on the first column of a data row removes anything, and only while the
            // CT-e is Aberto.
            if (e.RowIndex < 0 || e.ColumnIndex != 0 || lblSituacao.Text != "Aberto")
                return;
            DataGridView grid = (DataGridView)sender;
            // The first column must be an image column and the row must be bound to a DataRowView.
            // Delete marks the row Deleted, and the loops building the XML and the installments
            // skip such rows.
            if (!(grid.Columns[0] is DataGridViewImageColumn) || grid.CurrentRow == null || !(grid.CurrentRow.DataBoundItem is DataRowView))
                return;
            if (MessageBox.Show("Deseja remover esta linha?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                ((DataRowView)grid.CurrentRow.DataBoundItem).Delete();
        }

        private void gridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Bad cell input is dropped instead of raising the grid's default error dialog.
            e.ThrowException = false;
        }

        private void gridEditControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Text typed into grid cells is forced to uppercase.
            TextBox t = e.Control as TextBox;
            if (t != null)
                t.CharacterCasing = CharacterCasing.Upper;
        }

        private void gridVeiculos_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // Committing as soon as the cell is dirty makes check box and combo cells update the
            // row at once, not when the cell loses focus.
            if (grid.IsCurrentCellDirty)
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void btnOutrosDados_Click(object sender, EventArgs e)
        {
            new Cp_01_30().ShowDialog();
        }

        private void btnFinanceiro_Click(object sender, EventArgs e)
        {
            // Nothing opens when the financial step is skipped. After the dialog closes,
            // validation runs again to add or remove the missing-installment error.
            if (ckNaoGerarFinanceiro.Checked)
                return;
            new Cp_01_20(Name).ShowDialog();
            ChamandoValidacao_Validating(sender, new CancelEventArgs());
        }

        /// <summary>CT-e complementado: a chave vem do CT-e (uso 11) de número digitado.</summary>
        private void txtConhComp_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Enter or Tab with an integer starts the lookup. The newest CT-e with that
            // number supplies the key, and no match clears it.
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Tab)
                return;
            int n;
            if (!int.TryParse(txtConhComp.Text.Trim(), out n))
                return;
            DataTable dt = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT nfe_chave_acesso FROM nota WHERE empresa_id = @empresa AND uso = 11 AND nota = @nota ORDER BY record_id DESC LIMIT 1",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", n))).Tables[0];
            txtChaveAcessoComplementado.Text = dt.Rows.Count > 0 ? dt.Rows[0]["nfe_chave_acesso"].ToString() : "";
        }

        /// <summary>Chave da NF-e emitida pelo tomador (substituição): vem da nota de número informado.</summary>
        private void btnBuscaChaveToma_Click(object sender, EventArgs e)
        {
            int n;
            // Only the digits of the typed number are used. The newest note with that number and a
            // non-empty key supplies it, and no match clears the label.
            if (!int.TryParse(padrao.utilitarios.RetornaNumeros(txtTomaICMS.Text), out n))
                return;
            DataTable dt = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT nfe_chave_acesso FROM nota WHERE empresa_id = @empresa AND nota = @nota AND COALESCE(nfe_chave_acesso, '') <> '' ORDER BY record_id DESC LIMIT 1",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", n))).Tables[0];
            lblChaveNFeEmitTomador.Text = dt.Rows.Count > 0 ? dt.Rows[0]["nfe_chave_acesso"].ToString() : "";
        }

        #endregion

        #region Abas, XML, barra

        private void tabMae_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The preview is rebuilt from the current screen each time its tab opens, but only for
            // a CT-e with a number. The XML tab shows the stored XML text of the loaded CT-e.
            if (tabMae.SelectedTab == tabPreview && numero_cte > 0)
                crPre.ReportSource = cte_funcoes.MontaDanfe(cbOrientacao.SelectedIndex < 0 ? 0 : cbOrientacao.SelectedIndex, true, MontaDadosCTe());
            else if (tabMae.SelectedTab == tabXML && dtCTeXML.Rows.Count > 0)
                wbXML.DocumentText = dtCTeXML.Rows[0]["descricao"].ToString();
        }

        private void tabCTe_Click(object sender, EventArgs e)
        {
            tabCTe.Focus();
        }

        private void tabCTe_Scroll(object sender, ScrollEventArgs e)
        {
            tabCTe.Invalidate();
        }

        /// <summary>Um clique na barra encerra a edição das grades, para que o que foi digitado entre no CT-e.</summary>
        private void toolStrip1_ItemClicked_1(object sender, ToolStripItemClickedEventArgs e)
        {
            // Validate commits the focused control and EndEdit commits the grids, so a toolbar
            // click such as save sees the last typed values.
            Validate();
            foreach (DataGridView g in new DataGridView[] { gridNotas, gridSeguro, gridCarga, gridVeiculos, gridVagao })
                g.EndEdit();
        }

        private void tbrCopiar_Click(object sender, EventArgs e)
        {
            if (dtCTeXML.Rows.Count > 0)
                Clipboard.SetText(dtCTeXML.Rows[0]["descricao"].ToString());
        }

        /// <summary>Abre a pasta dos XML do CT-e (cte\envio).</summary>
        private void tbrLocalizar_Click(object sender, EventArgs e)
        {
            // The folder is created when missing, so opening it never fails for lack of it.
            string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cte", "envio");
            Directory.CreateDirectory(pasta);
            System.Diagnostics.Process.Start(pasta);
        }

        /// <summary>Salva o XML do CT-e aberto num arquivo.</summary>
        private void tbrbxArq_Click(object sender, EventArgs e)
        {
            if (dtCTeXML.Rows.Count == 0)
                return;
            // The default name is the key plus -cte.xml, the same pattern SalvarCTe uses in
            // cte\envio.
            SaveFileDialog sf = new SaveFileDialog { Filter = "XML (*.xml)|*.xml", FileName = chave_cte + "-cte.xml" };
            if (sf.ShowDialog() == DialogResult.OK)
                File.WriteAllText(sf.FileName, dtCTeXML.Rows[0]["descricao"].ToString(), Encoding.UTF8);
        }

        private void btnAtSchemas_Click(object sender, EventArgs e)
        {
            string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cte", "schemas");
            Directory.CreateDirectory(pasta);
            System.Diagnostics.Process.Start(pasta);
        }

        private void tbrNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        /// <summary>Usa um CT-e gravado como modelo de um novo (ImportarCTe).</summary>
        private void tbrImportarCTe_Click(object sender, EventArgs e)
        {
            string texto = Pergunta("Número do CT-e a usar como modelo:");
            int n;
            // An empty, cancelled or non-positive answer does nothing.
            if (int.TryParse(texto, out n) && n > 0)
                ImportarCTe(n);
        }

        /// <summary>Lê um XML de CT-e como modelo: CFOP, percurso, valores, carga e documentos.</summary>
        private void tbrImportaXML_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog { Filter = "XML (*.xml)|*.xml" };
            if (op.ShowDialog() != DialogResult.OK)
                return;
            // The screen is reset first, so fields missing from the XML keep the new-CT-e
            // defaults.
            Novo();
            DataSet ds = new DataSet();
            // DTDs are rejected and no external resources are resolved while the file is read.
            XmlReader leitor = XmlReader.Create(op.FileName, new XmlReaderSettings { XmlResolver = null, DtdProcessing = DtdProcessing.Prohibit });
            // ReadXml turns each element group, such as ide or vPrest, into a table of the same
            // name, which VerificaCampo reads by name.
            ds.ReadXml(leitor, XmlReadMode.Auto);
            leitor.Close();
            txtCFOP.Text = VerificaCampo(ds, "ide", "CFOP", txtCFOP.Text);
            txtDescricaoCFOP.Text = VerificaCampo(ds, "ide", "natOp", "");
            cbUFInicioPrest.Text = VerificaCampo(ds, "ide", "UFIni", "");
            cbCidadeInicio.Text = VerificaCampo(ds, "ide", "xMunIni", "");
            cbUFTermino.Text = VerificaCampo(ds, "ide", "UFFim", "");
            cbCidadeTermino.Text = VerificaCampo(ds, "ide", "xMunFim", "");
            // The codes from the file are set after the city texts, so they win over any lookup
            // those assignments may trigger.
            codigo_municipio_inicio = VerificaCampo(ds, "ide", "cMunIni", "");
            codigo_municipio_fim = VerificaCampo(ds, "ide", "cMunFim", "");
            // Dec parses with the invariant culture, so 150.00 in the file becomes 150.
            txtTotalPrestServico.Text = Dec(VerificaCampo(ds, "vPrest", "vTPrest", "0")).ToString("n2");
            txtValReceber.Text = Dec(VerificaCampo(ds, "vPrest", "vRec", "0")).ToString("n2");
            txtProdutoPred.Text = VerificaCampo(ds, "infCarga", "proPred", "");
            txtValCarga.Text = Dec(VerificaCampo(ds, "infCarga", "vCarga", "0")).ToString("n2");
            txtObs.Text = VerificaCampo(ds, "compl", "xObs", "");
            // Each NF-e key in the file goes through tbrAddNota_Click, so duplicates are refused
            // there as well.
            if (ds.Tables.Contains("infNFe"))
                foreach (DataRow r in ds.Tables["infNFe"].Rows)
                {
                    txtNotaAdd.Text = r["chave"].ToString();
                    tbrAddNota_Click(sender, e);
                }
        }

        /// <summary>CIOT (operação de transporte rodoviário): o campo é liberado para informar o código.</summary>
        private void tbrCiot_Click(object sender, EventArgs e)
        {
            tabModal.SelectedTab = tabRodoviario;
            string ciot = Pergunta("CIOT da operação de transporte:");
            // A cancelled prompt or an unsaved CT-e changes nothing.
            if (ciot.Length == 0 || numero_cte <= 0)
                return;
            txtCIOT.Text = ciot;
            if (dtCTeXML.Rows.Count > 0)
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(dtCTeXML.Rows[0]["descricao"].ToString());
                XmlNodeList rodo = doc.GetElementsByTagName("rodo");
                if (rodo.Count > 0)
                {
                    // An existing CIOT element is overwritten; otherwise one is appended at the
                    // end of rodo in the same namespace. The whole XML is then written back to the
                    // nota_calculos row.
                    XmlNode c = rodo[0]["CIOT"] ?? rodo[0].AppendChild(doc.CreateElement("CIOT", rodo[0].NamespaceURI));
                    c.InnerText = ciot;
                    ConsultaSQL.RetornaUpdate(comandos_sql.ComParametros(
                        "UPDATE nota_calculos SET descricao = @xml WHERE empresa_id = @empresa AND tipo_nota = 14 AND numero = @numero",
                        new NpgsqlParameter("xml", doc.OuterXml), new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", numero_cte)));
                }
            }
        }

        private string Pergunta(string texto)
        {
            // Builds a small modal input box. OK, or Enter through AcceptButton, returns the
            // trimmed text, and closing it any other way returns an empty string.
            using (Form f = new Form { Text = "CT-e", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(360, 90) })
            {
                Label l = new Label { Text = texto, Location = new Point(8, 8), AutoSize = true };
                TextBox t = new TextBox { Location = new Point(8, 30), Width = 340 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(272, 58) };
                f.Controls.AddRange(new Control[] { l, t, ok });
                f.AcceptButton = ok;
                return f.ShowDialog(this) == DialogResult.OK ? t.Text.Trim() : "";
            }
        }

        #endregion

        #region Gravação, envio, estorno, cancelamento

        private void tbrSalvarCTe_Click(object sender, EventArgs e)
        {
            SalvarCTe();
        }

        /// <summary>
        /// Grava o CT-e: número (o digitado ou o próximo do uso 11), chave de acesso, XML (nota_calculos
        /// tipo 14, fechado, e cte\envio\chave-cte.xml), a nota uso 11 e as parcelas do financeiro.
        /// </summary>
        public bool SalvarCTe()
        {
            // Validation runs again here, so an out-of-date dtErros never decides whether the CT-e
            // is written.
            ChamandoValidacao_Validating(this, new CancelEventArgs());
            if (dtErros.Rows.Count > 0)
            {
                tabControl1.SelectedTab = tabErros;
                MessageBox.Show("O CT-e tem pendências (veja os erros)!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            try
            {
                // The number comes from the loaded CT-e first, then from the typed number, then
                // from the highest uso 11 number plus one. With CT-es 1 to 41 saved and nothing
                // typed, 42 is used.
                int numero = numero_cte;
                if (numero <= 0 && !int.TryParse(txtNumeroCTe.Text.Trim(), out numero))
                    numero = 0;
                if (numero <= 0)
                    numero = Convert.ToInt32(ConsultaSQL.RetornaScalar(comandos_sql.ComParametros(
                        "SELECT COALESCE(MAX(nota), 0) + 1 FROM nota WHERE empresa_id = @empresa AND uso = 11", new NpgsqlParameter("empresa", Empresa))));
                // The company's own record with address type 1 supplies the issuer data for the
                // key and for the emit group; without it the save stops in the catch.
                DataRow emitente = new sql_padrao1().CarregaDiversos(" AND d.record_id = " + Empresa.ToString(), new List<string> { "1" }).Rows.Cast<DataRow>().FirstOrDefault();
                if (emitente == null)
                    throw new Exception("Dados do emitente (empresa " + Empresa + ") não encontrados!");
                // A CT-e that already has a key keeps it; only a new one gets a key from
                // MontaChave.
                string chave = string.IsNullOrEmpty(chave_cte) ? MontaChave(emitente, numero) : chave_cte;
                string xml = CriaXML(emitente, numero, chave);

                List<string> sql = new List<string>();
                // One parameter list is shared by the header and XML statements in both the insert
                // and the update path.
                List<NpgsqlParameter> p = new List<NpgsqlParameter>
                {
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", numero), new NpgsqlParameter("serie", txtSerie.Text.Trim()),
                    new NpgsqlParameter("modelo", cbModeloCTe.Text.StartsWith("67") ? 67 : 57), new NpgsqlParameter("emissao", dtEmissao.Value.Date),
                    new NpgsqlParameter("hora", DateTime.Now.TimeOfDay), new NpgsqlParameter("dest", IdTag(txtCgcCicDestinatario.Tag)),
                    new NpgsqlParameter("rem", IdTag(txtCgcCicRemetente.Tag)), new NpgsqlParameter("toma", IdTomador()),
                    new NpgsqlParameter("receb", IdTag(txtCgcCicRecebedor.Tag)), new NpgsqlParameter("exped", (double)IdTag(txtCgcCicExpedidor.Tag)),
                    new NpgsqlParameter("obs", txtObs.Text.Trim()), new NpgsqlParameter("msg", txtMsgImpostoAproximado.Text.Trim()),
                    new NpgsqlParameter("chave", chave), new NpgsqlParameter("total", Num(txtValReceber)), new NpgsqlParameter("servico", Num(txtTotalPrestServico)),
                    new NpgsqlParameter("cfop", ToInt(txtCFOP.Text)), new NpgsqlParameter("natop", Corta(txtDescricaoCFOP.Text, 40)),
                    new NpgsqlParameter("icms", Num(txtValICMS)), new NpgsqlParameter("base", Num(txtBase)), new NpgsqlParameter("financeiro", dtFinanceiro.Rows.Count > 0),
                    new NpgsqlParameter("xml", xml), new NpgsqlParameter("tipo_tomador", Math.Max(0, cbTomador.SelectedIndex)),
                    // what the reload (CarregarCTe) reads back from the header: "DIVERSOS" parties, the taxes' total
                    new NpgsqlParameter("dest_diversos", ckDiversos.Checked), new NpgsqlParameter("rem_diversos", ckDiversosRem.Checked ? 1 : 0),
                    new NpgsqlParameter("tributos", Num(txtValTotTributos))
                };
                // An empty dtCTe means no saved header was loaded, so the header and the XML row
                // are inserted, the header as active and not reversed.
                if (dtCTe.Rows.Count == 0)
                {
                    sql.Add(comandos_sql.ComParametros(
                        "INSERT INTO nota (empresa_id, nota, serie, uso, modelo_nota, data_emissao, lancamento, hora_saida, cliente_id, transportadora, csll, " +
                        " sequencia_duplicata, ii, telefone, local_embarque, nfe_chave_acesso, total, servico, cfop, descricao_cfop, icms, base_icms, status, estornada, " +
                        " gerou_financeiro, numero, recibo_nfe, protocolo_nfe, lote_nfe, motivo_erro_retorno_nfe, iss, nota_paulista, tipo_notapaulista, outras) VALUES (@empresa, @nota, @serie, 11, @modelo, @emissao, " +
                        " @emissao, @hora, @dest, @rem, @toma, CAST(@receb AS text), @exped, @obs, @msg, @chave, @total, @servico, @cfop, @natop, @icms, @base, true, false, " +
                        " @financeiro, @nota, '', '', '', '', @tipo_tomador, @dest_diversos, @rem_diversos, @tributos)", p.ToArray()));
                    sql.Add(comandos_sql.ComParametros(
                        "INSERT INTO nota_calculos (empresa_id, tipo_nota, nome_calculo, ativo, percentual, numero, selecionado, descricao) VALUES (@empresa, 14, '', true, 1, @nota, true, @xml)",
                        p.ToArray()));
                }
                else
                {
                    // The update matches on company, uso 11 and number, and also sets estornada
                    // back to false.
                    sql.Add(comandos_sql.ComParametros(
                        "UPDATE nota SET serie = @serie, modelo_nota = @modelo, data_emissao = @emissao, cliente_id = @dest, transportadora = @rem, csll = @toma, " +
                        " sequencia_duplicata = CAST(@receb AS text), ii = @exped, telefone = @obs, local_embarque = @msg, nfe_chave_acesso = @chave, total = @total, " +
                        " servico = @servico, cfop = @cfop, descricao_cfop = @natop, icms = @icms, base_icms = @base, gerou_financeiro = @financeiro, estornada = false, iss = @tipo_tomador, " +
                        " nota_paulista = @dest_diversos, tipo_notapaulista = @rem_diversos, outras = @tributos " +
                        " WHERE empresa_id = @empresa AND uso = 11 AND nota = @nota", p.ToArray()));
                    // Saving again also sets percentual back to 1, whatever the row held before.
                    sql.Add(comandos_sql.ComParametros(
                        "UPDATE nota_calculos SET descricao = @xml, percentual = 1 WHERE empresa_id = @empresa AND tipo_nota = 14 AND numero = @nota", p.ToArray()));
                }
                // Installments are deleted before being inserted again, so saving twice never
                // doubles them. Checking the option to skip the financial step removes earlier
                // installments.
                sql.Add(comandos_sql.ComParametros("DELETE FROM caixa_movimento WHERE empresa_id = @empresa AND uso = 11 AND pedido = @nota", p.ToArray()));
                if (!ckNaoGerarFinanceiro.Checked)
                {
                    // parcela counts only live rows, so rows 1 and 3 of three, with the second
                    // deleted, become installments 1 and 2.
                    int parcela = 0;
                    foreach (DataRow f in dtFinanceiro.Rows)
                    {
                        if (f.RowState == DataRowState.Deleted)
                            continue;
                        parcela++;
                        // Each installment starts with a balance equal to its value and a false
                        // status, and is tied to the tomador's id and document digits.
                        sql.Add(comandos_sql.ComParametros(
                            "INSERT INTO caixa_movimento (empresa_id, uso, modelo_nota, pedido, nota, parcela, parcelas, tipo, vencimento, valor, saldo, auxiliar, " +
                            " nome_conta, diversos_id, cnpj_cic, banco, agencia, conta, cheque, data, status) VALUES (@empresa, 11, @modelo, @nota, @nota, " +
                            " @parcela, @parcelas, @tipo, @vencimento, @valor, @valor, @auxiliar, @nome_conta, @toma, @cnpj, @banco, @agencia, @conta, @cheque, " +
                            " @data, false)",
                            new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("modelo", cbModeloCTe.Text.StartsWith("67") ? 67 : 57),
                            new NpgsqlParameter("nota", numero), new NpgsqlParameter("parcela", parcela), new NpgsqlParameter("parcelas", dtFinanceiro.Rows.Count),
                            new NpgsqlParameter("tipo", ToInt(f["tipo"].ToString())), new NpgsqlParameter("vencimento", Convert.ToDateTime(f["vencimento"])),
                            new NpgsqlParameter("valor", Convert.ToDouble(f["valor"])), new NpgsqlParameter("auxiliar", ToInt(f["auxiliar"].ToString())),
                            new NpgsqlParameter("nome_conta", Corta(f["nome_conta"].ToString(), 50)), new NpgsqlParameter("toma", IdTomador()),
                            new NpgsqlParameter("cnpj", padrao.utilitarios.RetornaNumeros(CnpjTomador())), new NpgsqlParameter("banco", f["banco"].ToString()),
                            new NpgsqlParameter("agencia", f["agencia"].ToString()), new NpgsqlParameter("conta", f["conta"].ToString()),
                            new NpgsqlParameter("cheque", f["cheque"].ToString()), new NpgsqlParameter("data", DateTime.Now)));
                    }
                }
                // All statements are passed together to RetornaUpdate. The file and the in-memory
                // number and key are updated only after that call returns without throwing.
                ConsultaSQL.RetornaUpdate(sql);
                // The file in cte\envio, named after the key plus -cte.xml, gets the same XML text
                // that was stored in the database.
                File.WriteAllText(Path.Combine(Pasta("envio"), chave + "-cte.xml"), xml, Encoding.UTF8);
                numero_cte = numero;
                chave_cte = chave;
                txtCTe.Text = numero.ToString();
                // Reloading makes the screen follow what is stored, including the situation label
                // and the toolbar buttons.
                CarregarCTe();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problemas ao gravar o CT-e!\n\n" + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private static string Pasta(string nome)
        {
            // Builds the folder path under cte next to the program and creates it if missing.
            string p = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cte", nome);
            Directory.CreateDirectory(p);
            return p;
        }

        /// <summary>Chave de acesso: cUF, AAMM, CNPJ, modelo, série, número, tipo de emissão, código numérico e dígito (módulo 11).</summary>
        private string MontaChave(DataRow emitente, int numero)
        {
            // The key is the 2-digit UF code, 4-digit yyMM, 14-digit CNPJ, 2-digit model, 3-digit
            // series, 9-digit number, emission type 1 and an 8-digit numeric code: 43 digits
            // before the check digit.
            string uf = servico_sefaz.CodigoUF(emitente["estado"].ToString()).ToString("00");
            string cnpj = padrao.utilitarios.RetornaNumeros(emitente["cgc_cic"].ToString()).PadLeft(14, '0');
            string modelo = cbModeloCTe.Text.StartsWith("67") ? "67" : "57";
            // The numeric code is derived from the number, so the same number always gives the
            // same code; number 5 gives 39595, padded to 00039595.
            string codigo = (numero * 7919 % 99999999).ToString("00000000");
            string chave = uf + dtEmissao.Value.ToString("yyMM") + cnpj + modelo + ToInt(txtSerie.Text).ToString("000") + numero.ToString("000000000") + "1" + codigo;
            // Weights 2 to 9 run from the rightmost digit to the left and start again at 2 after
            // 9.
            int soma = 0, peso = 2;
            for (int i = chave.Length - 1; i >= 0; i--)
            {
                soma += (chave[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            // The check digit is 11 minus the remainder, and results of 10 or 11 become 0. A sum
            // of 358 leaves a remainder of 6 and gives 5; a remainder of 0 or 1 gives 0.
            int dv = 11 - soma % 11;
            return chave + (dv >= 10 ? 0 : dv).ToString();
        }

        /// <summary>XML do CT-e (layout 3.00) com os dados da tela, na forma que CarregarCTe lê de volta.</summary>
        private string CriaXML(DataRow emitente, int numero, string chave)
        {
            const string ns = "http://www.portalfiscal.inf.br/cte";
            XmlDocument doc = new XmlDocument();
            // Every element is created in the CT-e namespace. A null value leaves the element
            // empty so it can take children.
            Func<XmlNode, string, string, XmlElement> el = (pai, nome, valor) =>
            {
                XmlElement x = doc.CreateElement(nome, ns);
                if (valor != null) x.InnerText = valor;
                pai.AppendChild(x);
                return x;
            };
            XmlElement cte = doc.CreateElement("CTe", ns);
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
            doc.AppendChild(cte);
            XmlElement inf = el(cte, "infCte", null);
            // An empty version combo falls back to 3.00.
            inf.SetAttribute("versao", string.IsNullOrEmpty(cbVersaoCte.Text) ? "3.00" : cbVersaoCte.Text);
            inf.SetAttribute("Id", "CTe" + chave);
            XmlElement ide = el(inf, "ide", null);
            // cUF, cCT, mod and cDV are cut from the key itself, so the ide group always agrees
            // with the Id. cCT is characters 36 to 43, mod 21 to 22 and cDV the 44th.
            el(ide, "cUF", chave.Substring(0, 2));
            el(ide, "cCT", chave.Substring(35, 8));
            el(ide, "CFOP", txtCFOP.Text.Trim());
            el(ide, "natOp", txtDescricaoCFOP.Text.Trim());
            el(ide, "mod", chave.Substring(20, 2));
            el(ide, "serie", ToInt(txtSerie.Text).ToString());
            el(ide, "nCT", numero.ToString());
            el(ide, "dhEmi", dtEmissao.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            // Orientation index 1 gives tpImp 2; any other index, none included, gives 1.
            el(ide, "tpImp", cbOrientacao.SelectedIndex == 1 ? "2" : "1");
            el(ide, "tpEmis", "1");
            el(ide, "cDV", chave.Substring(43, 1));
            // tpAmb is 1 when production is checked and 2 otherwise.
            el(ide, "tpAmb", rbProducao.Checked ? "1" : "2");
            // The purpose index 0, 1 or 2 is written as tpCTe, with no selection treated as 0.
            el(ide, "tpCTe", Math.Max(0, cbFinalidadeEmissao.SelectedIndex).ToString());
            el(ide, "procEmi", "0");
            el(ide, "verProc", "1");
            el(ide, "cMunEnv", Col(emitente, "codigo_municipio"));
            el(ide, "xMunEnv", Col(emitente, "cidade"));
            el(ide, "UFEnv", Col(emitente, "estado"));
            // The first two characters of the modal text are written, or 01 when the text is
            // shorter.
            el(ide, "modal", cbTipoTransp.Text.Length >= 2 ? cbTipoTransp.Text.Substring(0, 2) : "01");
            el(ide, "tpServ", cbTipoServico.Text.Length > 0 ? cbTipoServico.Text.Substring(0, 1) : "0");
            el(ide, "cMunIni", codigo_municipio_inicio);
            el(ide, "xMunIni", cbCidadeInicio.Text.Trim());
            el(ide, "UFIni", cbUFInicioPrest.Text.Trim());
            el(ide, "cMunFim", codigo_municipio_fim);
            el(ide, "xMunFim", cbCidadeTermino.Text.Trim());
            el(ide, "UFFim", cbUFTermino.Text.Trim());
            el(ide, "retira", "1");
            el(ide, "indIEToma", "1");
            // Outro writes toma4 with the full participant. Any other choice writes toma3 with the
            // combo index as the code, so the destinatario at index 3 gives toma 3.
            if (cbTomador.Text == "Outro")
            {
                XmlElement toma4 = el(ide, "toma4", null);
                el(toma4, "toma", "4");
                Pessoa(el, toma4, drTomador, txtCgcCicTomador.Text, txtTomador.Text, "enderToma");
            }
            else
                el(el(ide, "toma3", null), "toma", Math.Max(0, cbTomador.SelectedIndex).ToString());
            // compl is written only when there is an observation.
            if (txtObs.Text.Trim().Length > 0)
                el(el(inf, "compl", null), "xObs", txtObs.Text.Trim());
            XmlElement emit = el(inf, "emit", null);
            el(emit, "CNPJ", padrao.utilitarios.RetornaNumeros(Col(emitente, "cgc_cic")));
            el(emit, "IE", padrao.utilitarios.RetornaNumeros(Col(emitente, "inscricao_estadual")));
            el(emit, "xNome", Col(emitente, "nome"));
            Endereco(el, emit, emitente, "enderEmit");
            // rem and dest are written when there is a stored row or a non-zero Tag; exped and
            // receb only when there is a stored row.
            if (drRemetente != null || !Tag0(txtCgcCicRemetente.Tag)) Pessoa(el, el(inf, "rem", null), drRemetente, txtCgcCicRemetente.Text, txtRemetente.Text, "enderReme");
            if (drExpedidor != null) Pessoa(el, el(inf, "exped", null), drExpedidor, txtCgcCicExpedidor.Text, txtExpedidor.Text, "enderExped");
            if (drRecebedor != null) Pessoa(el, el(inf, "receb", null), drRecebedor, txtCgcCicRecebedor.Text, txtRecebedor.Text, "enderReceb");
            if (drDestinatario != null || !Tag0(txtCgcCicDestinatario.Tag)) Pessoa(el, el(inf, "dest", null), drDestinatario, txtCgcCicDestinatario.Text, txtDestinatario.Text, "enderDest");
            XmlElement vPrest = el(inf, "vPrest", null);
            el(vPrest, "vTPrest", ValorXml(Num(txtTotalPrestServico)));
            el(vPrest, "vRec", ValorXml(Num(txtValReceber)));
            XmlElement imp = el(inf, "imp", null);
            XmlElement icms = el(imp, "ICMS", null);
            // The first two characters of the CST pick the ICMS group, and an empty or unlisted
            // text falls to ICMS00.
            string cst = cbCodSitTrib.Text.Length >= 2 ? cbCodSitTrib.Text.Substring(0, 2) : "00";
            if (cst == "40" || cst == "41" || cst == "51")
                el(el(icms, "ICMS45", null), "CST", cst);
            else if (cst == "20")
            {
                XmlElement g = el(icms, "ICMS20", null);
                el(g, "CST", "20"); el(g, "pRedBC", ValorXml(Num(txtPercRedBase))); el(g, "vBC", ValorXml(Num(txtBase))); el(g, "pICMS", ValorXml(Num(txtAliqICMS))); el(g, "vICMS", ValorXml(Num(txtValICMS)));
            }
            else if (cst == "60" || cst == "90")
            {
                XmlElement g = el(icms, cst == "60" ? "ICMS60" : "ICMS90", null);
                el(g, "CST", cst); el(g, "vBC", ValorXml(Num(txtBase))); el(g, "pICMS", ValorXml(Num(txtAliqICMS))); el(g, "vICMS", ValorXml(Num(txtValICMS))); el(g, "vCred", ValorXml(Num(txtValCred)));
            }
            else
            {
                XmlElement g = el(icms, "ICMS00", null);
                el(g, "CST", "00"); el(g, "vBC", ValorXml(Num(txtBase))); el(g, "pICMS", ValorXml(Num(txtAliqICMS))); el(g, "vICMS", ValorXml(Num(txtValICMS)));
            }
            // vTotTrib is written only when positive.
            if (Num(txtValTotTributos) > 0) el(imp, "vTotTrib", ValorXml(Num(txtValTotTributos)));
            // A complement writes infCteComp, and an annulment writes infCteAnu with the annulled
            // CT-e's date. Only a normal CT-e gets cargo, documents, insurance and the modal
            // group.
            if (cbFinalidadeEmissao.SelectedIndex == 1)
                el(el(inf, "infCteComp", null), "chCTe", txtChaveAcessoComplementado.Text.Trim());
            else if (cbFinalidadeEmissao.SelectedIndex == 2)
            {
                XmlElement anu = el(inf, "infCteAnu", null);
                el(anu, "chCte", txtChaveAcessoAnular.Text.Trim());
                el(anu, "dEmi", dtEmissAnulacao.Value.ToString("yyyy-MM-dd"));
            }
            else
            {
                XmlElement norm = el(inf, "infCTeNorm", null);
                XmlElement carga = el(norm, "infCarga", null);
                el(carga, "vCarga", ValorXml(Num(txtValCarga)));
                el(carga, "proPred", txtProdutoPred.Text.Trim());
                foreach (DataRow q in dtQtdCarga.Rows)
                {
                    if (q.RowState == DataRowState.Deleted) continue;
                    XmlElement infQ = el(carga, "infQ", null);
                    // cUnid is the first two characters of the display code, so 02-TON gives 02.
                    // tpMed falls back to PESO when empty.
                    el(infQ, "cUnid", q["cod_unid_medido"].ToString().Length >= 2 ? q["cod_unid_medido"].ToString().Substring(0, 2) : "01");
                    el(infQ, "tpMed", q["unid_medida"].ToString().Trim().Length > 0 ? q["unid_medida"].ToString().Trim() : "PESO");
                    // Quantities use four decimals with a dot, so 1250.5 becomes 1250.5000, and an
                    // empty cell becomes 0.0000.
                    el(infQ, "qCarga", Convert.ToDouble(q["qtd_carga"] == DBNull.Value ? 0 : q["qtd_carga"]).ToString("0.0000", inv));
                }
                XmlElement infDoc = el(norm, "infDoc", null);
                foreach (DataRow d in dtNotas.Rows)
                {
                    if (d.RowState == DataRowState.Deleted) continue;
                    XmlElement nfe = el(infDoc, "infNFe", null);
                    el(nfe, "chave", d["chave_acesso"].ToString());
                    // PIN is added only when the cell has text.
                    if (d["pin"].ToString().Trim().Length > 0) el(nfe, "PIN", d["pin"].ToString().Trim());
                }
                foreach (DataRow s in dtSeguro.Rows)
                {
                    if (s.RowState == DataRowState.Deleted) continue;
                    XmlElement seg = el(norm, "seg", null);
                    // respSeg is the first character of the responsible text, or 4 when it is
                    // empty.
                    el(seg, "respSeg", s["responsavel"].ToString().Length > 0 ? s["responsavel"].ToString().Substring(0, 1) : "4");
                    el(seg, "xSeg", s["seguradora"].ToString());
                    el(seg, "nApol", s["apolice"].ToString());
                }
                XmlElement modal = el(norm, "infModal", null);
                // The modal version is always 3.00, and the group written is always rodo.
                modal.SetAttribute("versaoModal", "3.00");
                XmlElement rodo = el(modal, "rodo", null);
                el(rodo, "RNTRC", txtRNTRC.Text.Trim());
                if (txtCIOT.Text.Trim().Length > 0) el(rodo, "CIOT", txtCIOT.Text.Trim());
                // os veículos e motoristas dos outros dados (Cp_01_30), que CarregarCTe lê de volta de veic e moto
                foreach (DataRow v in dtVeicPrincipal.Select())
                {
                    // Every column of dtVeicPrincipal becomes a child of veic, named after the
                    // column and written in column order.
                    XmlElement veic = el(rodo, "veic", null);
                    foreach (DataColumn c in dtVeicPrincipal.Columns) el(veic, c.ColumnName, v[c].ToString());
                }
                foreach (DataRow m in dtMotorista.Select())
                {
                    XmlElement moto = el(rodo, "moto", null);
                    el(moto, "xNome", m["xNome"].ToString()); el(moto, "CPF", m["CPF"].ToString());
                }
            }
            return doc.OuterXml;
        }

        private void Pessoa(Func<XmlNode, string, string, XmlElement> el, XmlElement pai, DataRow dr, string cgc, string nome, string grupo)
        {
            // With a stored row, document, IE, name and address come from it; without one, the
            // typed document and name are used and IE and address are left out. An 11-digit
            // document is written as CPF and any other as CNPJ.
            string doc = padrao.utilitarios.RetornaNumeros(dr != null ? Col(dr, "cgc_cic") : cgc);
            el(pai, doc.Length == 11 ? "CPF" : "CNPJ", doc);
            string ie = dr != null ? padrao.utilitarios.RetornaNumeros(Col(dr, "inscricao_estadual")) : "";
            if (ie.Length > 0) el(pai, "IE", ie);
            el(pai, "xNome", dr != null ? Col(dr, "nome") : nome.Trim());
            if (dr != null) Endereco(el, pai, dr, grupo);
        }

        private void Endereco(Func<XmlNode, string, string, XmlElement> el, XmlElement pai, DataRow dr, string grupo)
        {
            XmlElement end = el(pai, grupo, null);
            el(end, "xLgr", Col(dr, "endereco"));
            // An empty house number is written as SN, and an empty municipality code is looked up
            // from the city and UF.
            el(end, "nro", Col(dr, "numero_imovel").Length > 0 ? Col(dr, "numero_imovel") : "SN");
            el(end, "xBairro", Col(dr, "bairro"));
            string codigo = Col(dr, "codigo_municipio");
            el(end, "cMun", codigo.Length > 0 ? codigo : CodigoMunicipio(Col(dr, "cidade"), Col(dr, "estado")));
            el(end, "xMun", Col(dr, "cidade"));
            el(end, "CEP", padrao.utilitarios.RetornaNumeros(Col(dr, "cep")));
            el(end, "UF", Col(dr, "estado"));
        }

        private void tbrEnviarCTe_Click(object sender, EventArgs e)
        {
            // An open CT-e is saved first, and a failed save stops the send.
            if (lblSituacao.Text == "Aberto" && !SalvarCTe())
                return;
            try
            {
                // The number and key are handed to cte_funcoes through its fields before
                // EnviaCTeSefaz runs.
                cte_funcoes.conhecimento_gerando = numero_cte;
                cte_funcoes.chave_acesso = chave_cte;
                cte_funcoes.EnviaCTeSefaz();
                // percentual 2 is written only when EnviaCTeSefaz returns without throwing; the
                // screen is reloaded in either case.
                ConsultaSQL.RetornaUpdate(comandos_sql.ComParametros(
                    "UPDATE nota_calculos SET percentual = 2 WHERE empresa_id = @empresa AND tipo_nota = 14 AND numero = @numero",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", numero_cte)));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problemas ao enviar o CT-e!\n\n" + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            txtCTe.Text = numero_cte.ToString();
            CarregarCTe();
        }

        /// <summary>Reabre o CT-e fechado (não enviado): o financeiro é desfeito e ele volta a aberto.</summary>
        public void tbrEstornarCTe_Click(object sender, EventArgs e)
        {
            if (numero_cte <= 0 || dtCTe.Rows.Count == 0)
                return;
            if (MessageBox.Show("Deseja estornar o CT-e " + numero_cte + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // A NULL nrocomum is passed as 0, which makes EstornaFinanceiroCTe skip the ledger and
            // title statements.
            List<string> sql = EstornaFinanceiroCTe(dtCTe.Rows[0]["nrocomum"] == DBNull.Value ? 0 : Convert.ToInt32(dtCTe.Rows[0]["nrocomum"]), numero_cte);
            // percentual 0 brings the CT-e back to aberto, and all statements run together.
            sql.Add(comandos_sql.ComParametros("UPDATE nota_calculos SET percentual = 0 WHERE empresa_id = @empresa AND tipo_nota = 14 AND numero = @numero",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", numero_cte)));
            ConsultaSQL.RetornaUpdate(sql);
            txtCTe.Text = numero_cte.ToString();
            CarregarCTe();
        }

        /// <summary>Comandos que desfazem o financeiro do CT-e: movimentos de caixa apagados, lançamentos e títulos do número comum desativados.</summary>
        public List<string> EstornaFinanceiroCTe(int nrocomum, int nota)
        {
            // The note's gerou_financeiro flag is cleared in the same batch that deletes its
            // caixa_movimento rows.
            List<string> sql = new List<string>
            {
                comandos_sql.ComParametros("DELETE FROM caixa_movimento WHERE empresa_id = @empresa AND uso = 11 AND pedido = @nota",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", nota)),
                comandos_sql.ComParametros("UPDATE nota SET gerou_financeiro = false WHERE empresa_id = @empresa AND uso = 11 AND nota = @nota",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nota", nota))
            };
            if (nrocomum > 0)
            {
                // Each nrocomum adds three statements: current-account and title rows are
                // deactivated and contrapartida rows are deleted.
                foreach (string t in new[] { "UPDATE corrente SET situacao = false", "UPDATE titulos SET situacao = false", "DELETE FROM contrapartida" })
                    sql.Add(comandos_sql.ComParametros(t + " WHERE empresa_id = @empresa AND nrocomum = @nrocomum",
                        new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("nrocomum", nrocomum)));
            }
            return sql;
        }

        /// <summary>Cancela o CT-e autorizado na SEFAZ (com justificativa) e desfaz o financeiro.</summary>
        private void tbrCancelarCTe_Click(object sender, EventArgs e)
        {
            if (numero_cte <= 0 || dtCTe.Rows.Count == 0)
                return;
            string justificativa = Pergunta("Justificativa do cancelamento (mínimo 15 caracteres):");
            // The 15-character minimum applies to the trimmed text from Pergunta, and a cancelled
            // prompt returns empty and stops here.
            if (justificativa.Length < 15)
            {
                MessageBox.Show("A justificativa deve ter no mínimo 15 caracteres!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // The environment is 1 for production and 2 otherwise. The database statements are
                // built only after CancelarCTe returns, so if it throws nothing is written.
                cte_funcoes.CancelarCTe(chave_cte, justificativa, dtCTe.Rows[0]["protocolo_nfe"].ToString(), rbProducao.Checked ? 1 : 2);
                List<string> sql = EstornaFinanceiroCTe(dtCTe.Rows[0]["nrocomum"] == DBNull.Value ? 0 : Convert.ToInt32(dtCTe.Rows[0]["nrocomum"]), numero_cte);
                sql.Add(comandos_sql.ComParametros("UPDATE nota_calculos SET percentual = 3 WHERE empresa_id = @empresa AND tipo_nota = 14 AND numero = @numero",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", numero_cte)));
                // The note is marked inactive and the justification is stored as the cancellation
                // reason.
                sql.Add(comandos_sql.ComParametros("UPDATE nota SET status = false, motivo_cancelamento = @motivo WHERE empresa_id = @empresa AND uso = 11 AND nota = @numero",
                    new NpgsqlParameter("motivo", justificativa), new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("numero", numero_cte)));
                ConsultaSQL.RetornaUpdate(sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problemas ao cancelar o CT-e!\n\n" + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            txtCTe.Text = numero_cte.ToString();
            CarregarCTe();
        }

        /// <summary>Envia o arquivo (DACTE/XML) ao e-mail do tomador com a conta de e-mail do usuário.</summary>
        public bool EnviarEmail(string arquivo)
        {
            try
            {
                // A stored separate tomador row is used first. Otherwise the combo picks the row:
                // 0 remetente, 1 expedidor, 2 recebedor, anything else destinatario.
                DataRow toma = drTomador ?? (cbTomador.SelectedIndex == 0 ? drRemetente : cbTomador.SelectedIndex == 1 ? drExpedidor : cbTomador.SelectedIndex == 2 ? drRecebedor : drDestinatario);
                string destino = toma != null ? Col(toma, "email") : "";
                // With no recipient e-mail, SMTP host or sender address it returns false without a
                // message.
                if (string.IsNullOrEmpty(destino) || string.IsNullOrEmpty(ConfigEmail.Smtp) || string.IsNullOrEmpty(ConfigEmail.Email))
                    return false;
                using (System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage(ConfigEmail.Email.Trim(), destino.Trim()))
                {
                    mail.Subject = "CT-e " + numero_cte + " - " + lblRazaoEmitente();
                    mail.Body = "Segue o conhecimento de transporte eletrônico nº " + numero_cte + ", chave " + chave_cte + ".";
                    // The file is attached only when it exists, and the accountant's address, when
                    // set, goes in Bcc.
                    if (File.Exists(arquivo)) mail.Attachments.Add(new System.Net.Mail.Attachment(arquivo));
                    if (txtEmailContador.Text.Trim().Length > 0) mail.Bcc.Add(txtEmailContador.Text.Trim());
                    System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(ConfigEmail.Smtp);
                    smtp.EnableSsl = ConfigEmail.Ssl;
                    int porta;
                    // A port that is not numeric leaves SmtpClient's default port.
                    if (int.TryParse(ConfigEmail.Porta, out porta)) smtp.Port = porta;
                    smtp.Credentials = new System.Net.NetworkCredential(ConfigEmail.Email, ConfigEmail.Senha);
                    smtp.Send(mail);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problemas ao enviar o e-mail!\n\n" + ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private string lblRazaoEmitente()
        {
            return Mestre.Ge_00_00.mestre != null ? Mestre.Ge_00_00.mestre.nome_empresa : "";
        }

        /// <summary>Dados do CT-e aberto para o DACTE (conhecimento_eletronico.MontaDanfe).</summary>
        public DadosCTe MontaDadosCTe()
        {
            // Each table starts empty and receives a copy of the screen's rows through Merge, with
            // missing columns added, so the report holds its own rows.
            DadosCTe d = new DadosCTe { dtMotorista = new DataTable(), dtNotas = new DataTable(), dtQtdCarga = new DataTable(), dtSeguro = new DataTable(), dtVeicPrincipal = new DataTable() };
            d.id_remetente = Convert.ToString(txtCgcCicRemetente.Tag);
            d.id_expedidor = Convert.ToString(txtCgcCicExpedidor.Tag);
            d.id_recebedor = Convert.ToString(txtCgcCicRecebedor.Tag);
            d.id_emitente = Empresa.ToString();
            d.id_tomador = IdTomador().ToString();
            d.id_destinatario = Convert.ToString(txtCgcCicDestinatario.Tag);
            d.tomador = cbTomador.Text;
            // Text longer than four characters loses its first four, so a text such as 0 - Normal
            // would become Normal.
            d.finalidade = cbFinalidadeEmissao.Text.Length > 4 ? cbFinalidadeEmissao.Text.Substring(4) : cbFinalidadeEmissao.Text;
            d.tipo_servico = cbTipoServico.Text;
            d.nome_tomador = cbTomador.Text;
            d.versaoXML = lblVersaoXML.Text;
            d.forma_pagto = cbFormaPagto.Text;
            d.cfop = txtCFOP.Text + "-" + txtDescricaoCFOP.Text;
            d.cidade_inicio = cbCidadeInicio.Text;
            d.cidade_fim = cbCidadeTermino.Text;
            d.produto_predominante = txtProdutoPred.Text;
            d.valor_mercadoria = txtValCarga.Text;
            // With no saved header, the status is reported as True.
            d.status = dtCTe.Rows.Count > 0 ? dtCTe.Rows[0]["status"].ToString() : "True";
            d.valor_prest_servico = txtTotalPrestServico.Text;
            d.valor_receber = txtValReceber.Text;
            d.cod_situacao_trib = cbCodSitTrib.Text;
            d.valorBase = txtBase.Text;
            d.aliquota_icms = txtAliqICMS.Text;
            d.valor_icms = txtValICMS.Text;
            d.valor_red_base = txtPercRedBase.Text;
            d.observacao = txtObs.Text;
            d.impostos_aproximado = txtMsgImpostoAproximado.Text;
            d.rntrc = txtRNTRC.Text;
            d.ciot = txtCIOT.Text;
            d.numero_cte = txtCTe.Text;
            d.data_emissao = dtEmissao.Value.ToString();
            d.chave_acesso = chave_cte;
            d.protocolo_nfe = dtCTe.Rows.Count > 0 ? dtCTe.Rows[0]["protocolo_nfe"].ToString() : "";
            d.serie = txtSerie.Text;
            d.previsao_entrega = dtPrevEntrega.Value.ToString();
            d.dtNotas.Merge(dtNotas, true, MissingSchemaAction.Add);
            d.dtVeicPrincipal.Merge(dtVeicPrincipal, true, MissingSchemaAction.Add);
            d.dtSeguro.Merge(dtSeguro, true, MissingSchemaAction.Add);
            d.dtMotorista.Merge(dtMotorista, true, MissingSchemaAction.Add);
            d.dtQtdCarga.Merge(dtQtdCarga, true, MissingSchemaAction.Add);
            d.situacao = lblSituacao.Text;
            return d;
        }

        #endregion

        #region Auxiliares

        private int IdTomador()
        {
            // Combo indices 0 to 3 map to remetente, expedidor, recebedor and destinatario. Any
            // other index, Outro included, uses the separate tomador's Tag.
            switch (cbTomador.SelectedIndex)
            {
                case 0: return IdTag(txtCgcCicRemetente.Tag);
                case 1: return IdTag(txtCgcCicExpedidor.Tag);
                case 2: return IdTag(txtCgcCicRecebedor.Tag);
                case 3: return IdTag(txtCgcCicDestinatario.Tag);
                default: return IdTag(txtCgcCicTomador.Tag);
            }
        }

        private string CnpjTomador()
        {
            switch (cbTomador.SelectedIndex)
            {
                case 0: return txtCgcCicRemetente.Text;
                case 1: return txtCgcCicExpedidor.Text;
                case 2: return txtCgcCicRecebedor.Text;
                case 3: return txtCgcCicDestinatario.Text;
                default: return txtCgcCicTomador.Text;
            }
        }

        private static int IdTag(object tag)
        {
            int id;
            // A null tag or one that is not an integer gives 0, as does an empty string.
            return tag != null && int.TryParse(tag.ToString(), out id) ? id : 0;
        }

        private static bool Tag0(object tag)
        {
            // Zero or a negative id counts as an empty slot.
            return IdTag(tag) <= 0;
        }

        private static int ToInt(string texto)
        {
            int n;
            // Non-digits are removed first, so 5.353 becomes 5353. No digits, or a value beyond
            // the int range, gives 0.
            return int.TryParse(padrao.utilitarios.RetornaNumeros(texto ?? ""), out n) ? n : 0;
        }

        private static double Num(TextBox t)
        {
            double v;
            // Parsed with the current culture, the same one that writes the n2 text in the boxes.
            // Text that does not parse counts as 0.
            return double.TryParse(t.Text.Trim(), out v) ? v : 0;
        }

        private static double Dec(string texto)
        {
            double v;
            // Parsed with the invariant culture and any number style, so a dot is the decimal
            // separator. Text that does not parse counts as 0.
            return double.TryParse(texto, NumberStyles.Any, inv, out v) ? v : 0;
        }

        private static string ValorXml(double v)
        {
            // Rounded to two places and written with a dot, so 96.456 becomes 96.46.
            return Math.Round(v, 2).ToString("0.00", inv);
        }

        private static string Corta(string texto, int tamanho)
        {
            texto = (texto ?? "").Trim();
            // Null becomes empty, and the text is trimmed before it is cut, so 45 characters are
            // cut to the first 40 when the limit is 40.
            return texto.Length > tamanho ? texto.Substring(0, tamanho) : texto;
        }

        private static string Col(DataRow dr, string coluna)
        {
            // A null row, a missing column or a DBNull all give an empty string, so the XML
            // builders never receive null.
            return dr != null && dr.Table.Columns.Contains(coluna) && dr[coluna] != DBNull.Value ? dr[coluna].ToString().Trim() : "";
        }

        private static void Seleciona(ComboBox cb, int indice)
        {
            // An index outside the item list is ignored and the current selection stays.
            if (indice >= 0 && indice < cb.Items.Count)
                cb.SelectedIndex = indice;
        }

        private static void Seleciona(ToolStripComboBox cb, int indice)
        {
            // Same rule as the ComboBox overload, for the toolbar combos.
            if (indice >= 0 && indice < cb.Items.Count)
                cb.SelectedIndex = indice;
        }

        #endregion
    }
}
