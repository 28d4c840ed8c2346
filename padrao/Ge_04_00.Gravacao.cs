/*
 * Saves the client registration form to PostgreSQL through SalvarDados, once ValidarDados accepts
 * the input. When vendedor_consumidor_web is set, only the company-client row in empresa_clientes
 * is inserted or updated, with one statement that runs at once. Otherwise the person record in
 * diversos and its addresses, contacts, individual or company details, company-client row and bank
 * accounts are inserted when possui_cadastro is false and updated when it is true. Most of these
 * statements go into a list that runs in one Consulta_SQL.RetornaUpdate call. Form fields such as
 * id_diversos, razao_id, str_sql and log_ carry state from step to step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net.Sockets;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using Mestre;
using Mestre.classes;
using Npgsql;

namespace padrao
{
    public partial class Ge_04_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Returns nothing and reports the outcome only through message boxes and
        /// sql_padrao_.relata_erros, so a caller cannot tell from a return value whether data was
        /// written. Exceptions raised inside the two try blocks are caught here and not rethrown.
        /// The preparation steps before them run outside any try, so a conversion failure there
        /// leaves the method.
        /// </summary>
        public void SalvarDados()
        {
            #region "Classes, Variáveis..."
            // Collects the statements of the full path so they reach the database together in one
            // call at the end. The web-consumer path builds a single statement and never uses this
            // list.
            List<string> lst_sql = new List<string>();
            #endregion
            #region "Validações de dados do pai..."
            // When validation fails, nothing is written and this method shows no message of its
            // own.
            if ( ValidarDados () )
            {
                #region "Declarações de classes, variáveis, etc..."
                // Holds the count returned by Consulta_SQL.RetornaUpdate. Both paths treat a value
                // above zero as success.
                long resultado = 0;
                // A new log_empresa is created on each save when gera_log is set, so every save
                // starts from a fresh log object.
                if ( gera_log ) log_ = new Mestre.classes.log_empresa ();
                // The tax-rule combo text is split on '-'. Only a text with exactly one dash
                // yields a value: its left part, which goes unquoted into the SQL. For example
                // "1-X" gives "1", while "X" or "1-X-Y" keep the default "0".
                string[] arr_impostos = cbRegras.Text.Split ( Convert.ToChar ( "-" ) );
                string str_calcula_impostos = "0";
                if ( arr_impostos.Length == 2 ) str_calcula_impostos = arr_impostos[0];
                // A negative related-vendor number is replaced by 1 before it is written to the
                // numero column. Zero and positive values pass through unchanged.
                if ( vendedor_relacionado < 0 ) vendedor_relacionado = 1;
                int transportadora = 0;
                // Maps the combo position to the transportadora column. Position 0 writes 1 and
                // position 1 writes 2. Position 2, no selection (-1) and any other index all leave
                // 0.
                if ( cbContribuinteICMS.SelectedIndex == 0 ) transportadora = 1;
                else if ( cbContribuinteICMS.SelectedIndex == 1 ) transportadora = 2;
                else if ( cbContribuinteICMS.SelectedIndex == 2 ) transportadora = 0;
                // An empty string means no death date was given. The update path turns it into SQL
                // null.
                string data_falecido = "";
                // "  /  /" is the text of the masked date field when nothing was typed, so only a
                // filled mask is parsed. Convert.ToDateTime reads it with the current culture, and
                // the result is rewritten as day/month/four-digit year. A partly typed value that
                // is not a valid date throws here, before any try block.
                if ( txtDataFalecido.Text != "  /  /" )
                {
                    data_falecido = Convert.ToDateTime ( txtDataFalecido.Text ).ToString ( "dd/MM/yyyy" );
                }

                #endregion
                #region "Opção clicada para vendendor consumidor web..."
                //------------------------------------------------------------------
                //VENDEDOR COMSUMIDOR WEB
                //---------------------------------------------------------------------
                if ( vendedor_consumidor_web )
                {
                    #region "Executa alterações..."
                    // Web-consumer path: only this client's empresa_clientes row is written, and
                    // its statement runs right away instead of being queued.
                    try
                    {
                        // Whether dtEmpresaClientes already holds a loaded row decides between an
                        // UPDATE of that row's record_id and an INSERT of a new row.
                        if ( dtEmpresaClientes.Rows.Count > 0 )
                        {
                            // The four numeric fields are bound as parameters, and the two decimal
                            // ones are converted from Brazilian format first. Thousands dots are
                            // removed and the decimal comma becomes a dot before invariant
                            // parsing: "1.234,56" becomes "1234,56", then "1234.56", then 1234.56.
                            // All other values are concatenated into the text, with single quotes
                            // doubled in text columns. The text and the parameters go to
                            // comandos_sql.ComParametros, whose result is kept in str_sql.
                            str_sql = comandos_sql.ComParametros ( "UPDATE empresa_clientes SET " +
                                        " plano_pagamento = " + ( cbPlanoPadrao.SelectedValue == null ? 0 : cbPlanoPadrao.SelectedValue ).ToString () + ", " +
                                        " cfo = '" + txtCfo.Text.Replace ( "'", "''" ) + "', " +
                                        " tipo_cadastro= " + cbVinculo.SelectedValue?.ToString () + ", " +
                                        " cliente_id= " + id_diversos.ToString () + ", " +
                                        " limite_credito= @limite_credito, " +
                                        " comissao_vendedor= @comissao_vendedor, " +
                                        " tabela= " + cbTabelaPreco.SelectedValue?.ToString () + ", " +
                                        " numero = " + vendedor_relacionado.ToString () + ", " +
                                        " observacao = '" + txtObservacao.Text.Replace ( "'", "''" ) + "', " +
                                        " curva_abc = '" + txtEmailNFe.Text.Replace ( "'", "''" ) + "', " +
                                        " auxiliar = @auxiliar, " +
                                        " bloqueio = " + ckBloqueio.Checked.ToString () + ", " +
                                        " cooperado = " + ckCooperado.Checked.ToString () + ", " +
                                        " motivo_bloqueio = '" + txtMotivoBloqueio.Text.Replace ( "'", "''" ) + "', " +
                                        " id_departamento = " + id_departamento.ToString () + ", " +
                                        " transportadora_id = " + id_transportadora.ToString () + ", " +
                                        " observacao2 = '" + txtObservacao2.Text.Replace ( "'", "''" ) + "', " +
                                        " transportadora = " + transportadora.ToString () + ", " +
                                        " calcula_impostos = " + str_calcula_impostos + ", " +
                                        " bloqueado_web = " + ckBloqueioWeb.Checked.ToString () + ", " +
                                        " horario_entrega = '" + txtHorarioEntrega.Text.Trim ().Replace ( "'", "''" ) + "', " +
                                        " titular = " + txtCFPResponsavel.Tag.ToString () + ", " +
                                        " vencimento = @vencimento, " +
                                        " banco_padrao = " + cbBancoPadrao.SelectedValue?.ToString () +
                                " WHERE record_id = " + dtEmpresaClientes.Rows[ 0 ][ "record_id" ]?.ToString (),
                                    new NpgsqlParameter ( "limite_credito", Convert.ToDouble ( txtLimiteCredito.Text.Replace ( ".", "" ).Replace ( ",", "." ), System.Globalization.CultureInfo.InvariantCulture ) ), new NpgsqlParameter ( "comissao_vendedor", Convert.ToDouble ( txtPercComissao.Text.Replace ( ".", "" ).Replace ( ",", "." ), System.Globalization.CultureInfo.InvariantCulture ) ), new NpgsqlParameter ( "auxiliar", Convert.ToInt32 ( txtAuxiliarContabil.Text ) ), new NpgsqlParameter ( "vencimento", Convert.ToInt32 ( txtDiaVencimento.Text.Trim () ) ) );
                        }
                        else
                        {
                            // New rows on this path get fixed values in many columns: status true,
                            // bloqueado_web true and cooperado false whatever the checkboxes show,
                            // limite_credito and txa_mensal_desconto 0, and data from DateTime.Now
                            // formatted by the current culture. There is no limite_credito
                            // parameter because that column receives the literal 0. Only auxiliar,
                            // comissao_vendedor and vencimento are bound.
                            str_sql = comandos_sql.ComParametros ( "INSERT INTO empresa_clientes(txa_mensal_desconto, observacao, curva_abc, auxiliar, bloqueio, motivo_bloqueio, id_departamento, " +
                                                                    " transportadora_id, observacao2, calcula_impostos,cfo, empresa_id, cliente_id, tipo_cadastro, status, data, emite_nota, redespacho, " +
                                                                    " nro_dias_protesto, codigo_protesto, txa_mensal_juro, codigo_desconto, codigo_juro, bloqueado_web, cooperado" +
                                                                    ", usuario_web, endereco_nota, itens, iss, tabela, " +
                                                                    " regime, comissao_vendedor, limite_credito, numero, entrega, cobranca, conta_banco_id, plano_pagamento, vencimento, faturamento, transportadora, situacao_cliente, " +
                                                                    " horario_entrega,titular, banco_padrao, debito_automatico, contratado) " +
                                    "VALUES(0, '" + txtObservacao.Text.Replace ( "'", "''" ) + "', '" + txtEmailNFe.Text.Replace ( "'", "''" ) + "', @auxiliar," + ckBloqueio.Checked.ToString () + ", '" + txtMotivoBloqueio.Text.Replace ( "'", "''" ) + "', " + id_departamento.ToString () + "," + id_transportadora.ToString () + ", '" + txtObservacao2.Text.Replace ( "'", "''" ) + "', " + str_calcula_impostos + ",'" + txtCfo.Text.Replace ( "'", "''" ) + "', " + Empresa.ToString () + ", " + id_diversos.ToString () + ", " + vinculo_id.ToString () +
                                    ", " + true.ToString () + ", '" + DateTime.Now.ToString () + "', " + false.ToString () + ", " + 0.ToString () + ", null, null, null, null, null, " + true.ToString ()/*BLOQUEIO WEB*/ + ", " + false.ToString () + ", '', " + 1.ToString () + ", " + 1.ToString () + ", " + 0.ToString () + ", " + cbTabelaPreco.SelectedValue?.ToString () + ", " +
                                    true.ToString () + ", @comissao_vendedor, " + 0.ToString () + ", " + vendedor_relacionado.ToString () + "," + 1.ToString () + ", " + 1.ToString () + "," + 1.ToString () + "," + ( cbPlanoPadrao.SelectedValue == null ? 0 : cbPlanoPadrao.SelectedValue ).ToString () + ",@vencimento," + 1.ToString () +
                                    "," + transportadora.ToString () + "," + true.ToString () + ",'" + txtHorarioEntrega.Text.Trim ().Replace ( "'", "''" ) + "'," + txtCFPResponsavel.Tag.ToString () + ", " + cbBancoPadrao.SelectedValue?.ToString () + "," + ckDebitoAutoMilitar.Checked.ToString() + "," + (cbSituacaoMilitar.SelectedIndex == 0 ? "true" : "false") + ")",
                                        new NpgsqlParameter ( "auxiliar", Convert.ToInt32 ( txtAuxiliarContabil.Text ) ), new NpgsqlParameter ( "comissao_vendedor", Convert.ToDouble ( txtPercComissao.Text.Trim ().Replace ( ".", "" ).Replace ( ",", "." ), System.Globalization.CultureInfo.InvariantCulture ) ), new NpgsqlParameter ( "vencimento", Convert.ToInt32 ( txtDiaVencimento.Text.Trim () ) ) );
                        }
                        // The single statement runs directly. A count of zero is turned into an
                        // exception so that the catch below reports it like any other failure.
                        resultado = Consulta_SQL.RetornaUpdate ( str_sql );
                        if ( resultado > 0 ) MessageBox.Show ( utilitarios.MensagensErro.DadosAtalizados, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                        else throw new Exception ( "Erro ao atualizar dados! Tabela: Empresa Clientes." );
                        // After a successful save, the document field's Validating handler is
                        // called directly with a fresh CancelEventArgs. The full path ends with
                        // the same call.
                        txtCgcCic_Validating ( txtCgcCic, new System.ComponentModel.CancelEventArgs () );
                    }
                    catch ( Exception ex )
                    {
                        // The failure is logged with the form Name and the method tag, then shown
                        // to the user. Nothing needs undoing on this path because only one
                        // statement was attempted.
                        sql_padrao_.relata_erros ( Name, ex.Message, "SalvarDados()", ex.StackTrace );
                        MessageBox.Show ( "Problemas ao tentar salvar dados !!!\n\n" + ex.Message, "ERRO!!!", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    }
                    #endregion
                }
                else
                {
                    #region "Execução de inclusão ou alteração de dados..."
                    // Full path: statements for diversos and its child tables are built, logged
                    // and queued. Only the diversos insert and the read-back of its id run before
                    // the batch.
                    try
                    {
                        // Used for reads that must see the current database state: the new
                        // record_id and any existing diversos_juridica row.
                        Mestre.classes.comandos_sql lib_query_com = new Mestre.classes.comandos_sql ();

                        // When possui_cadastro is false, the person does not exist yet, so every
                        // table gets an INSERT. Otherwise existing rows are updated and list rows
                        // without a positive record_id are inserted.
                        if ( !possui_cadastro )
                        {
                            #region "Montagem dos SQLS, if se for Fisica ou Juridica.... INSERT"
                            // Sets the field that later chooses between individual and company
                            // details. A trimmed document number of exactly 11 characters gives 1;
                            // any other length gives 2.
                            razao_id = txtCgcCic.Text.Trim ().Length == 11 ? 1 : 2;
                            // New person row: status and classificacao true, matriz 0, data from
                            // DateTime.Now in the current culture, and tipo_cliente taken from the
                            // link combo.
                            str_sql = "INSERT INTO diversos(nome, cgc_cic, razao, data, status, atividade_id, tipo_cliente, matriz, classificacao, rntrc, cnh, id_carteira) " +
                                        "VALUES('" + txtNome.Text.Trim ().Replace ( "'", "''" ) + "', '" + txtCgcCic.Text.Replace ( "'", "''" ) + "', " + razao_id.ToString () + ", '" + DateTime.Now.ToString () + "'," + true.ToString () + ", " +
                                        atividade_id.ToString () + ", " + cbVinculo.SelectedValue?.ToString () + ", 0, " + true.ToString () + ",'" + txtRntrc.Text.Trim ().Replace ( "'", "''" ) + "','" + txtCnh.Text.Trim ().Replace ( "'", "''" ) + "','" + txtIDCarteira.Text.Trim ().Replace ( "'", "''" ) + "')";

                            // CriaLinhaLotesLog receives, in order: the statement, the source
                            // table, a row index, then either 0 with -1 for an INSERT or 1 with
                            // the record id for an UPDATE, then the document number and the table
                            // name. Every logging call in this method follows that pattern.
                            log_.CriaLinhaLotesLog ( str_sql, dtDiversos, 0, 0, -1, txtCgcCic.Text, "diversos" );
                            // Runs immediately, outside the batch, because every child row needs
                            // the new diversos record_id. If the later batch fails, the catch
                            // block deletes this row again.
                            Consulta_SQL.RetornaUpdate ( str_sql );
                            // The new id is read back by document number. With several matches the
                            // first row is used; with none, id_diversos keeps its previous value
                            // and the child rows are built with it.
                            DataTable dtTemp = lib_query_com.RetornaDataSet ( "SELECT record_id FROM diversos WHERE cgc_cic = '" + txtCgcCic.Text.Replace ( "'", "''" ) + "'" ).Tables[ 0 ];
                            if ( dtTemp.Rows.Count > 0 ) id_diversos = Convert.ToInt32 ( dtTemp.Rows[ 0 ][ "record_id" ] );

                            // For BRASIL the state is the combo's text; for any other country it
                            // is the combo's SelectedValue.
                            string str_estado_ = cbPais.Text == "BRASIL" ? cbEstado.Text : cbEstado.SelectedValue.ToString ();
                            // The main address is always item 1 with tipo_endereco 1. Its
                            // empresa_id column holds the diversos id, as in the other child
                            // tables.
                            str_sql = "INSERT INTO diversos_enderecos(item, complemento, numero_imovel, tipo_endereco, " +
                                                                       " cep, endereco, cidade, bairro, estado, empresa_id) " +
                                        "VALUES(" + 1.ToString () + ", '" + txtComplemento.Text.Trim ().Replace ( "'", "''" ) + "', '" + txtNumero.Text.Replace ( "'", "''" ) + "', " +
                                        1.ToString () + ", '" + txtCep.Text.Replace ( "'", "''" ) + "', '" + txtEndereco.Text.Trim ().Replace ( "'", "''" ) + "', '" + cbCidade.Text.Trim ().Replace ( "'", "''" ) + "', '" +
                                        txtBairro.Text.Trim ().Replace ( "'", "''" ) + "', '" + str_estado_.Replace ( "'", "''" ) + "', " + id_diversos.ToString () + ")";

                            // Logged as an insert against row 0 of dtDiversosEnderecos.
                            log_.CriaLinhaLotesLog ( str_sql, dtDiversosEnderecos, 0, 0, -1, txtCgcCic.Text, "diversos_enderecos" );
                            // Only queued; it runs with the rest of the batch after all statements
                            // are built.
                            lst_sql.Add ( str_sql );

                            //------------------------------------------------------------
                            // LISTA ENDERECOS
                            //--------------------------------------------------------------
                            for ( int i = 0; i < dtEnderecosLista.Rows.Count; i++ )
                            {
                                // Rows marked Deleted are skipped, since reading the current
                                // values of a deleted DataRow throws
                                // DeletedRowInaccessibleException.
                                if ( dtEnderecosLista.Rows[ i ].RowState != System.Data.DataRowState.Deleted )
                                {
                                    // On insert, each extra address keeps the item number stored
                                    // in its own row, unlike the update path, which renumbers the
                                    // list.
                                    str_sql = "INSERT INTO diversos_enderecos(item, complemento, numero_imovel, tipo_endereco, " +
                                                                               " cep, endereco, cidade, bairro, estado, empresa_id) " +
                                              "VALUES(" + dtEnderecosLista.Rows[ i ][ "item" ]?.ToString () + ", '" + dtEnderecosLista.Rows[ i ][ "Complemento" ].ToString ().Trim ().Replace ( "'", "''" ) + "', '" + dtEnderecosLista.Rows[ i ][ "Numero_imovel" ]?.ToString ().Replace ( "'", "''" ) + "', " +
                                              dtEnderecosLista.Rows[ i ][ "Tipo_endereco" ]?.ToString () + ", '" + dtEnderecosLista.Rows[ i ][ "Cep" ]?.ToString ().Replace ( "'", "''" ) + "', '" + dtEnderecosLista.Rows[ i ][ "Endereco" ].ToString ().Trim ().Replace ( "'", "''" ) + "', '" +
                                              dtEnderecosLista.Rows[ i ][ "Cidade" ].ToString ().Trim ().Replace ( "'", "''" ) + "', '" + dtEnderecosLista.Rows[ i ][ "Bairro" ].ToString ().Trim ().Replace ( "'", "''" ) + "', '" +
                                              dtEnderecosLista.Rows[ i ][ "Estado" ]?.ToString ().Replace ( "'", "''" ) + "', " + id_diversos.ToString () + ")";
                                    lst_sql.Add ( str_sql );
                                    // The log row index is i, so each log line points at the
                                    // matching row of dtEnderecosLista.
                                    log_.CriaLinhaLotesLog ( str_sql, dtEnderecosLista, i, 0, -1, txtCgcCic.Text, "diversos_enderecos" );
                                }
                            }

                            // The main phone is stored as contact tipo 1 and the main e-mail as
                            // tipo 3, both with local 1. List contacts below use local 2. The two
                            // logs use rows 0 and 1 of dtDiversosContatos, in that order.
                            str_sql = "INSERT INTO diversos_contatos(complemento, tipo, descricao, empresa_id, local) " +
                                        "VALUES(''," + 1.ToString () + ", '" + txtFone.Text.Trim ().Replace ( "'", "''" ) + "', " + id_diversos.ToString () + ", " + 1.ToString () + ")";
                            log_.CriaLinhaLotesLog ( str_sql, dtDiversosContatos, 0, 0, -1, txtCgcCic.Text, "diversos_contatos" );
                            lst_sql.Add ( str_sql );

                            str_sql = "INSERT INTO diversos_contatos(complemento, tipo, descricao, empresa_id, local) " +
                                        "VALUES(''," + 3.ToString () + ", '" + txtEmail.Text.Trim ().Replace ( "'", "''" ) + "', " + id_diversos.ToString () + ", " + 1.ToString () + ")";
                            log_.CriaLinhaLotesLog ( str_sql, dtDiversosContatos, 1, 0, -1, txtCgcCic.Text, "diversos_contatos" );
                            lst_sql.Add ( str_sql );
                            //------------------------------------------------------------
                            // LISTA CONTATOS
                            //--------------------------------------------------------------
                            for ( int i = 0; i < dtContatosLista.Rows.Count; i++ )
                            {
                                // Same Deleted-row rule as the address list. Each surviving
                                // contact keeps its own tipo and complemento.
                                if ( dtContatosLista.Rows[ i ].RowState != System.Data.DataRowState.Deleted )
                                {
                                    str_sql = "INSERT INTO diversos_contatos(complemento, tipo, descricao, empresa_id, local) " +
                                                  "VALUES('" + dtContatosLista.Rows[ i ][ "complemento" ].ToString ().Trim ().Replace ( "'", "''" ) + "', " + dtContatosLista.Rows[ i ][ "tipo" ]?.ToString () + ", '" +
                                                  dtContatosLista.Rows[ i ][ "descricao" ].ToString ().Trim ().Replace ( "'", "''" ) + "', " + id_diversos.ToString () + ", " + 2.ToString () + ")";
                                    lst_sql.Add ( str_sql );
                                    log_.CriaLinhaLotesLog ( str_sql, dtContatosLista, i, 0, -1, txtCgcCic.Text, "diversos_contatos" );
                                }
                            }

                            // razao_id 1 stores individual data in diversos_fisica; any other
                            // value stores company data in diversos_juridica.
                            if ( razao_id == 1 )
                            {
                                // RG and CRC lose their dots and dashes, so "12.345.678-9" is
                                // stored as "123456789". A birth date that is blank once slashes
                                // are removed becomes SQL null; otherwise the typed text goes in
                                // quoted as it is. The death date is written as the reformatted
                                // text, or as an empty string when none was given.
                                str_sql = "INSERT INTO diversos_fisica(rg, carteira_profissional, empresa_id, nascimento, crc, cns, " +
                                    "estado_civil,nome_pai,nome_mae,re_militar,graduacao_policial,possui_s_prev,numero_sprev,matricula_pensionista,grupo_associacao,nome_pensionista,data_falecimento) " +
                                            "VALUES('" + txtRg.Text.Trim ().Replace ( "-", "" ).Replace ( ".", "" ).Trim ().Replace ( "'", "''" ) + "', '" + txtCarteira.Text.Replace ( "'", "''" ) + "', " + id_diversos.ToString () + ", " +
                                            ( string.IsNullOrEmpty ( txtNascimento.Text.Replace ( "/", "" ).Trim () ) ? "null" : "'" + txtNascimento.Text.Replace ( "'", "''" ) + "'" ) +
                                            ", '" + txtCRC.Text.Replace ( "-", "" ).Replace ( ".", "" ).Replace ( "'", "''" ) + "'" + ",'" + txtNumeroCNSMilitar.Text.Trim ().Replace ( "'", "''" ) + "','" + cbEstadoCivilMilitar.Text.Trim ().Replace ( "'", "''" ) + "','" + txtNomePaiMilitar.Text.Trim ().Replace ( "'", "''" ) + "','" + txtNomeMaeMilitar.Text.Trim ().Replace ( "'", "''" ) + "','" + txtREMilitar.Text.Trim ().Replace ( "'", "''" ) + "','" + cbGraduacaoMilitar.Text.Trim ().Replace ( "'", "''" ) +
                                            "'," + ckSPPREVMilitar.Checked.ToString () + ",'" + txtNumSPPREVMilitar.Text.Trim ().Replace ( "'", "''" ) + "','" + txtMatricPensionista.Text.Trim ().Replace ( "'", "''" ) + "','" + cbGrupoAssoMilitar.Text.Trim ().Replace ( "'", "''" ) + "','" + txtNomePensionista.Text.Trim ().Replace ( "'", "''" ) + "','" + data_falecido + "')";
                                // Logged as an insert against row 0 of dtDiversosFisica.
                                log_.CriaLinhaLotesLog ( str_sql, dtDiversosFisica, 0, 0, -1, txtCgcCic.Text, "diversos_fisica" );
                                lst_sql.Add ( str_sql );

                                // When atividade_id is 9, an individual also gets a
                                // diversos_juridica row. It holds txtInsricaoProdRural in
                                // inscricao_estadual, tipo_empresa 1, and empty text in the other
                                // company fields.
                                if ( atividade_id == 9 )
                                {
                                    str_sql = "INSERT INTO diversos_juridica(matriz_id, matriz_filial, tipo_empresa, inscricao_municipal, nome_fantasia, " +
                                                                            " inscricao_estadual, empresa_id, suframa, cnae_fiscal) " +
                                                        "VALUES(" + 0.ToString () + ", " + 1.ToString () + ", " + 1.ToString () + ", " +
                                                        "'', '', '" + txtInsricaoProdRural.Text.Replace ( "'", "''" ) + "', " + id_diversos.ToString () + ", " +
                                                        "'', '')";
                                    log_.CriaLinhaLotesLog ( str_sql, dtDiversosJuridica, 0, 0, -1, txtCgcCic.Text, "diversos_juridica" );
                                    lst_sql.Add ( str_sql );
                                }
                            }
                            else
                            {
                                // Company details take tipo_empresa from cbPorteEmpresa and the
                                // remaining columns from their text boxes. matriz_id is fixed at 0
                                // and matriz_filial at 1.
                                str_sql = "INSERT INTO diversos_juridica(matriz_id, matriz_filial, tipo_empresa, inscricao_municipal, nome_fantasia, " +
                                                                        " inscricao_estadual, empresa_id, suframa, cnae_fiscal, inscricao_estadual_st) " +
                                                    "VALUES(" + 0.ToString () + ", " + 1.ToString () + ", " + cbPorteEmpresa.SelectedValue?.ToString () + ", " +
                                                    "'" + txtInscricaoMunicipal.Text.Replace ( "'", "''" ) + "', '" + txtFantasia.Text.Replace ( "'", "''" ) + "', '" + txtInscricaoEstadual.Text.Replace ( "'", "''" ) + "', " + id_diversos.ToString () + ", " +
                                                    "'" + txtSuframa.Text.Replace ( "'", "''" ) + "', '" + txtCnaeFiscal.Text.Replace ( "'", "''" ) + "', '" + txtIEST.Text.Trim ().Replace ( "'", "''" ) + "')";
                                lst_sql.Add ( str_sql );
                                log_.CriaLinhaLotesLog ( str_sql, dtDiversosJuridica, 0, 0, -1, txtCgcCic.Text, "diversos_juridica" );
                            }


                            // Unlike the web-consumer insert, bloqueado_web and cooperado come
                            // from their checkboxes, and txa_mensal_desconto is null;
                            // limite_credito is still the literal 0. debito_automatico follows
                            // ckDebitoAutoMilitar, and contratado is true only when
                            // cbSituacaoMilitar is at index 0.
                            str_sql = comandos_sql.ComParametros ( "INSERT INTO empresa_clientes(txa_mensal_desconto, observacao, curva_abc, auxiliar, bloqueio, motivo_bloqueio, id_departamento, " +
                                                                    " transportadora_id, observacao2, calcula_impostos,cfo, empresa_id, cliente_id, tipo_cadastro, status, data, emite_nota, redespacho, " +
                                                                    " nro_dias_protesto, codigo_protesto, txa_mensal_juro, codigo_desconto, codigo_juro, bloqueado_web, cooperado" +
                                                                    ", usuario_web, endereco_nota, itens, iss, tabela, " +
                                                                    " regime, comissao_vendedor, limite_credito, numero, entrega, cobranca, conta_banco_id, plano_pagamento, vencimento, faturamento, transportadora, situacao_cliente, " +
                                                                    " horario_entrega,titular, banco_padrao, debito_automatico, contratado) " +
                                    "VALUES(null, '" + txtObservacao.Text.Trim ().Replace ( "'", "''" ) + "', '" + txtEmailNFe.Text.Trim ().Replace ( "'", "''" ) + "', @auxiliar," + ckBloqueio.Checked.ToString () + ", '" + txtMotivoBloqueio.Text.Trim ().Replace ( "'", "''" ) + "', " + id_departamento.ToString () + "," + id_transportadora.ToString () + ", '" + txtObservacao2.Text.Trim ().Replace ( "'", "''" ) + "', " + str_calcula_impostos + ",'" + txtCfo.Text.Replace ( "'", "''" ) + "', " +
                                                Empresa.ToString () + ", " + id_diversos.ToString () + ", " + vinculo_id.ToString () + ", " + true.ToString () + ", '" + DateTime.Now.ToString () + "', " + false.ToString () + ", " + 0.ToString () + ", null, null, null, null, null, " + ckBloqueioWeb.Checked.ToString ()/*BLOQUEIO WEB*/ + ", " + ckCooperado.Checked.ToString () + ", '', " + 1.ToString () + ", " + 1.ToString () + ", " +
                                                0.ToString () + ", " + cbTabelaPreco.SelectedValue?.ToString () + ", " + true.ToString () + ", @comissao_vendedor, " + 0.ToString () + ", " + vendedor_relacionado.ToString () + "," + 1.ToString () + ", " +
                                                1.ToString () + "," + 1.ToString () + "," + ( cbPlanoPadrao.SelectedValue == null ? 0 : cbPlanoPadrao.SelectedValue ).ToString () + ",@vencimento," + 1.ToString () + "," + transportadora.ToString () + "," + true.ToString () +
                                                ",'" + txtHorarioEntrega.Text.Trim ().Replace ( "'", "''" ) + "'," + txtCFPResponsavel.Tag.ToString () + ", " + cbBancoPadrao.SelectedValue?.ToString () + "," + ckDebitoAutoMilitar.Checked.ToString() + "," + (cbSituacaoMilitar.SelectedIndex == 0 ? "true" : "false") + ")",
                                                    new NpgsqlParameter ( "auxiliar", Convert.ToInt32 ( txtAuxiliarContabil.Text ) ), new NpgsqlParameter ( "comissao_vendedor", Convert.ToDouble ( txtPercComissao.Text.Trim ().Replace ( ".", "" ).Replace ( ",", "." ), System.Globalization.CultureInfo.InvariantCulture ) ), new NpgsqlParameter ( "vencimento", Convert.ToInt32 ( txtDiaVencimento.Text ) ) );
                            // Logged as an insert against row 0 of dtEmpresaClientes, then queued
                            // last among the person's rows.
                            log_.CriaLinhaLotesLog ( str_sql, dtEmpresaClientes, 0, 0, -1, txtCgcCic.Text, "empresa_clientes" );
                            lst_sql.Add ( str_sql );
                            #endregion
                        }
                        else
                        {
                            #region "Montagem do SQL Update"
                            // This path writes razao from cbRazao rather than recomputing it from
                            // the document length. razao_id is not reassigned in this branch, so
                            // the later choice between individual and company details uses the
                            // field's current value.
                            str_sql = "UPDATE diversos SET " +
                                " tipo_cliente = " + cbVinculo.SelectedValue?.ToString () + ", " +
                                " nome = '" + txtNome.Text.Trim ().Replace ( "'", "''" ) + "', " +
                                " razao = " + cbRazao.SelectedValue?.ToString () + ", " +
                                " atividade_id = " + atividade_id.ToString () + ", " +
                                " rntrc = '" + txtRntrc.Text.Trim ().Replace ( "'", "''" ) + "', cnh = '" + txtCnh.Text.Trim ().Replace ( "'", "''" ) + "', id_carteira = '" + txtIDCarteira.Text.Trim ().Replace ( "'", "''" ) +
                                "' WHERE record_id = " + id_diversos.ToString ();
                            lst_sql.Add ( str_sql );

                            // Update logs pass the existing id_diversos as the record id.
                            log_.CriaLinhaLotesLog ( str_sql, dtDiversos, 0, 1, id_diversos, txtCgcCic.Text, "diversos" );

                            // Updates the main address through id_diversos_enderecos_principal. In
                            // endereco, cidade and bairro an apostrophe is replaced by a space,
                            // while the other text columns double it, so "D'Ávila" is stored as "D
                            // Ávila" in those three columns. The state here is always
                            // cbEstado.SelectedValue, with no country check.
                            str_sql = "UPDATE diversos_enderecos SET " +
                                " cep = '" + txtCep.Text.Replace ( "'", "''" ) + "', " +
                                "  endereco = '" + txtEndereco.Text.Replace ( "'", " " ) + "', " +
                                "  cidade = '" + cbCidade.Text.Replace ( "'", " " ) + "', " +
                                "  bairro = '" + txtBairro.Text.Replace ( "'", " " ) + "', " +
                                " estado = '" + cbEstado.SelectedValue?.ToString ().Replace ( "'", "''" ) + "', " +
                                " numero_imovel = '" + txtNumero.Text.Replace ( "'", "''" ) + "', complemento = '" + txtComplemento.Text.Trim ().Replace ( "'", "''" ) + "' WHERE record_id = " + id_diversos_enderecos_principal.ToString ();
                            lst_sql.Add ( str_sql );

                            log_.CriaLinhaLotesLog ( str_sql, dtDiversosEnderecos, 0, 1, id_diversos_enderecos_principal, txtCgcCic.Text, "diversos_enderecos" );

                            //-----------------------------------------------------------------------
                            // ALTERA ENDERECOS
                            // ----------------------------------------------------------------------
                            int item = 1;
                            // Surviving list addresses are renumbered from 1 in table order, and
                            // item advances only for rows that are not Deleted. With rows A, a
                            // deleted B, and C, A gets item 1 and C gets item 2.
                            for ( int i = 0; i < dtEnderecosLista.Rows.Count; i++ )
                            {
                                if ( dtEnderecosLista.Rows[ i ].RowState != System.Data.DataRowState.Deleted )
                                {
                                    // A positive record_id marks a row already in the database and
                                    // produces an UPDATE of that row. Zero or a negative value
                                    // marks a row added on the form and produces an INSERT linked
                                    // to id_diversos.
                                    if ( Convert.ToInt32 ( dtEnderecosLista.Rows[ i ][ "record_id" ] ) > 0 )
                                    {
                                        str_sql = "UPDATE diversos_enderecos SET " +
                                            " item = " + item.ToString () + ", " +
                                            " cep = '" + dtEnderecosLista.Rows[ i ][ "Cep" ]?.ToString ().Replace ( "'", "''" ) + "', " +
                                            "  endereco = '" + dtEnderecosLista.Rows[ i ][ "Endereco" ].ToString ().Replace ( "'", " " ) + "', " +
                                            "  cidade = '" + dtEnderecosLista.Rows[ i ][ "Cidade" ].ToString ().Replace ( "'", " " ) + "', " +
                                            "  bairro = '" + dtEnderecosLista.Rows[ i ][ "Bairro" ].ToString ().Replace ( "'", " " ) + "', " +
                                            " estado = '" + dtEnderecosLista.Rows[ i ][ "Estado" ]?.ToString ().Replace ( "'", "''" ) + "', " +
                                            " complemento = '" + dtEnderecosLista.Rows[ i ][ "Complemento" ].ToString ().Replace ( "'", " " ) + "', " +
                                            " numero_imovel = '" + dtEnderecosLista.Rows[ i ][ "Numero_imovel" ]?.ToString ().Replace ( "'", "''" ) + "', " +
                                            " tipo_endereco = " + dtEnderecosLista.Rows[ i ][ "Tipo_endereco" ]?.ToString () +
                                            "  WHERE record_id = " + dtEnderecosLista.Rows[ i ][ "record_id" ]?.ToString ();
                                      
                                        // Address-list logs use dtLogListaEnderecos, not
                                        // dtEnderecosLista, with the same row index i.
                                        log_.CriaLinhaLotesLog(str_sql, dtLogListaEnderecos, i, 1, Convert.ToInt32(dtEnderecosLista.Rows[i]["record_id"]), txtCgcCic.Text, "diversos_enderecos");
                                    }
                                    else
                                    {
                                        str_sql = "INSERT INTO diversos_enderecos(item, complemento, numero_imovel, tipo_endereco, " +
                                                                                   " cep, endereco, cidade, bairro, estado, empresa_id) " +
                                                  "VALUES(" + item.ToString () + ", '" + dtEnderecosLista.Rows[ i ][ "Complemento" ]?.ToString ().Replace ( "'", "''" ) + "', '" + dtEnderecosLista.Rows[ i ][ "Numero_imovel" ]?.ToString ().Replace ( "'", "''" ) + "', " +
                                                  dtEnderecosLista.Rows[ i ][ "tipo_endereco" ]?.ToString () + ", '" + dtEnderecosLista.Rows[ i ][ "Cep" ]?.ToString ().Replace ( "'", "''" ) + "', '" + dtEnderecosLista.Rows[ i ][ "Endereco" ]?.ToString ().Replace ( "'", "''" ) + "', '" +
                                                  dtEnderecosLista.Rows[ i ][ "Cidade" ]?.ToString ().Replace ( "'", "''" ) + "', '" + dtEnderecosLista.Rows[ i ][ "Bairro" ]?.ToString ().Replace ( "'", "''" ) + "', '" + dtEnderecosLista.Rows[ i ][ "Estado" ]?.ToString ().Replace ( "'", "''" ) + "', " + id_diversos.ToString () + ")";
                                        log_.CriaLinhaLotesLog ( str_sql, dtLogListaEnderecos, i, 0, -1, txtCgcCic.Text, "diversos_enderecos" );
                                    }
                                    // Whichever statement the branch built is queued here.
                                    lst_sql.Add ( str_sql );
                                    item++;
                                }
                            }

                            // The main phone and e-mail are updated through the record ids kept in
                            // the Tag of their text boxes. Convert.ToInt32 on those Tags supplies
                            // the ids passed to the log.
                            str_sql = "UPDATE diversos_contatos SET " +
                                " descricao = '" + txtFone.Text.Replace ( "'", "''" ) + "'" +
                                " WHERE record_id = " + txtFone.Tag?.ToString ();
                            lst_sql.Add ( str_sql );

                            log_.CriaLinhaLotesLog ( str_sql, dtDiversosContatos, 0, 1, Convert.ToInt32 ( txtFone.Tag ), txtCgcCic.Text, "diversos_contatos" );

                            str_sql = "UPDATE diversos_contatos SET " +
                                " descricao = '" + txtEmail.Text.Replace ( "'", "''" ) + "'" +
                                " WHERE record_id = " + txtEmail.Tag?.ToString ();
                            lst_sql.Add ( str_sql );
                            log_.CriaLinhaLotesLog ( str_sql, dtDiversosContatos, 1, 1, Convert.ToInt32 ( txtEmail.Tag ), txtCgcCic.Text, "diversos_contatos" );
                            //-----------------------------------------------------------------------
                            // ALTERA CONTATOS
                            // ----------------------------------------------------------------------
                            for ( int i = 0; i < dtContatosLista.Rows.Count; i++ )
                            {
                                // Same rule as the address list: Deleted rows are skipped, a
                                // positive record_id gives an UPDATE, and anything else gives an
                                // INSERT with local 2. Contacts are not renumbered.
                                if ( dtContatosLista.Rows[ i ].RowState != System.Data.DataRowState.Deleted )
                                {
                                    if ( Convert.ToInt32 ( dtContatosLista.Rows[ i ][ "record_id" ] ) > 0 )
                                    {
                                        str_sql = "UPDATE diversos_contatos SET " +
                                                    " tipo = " + dtContatosLista.Rows[ i ][ "tipo" ].ToString () + ", " +
                                                    " complemento = '" + dtContatosLista.Rows[ i ][ "complemento" ].ToString ().Replace ( "'", "''" ) + "'," +
                                                    " descricao = '" + dtContatosLista.Rows[ i ][ "descricao" ].ToString ().Replace ( "'", "''" ) + "'" +
                                                    " WHERE record_id = " + dtContatosLista.Rows[ i ][ "record_id" ]?.ToString ();
                                        // Contact-list logs use dtLogListaContatos with row index
                                        // i.
                                        log_.CriaLinhaLotesLog ( str_sql, dtLogListaContatos, i, 1, Convert.ToInt32 ( dtContatosLista.Rows[ i ][ "record_id" ] ), txtCgcCic.Text, "diversos_contatos" );
                                    }
                                    else
                                    {
                                        str_sql = "INSERT INTO diversos_contatos(complemento, tipo, descricao, empresa_id, local) " +
                                                  "VALUES('" + dtContatosLista.Rows[ i ][ "complemento" ]?.ToString ().Replace ( "'", "''" ) + "', " + dtContatosLista.Rows[ i ][ "tipo" ]?.ToString () + ", '" +
                                                  dtContatosLista.Rows[ i ][ "descricao" ]?.ToString ().Replace ( "'", "''" ) + "', " + id_diversos.ToString () + ", " + 2.ToString () + ")";
                                        log_.CriaLinhaLotesLog ( str_sql, dtLogListaContatos, i, 0, -1, txtCgcCic.Text, "diversos_contatos" );
                                    }
                                    lst_sql.Add ( str_sql );
                                }
                            }

                            // For an individual, any diversos_juridica row of this person is
                            // deleted unless atividade_id is 9, which is the only case in which
                            // the insert path creates one. The DELETE is queued but not logged.
                            if ( razao_id == 1 )
                            {
                                if ( atividade_id != 9 )
                                {
                                    str_sql = "DELETE FROM diversos_juridica WHERE empresa_id = " + id_diversos.ToString ();
                                    lst_sql.Add ( str_sql );
                                }

                                // The birth date is parsed with Convert.ToDateTime and written
                                // with its default ToString, which includes a time part; a blank
                                // field gives null. An empty death date becomes null. The row
                                // updated is the one whose record_id is in the first row of
                                // dtDiversosFisica.
                                str_sql = "UPDATE diversos_fisica SET " +
                                        " nascimento = " + ( string.IsNullOrEmpty ( txtNascimento.Text.Replace ( "/", "" ).Trim () ) ? "null" : "'" + Convert.ToDateTime ( txtNascimento.Text ).ToString () + "'" ) + ", " +
                                        " carteira_profissional = '" + txtCarteira.Text.Replace ( "'", "''" ) + "', " +
                                        " rg = '" + txtRg.Text.Replace ( "-", "" ).Replace ( ".", "" ).Trim ().Replace ( "'", "''" ) + "', " +
                                        " crc = '" + txtCRC.Text.Replace ( "-", "" ).Replace ( ".", "" ).Trim ().Replace ( "'", "''" ) + "', " +
                                        " cns = '" + txtNumeroCNSMilitar.Text.Trim ().Replace ( "'", "''" ) + "', " +
                                        " estado_civil = '" + cbEstadoCivilMilitar.Text.ToString ().Replace ( "'", "''" ) + "', " +
                                        " nome_pai = '" + txtNomePaiMilitar.Text.Trim ().Replace ( "'", "''" ) + "', " +
                                        " nome_mae = '" + txtNomeMaeMilitar.Text.Trim ().Replace ( "'", "''" ) + "', " +
                                        " re_militar = '" + txtREMilitar.Text.Trim ().Replace ( "'", "''" ) + "', " +
                                        " graduacao_policial = '" + cbGraduacaoMilitar.Text.ToString ().Replace ( "'", "''" ) + "', " +
                                        " possui_s_prev = '" + ckSPPREVMilitar.Checked.ToString () + "', " +
                                        " numero_sprev = '" + txtNumSPPREVMilitar.Text.Trim ().Replace ( "'", "''" ) + "', " +
                                        " matricula_pensionista = '" + txtMatricPensionista.Text.Trim ().Replace ( "'", "''" ) + "', " +
                                        " grupo_associacao = '" + cbGrupoAssoMilitar.Text.Trim ().Replace ( "'", "''" ) + "', " +
                                        " nome_pensionista = '" + txtNomePensionista.Text.Trim ().Replace ( "'", "''" ) + "', " +
                                        " data_falecimento = " + ( data_falecido == "" ? "null" : "'" + data_falecido + "'" ) +
                                        " WHERE record_id = " + dtDiversosFisica.Rows[ 0 ][ "record_id" ]?.ToString ();
                                lst_sql.Add ( str_sql );

                                // Logged with the record_id of that same first row of
                                // dtDiversosFisica.
                                log_.CriaLinhaLotesLog ( str_sql, dtDiversosFisica, 0, 1, Convert.ToInt32 ( dtDiversosFisica.Rows[ 0 ][ "record_id" ] ), txtCgcCic.Text, "diversos_fisica" );

                                if ( atividade_id == 9 )
                                {
                                    // The current diversos_juridica row is read from the database
                                    // here, not taken from dtDiversosJuridica. Its presence
                                    // decides between updating its first row and inserting a new
                                    // one.
                                    DataTable dtTemp1 = lib_query_com.RetornaDataSet ( "SELECT * FROM diversos_juridica WHERE empresa_id = " + id_diversos.ToString () ).Tables[ 0 ];
                                    if ( dtTemp1.Rows.Count > 0 )
                                    {
                                        // The existing row takes tipo_empresa from cbPorteEmpresa.
                                        // Its other company columns are cleared to empty text,
                                        // leaving only txtInsricaoProdRural in inscricao_estadual.
                                        str_sql = "UPDATE diversos_juridica SET " +
                                        " tipo_empresa = " + cbPorteEmpresa.SelectedValue?.ToString () + ", " +
                                        " cnae_fiscal = '', " +
                                        " suframa = '', inscricao_estadual = '" + txtInsricaoProdRural.Text.Replace ( "'", "''" ) + "', " +
                                        " nome_fantasia = '', " +
                                        " inscricao_municipal = '' " +
                                        " WHERE record_id = " + dtTemp1.Rows[ 0 ][ "record_id" ]?.ToString ();
                                        log_.CriaLinhaLotesLog ( str_sql, dtTemp1, 0, 1, Convert.ToInt32 ( dtTemp1.Rows[ 0 ][ "record_id" ] ), txtCgcCic.Text, "diversos_juridica" );
                                    }
                                    else
                                    {
                                        str_sql = "INSERT INTO diversos_juridica(matriz_id, matriz_filial, tipo_empresa, inscricao_municipal, nome_fantasia, " +
                                                                                " inscricao_estadual, empresa_id, suframa, cnae_fiscal) " +
                                                            "VALUES(" + 0.ToString () + ", " + 1.ToString () + ", " + 1.ToString () + ", " +
                                                            "'', '', '" + txtInsricaoProdRural.Text.Replace ( "'", "''" ) + "', " + id_diversos.ToString () + ", " +
                                                            "'', '')";
                                        log_.CriaLinhaLotesLog ( str_sql, dtDiversosJuridica, 0, 0, -1, txtCgcCic.Text, "diversos_juridica" );
                                    }
                                    // Whichever statement the branch built is queued here.
                                    lst_sql.Add ( str_sql );
                                }
                            }
                            else
                            {
                                #region "Se dtDiversosJuridica.Rows > 0..."
                                // For a company, whether dtDiversosJuridica holds a loaded row
                                // decides between updating that row's record_id and inserting a
                                // new row.
                                if ( dtDiversosJuridica.Rows.Count > 0 )
                                {
                                    str_sql = "UPDATE diversos_juridica SET " +
                                    " tipo_empresa = " + cbPorteEmpresa.SelectedValue?.ToString () + ", " +
                                    " cnae_fiscal = '" + txtCnaeFiscal.Text.Replace ( "'", "''" ) + "', " +
                                    " suframa = '" + txtSuframa.Text.Replace ( "'", "''" ) + "', inscricao_estadual = '" + txtInscricaoEstadual.Text.Replace ( "'", "''" ) + "', " +
                                    " nome_fantasia = '" + txtFantasia.Text.Replace ( "'", "''" ) + "', " +
                                    " inscricao_municipal = '" + txtInscricaoMunicipal.Text.Replace ( "'", "''" ) + "', " +
                                    " inscricao_estadual_st = '" + txtIEST.Text.Trim ().Replace ( "'", "''" ) + "'" +
                                    " WHERE record_id = " + dtDiversosJuridica.Rows[ 0 ][ "record_id" ]?.ToString ();
                                    log_.CriaLinhaLotesLog ( str_sql, dtDiversosJuridica, 0, 1, Convert.ToInt32 ( dtDiversosJuridica.Rows[ 0 ][ "record_id" ] ), txtCgcCic.Text, "diversos_juridica" );
                                    lst_sql.Add ( str_sql );
                                }
                                else
                                {
                                    str_sql = "INSERT INTO diversos_juridica(matriz_id, matriz_filial, tipo_empresa, inscricao_municipal, nome_fantasia, " +
                                                                            " inscricao_estadual, empresa_id, suframa, cnae_fiscal,inscricao_estadual_st) " +
                                                        "VALUES(" + 0.ToString () + ", " + 1.ToString () + ", " + cbPorteEmpresa.SelectedValue?.ToString () + ", " +
                                                        "'" + txtInscricaoMunicipal.Text.Replace ( "'", "''" ) + "', '" + txtFantasia.Text.Replace ( "'", "''" ) + "', '" + txtInscricaoEstadual.Text.Replace ( "'", "''" ) + "', " + id_diversos.ToString () + ", " +
                                                        "'" + txtSuframa.Text.Replace ( "'", "''" ) + "', '" + txtCnaeFiscal.Text.Replace ( "'", "''" ) + "','" + txtIEST.Text.Trim ().Replace ( "'", "''" ) + "')";
                                    lst_sql.Add ( str_sql );
                                    log_.CriaLinhaLotesLog ( str_sql, dtDiversosJuridica, 0, 0, -1, txtCgcCic.Text, "diversos_juridica" );
                                }
                                #endregion
                            }

                            // The company-client row is updated when dtEmpresaClientes holds a
                            // row. This update is the only place that binds limite_credito from
                            // the form; the inserts always write 0.
                            if ( dtEmpresaClientes.Rows.Count > 0 )
                            {
                                str_sql = comandos_sql.ComParametros ( "UPDATE empresa_clientes SET " +
                                          " plano_pagamento = " + ( cbPlanoPadrao.SelectedValue == null ? 0 : cbPlanoPadrao.SelectedValue ).ToString () + ", " +
                                          " cfo = '" + txtCfo.Text.Replace ( "'", "''" ) + "', " +
                                          " tipo_cadastro= " + cbVinculo.SelectedValue?.ToString () + ", " +
                                          " cliente_id= " + id_diversos.ToString () + ", " +
                                          " limite_credito= @limite_credito, " +
                                          " comissao_vendedor= @comissao_vendedor, " +
                                          " tabela= " + cbTabelaPreco.SelectedValue?.ToString () + ", " +
                                          " numero = " + vendedor_relacionado.ToString () + ", " +
                                          " observacao = '" + txtObservacao.Text.Replace ( "'", "''" ) + "', " +
                                          " curva_abc = '" + txtEmailNFe.Text.Replace ( "'", "''" ) + "', " +
                                          " auxiliar = @auxiliar, " +
                                          " bloqueio = " + ckBloqueio.Checked.ToString () + ", " +
                                          " motivo_bloqueio = '" + txtMotivoBloqueio.Text.Replace ( "'", "''" ) + "', " +
                                          " id_departamento = " + id_departamento.ToString () + ", " +
                                          " transportadora_id = " + id_transportadora.ToString () + ", " +
                                          " observacao2 = '" + txtObservacao2.Text.Replace ( "'", "''" ) + "', " +
                                          " transportadora = " + transportadora.ToString () + ", " +
                                          " calcula_impostos = " + str_calcula_impostos + ", " +
                                          " bloqueado_web = " + ckBloqueioWeb.Checked.ToString () + ", " +
                                          " cooperado = " + ckCooperado.Checked.ToString () + ", " +
                                          " horario_entrega = '" + txtHorarioEntrega.Text.Replace ( "'", "''" ) + "', " +
                                          " titular = " + txtCFPResponsavel.Tag.ToString () + " , " +
                                          " vencimento = @vencimento , " +
                                          " banco_padrao = " + cbBancoPadrao.SelectedValue?.ToString () + " , " +
                                          " debito_automatico = " + ckDebitoAutoMilitar.Checked.ToString () + " , " +
                                          " contratado = " + ( cbSituacaoMilitar.SelectedIndex == 0 ? "true" : "false" ) +
                                    " WHERE record_id = " + dtEmpresaClientes.Rows[ 0 ][ "record_id" ]?.ToString (),
                                        new NpgsqlParameter ( "limite_credito", Convert.ToDouble ( txtLimiteCredito.Text.Replace ( ".", "" ).Replace ( ",", "." ), System.Globalization.CultureInfo.InvariantCulture ) ), new NpgsqlParameter ( "comissao_vendedor", Convert.ToDouble ( txtPercComissao.Text.Replace ( ".", "" ).Replace ( ",", "." ), System.Globalization.CultureInfo.InvariantCulture ) ), new NpgsqlParameter ( "auxiliar", Convert.ToInt32 ( txtAuxiliarContabil.Text ) ), new NpgsqlParameter ( "vencimento", Convert.ToInt32 ( txtDiaVencimento.Text.Trim () ) ) );
                                // Logged with the record_id of the loaded empresa_clientes row.
                                log_.CriaLinhaLotesLog ( str_sql, dtEmpresaClientes, 0, 1, Convert.ToInt32 ( dtEmpresaClientes.Rows[ 0 ][ "record_id" ] ), txtCgcCic.Text, "empresa_clientes" );
                            }
                            else
                            {
                                // Insert for an existing person who has no company-client row yet.
                                // txa_mensal_desconto is 0 here, instead of the null used when the
                                // person is new.
                                str_sql = comandos_sql.ComParametros ( "INSERT INTO empresa_clientes(txa_mensal_desconto, observacao, curva_abc, auxiliar, bloqueio, motivo_bloqueio, id_departamento, " +
                                                                                " transportadora_id, observacao2, calcula_impostos,cfo, empresa_id, cliente_id, tipo_cadastro, status, data, emite_nota, redespacho, " +
                                                                    " nro_dias_protesto, codigo_protesto, txa_mensal_juro, codigo_desconto, codigo_juro, bloqueado_web, cooperado, usuario_web, endereco_nota, itens, iss, tabela, " +
                                                                    "regime, comissao_vendedor, limite_credito, numero, entrega, cobranca, conta_banco_id, plano_pagamento, vencimento, faturamento, transportadora, situacao_cliente, horario_entrega, titular, banco_padrao, debito_automatico, contratado) " +
                                "VALUES(0, '" + txtObservacao.Text.Replace ( "'", "''" ) + "', '" + txtEmailNFe.Text.Replace ( "'", "''" ) + "', @auxiliar," + ckBloqueio.Checked.ToString () + ", '" + txtMotivoBloqueio.Text.Replace ( "'", "''" ) + "', " + id_departamento.ToString () + "," + id_transportadora.ToString () + ", '" + txtObservacao2.Text.Replace ( "'", "''" ) + "', " + str_calcula_impostos + ",'" + txtCfo.Text.Replace ( "'", "''" ) + "', " + Empresa.ToString () + ", " + id_diversos.ToString () + ", " + vinculo_id.ToString () +
                                ", " + true.ToString () + ", '" + DateTime.Now.ToString () + "', " + false.ToString () + "," + 0.ToString () + ", null, null, null, null, null, " + ckBloqueioWeb.Checked.ToString () + ", " + ckCooperado.Checked.ToString () + ", '', " + 1.ToString () + ", " + 1.ToString () + ", " + 0.ToString () + ", " + cbTabelaPreco.SelectedValue?.ToString () + ", " + true.ToString () + ", @comissao_vendedor, " + 0.ToString () + ", " + vendedor_relacionado.ToString () + ", " + 1.ToString () + ", " + 1.ToString () + ", " + 1.ToString () + "," + ( cbPlanoPadrao.SelectedValue == null ? 0 : cbPlanoPadrao.SelectedValue ).ToString () + ",@vencimento," + 1.ToString () + ", " + transportadora.ToString () + "," + true.ToString ()
                                +",'" + txtHorarioEntrega.Text.Trim ().Replace ( "'", "''" ) + "'," + txtCFPResponsavel.Tag.ToString () + ", " + cbBancoPadrao.SelectedValue?.ToString () + "," + ckDebitoAutoMilitar.Checked.ToString() + "," + (cbSituacaoMilitar.SelectedIndex == 0 ? "true" : "false") + ")",
                                    new NpgsqlParameter ( "auxiliar", Convert.ToInt32 ( txtAuxiliarContabil.Text ) ), new NpgsqlParameter ( "comissao_vendedor", Convert.ToDouble ( txtPercComissao.Text.Trim ().Replace ( ".", "" ).Replace ( ",", "." ), System.Globalization.CultureInfo.InvariantCulture ) ), new NpgsqlParameter ( "vencimento", Convert.ToInt32 ( txtDiaVencimento.Text ) ) );
                                log_.CriaLinhaLotesLog ( str_sql, dtEmpresaClientes, 0, 0, -1, txtCgcCic.Text, "empresa_clientes" );
                            }
                            // Queued after either branch, so the company-client statement follows
                            // all of the person's detail statements.
                            lst_sql.Add ( str_sql );
                            #endregion
                        }

                        //------------------------------------------------
                        // SALVA CONTAS BANCÁRIAS
                        //-------------------------------------------------
                        gridContasBancarias.EndEdit ();
                        // Bank accounts are saved on both the insert and update paths, after
                        // gridContasBancarias.EndEdit has committed the cell being edited so its
                        // value reaches dtContasBancarias. Rows that are Deleted or Detached are
                        // skipped.
                        for ( int i = 0; i < dtContasBancarias.Rows.Count; i++ )
                        {
                            if ( dtContasBancarias.Rows[ i ].RowState != System.Data.DataRowState.Deleted && dtContasBancarias.Rows[ i ].RowState != System.Data.DataRowState.Detached )
                            {
                                string strTipo = "";
                                // The tipo column is numeric: "Conta Corrente" gives 1, "Poupança"
                                // 2, "PIX" 3 and "Débito Automático" 4. The match is exact, so any
                                // other text leaves strTipo empty.
                                switch ( dtContasBancarias.Rows[ i ][ "tipo_string" ].ToString () )
                                {
                                    case "Conta Corrente":
                                        strTipo = "1";
                                        break;
                                    case "Poupança":
                                        strTipo = "2";
                                        break;
                                    case "PIX":
                                        strTipo = "3";
                                        break;
                                    case "Débito Automático":
                                        strTipo = "4";
                                        break;
                                }

                                // A positive record_id updates the account. Otherwise a new
                                // account row is inserted with empresa_id from Empresa and
                                // cliente_id from id_diversos, unlike the other child tables,
                                // whose empresa_id holds the diversos id. Bank statements are not
                                // passed to the log.
                                if ( Convert.ToInt32 ( dtContasBancarias.Rows[ i ][ "record_id" ] ) > 0 )
                                {
                                    str_sql = "UPDATE diversos_bancos  SET banco ='" + dtContasBancarias.Rows[ i ][ "banco" ]?.ToString ().Replace ( "'", "''" ) + "', " +
                                                                     " agencia ='" + dtContasBancarias.Rows[ i ][ "agencia" ]?.ToString ().Replace ( "'", "''" ) + "', " +
                                                                     " dig_agencia ='" + dtContasBancarias.Rows[ i ][ "dig_agencia" ]?.ToString ().Replace ( "'", "''" ) + "', " +
                                                                     " conta ='" + dtContasBancarias.Rows[ i ][ "conta" ]?.ToString ().Replace ( "'", "''" ) + "', " +
                                                                     " dig_conta ='" + dtContasBancarias.Rows[ i ][ "dig_conta" ]?.ToString ().Replace ( "'", "''" ) + "', " +
                                                                     " informacao ='" + dtContasBancarias.Rows[ i ][ "informacao" ]?.ToString ().Replace ( "'", "''" ) + "', " +
                                                                     " chave_pix ='" + dtContasBancarias.Rows[ i ][ "chave_pix" ]?.ToString ().Replace ( "'", "''" ) + "', " +
                                                                     " tipo =" + strTipo + ", " +
                                                                     " tipo_chave_pix = '" + dtContasBancarias.Rows[ i ][ "tipo_chave_pix" ]?.ToString ().Replace ( "'", "''" ) + "' " +
                                                                     "WHERE record_id = " + dtContasBancarias.Rows[ i ][ "record_id" ]?.ToString ();
                                }
                                else
                                    str_sql = "INSERT INTO diversos_bancos(banco, agencia, dig_agencia, conta, dig_conta, informacao, empresa_id, cliente_id, tipo," +
                                                                                "chave_pix, tipo_chave_pix)" +
                                                                            "VALUES('" + dtContasBancarias.Rows[ i ][ "banco" ]?.ToString ().Replace ( "'", "''" ) + "', '" + dtContasBancarias.Rows[ i ][ "agencia" ]?.ToString ().Replace ( "'", "''" ) + "', '" + dtContasBancarias.Rows[ i ][ "dig_agencia" ]?.ToString ().Replace ( "'", "''" ) + "', '" + dtContasBancarias.Rows[ i ][ "conta" ]?.ToString ().Replace ( "'", "''" ) + "', " +
                                                                            "'" + dtContasBancarias.Rows[ i ][ "dig_conta" ]?.ToString ().Replace ( "'", "''" ) + "', '" + dtContasBancarias.Rows[ i ][ "informacao" ]?.ToString ().Replace ( "'", "''" ) + "', " + Empresa.ToString () + ", " + id_diversos.ToString () + ", " + strTipo + ", " +
                                                                            "'" + dtContasBancarias.Rows[ i ][ "chave_pix" ]?.ToString ().Replace ( "'", "''" ) + "','" + dtContasBancarias.Rows[ i ][ "tipo_chave_pix" ]?.ToString ().Replace ( "'", "''" ) + "'); ";
                                lst_sql.Add ( str_sql );
                            }
                        }
                        //-------------------------------------------------------------------------


                        if ( gera_log )
                        {
                            // Log statements are appended after all data statements, so they go to
                            // the database in the same call. Without gera_log, the log object is
                            // not asked for SQL.
                            lst_sql.AddRange ( log_.ExecutaLoteDadosGetSQL ( Name ) );
                        }

                        // The whole list is handed to RetornaUpdate in one call. A result of zero
                        // or less shows no message and skips every follow-up step below.
                        resultado = Consulta_SQL.RetornaUpdate ( lst_sql );
                        if ( resultado > 0 )
                        {
                            MessageBox.Show ( utilitarios.MensagensErro.DadosAtalizados, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );

                            // When the selected link value is "4", the vendor list is reloaded
                            // through CarregaVendedores.
                            if ( cbVinculo.SelectedValue.ToString () == "4" )
                            {
                                CarregaVendedores ();
                            }

                            // An e-mail is sent only when the block checkbox differs from
                            // bloqueio_original. It states the new state as Bloqueado or
                            // Desbloqueado.
                            if ( bloqueio_original != ckBloqueio.Checked )
                            {
                                utilitarios.EnviarEmail ( "Cadastro de cliente ", "<b>Alterações de bloqueio: </b><br><br> " + ( ckBloqueio.Checked ? "Bloqueado" : "Desbloqueado" ), true );
                            }

                            // When the link changes, the old and new items are both looked up in
                            // dtVinculo by their item number.
                            if ( Convert.ToInt32 ( cbVinculo.SelectedValue ) != vinculo_original )
                            {
                                DataRow[] dtRowsWhereOriginal = dtVinculo.Select ( "item = " + vinculo_original.ToString () );
                                DataRow[] dtRowsWhere = dtVinculo.Select ( "item = " + cbVinculo.SelectedValue.ToString () );

                                // The e-mail naming both descriptions is sent only when both
                                // lookups found a row; otherwise the change goes unreported.
                                if ( dtRowsWhere.Length > 0 && dtRowsWhereOriginal.Length > 0 ) utilitarios.EnviarEmail ( "Cadastro de cliente ", "<b>Alterações de vínculo: </b><br><br>De " + dtRowsWhereOriginal[ 0 ][ "descricao" ]?.ToString () + " para " + dtRowsWhere[ 0 ][ "descricao" ]?.ToString (), true );
                            }
                            // Re-runs the document field's Validating handler, as the web-consumer
                            // path does after saving.
                            txtCgcCic_Validating ( txtCgcCic, new System.ComponentModel.CancelEventArgs () );
                        }
                    }
                    catch ( Exception ex )
                    {
                        // Tagged "SalvarDados()2" so that this path's errors can be told apart
                        // from the web-consumer path's "SalvarDados()".
                        sql_padrao_.relata_erros ( Name, ex.Message, "SalvarDados()2", ex.StackTrace );
                        // Undo step for a new person: when an id was obtained, the diversos row
                        // inserted before the batch is deleted. On the update path nothing is
                        // undone here.
                        if ( id_diversos > 0 && !possui_cadastro )
                        {
                            try
                            {
                                Mestre.classes.comandos_sql lib_query_com = new Mestre.classes.comandos_sql ();
                                // A delete count of zero is raised as an exception so that the
                                // inner catch shows its message to the user.
                                resultado = Consulta_SQL.RetornaUpdate ( "DELETE FROM diversos WHERE record_id = " + id_diversos.ToString () );
                                if ( resultado == 0 ) throw new Exception ( "Houve um problema ao salvar os dados, tente novamente, se persistir, entre em contato com a WELNOZO" );
                            }
                            catch ( Exception exi )
                            {
                                sql_padrao_.relata_erros ( Name, exi.Message, "SalvarDados()3", ex.StackTrace );
                                MessageBox.Show ( exi.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error );
                            }
                        }

                        // The original error is shown after any cleanup attempt, so the user may
                        // see two message boxes in a row.
                        MessageBox.Show ( ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
        }
    }

}
