/*
 * Builds a print preview of one sales order in a Crystal Reports viewer, using a portrait, a
 * landscape or a two-copy layout. On Shown it reads the order, items, payments and messages from
 * the calling form named in Chamando, which is the static instance Ge_23_23.ge_23_00 or
 * Fa_10_10.fa_10_10, and runs SQL queries through sql_, collecting the results in dts1 to dts4. It
 * then works out the salespeople, carrier, discount total, addresses and footer text, binds tables
 * to the chosen layout and applies the values as report parameters before handing the layout to
 * rptViewerPedido. The two-argument constructor has to be used so that Chamando and retrato_ are
 * set before Shown runs. FormClosed closes and disposes the layouts and then calls
 * MemoryManagement.FlushMemory.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Mestre;
using dataset;
using Mestre.classes;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Data;
using System.Linq;
using padrao;

namespace financeiro
{
    public partial class Fa_17_00 : Meus_Controles.Form_pai2
    {
        
        /// <summary>
        /// Company id, read again from the application settings at the start of every Shown. Each
        /// company-scoped query filters by it, and idCliente falls back to it when the caller's
        /// customer id cannot be read.
        /// </summary>
        int Empresa;
        /// <summary>
        /// Customer whose addresses are loaded, taken from the caller's Cliente_id or cliente_id
        /// field. With the value 233, the billing query uses Empresa instead, and every loaded
        /// address row gets its name and document overwritten.
        /// </summary>
        int idCliente;
        
        #region "DECLARA OBJETOS"

        /// <summary>
        /// Name of the calling form, compared by exact, case-sensitive string to "Ge_23_00" and
        /// "Fa_10_10". It decides where the order, items, freight, salespeople and tax values come
        /// from.
        /// </summary>
        string Chamando;

        /// <summary>
        /// Commission participant text for the vendedor parameter. Only the commission branch
        /// assigns it, as one line per registration type in the form "Label:Name1; Name2" followed
        /// by a newline. Outside that branch it keeps its earlier value, which is null on a fresh
        /// form.
        /// </summary>
        string Vendedor_;
        
        /// <summary>
        /// Text for the vendedor_pedido parameter. Without commission it is the order's own
        /// salesperson name from the database. With commission it is the caller's salesperson text.
        /// </summary>
        string vendedor_pedido;
        /// <summary>
        /// Currency label chosen from the order's cambio code inside the switch blocks and passed
        /// on as the cotacao parameter. It keeps its earlier value when no case matches.
        /// </summary>
        string cambio;

        #endregion
        #region "DECLARA FUNCOES"
        /// <summary>
        /// Query helper. Every call here passes a SQL string built by concatenation to
        /// RetornaDataSet and reads only Tables[0] of the result.
        /// </summary>
        comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Customer address rows, each joined with the owner's phone contact, email contact,
        /// document and name. One or two queries build it, and it is then merged into
        /// dts2.diversos_enderecos.
        /// </summary>
        DataTable DadosCliente = new DataTable();

        /// <summary>
        /// Carrier document and name. The field starts as an empty table, so when no carrier is
        /// looked up, bool_transportadora receives false and transportadora receives an empty
        /// string.
        /// </summary>
        DataTable dtTransp = new DataTable();
        #endregion

        #region "DATASET/DATATABLE"
        /// <summary>
        /// Typed holder for the company parameter row with item 9, whose status column sets
        /// TemComissao.
        /// </summary>
        dataset.dts3.empresa_parametroDataTable dtTemComissao = new dataset.dts3.empresa_parametroDataTable();
        #endregion 

        #region "REPORTS"
        /// <summary>
        /// Portrait layout. Its payments come through the subreport "Fa_17_03", and it receives
        /// data sources only when retrato_ is true.
        /// </summary>
        public Fa_17_01 rptPedidoRetrato = new Fa_17_01();
        /// <summary>
        /// Landscape layout. Its payments come through the subreport "Fa_17_06", and it receives
        /// data sources only when retrato_ is false.
        /// </summary>
        public Fa_17_05 rptPedidoPaisagem = new Fa_17_05();
        /// <summary>
        /// Two-copy layout, used only when the Ge_23_00 caller has duas_vias set. Its payments are
        /// bound to both "Fa_17_03" and "Fa_17_066".
        /// </summary>
        public Fa_17_06 rptPedidoDuasVias = new Fa_17_06();
        #endregion


        /// <summary>
        /// True when the company's parameter item 9 has a false status. It switches the salesperson
        /// section between the single order salesperson and the per-type commission lists.
        /// </summary>
        bool TemComissao = false;

        #region variaveis
        /// <summary>
        /// Layout choice, where true selects portrait. The parameterless constructor leaves it
        /// true.
        /// </summary>
        bool retrato_ = true;
        /// <summary>
        /// Value for the oculta_valor parameter. Both caller branches overwrite it, so the starting
        /// value true only reaches the report when neither branch runs.
        /// </summary>
        bool ocultaValores = true;
        /// <summary>
        /// Value for suprimir_desconto on the portrait and landscape layouts. Ge_23_00 sets it to
        /// the inverse of its discount checkbox, and Fa_10_10 forces it to true.
        /// </summary>
        bool suprimir_desconto = true;
        /// <summary>
        /// Freight label for the tipo_frete parameter, mapped from the order's frete_por_conta
        /// code.
        /// </summary>
        string tipo_frete_ = "Sem frete";
        /// <summary>
        /// Sum of the items' desconto values, rounded to two decimals as it accumulates.
        /// </summary>
        double ValorDesconto = 0;
        #endregion

        /// <summary>
        /// Leaves Chamando null and retrato_ true, so Shown takes neither caller branch.
        /// </summary>
        public Fa_17_00()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form picks where the order data comes from: "Ge_23_00" or "Fa_10_10". With any other
        /// value dts4.pedido stays empty, and the first Rows[0] read on it throws.
        /// </summary>
        public Fa_17_00(string Form, bool retrato)
        {
            // Shown reads Chamando and retrato_ only later, when the form is first displayed, so
            // setting them after the designer call is enough.
            InitializeComponent();
            // Has to be one of the two exact names that Shown checks for.
            Chamando = Form;
            // Also decides which of the portrait or landscape layouts FormClosed closes and
            // disposes.
            retrato_ = retrato;
        }
        
        /// <summary>
        /// Formats a document number with punctuation. With tipo 1, an 11-character value becomes
        /// "123.456.789-01". With any other tipo, a 14-character value becomes
        /// "12.345.678/0001-90". Values of any other length come back unchanged, and a null valor
        /// throws.
        /// </summary>
        public string CriaMascara(int tipo, string valor)
        {
            // Only the length is checked, not the characters, so any 11- or 14-character string is
            // cut at the fixed positions. Any tipo other than 1, including 0 or a negative value,
            // takes the 14-character pattern. A 14-character value with tipo 1 comes back
            // unchanged.
            if (tipo == 1)
                if (valor.Length == 11)
                    return string.Format("{0}.{1}.{2}-{3}", valor.Substring(0, 3), valor.Substring(3, 3), valor.Substring(6, 3), valor.Substring(9, 2));
                else
                    return valor;
            else
                if (valor.Length == 14)
                    return string.Format("{0}.{1}.{2}/{3}-{4}", valor.Substring(0, 2), valor.Substring(2, 3), valor.Substring(5, 3), valor.Substring(8, 4), valor.Substring(12, 2));
                else
                    return valor;
        }

        /// <summary>
        /// Builds the whole preview in a fixed order. The order, items and payments load first,
        /// then salespeople, the customer and addresses, report data sources, parameters, and
        /// finally the viewer source. Report parameters are applied after SetDataSource.
        /// </summary>
        public void Fa_17_00_Shown(object sender, System.EventArgs e)
        {
            // Stays false on the Fa_10_10 path, because only the Ge_23_00 branch reads the
            // caller's duas_vias flag.
            bool duasVias = false;
            // Footer text for the texto_pedido parameter. It comes from the first message row, or
            // else from company parameter item 34.
            string textoRodap = String.Empty;
            // Caller's salesperson text. It becomes vendedor_pedido only in commission mode.
            string vendedores = "";
            // Read on each Shown, so the settings value current at display time is used rather
            // than one captured at construction.
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            // Cleared so that Rows[0] below is the row just read, not one left over from an
            // earlier Shown.
            dtTemComissao.Clear();
            // Parameter item 9 of the company must exist, because Rows[0] is read without a check.
            // A false status turns commission mode on, and a true status turns it off.
            dtTemComissao.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=9").Tables[0]);
            // Rows[0] throws if the query returned no row, and the (bool) cast throws if status is
            // DBNull.
            TemComissao = !(bool)dtTemComissao.Rows[0]["status"];
            
            // Payments are cleared before either branch merges, so reopening the form does not
            // pile up rows from an earlier order.
            dts1.caixa_movimento.Clear();
            // Any other Chamando value, including null, skips both branches and leaves the order
            // tables as they already are.
            if (Chamando == "Ge_23_00")
            {
                // Read from the caller's static instance, so a null ge_23_00 throws here.
                duasVias = Ge_23_23.ge_23_00.duas_vias;

                
                // The caller's dts4 is merged whole, so pedido and pedido_item reflect what is on
                // the calling form at this moment, including unsaved edits.
                dts4.Merge(Ge_23_23.ge_23_00.dts4);
                // The first message row later supplies the footer text, ahead of company parameter
                // item 34.
                dts3.mensagens.Merge(Ge_23_23.ge_23_00.dts3.mensagens);

                // Only active payment rows (uso = 1) with a positive pedido are loaded. Each row
                // is joined to table 25 for its description and sorted by type and then
                // installment.
                dts1.caixa_movimento.Merge(sql_.RetornaDataSet("SELECT       c.*,t.descricao AS forma_pagamento  FROM            caixa_movimento c, tabelasitens t WHERE    c.pedido = " + Convert.ToInt32(dts4.pedido.Rows[0]["pedido"]) + " AND c.empresa_id = " + Empresa + " AND t.tabela_id = 25 AND t.item = c.tipo AND c.pedido >0 AND c.uso = 1 ORDER BY c.tipo,c.parcela ").Tables[0]);
               
                // The combo box's displayed text is taken as it stands.
                vendedores = Ge_23_23.ge_23_00.cb_vendedores.Text;
                // Checked means that values are hidden on the report.
                ocultaValores = Ge_23_23.ge_23_00.ckOcultaValores.Checked;
                // The checkbox shows discounts when checked, so the suppression flag is its
                // inverse.
                suprimir_desconto = !Ge_23_23.ge_23_00.ckMostrarDescImpPedido.Checked;
                // frete_por_conta maps 9, 0, 1 and 2 to the freight labels. Any other code keeps
                // the field's starting value "Sem frete".
                if (Convert.ToInt32(dts4.pedido.Rows[0]["frete_por_conta"].ToString()) == 9)
                    tipo_frete_ = "Sem frete";
                else if (Convert.ToInt32(dts4.pedido.Rows[0]["frete_por_conta"].ToString()) == 0)
                    tipo_frete_ = "Emitente(CIF)";
                else if (Convert.ToInt32(dts4.pedido.Rows[0]["frete_por_conta"].ToString()) == 1)
                    tipo_frete_ = "Destinatário/Remetente(FOB)";
                else if (Convert.ToInt32(dts4.pedido.Rows[0]["frete_por_conta"].ToString()) == 2)
                    tipo_frete_ = "Terceiros";
            }

            else if (Chamando == "Fa_10_10")
            {
                // As on the other path, the first message row later supplies the footer text.
                dts3.mensagens.Merge(Fa_10_10.fa_10_10.dts3.mensagens);
                // Local copy of the caller's order table. Only the pedido number of its first row
                // is used, and an empty caller table throws on that Rows[0] read.
                DataTable dtPedido = new DataTable();
                dtPedido.Merge(Fa_10_10.fa_10_10.dt_pedido);

                // Items are taken from the caller's dt_pedido_item as they stand, not read again
                // from the database.
                dts4.pedido_item.Merge(Fa_10_10.fa_10_10.dt_pedido_item);

                // Cleared so that only the header read next sits in the table.
                dts4.pedido.Clear();
                // The order header is reread from the database by number, while the items come
                // from the caller's table as they stand.
                dts4.pedido.Merge(sql_.RetornaDataSet("SELECT       *  FROM           pedido  WHERE    pedido = " + Convert.ToInt32(dtPedido.Rows[0]["pedido"]).ToString() + " AND empresa_id = " + Empresa + " AND uso =1").Tables[0]);
              
                    // Same payment query as the Ge_23_00 path, using the pedido number of the
                    // header just loaded. If that header query found no active row, Rows[0] throws
                    // here.
                    dts1.caixa_movimento.Merge(sql_.RetornaDataSet("SELECT       c.*,t.descricao AS forma_pagamento  FROM            caixa_movimento c, tabelasitens t WHERE    c.pedido = " + Convert.ToInt32(dts4.pedido.Rows[0]["pedido"]).ToString() + " AND c.empresa_id = " + Empresa + " AND t.tabela_id = 25 AND t.item = c.tipo AND c.pedido >0 AND c.uso = 1 ORDER BY c.tipo,c.parcela ").Tables[0]);
              

                // When more than one header row ends up in pedido, the last row is deleted.
                // AcceptChanges then removes the deleted row for good, so Rows[0] is the only row
                // the reports see.
                if (dts4.pedido.Rows.Count > 1)
                {
                    dts4.pedido.Rows[dts4.pedido.Rows.Count - 1].Delete();
                    dts4.pedido.AcceptChanges();
                }

                // Caller's lista_vendedores text, which becomes vendedor_pedido in commission
                // mode.
                vendedores = Fa_10_10.fa_10_10.lista_vendedores;
                // This path always shows values and always hides discounts, whatever the caller's
                // settings are.
                ocultaValores = false;
                suprimir_desconto = true;
                // Same mapping as the Ge_23_00 path. The column goes through ToString and then
                // Convert.ToInt32, so a DBNull value becomes an empty string and the conversion
                // throws.
                if (Convert.ToInt32(dts4.pedido.Rows[0]["frete_por_conta"].ToString()) == 9)
                    tipo_frete_ = "Sem frete";
                else if (Convert.ToInt32(dts4.pedido.Rows[0]["frete_por_conta"].ToString()) == 0)
                    tipo_frete_ = "Emitente(CIF)";
                else if (Convert.ToInt32(dts4.pedido.Rows[0]["frete_por_conta"].ToString()) == 1)
                    tipo_frete_ = "Destinatário/Remetente(FOB)";
                else if (Convert.ToInt32(dts4.pedido.Rows[0]["frete_por_conta"].ToString()) == 2)
                    tipo_frete_ = "Terceiros";
            }

            // Zero means no carrier, and it stays zero when the order table is empty.
            int transp = 0;

            // Only this read is guarded; the steps after it need a header row at Rows[0].
            if (dts4.pedido.Rows.Count > 0)
            {
                // An empty or null transporte_id counts as no carrier. dtTransp then stays empty,
                // and bool_transportadora later becomes false.
                if (string.IsNullOrEmpty(dts4.pedido.Rows[0]["transporte_id"].ToString()))

                    transp = 0;
                else
                    transp = Convert.ToInt32(dts4.pedido.Rows[0]["transporte_id"]);
            }

            // Only a positive id is looked up, so a negative transporte_id is handled like no
            // carrier.
            if (transp > 0)
            {
                dtTransp.Clear();
                // The assignment replaces dtTransp with the query's table, matched by record_id in
                // diversos. If no row matches, the table is empty and the carrier parameters fall
                // back as for no carrier.
                dtTransp = sql_.RetornaDataSet("SELECT cgc_cic,nome FROM diversos WHERE record_id=" + transp).Tables[0];
            }


            // Reset because the form may run Shown again on the same instance.
            ValorDesconto = 0;

            // Each desconto value is unboxed with a (double) cast, so the column has to hold a
            // double. A DBNull value throws, and with no items the total stays 0.
            for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
            {
                // The running total is rounded at every step, not once at the end. For example,
                // two items of 1.004 give 1.00 and then 2.00, whereas rounding only the final
                // 2.008 would give 2.01.
                ValorDesconto = Math.Round((ValorDesconto + (double)dts4.pedido_item.Rows[i]["desconto"]), 2);
            }

            // The order's own salesperson (tipo_cadastro 4, matched by ecnumero to
            // pedido.vendedor). Rows[0] of this result is read later in both commission branches,
            // so a match must exist.
            DataTable dtVendPedido = sql_.RetornaDataSet(@"SELECT ec.empresa_id, d.nome 
            FROM diversos d, empresa_clientes ec
            WHERE ec.cliente_id = d.record_id
            AND ec.empresa_id =" + Empresa + @"
            AND ec.tipo_cadastro = 4
            AND ec.numero = " + dts4.pedido.Rows[0]["vendedor"]).Tables[0];

            // Without commission, only the order's salesperson name is shown and Vendedor_ stays
            // empty. The report then receives a single space for it.
            if (!TemComissao)
            {
                // Rows[0] throws when no type 4 registration of this company matches the order's
                // vendedor number.
                vendedor_pedido = dtVendPedido.Rows[0]["nome"].ToString();
            }
            else if (TemComissao)
            {
                // Commission participants are searched for two registration types, 4 and 12, one
                // after the other. Each type found adds its own labelled line to Vendedor_.
                List<int> tipoCadastroIdComissao = new List<int>();
                // The list order sets the order of the lines: type 4 first, then type 12.
                tipoCadastroIdComissao.AddRange(new int[] { 4, 12 });
                // In commission mode the separate order-salesperson line shows the caller's
                // salesperson text, not the name looked up above.
                vendedor_pedido = vendedores;
                // Reset so that lines from an earlier Shown do not carry over.
                Vendedor_ = "";
                for (int i = 0; i < tipoCadastroIdComissao.Count; i++)
                {
                    // Length before this type's text is added, so the whole type can be cut back
                    // if it adds no names.
                    int inicio_tipo = Vendedor_.Length;
                    // Cleared for each type, so Rows[0] below holds this type's label.
                    dts4.tabelasitens.Clear();
                    // The label for each type comes from table 17. Only the first row's descricao
                    // is used.
                    dts4.tabelasitens.Merge(sql_.RetornaDataSet("SELECT * FROM tabelasitens t WHERE t.tabela_id = 17 and t.item = " + tipoCadastroIdComissao[i]+" ORDER BY t.descricao").Tables[0]);
                    dts1.comissao.Clear();
                    // DISTINCT keeps each participant once even when the order has several
                    // commission rows for them. Rows match by salesperson number within this
                    // company and the current registration type.
                    dts1.comissao.Merge(sql_.RetornaDataSet("SELECT DISTINCT c.vendedor, d.nome, ec.tipo_cadastro, d.cgc_cic, d.razao " +
                                                              " FROM comissao c," +
                                                              " diversos d, empresa_clientes ec " +
                                                              " WHERE " +
                                                              " c.vendedor = ec.numero" +
                                                              " AND d.record_id = ec.cliente_id" +
                                                              " AND ec.empresa_id = c.empresa_id" +
                                                              " AND c.empresa_id = " + Empresa +
                                                              " AND c.pedido =  " + Convert.ToInt32(dts4.pedido.Rows[0]["pedido"]) +
                                                              " AND ec.tipo_cadastro = " + tipoCadastroIdComissao[i] +
                                                              "").Tables[0]);
                    // tabelasitens.Rows[0] is read only when commission rows exist, so a type that
                    // has participants but no table 17 entry throws.
                    if (dts1.comissao.Rows.Count > 0)
                    {
                        Vendedor_ += dts4.tabelasitens.Rows[0]["descricao"].ToString()+":";
                    }
                    // Counts the names actually added, after the order's own salesperson has been
                    // skipped.
                    int qtde_vendedores = 0;
                    for (int j = 0; j < dts1.comissao.Rows.Count; j++)
                    {
                        // The order's own salesperson is skipped here because it is printed
                        // separately through vendedor_pedido.
                        if (dtVendPedido.Rows[0]["nome"].ToString().Trim() !=
                                       dts1.comissao[j]["nome"].ToString().Trim())
                        {

                            // Each name is trimmed and followed by "; ", and the step below
                            // removes that separator from the last one.
                            Vendedor_ += dts1.comissao[j]["nome"].ToString().Trim() + "; ";
                            qtde_vendedores++;


                        }

                    }
                    if (dts1.comissao.Rows.Count > 0)
                    {
                        // Removes the trailing "; " left by the last name. For example, "Rep:Ana;
                        // Bia; " becomes "Rep:Ana; Bia".
                        Vendedor_ = Vendedor_.Substring(0, Vendedor_.Length - 2);

                    }
                    // Each type's text ends with a newline, so the report shows one line per type.
                    Vendedor_ += "\n";
                    // When a type adds no names, the text built for this type is dropped; the
                    // earlier type's line stays.
                    if (qtde_vendedores == 0)
                    {
                        // Worked example: type 4 with label "Vend" and participants Ana (the
                        // order's salesperson) and Bia gives "Vend:Bia\n". Type 12 with only Ana
                        // first builds "Vend:Bia\nRep:", which the trailing trim cuts to
                        // "Vend:Bia\nRe", and a newline is added. Because qtde_vendedores is 0,
                        // this line cuts back to inicio_tipo, which leaves "Vend:Bia\n".
                        Vendedor_ = Vendedor_.Substring(0, inicio_tipo);
                    }

                }
            }
           

            // Any failure while reading the caller's customer id falls back to the company id, so
            // the address queries still get a number.
            try
            {
                // The caller's field is read from its static instance. Any exception here, such as
                // a null instance, lands in the catch below.
                if (Chamando == "Ge_23_00")
                {
                    idCliente = Ge_23_23.ge_23_00.Cliente_id;
                }

                if (Chamando == "Fa_10_10")
                {
                    idCliente = Fa_10_10.fa_10_10.cliente_id;
                    }
            }
            catch
            {
                // The company id stands in for the customer in the address queries below.
                idCliente = Empresa;
            }


            // tipo_endereco 1 means the billing path, which loads every address of the customer.
            // Any other value is read as the record_id of one chosen address, which is added on
            // top of the customer's own addresses.
            if (Convert.ToInt32(dts4.pedido.Rows[0]["tipo_endereco"]) == 1)
            {
                //cobrança
                DadosCliente = sql_.RetornaDataSet(@"SELECT de.record_id, de.tipo_endereco,de.numero_imovel, de.complemento, de.cep, de.endereco, de.cidade, de.bairro, de.estado,de.complemento, dc.descricao AS telefone_cliente, dc2.descricao AS email_cliente, d.cgc_cic , d.nome
                FROM diversos_enderecos de,diversos_contatos dc, diversos_contatos dc2,diversos d
                WHERE de.empresa_id = " +((idCliente == 233) ? Empresa:idCliente).ToString()+ @"AND dc.empresa_id =de.empresa_id AND dc.local = 1 AND dc.tipo = 1
                AND dc2.empresa_id = de.empresa_id AND dc2.local = 1 AND dc2.tipo = 3
                AND d.record_id = de.empresa_id").Tables[0];
            }
            else
            {
                // The commercial path uses idCliente as it is, while the billing path replaces 233
                // with Empresa. Each address is joined to the owner's local 1 phone (contact tipo
                // 1) and email (contact tipo 3). An owner lacking either contact therefore yields
                // no rows, and several contacts repeat each address once per combination. The
                // chosen address is then merged in with preserveChanges set to true and
                // MissingSchemaAction.Add.
                DadosCliente.Rows.Clear();
                //comercial
                DadosCliente = sql_.RetornaDataSet(@"SELECT de.record_id, de.tipo_endereco,de.numero_imovel, de.complemento, de.cep, de.endereco, de.cidade, de.bairro, de.estado,de.complemento, dc.descricao AS telefone_cliente, dc2.descricao AS email_cliente, d.cgc_cic , d.nome
                FROM diversos_enderecos de,diversos_contatos dc, diversos_contatos dc2,diversos d
                WHERE de.empresa_id = " + idCliente + @"AND dc.empresa_id =de.empresa_id AND dc.local = 1 AND dc.tipo = 1
                AND dc2.empresa_id = de.empresa_id AND dc2.local = 1 AND dc2.tipo = 3
                AND d.record_id = de.empresa_id").Tables[0];
                //adicionando endereco escolhido
              
                DadosCliente.Merge(sql_.RetornaDataSet(@"SELECT de.record_id, de.tipo_endereco,de.numero_imovel, de.complemento, de.cep, de.endereco, de.cidade, de.bairro, de.estado,de.complemento, dc.descricao AS telefone_cliente, dc2.descricao AS email_cliente, d.cgc_cic , d.nome
                FROM diversos_enderecos de,diversos_contatos dc, diversos_contatos dc2,diversos d
                WHERE de.record_id = " + Convert.ToInt32(dts4.pedido.Rows[0]["tipo_endereco"]) + @"AND dc.empresa_id =de.empresa_id AND dc.local = 1 AND dc.tipo = 1
                AND dc2.empresa_id = de.empresa_id AND dc2.local = 1 AND dc2.tipo = 3
                AND d.record_id = de.empresa_id").Tables[0], true, MissingSchemaAction.Add);
            }


            // 0233 is the decimal literal 233, because C# has no octal literals. The name and
            // document fields are overwritten on every loaded row.
            if (idCliente == 0233)
            {
                // Runs after both address queries, so the row brought in by the chosen-address
                // merge is overwritten too.
                for (int i = 0; i < DadosCliente.Rows.Count; i++)
                {
                    DadosCliente.Rows[i]["cgc_cic"] = "99999";
                    DadosCliente.Rows[i]["nome"] = "CONSUMIDOR";
                }
            }

            // Constraints are turned off before the merge, so repeated keys or null columns coming
            // from the joined queries do not throw on Merge.
            dts2.EnforceConstraints = false;

            // The typed table's own constraints are cleared as well, so rows repeated by the
            // contact joins can be merged next to each other.
            dts2.diversos_enderecos.Constraints.Clear();

            // Rows are added to whatever dts2.diversos_enderecos already holds; the table is not
            // cleared at this point.
            dts2.diversos_enderecos.Merge(DadosCliente);

            // Rows that supply the delivery fields. When this ends up empty, each delivery field
            // falls back to the type 1 address.
            DataRow[] tipo_end = null;

            if (Convert.ToInt32(dts4.pedido.Rows[0]["tipo_endereco"]) == 1)
            {
                // In the billing path, the delivery fields come from the type 3 address. Otherwise
                // they come from the exact record chosen on the order.
                tipo_end = dts2.diversos_enderecos.Select("tipo_endereco = 3"); //Endereço cobrança
            }
            else {
                // Here the tipo_endereco value serves as an address record_id, matching the row
                // brought in by the extra query above.
                tipo_end = dts2.diversos_enderecos.Select("record_id = "+ Convert.ToInt32(dts4.pedido.Rows[0]["tipo_endereco"]));
            }

            // The type 1 address supplies the customer name, document, email and phone, and it is
            // the fallback for every delivery field. At least one such row must be present,
            // because tipo_tel[0] is read unguarded.
            DataRow[] tipo_tel = dts2.diversos_enderecos.Select("tipo_endereco = 1"); //Endereço proprietário

            // The first type 1 row is used. When the joins repeat rows, which phone or email comes
            // first depends on the order of the query's rows.
            string RZNome = tipo_tel[0]["nome"].ToString().Trim();
            // Document as stored, trimmed and without CriaMascara formatting. It reads "99999"
            // when idCliente is 233.
            string Cpf_cnpj = tipo_tel[0]["cgc_cic"].ToString().Trim();
            string Email = tipo_tel[0]["email_cliente"].ToString().Trim();
            string telefone = tipo_tel[0]["telefone_cliente"].ToString().Trim();

            // Delivery values are not trimmed, while the owner values below are.
            string End = tipo_end.Count() > 0 ? tipo_end[0]["endereco"].ToString() : tipo_tel[0]["endereco"].ToString();
            // The owner fields go to all three layouts, while the delivery fields go only to
            // portrait and landscape.
            string Endreco = tipo_tel[0]["endereco"].ToString().Trim();
            string CepEntrega = tipo_end.Count() > 0 ? tipo_end[0]["cep"].ToString() : tipo_tel[0]["cep"].ToString();
            string CepProprio = tipo_tel[0]["cep"].ToString().Trim();
            string NroImovelEntrega = tipo_end.Count() > 0 ? tipo_end[0]["numero_imovel"].ToString() : tipo_tel[0]["numero_imovel"].ToString();
            string NroImovelProprio = tipo_tel[0]["numero_imovel"].ToString().Trim();
            string CidadeEntrega = tipo_end.Count() > 0 ? tipo_end[0]["cidade"].ToString() : tipo_tel[0]["cidade"].ToString();
            string CidadeProprio = tipo_tel[0]["cidade"].ToString().Trim();
            string BairroEntrega = tipo_end.Count() > 0 ? tipo_end[0]["bairro"].ToString() : tipo_tel[0]["bairro"].ToString();
            string BairroProprio = tipo_tel[0]["bairro"].ToString().Trim();
            string UFEntrega = tipo_end.Count() > 0 ? tipo_end[0]["estado"].ToString() : tipo_tel[0]["estado"].ToString();
            string UFProprio = tipo_tel[0]["estado"].ToString().Trim();

            string ComplementoEntrega = tipo_end.Count() > 0 ? tipo_end[0]["complemento"].ToString() : tipo_tel[0]["complemento"].ToString();
            string ComplementoProprio = tipo_tel[0]["complemento"].ToString().Trim();



            // Only the Ge_23_00 path can set duasVias. This layout binds payments to two
            // subreports.
            if (duasVias)
            {
                // Tables are bound by name, and each name has to match a table defined in the
                // layout.
                rptPedidoDuasVias.Database.Tables["diversos_enderecos"].SetDataSource(dts2.Tables["diversos_enderecos"]);
                rptPedidoDuasVias.Database.Tables["pedido_item"].SetDataSource(dts4.Tables["pedido_item"]);
                rptPedidoDuasVias.Database.Tables["pedido"].SetDataSource(dts4.Tables["pedido"]);
                // Both payment subreports receive the same caixa_movimento table.
                rptPedidoDuasVias.OpenSubreport("Fa_17_03").Database.Tables["caixa_movimento"].SetDataSource(dts1.Tables["caixa_movimento"]);
                rptPedidoDuasVias.OpenSubreport("Fa_17_066").Database.Tables["caixa_movimento"].SetDataSource(dts1.Tables["caixa_movimento"]);
            }

            // Only the chosen portrait or landscape layout gets data sources. The other layout
            // still receives parameters but is never shown.
            if (retrato_)
            {
                // Portrait binding. The landscape layout is left without data sources in this
                // case.
                rptPedidoRetrato.Database.Tables["diversos_enderecos"].SetDataSource(dts2.Tables["diversos_enderecos"]);
                rptPedidoRetrato.Database.Tables["pedido_item"].SetDataSource(dts4.Tables["pedido_item"]);
                rptPedidoRetrato.Database.Tables["pedido"].SetDataSource(dts4.Tables["pedido"]);
                rptPedidoRetrato.OpenSubreport("Fa_17_03").Database.Tables["caixa_movimento"].SetDataSource(dts1.Tables["caixa_movimento"]);
            }
            else
            {
                rptPedidoPaisagem.Database.Tables["diversos_enderecos"].SetDataSource(dts2.Tables["diversos_enderecos"]);
                rptPedidoPaisagem.Database.Tables["pedido_item"].SetDataSource(dts4.Tables["pedido_item"]);
                // Landscape binding. Its payment subreport is "Fa_17_06", not "Fa_17_03" as on
                // portrait.
                rptPedidoPaisagem.Database.Tables["pedido"].SetDataSource(dts4.Tables["pedido"]);
                rptPedidoPaisagem.OpenSubreport("Fa_17_06").Database.Tables["caixa_movimento"].SetDataSource(dts1.Tables["caixa_movimento"]);
            }

            // Message text takes precedence. Company parameter item 34 is queried only when no
            // message row exists.
            if (dts3.mensagens.Rows.Count > 0)
            {
                // The footer text is the part between the first '|' and the following '^'. For
                // example, "a|b^c" gives "b". A description without a '|' throws on texto1[1].
                string[] texto1 = dts3.mensagens.Rows[0]["descricao"].ToString().Split('|');

                string[] numeroCampo = new string[200];
                numeroCampo = texto1[1].Split('^');

                // Split never returns an empty array, so numeroCampo[0] exists. It holds the text
                // before the first '^', or the whole part when there is no '^'.
                textoRodap = numeroCampo[0].ToString();
            }
            else
            {

                //empresa parametros
                dts3.empresa_parametro.Clear();
                dts3.empresa_parametro.Clear();
                // Company parameter item 34 supplies the footer through its campo_string column.
                dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString() + "  AND  item=34").Tables[0]);


                if (dts3.empresa_parametro.Rows.Count > 0)
                {
                    // Split never returns an empty array, so the Length check always passes. The
                    // part before the first '|' becomes the footer.
                    string[] texto1 = dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Split('|');

                    if (texto1.Length > 0)
                    {
                        // For example, "Obrigado|extra" gives "Obrigado", and text without a '|'
                        // is used whole.
                        textoRodap = texto1[0].ToString();
                    }
                }
                else
                {
                    // A single space is used rather than an empty string, matching the space given
                    // to an empty vendedor below.
                    textoRodap = " ";
                }
            }

            // One values collection is reused for every parameter below. Each block clears it and
            // adds a single new discrete value before applying it.
            ParameterValues CurrentValues;
            ParameterDiscreteValue paginto;

            CurrentValues = new ParameterValues();
            paginto = new ParameterDiscreteValue();

            // The delivery parameters (the ones ending in Entrega) are applied only to the
            // portrait and landscape layouts. The two-copy layout receives only the owner's
            // address fields.
            paginto.Value = End;
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["enderecoEntrega"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["enderecoEntrega"].ApplyCurrentValues(CurrentValues);

            // A new discrete value object is created for each parameter instead of changing the
            // one already added.
            paginto = new ParameterDiscreteValue();
            paginto.Value = Endreco;
            // Without this Clear the earlier value would stay in the collection, and this
            // parameter would receive two values.
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["enderecoProprio"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["enderecoProprio"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["enderecoProprio"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            // Delivery house number, taken from the chosen address row or from the type 1 row.
            paginto.Value = NroImovelEntrega;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["numeroImovelEntrega"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["numeroImovelEntrega"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            paginto.Value = NroImovelProprio;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["numeroImovelProprio"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["numeroImovelProprio"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["numeroImovelProprio"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            // Delivery postal code, left untrimmed like the other delivery fields.
            paginto.Value = CepEntrega;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["cepEntrega"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["cepEntrega"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            paginto.Value = CepProprio;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["cepProprio"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["cepProprio"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["cepProprio"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            // Delivery city. An empty column passes through as an empty string.
            paginto.Value = CidadeEntrega;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["cidadeEntrega"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["cidadeEntrega"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            paginto.Value = CidadeProprio;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            // The parameter name is spelled "cidadePropio" in all three layouts. It must match the
            // report field exactly.
            rptPedidoRetrato.DataDefinition.ParameterFields["cidadePropio"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["cidadePropio"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["cidadePropio"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            // Delivery district, from the bairro column of the same row as the other delivery
            // fields.
            paginto.Value = BairroEntrega;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["bairroEntrega"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["bairroEntrega"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            paginto.Value = BairroProprio;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["bairroProprio"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["bairroProprio"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["bairroProprio"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            // Delivery state, from the estado column.
            paginto.Value = UFEntrega;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["estadoEntrega"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["estadoEntrega"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            paginto.Value = UFProprio;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["estadoProprio"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["estadoProprio"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["estadoProprio"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            paginto.Value = ComplementoEntrega;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["complementoEntrega"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["complementoEntrega"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            paginto.Value = ComplementoProprio;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["complementoProprio"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["complementoProprio"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["complementoProprio"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            // Customer name from the type 1 row. It reads "CONSUMIDOR" when idCliente is 233.
            paginto.Value = RZNome;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["nome_cliente"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["nome_cliente"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["nome_cliente"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            paginto.Value = Cpf_cnpj;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["cpf_cnpj_cliente"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["cpf_cnpj_cliente"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["cpf_cnpj_cliente"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            // Email from the owner's tipo 3 contact, trimmed.
            paginto.Value = Email;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["email"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["email"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["email"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            // Phone from the owner's tipo 1 contact, trimmed.
            paginto.Value = telefone;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["telefone"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["telefone"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["telefone"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            // Outside commission mode Vendedor_ is null on a fresh form, so the report receives a
            // single space.
            paginto.Value = string.IsNullOrEmpty(Vendedor_) ? " " : Vendedor_;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["vendedor"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["vendedor"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["vendedor"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            // Without commission this is the looked-up order salesperson; with commission it is
            // the caller's salesperson text.
            paginto.Value = vendedor_pedido;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["vendedor_pedido"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["vendedor_pedido"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["vendedor_pedido"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            // A single space when neither a message nor parameter item 34 supplies text. An empty
            // string is still possible when the selected split part is empty.
            paginto.Value = textoRodap;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["texto_pedido"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["texto_pedido"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["texto_pedido"].ApplyCurrentValues(CurrentValues);


            paginto = new ParameterDiscreteValue();
            // Passed as a double, and 0 when the order has no items.
            paginto.Value = ValorDesconto;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["valorDesconto"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["valorDesconto"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["valorDesconto"].ApplyCurrentValues(CurrentValues);


            paginto = new ParameterDiscreteValue();
            // Both caller paths set this before it is applied, and on the Fa_10_10 path it is
            // false.
            paginto.Value = ocultaValores;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["oculta_valor"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["oculta_valor"].ApplyCurrentValues(CurrentValues);
            rptPedidoDuasVias.DataDefinition.ParameterFields["oculta_valor"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            // suprimir_desconto is not applied to the two-copy layout.
            paginto.Value = suprimir_desconto;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["suprimir_desconto"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["suprimir_desconto"].ApplyCurrentValues(CurrentValues);

            // The freight amount is read as text straight from the caller's control, not from the
            // order row.
            if (Chamando == "Ge_23_00")
            {
                paginto = new ParameterDiscreteValue();
                // The Ge_23_00 freight comes from the txtFrete text box exactly as typed, with no
                // parsing.
                paginto.Value = Ge_23_23.ge_23_00.txtFrete.Text;
                CurrentValues.Clear();
                CurrentValues.Add(paginto);
                rptPedidoRetrato.DataDefinition.ParameterFields["frete"].ApplyCurrentValues(CurrentValues);
                rptPedidoPaisagem.DataDefinition.ParameterFields["frete"].ApplyCurrentValues(CurrentValues);
                rptPedidoDuasVias.DataDefinition.ParameterFields["frete"].ApplyCurrentValues(CurrentValues);


                paginto = new ParameterDiscreteValue();
                // Label from the Ge_23_00 branch's frete_por_conta mapping.
                paginto.Value = tipo_frete_;
                CurrentValues.Clear();
                CurrentValues.Add(paginto);
                rptPedidoRetrato.DataDefinition.ParameterFields["tipo_frete"].ApplyCurrentValues(CurrentValues);
                rptPedidoPaisagem.DataDefinition.ParameterFields["tipo_frete"].ApplyCurrentValues(CurrentValues);
                rptPedidoDuasVias.DataDefinition.ParameterFields["tipo_frete"].ApplyCurrentValues(CurrentValues);
            }
            else if (Chamando == "Fa_10_10")
            {
                paginto = new ParameterDiscreteValue();
                // The Fa_10_10 freight comes from the text of the lblFrete label.
                paginto.Value = Fa_10_10.fa_10_10.lblFrete.Text;
                CurrentValues.Clear();
                CurrentValues.Add(paginto);
                rptPedidoRetrato.DataDefinition.ParameterFields["frete"].ApplyCurrentValues(CurrentValues);
                rptPedidoPaisagem.DataDefinition.ParameterFields["frete"].ApplyCurrentValues(CurrentValues);
                rptPedidoDuasVias.DataDefinition.ParameterFields["frete"].ApplyCurrentValues(CurrentValues);
                
                paginto = new ParameterDiscreteValue();
                paginto.Value = tipo_frete_;
                CurrentValues.Clear();
                CurrentValues.Add(paginto);
                rptPedidoRetrato.DataDefinition.ParameterFields["tipo_frete"].ApplyCurrentValues(CurrentValues);
                rptPedidoPaisagem.DataDefinition.ParameterFields["tipo_frete"].ApplyCurrentValues(CurrentValues);
                rptPedidoDuasVias.DataDefinition.ParameterFields["tipo_frete"].ApplyCurrentValues(CurrentValues);
            }

            paginto = new ParameterDiscreteValue();
            // The carrier parameters exist only on the portrait and landscape layouts. The flag is
            // false whenever transp was 0 or the lookup found no row.
            paginto.Value = dtTransp.Rows.Count > 0;
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["bool_transportadora"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["bool_transportadora"].ApplyCurrentValues(CurrentValues);

            paginto = new ParameterDiscreteValue();
            // For example, document "111" and name "Alfa" give "111 - Alfa". Both parts are read
            // untrimmed.
            paginto.Value = dtTransp.Rows.Count > 0 ? dtTransp.Rows[0]["cgc_cic"].ToString() + " - " + dtTransp.Rows[0]["nome"].ToString() : "";
            CurrentValues.Clear();
            CurrentValues.Add(paginto);
            rptPedidoRetrato.DataDefinition.ParameterFields["transportadora"].ApplyCurrentValues(CurrentValues);
            rptPedidoPaisagem.DataDefinition.ParameterFields["transportadora"].ApplyCurrentValues(CurrentValues);

            if (Chamando == "Ge_23_00")
            {
                // A checked taxes box means taxes are shown, so the suppression parameter receives
                // the inverse.
                rptPedidoRetrato.DataDefinition.ParameterFields["suprimir_imposto"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!Ge_23_23.ge_23_00.ckImpostos.Checked));
                rptPedidoPaisagem.DataDefinition.ParameterFields["suprimir_imposto"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!Ge_23_23.ge_23_00.ckImpostos.Checked));
                rptPedidoDuasVias.DataDefinition.ParameterFields["suprimir_imposto"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!Ge_23_23.ge_23_00.ckImpostos.Checked));

                // Tax totals come from the caller's Calcular_Impostos object. The landscape and
                // two-copy layouts receive the same values after the currency switch.
                rptPedidoRetrato.DataDefinition.ParameterFields["ipi"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.total_ipi_cabeca));
                rptPedidoRetrato.DataDefinition.ParameterFields["icms"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_cabeca));
                rptPedidoRetrato.DataDefinition.ParameterFields["st"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_s_cabeca));

                // The switch matches a boxed value against int constants. A cambio column of any
                // other numeric type, or any code outside 1 to 7, matches no case and leaves
                // cotacao unset. The currency label goes only to the portrait and landscape
                // layouts.
                if (!string.IsNullOrEmpty(dts4.pedido.Rows[0]["cambio"].ToString()))
                {
                    switch (dts4.pedido.Rows[0]["cambio"])
                    {
                        case 1:
                            // cotacao is set on portrait and landscape only, so the two-copy
                            // layout gets no currency label.
                            cambio = "REAL(R$)";
                            rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                            rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                            break;

                        case 2:
                            cambio = "DÓLAR(US$)";
                            rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                            rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                            break;

                        case 3:
                            cambio = "EURO(€)";
                            rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                            rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                            break;
                        case 4:
                            cambio = "GUARANI(₲)";
                            rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                            rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                            break;

                        case 5:
                            cambio = "PESO ARGENTINA($)";
                            rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                            rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                            break;

                        case 6:
                            cambio = "PESO CHILE($)";
                            rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                            rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                            break;

                        case 7:
                            cambio = "LIBRA REINO UNIDO(£)";
                            rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                            rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                            break;

                    }


                }


                // Same tax values as the portrait layout received above.
                rptPedidoPaisagem.DataDefinition.ParameterFields["ipi"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.total_ipi_cabeca));
                rptPedidoPaisagem.DataDefinition.ParameterFields["icms"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_cabeca));
                rptPedidoPaisagem.DataDefinition.ParameterFields["st"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_s_cabeca));



                // The two-copy layout gets the same three tax totals.
                rptPedidoDuasVias.DataDefinition.ParameterFields["ipi"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.total_ipi_cabeca));
                rptPedidoDuasVias.DataDefinition.ParameterFields["icms"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_cabeca));
                rptPedidoDuasVias.DataDefinition.ParameterFields["st"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_s_cabeca));


            }
            else//se form for o fa_10_10 faz o seguinte
            {
                // Tax values are borrowed from the Ge_23_00 form only when it holds the same order
                // number. In every other case, including any exception while reaching that form,
                // the catch block suppresses taxes and sets them to 0.
                try
                {
                    // On the Fa_10_10 path, the Ge_23_00 form's static instance is read. If that
                    // instance is null, this access throws and the catch supplies the defaults.
                    if (Ge_23_23.ge_23_00.dts4.pedido.Rows.Count > 0)
                    {
                        // Both (int) casts unbox the value and throw unless the columns hold int,
                        // which also sends control to the catch.
                        if ((int)dts4.pedido.Rows[0]["pedido"] == (int)Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"])
                        {
                            // With matching orders, the Ge_23_00 checkbox and totals apply exactly
                            // as they do on that path.
                            rptPedidoRetrato.DataDefinition.ParameterFields["suprimir_imposto"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!Ge_23_23.ge_23_00.ckImpostos.Checked));
                            rptPedidoPaisagem.DataDefinition.ParameterFields["suprimir_imposto"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!Ge_23_23.ge_23_00.ckImpostos.Checked));
                            rptPedidoDuasVias.DataDefinition.ParameterFields["suprimir_imposto"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!Ge_23_23.ge_23_00.ckImpostos.Checked));

                            rptPedidoRetrato.DataDefinition.ParameterFields["ipi"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.total_ipi_cabeca));
                            rptPedidoRetrato.DataDefinition.ParameterFields["icms"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_cabeca));
                            rptPedidoRetrato.DataDefinition.ParameterFields["st"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_s_cabeca));

                            rptPedidoPaisagem.DataDefinition.ParameterFields["ipi"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.total_ipi_cabeca));
                            rptPedidoPaisagem.DataDefinition.ParameterFields["icms"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_cabeca));
                            rptPedidoPaisagem.DataDefinition.ParameterFields["st"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_s_cabeca));

                            rptPedidoDuasVias.DataDefinition.ParameterFields["ipi"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.total_ipi_cabeca));
                            rptPedidoDuasVias.DataDefinition.ParameterFields["icms"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_cabeca));
                            rptPedidoDuasVias.DataDefinition.ParameterFields["st"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_23_23.ge_23_00.Calcular_Impostos.V_Icms_s_cabeca));

                            // Same code-to-label mapping as the Ge_23_00 path. On this path the
                            // currency is set here when the orders match, and in the catch
                            // otherwise.
                            if (!string.IsNullOrEmpty(dts4.pedido.Rows[0]["cambio"].ToString()))
                            {
                                switch (dts4.pedido.Rows[0]["cambio"])
                                {
                                    case 1:
                                        cambio = "REAL(R$)";
                                        rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                        rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                        break;

                                    case 2:
                                        cambio = "DÓLAR(US$)";
                                        rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                        rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                        break;

                                    case 3:
                                        cambio = "EURO(€)";
                                        rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                        rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                        break;
                                    case 4:
                                        cambio = "GUARANI(₲)";
                                        rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                        rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                        break;

                                    case 5:
                                        cambio = "PESO ARGENTINA($)";
                                        rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                        rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                        break;

                                    case 6:
                                        cambio = "PESO CHILE($)";
                                        rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                        rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                        break;

                                    case 7:
                                        cambio = "LIBRA REINO UNIDO(£)";
                                        rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                        rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Thrown on purpose to reach the catch block's zero-tax defaults when
                            // the order numbers differ.
                            Exception erro = new Exception();
                            throw erro;
                        }
                    }
                    else
                    {
                        // Thrown on purpose when the Ge_23_00 form has no order loaded.
                        Exception erro = new Exception();
                        throw erro;
                    }

                }
                catch
                {
                    // Taxes are hidden on all three layouts.
                    rptPedidoRetrato.DataDefinition.ParameterFields["suprimir_imposto"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(true));
                    rptPedidoPaisagem.DataDefinition.ParameterFields["suprimir_imposto"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(true));
                    rptPedidoDuasVias.DataDefinition.ParameterFields["suprimir_imposto"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(true));

                    // The totals are set to the int value 0.
                    rptPedidoRetrato.DataDefinition.ParameterFields["ipi"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(0));
                    rptPedidoRetrato.DataDefinition.ParameterFields["icms"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(0));
                    rptPedidoRetrato.DataDefinition.ParameterFields["st"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(0));

                    rptPedidoPaisagem.DataDefinition.ParameterFields["ipi"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(0));
                    rptPedidoPaisagem.DataDefinition.ParameterFields["icms"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(0));
                    rptPedidoPaisagem.DataDefinition.ParameterFields["st"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(0));

                    rptPedidoDuasVias.DataDefinition.ParameterFields["ipi"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(0));
                    rptPedidoDuasVias.DataDefinition.ParameterFields["icms"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(0));
                    rptPedidoDuasVias.DataDefinition.ParameterFields["st"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(0));
                    // The currency label is still set on the fallback path, so cotacao does not
                    // depend on whether taxes were found.
                    if (!string.IsNullOrEmpty(dts4.pedido.Rows[0]["cambio"].ToString()))
                    {
                        // Same code-to-label mapping as above, so the currency label does not
                        // depend on the tax lookup.
                        switch (dts4.pedido.Rows[0]["cambio"])
                        {
                            case 1:
                                cambio = "REAL(R$)";
                                rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                break;

                            case 2:
                                cambio = "DÓLAR(US$)";
                                rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                break;

                            case 3:
                                cambio = "EURO(€)";
                                rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                break;
                            case 4:
                                cambio = "GUARANI(₲)";
                                rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                break;

                            case 5:
                                cambio = "PESO ARGENTINA($)";
                                rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                break;

                            case 6:
                                cambio = "PESO CHILE($)";
                                rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                break;

                            case 7:
                                cambio = "LIBRA REINO UNIDO(£)";
                                rptPedidoRetrato.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                rptPedidoPaisagem.DataDefinition.ParameterFields["cotacao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cambio));
                                break;

                        }
                    }
                }
            }

            // The two-copy layout takes priority over the retrato_ choice.
            if (duasVias)
            {
                // Shows the two-copy layout whatever retrato_ holds.
                rptViewerPedido.ReportSource = rptPedidoDuasVias;
            }
            else
            {
                if (retrato_)
                {
                    // Portrait, the layout that received data sources when retrato_ is true.
                    rptViewerPedido.ReportSource = rptPedidoRetrato;
                }
                else
                {
                    // Landscape, the layout that received data sources when retrato_ is false.
                    rptViewerPedido.ReportSource = rptPedidoPaisagem;
                }
            }
           
        }

        /// <summary>
        /// Only the layout matching retrato_ is closed here, because that is the only one that
        /// received data sources. The two-copy report is always closed and disposed.
        /// </summary>
        private void Fa_17_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Close runs before Dispose for each report released here.
            if (retrato_)
            {
                rptPedidoRetrato.Close();
                rptPedidoRetrato.Dispose();
            }

            // A second if rather than an else. retrato_ does not change between the two checks, so
            // exactly one of portrait or landscape is released.
            if (!retrato_)
            {
                rptPedidoPaisagem.Close();
                rptPedidoPaisagem.Dispose();
            }
            
            // Closed and disposed even when it received no data sources and was never shown.
            rptPedidoDuasVias.Close();
            rptPedidoDuasVias.Dispose();

            // Runs after every report is disposed, so the memory they held can be released.
            MemoryManagement.FlushMemory();
        }

         
    }
}
