/*
 * Fills a tax and invoice settings form from a loaded configuration object, and fills two
 * auto-complete lists from the database. CarregarConfiguracoes asks monta_nfe for a
 * ConfiguracoesNFe keyed by campo_NCnumero, campo_NCtipo_nota and nome_configuracao. If the load
 * is complete, it copies the dataset into dsConfig and sets the controls section by section;
 * otherwise it only shows a message. CarregaCfo loads every CFO code into colecao_cfop for
 * txtCFOP. CarregaNCM loads the company's distinct cf_codigo values into autoNCM. The form fields
 * dsConfig, nome_configuracao, versaoXML, dtCfo, colecao_cfop and autoNCM are shared with the rest
 * of the class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Meus_Controles;
using Mestre;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using dataset;
using padrao;
using Npgsql;
using financeiro2;
using compras;
namespace nota
{
    public partial class Nt_03_00 : Meus_Controles.Form_pai2 
    {
        /// <summary>
        /// Copies every loaded setting onto the form controls; nothing is saved back here, and the
        /// controls keep their previous state for any value that matches none of the cases below.
        /// </summary>
        public void CarregarConfiguracoes()
        {
            Mestre.classes.monta_nfe nfe = new Mestre.classes.monta_nfe();
            Mestre.classes.ConfiguracoesNFe configuracoesNFe = new Mestre.classes.ConfiguracoesNFe();
            // Uses the form's current number, note type and configuration name to choose which
            // configuration is loaded.
            configuracoesNFe = nfe.CarregarConfiguracoes("", campo_NCnumero, campo_NCtipo_nota, nome_configuracao);
            // When the load is incomplete, no control is touched and only the message in the else
            // branch is shown.
            if(configuracoesNFe.CarregouConfigCompleto)
            {
                // Only for number 50 with note type 10 does the loaded name replace
                // nome_configuracao and show in lblConfiguracao; other combinations keep the name
                // they already had.
                if(campo_NCnumero == 50 && campo_NCtipo_nota == 10)
                {

                                           nome_configuracao = configuracoesNFe.nome_configuracao;
                                       lblConfiguracao.Text = nome_configuracao;
                }
                List<string> list = nfe.erros_configuracoes;
                // Clearing first means the merge fills dsConfig with only the loaded data;
                // MissingSchemaAction.Add adds any tables or columns that dsConfig's schema lacks.
                dsConfig.Clear();
                dsConfig.Merge(configuracoesNFe.DsConfig, true, MissingSchemaAction.Add);
                // Tipo_regime 1, 2 and 3 each check one button; any other value leaves all three
                // unchecked.
                rbSimples.Checked = configuracoesNFe.Tipo_regime == 1;
                rbSimples2.Checked = configuracoesNFe.Tipo_regime == 2;
                rbLucroReal.Checked = configuracoesNFe.Tipo_regime == 3;
                // Each section sits in its own try with an empty catch, so a failure skips only
                // the rest of that section. For example, if Orientacao does not convert to a valid
                // index, the lines after it up to the catch are skipped, but the IPI, ICMS and
                // later sections still run.
                try
                {
                    versaoXML = configuracoesNFe.VersaoXML;                    
                    txtSerie.Text = configuracoesNFe.Serie_nota;                                        
                    txtCFOP.Text = configuracoesNFe.Cfop_padrao;
                    // SelectedIndex must lie inside the combo's item range, or the assignment
                    // throws and ends this section.
                    cbOrientacao.SelectedIndex = Convert.ToInt32(configuracoesNFe.Orientacao);
                    ckMonitoracao.Checked = Convert.ToBoolean(configuracoesNFe.Monitoracao);
                    ckGerarFinanceiro.Checked = Convert.ToBoolean(configuracoesNFe.Gera_financeiro);
                    ckImprimirVencimentos.Checked = Convert.ToBoolean(configuracoesNFe.Imprimir_vencimentos);
                    ckEnviarXMLPDF.Checked = Convert.ToBoolean(configuracoesNFe.Enviar_xml_pdf);
                    ckDesabilitarEspCFOP.Checked = Convert.ToBoolean(configuracoesNFe.Espelhar_CFOP);
                    cbTipoNotaPadrao.SelectedIndex = Convert.ToInt32(configuracoesNFe.ModeloNota);
                    ckImprimirDataSaida.Checked = Convert.ToBoolean(configuracoesNFe.Imprimir_data_saida);
                    ckEndRetirada.Checked = Convert.ToBoolean(configuracoesNFe.Endereco_retirada_xml);
                    ckEndEntrega.Checked = Convert.ToBoolean(configuracoesNFe.Endereco_entrega_xml);
                    cbEnderecoPadrao.Text = configuracoesNFe.Tipo_endereco_padrao;
                    txtEmailContador.Text = configuracoesNFe.Email_contador;
                    txtSerieNFCe.Text = configuracoesNFe.Serie_nfce;
                    txtCSC.Text = configuracoesNFe.CodigoSegurancaConsumidor;
                    ckImprimirEndDadosAdic.Checked = Convert.ToBoolean(configuracoesNFe.Imprime_enderecos_dadosAdicionais);
                }
                catch
                {

                }
                try
                {
                    // The button is checked exactly when Possui_permissao is 0, and the ICMS rate
                    // box is editable only in that same case.
                    rbSimPerm.Checked = !(configuracoesNFe.Possui_permissao != 0);
                    txtAliquotaICMS.Enabled = configuracoesNFe.Possui_permissao == 0;
                    txtAliquotaICMS.Text = configuracoesNFe.Aliquota_icms_permissao.ToString();
                }
                catch
                {

                }
                try
                {

                    bsCFOPIPI.Sort = "item";
                    // Calcula_IPI values 0, 1 and 2 select one button each; any other value
                    // changes no button.
                    if (configuracoesNFe.Calcula_IPI == 0)
                        rbNCalcIPI.Checked = true;
                    else if (configuracoesNFe.Calcula_IPI == 1)
                        rbCalcProd.Checked = true;
                    else if (configuracoesNFe.Calcula_IPI == 2)
                        rbIPIPers.Checked = true;
                    ckSomaDespBaseIPI.Checked = configuracoesNFe.SomaDespIPI;
                    ckSubDescBaseIPI.Checked = configuracoesNFe.SubDescIPI;
                }
                catch
                {

                }
                try
                {
                    // Calcula_ICMS values 0 to 4 map in order to the five buttons; any other value
                    // leaves the group as it was.
                    if (configuracoesNFe.Calcula_ICMS == 0)
                        rbICMSNCalc.Checked = true;
                    else if (configuracoesNFe.Calcula_ICMS == 1)
                        rbICMSCalcProd.Checked = true;
                    else if (configuracoesNFe.Calcula_ICMS == 2)
                        rbICMSTabInt.Checked = true;
                    else if (configuracoesNFe.Calcula_ICMS == 3)
                        rbICMSCalcCFO.Checked = true;
                    else if (configuracoesNFe.Calcula_ICMS == 4)
                        rbICMSPers.Checked = true;
                    ckICMSPessoaFisica.Checked = configuracoesNFe.DefinirICMSPessoaFisica;
                    // "n2" gives two decimals with group separators in the current culture, so
                    // 12.5 shows as "12.50" under en-US.
                    txtPercICMSPF.Text = configuracoesNFe.PercICMSPessoaFisica.ToString("n2");
                    ckICMSIPI.Checked = configuracoesNFe.AdicionarBaseICMSIPI;
                    ckSomaDespBaseICMS.Checked = configuracoesNFe.SomaDespICMS;
                    ckSubDescBaseICMS.Checked = configuracoesNFe.SubDescICMS;
                }
                catch
                {

                }
                try
                {
                    if (configuracoesNFe.Calcula_ISSQN == 0)
                        rbISSQNNC.Checked = true;
                    else if (configuracoesNFe.Calcula_ISSQN == 1)
                        rbISSQNCalc.Checked = true;
                    txtPercISSQN.Text = configuracoesNFe.Percentual_issqn.ToString();
                    // The stored numbers are used directly as combo indexes, so each one must
                    // exist in its combo's item list.
                    cbExigINSS.SelectedIndex = configuracoesNFe.Exigibilidade_ISSQN1;
                    cbISSRetido.SelectedIndex = configuracoesNFe.ISS_Retido;
                    cbIncentivoFiscal.SelectedIndex = configuracoesNFe.Incentivo_fiscal_ISSQN;
                    txtPercINSS.Text = configuracoesNFe.PercentualINSS.ToString();
                    // For INSS, IRRF and CSLL, the two buttons of each pair get opposite states
                    // from the same boolean.
                    rbNCINSS.Checked = configuracoesNFe.CalculaINSS;
                    rbCalcINSS.Checked = !configuracoesNFe.CalculaINSS;

                    txtIRRF.Text = configuracoesNFe.PercentualIRRF.ToString();
                    rbNCIRRF.Checked = configuracoesNFe.CalculaIRRF;
                    rbCalcIRRF.Checked = !configuracoesNFe.CalculaIRRF;

                    txtPercCSLL.Text = configuracoesNFe.PercentualCSLL.ToString();
                    rbNCCSLL.Checked = configuracoesNFe.CalculaCSLL;
                    rbCalcCSLL.Checked = !configuracoesNFe.CalculaCSLL;

                    cbCodRegTribISSQN.SelectedIndex = configuracoesNFe.CRegTribISSQN;
                    cbNaturezaOperacao.Text = configuracoesNFe.NatOpISSQN;
                }
                catch
                {

                }
                try
                {
                    // Calcula_substituicao values 0, 1 and 2 select one button each.
                    if (configuracoesNFe.Calcula_substituicao == 0)
                        rbSubstNCalc.Checked = true;
                    else if (configuracoesNFe.Calcula_substituicao == 1)
                        rbSubstCalcProd.Checked = true;
                    else if (configuracoesNFe.Calcula_substituicao == 2)
                        rbSubstCalcPers.Checked = true;

                    ckCNAEMT.Checked = configuracoesNFe.UtilizarCNAE_MT;
                    ckSomaDespBaseSubst.Checked = configuracoesNFe.SomaDespSubst;
                    ckSubDespBaseSubst.Checked = configuracoesNFe.SubDescSubst;
                }
                catch
                {

                }
                try
                {

                    txtMsgPadrao.Text = configuracoesNFe.Msg_padrao;
                    ckImprimeMsgCliente.Checked = configuracoesNFe.Imprime_msg_cliente;
                    ckNMostrarMsgCFOP.Checked = configuracoesNFe.Nao_imprime_msg_cfop;
                    ckImprimirEndEntrega.Checked = configuracoesNFe.Imprime_endereco_entrega;
                    txtMsgFisco.Text = configuracoesNFe.Msg_fisco;
                    ckFCI.Checked = configuracoesNFe.Imprimir_fci_dados_adicionais;
                    ckImprimirPedAgrup.Checked = configuracoesNFe.Imprime_pedidos_Agrupapados;
                }
                catch
                {

                }
                try
                {
                    // Config_financ values 0 to 3 mark one control each; TipoMontaParcela uses 0
                    // to 2 the same way.
                    ckFinNada.Checked = configuracoesNFe.Config_financ == 0;
                    rbFinParcImp.Checked = configuracoesNFe.Config_financ == 1;
                    rbValImp.Checked = configuracoesNFe.Config_financ == 2;
                    rbFinSomaFrete.Checked = configuracoesNFe.Config_financ == 3;

                    rbParValNota.Checked = configuracoesNFe.TipoMontaParcela == 0;
                    rbParcPP.Checked  = configuracoesNFe.TipoMontaParcela == 1;
                    rbParcOF.Checked = configuracoesNFe.TipoMontaParcela == 2;
                    // Only FormaPagto 1 and 5 have a button; for any other value, both stay
                    // unchecked.
                    rbFPPreAVista.Checked = configuracoesNFe.FormaPagto == 1;
                    rbFPPreCrediario.Checked = configuracoesNFe.FormaPagto == 5;
                }
                catch
                {

                }
                try
                {
                    // dtCST rows are cleared and merged again from the loaded set, so the table
                    // holds only the loaded CST rows.
                    dsConfig.dtCST.Rows.Clear();
                    dsConfig.dtCST.Merge(configuracoesNFe.DsConfig.dtCST, true, MissingSchemaAction.Add);
                }
                catch
                {
                    
                }
                // This merge and everything after it run outside any try, so an exception here
                // reaches the caller.
                dsConfig.dtSAT.Merge(configuracoesNFe.DsConfig.dtSAT, true, MissingSchemaAction.Add);
                // The SAT fields are filled only when at least one SAT row exists, and only the
                // first row is read.
                if(dsConfig.dtSAT.Rows.Count > 0)
                {
                    txtCodAtivacaoSAT.Text = dsConfig.dtSAT.Rows[0]["codigo_ativacao"].ToString();
                    txtCaixaSAT.Text = dsConfig.dtSAT.Rows[0]["caixa_padrao"].ToString();
                    txtDadosAdicionaisCupom.Text = dsConfig.dtSAT.Rows[0]["dados_adicionais"].ToString();
                    txtVersaoSAT.Text = dsConfig.dtSAT.Rows[0]["versaoSAT"].ToString();
                    txtSerieSat.Text = dsConfig.dtSAT.Rows[0]["serieSAT"].ToString();
                    txtAssinaturaACSat.Text = dsConfig.dtSAT.Rows[0]["assinaturaSat"].ToString();
                    // Convert.ToBoolean on a string accepts only "True" or "False", in any case;
                    // other text throws a FormatException.
                    ckAtivarSat.Checked = Convert.ToBoolean(dsConfig.dtSAT.Rows[0]["ativarSAT"].ToString());
                    cbPortaImpressora.Text = dsConfig.dtSAT.Rows[0]["porta_impressora"].ToString();
                    cbImpressoras.Text = dsConfig.dtSAT.Rows[0]["impressora_padrao"].ToString();
                    // The equipment list is loaded only when empty, so the model lookup below has
                    // rows to search.
                    if (dsConfig.EquipSAT.Rows.Count == 0)
                        CarregaEquipamentosSAT();
                    // Builds a filter from the stored model number; for example, modeloSat "3"
                    // gives numero = '3'.
                    var row = dsConfig.EquipSAT.Select("numero = '" + dsConfig.dtSAT.Rows[0]["modeloSat"].ToString() + "'");
                    // When no equipment matches, the first model in the combo is selected.
                    if (row.Length > 0)
                        cbModeloSAT.Text = row[0]["modelo"].ToString();
                    else
                        cbModeloSAT.SelectedIndex = 0;
                    ckImpressaoDireta.Checked = Convert.ToBoolean(dsConfig.dtSAT.Rows[0]["impressaoDireta"]);
                    txtSerieEquip.Text = dsConfig.dtSAT.Rows[0]["serieEquip"].ToString();
                    // The printer type column may be absent from the loaded schema; in that case,
                    // or when the value is empty, the first item is chosen.
                    if (dsConfig.dtSAT.Columns.Contains("tipo_impressoraSAT"))
                    {
                        if (!string.IsNullOrEmpty(dsConfig.dtSAT.Rows[0]["tipo_impressoraSAT"].ToString()))
                        {
                            for (int i = 0; i < cbTipoImpressoraSAT.Items.Count; i++)
                            {
                                // Each item's first four characters are compared with the stored
                                // code. An item shorter than four characters makes Substring
                                // throw, and when nothing matches, the selection is left
                                // unchanged.
                                if (cbTipoImpressoraSAT.Items[i].ToString().Substring(0, 4) == dsConfig.dtSAT.Rows[0]["tipo_impressoraSAT"].ToString())
                                {
                                    cbTipoImpressoraSAT.SelectedIndex = i;
                                    break;
                                }
                            }
                        }
                        else
                            cbTipoImpressoraSAT.SelectedIndex = 0;
                    }
                    else
                    {
                        cbTipoImpressoraSAT.SelectedIndex = 0;
                        
                    }
                    
                    
                }
                // CalculaPIS and CalculaCOFINS use 0 for not calculated and 1 for calculated;
                // other values leave both of their buttons unchecked.
                rbNaoCalcPIS.Checked = configuracoesNFe.CalculaPIS == 0;
                rbNaoCalcCofins.Checked = configuracoesNFe.CalculaCOFINS == 0;
                rbCalcPIS.Checked = configuracoesNFe.CalculaPIS == 1;
                rbCalcCofins.Checked = configuracoesNFe.CalculaCOFINS == 1;
                ckSomaDespBasePIS.Checked = configuracoesNFe.SomaDespPIS;
                ckSubDespBasePIS.Checked = configuracoesNFe.SubDescPIS;
                ckSomaDespBaseCOFINS.Checked = configuracoesNFe.SomaDespCOFINS;
                ckSubDespBaseCOFINS.Checked = configuracoesNFe.SubDescCOFINS;
                ckSubICMSPIS.Checked = configuracoesNFe.subICMSBasePIS;
                ckSubICMSCofins.Checked = configuracoesNFe.subICMSBaseCOFINS;
            }
            else
            {
                // Shown when the loaded configuration reports it is incomplete.
                MessageBox.Show("Erro ao carregar configuracões!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Loads every CFO code as auto-complete suggestions for the CFOP text box.
        /// </summary>
        public void CarregaCfo()
        {

            // The old table's rows are cleared, and then the next line replaces dtCfo with a new
            // table from the query.
            dtCfo.Rows.Clear();
            dtCfo = ConsultaSQL.RetornaDataSet("SELECT codigo FROM CFO").Tables[0];
            for (int i = 0; i < dtCfo.Rows.Count; i++)
            {
                // colecao_cfop is appended to here and is not cleared by this method.
                colecao_cfop.Add(dtCfo.Rows[i]["codigo"].ToString());
            }
            txtCFOP.AutoCompleteCustomSource = colecao_cfop;
        }
        /// <summary>
        /// Fills autoNCM with the NCM codes already used in this company's stock, for
        /// auto-complete.
        /// </summary>
        public void CarregaNCM()
        {
            // Empresa is written directly into the SQL text to filter by company, and DISTINCT
            // returns each code once.
            DataTable dtNCM = ConsultaSQL.RetornaDataSet("SELECT DISTINCT cf_codigo FROM estoque WHERE empresa_id = " + Empresa.ToString()).Tables[0];
            autoNCM.Clear();
            for (int i = 0; i < dtNCM.Rows.Count; i++)
            {
                // Dots are removed, so a stored "8471.30.12" becomes "84713012".
                autoNCM.Add(dtNCM.Rows[i]["cf_codigo"].ToString().Replace(".",""));
            }
        }
    }
}
