/*
 * Builds a Crystal Reports preview from state held by the calling form Ge_76_00.frmGe_76_00. On
 * load it creates a Ge_76_11 report, binds it to that form's dts3 dataset and fills every named
 * parameter: the company from a database lookup, an entry or exit mark, the client and address, up
 * to six installments from dts1.caixa_movimento, six service rows made by wrapping item
 * descriptions at 52 characters, carrier labels and seven messages. Only after that is the report
 * given to the viewer crv. The calling form must be filled before this form opens. Closing this
 * form empties dts3.nota and dts3.nota_item and releases the report.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace nota
{
    public partial class Ge_76_10 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Only creates the designer controls, including the viewer crv. No report is built here;
        /// the report shown in crv is created and filled in Ge_76_10_Load.
        /// </summary>
        public Ge_76_10()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SQL helper used only for the company lookup when the form loads.
        /// </summary>
        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();

        /// <summary>
        /// Builds the report from the calling form's shared state and fills every report parameter:
        /// company, entry or exit, client, installments, service rows, carrier and messages.
        /// </summary>
        private void Ge_76_10_Load(object sender, EventArgs e)
        {
            // A new report object is made on each load, so no parameter value from an earlier
            // preview carries over. Ge_76_10_FormClosing later reaches this same object through
            // crv.ReportSource to close and dispose it.
            Ge_76_11 relatorio_ = new Ge_76_11();
            // The report reads the dataset owned by the calling form, so the nota and nota_item
            // rows must already be filled before this form loads.
            relatorio_.SetDataSource(Ge_76_00.frmGe_76_00.dts3);

           
            // The company lookup uses the selected company id from the calling form. dt.Rows[0]
            // below needs the query to return at least one row; otherwise an index exception stops
            // the preview before it is shown.
            DataTable dt = sql_.RetornaDataSet("SELECT * FROM diversos  " +
                           " WHERE record_id = " + Ge_76_00.frmGe_76_00.Empresa + " ORDER BY nome").Tables[0];
            // Every report parameter below is set in the same three steps: make a ParameterValues
            // collection, add one ParameterDiscreteValue holding the value, then apply it to the
            // field whose name is given as a string. That string must match a parameter name
            // declared in the Ge_76_11 report design, so a rename has to be made on both sides.
            CrystalDecisions.Shared.ParameterValues currentParameterValues_empresa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_empresa = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // Only the first returned row is read. If record_id matched more than one row, the
            // ORDER BY on nome decides which one is used; for example, a row named A comes before
            // one named B. A DBNull nome becomes an empty string through ToString instead of
            // throwing.
            parameterDiscreteValue_empresa.Value = dt.Rows[0]["nome"].ToString();
            currentParameterValues_empresa.Add(parameterDiscreteValue_empresa);
            // Every parameter declared in the report needs a current value before the viewer
            // renders; otherwise the viewer prompts for it.
            relatorio_.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(currentParameterValues_empresa);

            // The company tax id is read from the same first row as the name, so both printed
            // values always come from one record.
            CrystalDecisions.Shared.ParameterValues currentParameterValues_cnpj_cpf_empresa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_cnpj_cpf_empresa = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_cnpj_cpf_empresa.Value = dt.Rows[0]["cgc_cic"].ToString();
            currentParameterValues_cnpj_cpf_empresa.Add(parameterDiscreteValue_cnpj_cpf_empresa);
            relatorio_.DataDefinition.ParameterFields["cnpj_cpf_empresa"].ApplyCurrentValues(currentParameterValues_cnpj_cpf_empresa);

            string x_entrada = String.Empty;
            string x_saida = String.Empty;

            // A tipo of 0 marks the entry box and anything else marks the exit box. Both
            // parameters are always supplied, and the unmarked one is an empty string.
            // Convert.ToInt32 throws if tipo is not numeric, and nota must already hold at least
            // one row.
            if (Convert.ToInt32(Ge_76_00.frmGe_76_00.dts3.nota[0].tipo) == 0)
                x_entrada = "X";
            else
                x_saida= "X";


            CrystalDecisions.Shared.ParameterValues currentParameterValues_entrada = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_entrada = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // Traced: a tipo of "0" gives entrada "X" and saida "". A tipo of "1" or "5" gives
            // entrada "" and saida "X". A negative tipo also lands on the exit side, because only
            // an exact zero counts as entry.
            parameterDiscreteValue_entrada.Value = x_entrada;

            currentParameterValues_entrada.Add(parameterDiscreteValue_entrada);
            relatorio_.DataDefinition.ParameterFields["entrada"].ApplyCurrentValues(currentParameterValues_entrada);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_saida = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_saida = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // saida always holds the opposite of entrada, so exactly one of the two boxes shows X
            // on the printout.
            parameterDiscreteValue_saida.Value = x_saida;

            currentParameterValues_saida.Add(parameterDiscreteValue_saida);
            relatorio_.DataDefinition.ParameterFields["saida"].ApplyCurrentValues(currentParameterValues_saida);

            /// cliente
            CrystalDecisions.Shared.ParameterValues currentParameterValues_cliente = new CrystalDecisions.Shared.ParameterValues();
            // The client values come from plain members of the calling form and from its
            // ClienteEnderecotelefone table, not from dts3. They must be set on the calling form
            // before this form opens, and nothing here checks them against the dts3 rows.
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_cliente = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // Client name and document come from fields on the calling form rather than from the
            // dataset.
            parameterDiscreteValue_cliente.Value = Ge_76_00.frmGe_76_00.nome_cliente;

            currentParameterValues_cliente.Add(parameterDiscreteValue_cliente);
            // The client name is applied to the report parameter razao_social. The local variables
            // say cliente, but only the quoted string in ParameterFields decides which report
            // field is filled.
            relatorio_.DataDefinition.ParameterFields["razao_social"].ApplyCurrentValues(currentParameterValues_cliente);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_cnpj_cpf_cliente = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_cnjj_cpf_cliente = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // The client document is passed exactly as the calling form holds it. No formatting or
            // digit check happens here, so any punctuation it contains is printed as is.
            parameterDiscreteValue_cnjj_cpf_cliente.Value = Ge_76_00.frmGe_76_00.cnpj_cpf_cliente;

            currentParameterValues_cnpj_cpf_cliente.Add(parameterDiscreteValue_cnjj_cpf_cliente);
            relatorio_.DataDefinition.ParameterFields["cnpj_cpf_cliente"].ApplyCurrentValues(currentParameterValues_cnpj_cpf_cliente);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_rua_cliente = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_rua_cliente = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // The address comes from the first row of the client's address table, which must have
            // at least one row when this form loads.
            parameterDiscreteValue_rua_cliente.Value = Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows[0]["rua"].ToString();

            currentParameterValues_rua_cliente.Add(parameterDiscreteValue_rua_cliente);
            relatorio_.DataDefinition.ParameterFields["rua_cliente"].ApplyCurrentValues(currentParameterValues_rua_cliente);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_bairro_cliente = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_bairro_cliente = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // Like rua, the district and the three fields after it index row 0. All five address
            // parts therefore come from one row, even when the table holds several addresses.
            parameterDiscreteValue_bairro_cliente.Value = Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows[0]["bairro"].ToString();

            currentParameterValues_bairro_cliente.Add(parameterDiscreteValue_bairro_cliente);
            relatorio_.DataDefinition.ParameterFields["bairro_cliente"].ApplyCurrentValues(currentParameterValues_bairro_cliente);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_cep_cliente = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_cep_cliente = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // A DBNull cep becomes an empty string through ToString, so a missing postal code
            // prints blank instead of failing.
            parameterDiscreteValue_cep_cliente.Value = Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows[0]["cep"].ToString();

            currentParameterValues_cep_cliente.Add(parameterDiscreteValue_cep_cliente);
            relatorio_.DataDefinition.ParameterFields["cep_cliente"].ApplyCurrentValues(currentParameterValues_cep_cliente);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_cidade_cliente = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_cidade_cliente = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // The city is read from the cidade column, but it is applied to the cidade_cliente
            // parameter; the column name and the parameter name are bound only by this pairing.
            parameterDiscreteValue_cidade_cliente.Value = Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows[0]["cidade"].ToString();

            currentParameterValues_cidade_cliente.Add(parameterDiscreteValue_cidade_cliente);
            relatorio_.DataDefinition.ParameterFields["cidade_cliente"].ApplyCurrentValues(currentParameterValues_cidade_cliente);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_uf_cliente = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_uf_cliente = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_uf_cliente.Value = Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString();

            currentParameterValues_uf_cliente.Add(parameterDiscreteValue_uf_cliente);
            relatorio_.DataDefinition.ParameterFields["uf_cliente"].ApplyCurrentValues(currentParameterValues_uf_cliente);

            // The installment slots read dts1.caixa_movimento and pass its values as text
            // parameters. Each slot is one pair of amount and due date, taken from row index 0 to
            // 5 in table order.
            CrystalDecisions.Shared.ParameterValues currentParameterValues_duplicata_valor1 = new CrystalDecisions.Shared.ParameterValues();
            // The tick on checkBox_imprimeDulicata is read once, at load time. Changing it on the
            // calling form afterwards does not change the parameters already applied to this
            // preview.
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_duplicata_valor1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // Installment amounts print only when the duplicate checkbox is ticked. Otherwise a
            // single space is sent, so the parameter is never left without a current value.
            if (Ge_76_00.frmGe_76_00.checkBox_imprimeDulicata.Checked && Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 0)
                parameterDiscreteValue_duplicata_valor1.Value = Convert.ToDouble(Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows[0]["valor"]).ToString("n2");
            else
                parameterDiscreteValue_duplicata_valor1.Value = " ";
            currentParameterValues_duplicata_valor1.Add(parameterDiscreteValue_duplicata_valor1);
            relatorio_.DataDefinition.ParameterFields["duplicata_valor1"].ApplyCurrentValues(currentParameterValues_duplicata_valor1);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_duplicata_vencimento1 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_duplicata_vencimento1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // The due date is taken as the row value's ToString, so its format is whatever the
            // column type produces. It is gated by the same checkbox as the amount.
            if (Ge_76_00.frmGe_76_00.checkBox_imprimeDulicata.Checked && Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 0)
                parameterDiscreteValue_duplicata_vencimento1.Value = Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows[0]["vencimento"].ToString();
            else
                parameterDiscreteValue_duplicata_vencimento1.Value = " ";
            // Slot 1 tests the checkbox and the row count in one condition. Slots 2 to 6 nest the
            // checkbox test inside the count test. Both forms give a single space when either test
            // fails.
            currentParameterValues_duplicata_vencimento1.Add(parameterDiscreteValue_duplicata_vencimento1);
            relatorio_.DataDefinition.ParameterFields["duplicata_vencimento1"].ApplyCurrentValues(currentParameterValues_duplicata_vencimento1);

            // Each slot block is independent of the others, so one slot can be changed without
            // touching the rest. Its parameter name string must still match the report.
            CrystalDecisions.Shared.ParameterValues currentParameterValues_duplicata_valor2 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_duplicata_valor2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // Installments 2 to 6 first check the row count so the fixed slots can be filled
            // without indexing past the end. Missing installments print as a single space.
            if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 1)
            {
                // Row 1 is the second installment. The enclosing Count > 1 test guarantees that it
                // exists before the checkbox is read.
                if (Ge_76_00.frmGe_76_00.checkBox_imprimeDulicata.Checked)
                    parameterDiscreteValue_duplicata_valor2.Value = Convert.ToDouble(Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows[1]["valor"]).ToString("n2");
                else
                    parameterDiscreteValue_duplicata_valor2.Value = " ";
            }
            else
                parameterDiscreteValue_duplicata_valor2.Value = " ";
            currentParameterValues_duplicata_valor2.Add(parameterDiscreteValue_duplicata_valor2);
            relatorio_.DataDefinition.ParameterFields["duplicata_valor2"].ApplyCurrentValues(currentParameterValues_duplicata_valor2);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_duplicata_vencimento2 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_duplicata_vencimento2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // The due date for slot 2 reads the same row index 1 as its amount, so each amount and
            // date pair always comes from one row.
            if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 1)
            {
                if (Ge_76_00.frmGe_76_00.checkBox_imprimeDulicata.Checked)
                    parameterDiscreteValue_duplicata_vencimento2.Value = Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows[1]["vencimento"].ToString();
                else
                    parameterDiscreteValue_duplicata_vencimento2.Value = " ";

            }
            else
                parameterDiscreteValue_duplicata_vencimento2.Value = " ";
            currentParameterValues_duplicata_vencimento2.Add(parameterDiscreteValue_duplicata_vencimento2);
            relatorio_.DataDefinition.ParameterFields["duplicata_vencimento2"].ApplyCurrentValues(currentParameterValues_duplicata_vencimento2);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_duplicata_valor3 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_duplicata_valor3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // Traced with three caixa_movimento rows and the box ticked: Count > 2 holds here, so
            // slot 3 prints row 2. The Count > 3, > 4 and > 5 tests below fail, so slots 4 to 6
            // print a single space.
            if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 2)
            {
                if (Ge_76_00.frmGe_76_00.checkBox_imprimeDulicata.Checked)
                    parameterDiscreteValue_duplicata_valor3.Value = Convert.ToDouble(Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows[2]["valor"]).ToString("n2");
                else
                    parameterDiscreteValue_duplicata_valor3.Value = " ";
            }
            else
                parameterDiscreteValue_duplicata_valor3.Value = " ";
            currentParameterValues_duplicata_valor3.Add(parameterDiscreteValue_duplicata_valor3);
            relatorio_.DataDefinition.ParameterFields["duplicata_valor3"].ApplyCurrentValues(currentParameterValues_duplicata_valor3);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_duplicata_vencimento3 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_duplicata_vencimento3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 2)
            {
                if (Ge_76_00.frmGe_76_00.checkBox_imprimeDulicata.Checked)
                    parameterDiscreteValue_duplicata_vencimento3.Value = Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows[2]["vencimento"].ToString();
                else
                    parameterDiscreteValue_duplicata_vencimento3.Value = " ";
            }
            else
                parameterDiscreteValue_duplicata_vencimento3.Value = " ";
            currentParameterValues_duplicata_vencimento3.Add(parameterDiscreteValue_duplicata_vencimento3);
            relatorio_.DataDefinition.ParameterFields["duplicata_vencimento3"].ApplyCurrentValues(currentParameterValues_duplicata_vencimento3);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_duplicata_valor4 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_duplicata_valor4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // The threshold rises by one per slot: slot n needs Count > n - 1 and reads Rows[n -
            // 1]. Slot 4, for example, needs at least four rows and reads index 3.
            if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 3)
            {
                if (Ge_76_00.frmGe_76_00.checkBox_imprimeDulicata.Checked)
                    parameterDiscreteValue_duplicata_valor4.Value = Convert.ToDouble(Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows[3]["valor"]).ToString("n2");
                else
                    parameterDiscreteValue_duplicata_valor4.Value = " ";
            }
            else
                parameterDiscreteValue_duplicata_valor4.Value = " ";
            currentParameterValues_duplicata_valor4.Add(parameterDiscreteValue_duplicata_valor4);
            relatorio_.DataDefinition.ParameterFields["duplicata_valor4"].ApplyCurrentValues(currentParameterValues_duplicata_valor4);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_duplicata_vencimento4 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_duplicata_vencimento4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 3)
            {
                if (Ge_76_00.frmGe_76_00.checkBox_imprimeDulicata.Checked)
                    parameterDiscreteValue_duplicata_vencimento4.Value = Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows[3]["vencimento"].ToString();
                else
                    parameterDiscreteValue_duplicata_vencimento4.Value = " ";
            }
            else
                parameterDiscreteValue_duplicata_vencimento4.Value = " ";
            currentParameterValues_duplicata_vencimento4.Add(parameterDiscreteValue_duplicata_vencimento4);
            relatorio_.DataDefinition.ParameterFields["duplicata_vencimento4"].ApplyCurrentValues(currentParameterValues_duplicata_vencimento4);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_duplicata_valor5 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_duplicata_valor5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 4)
            {
                if (Ge_76_00.frmGe_76_00.checkBox_imprimeDulicata.Checked)
                    parameterDiscreteValue_duplicata_valor5.Value = Convert.ToDouble(Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows[4]["valor"]).ToString("n2");
                else
                    parameterDiscreteValue_duplicata_valor5.Value = " ";
            }
            else
                parameterDiscreteValue_duplicata_valor5.Value = " ";
            currentParameterValues_duplicata_valor5.Add(parameterDiscreteValue_duplicata_valor5);
            relatorio_.DataDefinition.ParameterFields["duplicata_valor5"].ApplyCurrentValues(currentParameterValues_duplicata_valor5);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_duplicata_vencimento5 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_duplicata_vencimento5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 4)
            {
                if (Ge_76_00.frmGe_76_00.checkBox_imprimeDulicata.Checked)
                    parameterDiscreteValue_duplicata_vencimento5.Value = Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows[4]["vencimento"].ToString();
                else
                    parameterDiscreteValue_duplicata_vencimento5.Value = " ";
            }
            else
                parameterDiscreteValue_duplicata_vencimento5.Value = " ";
            currentParameterValues_duplicata_vencimento5.Add(parameterDiscreteValue_duplicata_vencimento5);
            relatorio_.DataDefinition.ParameterFields["duplicata_vencimento5"].ApplyCurrentValues(currentParameterValues_duplicata_vencimento5);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_duplicata_valor6 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_duplicata_valor6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // Six is the last installment slot; any caixa_movimento rows beyond the sixth are not
            // shown.
            if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 5)
            {
                if (Ge_76_00.frmGe_76_00.checkBox_imprimeDulicata.Checked)
                    parameterDiscreteValue_duplicata_valor6.Value = Convert.ToDouble(Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows[5]["valor"]).ToString("n2");
                else
                    parameterDiscreteValue_duplicata_valor6.Value = " ";
            }
            else
                parameterDiscreteValue_duplicata_valor6.Value = " ";
            currentParameterValues_duplicata_valor6.Add(parameterDiscreteValue_duplicata_valor6);
            relatorio_.DataDefinition.ParameterFields["duplicata_valor6"].ApplyCurrentValues(currentParameterValues_duplicata_valor6);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_duplicata_vencimento6 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_duplicata_vencimento6 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // This is the due date for slot 6, the last installment parameter. The service-row
            // layout starts after it.
            if (Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows.Count > 5)
            { 
                if (Ge_76_00.frmGe_76_00.checkBox_imprimeDulicata.Checked)
                    parameterDiscreteValue_duplicata_vencimento6.Value = Ge_76_00.frmGe_76_00.dts1.caixa_movimento.Rows[5]["vencimento"].ToString();
                else
                    parameterDiscreteValue_duplicata_vencimento6.Value = " ";
            }
            else
                parameterDiscreteValue_duplicata_vencimento6.Value = " ";

            currentParameterValues_duplicata_vencimento6.Add(parameterDiscreteValue_duplicata_vencimento6);
            relatorio_.DataDefinition.ParameterFields["duplicata_vencimento6"].ApplyCurrentValues(currentParameterValues_duplicata_vencimento6);

            // Four parallel lists collect the printed service rows, all as strings. php1 holds
            // description slices, php2 quantities, php3 unit prices and php4 line totals.
            // ArrayList stores them as object, which is why ToString is called when they are
            // copied into the slots.
            ArrayList servico_p1_php1 = new ArrayList();
            ArrayList servico_p1_php2 = new ArrayList();
            ArrayList servico_p1_php3 = new ArrayList();
            ArrayList servico_p1_php4 = new ArrayList();

            // Counts printed rows queued so far, not items. A wrapped item adds one per line it
            // occupies.
            int servico_k_ = 0;

            // The length is stored as a double so that the division by 52 below is done in
            // floating point. With integers, 60 / 52 would give 1 and the partial second line
            // would be lost.
            double servico_p1_a_ = 0;
            // Holds the quotient rounded to two decimals first, and then, after the round-up step,
            // a whole line count. Both stages use this one variable.
            double servico_p1_b_ = 0;

            // The final line count, which picks the switch branch. It is 0 for an empty
            // description and has no upper bound.
            int servico_p1_int_ = 0;

            // Twenty-four slot strings, six per column, start empty. Any slot not filled from the
            // lists is therefore sent to the report as an empty string.
            string servico_quantidade1 = string.Empty;
            string servico_quantidade2 = string.Empty;
            string servico_quantidade3 = string.Empty;
            string servico_quantidade4 = string.Empty;
            string servico_quantidade5 = string.Empty;
            string servico_quantidade6 = string.Empty;

            // Description slots receive php1 entries. Each entry is either a whole short
            // description or one 52-character slice of a wrapped one.
            string servico_descricao1 = string.Empty;
            string servico_descricao2 = string.Empty;
            string servico_descricao3 = string.Empty;
            string servico_descricao4 = string.Empty;
            string servico_descricao5 = string.Empty;
            string servico_descricao6 = string.Empty;

            // For a wrapped item, the unit-price slots stay empty on every row except the item's
            // last row.
            string servico_unitario1 = string.Empty;
            string servico_unitario2 = string.Empty;
            string servico_unitario3 = string.Empty;
            string servico_unitario4 = string.Empty;
            string servico_unitario5 = string.Empty;
            string servico_unitario6 = string.Empty;

            string servico_total1 = string.Empty;
            string servico_total2 = string.Empty;
            string servico_total3 = string.Empty;
            string servico_total4 = string.Empty;
            string servico_total5 = string.Empty;
            string servico_total6 = string.Empty;

            // Items are read in nota_item row order, so the order of rows in that table sets the
            // printed order. Items that are not services are skipped and take no slot.
            foreach (DataRow dr in Ge_76_00.frmGe_76_00.dts3.nota_item.Rows)
            {
                // Only items with tipo_produto 3 are laid out as service lines. The cast needs the
                // column to hold a boxed int; any other stored type throws here.
                if ((int)dr["tipo_produto"] == 3)
                {
                    // servico_k_ counts rows already queued. Items are still added while it is 6
                    // or less, so the lists can grow past six entries, but only the first six are
                    // read below.
                    if (servico_k_ > 6) continue;


                    // A DBNull produto gives "" here. That has length 0, so the item lands in the
                    // default branch and prints nothing.
                    servico_p1_a_ = dr["produto"].ToString().Length;

                    // Divides the description length by 52 characters per printed line and rounds
                    // to two decimals. For example, 60 chars gives 60/52 = 1.1538, which rounds to
                    // 1.15; 52 chars gives exactly 1.00 and 104 gives 2.00. Rounding to two places
                    // cannot hide a partial line, because any leftover of at least 1 char adds at
                    // least 0.019.
                    servico_p1_b_ = Math.Round(servico_p1_a_ / 52, 2);

                    // Rounds a fractional line count up, so a partial last line still gets its own
                    // row. For example, 1.15 becomes 2 and 2.02 (105 chars) becomes 3, while exact
                    // multiples of 52 stay as they are.
                    if (Math.Floor(servico_p1_b_) < Math.Abs(servico_p1_b_))
                    {
                        // A length is never negative, so Math.Abs in the test above leaves the
                        // value unchanged; the test only asks whether a fraction remains.
                        servico_p1_b_ = Math.Floor(servico_p1_b_) + 1;
                    }

                    // The line count picks the branch below. An empty description gives 0 and more
                    // than 312 chars gives 7 or more. Both fall to default, so the item adds no
                    // rows and does not advance servico_k_.
                    servico_p1_int_ = (int)servico_p1_b_;

                    // Each branch adds the same number of entries to all four lists, so index i in
                    // every list refers to the same printed row. Any new branch must keep the four
                    // lists the same length.
                    switch (servico_p1_int_)
                    {
                        // Descriptions of 1 to 52 characters take one row. That row holds the
                        // whole text, and the amounts sit on the same row.
                        case 1:

                            servico_p1_php1.Add(dr["produto"].ToString());

                            // The "n2" format adds group separators and two decimals using the
                            // current culture, so the printed separators follow the machine's
                            // regional settings.
                            servico_p1_php2.Add(Convert.ToDouble(dr["quantidade"]).ToString("n2"));
                            // The unit price is rounded only for display. For example, 19.999
                            // prints as 20.00 here, while the total on the next line is computed
                            // from the unrounded 19.999.
                            servico_p1_php3.Add(Convert.ToDouble(dr["unitario"]).ToString("n2"));
                            // The line total is quantity times unit price rounded to cents before
                            // formatting. For example, 3 × 19.999 = 59.997, which prints as 60.00.
                            servico_p1_php4.Add(Math.Round(Convert.ToDouble(dr["quantidade"]) * Convert.ToDouble(dr["unitario"]), 2).ToString("n2"));

                            // One row used by a description that fits on a single line.
                            servico_k_ += 1;
                            // One row has been queued, so at most five more slots remain for later
                            // items.
                            break;
                        case 2:
                            // Splits the description into a 52-char first line and the remainder
                            // (53 to 104 chars total). Quantity, unit price and total go only on
                            // the last row, with blanks above, so the amounts line up with the end
                            // of the wrapped text.
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(0, 52));
                            // Substring(52) takes everything from index 52 to the end. A
                            // 60-character description therefore yields a first row of 52
                            // characters and a second row of 8.
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(52));

                            // The blank comes first in each pair, so the amounts land on the same
                            // list index as the tail slice in php1.
                            servico_p1_php2.Add("");
                            servico_p1_php2.Add(Convert.ToDouble(dr["quantidade"]).ToString("n2"));

                            servico_p1_php3.Add("");
                            servico_p1_php3.Add(Convert.ToDouble(dr["unitario"]).ToString("n2"));

                            servico_p1_php4.Add("");
                            // The total is computed from the raw column values, not from the
                            // formatted strings. For example, 2 × 4.444 = 8.888 rounds to 8.89,
                            // even though the unit price column prints 4.44 and 2 × 4.44 would
                            // give 8.88.
                            servico_p1_php4.Add(Math.Round(Convert.ToDouble(dr["quantidade"]) * Convert.ToDouble(dr["unitario"]), 2).ToString("n2"));

                            // Advances the row counter by every physical line the wrapped item
                            // occupies, not by one per item.
                            servico_k_ += 2;
                            break;
                        case 3:

                            // Three rows: two full 52-char slices and a tail of 1 to 52 chars. The
                            // branch is only reached for lengths 105 to 156, so every Substring
                            // stays inside the string.
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(0, 52));
                            // Substring(52, 52) takes characters 52 to 103, which is the second
                            // full line.
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(52, 52));
                            // The tail starts at index 104; a 130-character description leaves 26
                            // characters for this row.
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(104));

                            servico_p1_php2.Add("");
                            servico_p1_php2.Add("");
                            // Only the third row carries the quantity. The two blanks above it
                            // keep php2 the same length as php1.
                            servico_p1_php2.Add(Convert.ToDouble(dr["quantidade"]).ToString("n2"));

                            servico_p1_php3.Add("");
                            servico_p1_php3.Add("");
                            servico_p1_php3.Add(Convert.ToDouble(dr["unitario"]).ToString("n2"));

                            servico_p1_php4.Add("");
                            servico_p1_php4.Add("");
                            servico_p1_php4.Add(Math.Round(Convert.ToDouble(dr["quantidade"]) * Convert.ToDouble(dr["unitario"]), 2).ToString("n2"));

                            // Traced: if an earlier item already used four rows, this item raises
                            // the count to 7. Every later service item is then skipped by the
                            // check at the top of the loop.
                            servico_k_ += 3;
                            break;

                        case 4:

                            // Four rows for lengths 157 to 208. The offsets step by 52 (0, 52,
                            // 104, 156) and the last slice takes whatever remains.
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(0, 52));
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(52, 52));
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(104, 52));
                            // For a 200-character description, the tail from index 156 holds 44
                            // characters.
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(156));

                            servico_p1_php2.Add("");
                            servico_p1_php2.Add("");
                            servico_p1_php2.Add("");
                            servico_p1_php2.Add(Convert.ToDouble(dr["quantidade"]).ToString("n2"));

                            servico_p1_php3.Add("");
                            servico_p1_php3.Add("");
                            servico_p1_php3.Add("");
                            servico_p1_php3.Add(Convert.ToDouble(dr["unitario"]).ToString("n2"));

                            servico_p1_php4.Add("");
                            servico_p1_php4.Add("");
                            servico_p1_php4.Add("");
                            servico_p1_php4.Add(Math.Round(Convert.ToDouble(dr["quantidade"]) * Convert.ToDouble(dr["unitario"]), 2).ToString("n2"));

                            // After a four-row item, only two of the six printed slots remain.
                            // Rows queued beyond the sixth stay in the lists but are never copied
                            // out.
                            servico_k_ += 4;
                            break;

                        case 5:

                            // Five rows for lengths 209 to 260, using the same 52-char stepping
                            // with the tail on the last row.
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(0, 52));
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(52, 52));
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(104, 52));
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(156, 52));
                            // For 260 characters, the largest length this branch takes, the tail
                            // from index 208 holds exactly 52 characters.
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(208));

                            servico_p1_php2.Add("");
                            servico_p1_php2.Add("");
                            servico_p1_php2.Add("");
                            servico_p1_php2.Add("");
                            servico_p1_php2.Add(Convert.ToDouble(dr["quantidade"]).ToString("n2"));

                            servico_p1_php3.Add("");
                            servico_p1_php3.Add("");
                            servico_p1_php3.Add("");
                            servico_p1_php3.Add("");
                            servico_p1_php3.Add(Convert.ToDouble(dr["unitario"]).ToString("n2"));

                            servico_p1_php4.Add("");
                            servico_p1_php4.Add("");
                            servico_p1_php4.Add("");
                            servico_p1_php4.Add("");
                            servico_p1_php4.Add(Math.Round(Convert.ToDouble(dr["quantidade"]) * Convert.ToDouble(dr["unitario"]), 2).ToString("n2"));

                            // A five-row item leaves room for exactly one more printed row.
                            servico_k_ += 5;
                            break;

                        case 6:

                            // Six rows for lengths 261 to 312, the longest description this loop
                            // will lay out.
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(0, 52));
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(52, 52));
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(104, 52));
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(156, 52));
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(208, 52));
                            // At 312 characters the tail from index 260 is a full 52 characters;
                            // at 261 characters it is a single character.
                            servico_p1_php1.Add(dr["produto"].ToString().Substring(260));

                            servico_p1_php2.Add("");
                            servico_p1_php2.Add("");
                            servico_p1_php2.Add("");
                            servico_p1_php2.Add("");
                            servico_p1_php2.Add("");
                            servico_p1_php2.Add(Convert.ToDouble(dr["quantidade"]).ToString("n2"));

                            servico_p1_php3.Add("");
                            servico_p1_php3.Add("");
                            servico_p1_php3.Add("");
                            servico_p1_php3.Add("");
                            servico_p1_php3.Add("");
                            servico_p1_php3.Add(Convert.ToDouble(dr["unitario"]).ToString("n2"));

                            servico_p1_php4.Add("");
                            servico_p1_php4.Add("");
                            servico_p1_php4.Add("");
                            servico_p1_php4.Add("");
                            servico_p1_php4.Add("");
                            servico_p1_php4.Add(Math.Round(Convert.ToDouble(dr["quantidade"]) * Convert.ToDouble(dr["unitario"]), 2).ToString("n2"));
                            // A six-row item alone fills all printed slots, so rows queued after
                            // it are never copied into the report.
                            servico_k_ += 6;

                            break;

                        // Example: a 400-character description gives 400 / 52 = 7.69, which rounds
                        // up to 8. It lands here, and none of its text or amounts are printed.
                        default:

                            break;
                    }
                }
            }
            

            // Copies at most six wrapped rows into the fixed report slots. Slots past the last
            // queued row stay as empty strings, so unused lines print blank.
            if (servico_p1_php1.Count > 0) servico_descricao1 = servico_p1_php1[0].ToString();
            // Traced: a 60-character item followed by a 10-character item gives php1 = [first 52
            // chars, last 8 chars, the 10-char text]. descricao1 to 3 are filled and 4 to 6 stay
            // empty. quantidade1 is "", and quantidade2 and 3 hold the two quantities.
            if (servico_p1_php1.Count > 1) servico_descricao2 = servico_p1_php1[1].ToString();
            if (servico_p1_php1.Count > 2) servico_descricao3 = servico_p1_php1[2].ToString();
            if (servico_p1_php1.Count > 3) servico_descricao4 = servico_p1_php1[3].ToString();
            if (servico_p1_php1.Count > 4) servico_descricao5 = servico_p1_php1[4].ToString();
            if (servico_p1_php1.Count > 5) servico_descricao6 = servico_p1_php1[5].ToString();

            // Every branch grows the four lists together, so these Count checks give the same
            // results as the description checks above. Each slot index therefore lines up across
            // all four columns.
            if (servico_p1_php2.Count > 0) servico_quantidade1 = servico_p1_php2[0].ToString();
            if (servico_p1_php2.Count > 1) servico_quantidade2 = servico_p1_php2[1].ToString();
            if (servico_p1_php2.Count > 2) servico_quantidade3 = servico_p1_php2[2].ToString();
            if (servico_p1_php2.Count > 3) servico_quantidade4 = servico_p1_php2[3].ToString();
            if (servico_p1_php2.Count > 4) servico_quantidade5 = servico_p1_php2[4].ToString();
            if (servico_p1_php2.Count > 5) servico_quantidade6 = servico_p1_php2[5].ToString();

            if (servico_p1_php3.Count > 0) servico_unitario1 = servico_p1_php3[0].ToString();
            if (servico_p1_php3.Count > 1) servico_unitario2 = servico_p1_php3[1].ToString();
            if (servico_p1_php3.Count > 2) servico_unitario3 = servico_p1_php3[2].ToString();
            if (servico_p1_php3.Count > 3) servico_unitario4 = servico_p1_php3[3].ToString();
            if (servico_p1_php3.Count > 4) servico_unitario5 = servico_p1_php3[4].ToString();
            if (servico_p1_php3.Count > 5) servico_unitario6 = servico_p1_php3[5].ToString();

            // The totals are already rounded and formatted strings from the loop, so nothing is
            // recalculated here.
            if (servico_p1_php4.Count > 0) servico_total1 = servico_p1_php4[0].ToString();
            if (servico_p1_php4.Count > 1) servico_total2 = servico_p1_php4[1].ToString();
            if (servico_p1_php4.Count > 2) servico_total3 = servico_p1_php4[2].ToString();
            if (servico_p1_php4.Count > 3) servico_total4 = servico_p1_php4[3].ToString();
            if (servico_p1_php4.Count > 4) servico_total5 = servico_p1_php4[4].ToString();
            if (servico_p1_php4.Count > 5) servico_total6 = servico_p1_php4[5].ToString();

            // serviço

            CrystalDecisions.Shared.ParameterValues currentParameterValues_descricao_servico1 = new CrystalDecisions.Shared.ParameterValues();
            // Service description parameters 1 to 6 receive the slot strings in order. A slot that
            // was never filled is sent as an empty string, which still gives the parameter a
            // current value.
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_descricao_servico1 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_descricao_servico1.Value = servico_descricao1;

            currentParameterValues_descricao_servico1.Add(parameterDiscreteValue_descricao_servico1);
            relatorio_.DataDefinition.ParameterFields["descricao_servico1"].ApplyCurrentValues(currentParameterValues_descricao_servico1);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_descricao_servico2 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_descricao_servico2 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_descricao_servico2.Value = servico_descricao2;

            currentParameterValues_descricao_servico2.Add(parameterDiscreteValue_descricao_servico2);
            relatorio_.DataDefinition.ParameterFields["descricao_servico2"].ApplyCurrentValues(currentParameterValues_descricao_servico2);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_descricao_servico3 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_descricao_servico3 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_descricao_servico3.Value = servico_descricao3;

            currentParameterValues_descricao_servico3.Add(parameterDiscreteValue_descricao_servico3);
            relatorio_.DataDefinition.ParameterFields["descricao_servico3"].ApplyCurrentValues(currentParameterValues_descricao_servico3);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_descricao_servico4 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_descricao_servico4 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_descricao_servico4.Value = servico_descricao4;

            currentParameterValues_descricao_servico4.Add(parameterDiscreteValue_descricao_servico4);
            relatorio_.DataDefinition.ParameterFields["descricao_servico4"].ApplyCurrentValues(currentParameterValues_descricao_servico4);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_descricao_servico5 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_descricao_servico5 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_descricao_servico5.Value = servico_descricao5;

            currentParameterValues_descricao_servico5.Add(parameterDiscreteValue_descricao_servico5);
            relatorio_.DataDefinition.ParameterFields["descricao_servico5"].ApplyCurrentValues(currentParameterValues_descricao_servico5);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_descricao_servico6 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_descricao_servico6 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_descricao_servico6.Value = servico_descricao6;

            currentParameterValues_descricao_servico6.Add(parameterDiscreteValue_descricao_servico6);
            relatorio_.DataDefinition.ParameterFields["descricao_servico6"].ApplyCurrentValues(currentParameterValues_descricao_servico6);

            // quantidade

            CrystalDecisions.Shared.ParameterValues currentParameterValues_quantidade_servico1 = new CrystalDecisions.Shared.ParameterValues();
            // Quantities are passed as text that is already formatted. The report shows the
            // culture-formatted string built in the loop instead of formatting a number itself.
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_quantidade_servico1 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_quantidade_servico1.Value = servico_quantidade1;

            currentParameterValues_quantidade_servico1.Add(parameterDiscreteValue_quantidade_servico1);
            relatorio_.DataDefinition.ParameterFields["quantidade_servico1"].ApplyCurrentValues(currentParameterValues_quantidade_servico1);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_quantidade_servico2 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_quantidade_servico2 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_quantidade_servico2.Value = servico_quantidade2;

            currentParameterValues_quantidade_servico2.Add(parameterDiscreteValue_quantidade_servico2);
            relatorio_.DataDefinition.ParameterFields["quantidade_servico2"].ApplyCurrentValues(currentParameterValues_quantidade_servico2);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_quantidade_servico3 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_quantidade_servico3 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_quantidade_servico3.Value = servico_quantidade3;

            currentParameterValues_quantidade_servico3.Add(parameterDiscreteValue_quantidade_servico3);
            relatorio_.DataDefinition.ParameterFields["quantidade_servico3"].ApplyCurrentValues(currentParameterValues_quantidade_servico3);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_quantidade_servico4 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_quantidade_servico4 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_quantidade_servico4.Value = servico_quantidade4;

            currentParameterValues_quantidade_servico4.Add(parameterDiscreteValue_quantidade_servico4);
            relatorio_.DataDefinition.ParameterFields["quantidade_servico4"].ApplyCurrentValues(currentParameterValues_quantidade_servico4);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_quantidade_servico5 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_quantidade_servico5 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_quantidade_servico5.Value = servico_quantidade5;

            currentParameterValues_quantidade_servico5.Add(parameterDiscreteValue_quantidade_servico5);
            relatorio_.DataDefinition.ParameterFields["quantidade_servico5"].ApplyCurrentValues(currentParameterValues_quantidade_servico5);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_quantidade_servico6 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_quantidade_servico6 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_quantidade_servico6.Value = servico_quantidade6;

            currentParameterValues_quantidade_servico6.Add(parameterDiscreteValue_quantidade_servico6);
            relatorio_.DataDefinition.ParameterFields["quantidade_servico6"].ApplyCurrentValues(currentParameterValues_quantidade_servico6);


            ///unitario
            
            CrystalDecisions.Shared.ParameterValues currentParameterValues_unitario_servico1 = new CrystalDecisions.Shared.ParameterValues();
            // The unit-price parameters follow the same pattern: slot n gets php3 index n - 1, or
            // an empty string.
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_unitario_servico1 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_unitario_servico1.Value = servico_unitario1;

            currentParameterValues_unitario_servico1.Add(parameterDiscreteValue_unitario_servico1);
            relatorio_.DataDefinition.ParameterFields["unitario_servico1"].ApplyCurrentValues(currentParameterValues_unitario_servico1);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_unitario_servico2 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_unitario_servico2 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_unitario_servico2.Value = servico_unitario2;

            currentParameterValues_unitario_servico2.Add(parameterDiscreteValue_unitario_servico2);
            relatorio_.DataDefinition.ParameterFields["unitario_servico2"].ApplyCurrentValues(currentParameterValues_unitario_servico2);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_unitario_servico3 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_unitario_servico3 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_unitario_servico3.Value = servico_unitario3;

            currentParameterValues_unitario_servico3.Add(parameterDiscreteValue_unitario_servico3);
            relatorio_.DataDefinition.ParameterFields["unitario_servico3"].ApplyCurrentValues(currentParameterValues_unitario_servico3);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_unitario_servico4 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_unitario_servico4 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_unitario_servico4.Value = servico_unitario4;

            currentParameterValues_unitario_servico4.Add(parameterDiscreteValue_unitario_servico4);
            relatorio_.DataDefinition.ParameterFields["unitario_servico4"].ApplyCurrentValues(currentParameterValues_unitario_servico4);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_unitario_servico5 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_unitario_servico5 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_unitario_servico5.Value = servico_unitario5;

            currentParameterValues_unitario_servico5.Add(parameterDiscreteValue_unitario_servico5);
            relatorio_.DataDefinition.ParameterFields["unitario_servico5"].ApplyCurrentValues(currentParameterValues_unitario_servico5);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_unitario_servico6 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_unitario_servico6 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_unitario_servico6.Value = servico_unitario6;

            currentParameterValues_unitario_servico6.Add(parameterDiscreteValue_unitario_servico6);
            relatorio_.DataDefinition.ParameterFields["unitario_servico6"].ApplyCurrentValues(currentParameterValues_unitario_servico6);

            ///total

            CrystalDecisions.Shared.ParameterValues currentParameterValues_total_servico1 = new CrystalDecisions.Shared.ParameterValues();
            // Line totals fill slots 1 to 6. A wrapped item's total appears only on its last row,
            // so slot 1 can be blank while slot 2 holds a total.
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_total_servico1 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_total_servico1.Value = servico_total1;

            currentParameterValues_total_servico1.Add(parameterDiscreteValue_total_servico1);
            relatorio_.DataDefinition.ParameterFields["total_servico1"].ApplyCurrentValues(currentParameterValues_total_servico1);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_total_servico2 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_total_servico2 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_total_servico2.Value = servico_total2;

            currentParameterValues_total_servico2.Add(parameterDiscreteValue_total_servico2);
            relatorio_.DataDefinition.ParameterFields["total_servico2"].ApplyCurrentValues(currentParameterValues_total_servico2);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_total_servico3 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_total_servico3 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_total_servico3.Value = servico_total3;

            currentParameterValues_total_servico3.Add(parameterDiscreteValue_total_servico3);
            relatorio_.DataDefinition.ParameterFields["total_servico3"].ApplyCurrentValues(currentParameterValues_total_servico3);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_total_servico4 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_total_servico4 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_total_servico4.Value = servico_total4;

            currentParameterValues_total_servico4.Add(parameterDiscreteValue_total_servico4);
            relatorio_.DataDefinition.ParameterFields["total_servico4"].ApplyCurrentValues(currentParameterValues_total_servico4);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_total_servico5 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_total_servico5 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_total_servico5.Value = servico_total5;

            currentParameterValues_total_servico5.Add(parameterDiscreteValue_total_servico5);
            relatorio_.DataDefinition.ParameterFields["total_servico5"].ApplyCurrentValues(currentParameterValues_total_servico5);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_total_servico6 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_total_servico6 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_total_servico6.Value = servico_total6;

            currentParameterValues_total_servico6.Add(parameterDiscreteValue_total_servico6);
            relatorio_.DataDefinition.ParameterFields["total_servico6"].ApplyCurrentValues(currentParameterValues_total_servico6);



            // The carrier fields come from label controls. Whatever text the labels show at load
            // time, including an empty label, is what prints.
            CrystalDecisions.Shared.ParameterValues currentParameterValues_nome_transportadora = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_nome_transportadora = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // Carrier data is copied from the label text shown on the calling form, exactly as
            // displayed.
            parameterDiscreteValue_nome_transportadora.Value = Ge_76_00.frmGe_76_00.label_nomeTransportadora.Text;

            currentParameterValues_nome_transportadora.Add(parameterDiscreteValue_nome_transportadora);
            relatorio_.DataDefinition.ParameterFields["nome_transportadora"].ApplyCurrentValues(currentParameterValues_nome_transportadora);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_cpf_cnpj_transportadora = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_cpf_cnpj_transportadora = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // The report parameter is named cpf_cnpj_transportadora while the label is
            // label_cnpjcpfTranportadora. Only the quoted string has to match the report.
            parameterDiscreteValue_cpf_cnpj_transportadora.Value = Ge_76_00.frmGe_76_00.label_cnpjcpfTranportadora.Text;

            currentParameterValues_cpf_cnpj_transportadora.Add(parameterDiscreteValue_cpf_cnpj_transportadora);
            relatorio_.DataDefinition.ParameterFields["cpf_cnpj_transportadora"].ApplyCurrentValues(currentParameterValues_cpf_cnpj_transportadora);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_endereco_transportadora = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_endereco_transportadora = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_endereco_transportadora.Value = Ge_76_00.frmGe_76_00.label_enderecoTransportadora.Text;

            currentParameterValues_endereco_transportadora.Add(parameterDiscreteValue_endereco_transportadora);
            relatorio_.DataDefinition.ParameterFields["endereco_transportadora"].ApplyCurrentValues(currentParameterValues_endereco_transportadora);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_municipio_transportadora = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_municipio_transportadora = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // municipio_transportadora is filled from label_cidadeTransportadora. The names
            // differ; only the string in ParameterFields binds the value.
            parameterDiscreteValue_municipio_transportadora.Value = Ge_76_00.frmGe_76_00.label_cidadeTransportadora.Text;

            currentParameterValues_municipio_transportadora.Add(parameterDiscreteValue_municipio_transportadora);
            relatorio_.DataDefinition.ParameterFields["municipio_transportadora"].ApplyCurrentValues(currentParameterValues_municipio_transportadora);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_uf_transportadora = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_uf_transportadora = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_uf_transportadora.Value = Ge_76_00.frmGe_76_00.label_ufTransportadora.Text;

            currentParameterValues_uf_transportadora.Add(parameterDiscreteValue_uf_transportadora);
            relatorio_.DataDefinition.ParameterFields["uf_transportadora"].ApplyCurrentValues(currentParameterValues_uf_transportadora);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_mensagem1 = new CrystalDecisions.Shared.ParameterValues();
            // Messages are bound in numeric order, from textBox_mensagem1 to mensagem1 through
            // textBox_mensagem7 to mensagem7. A blank text box sends an empty string.
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_mensagem1 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // The seven free-text messages are passed through unchanged from the calling form's
            // text boxes.
            parameterDiscreteValue_mensagem1.Value = Ge_76_00.frmGe_76_00.textBox_mensagem1.Text;

            currentParameterValues_mensagem1.Add(parameterDiscreteValue_mensagem1);
            relatorio_.DataDefinition.ParameterFields["mensagem1"].ApplyCurrentValues(currentParameterValues_mensagem1);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_mensagem2 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_mensagem2 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_mensagem2.Value = Ge_76_00.frmGe_76_00.textBox_mensagem2.Text;

            currentParameterValues_mensagem2.Add(parameterDiscreteValue_mensagem2);
            relatorio_.DataDefinition.ParameterFields["mensagem2"].ApplyCurrentValues(currentParameterValues_mensagem2);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_mensagem3 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_mensagem3 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_mensagem3.Value = Ge_76_00.frmGe_76_00.textBox_mensagem3.Text;

            currentParameterValues_mensagem3.Add(parameterDiscreteValue_mensagem3);
            relatorio_.DataDefinition.ParameterFields["mensagem3"].ApplyCurrentValues(currentParameterValues_mensagem3);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_mensagem4 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_mensagem4 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_mensagem4.Value = Ge_76_00.frmGe_76_00.textBox_mensagem4.Text;

            currentParameterValues_mensagem4.Add(parameterDiscreteValue_mensagem4);
            relatorio_.DataDefinition.ParameterFields["mensagem4"].ApplyCurrentValues(currentParameterValues_mensagem4);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_mensagem5 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_mensagem5 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_mensagem5.Value = Ge_76_00.frmGe_76_00.textBox_mensagem5.Text;

            currentParameterValues_mensagem5.Add(parameterDiscreteValue_mensagem5);
            relatorio_.DataDefinition.ParameterFields["mensagem5"].ApplyCurrentValues(currentParameterValues_mensagem5);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_mensagem6 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_mensagem6 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            parameterDiscreteValue_mensagem6.Value = Ge_76_00.frmGe_76_00.textBox_mensagem6.Text;

            currentParameterValues_mensagem6.Add(parameterDiscreteValue_mensagem6);
            relatorio_.DataDefinition.ParameterFields["mensagem6"].ApplyCurrentValues(currentParameterValues_mensagem6);

            CrystalDecisions.Shared.ParameterValues currentParameterValues_mensagem7 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_mensagem7 = new CrystalDecisions.Shared.ParameterDiscreteValue();

            // mensagem7 is the last parameter set. A new report parameter needs a block like these
            // placed before the ReportSource assignment below.
            parameterDiscreteValue_mensagem7.Value = Ge_76_00.frmGe_76_00.textBox_mensagem7.Text;

            currentParameterValues_mensagem7.Add(parameterDiscreteValue_mensagem7);
            relatorio_.DataDefinition.ParameterFields["mensagem7"].ApplyCurrentValues(currentParameterValues_mensagem7);

            // The report source is assigned only after every parameter has a value, so the viewer
            // renders once with all fields filled.
            crv.ReportSource = relatorio_;
        }

        /// <summary>
        /// Clears the invoice header and items in the shared dataset when the preview closes, so
        /// the next invoice starts with empty tables. Any caller that still needs those rows must
        /// read them before this form closes.
        /// </summary>
        private void Ge_76_10_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, whatever was done in the preview, because nothing here
            // checks how the form was used before clearing both tables.
            Ge_76_00.frmGe_76_00.dts3.nota.Clear();
            Ge_76_00.frmGe_76_00.dts3.nota_item.Clear();

            // The as-cast gives null when crv holds no report or holds something that is not a
            // ReportDocument. In that case the release steps are skipped.
            CrystalDecisions.CrystalReports.Engine.ReportDocument relatorio_ = crv.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
            if (relatorio_ != null)
            {
                // The report is detached from crv before it is closed, so the viewer no longer
                // points at a closed document while the form finishes closing.
                crv.ReportSource = null;
                // Close runs before Dispose, so the report is shut down before its object is
                // released. relatorio_ must not be used after these two calls.
                relatorio_.Close();
                relatorio_.Dispose();
            }
        }
    }
}
