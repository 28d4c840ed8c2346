/*
 * Validates spreadsheet rows before an import, either as clients (tipo_imp 0) or as products
 * (tipo_imp 1). Each problem found is passed to InsereErro with the row number, and checking
 * continues, so one run lists every problem at once. Three guards run in order before any cell is
 * read: a positive last row (Fim), a non-empty sheet name, and a positive company id. Client rows
 * are checked for a CPF/CNPJ, a known city/state pair and the address fields. Product rows are
 * first collected into one query so that only codes not yet registered get field checks.
 */
using Meus_Controles;
using Npgsql;
using padrao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace welnozo
{
    public partial class Pr_11_00 : Form_pai2
    {
        /// <summary>
        /// Reads from the shared workbook, worksheet and settings objects (dadosForm,
        /// dadosClientes, dados_produtos) and writes its results through InsereErro; it returns
        /// nothing. Progress goes to lblProgresso through Invoke and to backgroundWorker1, which
        /// lets the loop run off the UI thread.
        /// </summary>
        public void ValidarDados()
        {
            // Empties the error table before the guards run, so even a run rejected by a guard
            // shows no errors left over from an earlier validation.
            dt_erro.Rows.Clear();
            List<string> notFound = new List<string> {};
            // Convert.ToInt32 turns a null Fim into 0, which the next check rejects with the "last
            // row" message; non-numeric text throws instead.
            int fim = Convert.ToInt32(dadosForm.Fim);

            // Zero or a negative last row skips all validation and shows the message in the
            // matching else at the bottom.
            if (fim > 0)    
            {


                if (!string.IsNullOrEmpty(dadosForm.Nome_planilha))
                {

                    // A company id of zero or less shows "Id da empresa inválido!" and no rows are
                    // read.
                    if (dadosForm.Empresa_imp > 0)
                    {
                        // Only 0 (clients) and 1 (products) are handled; any other tipo_imp passes
                        // all guards and validates nothing.
                        if (dadosForm.tipo_imp == 0)
                        {
                            DataTable dt_clientes = new DataTable();
                            DataTable dt_consulta_cnpj = new DataTable();

                            // The sheet is looked up by the name the user entered and stored in
                            // the shared worksheet field that the loops below read.
                            worksheet = workbook.Worksheets[dadosForm.Nome_planilha];
                            Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();

                            string cnpj = String.Empty, razao = "", nome_fantasia = "", cidade = "", cpf_cnpj = "", uf = "", cep = "", numero = "", email = "", endereco = "", bairro = "", inscricao = "", complemento = "";
                            int cont = 0, cont_lin = 0, qt_vezes_cons = 0;

                            // Same value as fim, used as the inclusive upper bound of the client
                            // loop.
                            int ultima_linha = Convert.ToInt32(dadosForm.Fim);

                            // Excel cells are 1-based, and rows run from Inicio up to Fim, so
                            // row Fim itself is read.
                            for (int i = dadosForm.Inicio; i <= ultima_linha; i++)
                            {

                                bool valida = false;
                                // The column index comes from the text setting txt_cnpj_cpf parsed
                                // with int.Parse, so a blank or non-numeric column setting throws
                                // here on the first row.
                                cnpj = Convert.ToString(worksheet.Cells[i, int.Parse(dadosClientes.txt_cnpj_cpf)].Value);

                                // Makes sure a non-null string reaches the cleanup on the next
                                // line, even for an empty cell.
                                cnpj = string.IsNullOrEmpty(cnpj) ? "" : cnpj;
                                // Strips the usual punctuation so only the digits are left, e.g.
                                // "12.345.678/0001-90" becomes "12345678000190" (14 characters)
                                // and "123.456.789-09" becomes "12345678909" (11 characters).
                                cnpj = utilitarios.RemoverCaracteresEspeciais(cnpj).Replace("/", "").Replace(".", "").Replace("-", "").Trim();

                                // The length alone picks the check: 11 digits go to Cpf and 14 to
                                // Cgc. Any other length leaves valida false and falls through to
                                // the "CNPJ inválido!" error.
                                if (cnpj.Length == 11) // cpf
                                {
                                    valida = Cpf(cnpj); // verifica se o cpf é valido   CPF
                                }
                                else if (cnpj.Length == 14)
                                {
                                    valida = Cgc(cnpj);  // CNPJ
                                }

                                // With the export option on, a 13-character document is accepted
                                // without any check-digit test. 11- and 14-character values still
                                // go through Cpf/Cgc.
                                if (ckExportacao.Checked)
                                {
                                    if(cnpj.Length == 13)
                                        valida = true;
                                }

                                // A document that fails its check is reported with the else at the
                                // end of this block, and no other field of the row is checked.
                                if (valida)
                                {
                                    if (!string.IsNullOrEmpty(cnpj))
                                        cnpj = utilitarios.RemoverCaracteresEspeciais(cnpj).Replace(".", "").Replace("-", "");


                                    if (!string.IsNullOrEmpty(cnpj))
                                    {


                        Mestre.classes.comandos_sql sql_t = new Mestre.classes.comandos_sql();
                        sql_t.Timeout = 600000;
                        dt_consulta_cnpj.Clear();
                        // Looks the document up in diversos. Embedded single quotes are doubled so
                        // the value stays inside the SQL string literal.
                        dt_consulta_cnpj = sql_t.RetornaDataSet("SELECT record_id,cgc_cic FROM diversos WHERE cgc_cic = '" + cnpj.Replace("'", "''") + "'").Tables[0];


                            cidade = Convert.ToString(worksheet.Cells[i, int.Parse(dadosClientes.txt_cidade)].Value);

                                        // The city name is reduced to upper case without accents
                                        // or special characters, e.g. "São Paulo" becomes "SAO
                                        // PAULO". The query below compares exactly, so a city
                                        // matches only if it is stored in this same form.
                                        cidade = utilitarios.RemoverAcentos(utilitarios.RemoverCaracteresEspeciais(cidade)).ToUpper().Trim();


                                uf = Convert.ToString(worksheet.Cells[i, int.Parse(dadosClientes.txt_uf)].Value);

                                uf = utilitarios.RemoverCaracteresEspeciais(uf).ToUpper().Trim();

                                cep = Convert.ToString(worksheet.Cells[i, int.Parse(dadosClientes.txt_cep)].Value);

                            // Removes the CEP separators, e.g. "01234-567" becomes "01234567",
                            // which passes the 8-character rule checked further down.
                            cep = string.IsNullOrEmpty(cep) ? "" : cep.Replace("-", "").Replace(".", "");
                            cep = cep.Trim();

                                        // Joins cidades to estados so the city must exist within
                                        // the given UF. A city name that exists only in another
                                        // state finds no row.
                                        DataTable dt_codcid = sql_t.RetornaDataSet(" SELECT c.nome_cidade FROM cidades c, estados e  WHERE c.nome_cidade = '" + cidade.Trim().Replace("'", "''") + "' AND c.estado_id = e.record_id AND e.uf = '" + uf.Replace("'", "''") + "'").Tables[0];

                                        // When the city/state pair is not found, only "Cidade não
                                        // encontrada" is recorded for the row, and the name,
                                        // number, address and CEP checks are skipped.
                                        if (dt_codcid.Rows.Count > 0)
                                        {
                                        // The name column goes through the same cleanup and
                                        // upper-casing as the other text fields before its length
                                        // and emptiness are checked.
                                        razao = Convert.ToString(worksheet.Cells[i, int.Parse(dadosClientes.txt_nome)].Value);

                                        razao = utilitarios.RemoverCaracteresEspeciais(razao).ToUpper().Trim();
                                            if (razao.Length > 50)
                                            {
                                                razao = razao.Substring(0, 49);
                                            }

                                        // The number is read as is; it is only checked for
                                        // emptiness below.
                                        numero = Convert.ToString(worksheet.Cells[i, int.Parse(dadosClientes.txt_numero)].Value);

                                // The address is upper-cased and later only tested for emptiness.
                                endereco = Convert.ToString(worksheet.Cells[i, int.Parse(dadosClientes.txt_endereco)].Value);

                            endereco = endereco.ToUpper();

                                // The district is optional: it is normalised to an upper-case
                                // string but never reported as an error.
                                bairro = Convert.ToString(worksheet.Cells[i, int.Parse(dadosClientes.txt_bairro)].Value);


                            if (bairro == null)
                                bairro = "";

                            if (String.IsNullOrEmpty(bairro))
                                bairro = "";

                            // An empty house number is replaced by "SN" before the error checks
                            // below run.
                            if (String.IsNullOrEmpty(numero))
                                numero = "SN";

                            if (!String.IsNullOrEmpty(bairro))
                                bairro = bairro.ToUpper();

                            // The CEP must be exactly 8 characters after separator removal;
                            // "1234-567" becomes "1234567" (7) and is reported. The checks below
                            // are independent, so one row can add several errors.
                            if (String.IsNullOrEmpty(cep) || cep.Length != 8)
                                InsereErro(cnpj, "CEP Inválido", i, cep);

                            if (String.IsNullOrEmpty(razao))
                                InsereErro(cnpj, "NOME/RAZAO Inválido", i, razao);

                            if (String.IsNullOrEmpty(numero))
                                InsereErro(cnpj, "Número Imóvel Inválido", i, numero);

                            if (String.IsNullOrEmpty(endereco))
                                InsereErro(cnpj, "Endereço Inválido", i, endereco);
                         }
                                        else
                                        {
                                    // The cleaned city name is passed as the offending value so
                                    // the user sees what was searched for.
                                    InsereErro(cnpj, "Cidade não encontrada", i, cidade);
                            }

                        }
                        else
                        {
                            // Reached when the document is empty after the second cleanup.
                            InsereErro(cnpj, "CNPJ inválido!", i, cnpj);
                        }
                            }
                            else
                            {
                                // Reached when the length is not 11, 13 (export) or 14, or when
                                // the Cpf/Cgc check fails.
                                InsereErro(cnpj, "CNPJ inválido!", i, cnpj);
                            }

                            }
                        }
                        else if(dadosForm.tipo_imp == 1) // produto
                        {

                            // parametros
                            string itens_cst_ipi = string.Join(",", new string[] { "00", "49", "50", "99", "01", "02", "03", "04", "05", "51", "52", "53", "54", "55" });
                            // The CST lists for IPI, PIS and COFINS are joined into
                            // comma-separated strings that the checks below search with
                            // string.Contains.
                            string itens_cst_pis = string.Join(",", new string[] { "01", "02", "03", "04", "06", "07", "08", "09", "49", "50", "51", "52", "53", "54", "55", "56", "60", "61", "62","63","64", "6566", "67", "70", "71","72", "73","74","75", "98", "99" });
                            string itens_cst_cofin = string.Join(",", new string[] { "01", "02", "03", "04", "06", "07", "08", "09", "49", "50", "51", "52", "53", "54", "55", "56", "60", "61", "62" , "63", "6465", "66", "67", "70", "71","72", "73","74","75", "98", "99" });
                            // The CSOSN list stays a List, so its check below needs an exact
                            // element match; "0101" or "101 " is rejected.
                            List<string> itens_csosn = new List<string> { "101", "102", "103", "201", "202", "203", "300", "400", "400", "500", "900" };


                            // The product branch reads the same shared worksheet. Its end is the
                            // first row whose code cell is empty, not dadosForm.Fim.
                            worksheet = workbook.Worksheets[dadosForm.Nome_planilha];
                            Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();

                            Mestre.classes.comandos_sql sql_t = new Mestre.classes.comandos_sql();
                            DataTable dt_estoqueant = new DataTable();


                            DataTable dt_parametro = sql.RetornaDataSet("SELECT campo_valor FROM empresa_parametro WHERE item = 35 AND empresa_id =" + dadosForm.Empresa_imp.ToString()).Tables[0];
                            // All units are loaded once, so each row's unit check is an in-memory
                            // Select on abreviado rather than a query per row.
                            DataTable dt_unidades = sql.RetornaDataSet("SELECT * FROM unidade").Tables[0];




                            // These variables are declared once and overwritten for each row whose
                            // matching option is enabled.
                            string codigo = "", med_estocagem = "", medida_entrada = "", medida_saida = "", codigo_barra = "", preco_custo = "", aliquota_icms = "", cst_icms = "",
                                   al_ipi = "", cst_ipi = "", aliquota_pis = "", cst_pis = "", al_cofins = "", cst_cofins = "", cfop_s = "", cfop_e = "", csosn = "", preco = "", ncm = "";

                            // Collects every code of the import as a quoted SQL literal for the
                            // single IN query below.
                            List<string> codigos_produtos = new List<string>();



                            // First pass: stops at the first empty code cell. The second loop uses
                            // the same start and stop rule, so both passes cover the same rows.
                            for (int i = dadosForm.Inicio; i < worksheet.Rows.Count; i++)
                            {


                                // Each code is wrapped in quotes with embedded quotes doubled,
                                // e.g. O'BRIEN becomes 'O''BRIEN'.
                                if (!string.IsNullOrEmpty(Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.codigo)].Value)))
                                    codigos_produtos.Add("'" + Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.codigo)].Value).Replace("'", "''") + "'");
                                else // se for vazia finaliza a carga de produtos
                                    break;
                            }


                            // One query returns the codes of this import that already exist in
                            // estoque for the company. The loop below checks only codes absent
                            // from this result.
                            DataTable dt_prod = sql.RetornaDataSet("SELECT codigo FROM estoque WHERE empresa_id =" + dadosForm.Empresa_imp.ToString() + " AND codigo in (" + string.Join(",", codigos_produtos) + ")").Tables[0];



                            // Second pass over the same rows, now doing the per-field checks.
                            for (int i = dadosForm.Inicio; i < worksheet.Rows.Count; i++)
                            {
                                codigo = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.codigo)].Value);

                                if (!string.IsNullOrEmpty(codigo))
                                {
                                    // The code is upper-cased before the lookup. DataTable.Select
                                    // compares strings without regard to case unless the table's
                                    // CaseSensitive is set, so "abc" still matches a stored "ABC".
                                    codigo = utilitarios.verifica_sql_injection(codigo);
                                    codigo = codigo.ToUpper();

                                    // A code found here is already registered, and all of its
                                    // field checks are skipped.
                                    DataRow[] encontrado_codigo = dt_prod.Select("codigo = '" + codigo + "'");
                                    ////////////////////////// VERIFICA PRODUTO ///////////////////////////////////
                                    if (encontrado_codigo.Length == 0)
                                    {

                                        ncm = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.NCM)].Value);
                                        // Each ck_ flag in dados_produtos turns on one column. A
                                        // disabled column is neither read nor checked.
                                        if (dados_produtos.ck_unidade_es)
                                        {
                                            med_estocagem = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.med_estocagem)].Value);
                                            if (string.IsNullOrEmpty(med_estocagem))
                                            {
                                                // An empty unit gets this error only; the lookup in
                                                // the else branch runs just for non-empty values.
                                                InsereErro(codigo, "Unid. de estocagem vazia " + Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.med_estocagem)].Value), i, "medida_estocagem");
                                            }
                                            else
                                            {
                                                // The unit must equal an abreviado value of the
                                                // unidade table, e.g. "UN" matches only if a row has
                                                // abreviado "UN".
                                                DataRow[] encontrado_ok = dt_unidades.Select("abreviado = '" + med_estocagem + "'");

                                                if (encontrado_ok.Count() == 0)
                                                {
                                                    InsereErro(codigo, "Unid. de estocagem inválida " + Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.med_estocagem)].Value), i, "medida_estocagem");

                                                }
                                            }
                                        }

                                        if (dados_produtos.ck_unidade_sa)
                                        {
                                            medida_saida = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.medida_saida)].Value);
                                            // Unlike the stocking unit, an empty exit unit is
                                            // still looked up on the next lines, so it is reported
                                            // both as empty and as not found.
                                            if (string.IsNullOrEmpty(medida_saida))
                                            {
                                                InsereErro(codigo, "Unid. de saída inválida " + Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.medida_saida)].Value), i, "medida_saida");

                                            }
                                            // Same abreviado lookup as for the stocking unit.
                                            DataRow[] encontrado_ok = dt_unidades.Select("abreviado = '" + medida_saida + "'");

                                            if (encontrado_ok.Count() == 0)
                                            {
                                                InsereErro(codigo, "Unid. de saída inválida " + Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.medida_saida)].Value), i, "medida_saida");
                                            }

                                        }

                                        if (dados_produtos.ck_unidade_en)
                                        {
                                            // The entry unit is looked up in the same way as the
                                            // exit unit, including when it is empty.
                                            medida_entrada = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.medida_entrada)].Value);

                                            if (string.IsNullOrEmpty(medida_entrada))
                                            {
                                                InsereErro(codigo, "Unid. de saída inválida " + Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.medida_saida)].Value), i, "medida_saida");

                                            }

                                            DataRow[] encontrado_ok = dt_unidades.Select("abreviado = '" + medida_entrada + "'");
                                            if (encontrado_ok.Count() == 0)
                                            {
                                                InsereErro(codigo, "Unid. de saída inválida " + Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.medida_saida)].Value), i, "medida_saida");
                                            }
                                        }



                                        if (dados_produtos.ck_codigo_barra_p)
                                        {

                                            // The barcode is not validated. It is only turned into
                                            // a non-null string and passed through
                                            // verifica_sql_injection.
                                            codigo_barra = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.codigo_barras)].Value);
                                            codigo_barra = codigo_barra == null ? "" : codigo_barra;
                                            codigo_barra = string.IsNullOrEmpty(codigo_barra) ? "" : codigo_barra;
                                            codigo_barra = utilitarios.verifica_sql_injection(codigo_barra);

                                        }
                                        else
                                            codigo_barra = "";


                                        if (dados_produtos.ck_preco_custo)
                                        {
                                            preco_custo = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.PrecoCusto)].Value);

                                            if (String.IsNullOrEmpty(preco_custo))
                                            {
                                                InsereErro(codigo, "Custo da mercadoria invãlido!" + Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.medida_saida)].Value), i, "medida_saida");
                                            }

                                            try
                                            {
                                                // Parsing uses the current culture, so whether
                                                // "12,50" or "12.50" is read as twelve and a half
                                                // depends on the machine's settings. The value is
                                                // stored back in normalised form.
                                                preco_custo = Convert.ToDouble(preco_custo).ToString();
                                            }
                                            catch
                                            {
                                                InsereErro(codigo, "Custo da mercadoria inválido " + Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.medida_saida)].Value), i, "medida_saida");
                                            }

                                        }


                                        if (dados_produtos.ck_al_icms)
                                        {
                                            aliquota_icms = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.aliquotaICMS)].Value);
                                            // A percent sign is dropped before parsing, e.g. "18%"
                                            // becomes "18" and parses as 18. An empty cell fails
                                            // the parse and is reported once, as invalid.
                                            aliquota_icms = aliquota_icms.Replace("%", "");

                                            try
                                            {
                                                aliquota_icms = Convert.ToDouble(aliquota_icms).ToString();
                                            }
                                            catch
                                            {
                                                InsereErro(codigo, "Aliquota do ICMS inválida " + aliquota_icms, i, "Alíquota ICMS");
                                            }
                                        }



                                        if (dados_produtos.ck_cst_icms)
                                        {
                                            // The ICMS CST is only checked for emptiness, not
                                            // against a list.
                                            cst_icms = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.CST_ICMS)].Value);
                                            if (string.IsNullOrEmpty(cst_icms))
                                                InsereErro(codigo, "CST do ICMS inválido " + cst_icms, i, "CST ICMS");

                                        }



                                        if (dados_produtos.ck_al_ipi)
                                        {
                                            al_ipi = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.aliquotaIPI)].Value);
                                            al_ipi = al_ipi.Replace("%", "");
                                            // An empty IPI rate is reported here and again by the
                                            // failed parse below.
                                            if (string.IsNullOrEmpty(al_ipi))
                                                InsereErro(codigo, "Alíquota do IPI inválida " + al_ipi, i, "Alíquota IPI");

                                            try
                                            {
                                                al_ipi = Convert.ToDouble(al_ipi).ToString();
                                            }
                                            catch
                                            {
                                                InsereErro(codigo, "Aliquota do IPI inválida " + al_ipi, i, "Alíquota IPI");
                                            }
                                        }



                                        if (dados_produtos.ck_cst_ipi)
                                        {
                                            cst_ipi = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.CST_IPI)].Value);

                                            if (string.IsNullOrEmpty(cst_ipi))
                                                InsereErro(codigo, "CST do IPI em branco " + cst_ipi, i, "CST IPI");
                                            else
                                            {
                                                // Runs only for a non-empty value, searching the
                                                // comma-joined IPI list.
                                                if (!itens_cst_ipi.Contains(cst_ipi))
                                                {
                                                    InsereErro(codigo, "CST do IPI inválido " + cst_ipi, i, "CST IPI");
                                                }
                                            }

                                        }




                                        if (dados_produtos.ck_cst_pis)
                                        {
                                            cst_pis = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.CST_PIS)].Value);

                                            if (string.IsNullOrEmpty(cst_pis))
                                                InsereErro(codigo, "CST do PIS em branco" + cst_pis, i, "CST PIS");
                                            else
                                            {
                                                // Same comma-joined list search as for IPI, using
                                                // the PIS list.
                                                if (!itens_cst_pis.Contains(cst_pis))
                                                {
                                                    InsereErro(codigo, "CST do PIS inválido " + cst_pis, i, "CST PIS");
                                                }
                                            }

                                        }


                                        if (dados_produtos.ck_al_pis)
                                        {
                                            aliquota_pis = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.aliquotaPIS)].Value);
                                            aliquota_pis = aliquota_pis.Replace("%", "");
                                            // As with IPI, an empty PIS rate produces two errors:
                                            // blank, then unparseable.
                                            if (string.IsNullOrEmpty(aliquota_pis))
                                                InsereErro(codigo, "Aliquota do PIS em branco" + aliquota_pis, i, "Alíquota PIS");

                                            try
                                            {
                                                aliquota_pis = Convert.ToDouble(aliquota_pis).ToString();
                                            }
                                            catch
                                            {
                                                InsereErro(codigo, "Aliquota do PIS inválida " + aliquota_pis, i, "Alíquota PIS");
                                            }
                                        }



                                        if (dados_produtos.ck_cst_cofins)
                                        {
                                            cst_cofins = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.CST_COFINS)].Value);

                                            if (string.IsNullOrEmpty(cst_cofins))
                                                InsereErro(codigo, "CST do COFINS em branco " + cst_cofins, i, "CST COFINS");
                                            else
                                            {
                                                // Same list search as for PIS, using the COFINS
                                                // list.
                                                if (!itens_cst_cofin.Contains(cst_cofins))
                                                {
                                                    InsereErro(codigo, "CST do cofins inválido " + cst_cofins, i, "CST COFINS");
                                                }
                                            }

                                        }



                                        if (dados_produtos.ck_al_cofins)
                                        {
                                            al_cofins = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.aliquotaCOFINS)].Value);
                                            al_cofins = al_cofins.Replace("%", "");
                                            // An empty COFINS rate is reported as blank and again
                                            // when the parse fails.
                                            if (string.IsNullOrEmpty(al_cofins))
                                                InsereErro(codigo, "Aliquota do COFINS em branco " + al_cofins, i, "Alíquota COFINS");

                                            try
                                            {
                                                al_cofins = Convert.ToDouble(al_cofins).ToString();
                                            }
                                            catch
                                            {
                                                InsereErro(codigo, "Aliquota do COFINS inválida " + al_cofins, i, "Alíquota COFINS");
                                            }
                                        }



                                        if (dados_produtos.ck_cfop_s)
                                        {
                                            cfop_s = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.CFOP_saida)].Value);

                                            if (string.IsNullOrEmpty(cfop_s))
                                            {
                                                InsereErro(codigo, "CFOP de saída em branco " + cfop_s, i, "CFOP de Saída");
                                            }
                                            else
                                            {
                                                // dt_cfop is a table filled outside this method. The
                                                // code is placed in the filter without quotes, so it
                                                // is compared as a number, e.g. 5102 matches a row
                                                // whose codigo is 5102.
                                                DataRow[] encontrado_ok = dt_cfop.Select("codigo =" + cfop_s);
                                                if (encontrado_ok.Count() == 0)
                                                {
                                                    InsereErro(codigo, "CFOP de saída inválida " + cfop_s, i, "CFOP de Saída");
                                                }
                                            }

                                        }



                                        if (dados_produtos.ck_cfop_e)
                                        {
                                            cfop_e = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.CFOP_entrada)].Value);
                                            if (string.IsNullOrEmpty(cfop_e))
                                            {
                                                InsereErro(codigo, "CFOP de entrada inválida " + cfop_e, i, "CFOP de Entrada");
                                            }
                                            else
                                            {
                                                // Same numeric lookup in dt_cfop as for the exit
                                                // CFOP.
                                                DataRow[] encontrado_ok = dt_cfop.Select("codigo =" + cfop_e);
                                                if (encontrado_ok.Count() == 0)
                                                {
                                                    InsereErro(codigo, "CFOP de entrada inválida " + cfop_e, i, "CFOP de Saída");
                                                }
                                            }

                                        }
                                        if (dados_produtos.ck_csosn)
                                        {
                                            // The CSOSN is checked whenever its own option is
                                            // turned on, independently of the entry CFOP check.
                                            csosn = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.CSOSN_ICMS)].Value);
                                            // An empty CSOSN also fails the list check below, so
                                            // it produces two errors.
                                            if (string.IsNullOrEmpty(csosn))
                                            {
                                                InsereErro(codigo, "CSOSN em branco " + csosn, i, "CSOSN Inválido");
                                            }
                                            if (!itens_csosn.Contains(csosn))
                                            {
                                                InsereErro(codigo, "CSOSN inválido " + csosn, i, "CSOSN Inválido");
                                            }
                                        }



                                        // The sale price is only checked for emptiness; unlike the
                                        // cost, it is not parsed.
                                        if (dados_produtos.ck_preco_venda)
                                        {
                                            preco = Convert.ToString(worksheet.Cells[i, int.Parse(dados_produtos.PrecoVenda)].Value);
                                            if (string.IsNullOrEmpty(preco))
                                                InsereErro(codigo, "Preço de venda em branco" + preco, i, "Preço de venda");
                                        }

                                    }

                                }
                                else
                                {

                                    // The first empty code ends validation, matching the stop rule
                                    // used when the codes were collected.
                                    break;
                                }

                                // Invoke runs the lambda on the label's UI thread and waits for
                                // it, so the captured i is still the current row when the text is
                                // set. The row number itself is passed as the progress value.
                                lblProgresso.Invoke((MethodInvoker)(() => { lblProgresso.Text = i.ToString() + " registro(s) validado(s)!"; }));
                                backgroundWorker1.ReportProgress(i);

                            }

                        }
                    }
                    else
                        MessageBox.Show("Id da empresa inválido!");
                
                }
                else
                    MessageBox.Show("Insira o valor da ultima linha!");
            }

        }

    }

}
