/*
 * Loads, edits and saves the form's tax rules. Loading spreads one dtTabela row over the combos,
 * money boxes and check boxes, and over five one-column list tables. Saving reads the same
 * controls back and joins them into one ';'-separated descricao string in nota_calculos.
 * CarregaRegraNumero reads named columns of dtTabela, which CarregarRegras fills from that string,
 * so a field added to the save list also needs a matching column there. txtNumeroRegra.Tag holds
 * the database id of the rule on screen and decides between UPDATE and INSERT: btnNovaRegra_Click
 * clears it, and a successful save sets it again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace nota
{
    public partial class Ge_79_50
    {
        /// <summary>Enter no número da regra carrega a regra nos campos da tela.</summary>
        private void txtNumeroRegra_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Enter or Tab loads the rule; any other key leaves the fields as typed.
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab) return;
            int numero;
            // Text that is not an integer is ignored without a message, so the screen keeps the
            // rule it already shows.
            if (!int.TryParse(txtNumeroRegra.Text.Trim(), out numero)) return;
            CarregaRegraNumero(numero, false);
        }

        /// <summary>
        /// Põe nos campos da tela a regra "numero" de dtTabela (CSTs, alíquotas, listas de CFOP, NCM
        /// e estados, mensagem e as opções de frete/seguro/outras). Com clonar, a regra lida é
        /// copiada para o número que já está digitado (número, nome e id não mudam).
        /// </summary>
        private void CarregaRegraNumero(int numero, bool clonar)
        {
            // The filter is built from an int, so it is always a valid numeric expression; if
            // several rows share the number, only the first is used.
            DataRow[] achou = dtTabela.Select("numero = " + numero);
            if (achou.Length == 0)
            {
                MessageBox.Show("Número de regra não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            DataRow regra = achou[0];

            // When cloning, the number, name and Tag stay as they are, so a later save writes the
            // copied values under the rule already on screen.
            if (!clonar)
            {
                txtNumeroRegra.Text = regra["numero"].ToString();
                txtNumeroRegra.Tag = regra["id_regra"].ToString();
                txtNomeRegra.Text = regra["nome"].ToString();
            }

            // An empty or unknown code leaves the combo's previous selection in place, so a reload
            // may keep a CST from the rule shown before.
            SelecionaCodigo(cbOrigMercadoria, regra["cst_icms_origem"].ToString());
            SelecionaCodigo(cbSTICMS, regra["cst_icms"].ToString());
            SelecionaCodigo(cbCST_IPI, regra["cst_ipi"].ToString());
            SelecionaCodigo(cbCST_PIS, regra["cst_pis"].ToString());
            SelecionaCodigo(cbCST_Cofins, regra["cst_cofins"].ToString());

            // Null or unparsable values show as "0,00"; others are shown with two decimals in the
            // current culture.
            txtIPI.Text = Valor(regra["ipi"]);
            txtRedBaseICMS.Text = Valor(regra["redBaseICMS"]);
            txtICMS.Text = Valor(regra["icms"]);
            txtPis.Text = Valor(regra["pis"]);
            txtCOFINS.Text = Valor(regra["cofins"]);
            txtMVA.Text = Valor(regra["MVA"]);
            txtAliqInterna.Text = Valor(regra["aliqInterna"]);
            txtMensagem.Text = regra["mensagem"].ToString();

            // Each list table is cleared and refilled, so no entry from the previous rule
            // survives.
            Lista(dtCFOPInclui, "CFOP", regra["CFOP_incluir"].ToString());
            Lista(dtCFOPExclui, "CFOP", regra["CFOP_excluir"].ToString());
            Lista(dtNCMInclui, "NCM", regra["NCM_incluir"].ToString());
            Lista(dtNCMExclui, "NCM", regra["NCM_excluir"].ToString());
            Lista(dtEstados, "estado", regra["estados"].ToString());

            // A box is ticked only when the stored text parses as true; null or any other text
            // clears it.
            ckICMSIPIbASEicms.Checked = Marcado(regra["icms_base_ipi"]);
            ckFreteICMS.Checked = Marcado(regra["frete_icms"]);
            ckSeguroICMS.Checked = Marcado(regra["seguro_icms"]);
            ckOutrasICMS.Checked = Marcado(regra["outras_icms"]);
            ckFreteIPI.Checked = Marcado(regra["frete_ipi"]);
            ckSeguroIPI.Checked = Marcado(regra["seguro_ipi"]);
            ckOutrasIPI.Checked = Marcado(regra["outras_ipi"]);
            ckFretePis.Checked = Marcado(regra["frete_pis"]);
            ckSeguroPis.Checked = Marcado(regra["seguro_pis"]);
            ckOutrasPis.Checked = Marcado(regra["outras_pis"]);
            ckFreteCofins.Checked = Marcado(regra["frete_cofins"]);
            ckSeguroCofins.Checked = Marcado(regra["seguro_cofins"]);
            ckOutraCofins.Checked = Marcado(regra["outras_cofins"]);
        }

        /// <summary>Seleciona o item do combo que começa pelo código (ex.: "00", "101").</summary>
        private static void SelecionaCodigo(ComboBox combo, string codigo)
        {
            codigo = codigo.Trim();
            if (codigo == string.Empty) return;
            for (int i = 0; i < combo.Items.Count; i++)
            {
                string item = combo.Items[i].ToString();
                // The first item that equals the code, or starts with it followed by a space or
                // '-', wins. For example, "00" selects "00 - ..." but not "000 ...", because the
                // character after "00" there is '0'.
                if (item == codigo || item.StartsWith(codigo + " ") || item.StartsWith(codigo + "-"))
                {
                    combo.SelectedIndex = i;
                    return;
                }
            }
        }

        private static string Valor(object v)
        {
            double d;
            // Besides reading database values, this is called with DBNull.Value by
            // btnNovaRegra_Click to get the blank "0,00". Parsing uses the current culture, and
            // "n2" adds group separators.
            return v != DBNull.Value && double.TryParse(v.ToString(), out d) ? d.ToString("n2") : "0,00";
        }

        private static bool Marcado(object v)
        {
            bool b;
            // Only a non-null value whose text parses as a bool ("True" or "true") and is true
            // gives true.
            return v != DBNull.Value && bool.TryParse(v.ToString(), out b) && b;
        }

        /// <summary>Preenche a grade da lista com os valores separados por '|' (ou ',').</summary>
        private static void Lista(DataTable tabela, string coluna, string valores)
        {
            // Rows.Clear removes the rows outright, so they are not left as Deleted rows.
            // Splitting on '|' and ',' drops empty pieces, so "5102||6102," gives two rows and an
            // empty string gives an empty list.
            tabela.Rows.Clear();
            foreach (string v in valores.Split(new[] { '|', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                DataRow dr = tabela.NewRow();
                dr[coluna] = v.Trim();
                tabela.Rows.Add(dr);
            }
        }

        /// <summary>Inclui a CFOP digitada na lista de CFOPs da regra (como a exclusão, btnExcluiCFOP_Click).</summary>
        private void btnIncluirCFOP_Click(object sender, EventArgs e)
        {
            try
            {
                int codigo;
                // The integer check comes first, so the database lookup only ever receives a
                // number.
                if (!int.TryParse(txtCFOPInclui.Text.Trim(), out codigo)) throw new Exception("Digite uma CFOP válida!");
                DataTable dtConsCFOP = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros("SELECT codigo FROM cfo WHERE codigo = @codigo",
                    new NpgsqlParameter("codigo", codigo))).Tables[0];
                if (dtConsCFOP.Rows.Count == 0) throw new Exception("CFOP não existente!");
                // Quotes are doubled so the typed text cannot break the filter expression; the
                // match is against the trimmed text.
                if (dtCFOPInclui.Select("cfop = '" + txtCFOPInclui.Text.Trim().Replace("'", "''") + "'").Length != 0) throw new Exception("CFOP já incluída!");
                DataRow nova = dtCFOPInclui.NewRow();
                nova["cfop"] = txtCFOPInclui.Text.Trim();
                dtCFOPInclui.Rows.Add(nova);
                // Clearing and refocusing lets the next CFOP be typed straight away.
                txtCFOPInclui.Clear();
                txtCFOPInclui.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>Inclui o NCM digitado (8 dígitos) na lista de NCMs da regra (como btnExcluirNCM_Click).</summary>
        private void btnIncluiNCM_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the length is checked: exactly eight characters, counted before trimming.
                if (!(txtNCMInclui.Text.Length == 8)) throw new Exception("NCM incorreta!");
                if (dtNCMInclui.Select("ncm = '" + txtNCMInclui.Text.Trim().Replace("'", "''") + "'").Length != 0) throw new Exception("NCM já incluída!");
                DataRow nova = dtNCMInclui.NewRow();
                nova["ncm"] = txtNCMInclui.Text.Trim();
                dtNCMInclui.Rows.Add(nova);
                txtNCMInclui.Clear();
                txtNCMInclui.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Uma regra nova: o número seguinte ao maior de dtTabela (o 1 é "1-NENHUMA" dos combos de regra),
        /// campos e listas em branco.
        /// </summary>
        private void btnNovaRegra_Click(object sender, EventArgs e)
        {
            // Rows with a null number count as 0. With numbers 1, 2 and 5 the new rule gets 6.
            // With an empty table, DefaultIfEmpty(1) gives 1, so the first new rule is 2.
            int maior = dtTabela.Rows.Cast<DataRow>().Select(r => r["numero"] == DBNull.Value ? 0 : Convert.ToInt32(r["numero"])).DefaultIfEmpty(1).Max();
            txtNumeroRegra.Text = (maior + 1).ToString();
            // A null Tag makes btnSalvar_Click take the INSERT branch.
            txtNumeroRegra.Tag = null;
            txtNomeRegra.Clear();
            txtMensagem.Clear();
            // Only the money boxes, name, message and lists are reset; combos and check boxes keep
            // their current values.
            foreach (Meus_Controles.TextBox_Monetario t in new[] { txtIPI, txtRedBaseICMS, txtICMS, txtPis, txtCOFINS, txtMVA, txtAliqInterna })
                t.Text = Valor(DBNull.Value);
            foreach (DataTable t in new[] { dtCFOPInclui, dtCFOPExclui, dtNCMInclui, dtNCMExclui, dtEstados })
                t.Rows.Clear();
            txtNomeRegra.Focus();
        }

        /// <summary>Código do item escolhido no combo (o texto até o primeiro espaço ou '-').</summary>
        private static string Codigo(ComboBox combo)
        {
            // "101 - Tributada" gives "101", "00-Nacional" gives "00", and empty combo text gives
            // an empty string.
            return combo.Text.Trim().Split(new[] { ' ', '-' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? string.Empty;
        }

        private static string Numero(TextBox t)
        {
            double d;
            // Empty or unparsable text saves as "0". Parsing and printing both use the current
            // culture, which drops group separators: in a comma-decimal culture "1.234,50" is
            // saved as "1234,5".
            return double.TryParse(t.Text.Trim(), out d) ? d.ToString() : "0";
        }

        /// <summary>
        /// Grava a regra em nota_calculos (tipo_nota 16): descricao leva os campos na ordem que
        /// CarregarRegras lê (número, nome, CSTs, alíquotas, listas de CFOP/NCM/estados separadas
        /// por '|', mensagem, opções de frete/seguro/outras, estrutura de custo, cEnq e markup).
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                int numero;
                if (!int.TryParse(txtNumeroRegra.Text.Trim(), out numero)) throw new Exception("Digite o número da regra!");
                if (String.IsNullOrEmpty(txtNomeRegra.Text.Trim())) throw new Exception("Digite o nome da regra!");
                // O índice da regra (estrutura de custo) é o dos seus percentuais.
                CalculaIndice();
                // Takes the first column of every row not marked Deleted; rows 5102 and 6102 give
                // "5102|6102".
                Func<DataTable, string> lista = t => string.Join("|", t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r[0].ToString().Trim()));
                // Each value's position in this list is its field index in descricao, so the order
                // must match what CarregarRegras reads, and new fields belong at the end.
                List<string> campos = new List<string> { numero.ToString(), txtNomeRegra.Text.Trim(),
                    Codigo(cbOrigMercadoria), Codigo(cbSTICMS), Codigo(cbCST_IPI), Codigo(cbCST_PIS), Codigo(cbCST_Cofins),
                    Numero(txtIPI), Numero(txtRedBaseICMS), Numero(txtICMS), Numero(txtPis), Numero(txtCOFINS), Numero(txtMVA), Numero(txtAliqInterna),
                    lista(dtCFOPInclui), lista(dtCFOPExclui), lista(dtNCMInclui), lista(dtNCMExclui), txtMensagem.Text.Trim(), lista(dtEstados) };
                // Thirteen flags are stored as "True" or "False", which Marcado reads back.
                foreach (CheckBox c in new[] { ckICMSIPIbASEicms, ckFreteICMS, ckSeguroICMS, ckOutrasICMS, ckFreteIPI, ckSeguroIPI, ckOutrasIPI,
                    ckFretePis, ckSeguroPis, ckOutrasPis, ckFreteCofins, ckSeguroCofins, ckOutraCofins })
                    campos.Add(c.Checked.ToString());
                // txtIndice is saved after CalculaIndice has refreshed it.
                foreach (TextBox t in new TextBox[] { txtIRPJ, txtContrSocial, txtINSS, txtComissoes, txtFinanceiro, txtCustoFixo, txtLucro, txtISS, txtIndice })
                    campos.Add(Numero(t));
                campos.Add(cbCodEnq.Text.Trim());
                foreach (TextBox t in new TextBox[] { txtPercSN, txtPercComInt, txtPercDA, txtPercDespFin, txtPercFrete, txtPercMargem })
                    campos.Add(Numero(t));
                // Semicolons inside values become commas so the field count stays fixed; a message
                // "a;b" is saved as "a,b".
                string descricao = string.Join(";", campos.Select(c => c.Replace(";", ",")));

                int id_regra;
                // A null or non-numeric Tag leaves id_regra at 0, which chooses INSERT. A new row
                // gets tipo_nota 16, ativo and selecionado true, and percentual 0.
                string sql = int.TryParse(Convert.ToString(txtNumeroRegra.Tag), out id_regra) && id_regra > 0
                    ? "UPDATE nota_calculos SET nome_calculo = @nome, numero = @numero, descricao = @descricao WHERE record_id = @id AND empresa_id = @empresa"
                    : "INSERT INTO nota_calculos(empresa_id, tipo_nota, nome_calculo, ativo, percentual, numero, selecionado, descricao) VALUES (@empresa, 16, @nome, true, 0, @numero, true, @descricao)";
                // The duplicate-number check applies only to inserts.
                if (id_regra <= 0 && dtTabela.Select("numero = " + numero).Length > 0) throw new Exception("Já existe uma regra com este número!");
                // @id is passed in both cases; the INSERT text simply does not use it.
                long gravou = ConsultaSQL.RetornaUpdate(comandos_sql.ComParametros(sql, new NpgsqlParameter("empresa", Empresa),
                    new NpgsqlParameter("nome", txtNomeRegra.Text.Trim()), new NpgsqlParameter("numero", numero),
                    new NpgsqlParameter("descricao", descricao), new NpgsqlParameter("id", id_regra)));
                // Zero affected rows counts as failure, for example an UPDATE whose id no longer
                // exists for this company.
                if (gravou <= 0) throw new Exception("Erro ao salvar a regra!");
                // dtTabela is reloaded and the new id is put in Tag, so saving again updates this
                // row instead of inserting a second one.
                CarregarRegras();
                DataRow[] salva = dtTabela.Select("numero = " + numero);
                if (salva.Length > 0) txtNumeroRegra.Tag = salva[0]["id_regra"].ToString();
                MessageBox.Show("Regra salva com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
