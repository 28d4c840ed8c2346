/*
 * Builds and shows a Crystal Reports quote from the order currently open on other forms, reading
 * every value through the static instances Ge_23_23.ge_23_00 and Ge_23_01.ge_23_01. The
 * constructor picks one of five report layouts by tipo_relatorio. The Shown handler does the rest:
 * it copies the order, its items, its payment rows and its ingredients into the form's own typed
 * datasets, queries the issuer's and the client's address, contact and CNPJ rows, binds these
 * tables to the report and fills its parameters. Layout 3 takes a separate path that binds only
 * item and ingredient tables. Closing the form closes and disposes the report.
 */
using utilitarios = padrao.utilitarios;
using Mestre;
using Mestre.classes;
using padrao;
using System;
using System.Data;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Ge_23_10 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Company id, read from the application settings in Shown and used in the issuer and
        /// parameter queries and in the ANVISA-code check.
        /// </summary>
        int Empresa;
        /// <summary>
        /// Client whose address and contacts are queried. Shown sets it from the quote form, or to
        /// -1 when the CGC box holds "99999".
        /// </summary>
        int idCliente;

        #region Declaração de Variaveis

        /// <summary>
        /// Helper that runs SQL text and returns a DataSet; every query here uses Tables[0] of its
        /// result.
        /// </summary>
        comandos_sql sql_ = new comandos_sql();
        DataTable DadosEmpresa = new DataTable();
        DataTable DadosCliente = new DataTable();
        /// <summary>
        /// Report layout created by a constructor, bound in Shown and disposed in FormClosed. It
        /// stays null if the int constructor receives a value other than 0 to 4.
        /// </summary>
        public CrystalDecisions.CrystalReports.Engine.ReportClass rpt_orcamento = null;
        /// <summary>
        /// Copy of the quote form's ingredient table. It is merged for every layout, but only
        /// layout 3 reads it, to list each item's ingredients.
        /// </summary>
        DataTable dtIngredientes = new DataTable();
        /// <summary>
        /// Shown replaces this with the DefaultView of another form's parameter table, so filtering
        /// it filters that shared view.
        /// </summary>
        DataView dvPa = new DataView();

        /// <summary>
        /// Layout index 0 to 4 set by the constructor. Shown branches on it throughout; 3 (IPC) and
        /// 4 (output taxes) take the most distinct paths.
        /// </summary>
        public int tipo_Relatorio = 0;
        /// <summary>
        /// Freight mode label. It keeps "Sem frete" when frete_por_conta is outside 0 to 5, and the
        /// English layout translates it by matching these exact strings.
        /// </summary>
        private string tipo_frete = "Sem frete";
        /// <summary>
        /// Public text values that Shown fills from the quote form and passes to report parameters.
        /// They stay empty for layout 3, because its path skips that work.
        /// </summary>
        public string transportadora = "",
            dias_entrega = "",
            data_entrega = "",
            data_emissao = "",
            cambio = "";
        #endregion

        #region Construtores
        /// <summary>
        /// Parameterless constructor: it uses the default layout Fa_17_02 and leaves tipo_Relatorio
        /// at 0, so Shown follows the same path as the int constructor given 0.
        /// </summary>
        public Ge_23_10()//construtor padrão
        {
            InitializeComponent();
            rpt_orcamento = new Fa_17_02();
        }
        /// <summary>
        /// Instanciar neste construtor qual formulario será enviado, pois há diversos layouts de Orcamento!
        /// </summary>
        /// <param name="tipo_relatorio">
        /// 0 - Fa_17_02(Relatorio padrão)!
        /// 1 - Fa_17_10(Pré-Pedido, sem valores)!
        /// 2 - Fa_17_13(Relatório em Inglês)!
        /// 3 - Fa_17_14(Relatório de IPC)!
        /// 4 - Fa_17_17(Relatório com Impostos de Saída)!
        /// </param>
    
        public Ge_23_10(int tipo_relatorio)
        {
            InitializeComponent();
            // Each value 0 to 4 maps to one report class. Any other value is still stored in
            // tipo_Relatorio but leaves rpt_orcamento at its null initializer.
            tipo_Relatorio = tipo_relatorio;
            if (tipo_Relatorio == 0)
            {
                rpt_orcamento = new Fa_17_02();
            }
            else if (tipo_Relatorio == 1)
            {
                rpt_orcamento = new Fa_17_10();
            }
            else if (tipo_Relatorio == 2)
            {
                rpt_orcamento = new Fa_17_13();
            }
            else if (tipo_Relatorio == 3)
            {
                rpt_orcamento = new Fa_17_14();
            }
            else if (tipo_Relatorio == 4)
            {
                rpt_orcamento = new Fa_17_17();
            }
        }
        #endregion

        #region Metodos do Formulario
        /// <summary>
        /// Runs when the form first appears. The order must already be loaded on Ge_23_23.ge_23_00,
        /// and for layouts 0 to 2 on Ge_23_01.ge_23_01 as well, because values are read from those
        /// forms at this moment rather than passed in. Most of the body sits inside one if for
        /// layouts other than 3, and that block ends just before the IPC region. For layout 3, only
        /// the item copy, the ingredient merge and the IPC binding run.
        /// </summary>
        public void Ge_23_10_Shown(object sender, EventArgs e)
        {
            // The setting is read here, so the queries below use the company configured when the
            // form is shown.
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

            #region Datasets

            #region dts_4
            // Clearing first means the local tables hold exactly the rows merged from the quote
            // form. Merge imports the rows, so later edits to these tables, such as the layout-4
            // tax columns, change only this form's copy.
            dts4.pedido.Rows.Clear();
            dts4.pedido_item.Rows.Clear();

            dts4.pedido.Merge(Ge_23_23.ge_23_00.dts4.pedido);
            dts4.pedido_item.Merge(Ge_23_23.ge_23_00.dts4.pedido_item);

            // Layout 4 adds three item columns and fills them from the tax calculator's NotaItem3
            // table. Only the first matching row is used. Items with no match keep DBNull in the
            // new columns, because Columns.Add gives existing rows no value.
            if (tipo_Relatorio == 4) //Impostos de Saída
            {
                dts4.pedido_item.Columns.Add("cst");
                dts4.pedido_item.Columns.Add("valor_ipi", typeof(Double));
                dts4.pedido_item.Columns.Add("valor_icms_st", typeof(Double));

                for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                {
                    // item is compared unquoted, as a number, and codigo as quoted text. For item
                    // 3 with code ABC, the filter reads item = 3 AND codigo = 'ABC'.
                    DataRow[] dtr_NotaItem = Ge_23_23.ge_23_00.Calcular_Impostos.NotaItem3.Select("item = " + dts4.pedido_item.Rows[i]["item"]?.ToString() + " AND codigo = '" + dts4.pedido_item.Rows[i]["codigo"]?.ToString() + "' ");
                    if (dtr_NotaItem.Length > 0)
                    {
                        dts4.pedido_item.Rows[i]["cst"] = dtr_NotaItem[0]["situacao_tributaria"];
                        dts4.pedido_item.Rows[i]["valor_ipi"] = dtr_NotaItem[0]["valor_ipi"];
                        dts4.pedido_item.Rows[i]["valor_icms_st"] = dtr_NotaItem[0]["valor_icms_st"];
                    }
                }
            }
            // Merged for every layout, but read only by the IPC path at the end.
            dtIngredientes.Merge(Ge_23_23.ge_23_00.dtIngrediente);
            #endregion

            #region DTS_1
            // This brace encloses everything down to the viewer assignment before the IPC region,
            // despite the indentation and the region markers inside it.
            if (tipo_Relatorio != 3) //Diferente do IPC
            {
                // Payment rows are copied so the per-row edits below (days until due, English
                // payment names) change only this form's data.
                dts1.caixa_movimento.Merge(Ge_23_23.ge_23_00.dts1.caixa_movimento);
                data_emissao = Ge_23_23.ge_23_00.txtEmissao.Text;
                data_entrega = Ge_23_23.ge_23_00.dateEntrega.Value.ToString();
                // Days from the emission date in the text box to the delivery date picker.
                // Convert.ToDateTime parses the text with the current culture and throws a
                // FormatException if the text is not a date.
                dias_entrega = utilitarios.dateDiff('d', Convert.ToDateTime(data_emissao), Convert.ToDateTime(data_entrega)).ToString();
                transportadora = Ge_23_23.ge_23_00.txtDescricaoTransportadora.Text;

                for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                {
                    // Deleted rows are skipped because reading a deleted row's current values
                    // throws. The nome_rede column is reused to carry, as text, the days from
                    // emission to each row's vencimento.
                    if (dts1.caixa_movimento.Rows[i].RowState != DataRowState.Deleted && dts1.caixa_movimento.Rows[i].RowState != DataRowState.Detached)
                    {
                        dts1.caixa_movimento.Rows[i]["nome_rede"] = utilitarios.dateDiff('d', Convert.ToDateTime(data_emissao), Convert.ToDateTime(dts1.caixa_movimento.Rows[i]["vencimento"])).ToString();
                    }
                    // English layout only: the payment type code is replaced by an English label
                    // written into the codigo_barra column.
                    if (tipo_Relatorio == 2 && dts1.caixa_movimento.Rows[i].RowState != DataRowState.Deleted && dts1.caixa_movimento.Rows[i].RowState != DataRowState.Detached) //Inglês
                    {
                        // The switch is on the boxed cell value, so each case is a constant
                        // pattern that matches only when the cell holds an int equal to it. A code
                        // not listed, such as 7, leaves codigo_barra as it was merged.
                        switch (dts1.caixa_movimento.Rows[i]["tipo"])
                        {
                            case 1:
                                dts1.caixa_movimento.Rows[i]["codigo_barra"] = "CASH";
                                break;
                            case 2:
                                dts1.caixa_movimento.Rows[i]["codigo_barra"] = "DEBIT CARD";
                                break;
                            case 3:
                                dts1.caixa_movimento.Rows[i]["codigo_barra"] = "CREDIT CARD";
                                break;
                            case 4:
                                dts1.caixa_movimento.Rows[i]["codigo_barra"] = "CHECK";
                                break;
                            case 5:
                                dts1.caixa_movimento.Rows[i]["codigo_barra"] = "CREDIT";
                                break;
                            case 6:
                                dts1.caixa_movimento.Rows[i]["codigo_barra"] = "BILLET";
                                break;
                            case 19:
                                dts1.caixa_movimento.Rows[i]["codigo_barra"] = "ELETRONIC TRANSFER";
                                break;
                        }
                    }
                }
            #endregion
           
            #region Drop-Down de Escolha expecíficos

                // Each comparison unboxes the cell with a cast, so frete_por_conta must hold an
                // int and pedido must have at least one row. For example, 1 gives
                // "Destinatário/Remetente(FOB)", while an unlisted code such as 9 keeps the
                // initial "Sem frete".
                if ((int)dts4.pedido.Rows[0]["frete_por_conta"] == 3)//SEM FRETE
                    tipo_frete = "Sem frete";
                else if ((int)dts4.pedido.Rows[0]["frete_por_conta"] == 0)//EMITENTE(CIF)
                    tipo_frete = "Emitente(CIF)";
                else if ((int)dts4.pedido.Rows[0]["frete_por_conta"] == 1)//DESTINATÁRIO/REMETENTE(FOB)
                    tipo_frete = "Destinatário/Remetente(FOB)";
                else if ((int)dts4.pedido.Rows[0]["frete_por_conta"] == 2)//TERCEIROS
                    tipo_frete = "Terceiros";
                else if ((int)dts4.pedido.Rows[0]["frete_por_conta"] == 4)//PRÓPRIO POR CONTA DO REMETENTE
                    tipo_frete = "Transporte Próprio por conta do Remetente";
                else if ((int)dts4.pedido.Rows[0]["frete_por_conta"] == 5)//PRÓPRIO POR CONTA DO DESTINATÁRIO
                    tipo_frete = "Transporte Próprio por conta do Destinatário";

                // Currency code to label: 3 gives "EURO(€)", and any code outside 1 to 7 gives an
                // empty label. The label is sent to the report as the cotacao parameter.
                if ((int)dts4.pedido.Rows[0]["cambio"] == 1)
                    cambio = "REAL(R$)";
                else if ((int)dts4.pedido.Rows[0]["cambio"] == 2)
                    cambio = "DÓLAR(US$)";
                else if ((int)dts4.pedido.Rows[0]["cambio"] == 3)
                    cambio = "EURO(€)";
                else if ((int)dts4.pedido.Rows[0]["cambio"] == 4)
                    cambio = "GUARANI(₲)";
                else if ((int)dts4.pedido.Rows[0]["cambio"] == 5)
                    cambio = "PESO ARGENTINA($)";
                else if ((int)dts4.pedido.Rows[0]["cambio"] == 6)
                    cambio = "PESO CHILE($)";
                else if ((int)dts4.pedido.Rows[0]["cambio"] == 7)
                    cambio = "LIBRA REINO UNIDO(£)";
                else
                    cambio = "";

                if (tipo_Relatorio != 4) //Não for Impostos de saída
                {
                    // For layouts 0 to 2, parameter item 48 comes from the Parametros table
                    // already held by Ge_23_01.ge_23_01. DefaultView returns that table's single
                    // shared view, so the RowFilter set next stays on it after this form closes.
                    dvPa = Ge_23_01.ge_23_01.Parametros.DefaultView;
                    dvPa.RowFilter = "item = 48";
                    // ToTable copies only the rows that pass the filter into a new table, which is
                    // then merged into the local empresa_parametro.
                    dts3.empresa_parametro.Merge(dvPa.ToTable());
                }
                else
                {
                    DataTable dt = new DataTable();
                    // Layout 4 reads item 48 for the company from the database instead. Merging
                    // into an empty DataTable with MissingSchemaAction.Add gives it the query's
                    // columns before the rows are merged into dts3.
                    dt.Merge(sql_.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id = " + Empresa + " AND item = 48").Tables[0], true, MissingSchemaAction.Add);
                    dts3.empresa_parametro.Merge(dt);
                }
            #endregion

            #region Endereço / Telefone / Email da Emitente
            // Issuer data. The comma joins act as inner joins, so a row comes back only when the
            // company has an address of type 1, a contact with local 1 and tipo 1
            // (telefone_empresa), one with tipo 3 (email_empresa), and a diversos record. Several
            // matching contacts multiply the rows. Empresa is an int, so the concatenated text is
            // a plain number.
            DadosEmpresa = sql_.RetornaDataSet("SELECT de.numero_imovel, de.complemento, de.cep, de.endereco, de.cidade, de.bairro, de.estado, " +
                        "dc.descricao AS telefone_empresa, dc2.descricao AS email_empresa, d.cgc_cic AS cnpj_empresa, d.nome AS nome_empresa " +
                        "FROM diversos_enderecos de,diversos_contatos dc, diversos_contatos dc2,diversos d " +
                        "WHERE de.empresa_id = " + Empresa + " AND de.tipo_endereco = 1 " +
                        "AND dc.empresa_id =de.empresa_id AND dc.local = 1 AND dc.tipo = 1 " +
                        "AND dc2.empresa_id = de.empresa_id AND dc2.local = 1 AND dc2.tipo = 3 " +
                        "AND d.record_id = de.empresa_id").Tables[0];
            // The issuer rows go into diversos_enderecos, which is bound below to the report table
            // of the same name.
            dts2.diversos_enderecos.Merge(DadosEmpresa);
            #endregion

            #region Company Data

            // Trim means a CGC box holding " 99999 " also counts. In that case -1 replaces the
            // client id in the query below.
            if (Ge_23_23.ge_23_00.txtCgc.Text.Trim() != "99999")
            {
                idCliente = Ge_23_23.ge_23_00.Cliente_id;
            }
            else
            {
                idCliente = -1;
            }
            
            #endregion

            #region Endereço / Telefone / Email do Cliente
            // Same join as the issuer query, keyed on idCliente and with client column aliases.
            DadosCliente = sql_.RetornaDataSet("SELECT de.numero_imovel, de.complemento, de.cep, de.endereco, de.cidade, de.bairro, de.estado, " +
                        "dc.descricao AS telefone_cliente, dc2.descricao AS email_cliente, d.cgc_cic AS cnpj_cliente, d.nome AS nome_cliente " +
                        "FROM diversos_enderecos de,diversos_contatos dc, diversos_contatos dc2,diversos d " +
                        "WHERE de.empresa_id = " + idCliente + " AND de.tipo_endereco = 1 " + //Cobrança
                        "AND dc.empresa_id =de.empresa_id AND dc.local = 1 AND dc.tipo = 1 " +
                        "AND dc2.empresa_id = de.empresa_id AND dc2.local = 1 AND dc2.tipo = 3 " +
                        "AND d.record_id = de.empresa_id").Tables[0];
            // The client rows are stored in the local table named diversos_contatos, and the
            // report reads them under that name.
            dts2.diversos_contatos.Merge(DadosCliente);

            try
            {
                // Binds the payment rows to the subreport Fa_17_12. Any exception from this call
                // is swallowed, and the main-report bindings below run either way.
                rpt_orcamento.OpenSubreport("Fa_17_12").Database.Tables["caixa_movimento"].SetDataSource(dts1.Tables["caixa_movimento"]);
            }catch
            {

            }
            // Each local table is bound to the report table of the same name. pedido and
            // pedido_item come from the local copies, so the layout-4 tax columns reach the
            // report.
            rpt_orcamento.Database.Tables["caixa_movimento"].SetDataSource(dts1.Tables["caixa_movimento"]);
            rpt_orcamento.Database.Tables["diversos_enderecos"].SetDataSource(dts2.Tables["diversos_enderecos"]);
            rpt_orcamento.Database.Tables["diversos_contatos"].SetDataSource(dts2.Tables["diversos_contatos"]);
            rpt_orcamento.Database.Tables["empresa_parametro"].SetDataSource(dts3.Tables["empresa_parametro"]);
            rpt_orcamento.Database.Tables["pedido_item"].SetDataSource(dts4.Tables["pedido_item"]);
            rpt_orcamento.Database.Tables["pedido"].SetDataSource(dts4.Tables["pedido"]);

            #endregion

            #endregion

            // This collection is replaced before each Add in the parameter calls that follow, so
            // each ApplyCurrentValues that uses it receives only the latest value.
            var parameter = new CrystalDecisions.Shared.ParameterValues();

            #region Vendedor/Cliente para Relatórios

            CrystalDecisions.Shared.ParameterDiscreteValue crParameterDiscreteVendedor = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // The salesperson number and the combo text are joined by " - ", so number 12 becomes
            // "12 - " followed by the name.
            crParameterDiscreteVendedor.Value = Ge_23_23.ge_23_00.txtNumeroVendedor.Text + " - " + Ge_23_23.ge_23_00.cb_vendedores.Text;
            parameter.Add(crParameterDiscreteVendedor);

            rpt_orcamento.DataDefinition.ParameterFields["vendedor"].ApplyCurrentValues(parameter);

            CrystalDecisions.Shared.ParameterDiscreteValue crParameterDiscreteCliente = new CrystalDecisions.Shared.ParameterDiscreteValue();
            crParameterDiscreteCliente.Value = Ge_23_23.ge_23_00.cb_clientes.Text;
            parameter = new CrystalDecisions.Shared.ParameterValues();
            parameter.Add(crParameterDiscreteCliente);

            rpt_orcamento.DataDefinition.ParameterFields["cliente"].ApplyCurrentValues(parameter);

            #endregion
            
            #region Passando Parametros
            //Passar os parametros de Observações do Rodapé do Pedido
            if (tipo_Relatorio != 4) //Não for Impostos de saída 
            {
                // Footer notes: layouts 0 to 2 take them from the observation box on
                // Ge_23_01.ge_23_01, and layout 4 takes them from the footer box on the quote
                // form.
                CrystalDecisions.Shared.ParameterDiscreteValue crParameterDiscreteObservacao = new CrystalDecisions.Shared.ParameterDiscreteValue();
                crParameterDiscreteObservacao.Value = Ge_23_01.ge_23_01.txtObservacao.Text;
                parameter = new CrystalDecisions.Shared.ParameterValues();
                parameter.Add(crParameterDiscreteObservacao);
                rpt_orcamento.DataDefinition.ParameterFields["observacao"].ApplyCurrentValues(parameter);
            }
            else
            {
                CrystalDecisions.Shared.ParameterDiscreteValue crParameterDiscreteObservacao = new CrystalDecisions.Shared.ParameterDiscreteValue();
                crParameterDiscreteObservacao.Value = Ge_23_23.ge_23_00.txtRodapePedido.Text;
                parameter = new CrystalDecisions.Shared.ParameterValues();
                parameter.Add(crParameterDiscreteObservacao);
                rpt_orcamento.DataDefinition.ParameterFields["observacao"].ApplyCurrentValues(parameter);
            }
            //Passar os parametros de Desconto ao relatório

            if (tipo_Relatorio != 4) //Não for Impostos de saída 
            {
                // Layouts 0 to 2 pass the caption text of btnDesconto on Ge_23_01.ge_23_01; layout
                // 4 passes the quote form's discount box.
                CrystalDecisions.Shared.ParameterDiscreteValue crParameterDiscretedesconto = new CrystalDecisions.Shared.ParameterDiscreteValue();
                if (Ge_23_23.ge_23_00.tipo_desconto == 0)
                {
                    crParameterDiscretedesconto.Value = Ge_23_01.ge_23_01.btnDesconto.Text;
                    parameter = new CrystalDecisions.Shared.ParameterValues();
                    parameter.Add(crParameterDiscretedesconto);
                    rpt_orcamento.DataDefinition.ParameterFields["desconto"].ApplyCurrentValues(parameter);
                }
                else//tipo_desconto Item
                {
                    crParameterDiscretedesconto.Value = Ge_23_01.ge_23_01.btnDesconto.Text;
                    parameter = new CrystalDecisions.Shared.ParameterValues();
                    parameter.Add(crParameterDiscretedesconto);
                    rpt_orcamento.DataDefinition.ParameterFields["desconto"].ApplyCurrentValues(parameter);
                }
            }
            else
            {
                CrystalDecisions.Shared.ParameterDiscreteValue crParameterDiscretedesconto = new CrystalDecisions.Shared.ParameterDiscreteValue();
                crParameterDiscretedesconto.Value = Ge_23_23.ge_23_00.txtDesconto.Text;
                parameter = new CrystalDecisions.Shared.ParameterValues();
                parameter.Add(crParameterDiscretedesconto);
                rpt_orcamento.DataDefinition.ParameterFields["desconto"].ApplyCurrentValues(parameter);
            }


            //Passar os parametros de Despesa Acessoria ao relatório
            if (tipo_Relatorio != 4) //Não for Impostos de saída 
            {
                CrystalDecisions.Shared.ParameterDiscreteValue crParameterDiscreteFrete = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // When the freight box on Ge_23_01.ge_23_01 is unchecked, the literal text "0,00"
                // is sent instead of the freight label.
                crParameterDiscreteFrete.Value = (Ge_23_01.ge_23_01.ckFrete.Checked == true ? Ge_23_01.ge_23_01.lblFrete.Text : "0,00");
                parameter = new CrystalDecisions.Shared.ParameterValues();
                parameter.Add(crParameterDiscreteFrete);
                rpt_orcamento.DataDefinition.ParameterFields["frete"].ApplyCurrentValues(parameter);
            }
            else
            {
                CrystalDecisions.Shared.ParameterDiscreteValue crParameterDiscreteFrete = new CrystalDecisions.Shared.ParameterDiscreteValue();
                crParameterDiscreteFrete.Value = Ge_23_23.ge_23_00.txtFrete.Text;
                parameter = new CrystalDecisions.Shared.ParameterValues();
                parameter.Add(crParameterDiscreteFrete);
                rpt_orcamento.DataDefinition.ParameterFields["frete"].ApplyCurrentValues(parameter);
            }

            // This value object is kept: the English layout below changes its Value and sends it
            // again.
            CrystalDecisions.Shared.ParameterDiscreteValue crParameterDiscreteTipo_Frete = new CrystalDecisions.Shared.ParameterDiscreteValue();
            crParameterDiscreteTipo_Frete.Value = tipo_frete;

            CrystalDecisions.Shared.ParameterDiscreteValue crParameterDiscreteTipo_Cambio = new CrystalDecisions.Shared.ParameterDiscreteValue();
            crParameterDiscreteTipo_Cambio.Value = cambio;
            parameter = new CrystalDecisions.Shared.ParameterValues();
            parameter.Add(crParameterDiscreteTipo_Cambio);
            // cotacao is applied here and again after tipo_frete with the same value object, so
            // both calls carry the currency label.
            rpt_orcamento.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(parameter);

            parameter = new CrystalDecisions.Shared.ParameterValues();
            parameter.Add(crParameterDiscreteTipo_Frete);
            rpt_orcamento.DataDefinition.ParameterFields["tipo_frete"].ApplyCurrentValues(parameter);

            parameter = new CrystalDecisions.Shared.ParameterValues();
            parameter.Add(crParameterDiscreteTipo_Cambio);
            rpt_orcamento.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(parameter);

            if (tipo_Relatorio != 4) //Não for Impostos de saída 
            {
                // The order number is only wrapped here and applied in the next if. Layout 4 takes
                // it from the first pedido row on the quote form.
                CrystalDecisions.Shared.ParameterDiscreteValue crParameterDiscretePedido = new CrystalDecisions.Shared.ParameterDiscreteValue();
                crParameterDiscretePedido.Value = Ge_23_01.ge_23_01.Pedido;
                parameter = new CrystalDecisions.Shared.ParameterValues();
                parameter.Add(crParameterDiscretePedido);
            }
            else
            {
                CrystalDecisions.Shared.ParameterDiscreteValue crParameterPedido = new CrystalDecisions.Shared.ParameterDiscreteValue();
                crParameterPedido.Value = Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"];
                parameter = new CrystalDecisions.Shared.ParameterValues();
                parameter.Add(crParameterPedido);
            }

            if (tipo_Relatorio != 4) //Não for Impostos de saída 
            {
                rpt_orcamento.DataDefinition.ParameterFields["pedido"].ApplyCurrentValues(parameter);
                // suprimir_impostos is the inverse of the tax box on Ge_23_23.ge_23_00. ipi, icms
                // and st are sent as 0 unless the tax box on Ge_23_01.ge_23_01 is checked; the two
                // checkboxes are read separately.
                rpt_orcamento.DataDefinition.ParameterFields["suprimir_impostos"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!Ge_23_23.ge_23_00.ckImpostos.Checked));
                rpt_orcamento.DataDefinition.ParameterFields["ipi"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_01.ge_23_01.ckImpostos.Checked ? Ge_23_23.ge_23_00.Calcular_Impostos.total_ipi_cabeca : 0));
                rpt_orcamento.DataDefinition.ParameterFields["icms"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_01.ge_23_01.ckImpostos.Checked ? Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_cabeca : 0));
                rpt_orcamento.DataDefinition.ParameterFields["st"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_01.ge_23_01.ckImpostos.Checked ? Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_s_cabeca : 0));
                rpt_orcamento.DataDefinition.ParameterFields["tt_qtde"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_01.ge_23_01.lblQtdeTotal.Text));
                rpt_orcamento.DataDefinition.ParameterFields["transportadora"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(transportadora));
                rpt_orcamento.DataDefinition.ParameterFields["dias_entrega"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dias_entrega));
            }
            else
            {
                // Layout 4 always sends the calculated header taxes and adds the ICMS-ST base. It
                // sends no suprimir_impostos and takes the total quantity from the quote form's
                // own label.
                rpt_orcamento.DataDefinition.ParameterFields["pedido"].ApplyCurrentValues(parameter);
                rpt_orcamento.DataDefinition.ParameterFields["ipi"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.total_ipi_cabeca));
                rpt_orcamento.DataDefinition.ParameterFields["icms"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_cabeca));
                rpt_orcamento.DataDefinition.ParameterFields["st"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_s_cabeca));
                rpt_orcamento.DataDefinition.ParameterFields["base_calculo_icms_st"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.B_Icms_s_cabeca));
                rpt_orcamento.DataDefinition.ParameterFields["tt_qtde"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.lblTotalQtde.Text));
                rpt_orcamento.DataDefinition.ParameterFields["dias_entrega"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dias_entrega));
                rpt_orcamento.DataDefinition.ParameterFields["transportadora"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(transportadora));
            }
            //Identificar anvisa no orcamento
            if (tipo_Relatorio != 4)  //Não for Impostos de saída 
            {
                try
                {
                    // Only company id 224535 gets false, which shows the ANVISA code; every other
                    // company gets true for esconde_cod_anvisa. Any exception from these calls is
                    // ignored.
                    if (Empresa != 224535)
                    {
                        rpt_orcamento.DataDefinition.ParameterFields["esconde_cod_anvisa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(true));
                    }else
                    {
                        rpt_orcamento.DataDefinition.ParameterFields["esconde_cod_anvisa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(false));
                    }
                }
                catch
                {

                }
            }
            #endregion

            #region Relatório Pré Pedido

            // Layout 1 gets imprime_valores false; no other layout sets this parameter here.
            if (tipo_Relatorio == 1)//Pré-Pedido Passar o valor ao relatório para não exibir nada.(#valores unitarios e totais.
            {
                rpt_orcamento.DataDefinition.ParameterFields["imprime_valores"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(false));
            }

            #endregion

            #region Relatório em Inglês
            if (tipo_Relatorio == 2)
            {
                // Translates the Portuguese freight label chosen above. Each case must match those
                // strings exactly; a label with no matching case keeps its Portuguese text. For
                // example, "Destinatário/Remetente(FOB)" becomes "Recipient".
                switch (tipo_frete)
                {
                    case "Sem frete":
                        crParameterDiscreteTipo_Frete.Value = "No freight";
                        break;
                    case "Emitente(CIF)":
                        crParameterDiscreteTipo_Frete.Value = "Issuer";
                        break;
                    case "Destinatário/Remetente(FOB)":
                        crParameterDiscreteTipo_Frete.Value = "Recipient";
                        break;
                    case "Terceiros":
                        crParameterDiscreteTipo_Frete.Value = "Third";
                        break;
                    case "Transporte Próprio por conta do Remetente":
                        crParameterDiscreteTipo_Frete.Value = "Own Shipping on Sender";
                        break;
                    case "Transporte Próprio por conta do Destinatário":
                        crParameterDiscreteTipo_Frete.Value = "Own Transport on Recipient's Account";
                        break;
                }
                // Sent again, replacing the Portuguese tipo_frete value applied earlier.
                rpt_orcamento.DataDefinition.ParameterFields["tipo_frete"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(crParameterDiscreteTipo_Frete.Value));
            }
            #endregion

            // Assigned after all tables and parameters are set. This line ends the block for
            // layouts other than 3.
            OrcamentoViewer.ReportSource = rpt_orcamento;
            }
            
            #region Relatorio IPC
            // IPC layout: none of the address, payment or parameter steps above ran, so this
            // report receives only the items and the ingredient lines.
            if (tipo_Relatorio == 3)
            {
                // dt2 gets the columns and rows of the local items by merging them into an empty
                // table.
                DataTable dt2 = new DataTable();
                dt2.Merge(dts4.pedido_item);

                // dt3 holds one row per ingredient and is bound below to the report's nota_item
                // table.
                DataTable dt3 = new DataTable();
                dt3.Columns.Add("produto");
                dt3.Columns.Add("codigo");
                dt3.Columns.Add("item", typeof(short));

                // For each order item, the matching ingredients are the dtIngredientes rows whose
                // codigo_pai equals the item code and whose item equals the item number. An item
                // with no ingredients adds nothing.
                for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                {
                    // codigo_pai is compared as quoted text, like the code filter on NotaItem3.
                    DataRow[] dr = dtIngredientes.Select("codigo_pai = '" + dts4.pedido_item.Rows[i]["codigo"]?.ToString() + "' AND item = " + dts4.pedido_item.Rows[i]["item"]?.ToString());
                    for (int j = 0; j < dr.Length; j++)
                    {
                        DataRow dr2 = dt3.NewRow();
                        dr2["item"] = dr[j]["item"];
                        dr2["codigo"] = dr[j]["codigo_pai"];
                        // Each ingredient name is prefixed with " - ", so "Sal" shows as " - Sal".
                        // codigo holds the parent item's code.
                        dr2["produto"] = " - "+dr[j]["produto"]?.ToString();
                        dt3.Rows.Add(dr2);
                    }
                }
                // pedido_item is rebound to the copy, replacing nothing bound earlier on this
                // path, and nota_item gets the ingredient lines.
                rpt_orcamento.Database.Tables["pedido_item"].SetDataSource(dt2);
                rpt_orcamento.Database.Tables["nota_item"].SetDataSource(dt3);
                OrcamentoViewer.ReportSource = rpt_orcamento;
            }
            #endregion
        }

        private void Ge_23_10_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the report document that the constructor created, once the form has closed.
            rpt_orcamento.Close();
            rpt_orcamento.Dispose();
        }
        #endregion

    }
}
