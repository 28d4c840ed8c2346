/*
 * Lets the user look up a client by CNPJ/CPF, edit that client's contract row and list of
 * recurring services, save both, open contract printouts, and generate a billing slip. Shown loads
 * the company's parameter rows and closes the form if any is missing. MaskCgc_Validating fills
 * dts2.diversos, dsServicos (bound to the grid) and dts2.empresa_contratos, and btnSalvar turns
 * the pending changes into SQL statements. btnGerar first checks for open titles, then
 * CarregaServicosPorCliente runs IncluiPedido, IncluiItem, optionally IncluiNota and
 * IncluiNotaItem, then GeraCorrente, GeraCaixaMovimento and MontaCodigoBarra. These steps must run
 * in that order, because each reads the fields (Pedido, Nota, Total, numeroComum, Titulo) and rows
 * (dr, nota, dp) the earlier ones set. At the end every pending row is sent to the database in one
 * RetornaUpdate call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using Mestre.classes;
using Meus_Controles;
using System.ComponentModel;
using System.Linq;

namespace welnozo
{	
	/// <summary>
	/// Summary description for Cn_02_00.
	/// </summary>
	public partial class Cn_02_00 : Meus_Controles.Form_pai2
	{
        #region [Region: DECLARAÇÃO DE VARIÁVEIS]


        /// <summary>
        /// Set to this form just before each child dialog (Cn_01_00, Cn_02_10, Ge_63_00) is opened,
        /// and never cleared afterwards.
        /// </summary>
        public static Cn_02_00 cn_02_00;
        /// <summary>
        /// Shared between the generation steps. dr is the pedido row added by IncluiPedido and
        /// counted up by IncluiItem, nota is the nota row from IncluiNota that IncluiNotaItem
        /// totals, dp is the caixa_movimento row from GeraCaixaMovimento that MontaCodigoBarra
        /// fills, and ir holds the last pedido_item row added.
        /// </summary>
        private DataRow es, dr, dp, nota, ir;        
        /// <summary>
        /// ContaDebito and ContaCredito hold the descriptions of the accounts named by parameters
        /// 40 and 25, read in Shown; ContaCredito becomes the nome_conta of the credit entry.
        /// CpfCnpj is copied into caixa_movimento.cnpj_cic, and NomeCliente is taken from
        /// txtDescricao in btnGerar.
        /// </summary>
        public string ContaDebito, ContaCredito, CpfCnpj = string.Empty, NomeCliente = string.Empty;
        /// <summary>
        /// All contract clauses, loaded in Shown. comboClausula lists them, btnVerso filters them,
        /// and a newly created contract takes the record_id of the first one.
        /// </summary>
        private DataTable dtClausulas = new DataTable();
        /// <summary>
        /// Empresa comes from the application settings in Shown. numeroComum, Nota and Titulo are
        /// numbers reserved from parameters 19, 6 and 31 during generation.
        /// </summary>
        public int Empresa,numeroComum, Nota, Titulo;
        private DataTable dtTituloZerado = new DataTable();
        /// <summary>
        /// Continua turns false in Shown when any required parameter is missing; possui_titulo is
        /// the result of verificaTitulos.
        /// </summary>
        private bool Continua = true, possui_titulo = false;
        /// <summary>
        /// Sum of the service values added by IncluiItem. It becomes the title value and balance,
        /// the amount of both ledger entries (+Total and -Total) and the value of the cash-movement
        /// row.
        /// </summary>
        private double Total = 0;
        /// <summary>
        /// sql_ runs the raw queries and updates; sqlPadrao_ builds update statement lists from
        /// typed tables and logs errors.
        /// </summary>
        private comandos_sql sql_ = new comandos_sql();
        private sql_padrao1 sqlPadrao_ = new sql_padrao1();
        /// <summary>
        /// Pedido is the order number reserved by IncluiPedido; Vendedor is read from parameter 9
        /// in Shown and stamped on the new order.
        /// </summary>
        public int Pedido = 0, Vendedor = 0; 
        #endregion
        
        #region [Region: CONSTRUTOR]
        /// <summary>
        /// Only builds the controls; all data loading waits for the Shown event.
        /// </summary>
        public Cn_02_00()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
        }
        #endregion
       
        #region [Region: DECLARAÇÃO DE FUNÇÃO]
        /// <summary>
        /// Fills the barcode fields of dp: the typed line, the encoded barcode string, the
        /// formatted nosso número and the daily interest. It walks from the order to the client's
        /// company link to the client's bank account. It needs dp set, the order row present in
        /// dts4.pedido, and at least one row in dts1.caixa_movimento.
        /// </summary>
        private void MontaCodigoBarra()
        {
            string i_wtemp = string.Empty;
            int i_num;

            // Finds the order that dp points to so its cliente_id can be used.
            i_wtemp = "pedido='" + dp["pedido"] + "'";
            DataRow[] dr_pedido = dts4.pedido.Select(i_wtemp);

            i_wtemp = "cliente_id='" + dr_pedido[0]["cliente_id"] + "'";
            DataRow[] dr_empresa = dts2.empresa_clientes.Select(i_wtemp);

            // A client with no company link has no bank account to bill from, so the form closes
            // and no barcode data is written.
            if (dr_empresa.Length == 0)
            {
                MessageBox.Show("Cliente Não Cadastrado Na Empresa !!!");
                Close();
                return;
            }

            i_wtemp = "record_id='" + dr_empresa[0]["conta_banco_id"] + "'";
            DataRow[] dr_conta = dts2.empresa_bancos.Select(i_wtemp);

            // Without the bank account the method shows diagnostic messages and leaves dp's
            // barcode fields unset; the caller carries on regardless.
            if (dr_conta.Length == 0)
            {
                MessageBox.Show("Empresa banco não cadastrado");
                MessageBox.Show(dr_empresa.Length.ToString());
                MessageBox.Show(i_wtemp + "    " + dr_pedido[0]["cliente_id"]);
                return;
            }

            // dias is the whole number of days from this base date to the vencimento of the first
            // caixa_movimento row; a due date 1000 days after the base is written as "1000" in the
            // fields below.
            DateTime data_base_fator_vencimento = new DateTime(1997, 10, 7);
            TimeSpan dias = Convert.ToDateTime(dts1.caixa_movimento.Rows[0]["vencimento"]) - data_base_fator_vencimento;

            int digito_gerado;
            // The account's nosso_numero counter is advanced by one and written back as text, so
            // 41 becomes "42". This row change is saved later through UpdateEmpresaBancos in
            // btnGerar.
            int codnumsaida = Convert.ToInt32(dr_conta[0]["nosso_numero"]);
            codnumsaida++;
            dr_conta[0]["nosso_numero"] = codnumsaida.ToString();

            // The free field is the first two characters of carteira followed by the new nosso
            // numero. Its mod-11 digit from DigitoBarra is appended next.
            string campo_livre = dr_conta[0]["carteira"].ToString().Substring(0, 2) + dr_conta[0]["nosso_numero"].ToString();

            digito_gerado = DigitoBarra(campo_livre);
            campo_livre = campo_livre + digito_gerado.ToString();
            // Field 1 is bank, the literal "9", two carteira characters and the first three nosso
            // numero digits, closed by a mod-10 digit from CalculoDigito.
            string campo_1 = dr_conta[0]["banco"] + "9" + dr_conta[0]["carteira"].ToString().Substring(0, 2) + dr_conta[0]["nosso_numero"].ToString().Substring(0, 3);
            digito_gerado = CalculoDigito(campo_1);
            campo_1 = campo_1 + digito_gerado.ToString();
            // Field 2 takes characters 5 to 9 of the free field, then agencia and the first
            // character of operacao, plus a mod-10 digit.
            string campo_2 = campo_livre.ToString().Substring(5, 5) + dr_conta[0]["agencia"] + dr_conta[0]["operacao"].ToString().Substring(0, 1);
            digito_gerado = CalculoDigito(campo_2);
            campo_2 = campo_2 + digito_gerado.ToString();
            // Field 3 takes characters 1 and 2 of operacao, "000" and conta, plus a mod-10 digit,
            // so operacao needs at least three characters.
            string campo_3 = dr_conta[0]["operacao"].ToString().Substring(1, 2) + "000" + dr_conta[0]["conta"].ToString();
            digito_gerado = CalculoDigito(campo_3);
            campo_3 = campo_3 + digito_gerado.ToString();
            // Assembles the barcode digits without their check digit. The value is written in
            // cents over ten digits, so 150.75 becomes "0000015075". The check digit is then
            // inserted at position 4. Substring(4, 39) needs the assembled string to have exactly
            // 43 characters, which makes campo_4 44 characters long.
            string campo_4 = dr_conta[0]["banco"].ToString() + "9" + dias.Days.ToString("0000") + ((Convert.ToDecimal(dp["valor"]) * 100)).ToString("0000000000") + dr_conta[0]["carteira"].ToString().Substring(0, 2) + dr_conta[0]["nosso_numero"] + dr_conta[0]["agencia"] + dr_conta[0]["operacao"].ToString() + "000" + dr_conta[0]["conta"].ToString();
            digito_gerado = DigitoBarra(campo_4);
            campo_4 = campo_4.Substring(0, 4) + digito_gerado.ToString() + campo_4.Substring(4, 39);

            // The general check digit is the one just inserted. compo_geral repeats the four-digit
            // day count and the ten-digit value for the last group of the typed line.
            string digito_boleto_geral = campo_4.Substring(4, 1);
            string compo_geral = dias.Days.ToString("0000") + (Convert.ToDecimal(dp["valor"]) * 100).ToString("0000000000");

            // The typed line splits each field as five characters, a dot, then the rest (five
            // characters for field 1, six for fields 2 and 3), separated by two spaces. This means
            // fields 2 and 3 must have at least 11 characters.
            dp["linha_digitavel"] = campo_1.Substring(0, 5) + "." + campo_1.Substring(5, 5) + "  " + campo_2.Substring(0, 5) + "." + campo_2.Substring(5, 6) + "  " + campo_3.Substring(0, 5) + "." + campo_3.Substring(5, 6) + "  " + digito_boleto_geral + "  " + compo_geral;
            // The barcode text starts with "!" and is closed with a double quote after the loop.
            string resultado = "!";
            string al_tabela = "#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~ÄÅÇÉÑÖÜá";

            // Each pair of digits is read as a number from 0 to 99 and picks the character at that
            // index in al_tabela. A 44-digit campo_4 therefore yields 22 characters, and the table
            // must hold at least 100 characters.
            for (i_num = 0; i_num < campo_4.Length; i_num += 2)
                resultado += al_tabela.Substring(Convert.ToInt16(campo_4.Substring(i_num, 2)), 1);
            resultado = resultado + "\"";
            dp["codigo_barra"] = resultado;

            // The free field is shown as its first ten characters, a dot, then the eleventh
            // character.
            dp["nosso_numero"] = campo_livre.Substring(0, 10) + "." + campo_livre.Substring(10, 1);

            // Parameter 8 holds the monthly interest with two implied decimals. The daily figure
            // is valor × campo_valor / 10000 / 30, rounded to two places: 300 with 200 (2.00%)
            // gives 60000 / 10000 = 6, then 6 / 30 = 0.20.
            DataRow[] dr_juros = dts3.empresa_parametro.Select("item = 8");

            dp["juros_dia"] = Math.Round((double)dp["valor"] * (int)dr_juros[0]["campo_valor"] / 10000 / 30, 2);
        }

        /// <summary>
        /// Mod-11 check digit with weights 2 to 9, cycling from the rightmost digit. The weight
        /// table is read from its end, so the last digit gets 2, the one before it 3, and so on,
        /// and inputs longer than 43 digits run past its start. For "123" the sum is 3×2 + 2×3 +
        /// 1×4 = 16, and 160 % 11 = 6.
        /// </summary>
        private int DigitoBarra(string Campo)
        {
            int Soma = 0;
            int[] Multiplicador = {4,3,2,9,8,7,6,5,4,3,2,9,8,7,6,5,4,3,2,9,8,7,6,5,4,3,2,9,8,7,6,5,4,3,2,9,8,7,6,5,4,3,2};
            int Digito, vezes = Multiplicador.Count()-1;

            for (int i = Campo.Length - 1; i >= 0; i--, vezes--)
                Soma += Convert.ToInt16(Campo.Substring(i, 1)) * Multiplicador[vezes];
            
            Digito = Soma * 10 % 11;
            // Remainders 0 and 10 are both mapped to 1, so the result is always between 1 and 9.
            if (Digito == 0 | Digito == 10) Digito = 1;
            
            return Digito;
        }

        /// <summary>
        /// Mod-10 check digit with weights alternating 2 and 1 from the rightmost digit (index 19
        /// holds 2). When a product has two digits, those digits are added (7×2 = 14 counts as 1 +
        /// 4). The result is 10 minus the sum modulo 10, or 0 when that remainder is 0. For "12":
        /// 2×2 = 4 and 1×1 = 1 give 5, so the digit is 5. Inputs longer than 20 digits run past the
        /// weight table.
        /// </summary>
        private int CalculoDigito(string Campo)
        {
            string resultado="";
            int Soma=0;
            int[] Multiplicador = { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };
            
            for (int i = Campo.Length - 1, vezes = 19; i >= 0; i--, vezes--)
            {
                // Each product is at most 9×2 = 18, so it has one or two digits.
                resultado = Convert.ToString(Convert.ToInt16(Campo.Substring(i, 1)) * Multiplicador[vezes]);

                if (resultado.Length == 1)
                {
                    Soma += Convert.ToUInt16(resultado.Substring(0, 1));
                }
                else
                {
                    Soma += Convert.ToUInt16(resultado.Substring(0, 1)) + Convert.ToUInt16(resultado.Substring(1, 1));
                }
            }

            int res = Soma % 10;
            int resultadoTres;
            
            if (res == 0)
                resultadoTres = 0;
            else
                resultadoTres = 10 - res;

            return resultadoTres;
        }

        /// <summary>
        /// Reserves the next order number and adds a new order row for the loaded client to
        /// dts4.pedido. The reservation is written to parameter 5 straight away, outside the final
        /// batch of btnGerar.
        /// </summary>
        private void IncluiPedido()
        {
            // With a highest order of 120 the try path stores 121 in parameter 5. If anything in
            // it throws, the catch path instead advances parameter 5 itself, so 80 becomes 81.
            long nro_pedido = 0;
            Pedido = 0;
            DataTable tb_auxiliar1 = new DataTable();
            try
            {
                // Numero da sequencia do pedido
                nro_pedido = sql_.RetornaScalar("SELECT pedido FROM pedido WHERE uso = 1 AND pedido=(SELECT max(pedido) FROM pedido WHERE uso = 1 AND empresa_id = " + Empresa + ") ");
                tb_auxiliar1 = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=5").Tables[0];
                tb_auxiliar1.Rows[0]["campo_valor"] = nro_pedido + 1;
                sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)tb_auxiliar1.Rows[0]["campo_valor"] + " WHERE  empresa_id  =" + Empresa + " AND item = 5");
            }
            catch
            {
                tb_auxiliar1 = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=5").Tables[0];
                nro_pedido = (int)tb_auxiliar1.Rows[0]["campo_valor"];
                tb_auxiliar1.Rows[0]["campo_valor"] = nro_pedido + 1;
                sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)tb_auxiliar1.Rows[0]["campo_valor"] + " WHERE  empresa_id  =" + Empresa + " AND item = 5");
            }
            
            // Pedido is always taken from parameter 5's new value, whichever path ran.
            Pedido=(int)tb_auxiliar1.Rows[0]["campo_valor"];

            // The row is only created for a positive number; dr is what IncluiItem later counts
            // items on.
            if (Pedido > 0)
            {
                // Fixed defaults for a billing order: emission, delivery and lancamento dates are
                // today, and the client is the first row of dts2.diversos.
                dataset.dts4.pedidoRow nova_linha = dts4.pedido.NewpedidoRow();
                nova_linha.empresa_id = Empresa;
                nova_linha.uso = 1;
                nova_linha.pedido = Pedido;
                nova_linha.itens = 0;
                nova_linha.cliente_id = ((int)dts2.diversos.Rows[0]["record_id"]);
                nova_linha.situacao = true;
                nova_linha.emissao = DateTime.Today.Date;
                nova_linha.entrega = DateTime.Today.Date;
                nova_linha.vendedor = Vendedor;
                nova_linha.em_uso = false;
                nova_linha.pedido_original = "";
                nova_linha.status = true;
                nova_linha.lancamento = DateTime.Today;
                nova_linha.venda_dia = 0;
                nova_linha.caixa = true;
                nova_linha.tipo = 1;
                nova_linha.destino = 2;
                nova_linha.transferencia = 1;
                nova_linha.transporte_id = 0;
                nova_linha.possui_cupom = false;
                nova_linha.possui_nota = false;
                nova_linha.nrocomum = 0;
                nova_linha.n_os = 0;
                nova_linha.atualizou_estoque = false;
                nova_linha.plano_pagamento_id = 0;
                nova_linha.hora = DateTime.Now.ToString("HH:mm");

                dts4.pedido.Rows.Add(nova_linha);
                dr = nova_linha;
            }
        }

        /// <summary>
        /// Adds one order item per service of the loaded client found in dts3.empresa_servicos,
        /// which CarregaServicosPorCliente has just filled with the billable services. Each item
        /// has quantity 1 and the service's value as unit price, and the values are summed into
        /// Total. Two services worth 100 and 50 give items 0 and 1, dr["itens"] raised by 2, and
        /// Total = 150.
        /// </summary>
        private void IncluiItem()
        {
            // Total is reset here, so it only reflects this run.
            Total = 0;
            string where = "cliente_id =" + dts2.diversos.Rows[0]["record_id"];
            DataRow[] ve = dts3.empresa_servicos.Select(where);
            int Itens = Enumerable.Count(ve);

            if (Itens > 0)
            {
                for (int i = 0; i < Itens; i++)
                {                    
                    // The order's item count rises once per service, in step with the rows added.
                    dr["itens"] = (short)dr["itens"] + 1;                    
                    dataset.dts4.pedido_itemRow nova_linha = dts4.pedido_item.Newpedido_itemRow();
                    // Every new item gets record_id -1 and an item number counting from 0.
                    nova_linha.record_id = -1;
                    nova_linha.empresa_id = Empresa;
                    nova_linha.uso = 1;
                    nova_linha.pedido = Pedido;
                    nova_linha.item = (short)i;
                    nova_linha.codigo = "";
                    nova_linha.atualizou_estoque = false;
                    nova_linha.unidade = "";
                    nova_linha.produto = (string)ve[i]["servico"];
                    nova_linha.tipo_produto = 1;
                    nova_linha.status = (bool)ve[i]["status"];
                    nova_linha.marca = "";
                    nova_linha.unidade_nro = 1;
                    nova_linha.estoque_id = 0;
                    nova_linha.quantidade = 1;
                    nova_linha.unitario = (double)ve[i]["valor"];
                    nova_linha.desconto = 0;
                    nova_linha.teto = 0;
                    nova_linha.tipo = 1;
                    nova_linha.operacao = true;
                    nova_linha.custo = false;
                    nova_linha.despesa = 0;
                    nova_linha.decimaisq = 0;
                    nova_linha.decimaisu = 0;
                    nova_linha.tabela = 0;
                    nova_linha.produto_id = 0;
                    nova_linha.conta_despesa = 0;
                    nova_linha.centro_custo = 0;
                    nova_linha.cfo = "0";
                    nova_linha.pis = 0;
                    nova_linha.cofins = 0;
                    nova_linha.imp_vii = 0;
                    nova_linha.ipi = 0;
                    nova_linha.n_os = 0;
                    nova_linha.observacao = "Faturamento";
                    dts4.pedido_item.Rows.Add(nova_linha);
                    ir = nova_linha;
                    Total += (double)ve[i]["valor"];
                }
            }
        }

        /// <summary>
        /// Reserves the next invoice number from parameter 6, writing it back immediately, and adds
        /// an empty invoice row for the client. For example, 500 in the parameter gives Nota = 501.
        /// Goods value, total and item count start at zero and are filled by IncluiNotaItem.
        /// </summary>
        private void IncluiNota()
        {
            int nro_nota = 0;
            DataTable tb_auxiliar1 = new DataTable();
            tb_auxiliar1 = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=6").Tables[0];
            nro_nota = (int)tb_auxiliar1.Rows[0]["campo_valor"];
            tb_auxiliar1.Rows[0]["campo_valor"] = nro_nota + 1;
            sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)tb_auxiliar1.Rows[0]["campo_valor"] + " WHERE empresa_id = " + Empresa + " AND item = 6");

            Nota = (int)tb_auxiliar1.Rows[0]["campo_valor"];

            dataset.dts3.notaRow nova_linha = dts3.nota.NewnotaRow();
            nova_linha.empresa_id = Empresa;
            nova_linha.nota = Nota;
            nova_linha.data_emissao = DateTime.Today;
            nova_linha.data_saida = DateTime.Today;
            nova_linha.uso = 1;
            nova_linha.mercadoria = 0;
            nova_linha.total = 0;
            nova_linha.iss = 0;
            nova_linha.pis = 0;
            nova_linha.cofins = 0;
            nova_linha.csll = 0;
            nova_linha.itens = 0;
            nova_linha.cliente_id = ((int)dts2.diversos.Rows[0]["record_id"]);
            nova_linha.status = true;

            dts3.nota.Rows.Add(nova_linha);
            nota = nova_linha;
        }

        /// <summary>
        /// Adds one invoice item per billable service of the client, numbered from 1 by the
        /// invoice's running item count. Each item's quantity × unit price is accumulated into
        /// mercadoria, and total is kept equal to it. Services of 100 and 50 give items 1 and 2
        /// with mercadoria and total both 150.
        /// </summary>
        private void IncluiNotaItem()
        {
            string where = "cliente_id =" + (int)dts2.diversos.Rows[0]["record_id"];
            DataRow[] ve = dts3.empresa_servicos.Select(where);
            int Itens = ve.Count();

            if (Itens > 0)
            {
                for (int i = 0; i < Itens; i++)
                {
                    nota["itens"] = (short)nota["itens"] + 1;

                    dataset.dts3.nota_itemRow nova_linha = dts3.nota_item.Newnota_itemRow();
                    nova_linha.empresa_id = Empresa;
                    nova_linha.uso = 1;
                    nova_linha.item = (short)nota["itens"];
                    nova_linha.codigo = "";
                    nova_linha.atualizou_estoque = false;
                    nova_linha.situacao_tributaria = "000";
                    nova_linha.unidade = "UN";
                    nova_linha.produto = (string)ve[i]["servico"];
                    nova_linha.tipo_produto = 1;
                    nova_linha.status = (bool)ve[i]["status"];
                    nova_linha.marca = "";                    
                    nova_linha.unidade_nro = 1;                    
                    nova_linha.icms = 0;
                    nova_linha.destino = 2;
                    nova_linha.ipi = 1;
                    nova_linha.estoque_id = 0;
                    nova_linha.quantidade = 1;
                    nova_linha.ipi_percentual = 0;
                    nova_linha.icms_percentual = 0;
                    nova_linha.unitario = (double)ve[i]["valor"];
                    nova_linha.desconto = 0;
                    nova_linha.operacao = false;
                    nova_linha.custo = false;
                    nova_linha.nota = Nota;
                    nova_linha.cupom = 0;
                    nova_linha.decimaisq = 0;
                    nova_linha.decimaisu = 0;
                    dts3.nota_item.Rows.Add(nova_linha);

                    // Totals are recomputed after every item, so they are correct even if the loop
                    // stops early.
                    nota["mercadoria"] = (double)nota["mercadoria"] + ((double)nova_linha["quantidade"] * (double)nova_linha["unitario"]);
                    nota["total"] = (double)nota["mercadoria"];
                }
            }
        }

        /// <summary>
        /// Books the billing in the ledger, and only when parameters 40 and 25 (the debit and
        /// credit accounts) are loaded. It reserves an entry number from parameter 19 (numeroComum)
        /// and a title number from parameter 31, adds one title for Total, and adds two opposite
        /// ledger entries plus two contrapartida rows linking them. For example, 70 in parameter 19
        /// gives a first entry 71, which is also numeroComum and the title's origem, and a second
        /// entry 72. The contrapartida rows then pair 71→72 and 72→71.
        /// </summary>
        private void GeraCorrente()
        {
            DataTable aux_conta = new DataTable();
            DataTable tb_vencimento = new DataTable();

            DataRow[] q = dts3.empresa_parametro.Select("item = 40");
            DataRow[] w = dts3.empresa_parametro.Select("item = 25");

            if (Enumerable.Count(q) > 0 && Enumerable.Count(w) > 0)
            {
                // Parameters 19 and 31 are not among those preloaded in Shown, so they are read
                // and advanced directly in the database here.
                aux_conta = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=19").Tables[0];
                aux_conta.Rows[0]["campo_valor"] = (int)aux_conta.Rows[0]["campo_valor"] + 1;
                sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)aux_conta.Rows[0]["campo_valor"] + " WHERE empresa_id = " + Empresa + " AND item = 19");
                numeroComum = (int)aux_conta.Rows[0]["campo_valor"];

                tb_vencimento = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=31").Tables[0];
                tb_vencimento.Rows[0]["campo_valor"] = Convert.ToInt32(tb_vencimento.Rows[0]["campo_valor"]) + 1;
                sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)tb_vencimento.Rows[0]["campo_valor"] + " WHERE empresa_id = " + Empresa + " AND item = 31");
                Titulo = (int)tb_vencimento.Rows[0]["campo_valor"];
                
                /************************* Tabela titulos **********************/
                dataset.dts4.titulosRow tituloRow = dts4.titulos.NewtitulosRow();
                // origem is the first entry number, which verificaTitulos later matches against
                // ledger nrocomum values.
                tituloRow.origem = (int)aux_conta.Rows[0]["campo_valor"];
                tituloRow.vencimento = dateVencimento.Value;
                tituloRow.saldo = Total;
                tituloRow.comissao = 0;
                tituloRow.empresa_id = Empresa;
                tituloRow.valor = Total;
                tituloRow.situacao = true;
                tituloRow.baixas = 0;
                tituloRow.complemento = "Fat. Pedido -" + Pedido + " Nota - " + Nota;
                tituloRow.nrocomum = numeroComum;
                tituloRow.titulo = (int)tb_vencimento.Rows[0]["campo_valor"];
                tituloRow.sispag = false;
                tituloRow.posicao = true;
                tituloRow.numero_duplicata = 0;
                tituloRow.sequencia_duplicata = 0;
                dts4.titulos.Rows.Add(tituloRow);
                /********************** Tabela titulos ************************/

                /******************************** Tablea corrente ***********************************/
                dataset.dts1.correnteRow corrente1 = dts1.corrente.NewcorrenteRow();
                // Debit side: +Total on the account from parameter 40, tied to the client through
                // diversos_id and named after the client.
                corrente1.empresa_id = Empresa;
                corrente1.historico_id = 1;
                corrente1.valor = Total;
                corrente1.data = DateTime.Today.Date;
                corrente1.status = true;
                corrente1.complemento = "Fat. Pedido -" + Pedido + " Nota - " + Nota;
                corrente1.caixa_id = -1;
                corrente1.auxiliar_conta = (int)q[0]["campo_valor"];
                corrente1.diversos_id = (int)dts2.diversos.Rows[0]["record_id"];
                corrente1.auxiliar_centrocusto = 0;
                corrente1.historico = "FATURAMENTO";
                corrente1.hora = DateTime.Now.ToString("HH:mm");
                corrente1.nome_conta = NomeCliente;
                corrente1.lancamento = DateTime.Now;
                corrente1.numero = (int)aux_conta.Rows[0]["campo_valor"];
                corrente1.tipo = 6;
                corrente1.numero_banco = 0;
                corrente1.cartao = 0;
                corrente1.operacao = 0;
                corrente1.convenio_id = 0;
                corrente1.pedido = Pedido;
                corrente1.contra = true;
                corrente1.situacao = true;
                corrente1.titulo = 0;
                corrente1.baixa = 1;
                corrente1.nrocomum = numeroComum;
                dts1.corrente.Rows.Add(corrente1);
                
                // A second entry number is reserved for the opposite entry; aux_conta now holds
                // that second number.
                aux_conta = sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=19").Tables[0];
                aux_conta.Rows[0]["campo_valor"] = (int)aux_conta.Rows[0]["campo_valor"] + 1;
                sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + (int)aux_conta.Rows[0]["campo_valor"] + " WHERE empresa_id = " + Empresa + " AND item = 19");

                // Credit side: -Total on the account from parameter 25, named with ContaCredito
                // and not tied to a client.
                dataset.dts1.correnteRow corrente2 = dts1.corrente.NewcorrenteRow();
                corrente2.empresa_id = Empresa;
                corrente2.historico_id = 1;
                corrente2.valor = -Total;
                corrente2.data = DateTime.Today.Date;
                corrente2.status = true;
                corrente2.complemento = "Fat. Pedido -" + Pedido + " Nota - " + Nota;
                corrente2.caixa_id = -1;
                corrente2.auxiliar_conta = (int)w[0]["campo_valor"];
                corrente2.diversos_id = 0;
                corrente2.auxiliar_centrocusto = 0;
                corrente2.historico = "FATURAMENTO";
                corrente2.hora = DateTime.Now.ToString("HH:mm");
                corrente2.nome_conta = ContaCredito;
                corrente2.lancamento = DateTime.Now;
                corrente2.numero = (int)aux_conta.Rows[0]["campo_valor"];
                corrente2.tipo = 6;
                corrente2.numero_banco = 0;
                corrente2.cartao = 0;
                corrente2.operacao = 0;
                corrente2.convenio_id = 0;
                corrente2.pedido = Pedido;
                corrente2.contra = false;
                corrente2.situacao = true;
                corrente2.titulo = 0;
                corrente2.baixa = 1;
                corrente2.nrocomum = numeroComum;
                dts1.corrente.Rows.Add(corrente2);
                /******************************** Tablea corrente ***********************************/

                /******************************** Tablea contrapartida ***********************************/
                dataset.dts1.contrapartidaRow cpRow = dts1.contrapartida.NewcontrapartidaRow();
                // Each entry points at the other, and both carry numeroComum so they can be found
                // as one group.
                cpRow.empresa_id = Empresa;
                cpRow.conta = numeroComum;
                cpRow.contra = (int)aux_conta.Rows[0]["campo_valor"];
                cpRow.nrocomum = numeroComum;
                dts1.contrapartida.Rows.Add(cpRow);

                dataset.dts1.contrapartidaRow cpRow1 = dts1.contrapartida.NewcontrapartidaRow();
                cpRow1.empresa_id = Empresa;
                cpRow1.conta = (int)aux_conta.Rows[0]["campo_valor"];
                cpRow1.contra = numeroComum;
                cpRow1.nrocomum = numeroComum;
                dts1.contrapartida.Rows.Add(cpRow1);
                /******************************** Tablea contrapartida ***********************************/
            }
        }

        /// <summary>
        /// Adds the single receivable cash-movement row, one installment of 1, for Total, due on
        /// the date picked in dateVencimento, and points dp at it for MontaCodigoBarra. It links
        /// Pedido, Nota, Titulo and numeroComum; Nota is 0 when no invoice was issued, because
        /// btnGerar resets it first. Nothing is added when parameter 25 is absent.
        /// </summary>
        private void GeraCaixaMovimento()
        {
            DataRow[] ii = dts3.empresa_parametro.Select("item=25");

            if (Enumerable.Count(ii) > 0)
            {
                dataset.dts1.caixa_movimentoRow row = dts1.caixa_movimento.Newcaixa_movimentoRow();
                row.caixa_id = -1;
                row.tipo = 6;
                row.vencimento = dateVencimento.Value;
                row.pedido = Pedido;
                row.uso = 1;
                row.banco = "0";
                row.agencia = "0";
                row.conta = "0";
                row.cheque = "0";
                row.parcela = 1;
                row.parcelas = 1;
                row.historico = 1;
                row.convenio_id = 0;
                row.cnpj_cic = CpfCnpj;
                row.valor = Total;
                row.auxiliar = (int)ii[0]["campo_valor"];
                row.diversos_id = (int)dts2.diversos.Rows[0]["record_id"];
                row.nome_conta = NomeCliente;
                row.hora = DateTime.Now.ToShortTimeString();
                row.nota = Nota;
                row.cupom = 0;
                row.data = DateTime.Now;
                row.status = false;
                row.numero = 0;
                row.nrocomum = numeroComum;
                row.empresa_id = Empresa;
                row.titulo = Titulo;
                dts1.caixa_movimento.Rows.Add(row);

                dp = row;
            }
        }
        #endregion

        #region [Region: EVENTOS]
        #region [EVENTOS FORMULARIO]
        /// <summary>
        /// Prepares the form. It loads the company id, the grid's date mask, the clause list, the
        /// company's bank accounts, and the parameter rows 5, 6, 7, 8, 9, 25 and 40. Each missing
        /// parameter raises its own message, and the form closes after all of them have been
        /// checked. When every parameter exists, it reads the seller and the debit/credit account
        /// descriptions. If the parameter query returns no rows at all, none of these checks or
        /// reads run.
        /// </summary>
        private void Cn_02_00_Shown(object sender, System.EventArgs e)
		{
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            this.data.Mask = "00/00/0000";

            // The clause combo is rebound from dts1 to this standalone table of all clauses.
            dtClausulas = sql_.RetornaDataSet("SELECT * FROM clausuras_contratuais").Tables[0];
            this.clausuras_contratuaisBindingSource.DataSource = dtClausulas;

            // Clear before Merge replaces the bank accounts instead of adding to any left from
            // before.
            dts2.empresa_bancos.Clear();
            dts2.empresa_bancos.Merge(sql_.RetornaDataSet(
                "SELECT e.*, b.nome FROM empresa_bancos e, banco b WHERE empresa_id = " + Empresa + " AND e.banco=b.banco")
                .Tables[0]);

            // This local dr hides the dr field inside this method; it is only the raw parameter
            // table.
            DataTable dr = sql_.RetornaDataSet("SELECT * FROM empresa_parametro  WHERE empresa_id =" + Empresa + " AND item in (5,6,7,8,9,25,40)").Tables[0];
            
            if (dr.Rows.Count > 0)
            {
                dts3.empresa_parametro.Clear();
                dts3.empresa_parametro.Merge(dr);

                DataRow[] tb_param = dts3.empresa_parametro.Select("item = 5");
              
                if (tb_param.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Falta parâmetro: NÚMERO SEQUENCIA PEDIDOS DE VENDAS", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Continua = false;
                }

                DataRow[] tb_param1 = dts3.empresa_parametro.Select("item = 6");
                if (tb_param1.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Falta parâmetro: NÚMERO SEQUENCIA DA NOTA FISCAL", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Continua = false;
                }

                DataRow[] tb_param2 = dts3.empresa_parametro.Select("item = 7");
                if (tb_param2.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Falta parâmetro: CONTA PADRÃO BANCARIA", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Continua = false;
                }

                DataRow[] tb_param3 = dts3.empresa_parametro.Select("item = 8");
                if (tb_param3.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Falta parâmetro: JUROS MENSAL (COM DUAS CASAS DECIMAIS)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Continua = false;
                }

                DataRow[] tb_param4 = dts3.empresa_parametro.Select("item = 25");
                if (tb_param4.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Falta parâmetro: CONTA PADRÃO CRÉDITO VENDAS", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Continua = false;
                }

                DataRow[] tb_param5 = dts3.empresa_parametro.Select("item = 9");
                if (tb_param5.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Falta parâmetro: CONTA PADRÃO VENDEDOR", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Continua = false;
                }

                DataRow[] tb_param6 = dts3.empresa_parametro.Select("item = 40");
                if (tb_param6.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Falta parâmetro: CONTA PADRÃO DÉBITO VENDAS", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Continua = false;
                }

                if (!Continua)
                    Close();
                else
                {
                    DataRow[] x = dts3.empresa_parametro.Select("item = 9");
                    Vendedor = (int)x[0]["campo_valor"];

                    // Both account descriptions come from one query over the two auxiliary codes
                    // and are then split by auxiliar; each lookup expects a matching account row.
                    DataTable dt = sql_.RetornaDataSet("SELECT * FROM contas WHERE empresa_id =" + Empresa + " AND auxiliar in(" + tb_param4[0]["campo_valor"] + "," + tb_param6[0]["campo_valor"] + ")").Tables[0];

                    DataRow[] dtR1 = dt.Select("auxiliar=" + tb_param6[0]["campo_valor"]);
                                        
                    ContaDebito = dtR1[0]["descricao"].ToString();

                    DataRow[] dtR2 = dt.Select("auxiliar=" + tb_param4[0]["campo_valor"]);

                    ContaCredito = dtR2[0]["descricao"].ToString();

                    dtTituloZerado.Merge(dts4.titulos);
                }
                    MaskCgc.Focus();
            }
        }
        #endregion

        #region [EVENTOS CONTROLES]
        /// <summary>
        /// Opens Cn_01_00 as a modal dialog and closes it once it returns.
        /// </summary>
        private void btnClausulas_Click(object sender, EventArgs e)
        {
            Cn_02_00.cn_02_00 = this;
            Cn_01_00 frm_01_00 = new Cn_01_00();
            frm_01_00.ShowDialog();
            frm_01_00.Close();
        }

        /// <summary>
        /// Copies the grid's services, including unsaved edits, into dts3.empresa_servicos, then
        /// opens Cn_02_10 modally with argument 1.
        /// </summary>
        private void btnFrente_Click(object sender, EventArgs e)
        {
            dts3.empresa_servicos.Clear();
            dts3.empresa_servicos.Merge(dsServicos);
            Cn_02_00.cn_02_00 = this;
            Cn_02_10 frm_02_10 = new Cn_02_10(1);
            frm_02_10.ShowDialog();
        }

        /// <summary>
        /// Narrows the clause table's view to the clause selected in the combo and copies that
        /// result into dts1.clausuras_contratuais before opening Cn_02_10 modally with argument 2.
        /// </summary>
        private void btnVerso_Click(object sender, EventArgs e)
        {
            DataView dv = dtClausulas.DefaultView;
            dv.RowFilter = "record_id =" + comboClausula.SelectedValue;

            dts1.clausuras_contratuais.Clear();
            dts1.clausuras_contratuais.Merge(dv.ToTable());

            Cn_02_00.cn_02_00 = this;
            Cn_02_10 frm_02_10 = new Cn_02_10(2);
            frm_02_10.ShowDialog();
        }

        /// <summary>
        /// Appends a service row with default values for the loaded client and enables Save. The
        /// EndEdit calls first commit any cell still being edited, so that value is not lost when
        /// the new row becomes current.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            grid31.EndEdit();
            empresaservicosBindingSource.EndEdit();
            // New service rows get record_id -1, -2, ..., which tells inserts from updates when
            // saving (each its own, so that the merge by record_id keeps them all). The client's
            // record_id comes from dts2.diversos, so a client must already be loaded.
            empresaservicosBindingSource.AddNew();
            // the new row is the current one (Mono's AddNew leaves the position where it was)
            empresaservicosBindingSource.Position = empresaservicosBindingSource.Count - 1;
            ((System.Data.DataRowView)(empresaservicosBindingSource.Current))["record_id"] = -1 - dsServicos.Select("record_id < 0").Length;
            ((System.Data.DataRowView)(empresaservicosBindingSource.Current))["empresa_id"] = Empresa;
            ((System.Data.DataRowView)(empresaservicosBindingSource.Current))["cliente_id"] = (int)dts2.diversos.Rows[0]["record_id"];
            ((System.Data.DataRowView)(empresaservicosBindingSource.Current))["Tipo_faturamento"] = 1;
            ((System.Data.DataRowView)(empresaservicosBindingSource.Current))["status"] = true;
            ((System.Data.DataRowView)(empresaservicosBindingSource.Current))["numero_parcelas"] = 1;
            ((System.Data.DataRowView)(empresaservicosBindingSource.Current))["data"] = DateTime.Now;
            ((System.Data.DataRowView)(empresaservicosBindingSource.Current))["imp"] = false;
            ((System.Data.DataRowView)(empresaservicosBindingSource.Current))["corrige"] = true;
            // Commits the new row into dsServicos so it is picked up by the next save.
            empresaservicosBindingSource.EndEdit();
            btnSalvar.Enabled = true;
        }

        /// <summary>
        /// Moves the binding position to the grid's current row and marks that row Deleted. The row
        /// stays in dsServicos in the Deleted state until a save or reload.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            empresaservicosBindingSource.EndEdit();
            grid31.EndEdit();
            empresaservicosBindingSource.Position = grid31.CurrentRow.Index;
            ((System.Data.DataRowView)(empresaservicosBindingSource.Current)).Delete();
            empresaservicosBindingSource.EndEdit();
        }

        /// <summary>
        /// Saves the services and the contract. Validate first runs validation on the focused
        /// control and blocks the save if it fails. The grid table is merged into
        /// dts3.empresa_servicos, statements are built for services and then for contracts, and all
        /// of them run in one RetornaUpdate call. When that reports changed rows, the services are
        /// reloaded from the database sorted by name, copied back into the grid, and the boleto and
        /// print commands are enabled.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (this.Validate())
            {
                empresaservicosBindingSource.EndEdit();
                dts3.empresa_servicos.Merge(dsServicos);

                empresacontratosBindingSource.EndEdit();

                List<string> updateQuerys = new List<string>();

                try
                {
                    updateQuerys.AddRange(sqlPadrao_.UpdateEmpresaServicos(dts3.empresa_servicos));
                    updateQuerys.AddRange(updateContratos(dts2.empresa_contratos));
                    long t = sql_.RetornaUpdate(updateQuerys);

                    if (t > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Banco dados atualizado com sucesso...", "Aviso...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        dts3.empresa_servicos.Clear();
                        dts3.empresa_servicos.Merge(sql_.RetornaDataSet("SELECT   * FROM   empresa_servicos WHERE empresa_id = " + Empresa + " AND cliente_id = " + (int)dts2.diversos.Rows[0]["record_id"] + " ORDER BY servico").Tables[0]);
                        dsServicos.Clear();
                        // Merging with preserveChanges true keeps any values in dsServicos that
                        // still carry pending changes.
                        dsServicos.Merge(dts3.empresa_servicos, true);
                        btnBoleto.Enabled = true;
                        btnFrente.Enabled = true;
                        btnVerso.Enabled = true;
                    }
                }
                catch (Exception erro)
                {
                    // Failures are logged with the form name and stack trace before being shown.
                    sqlPadrao_.relata_erros(this.Name, erro.Message, "btnSalvar_Click()", erro.StackTrace);
                    MessageBox.Show(erro.Message, "Aviso...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Turns each pending change in empresa_contratos into one SQL statement; unchanged rows
        /// produce nothing. A deleted row gives a DELETE only if its original record_id is
        /// positive, since negative ids were never stored. A new or modified row with a negative
        /// record_id becomes an INSERT that leaves record_id to the database; any other becomes an
        /// UPDATE by record_id.
        /// </summary>
        private List<string> updateContratos(dataset.dts2.empresa_contratosDataTable datasetEmpresa_Contratos)
        {
            List<string> updateQuerys = new List<string>();

            for (int i = 0; i < datasetEmpresa_Contratos.Rows.Count; i++)
            {
                if (datasetEmpresa_Contratos.Rows[i].RowState == DataRowState.Deleted)
                {
                    if (int.Parse(datasetEmpresa_Contratos.Rows[i]["record_id", DataRowVersion.Original].ToString()) > 0)
                    {
                        var command2 = "DELETE FROM empresa_contratos WHERE record_id=" + datasetEmpresa_Contratos.Rows[i]["record_id", DataRowVersion.Original].ToString();
                        updateQuerys.Add(command2);
                    }
                }
                else if (datasetEmpresa_Contratos.Rows[i].RowState != DataRowState.Unchanged)
                {
                    if ((int)datasetEmpresa_Contratos.Rows[i]["record_id"] < 0)
                    {
                        // Empty numbers are written as 0 and empty texts as ''. Quotes in text are
                        // doubled, so O'Neil becomes 'O''Neil'. clausula_id loses its dots and
                        // gets a dot for its comma, so "1.234,5" becomes 1234.5. An empty
                        // implantacao is written as 0 in this INSERT.
                        var command = "INSERT INTO empresa_contratos " +
                                " (empresa_id, cliente_id, numero, observacao, clausula_id, responsavel, implantacao) " +
                                " VALUES ( " +
                                string.Join(",", new string[] {
                                string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["empresa_id"].ToString())?"0":datasetEmpresa_Contratos.Rows[i]["empresa_id"].ToString(),
                                string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["cliente_id"].ToString())?"0":datasetEmpresa_Contratos.Rows[i]["cliente_id"].ToString(),
                                string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["numero"].ToString())?"0":datasetEmpresa_Contratos.Rows[i]["numero"].ToString(),
                                string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["observacao"].ToString())?"''":"'"+datasetEmpresa_Contratos.Rows[i]["observacao"].ToString().Replace("'", "''")+"'",
                                string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["clausula_id"].ToString())?"0":datasetEmpresa_Contratos.Rows[i]["clausula_id"].ToString().Replace(".",String.Empty).Replace(",","."),
                                string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["responsavel"].ToString())?"''":"'"+datasetEmpresa_Contratos.Rows[i]["responsavel"].ToString().Replace("'", "''")+"'",
                                string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["implantacao"].ToString())?"0":"'"+datasetEmpresa_Contratos.Rows[i]["implantacao"].ToString()+"'"
                                }) +
                                ")";

                        updateQuerys.Add(command);
                    }
                    else
                    {
                        // Uses the same conversions as the INSERT, except that an empty
                        // implantacao is written as ''.
                        var command1 = @"UPDATE empresa_contratos SET empresa_id = " + (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["empresa_id"].ToString()) ? "0" : datasetEmpresa_Contratos.Rows[i]["empresa_id"].ToString()) +
                                ", cliente_id = " + (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["cliente_id"].ToString()) ? "0" : datasetEmpresa_Contratos.Rows[i]["cliente_id"].ToString()) +
                                ", numero = " + (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["numero"].ToString()) ? "0" : datasetEmpresa_Contratos.Rows[i]["numero"].ToString()) +
                                ", observacao = " + (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["observacao"].ToString()) ? "''" : "'" + datasetEmpresa_Contratos.Rows[i]["observacao"].ToString().Replace("'", "''") + "'") +
                                ", clausula_id = " + (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["clausula_id"].ToString()) ? "0" : datasetEmpresa_Contratos.Rows[i]["clausula_id"].ToString().Replace(".", String.Empty).Replace(",", ".")) +
                                ", responsavel = " + (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["responsavel"].ToString()) ? "''" : "'" + datasetEmpresa_Contratos.Rows[i]["responsavel"].ToString().Replace("'", "''") + "'") +
                                ", implantacao = " + (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["implantacao"].ToString()) ? "''" : "'" + datasetEmpresa_Contratos.Rows[i]["implantacao"].ToString() + "'") +
                                " WHERE record_id = " + datasetEmpresa_Contratos.Rows[i]["record_id"].ToString();
                        updateQuerys.Add(command1);
                    }
                }
            }

            return updateQuerys;
        }

        /// <summary>
        /// Opens the Ge_63_00 search dialog with this form's name. If a row is returned, its
        /// cgc_cic is put into MaskCgc and the validation handler is called directly, so the client
        /// loads without leaving the field.
        /// </summary>
        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            Cn_02_00.cn_02_00 = this;

            MaskCgc.Focus();
            padrao.Ge_63_00 janela = new padrao.Ge_63_00(this.Name.Trim());
            janela.ShowDialog();
            if (janela.drRetorno != null)
            {
                MaskCgc.Text = janela.drRetorno["cgc_cic"].ToString();
                MaskCgc_Validating(MaskCgc, new CancelEventArgs());
            }
            janela.Close();
        }

        /// <summary>
        /// Shows the due-date panel, whose Gerar button starts the billing.
        /// </summary>
        private void btnBoleto_Click(object sender, EventArgs e)
        {
            panelVencimento.Visible = true;
        }

        private void btnFecha_Click(object sender, EventArgs e)
        {
            panelVencimento.Visible = false;
        }

        private void btnImpressao_ButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the client whose CNPJ/CPF was typed; an empty field does nothing, and the event is
        /// never cancelled. The query only returns clients linked to this company that have an
        /// address of type 1, a contact of type 1 and a contact of type 3. A client missing any of
        /// these is treated as not found: the form is cleared, editing is disabled and a message is
        /// shown.
        /// </summary>
        private void MaskCgc_Validating(object sender, CancelEventArgs e)
        {
            if (MaskCgc.Text.Trim().Length > 0)
            {
                DataTable cliente = sql_.RetornaDataSet(" SELECT dc.descricao as telefone,dc2.descricao AS email,de.complemento,de.cidade,de.bairro,de.cep,de.estado,de.endereco, de.numero_imovel,d.*  FROM diversos d,diversos_enderecos de,diversos_contatos dc,diversos_contatos dc2,empresa_clientes ec " +
                    "WHERE d.cgc_cic ='" + MaskCgc.Text.Trim().Replace("'", "''") + "' AND ec.empresa_id = " + Empresa + " AND ec.cliente_id = d.record_id " +
                    " AND de.empresa_id = d.record_id AND dc.empresa_id =d.record_id " +
                    " AND dc2.empresa_id =d.record_id AND de.tipo_endereco =1 " +
                    "AND dc.tipo= 1 AND dc.local = 1 AND dc2.tipo = 3 AND dc2.local = 1").Tables[0];

                if (cliente.Rows.Count > 0)
                {
                    this.txtDescricao.Text = cliente.Rows[0]["nome"].ToString().Trim();
                    DataTable cliente_servicos = sql_.RetornaDataSet(
                        "SELECT * FROM empresa_servicos WHERE empresa_id = " + Empresa +
                        " AND cliente_id = " + cliente.Rows[0]["record_id"] + " ORDER BY servico ").Tables[0];

                    // When the client has services, the grid is refilled and every row starts with
                    // imp and corrige false. The else branch just empties the grid.
                    if (cliente_servicos.Rows.Count > 0)
                    {
                        dsServicos.Clear();
                        dsServicos.Merge(cliente_servicos);

                        for (int i = 0; i < dsServicos.Rows.Count; i++)
                        {
                            dsServicos.Rows[i]["imp"] = false;
                            dsServicos.Rows[i]["corrige"] = false;
                        }
                    }
                    else
                    {
                        dsServicos.Clear();
                        dsServicos.Merge(cliente_servicos);
                    }

                    DataTable empresa_contatos =
                        sql_.RetornaDataSet
                            (" SELECT * FROM empresa_contratos  WHERE empresa_id= " + Empresa +
                             " AND cliente_id= " + cliente.Rows[0]["record_id"]).Tables[0];

                    // With no contract on file, an unsaved row with record_id -1 is added. It
                    // takes number 0, the first clause, empty responsavel and the current time as
                    // implantação, so saving it produces an INSERT. Boleto, printing and Save stay
                    // disabled until the contract exists.
                    if (empresa_contatos.Rows.Count == 0)
                    {
                        txtContrato.Text = "0";
                        DataRow novaLinhaEmpresaContatos = dts2.empresa_contratos.NewRow();
                        novaLinhaEmpresaContatos["record_id"] = -1;
                        novaLinhaEmpresaContatos["empresa_id"] = Empresa;
                        novaLinhaEmpresaContatos["cliente_id"] = cliente.Rows[0]["record_id"];
                        novaLinhaEmpresaContatos["numero"] = Convert.ToInt32(txtContrato.Text);
                        novaLinhaEmpresaContatos["observacao"] = txObservacao.Text;
                        novaLinhaEmpresaContatos["clausula_id"] = dtClausulas.Rows[0]["record_id"];
                        novaLinhaEmpresaContatos["responsavel"] = string.Empty;
                        novaLinhaEmpresaContatos["implantacao"] = DateTime.Now;
                        dts2.empresa_contratos.Rows.Add(novaLinhaEmpresaContatos);
                        btnBoleto.Enabled = false;
                        btnImpressao.Enabled = false;
                        btnSalvar.Enabled = false;
                    }
                    else
                    {
                        // An existing contract replaces whatever rows the table held before.
                        dts2.empresa_contratos.Clear();
                        dts2.empresa_contratos.Merge(empresa_contatos);
                        btnSalvar.Enabled = true;
                        btnBoleto.Enabled = true;
                        btnImpressao.Enabled = true;
                    }

                    txtDescricao.Enabled = true;
                    txObservacao.Enabled = true;
                    txtContrato.Enabled = true;
                    this.txtImplantacao.Enabled = true;
                    this.txtResponsavel.Enabled = true;
                    this.comboClausula.Enabled = true;
                    this.btnAdd.Enabled = true;
                    this.btnDelete.Enabled = true;
                    this.grid31.Enabled = true;
                    this.toolStrip1.Enabled = true;

                    // dts2.diversos is replaced last. Its first row's record_id is the client id
                    // that every later step reads.
                    dts2.diversos.Clear();
                    dts2.diversos.Merge(cliente);
                }
                else
                {
                    dts2.diversos.Clear();
                    txtDescricao.Enabled = false;
                    txObservacao.Enabled = false;
                    txtContrato.Enabled = false;
                    this.txtImplantacao.Enabled = false;
                    this.txtResponsavel.Enabled = false;
                    this.comboClausula.Enabled = false;
                    this.btnAdd.Enabled = false;
                    this.btnDelete.Enabled = false;
                    this.grid31.Enabled = false;
                    this.toolStrip1.Enabled = false;
                    this.MaskCgc.Clear();
                    MaskCgc.Focus();
                    this.MaskCgc.SelectAll();
                    this.txtDescricao.Clear();
                    dts2.empresa_contratos.Clear();
                    dsServicos.Clear();
                    System.Windows.Forms.MessageBox.Show("Cliente não encontrado!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion
        #endregion

        #region [REGIÃO: GERAÇÃO DE SERVIÇOS PARA EMPRESA]
        /// <summary>
        /// Runs the billing chain for the loaded client. It first reloads dts3.empresa_servicos
        /// with the client's active services that have started (data on or before today) and have
        /// installments left. Invoice and invoice items are created only when the first
        /// empresa_clientes row has emite_nota set. The order of calls matters, because each step
        /// reads numbers, totals or rows set by the one before it. With no billable services, or no
        /// client loaded, a message is shown and the toolbar is disabled.
        /// </summary>
        private void CarregaServicosPorCliente()
        {
            if ((int)dts2.diversos.Rows[0]["record_id"] > 0)
            {
                DataTable ds = sql_.RetornaDataSet("SELECT es.*  FROM empresa_servicos es WHERE es.empresa_id = " + Empresa + " AND es.data <= '" + System.DateTime.Today.Date + "' AND es.numero_parcelas > 0  AND es.status = true AND es.cliente_id =" + dts2.diversos.Rows[0]["record_id"]).Tables[0];

                if (ds.Rows.Count > 0)
                {
                    dts3.empresa_servicos.Clear();
                    dts3.empresa_servicos.Merge(ds);

                    IncluiPedido();
                    IncluiItem();
                    if ((bool)dts2.empresa_clientes.Rows[0]["emite_nota"])
                    {
                        IncluiNota();
                        IncluiNotaItem();
                    }
                    GeraCorrente();
                    GeraCaixaMovimento();
                    MontaCodigoBarra();
                }
                else
                {
                    MessageBox.Show("Empresa sem serviços!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    toolStrip1.Enabled = false;
                }
            }
            else
            {
                MessageBox.Show("Selecione o cliente!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                toolStrip1.Enabled = false;
            }
        }
        #endregion

        #region [REGION: GERA NOVO BOLETO]

        /// <summary>
        /// Sets possui_titulo when the client still has an open title. It collects the nrocomum of
        /// every active ledger entry in a group that has at least one active entry for the client,
        /// and then looks for active titles with a positive balance whose origem is among them.
        /// Because GeraCorrente uses the first entry number as both numeroComum and origem, an
        /// entry 71 gives the list "71,71", which matches a title with origem 71 and saldo 150.
        /// </summary>
        private void verificaTitulos() {

            possui_titulo = false;
            string nrocomum = string.Empty;

            DataTable dt = sql_.RetornaDataSet("SELECT c1.* FROM corrente c, corrente c1 " +
                " WHERE c1.empresa_id = " + Empresa + " AND c.empresa_id = c1.empresa_id" +
                " AND c.diversos_id = " + dts2.diversos.Rows[0]["record_id"] +
                " AND c1.situacao = true AND c.situacao = true" +
                " AND c1.nrocomum = c.nrocomum" +
                " AND c.situacao = true")
                .Tables[0];

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    // Builds the comma-separated list used in the IN clause; repeated numbers are
                    // kept.
                    nrocomum = (nrocomum.Trim().Length == 0) ? dt.Rows[i]["nrocomum"].ToString() :
                        nrocomum + "," + dt.Rows[i]["nrocomum"].ToString();

                }

                DataTable cta = sql_.RetornaDataSet("SELECT c.data, CASE WHEN t.record_id>0 THEN false END posicao,t.* FROM titulos t,corrente c " +
                    " WHERE t.empresa_id =" + Empresa +
                    " AND c.empresa_id = t.empresa_id " +
                    " AND c.numero = t.origem " +
                    " AND t.origem in(" + nrocomum + ")" +
                    " AND t.saldo > 0 AND t.situacao =true").Tables[0];

                if (cta.Rows.Count > 0)
                {
                    possui_titulo = true;
                }
            }
        }

        /// <summary>
        /// Generates the billing when the client has no open title. Pedido, Nota and Titulo are
        /// reset first, so they only carry numbers reserved in this run. The client's company link
        /// is loaded; without it nothing happens. The chain then builds all rows, and the
        /// statements for banks, orders, order items, cash movements, client links, invoices,
        /// invoice items, ledger entries, titles and contrapartidas go out in one call, after which
        /// the form closes. The number reservations in parameters 5, 6, 19 and 31 were written
        /// earlier by their own updates and are not part of this batch.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            verificaTitulos();

            if (!possui_titulo)
            {
                Pedido = 0;
                Nota = 0;
                Titulo = 0;
                DataTable empresa_clientes = sql_.RetornaDataSet("SELECT * FROM empresa_clientes  WHERE empresa_id =" + Empresa + " AND cliente_id = " + dts2.diversos.Rows[0]["record_id"]).Tables[0];

                if (empresa_clientes.Rows.Count > 0)
                {
                    dts2.empresa_clientes.Clear();
                    dts2.empresa_clientes.Merge(empresa_clientes);

                    NomeCliente = txtDescricao.Text.Trim();

                    CarregaServicosPorCliente();

                    try
                    {
                        List<string> updateQuerys = new List<string>();
                        updateQuerys.AddRange(sqlPadrao_.UpdateEmpresaBancos(dts2.empresa_bancos));
                        updateQuerys.AddRange(sqlPadrao_.UpdatePedido(dts4.pedido));
                        updateQuerys.AddRange(sqlPadrao_.UpdatePedido_item(dts4.pedido_item));
                        updateQuerys.AddRange(sqlPadrao_.UpdateCaixaMovimento(dts1.caixa_movimento));
                        updateQuerys.AddRange(sqlPadrao_.UpdateEmpresaClientes(dts2.empresa_clientes));
                        updateQuerys.AddRange(sqlPadrao_.UpdateNota(dts3.nota));
                        updateQuerys.AddRange(sqlPadrao_.UpdateNota_item(dts3.nota_item));
                        updateQuerys.AddRange(sqlPadrao_.UpdateCorrente(dts1.corrente));
                        updateQuerys.AddRange(sqlPadrao_.UpdateTitulos(dts4.titulos));
                        updateQuerys.AddRange(sqlPadrao_.UpdateContrapartida(dts1.contrapartida));
                        // The returned count is not checked; the success message appears whenever
                        // no exception is thrown.
                        long retorno = sql_.RetornaUpdate(updateQuerys);
                        MessageBox.Show("Banco dados atualizado com sucesso !!!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Close();
                    }
                    catch (Exception erro)
                    {
                        MessageBox.Show("Problemas ao atualizar tabelas !!! \n" + erro.Message, "Erro ao atualizar banco dados !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                MessageBox.Show("Cliente já possui boleto gerado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion        
    }
}
