/*
 * Builds the columns of the screen's in-memory tables and binds them to its combo boxes, binding
 * sources and grids. MontarTabelas first gives each table its columns through Colunas, which skips
 * columns that already exist. It then fills the instalment and interval combos and binds the three
 * lookup combos. The three binding sources are pointed at ds by table name, and the grid columns
 * are rebuilt by hand through Texto, Combo and Botao. Each table must already be in ds under its
 * TableName before this runs, or setting DataMember throws.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace financeiro
{
    // Columns of the screen's in-memory tables and the bindings of its grids and combos (the layout file of
    // Fi_03_01 is missing; these are the columns the code of Fi_03_01.*.cs, Fi_03_02 and Fi_03_03 reads and writes).
    public partial class Fi_03_01
    {
        /// <summary>
        /// Reads the params array as name/type pairs, so ("descricao", typeof(string), "auxiliar",
        /// typeof(long)) adds two columns. An odd count makes nomesETipos[i + 1] throw
        /// IndexOutOfRangeException. A name that is not a string, or a type that is not a Type,
        /// throws InvalidCastException.
        /// </summary>
        private static void Colunas(DataTable tabela, params object[] nomesETipos)
        {
            // A column that already exists keeps its old type, even when a different type is
            // passed here, and no error is raised.
            for (int i = 0; i < nomesETipos.Length; i += 2)
                if (!tabela.Columns.Contains((string)nomesETipos[i]))
                    tabela.Columns.Add((string)nomesETipos[i], (Type)nomesETipos[i + 1]);
        }

        private void MontarTabelas()
        {
            // filled by Merge from contas / tabelasitens (types as in db/schema.sql)
            Colunas(dtContaFinanceira, "descricao", typeof(string), "auxiliar", typeof(long));
            // Every combo column built by Combo uses this table as its list, so its descricao and
            // auxiliar columns back both the visible account and the hidden auxiliary code.
            Colunas(dtContaContabil, "descricao", typeof(string), "auxiliar", typeof(long));
            Colunas(dtFormaLancamento, "item", typeof(int), "descricao", typeof(string));
            // one row per payment plan: plano (planos_pagamento.plano, smallint), its days "30/60/90"
            Colunas(dtPlanoFixo, "plano", typeof(short), "parcelas", typeof(string), "record_id", typeof(int));

            // instalments of the title (any payment form but cheque) and of cheques (form 4)
            Colunas(dtGridGeral, "vencimento", typeof(DateTime), "complemento", typeof(string), "valor", typeof(double),
                "conta_contabil", typeof(string), "auxiliar_contabil", typeof(long));
            Colunas(dtGridCheque, "banco", typeof(string), "agencia", typeof(string), "conta", typeof(string),
                "cheque", typeof(string), "cnpj_cic", typeof(string), "vencimento", typeof(DateTime), "valor", typeof(double),
                "complemento", typeof(string), "conta_contabil", typeof(string), "auxiliar_contabil", typeof(long));
            // revenue/expense split and cost centres (Fi_03_02), taxes (Fi_03_03)
            Colunas(dtGridReceitaDespesa, "auxiliar", typeof(long), "conta_contabil", typeof(string), "valor", typeof(double));
            // These two tables match, column for column and type for type, the ones Fi_03_02
            // builds. Its Confirmar clears them and merges in its rows, and a shared column with
            // another DataType would make Merge throw.
            Colunas(dtGridCentroCusto, "auxiliar", typeof(long), "descricao", typeof(string), "auxiliar_c", typeof(long),
                "descricao_contabil", typeof(string), "valor", typeof(double), "tipo", typeof(int), "data", typeof(DateTime));
            Colunas(dtImposto, "auxiliar", typeof(long), "conta", typeof(string), "record_id", typeof(int), "titular", typeof(string),
                "valor", typeof(double), "vencimento", typeof(DateTime), "complemento_titulo", typeof(string));
            // accounting preview: tipo 1 = the title's own account line
            Colunas(dtDebitoCredito, "tipo_conta", typeof(string), "nome_conta", typeof(string), "tipo", typeof(int));

            // number of instalments 1..120 and interval 1..365 days (index 29 = 30 days, chosen in Shown)
            comboNParcela.Items.Clear();
            // Each item is the text of its own number, so the selected index plus one equals the
            // number shown, for example index 0 is "1".
            for (int n = 1; n <= 120; n++)
                comboNParcela.Items.Add(n.ToString());
            comboIntervaloDias.Items.Clear();
            for (int n = 1; n <= 365; n++)
                comboIntervaloDias.Items.Add(n.ToString());

            // DropDownList allows no typed text, so SelectedValue is either an auxiliar from
            // dtContaFinanceira or null when the table has no rows.
            comboContaFinanceira.DropDownStyle = ComboBoxStyle.DropDownList;
            comboContaFinanceira.DataSource = dtContaFinanceira;
            comboContaFinanceira.DisplayMember = "descricao";
            comboContaFinanceira.ValueMember = "auxiliar";
            comboFormaLancamento.DropDownStyle = ComboBoxStyle.DropDownList;
            comboFormaLancamento.DataSource = dtFormaLancamento;
            comboFormaLancamento.DisplayMember = "descricao";
            comboFormaLancamento.ValueMember = "item";
            // The combo shows the days text, for example "30/60/90", but its SelectedValue is the
            // plano number of that row.
            cbPlanoFixo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPlanoFixo.DataSource = dtPlanoFixo;
            cbPlanoFixo.DisplayMember = "parcelas";
            cbPlanoFixo.ValueMember = "plano";

            // The binding sources go through ds plus a DataMember instead of the table itself.
            // BindingSource throws ArgumentException if ds holds no table with that name.
            bsGridGeral.DataSource = ds;
            bsGridGeral.DataMember = dtGridGeral.TableName;
            bsCheque.DataSource = ds;
            bsCheque.DataMember = dtGridCheque.TableName;
            bsDebitoCredito.DataSource = ds;
            bsDebitoCredito.DataMember = dtDebitoCredito.TableName;

            // gridGeral: delete, due date, description, value, account (combo) and its auxiliary code (hidden)
            gridGeral.Columns.Clear();
            // Clearing the columns matters when this method runs again, because AddRange throws on
            // a column that already belongs to a grid. AutoGenerateColumns off keeps binding from
            // adding columns beyond the hand-built ones.
            gridCheque.Columns.Clear();
            gridDebitoCredito.Columns.Clear();
            gridGeral.AutoGenerateColumns = false;
            gridCheque.AutoGenerateColumns = false;
            gridDebitoCredito.AutoGenerateColumns = false;

            // An empty DataPropertyName leaves the column unbound, so it keeps nothing in
            // dtGridGeral.
            Botao(colExcluir, "");
            Texto(vencimentoDataGridViewTextBoxColumn3, "vencimento", "Vencimento", 90, "dd/MM/yyyy");
            Texto(colComplemento, "complemento", "Complemento", 260, null);
            Texto(colValor, "valor", "Valor", 90, "N2");
            // ValueMember equals DisplayMember, so the cell value is the field itself. colContabil
            // stores the descricao text in conta_contabil, and colAuxiliar stores the auxiliar
            // number in auxiliar_contabil. A value not found in dtContaContabil raises the grid's
            // DataError.
            Combo(colContabil, "conta_contabil", "Conta", "descricao", 220);
            Combo(colAuxiliar, "auxiliar_contabil", "Auxiliar", "auxiliar", 60);
            // Hidden but still bound, so auxiliar_contabil keeps being read and written through
            // the same dtContaContabil list.
            colAuxiliar.Visible = false;
            gridGeral.Columns.AddRange(new DataGridViewColumn[] { colExcluir, vencimentoDataGridViewTextBoxColumn3, colComplemento, colValor, colContabil, colAuxiliar });
            gridGeral.DataSource = bsGridGeral;

            Botao(colExcluiCheque, "");
            Botao(colBarCode, "Leitura do código do cheque");
            Texto(banco, "banco", "Banco", 50, null);
            Texto(agencia, "agencia", "Agência", 60, null);
            Texto(conta, "conta", "Conta", 80, null);
            Texto(cheque, "cheque", "Cheque", 70, null);
            Texto(cnpj_cic, "cnpj_cic", "CNPJ/CPF", 110, null);
            Texto(vencimento, "vencimento", "Vencimento", 90, "dd/MM/yyyy");
            Texto(colValorCheque, "valor", "Valor", 90, "N2");
            Texto(complemento, "complemento", "Complemento", 200, null);
            // Same pair as gridGeral: the account text and its hidden auxiliary code, both listed
            // from dtContaContabil.
            Combo(colContaC, "conta_contabil", "Conta", "descricao", 200);
            Combo(colAux, "auxiliar_contabil", "Auxiliar", "auxiliar", 60);
            colAux.Visible = false;
            gridCheque.Columns.AddRange(new DataGridViewColumn[] { colExcluiCheque, colBarCode, banco, agencia, conta, cheque, cnpj_cic, vencimento, colValorCheque, complemento, colContaC, colAux });
            gridCheque.DataSource = bsCheque;

            Texto(tipo_conta, "tipo_conta", "D/C", 90, null);
            Texto(nome_conta, "nome_conta", "Conta", 400, null);
            Texto(tipo, "tipo", "Tipo", 40, null);
            tipo.Visible = false;
            tipo_conta.ReadOnly = nome_conta.ReadOnly = true;
            gridDebitoCredito.Columns.AddRange(new DataGridViewColumn[] { tipo_conta, nome_conta, tipo });
            gridDebitoCredito.DataSource = bsDebitoCredito;
        }

        /// <summary>
        /// A null formato leaves the default format unchanged. "N2" shows 1234.5 with two decimals
        /// in the current culture, for example 1.234,50 in pt-BR. Only the display changes; the
        /// bound value stays a double.
        /// </summary>
        private static void Texto(DataGridViewTextBoxColumn coluna, string campo, string titulo, int largura, string formato)
        {
            coluna.DataPropertyName = campo;
            coluna.HeaderText = titulo;
            coluna.Width = largura;
            if (formato != null)
                coluna.DefaultCellStyle.Format = formato;
        }

        /// <summary>
        /// Not static, because the list comes from the instance table dtContaContabil. DisplayStyle
        /// Nothing draws the cell as plain text with no drop-down button until it is edited.
        /// </summary>
        private void Combo(DataGridViewComboBoxColumn coluna, string campo, string titulo, string membro, int largura)
        {
            coluna.DataPropertyName = campo;
            coluna.HeaderText = titulo;
            coluna.Width = largura;
            coluna.DataSource = dtContaContabil;
            coluna.DisplayMember = membro;
            coluna.ValueMember = membro;
            coluna.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
        }

        /// <summary>
        /// A fixed 24-pixel unbound column. Zoom scales the image to fit the cell while keeping its
        /// proportions.
        /// </summary>
        private static void Botao(DataGridViewImageColumn coluna, string dica)
        {
            coluna.DataPropertyName = "";
            coluna.HeaderText = "";
            coluna.Width = 24;
            coluna.ToolTipText = dica;
            coluna.ImageLayout = DataGridViewImageCellLayout.Zoom;
        }
    }
}
