/*
 * Imports customers or products from one sheet of an open Excel workbook into the company's
 * database tables. The rb_clientes and rb_produtos radio buttons pick which kind.
 * btn_importar_Click reads the sheet row by row through Excel interop, using column numbers typed
 * on the form. It cleans each field, checks it in a fixed order, and writes every rejected row
 * into the shared dt_erro table, which is bound to grid31 when the click ends. Customers are
 * written to the database as each row is read. Products are only queued as SQL text in
 * lista_comandos and then sent in batches of the size given in txtQtdReg. NumeroSql turns cleaned
 * cell text into SQL literals for the product statements, and the workbook, worksheet, dt_erro,
 * dt_cfop and lista_codigos fields are shared with the rest of the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;
using Microsoft.Win32;
using System.Windows.Forms;
using Meus_Controles;
using System.Collections.Generic;
using System.Security.Policy;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.Common;
using padrao;
using utilitarios = padrao.utilitarios;
using Mestre;
using Mestre.classes;
using System.Linq;
using System.Data.OleDb;
using System.Globalization;

namespace welnozo
{
    public partial class Pr_11_00 : Form_pai2
    {
        /// <summary>
        /// Handles the import button. Three outer checks run in this order: the last row number
        /// must be above zero, a sheet name must be chosen, and the company id must be above zero.
        /// Only then does the checked radio button choose the customer path or the product path. If
        /// neither button is checked, nothing is read or written. The error grid is still rebound
        /// at the end of the click in every case.
        /// </summary>
        private void btn_importar_Click(object sender, EventArgs e)
        {

            // Holds the product statements that are sent in batches at the end of the product
            // path. The customer path never adds to this list; it runs its statements straight
            // away, row by row.
            var lista_comandos = new List<string>();
            // int.Parse throws on non-numeric text in these fields; no message is shown in that
            // case.
            if (int.Parse(txt_finalizar.Text) > 0)
            {
                // The text of cb_planilha is used below as the index into workbook.Worksheets. It
                // must therefore match the name of a sheet in the workbook that is already open.
                if (!string.IsNullOrEmpty(cb_planilha.Text))
                {
                    // txt_empresa_id.Text is tested here as a number, and the same raw text is
                    // then pasted into the SQL of both paths. Whatever passes this test is exactly
                    // what every statement uses as the company id.
                    if (int.Parse(txt_empresa_id.Text) > 0)
                    {
                        // Customers are written to the database row by row inside this branch.
                        // Rows imported before an exception that leaves the handler therefore stay
                        // in the database; nothing is rolled back across rows.
                        if (rb_clientes.Checked == true)
                        {
                            // dt_clientes is reused for every lookup in the loop. It first holds
                            // the match on cgc_cic, then, for a new customer, the read-back of the
                            // record_id that was just inserted.
                            DataTable dt_clientes = new DataTable();
                            DataTable verific = new DataTable();
                            // worksheet is a form field, so the sheet chosen here stays the
                            // current sheet after the click. workbook has to be open already; if
                            // it is null, indexing it throws.
                            worksheet = workbook.Worksheets[cb_planilha.Text];
                            // Made once, before the loop. It is used only to link an existing
                            // customer to the company. Every other customer statement goes through
                            // the oSQL2 instance that is made for each row.
                            comandos_sql oSQL = new comandos_sql();
                            // These variables are declared outside the loop, so each one keeps the
                            // previous row's value until it is overwritten. On the new-customer
                            // path, every value used in an insert is reassigned for the current
                            // row before the insert is built.
                            string cnpj_cpf = string.Empty;
                            string nome = "";
                            string endereco = "";
                            string numero_endereco = "";
                            string cep = "";
                            string cidade = "";
                            string uf = "";
                            string bairro = "";
                            string cnpj = "";
                            string complemento = "";
                            string tipo_cliente = "";
                            string ddd = "";
                            string telefone = "";
                            string email = "";
                            string str_insert = "";

                            // Holds the diversos record_id that every child insert of a new
                            // customer points at. It starts at 0 before the first customer is
                            // inserted.
                            int topcliente = 0;

                            // Rows from txt_linha (1 when blank) up to and including the number in
                            // txt_finalizar are read, as Validar checks them. With 2 and 100 entered,
                            // rows 2–100 are imported.
                            for (int i = string.IsNullOrEmpty(txt_linha.Text) ? 1 : int.Parse(txt_linha.Text), idlinha = int.Parse(txt_finalizar.Text); i <= idlinha; i++)
                            {


                                // Reset on every row, so a valid number from the previous row
                                // never carries over into this one.
                                bool validaCNPJ = false;
                                // The cell is read with its separators removed, so a formatted CPF
                                // or CNPJ becomes digits only.
                                cnpj_cpf = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_cnpj_cpf.Text)]).Value);
                                cnpj_cpf = cnpj_cpf.Replace(".", "").Replace("-", "");
                                cnpj_cpf = cnpj_cpf.Replace("/", "");
                                cnpj_cpf = cnpj_cpf.Trim();
                                // RemoverCaracteresEspeciais runs on what is left after the dots,
                                // dashes and slashes have been removed and the text trimmed. The
                                // length tests below measure its result.
                                cnpj_cpf = utilitarios.RemoverCaracteresEspeciais(cnpj_cpf);



                                // Only 11 digits (CPF) or 14 digits (CNPJ) go through check-digit
                                // validation. Any other length stays invalid unless the export
                                // rule below applies.
                                if (cnpj_cpf.Length == 11)
                                {
                                    // The bool from Cpf or Cgc becomes validaCNPJ. For example, a
                                    // cleaned value of 11 characters goes only to Cpf, and one of
                                    // 14 characters goes only to Cgc.
                                    validaCNPJ = Cpf(cnpj_cpf);
                                }
                                else if (cnpj_cpf.Length == 14)
                                {
                                    validaCNPJ = Cgc(cnpj_cpf);
                                }
                                
                                
                                // In export mode a 13-character id is accepted without validation.
                                // It is then treated as tipo_cliente 2, because only length 11 is
                                // type 1.
                                if (ckExportacao.Checked == true)
                                {
                                    if (cnpj_cpf.Length == 13)
                                        validaCNPJ = true;
                                }
                                // se o numero cpf ou cnpj for valido 
                                if (validaCNPJ == true) 
                                {
                                    // RETIRA ( . e - ) para poder verificar no banco
                                    if (!string.IsNullOrEmpty(cnpj_cpf))
                                        cnpj_cpf = utilitarios.RemoverCaracteresEspeciais(cnpj_cpf).Replace(".", "").Replace("-", "");

                                    // The rows end up in one of two "CNPJ/CPF INVALIDO" error
                                    // paths: either the number failed validation, or it was empty
                                    // after cleaning.
                                    if (!string.IsNullOrEmpty(cnpj_cpf))
                                    {
                                        // A fresh comandos_sql is made for each valid row. The
                                        // lookups and inserts for one customer therefore share
                                        // this instance and the timeout set on it.
                                        comandos_sql oSQL2 = new comandos_sql();
                                        // A longer timeout is set on the connection used for the
                                        // per-row lookups and inserts.
                                        oSQL2.Timeout = 600000;

                                        // apos a retirada de caract pesquisa na tabela diversos se existe o cnpj_cpf ou não
                                        dt_clientes.Clear();
                                        // Existing customers are matched by the cleaned id in
                                        // diversos.cgc_cic. A match skips address validation
                                        // entirely and only links or updates the company relation.
                                        dt_clientes = oSQL2.RetornaDataSet("SELECT record_id,cgc_cic FROM diversos WHERE cgc_cic = '" + cnpj_cpf.Replace("'", "''") + "'").Tables[0];

                                        // se existir retornar o seu registro na tabela diversos
                                        if (dt_clientes.Rows.Count > 0) 
                                        {
                                            // Every matched existing customer is added to verific.
                                            verific.Merge(dt_clientes);

                                            // Caso cliente ja exista, verifica se está na tabela empresa_cliente
                                            DataTable dtEmpresaCliente = oSQL2.RetornaDataSet($"SELECT record_id,cliente_id FROM empresa_clientes WHERE empresa_id ={txt_empresa_id.Text} AND cliente_id ={dt_clientes.Rows[0]["record_id"]}").Tables[0];
                                            // se estiver na tabela empresa_cliente, só atualiza                                                                                    // caso contrario, insere o cliente :)
                                            if (dtEmpresaCliente.Rows.Count > 0)
                                            {
                                                // An already-linked customer only has tipo_cadastro
                                                // set to 2. Zero affected rows throws, which leaves
                                                // this handler and stops the rest of the import.
                                                long veri_string2 = oSQL2.RetornaUpdate("UPDATE empresa_clientes SET tipo_cadastro = 2 WHERE empresa_id =" + txt_empresa_id.Text + " AND cliente_id =" + dtEmpresaCliente.Rows[0]["cliente_id"]);
                                                if (veri_string2 == 0)
                                                {
                                                    throw new Exception("Erro ao atualizar dados! Tabela: diversos.");
                                                }
                                            }
                                            else
                                            {
                                                // Existing customer not yet linked to this company:
                                                // gets the same empresa_clientes defaults as a new
                                                // customer, with cb_tipo as tipo_cadastro.
                                                str_insert = "INSERT INTO empresa_clientes(txa_mensal_desconto, observacao, curva_abc, auxiliar, bloqueio, " +
                                                    "motivo_bloqueio, id_departamento,  transportadora_id, observacao2, calcula_impostos, cfo, empresa_id, cliente_id, tipo_cadastro, status, data, emite_nota, redespacho,  nro_dias_protesto, " +
                                                    "codigo_protesto, txa_mensal_juro, codigo_desconto, codigo_juro, bloqueado_web, usuario_web, endereco_nota, itens, iss, tabela, " +
                                                    " regime, desconto, comissao_vendedor, limite_credito, numero, entrega, cobranca, conta_banco_id, plano_pagamento, vencimento, faturamento, transportadora, situacao_cliente) " +
                                                 "VALUES(null, '', '', 0, " + false + ", '', 0, 0, '', 0, '5102', " + txt_empresa_id.Text + ", " + dt_clientes.Rows[0]["record_id"] + ", " + cb_tipo.SelectedValue + ", " + true + ", '" + DateTime.Now.ToString() + "', " + false + ", " + 0 + ", " +
                                                 "null, null, null, null, null, " + true + ", '', " + 1 + ", " + 1 + ", " + 0 + ", 1, " + true + ", " + 0 + ", 0, " + 0 + ", 0, " + 1 + ", " + 1 + ", " + 1 + ", 0, " + 0 + ", " + 1 + ", 0, " + true + ")";

                                                // A failed link throws out of the handler, so later
                                                // rows are not processed.
                                                long veri_string2 = oSQL.RetornaUpdate(str_insert);
                                                if (veri_string2 == 0)
                                                {
                                                    throw new Exception("Erro ao atualizar dados! Tabela: Empresa Clientes.");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // cliente não existe então faça a inclusão do mesmo

                                            // NOME NA O.S. NÃO PODE ULTRAPASSAR DE 50 DIGITOS. 
                                            cidade = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_cidade.Text)]).Value);
                                            // City and state are normalised before matching,
                                            // accents included, so the name must match
                                            // cidades.nome_cidade in upper-case, unaccented form.
                                            cidade = utilitarios.RemoverAcentos(utilitarios.RemoverCaracteresEspeciais(cidade)).ToUpper().Trim();

                                            // The state is cleaned, upper-cased and trimmed, but
                                            // its accents are not removed. It must equal
                                            // estados.uf exactly for the city match below to
                                            // succeed.
                                            uf = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_uf.Text)]).Value);
                                            uf = utilitarios.RemoverCaracteresEspeciais(uf).ToUpper().Trim();

                                            cep = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_cep.Text)]).Value);
                                            // A blank postcode becomes "", which is reported below
                                            // as "CEP INVALIDO".
                                            cep = string.IsNullOrEmpty(cep) ? "" : cep.Replace("-", "").Replace(".", "").Trim();
                                            cep = cep.Trim();

                                            //Verifica se a cidade de destino está no cadastro 
                                            DataTable dtCodigoCidade = oSQL2.RetornaDataSet(@" SELECT c.nome_cidade FROM cidades c, estados e  WHERE c.nome_cidade = '" + cidade.Replace("'", "''") + "' AND c.estado_id = e.record_id AND e.uf = '" + uf.Replace("'", "''") + "'").Tables[0];
                                            if (dtCodigoCidade.Rows.Count > 0)
                                            {
                                                // The name is read only after the city has been
                                                // found. A row with an unknown city therefore gets
                                                // CIDADE NAO ENCONTRADA, whatever its other fields
                                                // hold.
                                                nome = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_nome.Text)]).Value);
                                                nome = utilitarios.RemoverCaracteresEspeciais(nome).ToUpper().Trim();
                                                if (nome.Length > 50)
                                                {
                                                    // Keeps 49 characters, so the 50-character cap in
                                                    // the diversos insert never cuts further.
                                                    nome = nome.Substring(0, 49);
                                                }

                                                numero_endereco = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_numero.Text)]).Value);
                                                // A blank number becomes "SN", so the numero check
                                                // below always passes.
                                                if (string.IsNullOrEmpty(numero_endereco))
                                                    numero_endereco = "SN";

                                                numero_endereco = numero_endereco.Trim();

                                                // Endereco
                                                endereco = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_endereco.Text)]).Value);
                                                endereco = endereco.ToUpper().Trim();

                                                // bairro
                                                bairro = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_bairro.Text)]).Value);
                                                // A blank district becomes ".", so the bairro check
                                                // below always passes.
                                                if (!string.IsNullOrEmpty(bairro))
                                                    bairro = bairro.ToUpper().Trim();
                                                else
                                                    bairro = ".";


                                                // From here on, the fields are checked in a fixed
                                                // order: postcode present, postcode length 8, name,
                                                // number, street, district, city. The first failure
                                                // writes one error row, and the fields after it are
                                                // not checked.
                                                if (!string.IsNullOrEmpty(cep))
                                                {
                                                    //Verifica se o cep está com 8 digitos
                                                    if (cep.Trim().Length == 8)
                                                    {
                                                        if (!string.IsNullOrEmpty(nome))
                                                        {
                                                            if (!string.IsNullOrEmpty(numero_endereco)) // numero do estabelecimento
                                                            {
                                                                if (!string.IsNullOrEmpty(endereco)) // endereco 
                                                                {
                                                                    if (!string.IsNullOrEmpty(bairro)) // bairro
                                                                    {
                                                                        if (!string.IsNullOrEmpty(cidade)) //cidade
                                                                        {
                                                                            List<string> lista_dados_cliente = new List<string>();

                                                                            // The diversos row is inserted on its own first,
                                                                            // because its record_id is needed by every other
                                                                            // table. The remaining inserts go in one list
                                                                            // afterwards.
                                                                            try
                                                                            {
                                                                                // TIPO DO CLIENTE
                                                                                if (cnpj_cpf.Trim().Length == 11)
                                                                                    tipo_cliente = "1";
                                                                                else
                                                                                    tipo_cliente = "2";

                                                                                // Values are matched to the column list by position.
                                                                                // The name is cut to 50 characters and its
                                                                                // apostrophes are doubled. The tax number is the
                                                                                // same cleaned value used for the lookup, so a later
                                                                                // import finds this row and takes the
                                                                                // existing-customer path.
                                                                                str_insert = "INSERT INTO diversos(nome, cgc_cic, razao, data, status, atividade_id, tipo_cliente, matriz, classificacao) VALUES('" +
                                                                                    ((nome.Trim().Length > 50 ? nome.Trim().Substring(0, 50) : nome).Trim()).Replace("'", "''") + "', '" + cnpj_cpf.Replace("'", "''") + "', " +
                                                                                    tipo_cliente + ", '" + DateTime.Now.ToString() + "'," + true + ", 1, 8, 0, "+true+")";

                                                                                // A return of zero throws into the catch below. The
                                                                                // catch deletes the row by tax number and shows the
                                                                                // message, and the loop then goes on with the next
                                                                                // sheet row.
                                                                                long veri_string = oSQL2.RetornaUpdate(str_insert);
                                                                                if (veri_string == 0)
                                                                                    throw new Exception("Erro ao atualizar dados! Tabela: diversos.");

                                                                                // BUSCANDO CODIGO INSERIDO NA TABELA DIVERSOS
                                                                                dt_clientes.Clear();

                                                                                // Reads the new id back by tax number. If nothing is
                                                                                // found, topcliente keeps the value from an earlier
                                                                                // row, because it is declared outside the loop.
                                                                                dt_clientes = oSQL2.RetornaDataSet("SELECT record_id FROM diversos WHERE cgc_cic = '" + cnpj_cpf.Replace("'", "''") + "'").Tables[0];
                                                                                if (dt_clientes.Rows.Count > 0)
                                                                                    topcliente = Convert.ToInt32(dt_clientes.Rows[0]["record_id"]);

                                                                                // COMPLEMENTO
                                                                                complemento = ck_complemento.Checked == false ? "" : Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_complemento.Text)]).Value);
                                                                                if (!string.IsNullOrEmpty(complemento))
                                                                                {
                                                                                    complemento = utilitarios.RemoverCaracteresEspeciais(complemento).ToUpper();
                                                                                }
                                                                                else
                                                                                {
                                                                                    complemento = "";
                                                                                }

                                                                                // Complement is cut to 30 characters, street to 80
                                                                                // and district to 50, then quoted with apostrophes
                                                                                // doubled.
                                                                                str_insert = "INSERT INTO diversos_enderecos(item, complemento, numero_imovel, tipo_endereco,  cep, endereco, cidade, bairro, estado, empresa_id) VALUES(" +
                                                                                (1).ToString() + ", '" + ((complemento.Trim().Length > 30 ? complemento.Trim().Substring(0, 30) : complemento.Trim()).Replace("'", "''")) + "', '" + numero_endereco.Replace("'", "''") + "', " + "1" +
                                                                                ", '" + cep.Replace("'", "''") + "', '" + utilitarios.RemoverCaracteresEspeciais(((endereco.Trim().Length > 80 ? endereco.Substring(0, 80) : endereco.Trim())).Trim()).Trim().Replace("'", "''") + "', '" + cidade.Replace("'", "''") + "', '" + ((bairro.Trim().Length > 50 ? bairro.Substring(0, 50) : bairro.Trim())).Trim().Replace("'", "''") + "', '" + uf.Replace("'", "''") + "', " + topcliente.ToString() + ")";
                                                                                lista_dados_cliente.Add(str_insert);

                                                                                // The area code, phone and e-mail are each read only
                                                                                // when their check box is on. When a box is off,
                                                                                // that value is an empty string.
                                                                                ddd = ck_ddd.Checked == false ? "" : Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_ddd.Text)]).Value);
                                                                                telefone = ck_fone.Checked == false ? "" : Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_telefone.Text)]).Value);
                                                                                email = ck_email.Checked == false ? "" : Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_email.Text)]).Value);

                                                                                if (string.IsNullOrEmpty(email))
                                                                                {
                                                                                    email = "";
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (email.Contains(";"))
                                                                                    {
                                                                                        string[] EmailSplit = email.Split(';');
                                                                                        // Only the first address of a ";"-separated list is
                                                                                        // kept, then cut to 50 characters.
                                                                                        email = EmailSplit[0];
                                                                                    }
                                                                                }

                                                                                // The cut to 50 characters happens after the split,
                                                                                // so a long list is first reduced to its first
                                                                                // address and only that address can be cut.
                                                                                email = email.Length > 50 ? email.Substring(0, 50) : email;

                                                                                if (string.IsNullOrEmpty(telefone))
                                                                                    telefone = "";

                                                                                // The area code, when present, is prefixed in
                                                                                // parentheses; for example "11" and "99999" give
                                                                                // "(11)99999".
                                                                                telefone = ddd.Length > 0 ? "(" + ddd + ")" + telefone : telefone;

                                                                                // INSERINDO TELEFONE
                                                                                str_insert = "INSERT INTO diversos_contatos(complemento, tipo, descricao, empresa_id, local) VALUES('',"+1+", '" + telefone.Replace("'","''") + "', " +
                                                                                    topcliente.ToString() + ", "+1+")";
                                                                                lista_dados_cliente.Add(str_insert);

                                                                                // INSERINDO EMAIL
                                                                                str_insert = "INSERT INTO diversos_contatos(complemento, tipo, descricao, empresa_id, local) VALUES('',"+3+", '" + (email.Trim().Replace("'", "''")) + "', " +
                                                                                    topcliente.ToString() + ", "+1+")";
                                                                                lista_dados_cliente.Add(str_insert);

                                                                                //Pesso Física
                                                                                if (tipo_cliente == "1")
                                                                                {
                                                                                    // Only the link to topcliente is filled in. rg,
                                                                                    // carteira_profissional and crc are empty strings,
                                                                                    // and nascimento is null.
                                                                                    str_insert = "INSERT INTO diversos_fisica(rg, carteira_profissional, empresa_id, nascimento, crc) VALUES('', '', " +
                                                                                        topcliente.ToString() + ", null, '')";
                                                                                    lista_dados_cliente.Add(str_insert);
                                                                                }
                                                                                //Pessoa juridica
                                                                                else
                                                                                {
                                                                                    // INSCRIÇÃO ESTADUAL
                                                                                    string txtIe = ck_ie.Checked == false ? "" : Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_ie.Text)]).Value);
                                                                                    // The state registration is stored
                                                                                    // digits-and-letters only: dots, dashes, spaces and
                                                                                    // slashes are removed.
                                                                                    string ieCadastrada = txtIe.Replace(".", "").Replace("-", "").Replace(" ", "").Replace("/", "");
                                                                                    // matriz_id 0, matriz_filial 1 and tipo_empresa 1
                                                                                    // are fixed. Only the cleaned state registration and
                                                                                    // topcliente come from the current row.
                                                                                    str_insert = "INSERT INTO diversos_juridica(matriz_id, matriz_filial, tipo_empresa, inscricao_municipal, nome_fantasia, " +
                                                                                        " inscricao_estadual, empresa_id, suframa, cnae_fiscal) VALUES(" + 0.ToString() + ", " + 1.ToString() + ", 1, '', '', '" + ieCadastrada.Replace("'", "''") +
                                                                                        "', " + topcliente.ToString() + ", '', '')";
                                                                                    lista_dados_cliente.Add(str_insert);
                                                                                }

                                                                                // Uses the same fixed defaults as the link made for
                                                                                // an existing customer, but points at topcliente. It
                                                                                // is the last statement added to the list.
                                                                                str_insert = "INSERT INTO empresa_clientes(txa_mensal_desconto, observacao, curva_abc, auxiliar, bloqueio, " +
                                                                               "motivo_bloqueio, id_departamento,  transportadora_id, observacao2, calcula_impostos, cfo, empresa_id, cliente_id, tipo_cadastro, status, data, emite_nota, redespacho,  nro_dias_protesto, " +
                                                                               "codigo_protesto, txa_mensal_juro, codigo_desconto, codigo_juro, bloqueado_web, usuario_web, endereco_nota, itens, iss, tabela, " +
                                                                               " regime, desconto, comissao_vendedor, limite_credito, numero, entrega, cobranca, conta_banco_id, plano_pagamento, vencimento, faturamento, transportadora, situacao_cliente) " +
                                                                               "VALUES(null, '', '', 0, " + false + ", '', 0, 0, '', 0, '5102', " + txt_empresa_id.Text + ", " + topcliente + ", " + cb_tipo.SelectedValue + ", " + true + ", '" + DateTime.Now.ToString() + "', " + false + ", " + 0 + ", " +
                                                                               "null, null, null, null, null, " + true + ", '', " + 1 + ", " + 1 + ", " + 0 + ", 1, " + true + ", " + 0 + ", 0, " + 0 + ", 0, " + 1 + ", " + 1 + ", " + 1 + ", 0, " + 0 + ", " + 1 + ", 0, " + true + ")";
                                                                                lista_dados_cliente.Add(str_insert);

                                                                                // Address, contacts, person row and company link go
                                                                                // in one RetornaUpdate call on the list. A result of
                                                                                // zero or less throws into the catch below.
                                                                                veri_string = oSQL2.RetornaUpdate(lista_dados_cliente);

                                                                                // Only a result of zero or less is rejected. A
                                                                                // positive count is accepted without comparing it
                                                                                // with the number of statements in the list.
                                                                                if (veri_string <= 0)
                                                                                    throw new Exception("Erro ao salvar os dados!");
                                                                            }
                                                                            catch (Exception ex)
                                                                            {
                                                                                // EXECUTA SQL PARA APAGAR O CNPJ LOCAL
                                                                                oSQL2.RetornaUpdate("DELETE FROM diversos WHERE cgc_cic = '" + cnpj_cpf.Replace("'", "''") + "'");

                                                                                // The message is shown once for each failed
                                                                                // customer, and the loop then goes on with the next
                                                                                // row. No row is added to dt_erro for this case, so
                                                                                // the grid does not list it.
                                                                                MessageBox.Show(ex.Message);
                                                                            }
                                                                            finally
                                                                            {
                                                                              
                                                                            }


                                                                        }
                                                                        else
                                                                        {
                                                                            // Error rows record the tax id, the reason, the
                                                                            // sheet row number and the offending value.
                                                                            DataRow novaLinha;
                                                                            novaLinha = dt_erro.NewRow();
                                                                            novaLinha["cnpj_cpf"] = cnpj_cpf;
                                                                            novaLinha["erro"] = "CIDADE INVÁLIDA";
                                                                            novaLinha["linha"] = i;
                                                                            novaLinha["campo"] = bairro;
                                                                            dt_erro.Rows.Add(novaLinha);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        DataRow novaLinha;
                                                                        novaLinha = dt_erro.NewRow();
                                                                        novaLinha["cnpj_cpf"] = cnpj_cpf;
                                                                        novaLinha["erro"] = "BAIRRO INVALIDO";
                                                                        novaLinha["linha"] = i;
                                                                        novaLinha["campo"] = bairro;
                                                                        dt_erro.Rows.Add(novaLinha);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    DataRow novaLinha;
                                                                    novaLinha = dt_erro.NewRow();
                                                                    novaLinha["cnpj_cpf"] = cnpj_cpf;
                                                                    novaLinha["erro"] = "ENDERECO INVALIDO";
                                                                    novaLinha["linha"] = i;
                                                                    novaLinha["campo"] = endereco;
                                                                    dt_erro.Rows.Add(novaLinha);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                DataRow novaLinha;
                                                                novaLinha = dt_erro.NewRow();
                                                                novaLinha["cnpj_cpf"] = cnpj_cpf;
                                                                novaLinha["erro"] = "NUMERO ENDERECO INVALIDO";
                                                                novaLinha["linha"] = i;
                                                                novaLinha["campo"] = numero_endereco;
                                                                dt_erro.Rows.Add(novaLinha);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            DataRow novaLinha;
                                                            novaLinha = dt_erro.NewRow();
                                                            novaLinha["cnpj_cpf"] = cnpj_cpf;
                                                            // Reached when the name is empty after cleaning and
                                                            // trimming; campo then holds that empty name.
                                                            novaLinha["erro"] = "NOME/RAZAO INVALIDO";
                                                            novaLinha["linha"] = i;
                                                            novaLinha["campo"] = nome;
                                                            dt_erro.Rows.Add(novaLinha);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        DataRow novaLinha;
                                                        novaLinha = dt_erro.NewRow();
                                                        novaLinha["cnpj_cpf"] = cnpj_cpf;
                                                        // A postcode that is present but not 8 characters
                                                        // long ends here, with its cleaned value in campo.
                                                        // For example, "1234567" is shown as it was
                                                        // measured.
                                                        novaLinha["erro"] = "CEP INVALIDO";
                                                        novaLinha["linha"] = i;
                                                        novaLinha["campo"] = cep;
                                                        dt_erro.Rows.Add(novaLinha);
                                                    }
                                                }
                                                else
                                                {
                                                    DataRow novaLinha;
                                                    novaLinha = dt_erro.NewRow();
                                                    novaLinha["cnpj_cpf"] = cnpj_cpf;
                                                    // A blank postcode gets the same CEP INVALIDO text
                                                    // as a wrong length. Here campo is empty, which is
                                                    // how the two cases can be told apart in the grid.
                                                    novaLinha["erro"] = "CEP INVALIDO";
                                                    novaLinha["linha"] = i;
                                                    novaLinha["campo"] = cep;
                                                    dt_erro.Rows.Add(novaLinha);
                                                }
                                            }
                                            else
                                            {
                                                DataRow novaLinha;
                                                novaLinha = dt_erro.NewRow();
                                                novaLinha["cnpj_cpf"] = cnpj_cpf;
                                                // campo holds the normalised city name that was
                                                // looked up. The user sees the upper-case,
                                                // unaccented form that failed to match, not the
                                                // original cell text.
                                                novaLinha["erro"] = "CIDADE NAO ENCONTRADA";
                                                novaLinha["linha"] = i;
                                                novaLinha["campo"] = cidade;
                                                dt_erro.Rows.Add(novaLinha);
                                            }
                                        }

                                    }
                                    else
                                    {
                                        DataRow novaLinha;
                                        novaLinha = dt_erro.NewRow();
                                        novaLinha["cnpj_cpf"] = cnpj_cpf;
                                        novaLinha["erro"] = "CNPJ/CPF INVALIDO";
                                        novaLinha["linha"] = i;
                                        dt_erro.Rows.Add(novaLinha);
                                    }
                                }
                                else
                                {
                                    DataRow novaLinha;
                                    novaLinha = dt_erro.NewRow();
                                    novaLinha["cnpj_cpf"] = cnpj_cpf;
                                    // Numbers of any length other than 11 or 14, and numbers
                                    // rejected by Cpf or Cgc, end here unless the export rule
                                    // accepted them. campo is left unset for these rows.
                                    novaLinha["erro"] = "CNPJ/CPF INVALIDO";
                                    novaLinha["linha"] = i;
                                    dt_erro.Rows.Add(novaLinha);
                                }



                            }

                            // Shown after the loop, whatever errors were recorded in the grid.
                            MessageBox.Show("Dados Importados!");

                        }
                        else if (rb_produtos.Checked == true)
                        {
                            // Defaults to 1, which is used when opening stock is off or no
                            // parameter row exists. The same value is the pedido number of every
                            // queued item and is the value written back to parameter 43 at the
                            // end.
                            int codigoProxPed = 1;

                            // The variables given a starting value here, such as marca,
                            // tipo_produto and csosn, are set on a row only under some conditions.
                            // When those conditions are not met, they keep the value from an
                            // earlier row or their starting value.
                            string descricao;
                           
                            string codigo_barra;
                            string preco_custo;
                            string al_icms;
                            string cst_icms = "";
                            string cst_ipi;
                            string al_ipi;
                            string csosn = "";
                            string marca = "";
                            string preco_venda;
                            string referencia;
                            string ncm;
                            string tipo_produto = "";
                            string codigo;



                            // Opening stock is recorded as one pedido. Its number is the stored
                            // parameter 43 plus one, or 1 when the parameter row is absent.
                            if (ckEstoque.Checked == true)
                            {
                                // A separate comandos_sql instance is used only to read the pedido
                                // parameter.
                                comandos_sql oSQL2 = new comandos_sql();
                                // Only the first row of the result is used. Its campo_valor must
                                // convert to an int, because one is added to it.
                                DataTable dtCoPed = oSQL2.RetornaDataSet($"SELECT campo_valor FROM empresa_parametro WHERE item = 43 and empresa_id = {txt_empresa_id.Text.Trim()}").Tables[0];

                                if (dtCoPed.Rows.Count > 0)
                                    codigoProxPed = Convert.ToInt32(dtCoPed.Rows[0]["campo_valor"]) + 1;

                                // Queued first so that the pedido header is inserted before any
                                // pedido_item rows that use codigoProxPed.
                                lista_comandos.Add("INSERT INTO pedido(atualizou_estoque,  cliente_id,  destino, em_uso, emissao, empresa_id, entrega, hora, itens, lancamento, n_os, nrocomum, pedido,  plano_pagamento_id, possui_cupom, possui_nota, situacao, status, total_pedido, transferencia, transporte_id, uso, vendedor, caixa, tipo, pedido_original, ordem_producao, venda_dia) VALUES(true, " +
                                    txt_empresa_id.Text + ",1, false, '" + DateTime.Now.ToString("dd/MM/yyyy") + "', " + txt_empresa_id.Text + ", '" +
                                        DateTime.Now.ToString("dd/MM/yyyy") + "', '" + DateTime.Now.ToString("HH:mm") + "',1, '" +
                                        DateTime.Now.ToString() + "', 0, 0, " + codigoProxPed.ToString() + ", 0, false, false, true, true, 0, 0, 0, 5, 0,true,0,'0', 0, 0)");
                            }

                            // VERIFICAR SE O ITEM EH VALIDO
                            string itemPCCod = string.Join(",", new string[] { "00", "49", "50", "99", "01", "02", "03", "04",
                            "05", "51", "52", "53", "54", "55",});
                            // Allowed PIS codes for the membership test below.
                            string itemPCIPIPIS = string.Join(",", new string[] { "01", "02", "03", "04", "06", "07", "08", "09",
                            "49", "50", "51", "52", "53", "54", "55", "56", "60", "61", "62", "63", "64",
                            "6566", "67", "70", "71", "72", "73", "74", "75", "98", "99"});
                            // Allowed COFINS codes for the membership test below.
                            string itemPCCofins = string.Join(",", new string[] { "01", "02", "03", "04", "06", "07", "08", "09", "49", "50", "51", "52", "53", "54", "55", "56",
                                "60", "61", "62", "63", "6465", "66", "67", "70", "71", "72", "73", "74", "75", "98", "99"});



                            // Selects the sheet the same way as the customer path and stores it in
                            // the worksheet field.
                            worksheet = workbook.Worksheets[cb_planilha.Text];
                            // oSQL serves the parameter read, the unit read, the lookup of
                            // existing codes and every batch send at the end.
                            comandos_sql oSQL = new comandos_sql();
                            comandos_sql oSQL1 = new comandos_sql();



                            // CASO UTILIZE A UNIDADE OBTEM O VALOR DA PLANILHA E BUSCA NA TABELA UNIDADE
                            DataTable tipo_local = new DataTable();
                            // Parameter 35 decides which tax field comes from the sheet. When it
                            // is 1, CST ICMS is fixed at "000" and CSOSN is read. When it is 2 or
                            // 3, CST ICMS is read and CSOSN is fixed at "101". The code reads
                            // Rows[0] and casts to int, so the row must exist and hold an integer.
                            DataTable dt_sql_escritoProd = oSQL.RetornaDataSet(@"SELECT campo_valor FROM empresa_parametro WHERE item = 35 AND empresa_id =" + txt_empresa_id.Text).Tables[0];



                            // The unit table is loaded once, so per-row unit lookups run in memory
                            // by abbreviation.
                            DataTable dt_unidades = oSQL.RetornaDataSet(@"SELECT * FROM unidade").Tables[0];

                            // Declared once for the whole sheet, so any of these that is not
                            // reassigned on a row keeps the previous row's value. estoqueMinimo
                            // and codigo_cest are read only when their boxes are on; otherwise
                            // they stay "0" and empty.
                            string un_med_estoque = "";
                            string un_med_saida = "";
                            string un_med_entrada = "";
                            string cf_codigo_saida = "";
                            string cst_pis = "";
                            string codigo_cest = "";
                            string estoqueMinimo = "0";
                            string cst_cofins = "";
                            string cf_codigoE = "";
                            string al_pis = "";
                            string al_cofins = "";
                            string cst_pisCod = "";
                            string cst_cofinsCod = "";



                            // First pass: collects product codes from the start row down to the
                            // first empty code cell, to fetch in one query the ones already in
                            // stock.
                            for (int i = int.Parse(txt_linha.Text); i < worksheet.Rows.Count; i++)
                            {
                                // Unlike the customer path, txt_linha has no fallback for a blank
                                // box here and is parsed directly, so it must hold a number. The
                                // loop bound is the sheet's full row count, but the first empty
                                // code cell ends the loop before that.
                                if (!string.IsNullOrEmpty(Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_codigo_p.Text)]).Value)))
                                {
                                    // Codes are added as raw cell text, wrapped in single quotes
                                    // with apostrophes doubled, to build the IN list below.
                                    // lista_codigos is a field that this method only appends to
                                    // and never clears.
                                    lista_codigos.Add(@"'" + Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_codigo_p.Text)]).Value).Replace("'", "''") + @"'");
                                }

                                else
                                {
                                    // An empty code cell ends the sheet for both passes.
                                    break;
                                }

                            }



                            // SELECIONA OS QUE JA EXISTEM PARA QUE N SEJA INCLUIDO


                            DataTable dt_estoque = oSQL.RetornaDataSet("SELECT codigo FROM estoque WHERE empresa_id =" + txt_empresa_id.Text + " AND codigo in (" + string.Join(",", lista_codigos) + ")").Tables[0];


                            // Holds the codes queued during this run, so that a repeat of the same
                            // code further down the sheet is skipped.
                            List<string> codigos_cadastrados = new List<string>();

                            // Second pass: walks the same rows and stops at the same first empty
                            // code cell.
                            for (int i = int.Parse(txt_linha.Text); i < worksheet.Rows.Count; i++)
                            {
                                // VALORES PADROES
                                codigo = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_codigo_p.Text)]).Value);
                                // An empty code cell leaves the loop through the break at the end
                                // of this if. This is the same place where the first pass stopped.
                                if (!string.IsNullOrEmpty(codigo))
                                {
                                    // SE O CODIGO NÃO ESTA CADASTRADO
                                    if (codigos_cadastrados.Contains(codigo) == false)
                                    {
                                        // The code goes through verifica_sql_injection and is
                                        // upper-cased before both the estoque check and the
                                        // inserts. The value stored in the database is this
                                        // processed form.
                                        codigo = utilitarios.verifica_sql_injection(codigo);
                                        codigo = codigo.ToUpper();

                                        // Codes already in estoque for this company, found by the
                                        // first pass, are skipped without an error row.
                                        DataRow[] dr = dt_estoque.Select("codigo = '" + codigo + "'");

                                        if (dr.Length == 0)
                                        {
                                            // Only dots are removed from the NCM. For example,
                                            // "8471.30.12" becomes "84713012". The only later
                                            // check is that the result is not empty.
                                            ncm = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_ncm.Text)]).Value);
                                            ncm = ncm.Replace(".", "");

                                            // Units fall back to record_id "3" when the column is
                                            // off, the cell is empty, or the abbreviation is not
                                            // in the unit table. So the three unit checks further
                                            // down never fail.
                                            if (ck_unidade_es.Checked == true)
                                            {
                                                // The cell holds a unit abbreviation. It is replaced
                                                // by that unit's record_id, which is the value the
                                                // estoque columns receive.
                                                un_med_estoque = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_un_med_estoque.Text)]).Value);
                                                if (string.IsNullOrEmpty(un_med_estoque))
                                                {
                                                    un_med_estoque = "3";
                                                }

                                                else
                                                {
                                                    // The abbreviation must match exactly as written in
                                                    // the sheet. It is not trimmed or upper-cased before
                                                    // the lookup.
                                                    DataRow[] resultado = dt_unidades.Select("abreviado = '" + un_med_estoque + "'");
                                                    if (resultado.Count() > 0)
                                                        un_med_estoque = resultado[0]["record_id"].ToString();
                                                    else
                                                        un_med_estoque = "3";
                                                }
                                            }
                                            else
                                            {
                                                un_med_estoque = "3";
                                            }

                                            // The outgoing unit follows the same lookup and the
                                            // same fallback to "3" as the stock unit.
                                            if (ck_unidade_sa.Checked == true)
                                            {
                                                un_med_saida = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_un_med_saida.Text)]).Value);
                                                if (string.IsNullOrEmpty(un_med_saida))
                                                {
                                                    un_med_saida = "3";
                                                }

                                                else
                                                {
                                                    DataRow[] resultado = dt_unidades.Select("abreviado = '" + un_med_saida + "'");
                                                    if (resultado.Count() > 0)
                                                        un_med_saida = resultado[0]["record_id"].ToString();
                                                    else
                                                        un_med_saida = "3";
                                                }
                                            }
                                            else
                                            {
                                                un_med_saida = "3";
                                            }

                                            // The incoming unit uses the same rule again.
                                            if (ck_unidade_en.Checked == true)
                                            {
                                                un_med_entrada = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_un_med_entrada.Text)]).Value);

                                                if (string.IsNullOrEmpty(un_med_entrada))
                                                {
                                                    un_med_entrada = "3";
                                                }

                                                else
                                                {
                                                    DataRow[] resultado = dt_unidades.Select("abreviado = '" + un_med_entrada + "'");
                                                    if (resultado.Count() > 0)
                                                        un_med_entrada = resultado[0]["record_id"].ToString();
                                                    else
                                                        un_med_entrada = "3";
                                                }
                                            }
                                            else
                                                un_med_entrada = "3";

                                            // The barcode is optional. When the box is off or the
                                            // cell is blank, it is stored as an empty string.
                                            if (ck_codigo_barra_p.Checked == true)
                                            {
                                                codigo_barra = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_codigo_barra_p.Text)]).Value);
                                                // The empty-string fallback keeps the later Replace
                                                // calls from running on null.
                                                codigo_barra = codigo_barra == null ? "" : codigo_barra;
                                                codigo_barra = string.IsNullOrEmpty(codigo_barra) ? "" : codigo_barra;

                                                // After verifica_sql_injection, the barcode is also
                                                // quoted with apostrophes doubled when the insert is
                                                // built.
                                                codigo_barra = utilitarios.verifica_sql_injection(codigo_barra);
                                            }
                                            else
                                            {
                                                codigo_barra = "";
                                            }

                                            if (ck_preco_custo.Checked == true)
                                            {
                                                // A blank cost becomes "0". Any other text is kept
                                                // as it is and later goes through NumeroSql, which
                                                // quotes it if it does not parse as a number.
                                                preco_custo = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_preco_custo.Text)]).Value);
                                                if (string.IsNullOrEmpty(preco_custo))
                                                {
                                                    preco_custo = "0";
                                                }
                                            }
                                            else
                                                preco_custo = "0";


                                            if (ck_al_icms.Checked == true)
                                            {
                                                // Only the percent sign is removed. For example,
                                                // "18%" becomes "18", and "12,5%" becomes "12,5",
                                                // which the insert later turns into 12.5.
                                                al_icms = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_al_icms_p.Text)]).Value);
                                                al_icms = al_icms.Replace("%", "");
                                            }
                                            else
                                                al_icms = "0";

                                            // With parameter 35 equal to 1, CST ICMS is fixed;
                                            // with 2 or 3 it comes from the sheet, or "000" when
                                            // blank. Any other parameter value leaves cst_icms
                                            // from the previous row.
                                            if (ck_cst_icms.Checked == true)
                                            {
                                                // The cast requires campo_valor to be a boxed int. A
                                                // value of any other type, for example a string or a
                                                // long, throws InvalidCastException here.
                                                if ((int)(dt_sql_escritoProd.Rows[0]["campo_valor"]) == 1)
                                                {
                                                    cst_icms = "000";
                                                }
                                                else if ((int)dt_sql_escritoProd.Rows[0]["campo_valor"] == 2 || (int)dt_sql_escritoProd.Rows[0]["campo_valor"] == 3)
                                                {
                                                    // The CST ICMS text from the sheet is kept as read,
                                                    // with no list check. Only an empty cell falls back
                                                    // to "000".
                                                    cst_icms = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_cst_icms_p.Text)]).Value);
                                                    if (string.IsNullOrEmpty(cst_icms))
                                                        cst_icms = "000";
                                                }
                                            }
                                            else
                                                cst_icms = "000";

                                            if (ck_al_ipi.Checked == true)
                                            {
                                                // The IPI rate has its percent sign removed, the
                                                // same way as the ICMS rate.
                                                al_ipi = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_ali_ipi.Text)]).Value);
                                                al_ipi = al_ipi.Replace("%", "");
                                            }
                                            else
                                                al_ipi = "0";

                                            if (ck_cst_ipi.Checked == true)
                                            {
                                                // A blank IPI cell defaults to "52", the same value
                                                // used when the box is off.
                                                cst_ipi = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_cst_ipi.Text)]).Value);
                                                if (string.IsNullOrEmpty(cst_ipi))
                                                    cst_ipi = "52";
                                                else
                                                {
                                                    // The code must appear in the allowed IPI list. An
                                                    // unlisted value is cleared, which later produces a
                                                    // "cst_ipi inválida" error row instead of an insert.
                                                    if (!itemPCCod.Contains(cst_ipi.PadLeft(2, '0')))
                                                    {
                                                        cst_ipi = "";
                                                    }
                                                    else
                                                    {
                                                        // Keeps the first two characters; a single digit
                                                        // gets a leading zero, so "1" becomes "01".
                                                        cst_ipi = cst_ipi.PadLeft(2, '0').Substring(0, 2);
                                                    }
                                                }

                                            }
                                            else
                                                cst_ipi = "52";

                                            if (ck_cst_pis.Checked == true)
                                            {
                                                cst_pis = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_cst_pis.Text)]).Value);
                                                // A blank PIS code defaults to the short code "6".
                                                if (string.IsNullOrEmpty(cst_pis))
                                                    cst_pis = "6";


                                                else
                                                {

                                                    // Text not found in the allowed list is cleared,
                                                    // which later produces a "cst_pis inválido" error
                                                    // row.
                                                    if (!itemPCIPIPIS.Contains(cst_pis.PadLeft(2, '0')))
                                                    {
                                                        cst_pis = "";
                                                    }
                                                    else
                                                    {
                                                        // For example, a cell holding "7" is padded to "07",
                                                        // found in the list, and then mapped by the switch
                                                        // to "6".
                                                        cst_pisCod = cst_pis.PadLeft(2, '0').Substring(0, 2);
                                                        // Codes 49 to 98 are stored as the same two digits.
                                                        // Codes 01–04 and 06–09, and 99, are mapped to short
                                                        // codes by the switch below: for example "06"
                                                        // becomes "5" and "99" becomes "9".
                                                        if (Convert.ToInt32(cst_pisCod) > 48 & Convert.ToInt32(cst_pisCod) < 99)
                                                            cst_pis = cst_pisCod.ToString();
                                                        else
                                                        {
                                                            switch (cst_pisCod)
                                                            {
                                                                case "01":
                                                                    cst_pis = "1";
                                                                    break;
                                                                case "02":
                                                                    cst_pis = "2";
                                                                    break;
                                                                case "03":
                                                                    cst_pis = "3";
                                                                    break;
                                                                case "04":
                                                                    cst_pis = "4";
                                                                    break;

                                                                case "06":
                                                                    cst_pis = "5";
                                                                    break;

                                                                case "07":
                                                                    cst_pis = "6";
                                                                    break;

                                                                case "08":
                                                                    cst_pis = "7";
                                                                    break;

                                                                case "09":
                                                                    cst_pis = "8";
                                                                    break;

                                                                case "99":
                                                                    cst_pis = "9";
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                                cst_pis = "6";

                                            if (ck_al_pis.Checked == true)
                                            {
                                                // The PIS rate has its percent sign removed and
                                                // becomes "0" when the box is off.
                                                al_pis = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_ali_pis.Text)]).Value);
                                                al_pis = al_pis.Replace("%", "");
                                            }
                                            else
                                                al_pis = "0";

                                            if (ck_cst_cofins.Checked == true)
                                            {
                                                // A blank COFINS cell and a box left off both give
                                                // "6", the same default as PIS.
                                                cst_cofins = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_cst_cofins.Text)]).Value);
                                                if (string.IsNullOrEmpty(cst_cofins))
                                                    cst_cofins = "6";

                                                else
                                                {
                                                    // Same validation and mapping as PIS. A blank code
                                                    // defaults to "6", and an unlisted one is cleared
                                                    // and later reported as "cst_cofins inválido".
                                                    if (!itemPCCofins.Contains(cst_cofins.PadLeft(2, '0')))
                                                    {
                                                        cst_cofins = "";
                                                    }
                                                    else
                                                    {
                                                        cst_cofinsCod = cst_cofins.PadLeft(2, '0').Substring(0, 2);
                                                        // Codes 49 to 98 are kept as they are; the rest are
                                                        // mapped by the switch below in the same way as PIS.
                                                        if (Convert.ToInt32(cst_cofinsCod) > 48 & Convert.ToInt32(cst_cofinsCod) < 99)
                                                            cst_cofins = cst_cofinsCod.ToString();
                                                        else
                                                        {
                                                            switch (cst_cofinsCod)
                                                            {
                                                                case "01":
                                                                    cst_cofins = "1";
                                                                    break;
                                                                case "02":
                                                                    cst_cofins = "2";
                                                                    break;
                                                                case "03":
                                                                    cst_cofins = "3";
                                                                    break;
                                                                case "04":
                                                                    cst_cofins = "4";
                                                                    break;

                                                                case "06":
                                                                    cst_cofins = "5";
                                                                    break;

                                                                case "07":
                                                                    cst_cofins = "6";
                                                                    break;

                                                                case "08":
                                                                    cst_cofins = "7";
                                                                    break;

                                                                case "09":
                                                                    cst_cofins = "8";
                                                                    break;

                                                                case "99":
                                                                    cst_cofins = "9";
                                                                    break;
                                                            }
                                                        }

                                                    }
                                                }

                                            }
                                            else
                                                cst_cofins = "6";

                                            if (ck_al_cofins.Checked == true)
                                            {
                                                // The COFINS rate is read like the PIS rate, with
                                                // the percent sign removed.
                                                al_cofins = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_al_cofins.Text)]).Value);
                                                al_cofins = al_cofins.Replace("%", "");
                                            }
                                            else
                                                al_cofins = "0";

                                            // When the box is off, the outgoing default 5102 is
                                            // used without any check against dt_cfop.
                                            if (ck_cfop_s.Checked == true)
                                            {
                                                cf_codigo_saida = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_cfop_saida_p.Text)]).Value);
                                                if (string.IsNullOrEmpty(cf_codigo_saida))
                                                {
                                                    cf_codigo_saida = "5102";
                                                }
                                                else
                                                {
                                                    // The CFOP must exist in dt_cfop. If it does not,
                                                    // the value is cleared and the row is reported as
                                                    // "cfop saida invalida". A blank cell defaults to
                                                    // 5102.
                                                    DataRow[] dr1 = dt_cfop.Select("codigo =" + cf_codigo_saida);
                                                    if (dr1.Count() == 0)
                                                    {
                                                        cf_codigo_saida = "";
                                                    }
                                                }
                                            }
                                            else
                                                cf_codigo_saida = "5102";

                                            // When the box is off, the incoming default 1102 is
                                            // used without any check against dt_cfop.
                                            if (ck_cfop_e.Checked == true)
                                            {
                                                cf_codigoE = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_cfop_entrada_p.Text)]).Value);
                                                if (string.IsNullOrEmpty(cf_codigoE))
                                                {
                                                    cf_codigoE = "1102";
                                                }
                                                else
                                                {
                                                    // Same check for the incoming CFOP. A blank cell
                                                    // defaults to 1102, and an unknown code is reported
                                                    // as "cfop entrada invalida".
                                                    DataRow[] dr1 = dt_cfop.Select("codigo =" + cf_codigoE);
                                                    if (dr1.Count() == 0)
                                                    {
                                                        cf_codigoE = "";
                                                    }
                                                }

                                            }
                                            else
                                                cf_codigoE = "1102";

                                            // CSOSN ou CST
                                            if (ck_csosn.Checked == true)
                                            {
                                                // CSOSN is the counterpart of CST ICMS above. It is
                                                // fixed at "101" for parameter values 2 and 3 and
                                                // read from the sheet for 1.
                                                if ((int)(dt_sql_escritoProd.Rows[0]["campo_valor"]) == 2 || (int)(dt_sql_escritoProd.Rows[0]["campo_valor"]) == 3)
                                                {
                                                    // If parameter 35 is not 1, 2 or 3, neither branch
                                                    // runs and csosn keeps the previous row's value. On
                                                    // the first row that value is the empty string,
                                                    // which is reported as a csosn error if that check
                                                    // is reached.
                                                    csosn = "101";

                                                }
                                                else if ((int)(dt_sql_escritoProd.Rows[0]["campo_valor"]) == 1)
                                                {
                                                    // The CSOSN text is taken as read, with no list
                                                    // check. An empty cell falls back to "101".
                                                    csosn = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_csosn_p.Text)]).Value);

                                                    if (string.IsNullOrEmpty(csosn))
                                                        csosn = "101";
                                                }
                                            }
                                            else
                                            {
                                                csosn = "101";
                                            }

                                            if (ck_marca.Checked == true)
                                            {
                                                // The brand is read only when its box is on. With
                                                // the box off, marca keeps its starting empty value.
                                                marca = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_marca_p.Text)]).Value);

                                                if (!string.IsNullOrEmpty(marca))
                                                {
                                                    marca = utilitarios.verifica_sql_injection(marca);
                                                    marca = marca.ToUpper();
                                                    // Brand is cut to 20 characters after upper-casing.
                                                    if (marca.Length > 20)
                                                        marca = marca.Substring(0, 20);

                                                }
                                                else
                                                {
                                                    marca = "";
                                                }
                                            }


                                            if (ck_preco_venda.Checked == true)
                                            {
                                                // A blank price becomes "0" before the parse test
                                                // below.
                                                preco_venda = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_preco_venda.Text)]).Value);

                                                if (string.IsNullOrEmpty(preco_venda))
                                                    preco_venda = "0";

                                                // A price that does not parse as a double under the
                                                // current culture becomes "0". The parsed value
                                                // itself is discarded; only the text is kept.
                                                try
                                                {
                                                    Double totalc = Convert.ToDouble(preco_venda);
                                                }
                                                catch (Exception)
                                                {
                                                    // Text that parses is kept exactly as typed. For
                                                    // example, under a culture that uses a comma as the
                                                    // decimal sign, "12,50" parses and is later sent as
                                                    // 12.50.
                                                    preco_venda = "0";
                                                }
                                            }
                                            else
                                                preco_venda = "0.00";

                                            if (ck_referencia.Checked == true)
                                            {
                                                // The reference text is stored in the cf column of
                                                // estoque, quoted as it is.
                                                referencia = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_referencia_p.Text)]).Value);

                                                if (string.IsNullOrEmpty(referencia))
                                                    referencia = "";
                                            }
                                            else
                                                referencia = "";

                                            if (ckLocal.Checked == true)
                                            {

                                                // This value goes into estoque.local. With the box
                                                // off, tipo_produto stays empty.
                                                tipo_produto = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txtLocal.Text)]).Value);
                                            }

                                            if (ckEstoque.Checked == true)
                                            {

                                                // The same value fills estoque.quantidade and, when
                                                // opening stock is on, the pedido_item quantity. It
                                                // is read only when ckEstoque is on.
                                                estoqueMinimo = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txtEstoque.Text)]).Value);
                                            }

                                            if (ckCest.Checked == true)
                                            {
                                                // The CEST is stored as quoted text with apostrophes
                                                // doubled.
                                                codigo_cest = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txtCest.Text)]).Value);
                                            }


                                            // The checks below run in this order and stop at the
                                            // first failing field. Each failure adds one row to
                                            // the error grid, with the product code in the
                                            // cnpj_cpf column.
                                            if (int.Parse(txt_empresa_id.Text) > 0)
                                            {
                                                if (!string.IsNullOrEmpty(un_med_estoque))
                                                {
                                                    if (!string.IsNullOrEmpty(un_med_entrada))
                                                    {
                                                        if (!string.IsNullOrEmpty(un_med_saida))
                                                        {
                                                            if (!string.IsNullOrEmpty(cst_icms))
                                                            {
                                                                if (!string.IsNullOrEmpty(cf_codigo_saida))
                                                                {
                                                                    if (!string.IsNullOrEmpty(cf_codigoE))
                                                                    {
                                                                        if (!string.IsNullOrEmpty(cst_ipi))
                                                                        {
                                                                            if (!string.IsNullOrEmpty(ncm))
                                                                            {
                                                                                if (!string.IsNullOrEmpty(cst_pis))
                                                                                {
                                                                                    if (!string.IsNullOrEmpty(cst_cofins))
                                                                                    {
                                                                                        if (!string.IsNullOrEmpty(csosn))
                                                                                        {
                                                                                            // The description column is read only after every
                                                                                            // fiscal check has passed.
                                                                                            descricao = Convert.ToString(((Excel.Range)worksheet.Cells[i, int.Parse(txt_descricao_p.Text)]).Value);
                                                                                            // Descriptions of 120 characters or more are cut to
                                                                                            // 119.
                                                                                            if (!(descricao.Trim().Length < 120))
                                                                                            {
                                                                                                // For example, from a trimmed text of 130 characters
                                                                                                // the first 119 are kept. A text of 119 characters
                                                                                                // or fewer is only trimmed.
                                                                                                descricao = descricao.Trim().Substring(0, 119);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                descricao = descricao.Trim();
                                                                                            }

                                                                                            descricao = descricao.ToUpper();

                                                                                            // Checked after trimming, so a description made only
                                                                                            // of spaces is reported as invalid.
                                                                                            if (!string.IsNullOrEmpty(descricao))
                                                                                            {

                                                                                                // Numeric cells go through
                                                                                                // Replace(".","").Replace(",",".") before NumeroSql,
                                                                                                // so Brazilian notation becomes invariant. For
                                                                                                // example "1.234,56" gives "1234.56".
                                                                                                string str_insert = "INSERT INTO estoque " +
                                                                                                    " ( empresa_id, produto_id, codigo, tipo, icms, ipi, unidade, moeda, abc, local, data, st, nome, codigo_barra, medida_saida, medida_entrada, marckup," +
                                                                                                        " quantidade, giro, minimo, maximo, desconto, comissao, peso, custo_mercadoria, custo_medio, custo_indireto, teto, r_b_icms, icmsv, icmsc," +
                                                                                                        " cfo_entrada, cfo_saida, grade, codigo1, decimaisq, decimaisu, " +
                                                                                                        " marca, aliquota, prazo_vencimento, cf, cf_codigo, percentual_ipi, cst_pis, aliquota_pis, cst_cofins, aliquota_cofins, situacao, iva, codigo_servico, caminho_image, csosn, cst_ipi, gtin, controla_lote, web, destaque, descricao_detalhada, qtd_estocagem,fci, cest) " +
                                                                                                    " VALUES ( " +
                                                                                                        String.Join(",", new String[]
                                                                                                        { txt_empresa_id.Text, 0.ToString(), "'" + codigo.Replace("'", "''") + "'", 1.ToString(), 1.ToString(), 1.ToString(),
                                                                                                        un_med_estoque, 1.ToString(), "'1'", "'"+tipo_produto.Replace("'", "''")+"'","Now()", "'"+cst_icms.Replace("'", "''")+"'",
                                                                                                            (string.IsNullOrEmpty(descricao.ToString()) ? "''" : "'"+descricao.Replace("'","''")+"'"),
                                                                                                            "'" +codigo_barra.Replace("'", "''")+"'",
                                                                                                        un_med_saida, un_med_entrada, 0.ToString(), NumeroSql(estoqueMinimo.Replace(".","").Replace(",",".")??""), 0.ToString(), 0.ToString(), 0.ToString(), 0.ToString(), 0.ToString(), 0.ToString(), NumeroSql(preco_custo.Replace(".","").Replace(",",".")), 0.ToString(), 0.ToString(), "99.99",0.ToString(),NumeroSql(al_icms.Replace(".","").Replace(",",".")), 0.ToString(), "'"+cf_codigoE.Replace("'", "''")+"'", "'"+cf_codigo_saida.Replace("'", "''")+"'", "''","''", 0.ToString(),0.ToString(),
                                                                                                        "'" + marca.Replace("'", "''") + "'", "''", 0.ToString(),"'"+ referencia.Replace("'","''") +"'",  "'" +ncm.Replace("'", "''")+"'", NumeroSql(al_ipi.Replace(".","").Replace(",",".")),
                                                                                                        NumeroSql(cst_pis), NumeroSql(al_pis.Replace(".","").Replace(",",".")), NumeroSql(cst_cofins), NumeroSql(al_cofins.Replace(".","").Replace(",",".")), "True", "0", "0", "''","'" + csosn.Replace("'", "''") + "'","'"+cst_ipi.Replace("'", "''")+"'" ,"False","False","False","False","''","1","''", "'"+ codigo_cest.Replace("'", "''") + "'" })+")";

                                                                                                // The try covers only building and queuing the price
                                                                                                // statement. If it fails, the sheet row number is
                                                                                                // shown, the estoque insert stays queued and the
                                                                                                // code is still recorded below.
                                                                                                try
                                                                                                {
                                                                                                    // Product rows are only queued here; nothing reaches
                                                                                                    // the database until the batch loop after the sheet
                                                                                                    // scan.
                                                                                                    lista_comandos.Add(str_insert);

                                                                                                    // The sale price goes into estoque_venda as table 1,
                                                                                                    // keyed by company and product code, using the
                                                                                                    // outgoing unit.
                                                                                                    string str_insert2 = "INSERT INTO estoque_venda " +
                    " (empresa_id, unidade, data, codigo, tabela, valor, data_final) " +
                " VALUES ( " + String.Join(",", new String[]
                { txt_empresa_id.Text,  un_med_saida, "Now()",
                    "'"+codigo.Replace("'", "''")+"'",1.ToString(), NumeroSql(preco_venda.Replace(".","").Replace(",",".")),"Now()" })+")";
                                                                                                    // Queued directly after its estoque row, so the two
                                                                                                    // statements go out in that order, in the same batch
                                                                                                    // or in adjacent ones. The price is converted like
                                                                                                    // the other numbers, so "10,90" is sent as 10.90.
                                                                                                    lista_comandos.Add(str_insert2);

                                                                                                }
                                                                                                catch
                                                                                                {
                                                                                                    MessageBox.Show("erro linha " + i.ToString());
                                                                                                }

                                                                                                // Recorded after queuing, so a later sheet row with
                                                                                                // the same code is skipped by the check at the top
                                                                                                // of the loop. The code is stored upper-cased, while
                                                                                                // the check compares the raw cell text.
                                                                                                codigos_cadastrados.Add(codigo);

                                                                                                // Runs only with opening stock on. In that case the
                                                                                                // pedido header was queued at the start of the list
                                                                                                // under the same codigoProxPed.
                                                                                                if (ckEstoque.Checked == true)
                                                                                                {
                                                                                                    // Looks up the stock unit by record_id to get its
                                                                                                    // abbreviation for the pedido_item row.
                                                                                                    // un_med_estoque always holds a record_id at this
                                                                                                    // point, either a found one or "3".
                                                                                                    DataRow[] resultado = dt_unidades.Select("record_id = '" + un_med_estoque + "'");
                                                                                                    // One pedido_item per imported product. It carries
                                                                                                    // the opening quantity and the pedido number
                                                                                                    // reserved in codigoProxPed, so all items of this
                                                                                                    // import belong to the single pedido queued at the
                                                                                                    // start.
                                                                                                    lista_comandos.Add("INSERT INTO pedido_item(atualizou_estoque, codigo, empresa_id, estoque_id, item, marca, observacao, pedido, produto, produto_id, quantidade, tipo_produto, unidade, unidade_nro,unitario, uso,n_os, teto, imp_vii, ipi, cfo, operacao) " +
                                                                                                        "VALUES(true, '" + codigo.Replace("'", "''") + "', " + txt_empresa_id.Text + ", " + 0 + ", " + 1 + ", '', 'SALDO INICIAL DA IMPORTACAO DO ARQUIVO', " + codigoProxPed.ToString() + ", '" + descricao.Replace("'", "''") + "', 0, " +
                                                                                                        NumeroSql(estoqueMinimo.Replace(".", "").Replace(",", ".")) + ", " + 1 + ", '" + Convert.ToString(resultado[0]["abreviado"]).Replace("'", "''") + "', " + un_med_estoque + ", 0,5,0, 0, 0, 0, '',true)");
                                                                                                }
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Product errors reuse the customer error columns:
                                                                                                // the product code goes in cnpj_cpf and the failing
                                                                                                // value in campo.
                                                                                                DataRow novaLinha;
                                                                                                novaLinha = dt_erro.NewRow();
                                                                                                novaLinha["cnpj_cpf"] = codigo;
                                                                                                novaLinha["erro"] = "Descricao invalida";
                                                                                                novaLinha["linha"] = i;
                                                                                                novaLinha["campo"] = descricao;
                                                                                                dt_erro.Rows.Add(novaLinha);
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            DataRow novaLinha;
                                                                                            novaLinha = dt_erro.NewRow();
                                                                                            // With ck_csosn on, csosn is empty only when
                                                                                            // parameter 35 matched neither branch and no earlier
                                                                                            // row had set it.
                                                                                            novaLinha["cnpj_cpf"] = codigo;
                                                                                            novaLinha["erro"] = "csosn";
                                                                                            novaLinha["linha"] = i;
                                                                                            novaLinha["campo"] = csosn;
                                                                                            dt_erro.Rows.Add(novaLinha);
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        DataRow novaLinha;
                                                                                        novaLinha = dt_erro.NewRow();
                                                                                        // An unlisted COFINS code was cleared earlier, so
                                                                                        // campo here is empty rather than showing the text
                                                                                        // from the sheet.
                                                                                        novaLinha["cnpj_cpf"] = codigo;
                                                                                        novaLinha["erro"] = "cst_cofins inválido";
                                                                                        novaLinha["linha"] = i;
                                                                                        novaLinha["campo"] = cst_cofins;
                                                                                        dt_erro.Rows.Add(novaLinha);
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    DataRow novaLinha;
                                                                                    novaLinha = dt_erro.NewRow();
                                                                                    // An unlisted PIS code was cleared earlier, so campo
                                                                                    // here is empty as well.
                                                                                    novaLinha["cnpj_cpf"] = codigo;
                                                                                    novaLinha["erro"] = "cst_pis inválido";
                                                                                    novaLinha["linha"] = i;
                                                                                    novaLinha["campo"] = cst_pis;
                                                                                    dt_erro.Rows.Add(novaLinha);
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                DataRow novaLinha;
                                                                                novaLinha = dt_erro.NewRow();
                                                                                // Reached when the NCM is empty after the dots are
                                                                                // removed. For example, a cell holding only "..."
                                                                                // ends up here.
                                                                                novaLinha["cnpj_cpf"] = codigo;
                                                                                novaLinha["erro"] = "ncm inválido";
                                                                                novaLinha["linha"] = i;
                                                                                novaLinha["campo"] = ncm;
                                                                                dt_erro.Rows.Add(novaLinha);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            DataRow novaLinha;
                                                                            novaLinha = dt_erro.NewRow();
                                                                            // An unlisted IPI code was cleared earlier, so the
                                                                            // grid shows an empty campo for this error.
                                                                            novaLinha["cnpj_cpf"] = codigo;
                                                                            novaLinha["erro"] = "cst_ipi inválida";
                                                                            novaLinha["linha"] = i;
                                                                            novaLinha["campo"] = cst_ipi;
                                                                            dt_erro.Rows.Add(novaLinha);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        DataRow novaLinha;
                                                                        novaLinha = dt_erro.NewRow();
                                                                        // An unknown incoming CFOP was cleared earlier, so
                                                                        // campo is empty here.
                                                                        novaLinha["cnpj_cpf"] = codigo;
                                                                        novaLinha["erro"] = "cfop entrada invalida";
                                                                        novaLinha["linha"] = i;
                                                                        novaLinha["campo"] = cf_codigoE;
                                                                        dt_erro.Rows.Add(novaLinha);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    DataRow novaLinha;
                                                                    novaLinha = dt_erro.NewRow();
                                                                    // An unknown outgoing CFOP was cleared earlier, so
                                                                    // campo is empty here.
                                                                    novaLinha["cnpj_cpf"] = codigo;
                                                                    novaLinha["erro"] = "cfop saida invalida";
                                                                    novaLinha["linha"] = i;
                                                                    novaLinha["campo"] = cf_codigo_saida;
                                                                    dt_erro.Rows.Add(novaLinha);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                DataRow novaLinha;
                                                                novaLinha = dt_erro.NewRow();
                                                                // cst_icms can be empty here only when parameter 35
                                                                // matched neither branch and no earlier row had set
                                                                // it. The sheet branch itself falls back to "000"
                                                                // for a blank cell.
                                                                novaLinha["cnpj_cpf"] = codigo;
                                                                novaLinha["erro"] = "cst_icms invalido";
                                                                novaLinha["linha"] = i;
                                                                novaLinha["campo"] = cst_icms;
                                                                dt_erro.Rows.Add(novaLinha);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            DataRow novaLinha;
                                                            novaLinha = dt_erro.NewRow();
                                                            novaLinha["cnpj_cpf"] = codigo;
                                                            novaLinha["erro"] = "Un. saida";
                                                            novaLinha["linha"] = i;
                                                            novaLinha["campo"] = un_med_saida;
                                                            dt_erro.Rows.Add(novaLinha);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        DataRow novaLinha;
                                                        novaLinha = dt_erro.NewRow();
                                                        novaLinha["cnpj_cpf"] = codigo;
                                                        novaLinha["erro"] = "Un. entrada";
                                                        novaLinha["linha"] = i;
                                                        novaLinha["campo"] = un_med_entrada;
                                                        dt_erro.Rows.Add(novaLinha);
                                                    }
                                                }
                                                else
                                                {
                                                    DataRow novaLinha;
                                                    novaLinha = dt_erro.NewRow();
                                                    novaLinha["cnpj_cpf"] = codigo;
                                                    novaLinha["erro"] = "Un. estocagem";
                                                    novaLinha["linha"] = i;
                                                    novaLinha["campo"] = un_med_estoque;
                                                    dt_erro.Rows.Add(novaLinha);
                                                }
                                            }


                                            else
                                            {
                                                MessageBox.Show("Empresa_id invalida");
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }

                            }

                            // Number of statements sent per RetornaUpdate call. int.Parse-style
                            // conversion throws on non-numeric text.
                            int registroPorVez = Convert.ToInt32(txtQtdReg.Text.Trim());

                            // Caps the batch size at the number of queued commands. With 4
                            // commands and a batch size of 100, one batch of 4 is sent instead of
                            // asking GetRange for 100.
                            if (registroPorVez > lista_comandos.Count && lista_comandos.Count > 0)
                                registroPorVez = lista_comandos.Count;

                            // With no queued commands, the batch size stays as typed, tot and the
                            // remainder are both 0, nothing is sent, and the error message is
                            // shown with 0 records. A batch size of 0 makes the division below
                            // throw DivideByZeroException.
                            int indexReg = registroPorVez;
                            // Integer division runs before Math.Floor, so this is the count of
                            // full batches. With 25 commands and 10 per batch, tot is 2 and the 5
                            // left over are sent below as a last, shorter batch.
                            int tot = Convert.ToInt32(Math.Floor(Convert.ToDecimal(lista_comandos.Count / registroPorVez)));
                            // ctrlPos is the index of the first command not yet sent. Each full
                            // batch moves it forward by registroPorVez.
                            int ctrlPos = 0;
                            // One list object is cleared and refilled for every batch, so
                            // RetornaUpdate always receives only the current slice.
                            List<string> lista_codigos_tmp = new List<string>();
                            long resultado_final = 0;

                            // This many commands go out in full batches; the difference computed
                            // next is what the final partial batch sends. With 25 commands and
                            // batches of 10: 20 here and 5 in the remainder.
                            int qtdTotalSQL = tot * registroPorVez;
                            int qtdExeUltimosSQL = lista_comandos.Count - qtdTotalSQL;

                            // Batches are sent in queue order. The opening-stock pedido header,
                            // when queued, sits at index 0, so it goes out in the first batch
                            // ahead of every pedido_item line that points at it.
                            for (int i = 0; i < tot; i++)
                            {
                                lista_codigos_tmp.Clear();
                                // GetRange copies registroPorVez entries starting at ctrlPos. With
                                // 25 commands in batches of 10, the slices are entries 0–9 and
                                // 10–19, and the remainder step sends 20–24.
                                lista_codigos_tmp.AddRange(lista_comandos.GetRange(ctrlPos, registroPorVez));
                                ctrlPos = ctrlPos + registroPorVez;
                                // Each batch is one RetornaUpdate call on a list of statements.
                                // Counts from all batches add up into the total shown at the end.
                                resultado_final += oSQL.RetornaUpdate(lista_codigos_tmp);

                            }

                            // indexReg is reused as the size of the last, partial batch.
                            indexReg = qtdExeUltimosSQL;

                            // Runs only when the command count is not an exact multiple of the
                            // batch size. With 20 commands in batches of 10 nothing is left and
                            // this is skipped.
                            if (qtdExeUltimosSQL > 0)
                            {
                                lista_codigos_tmp.Clear();
                                // Sends the entries from ctrlPos to the end of the list, which is
                                // exactly qtdExeUltimosSQL commands.
                                lista_codigos_tmp.AddRange(lista_comandos.GetRange(ctrlPos, indexReg));
                                resultado_final += oSQL.RetornaUpdate(lista_codigos_tmp);
                            }

                            if (ckEstoque.Checked == true)
                            {
                                // A new comandos_sql instance is used only for writing the
                                // parameter back.
                                comandos_sql oSQL3 = new comandos_sql();
                                // Stores the pedido number used for this import back into
                                // parameter 43. The next import then starts from this value plus
                                // one. It is written after all batches, whatever their result.
                                oSQL3.RetornaUpdate(@"UPDATE empresa_parametro SET campo_valor = " + Convert.ToString(codigoProxPed) + "  WHERE item = 43 and empresa_id = " + txt_empresa_id.Text.Trim());

                            }
                            // resultado_final adds up what RetornaUpdate returned for each batch,
                            // so the number shown is that sum.
                            if (resultado_final > 0)
                                MessageBox.Show($"Dados importados! Foram inseridos {resultado_final} registros!");
                            else
                                MessageBox.Show($"Ocorreram erros ao importar produtos! Foram inseridos {resultado_final} registros!");



                        }
                    }
                    else
                    {
                        MessageBox.Show("Id da empresa inválido!");
                    }

                }
                else
                {
                    // Shown when no sheet is chosen in cb_planilha. A txt_finalizar value of zero
                    // or less shows no message at all and goes straight to the grid binding.
                    MessageBox.Show("Insira o valor da ultima linha!");
                }
            }

            // The error grid is bound on every click, including when validation stopped early.
            grid31.DataSource = dt_erro;

        }

        /// <summary>
        /// Turns a cell value into a SQL literal. Text that parses as an invariant-culture number
        /// is returned unquoted, for example "1234.56" gives 1234.56. Anything else is quoted with
        /// single quotes doubled, for example "abc" gives 'abc' and an empty string gives ''.
        /// </summary>
        private static string NumeroSql(string valor)
        {
            // Receives the parsed value, which is then ignored. Only whether parsing succeeded
            // matters, because the original text is what gets returned.
            decimal numero;
            // NumberStyles.Float with the invariant culture takes a dot as the decimal sign and
            // allows a sign and an exponent, but not thousands separators. That is why callers
            // first strip dots and turn commas into dots.
            if (decimal.TryParse(valor, NumberStyles.Float, CultureInfo.InvariantCulture, out numero))
                return valor;
            // Doubling quotes keeps a value holding an apostrophe inside the quoted literal.
            return "'" + valor.Replace("'", "''") + "'";
        }
    }
}
