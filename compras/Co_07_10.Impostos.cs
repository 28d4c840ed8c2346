/*
 * Posts the taxes and charges of a purchase invoice as financial entries, and offers two helpers
 * around those entries. GeraFinanceiroEspecifico reads the invoice totals from the text boxes of
 * the Co_07_00.ComprasCompleto form. It scales each total by a percentage and appends one row per
 * positive amount to that form's dts1.corrente table, tagging each row with a tipo_imposto label.
 * It also advances the shared counter MAX_Corrente and sums what it posted into
 * total_impostos_gerados. VerificaImposto works on rows tagged that way: it adds up the rows
 * carrying one label and pushes any gap against an expected total onto the first of them.
 * PegaFormas lists each distinct tipo found in a cash movement table.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Linq;
using CrystalDecisions.Shared;
using Ionic.Zip;
using System.Xml.XPath;
using Meus_Controles;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;

namespace compras
{
    public partial class Co_07_10 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// verifica se parcelas somadas conferem com total de imposto
        /// </summary>
        /// <param name="tipo_imposto"></param>
        /// <param name="total_imposto"></param>
        public void VerificaImposto(string tipo_imposto, Decimal total_imposto)
        {
            // Adds up, as Decimal, the valor of every corrente row whose tipo_imposto text equals
            // the label passed in. A row with no label reads as an empty string, so it only counts
            // when the label passed is empty.
            Decimal valor = Co_07_00.ComprasCompleto.dts1.corrente.AsQueryable().Where(total => total["tipo_imposto"].ToString() == tipo_imposto).Select(total => Convert.ToDecimal(total["valor"])).Sum();
            if (valor != total_imposto)
            {
                // Worked example: three postings of 100.00 ICMS at 33.33 percent each give 33.33
                // three times, so valor is 99.99 and acrescentar is 0.01. The first ICMS row then
                // becomes 33.34 and the rows again add up to 100.00. A negative difference lowers
                // that row instead.
                Decimal acrescentar = total_imposto - valor;
                // The filter compares the label exactly, so it must be the same text written into
                // tipo_imposto. For ICMS substitution that text is "ICMSST", not the "ICMS-ST" key
                // used to look up its account.
                DataRow[] imposto = Co_07_00.ComprasCompleto.dts1.corrente.Select("tipo_imposto = '" + tipo_imposto + "'");
                // With no row for this label, the difference is not applied anywhere and the table
                // is left as it was.
                if (imposto.Length > 0)
                {
                    // The whole difference lands on one row only, namely the first one Select
                    // returns; the other rows keep their amounts.
                    imposto[0]["valor"] = Convert.ToDecimal(imposto[0]["valor"]) + acrescentar;
                }
            }
        }
        /// <summary>
        /// Builds one corrente row each for ICMS, ICMS ST, IPI, PIS, COFINS, freight, insurance and
        /// other expenses, skipping any amount that is zero or negative, so a call adds at most
        /// eight rows. Each amount is multiplied by percentual_proporcional / 100 and rounded to
        /// two places. Passing 100 posts full amounts; smaller shares let the invoice be split
        /// across several calls, one per payment form given in tipo_forma. total_pis and
        /// total_cofins come in as arguments, while every other amount is read from the purchase
        /// form's text boxes.
        /// </summary>
        public void GeraFinanceiroEspecifico(double total_pis,double total_cofins,double percentual_proporcional,int tipo_forma)
        {
            // Reset on every call, so after the method the field holds only what this call posted.
            // It stays 0 when either gate below is closed.
            total_impostos_gerados = 0.00;
            
            // Nothing is posted unless the general financial flag on the purchase form is set.
            if (Co_07_00.ComprasCompleto.financeiro_impostos) // parametros financerios gerais
            {                
                                
                // A second gate: the table of per-tax parameters must have rows, since every block
                // below reads its account data from it.
                if (Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Rows.Count > 0) // parametros financeiros especificos
                { 
                    if(Convert.ToDouble(Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorIcms.Text)) > 0)
                    { 
                        // MAX_Corrente is incremented before each row is built and stored as that
                        // row's numero. Numbers are therefore consecutive within a call, and a
                        // later call continues from where the previous one stopped.
                        MAX_Corrente = MAX_Corrente + 1;
                        dataset.dts1.correnteRow ICMS = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                        ICMS.empresa_id = Empresa;
                        ICMS.historico_id = 6;
                        // Example: an ICMS box of 250.00 with percentual_proporcional 40 gives
                        // 250.00 * 0.40 = 100.00. Math.Round on a double rounds a midpoint to the
                        // even digit.
                        ICMS.valor = Math.Round(Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorIcms.Text) * (percentual_proporcional / 100), 2);
                        // The entry date is the invoice issue date typed on the form, parsed with
                        // the current culture. The launch time set further down is the moment of
                        // posting instead.
                        ICMS.data = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                        ICMS.status = true;
                        ICMS.complemento = "ICMS NOTA DE COMPRAS " + Co_07_00.ComprasCompleto.txtNumeroNota.Text + " " + txtComplemento.Text + " " + txtComplemento.Text;
                        ICMS.caixa_id = -1;
                        // Account data comes from the parameter row whose descricaoimposto is
                        // 'ICMS'. If no such row exists, indexing [0] throws and the rows already
                        // added in this call stay in the table.
                        ICMS.auxiliar_conta = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'ICMS'")[0]["auxiliar_conta"].ToString());
                        ICMS.diversos_id = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'ICMS'")[0]["diversos_id"].ToString());
                        ICMS.auxiliar_centrocusto = 0;
                        ICMS.historico = "COMPRA";
                        // Hour and minute are zero-padded, so 9:05 becomes "09:05".
                        ICMS.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                        ICMS.nome_conta = Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'ICMS'")[0]["conta"].ToString().Replace("'", "");

                        ICMS.lancamento = DateTime.Now;
                        ICMS.numero = MAX_Corrente;
                        ICMS.tipo = tipo_forma;
                        // numero_banco and nota both take the invoice number. Convert.ToInt32
                        // already accepts surrounding whitespace, so the Trim used for nota gives
                        // the same value.
                        ICMS.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                        ICMS.cartao = 0;
                        ICMS.operacao = 0;
                        ICMS.convenio_id = 0;
                        // Every posted row carries the order number from the first row of
                        // dts4.pedido, which must therefore hold at least one row.
                        ICMS.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                        ICMS.contra = true;
                        ICMS.situacao = true;
                        ICMS.titulo = 0;
                        ICMS.baixa = 0;
                        ICMS.nrocomum = NumeroComum;

                        ICMS.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                        ICMS.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                        ICMS.uso = 7; // fechamento
                        // The label is written through the column indexer. VerificaImposto filters
                        // on this exact text.
                        ICMS["tipo_imposto"] = "ICMS";
                        // The row is only added to the in-memory table here; nothing in this
                        // method writes it to the database.
                        Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(ICMS);

                        // The same rounded expression used for valor is added here, so the running
                        // total matches the sum of the rows posted.
                        total_impostos_gerados += (Convert.ToDouble(Math.Round(Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorIcms.Text) * (percentual_proporcional / 100), 2)));
                    }

                    // Substitution ICMS comes from its own box and gets its own row, separate from
                    // the regular ICMS row.
                    if (Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorIcmsSubstituicao.Text) > 0)
                    {
                        MAX_Corrente = MAX_Corrente + 1;
                        dataset.dts1.correnteRow ICMS = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                        ICMS.empresa_id = Empresa;
                        ICMS.historico_id = 6;
                        ICMS.valor = Math.Round(Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorIcmsSubstituicao.Text) * (percentual_proporcional / 100), 2);
                        ICMS.data = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                        ICMS.status = true;
                        ICMS.complemento = "ICMS ST NOTA DE COMPRAS " + Co_07_00.ComprasCompleto.txtNumeroNota.Text + " " + txtComplemento.Text;
                        ICMS.caixa_id = -1;
                        // Parameters are looked up under 'ICMS-ST', while the row is tagged
                        // "ICMSST" below. Anything matching rows by label has to use the tag, not
                        // this key.
                        ICMS.auxiliar_conta = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'ICMS-ST'")[0]["auxiliar_conta"].ToString());
                        ICMS.diversos_id = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'ICMS-ST'")[0]["diversos_id"].ToString());
                        ICMS.auxiliar_centrocusto = 0;
                        ICMS.historico = "COMPRA";
                        ICMS.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                        ICMS.nome_conta = Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'ICMS-ST'")[0]["conta"].ToString().Replace("'", "");

                        ICMS.lancamento = DateTime.Now;
                        ICMS.numero = MAX_Corrente;
                        ICMS.tipo = tipo_forma;
                        ICMS.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                        ICMS.cartao = 0;
                        ICMS.operacao = 0;
                        ICMS.convenio_id = 0;
                        ICMS.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                        ICMS.contra = true;
                        ICMS.situacao = true;
                        ICMS.titulo = 0;
                        ICMS.baixa = 0;
                        ICMS.nrocomum = NumeroComum;

                        ICMS.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                        ICMS.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                        ICMS.uso = 7; // fechamento
                        // The tag has no hyphen, unlike the parameter key used for this row's
                        // account.
                        ICMS["tipo_imposto"] = "ICMSST";
                        Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(ICMS);

                        total_impostos_gerados = total_impostos_gerados + (Math.Round(Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorIcmsSubstituicao.Text) * (percentual_proporcional / 100), 2));
                    }
                    // IPI is read from txtIpi and follows the same steps: lookup under 'IPI',
                    // proportional amount, and running total.
                    if (Convert.ToDouble(Co_07_00.ComprasCompleto.txtIpi.Text) > 0)
                    {
                        MAX_Corrente = MAX_Corrente + 1;
                        dataset.dts1.correnteRow IPI = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                        IPI.empresa_id = Empresa;
                        IPI.historico_id = 6;
                        IPI.valor = Math.Round(Convert.ToDouble(Co_07_00.ComprasCompleto.txtIpi.Text) * (percentual_proporcional / 100), 2);
                        IPI.data = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                        IPI.status = true;
                        IPI.complemento = "IPI NOTA DE COMPRAS " + Co_07_00.ComprasCompleto.txtNumeroNota.Text + " " + txtComplemento.Text;
                        IPI.caixa_id = -1;
                        IPI.auxiliar_conta = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'IPI'")[0]["auxiliar_conta"].ToString());
                        IPI.diversos_id = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'IPI'")[0]["diversos_id"].ToString());
                        IPI.auxiliar_centrocusto = 0;
                        IPI.historico = "COMPRA";
                        IPI.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                        IPI.nome_conta = Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'IPI'")[0]["conta"].ToString().Replace("'", "");

                        IPI.lancamento = DateTime.Now;
                        IPI.numero = MAX_Corrente;
                        IPI.tipo = tipo_forma;
                        IPI.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                        IPI.cartao = 0;
                        IPI.operacao = 0;
                        IPI.convenio_id = 0;
                        IPI.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                        IPI.contra = true;
                        IPI.situacao = true;
                        IPI.titulo = 0;
                        IPI.baixa = 0;
                        IPI.nrocomum = NumeroComum;

                        IPI.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                        IPI.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                        IPI.uso = 7; // fechamento
                        IPI["tipo_imposto"] = "IPI";
                        Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(IPI);
                        total_impostos_gerados = total_impostos_gerados + (Math.Round(Convert.ToDouble(Co_07_00.ComprasCompleto.txtIpi.Text) * (percentual_proporcional / 100), 2));
                    }
                    // PIS comes from the argument rather than a text box. Converting a double to
                    // double changes nothing, so any positive value posts a row.
                    if (Convert.ToDouble(total_pis) > 0)
                    {
                        MAX_Corrente = MAX_Corrente + 1;
                        dataset.dts1.correnteRow PIS = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                        PIS.empresa_id = Empresa;
                        PIS.historico_id = 6;
                        // Example: total_pis 16.50 at 50 percent gives 8.25.
                        PIS.valor = Math.Round(total_pis * (percentual_proporcional / 100), 2);
                        PIS.data = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                        PIS.status = true;
                        PIS.complemento = "PIS NOTA DE COMPRAS " + Co_07_00.ComprasCompleto.txtNumeroNota.Text + " " + txtComplemento.Text;
                        PIS.caixa_id = -1;
                        PIS.auxiliar_conta = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'PIS'")[0]["auxiliar_conta"].ToString());
                        PIS.diversos_id = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'PIS'")[0]["diversos_id"].ToString());
                        PIS.auxiliar_centrocusto = 0;
                        PIS.historico = "COMPRA";
                        PIS.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                        PIS.nome_conta = Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'PIS'")[0]["conta"].ToString().Replace("'", "");

                        PIS.lancamento = DateTime.Now;
                        PIS.numero = MAX_Corrente;
                        PIS.tipo = tipo_forma;
                        PIS.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                        PIS.cartao = 0;
                        PIS.operacao = 0;
                        PIS.convenio_id = 0;
                        PIS.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                        PIS.contra = true;
                        PIS.situacao = true;
                        PIS.titulo = 0;
                        PIS.baixa = 0;
                        PIS.nrocomum = NumeroComum;

                        PIS.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                        PIS.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                        PIS.uso = 7; // fechamento
                        PIS["tipo_imposto"] = "PIS";
                        Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(PIS);
                        total_impostos_gerados = total_impostos_gerados + (Math.Round(total_pis * (percentual_proporcional / 100), 2));
                    }
                    // COFINS mirrors PIS: the amount comes from the argument, the parameters from
                    // 'COFINS', and the tag is "COFINS".
                    if (Convert.ToDouble(total_cofins) > 0)
                    {
                        MAX_Corrente = MAX_Corrente + 1;
                        dataset.dts1.correnteRow COFINS = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                        COFINS.empresa_id = Empresa;
                        COFINS.historico_id = 6;
                        COFINS.valor = Math.Round(total_cofins * (percentual_proporcional / 100), 2);
                        COFINS.data = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                        COFINS.status = true;
                        COFINS.complemento = "COFINS NOTA DE COMPRAS " + Co_07_00.ComprasCompleto.txtNumeroNota.Text + " " + txtComplemento.Text;
                        COFINS.caixa_id = -1;
                        COFINS.auxiliar_conta = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'COFINS'")[0]["auxiliar_conta"].ToString());
                        COFINS.diversos_id = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'COFINS'")[0]["diversos_id"].ToString());
                        COFINS.auxiliar_centrocusto = 0;
                        COFINS.historico = "COMPRA";
                        COFINS.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                        COFINS.nome_conta = Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'COFINS'")[0]["conta"].ToString().Replace("'", "");

                        COFINS.lancamento = DateTime.Now;
                        COFINS.numero = MAX_Corrente;
                        COFINS.tipo = tipo_forma;
                        COFINS.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                        COFINS.cartao = 0;
                        COFINS.operacao = 0;
                        COFINS.convenio_id = 0;
                        COFINS.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                        COFINS.contra = true;
                        COFINS.situacao = true;
                        COFINS.titulo = 0;
                        COFINS.baixa = 0;
                        COFINS.nrocomum = NumeroComum;

                        COFINS.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                        COFINS.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                        COFINS.uso = 7; // fechamento
                        COFINS["tipo_imposto"] = "COFINS";
                        Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(COFINS);
                        total_impostos_gerados = total_impostos_gerados + (Math.Round(total_cofins * (percentual_proporcional / 100), 2));
                    }
                    // Freight is not a tax, yet it goes through the same posting and is also added
                    // to total_impostos_gerados.
                    if (Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorFrete.Text) > 0)
                    {
                        MAX_Corrente = MAX_Corrente + 1;
                        dataset.dts1.correnteRow FRETE = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                        FRETE.empresa_id = Empresa;
                        FRETE.historico_id = 6;
                        FRETE.valor = Math.Round(Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorFrete.Text) * (percentual_proporcional / 100), 2);
                        FRETE.data = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                        FRETE.status = true;
                        FRETE.complemento = "FRETE NOTA DE COMPRAS " + Co_07_00.ComprasCompleto.txtNumeroNota.Text + " " + txtComplemento.Text;
                        FRETE.caixa_id = -1;
                        FRETE.auxiliar_conta = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'FRETE'")[0]["auxiliar_conta"].ToString());
                        FRETE.diversos_id = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'FRETE'")[0]["diversos_id"].ToString());
                        FRETE.auxiliar_centrocusto = 0;
                        FRETE.historico = "COMPRA";
                        FRETE.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");

                        FRETE.nome_conta = Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'FRETE'")[0]["conta"].ToString().Replace("'", "");

                        FRETE.lancamento = DateTime.Now;
                        FRETE.numero = MAX_Corrente;
                        FRETE.tipo = tipo_forma;
                        FRETE.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                        FRETE.cartao = 0;
                        FRETE.operacao = 0;
                        FRETE.convenio_id = 0;
                        FRETE.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                        FRETE.contra = true;
                        FRETE.situacao = true;
                        FRETE.titulo = 0;
                        FRETE.baixa = 0;
                        FRETE.nrocomum = NumeroComum;

                        FRETE.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                        FRETE.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                        FRETE.uso = 7; // fechamento
                        FRETE["tipo_imposto"] = "FRETE";
                        Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(FRETE);
                        total_impostos_gerados = total_impostos_gerados + (Math.Round(Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorFrete.Text) * (percentual_proporcional / 100), 2));
                    }
                    // Insurance follows the same pattern, with parameters and tag both 'SEGURO'.
                    if (Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorSeguro.Text) > 0)
                    {
                        MAX_Corrente = MAX_Corrente + 1;
                        dataset.dts1.correnteRow SEGURO = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                        SEGURO.empresa_id = Empresa;
                        SEGURO.historico_id = 6;
                        SEGURO.valor = Math.Round(Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorSeguro.Text) * (percentual_proporcional / 100), 2);
                        SEGURO.data = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                        SEGURO.status = true;
                        SEGURO.complemento = "SEGURO NOTA DE COMPRAS " + Co_07_00.ComprasCompleto.txtNumeroNota.Text + " " + txtComplemento.Text;
                        SEGURO.caixa_id = -1;
                        SEGURO.auxiliar_conta = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'SEGURO'")[0]["auxiliar_conta"].ToString());
                        SEGURO.diversos_id = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'SEGURO'")[0]["diversos_id"].ToString());
                        SEGURO.auxiliar_centrocusto = 0;
                        SEGURO.historico = "COMPRA";
                        SEGURO.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                        SEGURO.nome_conta = Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'SEGURO'")[0]["conta"].ToString().Replace("'", "");

                        SEGURO.lancamento = DateTime.Now;
                        SEGURO.numero = MAX_Corrente;
                        SEGURO.tipo = tipo_forma;
                        SEGURO.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                        SEGURO.cartao = 0;
                        SEGURO.operacao = 0;
                        SEGURO.convenio_id = 0;
                        SEGURO.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                        SEGURO.contra = true;
                        SEGURO.situacao = true;
                        SEGURO.titulo = 0;
                        SEGURO.baixa = 0;
                        SEGURO.nrocomum = NumeroComum;

                        SEGURO.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                        SEGURO.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                        SEGURO.uso = 7; // fechamento
                        SEGURO["tipo_imposto"] = "SEGURO";
                        Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(SEGURO);
                        total_impostos_gerados = total_impostos_gerados + (Math.Round(Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorSeguro.Text) * (percentual_proporcional / 100), 2));
                    }
                    // Other expenses are read from txtDespesas, while both the parameter key and
                    // the tag are 'OUTRAS'.
                    if (Convert.ToDouble(Co_07_00.ComprasCompleto.txtDespesas.Text) > 0)
                    {
                        MAX_Corrente = MAX_Corrente + 1;
                        dataset.dts1.correnteRow OUTRAS_DESPESAS = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                        OUTRAS_DESPESAS.empresa_id = Empresa;
                        OUTRAS_DESPESAS.historico_id = 6;
                        OUTRAS_DESPESAS.valor = Math.Round(Convert.ToDouble(Co_07_00.ComprasCompleto.txtDespesas.Text) * (percentual_proporcional / 100), 2);
                        OUTRAS_DESPESAS.data = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                        OUTRAS_DESPESAS.status = true;
                        OUTRAS_DESPESAS.complemento = "OUTRAS DESPESAS NOTA DE COMPRAS " + Co_07_00.ComprasCompleto.txtNumeroNota.Text + " " + txtComplemento.Text;
                        OUTRAS_DESPESAS.caixa_id = -1;
                        OUTRAS_DESPESAS.auxiliar_conta = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'OUTRAS'")[0]["auxiliar_conta"].ToString());
                        OUTRAS_DESPESAS.diversos_id = Convert.ToInt32(Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'OUTRAS'")[0]["diversos_id"].ToString());
                        OUTRAS_DESPESAS.auxiliar_centrocusto = 0;
                        OUTRAS_DESPESAS.historico = "COMPRA";
                        OUTRAS_DESPESAS.hora = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                        OUTRAS_DESPESAS.nome_conta = Co_07_00.ComprasCompleto.dtParametrosFinanceirosEspecificos.Select("descricaoimposto = 'OUTRAS'")[0]["conta"].ToString().Replace("'", "");

                        OUTRAS_DESPESAS.lancamento = DateTime.Now;
                        OUTRAS_DESPESAS.numero = MAX_Corrente;
                        OUTRAS_DESPESAS.tipo = tipo_forma;
                        OUTRAS_DESPESAS.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                        OUTRAS_DESPESAS.cartao = 0;
                        OUTRAS_DESPESAS.operacao = 0;
                        OUTRAS_DESPESAS.convenio_id = 0;
                        OUTRAS_DESPESAS.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                        OUTRAS_DESPESAS.contra = true;
                        OUTRAS_DESPESAS.situacao = true;
                        OUTRAS_DESPESAS.titulo = 0;
                        OUTRAS_DESPESAS.baixa = 0;
                        OUTRAS_DESPESAS.nrocomum = NumeroComum;

                        OUTRAS_DESPESAS.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                        OUTRAS_DESPESAS.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                        OUTRAS_DESPESAS.uso = 7; // fechamento
                        OUTRAS_DESPESAS["tipo_imposto"] = "OUTRAS";
                        Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(OUTRAS_DESPESAS);
                        // After this last block, total_impostos_gerados holds the rounded sum of
                        // every row this call posted, freight, insurance and other expenses
                        // included.
                        total_impostos_gerados = total_impostos_gerados + (Math.Round(Convert.ToDouble(Co_07_00.ComprasCompleto.txtDespesas.Text) * (percentual_proporcional / 100), 2));
                    }
                }
            }
        }
        /// <summary>
        /// Returns each tipo value found in the movement table once. An empty table gives an empty
        /// list.
        /// </summary>
        public List<int> PegaFormas(dataset.dts1.caixa_movimentoDataTable movimento)
        {
            List<int> formas_movimento = new List<int>();
            // Projects only the tipo column of each movement row; the other columns are ignored.
            var formas = from lin_m in movimento.AsQueryable()
                            select lin_m.tipo;
            
            // Distinct drops repeated tipo values, so a table with tipo values 1, 3, 1 yields two
            // entries.
            foreach (var form in formas.Distinct().AsQueryable())
            {
                formas_movimento.Add(form);
            }
            
            return formas_movimento;
        }
    }
}
